/*
 * Builds and redraws inventory screens from a stack of InventoryParameters. The top entry decides
 * the category, sort filter, custom predicate and target window, so SetInventory must run before a
 * draw and ReleaseInventory after the screen closes. RefreshInventory calls DrawInventoryItems,
 * which has SortItemsForCategory fill the shared _items list from the player's data. It then
 * appends separators, slot entries and collection placeholders, binds the list to the scroll area
 * and writes the title and capacity labels. Battle units (hero, beast, legion) pass through the
 * restriction property and an optional predicate before sorting, while materials and potions take
 * their own paths. Static helpers drive the quick-build window and compare a team with the
 * player's bookmarks.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using TheWallData.Data;
using TheWallData.Logic;
using TheWallData.Interface;

using UnitCoreData;



using SolvaRexData;
using Framework.ValvaLin;
using Framework.Helpers;
using Framework.Localization;

namespace TheWallData.Model
{
	/// <summary>
	/// Single shared instance holding the parameters stack and the item list. Every draw clears and
	/// rebuilds _items, so whatever GetItems returns reflects only the latest draw.
	/// </summary>
	public class InventoryHelper {

		#region Singleton

		/// <summary>
		/// Backing field for Instance. It is public and assignable, so code that writes it replaces
		/// the helper every caller uses.
		/// </summary>
		public static InventoryHelper _instance;

		/// <summary>
		/// Category used only while the stack is empty. Once an entry is pushed, the Category
		/// property reads and writes that entry instead and leaves this field alone.
		/// </summary>
		private InventoryCategory _currentCategory;

		private InventoryHelper() {}

		#endregion
		
		#region Properties

		/// <summary>
		/// The stack of <see cref="InventoryParameters"/>.
		/// </summary>
		public readonly Stack<InventoryParameters> _inventoryStack = new Stack<InventoryParameters>();

		/// <summary>
		/// Max unit per inventory.
		/// </summary>
		public int maxUnitPerInventory = 300;

		/// <summary>
		/// Cached collection.
		/// </summary>
		public readonly List<object> _items = new List<object>();

		/// <summary>
		/// An empty item that need to be passed as data to an <see cref="TELVETOElement"/> as a way to
		/// shortcut null data.
		/// </summary>
		public static readonly InventoryEmptyItem EmptyItem = new InventoryEmptyItem();

		/// <summary>
		/// An "AddSlotItem" item that need to be passed as data to an <see cref="TELVETOElement"/> as a way to
		/// shortcut null data.
		/// </summary>
		public static readonly AddSlotItem AddSlotItem = new AddSlotItem();

		/// <summary>
		/// All units group by element.
		/// </summary>
		public static readonly Dictionary<UnitElements, List<object>> _unitsGroupByMap = new Dictionary<UnitElements, List<object>>();

		/// <summary>
		/// Applied by every filter method to each unit or collection definition.
		/// SortItemsForCategory swaps it temporarily while building the sacrifice list. Changing it
		/// alone does not redraw anything.
		/// </summary>
		public UnitRestriction restriction { get; set; }
		/// <summary>
		/// Forwards to the top stack entry, falling back to _currentCategory. A value set while the
		/// stack is empty does not carry into entries pushed later.
		/// </summary>
		public InventoryCategory Category
		{
			get
			{
				InventoryParameters inventory = CurrentInventory;
				return inventory != null ? inventory.Category : _currentCategory;
			}
			set
			{
				InventoryParameters inventory = CurrentInventory;
				if (inventory != null)
				{
					inventory.Category = value;
				}
				else
				{
					_currentCategory = value;
				}
			}
		}

		/// <summary>
		/// With an empty stack this reads as MAX_POW and writes are dropped, so a filter can only
		/// be stored after SetInventory. Assigning the current value is a no-op.
		/// </summary>
		public UnitFilter Filter
		{
			get
			{
				InventoryParameters inventory = CurrentInventory;
				return inventory != null ? inventory.Filter : UnitFilter.MAX_POW;
			}
			set
			{
				InventoryParameters inventory = CurrentInventory;
				if (inventory == null || inventory.Filter == value) {
					return;
				}
				inventory.Filter = value;
			}
		}

		/// <summary>
		/// Predicate stored on the top entry; it reads as null with an empty stack, and writes are
		/// then dropped. Assigning the same delegate again changes nothing.
		/// </summary>
		public System.Func<object, bool> CustomFiltering
		{
			get
			{
				InventoryParameters inventory = CurrentInventory;
				return inventory != null ? inventory.CustomFiltering : null;
			}
			set
			{
				InventoryParameters inventory = CurrentInventory;
				if (inventory == null || inventory.CustomFiltering == value) {
					return;
				}
				inventory.CustomFiltering = value;
			}
		}

		/// <summary>
		/// Top of the stack, or null when nothing is pushed. The filter methods fall back on it
		/// when no parameters are passed, so they need either an explicit argument or a pushed
		/// entry.
		/// </summary>
		private InventoryParameters CurrentInventory
		{
			get
			{
				if (_inventoryStack.Count == 0)
				{
					return null;
				}
				return _inventoryStack.Peek();
			}
		}

		/// <summary>
		/// Get the Singleton.
		/// </summary>
		public static InventoryHelper Instance {
			// Created on the first read and kept for the rest of the run; the private constructor
			// leaves this as the only way to get an instance.
			get {
				if (_instance == null)
				{
					_instance = new InventoryHelper();
				}
				return _instance;
			}
		}

		#endregion

		#region General Methods

		/// <summary>
		/// Enumerating a Stack goes from top to bottom, so when two entries share a type the most
		/// recently pushed one is returned. Returns null when no entry has that type.
		/// </summary>
		public InventoryParameters GetInventoryParameters(InventoryType type)
		{
			foreach (InventoryParameters p in _inventoryStack)
			{
				if (p.Type == type)
				{
					return p;
				}
			}
			return null;
		}

		/// <summary>
		/// Builds a new list of only the _items entries that cast to T, keeping their order.
		/// Separators, AddSlotItem entries and other types are dropped, e.g. asking for
		/// ResourceModel after a material draw skips the type headers.
		/// </summary>
		public List<T> GetItems<T>() where T : class 
		{
			List<T> results = new List<T>();
			for (int i = 0; i < _items.Count; i++)
			{
				T o = _items[i] as T;
				if (o == null) {
					continue;
				}
				results.Add(o);
			}
			return results;
		}

		/// <summary>
		/// For hero, beast and legion this is the size of the player's owned list, not the filtered
		/// count. With a restriction active the capacity label can read 12/40. Other categories
		/// return unitCount, so their label reads n/n.
		/// </summary>
		private int GetMaxSlot(InventoryCategory category, int unitCount) {
			switch (category) {
				case InventoryCategory.HERO: {
					return Player.Instance.model.data.heroInventory.Count;
				}
				case InventoryCategory.BEAST: {
					return Player.Instance.model.data.beastInventory.Count;
				}
				case InventoryCategory.LEGION: {
					return Player.Instance.model.data.legionInventory.Count;
				}
				default: {
					return unitCount;
				}
			}
		}

		/// <summary>
		/// Looks up a localization key built from the enum name, e.g. HERO gives
		/// "InventoryCategory.HERO".
		/// </summary>
		private string GetInventoryName(InventoryCategory category) {
			return LocalizationManager.Instance.Get("InventoryCategory." + category.ToString());
		}

		/// <summary>
		/// Returns a new list on every call; its order is the order in which FillRestrictionFilter
		/// stacks the buttons.
		/// </summary>
		public List<UnitRestriction> GetAllRestriction() {
			return new List<UnitRestriction>{UnitRestriction.TOP6, UnitRestriction.ALL, UnitRestriction.LEAF, UnitRestriction.RAIN, UnitRestriction.BLAZE, UnitRestriction.MALE, UnitRestriction.FEMALE, UnitRestriction.HUMAN, UnitRestriction.GROLL, UnitRestriction.BARBOON, UnitRestriction.FROZEN};
		}

		/// <summary>
		/// Adds one RestrictionButton per restriction. Each id gets its index appended so the
		/// buttons stay distinct, and each is bound to its restriction value. Buttons are stacked
		/// by bottom margin (height + 10) * i, so with a height of 50 the third button (i = 2) sits
		/// at 120. The area is updated once, after all buttons exist.
		/// </summary>
		public void FillRestrictionFilter(TELVETOScrollArea area) {
			List<UnitRestriction> temp = GetAllRestriction();
			for(int i = 0; i < temp.Count; i++){
				TELVETOElement button = GameInterface.AddReferenceOnContainer("RestrictionButton", area, area.RootWindow);
				button.Id = button.Id + i;
				button.BindData(temp[i]);
				button.Anchor = AnchorBitfield.CENTER;
				button.BottomMargin = (button.Height +10) * i;
			}

			area.Update();
		}

		/// <summary>
		/// Pushing makes these parameters current for Category, Filter, CustomFiltering and the
		/// parameterless RefreshInventory. A null argument is rejected with a
		/// NullReferenceException before anything changes.
		/// </summary>
		public void SetInventory(InventoryParameters parameters) {
			if (parameters == null) {
				throw new System.NullReferenceException("Inventory parameters cannot be null");
			}
			_inventoryStack.Push(parameters);
		}

		/// <summary>
		/// Popping an empty stack is ignored, so an extra release does no harm to the stack.
		/// </summary>
		public void ReleaseInventory() {
			if (_inventoryStack.Count == 0) {
				return;
			}
			_inventoryStack.Pop();
		}

		/// <summary>
		/// Try to purchase an inventory slot for the currentCategory.
		/// </summary>
		/// <returns><c>true</c>, if to add inventory slot purchase was tryed, <c>false</c> otherwise.</returns>
		public bool TryToAddInventorySlot(TELVETOElement requestingElement, TELVETOElement windowToRefresh) {
			// The cost is taken from Category at call time, and PayPrice's own return value is
			// passed back. The callback receives the payment result later; it resets the
			// requesting element's scale to one and updates it whether or not the payment
			// succeeded.
			CostData cost = Player.Instance.GetCostToIncreaseInventory(Category);
			return Player.Instance.model.PayPrice(cost, (bool success) => {
				OnSuccessIncreaseInventory(success);
				requestingElement.UIGameObject.transform.localScale = Vector3.one; 
				requestingElement.Update();
			}, requestingElement);
		}

		/// <summary>
		/// Only stores the value; nothing is redrawn until a RefreshInventory call.
		/// </summary>
		public void ChangeInventoryRestriction(UnitRestriction newRestriction) {
			restriction = newRestriction;
		}

		/// <summary>
		/// Picks the category the same way the Category getter does: the top entry if one exists,
		/// else _currentCategory. Hero, beast and legion caps each grow by 6; other categories
		/// change no cap. The redraw keeps the scroll position and runs only when the top entry has
		/// a window.
		/// </summary>
		public void OnSuccessIncreaseInventory(bool success) {
			if (!success) {
				return;
			}
			InventoryCategory category = _currentCategory;
			InventoryParameters param = null;
			if (_inventoryStack.Count > 0)
			{
				param = _inventoryStack.Peek();
				category = param.Category;
			}
			switch (category) 
			{
				case InventoryCategory.HERO: 
				{ 
					Player.Instance.model.data.maxHeroSlot += 6;
					break;
				}
				case InventoryCategory.BEAST: 
				{
					Player.Instance.model.data.maxBeastSlot += 6;
					break;
				}
				case InventoryCategory.LEGION:
				{
					Player.Instance.model.data.maxLegionSlot += 6;
					break;
				}
			}
			if (param != null && param.InventoryWindow != null)
			{
				RefreshInventory(false);
			}
		}
		#endregion

		#region General Building Functions

		/// <summary>
		/// Always clears _items first. For SACRIFICE the category is ignored, and heroes, legions
		/// and beasts are appended in that order with no sorting. The NoReset variant is used so
		/// each call adds to the list rather than clearing it.
		/// </summary>
		public void SortItemsForCategory(InventoryCategory category, UnitFilter filter, InventoryType type = InventoryType.STANDARD, InventoryParameters parameters = null) {
			_items.Clear();
			if (type == InventoryType.SACRIFICE) 
			{
				// restriction is stored on the helper: MAXED holds only while the sacrifice list is
				// filtered, then the player's own restriction comes back.
				UnitRestriction playerRestriction = restriction;
				restriction = UnitRestriction.MAXED;
				FilterUnitNoReset<HeroModel>(Player.Instance.model.data.heroInventory, _items, parameters);
				FilterUnitNoReset<LegionModel>(Player.Instance.model.data.legionInventory, _items, parameters);
				FilterUnitNoReset<BeastModel>(Player.Instance.model.data.beastInventory, _items, parameters);
				restriction = playerRestriction;
				return;
			}

			// FilterUnit clears _items itself before filling it. The filtered units are then
			// reordered in place by the chosen filter.
			if (IsBattleUnitCategory(category)) 
			{
				switch (category) 
				{
					case InventoryCategory.HERO: {
						FilterUnit(Player.Instance.model.data.heroInventory, _items, parameters);
						break;
					}
					case InventoryCategory.LEGION: {
						FilterUnit(Player.Instance.model.data.legionInventory, _items, parameters);
						break;
					}
					case InventoryCategory.BEAST: {
						FilterUnit(Player.Instance.model.data.beastInventory, _items, parameters);
						break;
					}
				}
				SortBattleUnitList(_items, filter);
			}
			else 
			{
				// Materials are copied from allCustomResources and ordered by resource type.
				// OrderBy is stable, so items of one type keep their relative order. Entries with
				// no generic resource data, or with a leaderboard id, are then removed.
				List<ResourceModel> resourceModel = new List<ResourceModel>(); 
				switch (category) {
					case InventoryCategory.MATERIAL: 
					{
						foreach (var custom in Player.Instance.model.data.allCustomResources)
						{
							resourceModel.Add(custom);
						}
						resourceModel = resourceModel.OrderBy(o => o.GetResourceType()).ToList();
						// Walking backwards keeps unvisited indices valid while RemoveAt shifts
						// later entries down.
						for (int i = resourceModel.Count - 1; i >= 0; i--)
						{
							ResourceModel model = resourceModel[i];
							if (GenericResourceDataManager.Instance[model.Name] == null || GenericResourceDataManager.Instance[model.Name].leaderboardID != null)
							{
								resourceModel.RemoveAt(i);
							}
						}
						for (int i = 0; i < resourceModel.Count; i++)
						{
							_items.Add(resourceModel[i]);
						}
						break;
					}
					case InventoryCategory.POTION:
					{
						// Potions with a quantity of zero or less are skipped. The rest keep
						// inventory order and are not sorted.
						List<object> ownedBattleItemModel = new List<object>();
						foreach (BattleItemModel battleItemModel in Player.Instance.model.data.battleItemInventory)
						{
							if (battleItemModel.Quantity > 0)
							{
								ownedBattleItemModel.Add(battleItemModel);
							}
						}
						for (int i = 0; i < ownedBattleItemModel.Count; i++)
						{
							_items.Add(ownedBattleItemModel[i]);
						}
						break;
					}
						
				}
			}
		}

		private bool IsBattleUnitCategory(InventoryCategory category) {
			return category == InventoryCategory.LEGION || category == InventoryCategory.BEAST || category == InventoryCategory.HERO;
		}

		/// <summary>
		/// Clears results, then keeps each unit that passes the custom predicate, when one is set,
		/// and the current restriction. The restriction check runs only after the predicate passes.
		/// </summary>
		private void FilterUnit<T>(IList<T> units, IList results, InventoryParameters parameters = null) where T : BattleUnitModel {
			results.Clear();
			if (parameters == null) {
				parameters = CurrentInventory;
			}
			System.Func<object, bool> CustomFiltering = parameters.CustomFiltering;
			if (CustomFiltering != null) {
				for (int i = 0; i < units.Count; i++) 
				{
					T model = units[i];
					if (CustomFiltering(model) && Player.Instance.UnitBelongToInventoryRestriction(model, restriction))
					{
						results.Add(model);
					}
				}
			} else {
				for (int i = 0; i < units.Count; i++) {
					if (Player.Instance.UnitBelongToInventoryRestriction(units[i], restriction)) {
						results.Add(units[i]);
					}
				}
			}
		}

		/// <summary>
		/// Same test as FilterUnit, but results is never cleared. That lets the sacrifice list
		/// gather three unit kinds into one list.
		/// </summary>
		private void FilterUnitNoReset<T>(IList<T> units, IList results, InventoryParameters parameters = null) where T : BattleUnitModel {
			if (parameters == null) {
				parameters = CurrentInventory;
			}
			System.Func<object, bool> CustomFiltering = parameters.CustomFiltering;
			if (CustomFiltering != null) {
				for (int i = 0; i < units.Count; i++) 
				{
					T model = units[i];
					if (CustomFiltering(model) && Player.Instance.UnitBelongToInventoryRestriction(model, restriction))
					{
						results.Add(model);
					}
				}
			} else {
				for (int i = 0; i < units.Count; i++) {
					if (Player.Instance.UnitBelongToInventoryRestriction(units[i], restriction)) {
						results.Add(units[i]);
					}
				}
			}
		}

		/// <summary>
		/// The restriction is checked against each item's definition rather than the item itself.
		/// The result is a new list sorted ascending by minimum level, which the grouping loop in
		/// DrawInventoryItems relies on.
		/// </summary>
		public List<CollectionItemModel> FilterCollectionItem<T>(IList<T> units, InventoryParameters parameters = null) where T : CollectionItemModel {
			List<CollectionItemModel> results = new List<CollectionItemModel>();
			if (parameters == null) {
				parameters = CurrentInventory;
			}
			System.Func<object, bool> CustomFiltering = parameters.CustomFiltering;
			if (CustomFiltering != null) {
				for (int i = 0; i < units.Count; i++) 
				{
					T model = units[i];
					if (CustomFiltering(model) && Player.Instance.UnitBelongToInventoryRestriction(model.GetDefinition(), restriction))
					{
						results.Add(model);
					}
				}
			} else {
				for (int i = 0; i < units.Count; i++) {
					if (Player.Instance.UnitBelongToInventoryRestriction(units[i].GetDefinition(), restriction)) {
						results.Add(units[i]);
					}
				}
			}
			results = results.OrderBy(o => o.GetMinLevel()).ToList();
			return results;
		}

		/// <summary>
		/// Copies the typed list into an object list, sorts it through the object overload, then
		/// writes the result back into the same list.
		/// </summary>
		public static void SortBattleUnitList(List<BattleUnitModel> battleUnitList, UnitFilter filter) {
			List<object> objectList = new List<object>(battleUnitList.Count);
			for (int i = 0; i < battleUnitList.Count; i++) {
				objectList.Add(battleUnitList[i]);
			}
			SortBattleUnitList(objectList, filter);
			battleUnitList.Clear();
			for (int i = 0; i < objectList.Count; i++) {
				battleUnitList.Add(objectList[i] as BattleUnitModel);
			}
		}

		/// <summary>
		/// A filter value not matched here leaves the order unchanged. List.Sort is not stable, so
		/// units with equal keys may change places.
		/// </summary>
		public static void SortBattleUnitList(List<object> battleUnitList, UnitFilter filter) 
		{
			switch (filter) {
				case UnitFilter.ELEMENT: {
					OrderByElement(battleUnitList);
					break;
				}
				case UnitFilter.POW: {
					battleUnitList.Sort(OrderByPowDescending);
					break;
				}
				case UnitFilter.MAX_POW: {
					battleUnitList.Sort(OrderByMaxPowDescending);
					break;
				}
				case UnitFilter.STAR: {
					battleUnitList.Sort(OrderByStarDescending);
					break;
				}
				case UnitFilter.NEW: {
					battleUnitList.Sort(OrderByNew);
					break;
				}
			}
		}

		#region OrderBy

		/// <summary>
		/// Clears each group but keeps its key. The map is static and shared, so groups from
		/// earlier sorts stay as empty entries.
		/// </summary>
		private static void ResetGroupBy() {
			foreach (List<object> list in _unitsGroupByMap.Values) {
				list.Clear();
			}
		}

		/// <summary>
		/// Groups are keyed by definition.element; a list is created the first time an element is
		/// seen.
		/// </summary>
		private static void AddToGroupBy(BattleUnitModel unit) {
			List<object> list;
			if (!_unitsGroupByMap.TryGetValue(unit.definition.element, out list)) {
				list = new List<object>();
				_unitsGroupByMap.Add(unit.definition.element, list);
			}
			list.Add(unit);
		}

		/// <summary>
		/// Rewrites the list as the groups joined in the dictionary's enumeration order; inside a
		/// group the original order is kept.
		/// </summary>
		private static void AddGroupToList(IList<object> list) {
			list.Clear();
			foreach (List<object> group in _unitsGroupByMap.Values) {
				for (int i = 0; i < group.Count; i++) {
					list.Add(group[i]);
				}
			}
		}

		/// <summary>
		/// Groups by element and concatenates the groups. Fire, water, fire becomes fire, fire,
		/// water when the fire group is enumerated first. Groups left empty from earlier calls add
		/// nothing.
		/// </summary>
		private static void OrderByElement(IList<object> items) {
			ResetGroupBy();
			for (int i = 0; i < items.Count; i++) {
				AddToGroupBy(items[i] as BattleUnitModel);
			}
			AddGroupToList(items);
		}

		/// <summary>
		/// New units sort before the rest; no second key separates units with the same flag.
		/// </summary>
		private static int OrderByNew(object obj1, object obj2) {
			BattleUnitModel model1 = obj1 as BattleUnitModel;
			BattleUnitModel model2 = obj2 as BattleUnitModel;
			if (model1.isNew == model2.isNew) {
				return 0;
			}
			return model1.isNew ? -1 : 1;
		}

		/// <summary>
		/// Higher power first, e.g. 900 before 450. GetPow is called up to four times per
		/// comparison.
		/// </summary>
		private static int OrderByPowDescending(object obj1, object obj2) {
			BattleUnitModel model1 = obj1 as BattleUnitModel;
			BattleUnitModel model2 = obj2 as BattleUnitModel;
			if (model1.GetPow() < model2.GetPow()) {
				return 1;
			}
			if (model1.GetPow() > model2.GetPow()) {
				return -1;
			}
			return 0;
		}

		/// <summary>
		/// Higher maximum power first, compared the same way as current power.
		/// </summary>
		private static int OrderByMaxPowDescending(object obj1, object obj2) {
			BattleUnitModel model1 = obj1 as BattleUnitModel;
			BattleUnitModel model2 = obj2 as BattleUnitModel;
			if (model1.GetMaxPow() < model2.GetMaxPow()) {
				return 1;
			}
			if (model1.GetMaxPow() > model2.GetMaxPow()) {
				return -1;
			}
			return 0;
		}

		/// <summary>
		/// Higher currentEvoLevel first; equal levels compare as 0.
		/// </summary>
		private static int OrderByStarDescending(object obj1, object obj2) {
			BattleUnitModel model1 = obj1 as BattleUnitModel;
			BattleUnitModel model2 = obj2 as BattleUnitModel;
			if (model1.currentEvoLevel < model2.currentEvoLevel) {
				return 1;
			}
			if (model1.currentEvoLevel > model2.currentEvoLevel) {
				return -1;
			}
			return 0;
		}
		#endregion

		#endregion

		#region Drawing

		/// <summary>
		/// Redraws the top entry and scrolls back to the top.
		/// </summary>
		public void RefreshInventory() {
			RefreshInventory(true);
		}

		/// <summary>
		/// No-op when the stack is empty; otherwise redraws the top entry.
		/// </summary>
		public void RefreshInventory(bool resetScroll) {
			if (_inventoryStack.Count == 0) {
				return;
			}
			RefreshInventory(resetScroll, _inventoryStack.Peek());
		}

		/// <summary>
		/// Redraws the entry of this type even when it is not on top. Does nothing when no such
		/// entry is pushed.
		/// </summary>
		public void RefreshInventory(bool resetScroll, InventoryType type) {
			InventoryParameters p = GetInventoryParameters(type);
			if (p != null) {
				RefreshInventory(resetScroll, p);
			}
		}

		/// <summary>
		/// Order: fill and bind items, recolor the bottom bar, update the window, optionally
		/// scroll, then reactivate the tab. The tab is chosen from Category, which reads the top of
		/// the stack rather than these parameters. InventoryWindow must be set, and ScrollArea too
		/// when resetScroll is true.
		/// </summary>
		public void RefreshInventory(bool resetScroll, InventoryParameters parameters) {
			if (parameters == null) {
				return;
			}
			DrawInventoryItems(parameters);
			CustomizeBottomBarColor(parameters);
			parameters.InventoryWindow.Update();
            if (resetScroll)
            {
                parameters.ScrollArea.ScrollToTop();
            }
			PreserveSelectedTab();
		}

		/// <summary>
		/// Reads the centered element of the legion, beast and hero scroll areas in the open
		/// QuickBuild window, which must be open. Returns null as soon as any area has no centered
		/// element or its data is not a battle unit. The three units are cast to their concrete
		/// model types for the team.
		/// </summary>
		public static BattleTeamModel GetQuickBuildTeam() {
			TELVETOContainer window = TELVETOWindowManager.Instance.GetOpenWindow("QuickBuild");
			TELVETOScrollArea legionArea = window.FindChild("ScrollAreaLegion", true) as TELVETOScrollArea;
			if (legionArea.RetrieveCenteredElement() == null) {
				return null;
			}
			if (!(legionArea.RetrieveCenteredElement().DataContext is BattleUnitModel)) {
				return null;
			}
			BattleUnitModel legion = legionArea.RetrieveCenteredElement().DataContext as BattleUnitModel;
			TELVETOScrollArea beastArea = window.FindChild("ScrollAreaBeast", true) as TELVETOScrollArea;
			if (beastArea.RetrieveCenteredElement() == null) {
				return null;
			}
			if (!(beastArea.RetrieveCenteredElement().DataContext is BattleUnitModel)) {
				return null;
			}
			BattleUnitModel beast = beastArea.RetrieveCenteredElement().DataContext as BattleUnitModel;
			TELVETOScrollArea heroArea = window.FindChild("ScrollAreaHero", true) as TELVETOScrollArea;
			if (heroArea.RetrieveCenteredElement() == null) {
				return null;
			}
			if (!(heroArea.RetrieveCenteredElement().DataContext is BattleUnitModel)) {
				return null;
			}
			BattleUnitModel hero = heroArea.RetrieveCenteredElement().DataContext as BattleUnitModel;
			return new BattleTeamModel(hero as HeroModel, beast as BeastModel, legion as LegionModel);
		}

		/// <summary>
		/// The queued-ship label reads count + "/12" and is skipped when the ready list is null.
		/// The title and the stocked-ship area are redrawn every time.
		/// </summary>
		public static void RefreshShipStock() {
			TELVETOContainer window = TELVETOWindowManager.Instance.GetOpenWindow("QuickBuild");

			if(Player.Instance.model.data.allReadyBattleTeam != null) GameInterface.ChangeLabelString ("QueuedShipLabel", window, Player.Instance.model.data.allReadyBattleTeam.Count.ToString() + "/12");
			GameInterface.ChangeLabelString ("RightTitle", window, "ARMADA");

			GameInterface.DrawAllStockedShip(window.FindChild("PendingShipArea", true) as TELVETOScrollArea);
		}

		/// <summary>
		/// A team matches a bookmark when the legion, beast and hero UIDs, joined in that order,
		/// equal the bookmark's joined UIDs. Returns false for a null team or a null bookmark list.
		/// </summary>
		public static bool IsBookmarkSelected(BattleTeamModel team) {
			if (team == null) {
				return false;
			}
			if (Player.Instance.model.data.allBookmark != null) {
				foreach (BookmarkBattleTeam bookmark in Player.Instance.model.data.allBookmark) {
					string currentTeam = team.legionModelUID + team.beastModelUID + team.heroModelUID;
					string bookmarkTeam = bookmark.legionModelUID + bookmark.beastModelUID + bookmark.heroModelUID;

					if (currentTeam == bookmarkTeam) {
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Does nothing when the QuickBuild window is closed. With a full team it shows power and
		/// the summed build time of all three units, and shows the instant button instead of the
		/// gacha button. Without a team it reverses the buttons, shows "???" and empties the
		/// synergy bar. The record power label and the ship stock refresh run in both cases.
		/// </summary>
		public static void RefreshQuickBuildMenu() {
			TELVETOContainer window = TELVETOWindowManager.Instance.GetOpenWindow("QuickBuild");
			if (window == null) {
				return;
			}
			BattleTeamModel team = GetQuickBuildTeam();
			if (team != null) {
				float time = team.legionModel.GetBuildlingTime() + team.beastModel.GetBuildlingTime() + team.heroModel.GetBuildlingTime();
				int pow = team.GetPow();
				CostData cost = new CostData();
				cost.currency = team.legionModel.GetBuildingCost().currency;
				int totalAmount = team.legionModel.GetBuildingCost().amount 
					+ team.heroModel.GetBuildingCost().amount 
					+ team.beastModel.GetBuildingCost().amount;
				cost.amount = totalAmount;
				
				CostData instantCost = Player.Instance.GetTopTeamInstantCost(team);
				GameInterface.ChangeLabelString("PowLabel", window, GameInterface.FormatBigNumber(pow));
				GameInterface.ChangeLabelString("TimeToBuild", window, DateFormatterHelper.FormatDurationInSeconds(time));
				// Bar fill is the team's synergy bonus scaled by the battle manager's synergy
				// factor.
				GameInterface.CustomizePowBarForSynergy(window.FindChild("PowBar", true) as TELVETOContainer, team.synergyBonus * BattleManager.Instance.synergyBonusFactor);
				window.FindChild("InstantButton", true).Visible = true;
				window.FindChild("GachaButton", true).Visible = false;
				window.FindChild("GachaButton", true).Update();
				window.FindChild("InstantButton", true).Update();
			} else {
				window.FindChild("GachaButton", true).Visible = true;
				window.FindChild("GachaButton", true).Update();
				window.FindChild("InstantButton", true).Visible = false;
				window.FindChild("InstantButton", true).Update();
				GameInterface.ChangeLabelString("PowLabel", window, "???");
				GameInterface.CustomizePowBarForSynergy(window.FindChild("PowBar", true) as TELVETOContainer, 0);
			}
			GameInterface.ChangeLabelString("recordPow", window, Player.Instance.model.data.maxPowBuilt.ToString());
			RefreshShipStock();
		}

        /// <summary>
        /// Looks for a child named after the Category enum value, e.g. "HERO", in the open
        /// InventoryWindow. Does nothing when either the window or the tab is missing.
        /// </summary>
        private void PreserveSelectedTab()
        {
            TELVETOContainer window;
            TELVETOElement selectedTab;

            window = TELVETOWindowManager.Instance.GetOpenWindow("InventoryWindow");
            if (window == null)
                return;

			selectedTab = window.FindChild(Category.ToString(), true);
            if (selectedTab == null)
                return;

            GameInterface.ActivateTab(selectedTab);
        }

        #region private Drawing methods

        /// <summary>
        /// Without a scroll area nothing is drawn and the labels stay as they were. ScrollInfo is
        /// created once with multi-line layout and 40 by 14 spacing; later draws only reset its
        /// templates.
        /// </summary>
        private void DrawInventoryItems(InventoryParameters parameters) {
			if (parameters.ScrollArea == null) {
				return;
			}
			if (parameters.ScrollInfo == null) {
				parameters.ScrollInfo = new ScrollElementInfo {
					IsMultiLine = true,
					BetweenSpace = new Vector2(40, 14)
				};
			} else {
				parameters.ScrollInfo.ResetTemplate();
			}
			// Standard inventories take their tag from the category; other types return the
			// ItemsTag of whichever entry is on top when the tag is requested.
			parameters.ScrollInfo.SetTag = parameters.Type == InventoryType.STANDARD ? SetItemTagStandard : (System.Func<object, string>)SetItemTagDefault;

			InventoryCategory category = parameters.Category;
			SortItemsForCategory(category, parameters.Filter, parameters.Type, parameters);

			// Both counts are taken before headers and slot entries are appended, so the labels
			// count only real items.
			int maxSlot = GetMaxSlot(category, _items.Count);
			int amountOfUnit = _items.Count;

			if (!IsBattleUnitCategory(category)) {
				switch (category) {
					case InventoryCategory.MATERIAL: {
						parameters.ScrollInfo.AddTemplate(typeof(ResourceModel), "MaterialVisual");
						parameters.ScrollInfo.AddTemplate(typeof(GenericResourceType), "CategorySeparator");
						// Inserts a GenericResourceType header before each run of one type. For
						// types A, A, B the list becomes [A, rA, rA, B, rB]. An insert shifts the
						// current resource to i + 1, where the next pass sees a matching type and
						// adds nothing. Because the list is sorted by type, each type gets one
						// header.
						if (_items.Count > 0) {
							ResourceModel r = _items[0] as ResourceModel;
							GenericResourceType type = r.GetResourceType();
							_items.Insert(0, type);
							for (int i = 0; i < _items.Count; i++) {
								r = _items[i] as ResourceModel;
								if (r != null && r.GetResourceType() != type) {
									type = r.GetResourceType();
									_items.Insert(i, type);
								}
							}
						}
						break;
					}
					case InventoryCategory.POTION: 
					{
						parameters.ScrollInfo.AddTemplate(typeof(BattleItemModel), "BattleItemVisual");
						parameters.ScrollInfo.AddTemplate(typeof(AddSlotItem), "CraftPotions");
						_items.Add(AddSlotItem); //The last has to be a fixed slot to craft more potions
						break;
					}
				}

			} else {

				// Unit entries pick their window through GetBattleUnitWindow. The slot-purchase
				// template is added only for standard inventories.
				parameters.ScrollInfo.ResolveWindow = GetBattleUnitWindow;
				parameters.ScrollInfo.AddTemplate(typeof(InventoryEmptyItem), "BattleUnitModelVisualEmpty");

				if (parameters.Type == InventoryType.STANDARD) 
				{
					parameters.ScrollInfo.AddTemplate (typeof(AddSlotItem), "AddHeroSlot");
				} 

				parameters.ScrollInfo.AddTemplate(typeof(CollectionItemModel), "CollectionSquareEmpty");

				// Collection items missing from the inventory are filtered with the current
				// entry's predicate and restriction, and come back sorted by minimum level.
				List<CollectionItemModel> notInInventory = GetCollectionItemsForCategory(parameters.Category);

				List<CollectionItemModel> filteredItems = new List<CollectionItemModel>();
				notInInventory = FilterCollectionItem(notInInventory);
				int lastLevel = -1;

				// A leading AddSlotItem with starRange 0 goes in when the lowest-level collection
				// item is already unlocked for the player and not in the inventory.
				if(notInInventory.Count > 0 &&  notInInventory[0].GetMinLevel() <= Player.Instance.model.data.level && !notInInventory[0].isUnitInInventory())
				{
					AddSlotItem add = new AddSlotItem();
					add.starRange = 0;
					_items.Add (add);
				}

				int filterCount = notInInventory.Count;
				List<CollectionItemModel> subList = new List<CollectionItemModel>();
				// Collection items come in ascending min level. Unlocked levels (at or below the
				// player level) collect into one group. Each new locked level flushes the gathered
				// group and then adds an AddSlotItem header whose starRange is that level. At
				// player level 5, levels 1, 3, 8, 12 give [1, 3] followed by a header with
				// starRange 8. The final index joins the group it flushes, and no header follows it.
				for (int i = 0; i < filterCount; i++) {
					int level = notInInventory[i].GetMinLevel();

					if ((level != lastLevel && level > Player.Instance.model.data.level) || 
					i == filterCount - 1) {
						
						// The item at the flush index is cleared here and joins the next group,
						// unless it is the last one. Within each flushed group only the
						// highest-max-power entry ends up marked special.
						notInInventory[i].displayAsSpecial = false;
						lastLevel = notInInventory[i].GetMinLevel();
						AddSlotItem add = new AddSlotItem();
						add.starRange = lastLevel;

						if (i == filterCount - 1)
							subList.Add(notInInventory[i]);
						// Ascending max power, so the last entry, the one marked special, is the
						// strongest in its group.
						subList = subList.OrderBy(o => o.GetMaxPow()).ToList();
						for (int list = 0; list < subList.Count; list++) {
							CollectionItemModel collect = subList[list];
							if (list == subList.Count - 1) {
								collect.displayAsSpecial = true;
							}
							_items.Add(collect);
						}
						subList.Clear();
						if (i != filterCount - 1) {
							_items.Add(add);
						}
					}
					// The current item starts the next group. At the final index it was already
					// flushed, so this second add is never drawn.
					subList.Add(notInInventory[i]);
				}
			}
			
			// The scroll area receives the shared _items list, so the next rebuild of that list
			// changes what this binding refers to.
			parameters.ScrollArea.BindData(_items, parameters.ScrollInfo);
			
			string inventoryName = GetInventoryName(category);
			GameInterface.ChangeLabelString("InventoryTitle", parameters.InventoryWindow, inventoryName);
			GameInterface.ChangeLabelString("Capacity", parameters.InventoryWindow, amountOfUnit + "/" + maxSlot);
			GameInterface.ChangeLabelString("UnitAvailable", parameters.InventoryWindow, amountOfUnit.ToString());
		}

        public void PopFirstFeedTutorial(TELVETOElement sender)
		{
			return;
		}

		/// <summary>
		/// Walks every definition of the chosen category and looks up its collection model by ID.
		/// Models that are missing are skipped; the rest are kept when never collected or not in
		/// the inventory. Other categories return an empty list.
		/// </summary>
		public List<CollectionItemModel> GetCollectionItemsForCategory(InventoryCategory category) {
			List<CollectionItemModel> unlockNotInInventory = new List<CollectionItemModel>();

			if (category == InventoryCategory.HERO) {
				for (int i = 0; i < HeroesDataManager.Instance.GetData().Count; i++) {
					CollectionItemModel itemModel = CollectionManager.Instance.GetCollectionItemModelForID((HeroesDataManager.Instance.GetData()[i] as HeroDefinition).ID);
					if (itemModel != null)
					if (itemModel.totalCollected == 0 || !itemModel.isUnitInInventory()) {
						unlockNotInInventory.Add(itemModel);
					}
				}
			}
			if (category == InventoryCategory.BEAST) {
				for (int i = 0; i < BeastsDataManager.Instance.GetData().Count; i++) {
					CollectionItemModel itemModel = CollectionManager.Instance.GetCollectionItemModelForID((BeastsDataManager.Instance.GetData()[i] as BeastDefinition).ID);
					if (itemModel != null)
					if (itemModel.totalCollected == 0 || !itemModel.isUnitInInventory()) {
						unlockNotInInventory.Add(itemModel);
					}
				}
			}
			if (category == InventoryCategory.LEGION) {
				for (int i = 0; i < LegionsDataManager.Instance.GetData().Count; i++) {
					CollectionItemModel itemModel = CollectionManager.Instance.GetCollectionItemModelForID((LegionsDataManager.Instance.GetData()[i] as LegionDefinition).ID);
					if (itemModel != null)
						if (itemModel.totalCollected == 0 || !itemModel.isUnitInInventory()) {
						unlockNotInInventory.Add(itemModel);
					}
				}
			}
			return unlockNotInInventory;
		}

		/// <summary>
		/// Ignores data and always returns the unit-details tag.
		/// </summary>
		public static string SetItemTagDisplayDetails(object data) {
			return "DisplayUnitDetails";
		}

		/// <summary>
		/// The tag depends on the category of the topmost STANDARD entry, not on the item. Returns
		/// null when no standard entry is pushed.
		/// </summary>
		private string SetItemTagStandard(object data) {
			InventoryParameters temp = GetInventoryParameters(InventoryType.STANDARD);
			if (temp == null) {
				return null;
			}
			switch (temp.Category) {
				case InventoryCategory.MATERIAL: {
					return "DisplayMaterialDetails";
				}
				case InventoryCategory.POTION: {
					return "DisplayBattleItemDetails";
				}
				default: {
					return "DisplayUnitDetails";
				}
			}
		}

		/// <summary>
		/// Reads ItemsTag from the top entry when the tag is requested, not when the template was
		/// set up.
		/// </summary>
		private string SetItemTagDefault(object data) {
			InventoryParameters parameters = CurrentInventory;
			if (parameters == null) {
				return null;
			}
			return parameters.ItemsTag;
		}

		/// <summary>
		/// Returns when the stack is empty, even though param is passed in. Battle categories keep
		/// the default bar and slider colors and show the filter container. Material and potion use
		/// one color for both the bar and the slider and hide the filters.
		/// </summary>
		private void CustomizeBottomBarColor(InventoryParameters param)
		{
			if (_inventoryStack.Count == 0)
			{
				return;
			}
			string color = "0080FF";
			string sliderColor = "00FFFF";
			bool filterVisible = false;
			switch (param.Category)
			{
				case InventoryCategory.MATERIAL:
				{
					color = "FAC205";
					sliderColor = color;
					break;
				}
				case InventoryCategory.POTION:
				{
					color = "FF0079";
					sliderColor = color;
					break;
				}
				default:
				{
					filterVisible = true;
					break;
				}
			}
			if (param.BottomBar != null)
			{
				param.BottomBar.Color = color;
				TELVETOElement slider = param.BottomBar.RootWindow.FindChild("BGColor", true);
				if (slider != null)
				{
					slider.Color = sliderColor;
					slider.Update();
				}
			}
			if (param.FilterContainer != null)
			{
				param.FilterContainer.Visible = filterVisible;
			}
		}

		/// <summary>
		/// Maps data to a window template name: battle units and gacha models each get their own.
		/// Anything else yields null, and its visual comes from the scroll templates added during
		/// the draw.
		/// </summary>
		public static string GetBattleUnitWindow(object data) {
			if (data is BattleUnitModel) {
				return "BattleUnitModelVisual";
			}
			if (data is GachaModel) {
				return "QuickPod";
			}
			return (data is BattleUnitModel) ? "BattleUnitModelVisual" : null;
		}
        
        #endregion

        #endregion
        #region TELVETO Event

        #endregion
         
    }
}
