using TheWallData.Data;

namespace TheWallData.Model
{
	/// <summary>
	/// A gacha the player can open.
	/// </summary>
	public class GachaModel
	{
		public GachaData data;
	}
}
