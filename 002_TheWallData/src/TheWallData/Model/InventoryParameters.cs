using System;
using Framework.ValvaLin;

namespace TheWallData.Model
{
	/// <summary>
	/// One open inventory (InventoryHelper.SetInventory): what it lists and sorts, and the window
	/// parts it is drawn into.
	/// </summary>
	public class InventoryParameters
	{
		public InventoryCategory Category { get; set; }

		public UnitFilter Filter { get; set; }

		/// <summary>
		/// When set, only the units it accepts are listed.
		/// </summary>
		public Func<object, bool> CustomFiltering { get; set; }

		public InventoryType Type { get; set; }

		public TELVETOContainer InventoryWindow { get; set; }

		public TELVETOScrollArea ScrollArea { get; set; }

		/// <summary>
		/// How ScrollArea shows the items; made on the first draw.
		/// </summary>
		public ScrollElementInfo ScrollInfo { get; set; }

		/// <summary>
		/// The tag of the items of an inventory other than the standard one.
		/// </summary>
		public string ItemsTag { get; set; }

		public TELVETOElement BottomBar { get; set; }

		public TELVETOElement FilterContainer { get; set; }
	}
}
