using System.Collections.Generic;
using Framework.LogicManagement;
using Framework.SaveManagement;
using SolvaRexData;
using TheWallData.Data;
using TheWallData.Model;

namespace TheWallData.Logic
{
	/// <summary>
	/// The game's collection of units (the CollectionItemData records) and how many of each the
	/// player has collected, kept across runs.
	/// </summary>
	[Storage(
		Name = "CollectionManager",
		File = "CollectionManager.dat",
		SaveFrequency = SaveFrequency.Seconds,
		Frequency = 3.5f
	)]
	public class CollectionManager : SaveObject, IGameLogic
	{
		public List<CollectionItemModel> allCollectionItems = new List<CollectionItemModel> ();

		public static CollectionManager Instance {
			get {
				return GameLogicProvider.Instance.GetLogic <CollectionManager> ();
			}
		}

		/// <summary>
		/// Each collection record gets its item; a new item counts the units of it the player
		/// already owns as collected.
		/// </summary>
		public void OnDataUpdated ()
		{
			foreach (CollectionItemData data in GameDataBroker.Instance.GetData<CollectionItemData> ()) {
				CollectionItemModel item = allCollectionItems.Find (i => i.refID == data.ID);
				if (item != null) {
					item.data = data;
					continue;
				}
				item = new CollectionItemModel { refID = data.ID, data = data };
				item.totalCollected = item.CountInInventory ();
				allCollectionItems.Add (item);
			}
		}

		/// <summary>
		/// The item of the hero, beast or legion of that ID; null when the collection has none.
		/// </summary>
		public CollectionItemModel GetCollectionItemModelForID (string unitId)
		{
			return allCollectionItems.Find (item => item.data != null && item.GetUnitID () == unitId);
		}
	}
}
