using System.Collections.Generic;
using Framework.LogicManagement;
using SolvaRexData;
using TheWallData.Data;
using TheWallData.Model;

namespace TheWallData.Logic
{
	/// <summary>
	/// The gachas the player can open: one for each gacha of the game data.
	/// </summary>
	public class GachaStockManager : IGameLogic
	{
		public IList<GachaModel> allGachaModel = new List<GachaModel> ();

		public static GachaStockManager Instance {
			get {
				return GameLogicProvider.Instance.GetLogic <GachaStockManager> ();
			}
		}

		public void Initialize ()
		{
		}

		public void OnDataUpdated ()
		{
			allGachaModel = GameDataBroker.Instance.GetData<GachaData> ().ConvertAll (data => new GachaModel { data = data });
		}
	}
}
