using System;
using System.Linq;
using Framework.LogicManagement;
using Framework.SaveManagement;
using Newtonsoft.Json;
using SolvaRexData;
using TheWallData.Data;
using TheWallData.Model;

namespace TheWallData.Logic
{
	/// <summary>
	/// The player: the game values in force and the player's own data, kept across runs.
	/// </summary>
	[Storage(
		Name = "Player",
		File = "Player.dat",
		SaveFrequency = SaveFrequency.Seconds,
		Frequency = 3.5f
	)]
	public class Player : SaveObject, IGameLogic
	{
		[JsonIgnore]
		public GameValues currentGameValues;

		public PlayerModel model;

		public static Player Instance {
			get {
				return GameLogicProvider.Instance.GetLogic <Player> ();
			}
		}

		public static DateTime Now ()
		{
			return DateTime.UtcNow;
		}

		/// <summary>
		/// A new player starts with the coins, gems and units of the game values, at level 1.
		/// </summary>
		public override void Initialize ()
		{
			currentGameValues = GameDataBroker.Instance.GetData<GameValues> ().FirstOrDefault ();
			if (FromSave || currentGameValues == null)
				return;
			var data = new PlayerData ();
			data.level = 1;
			data.coins = currentGameValues.initCoins;
			data.gems = currentGameValues.initGems;
			if (currentGameValues.initHero != null)
				data.heroInventory = currentGameValues.initHero.ConvertAll (d => new HeroModel (d));
			if (currentGameValues.initBeast != null)
				data.beastInventory = currentGameValues.initBeast.ConvertAll (d => new BeastModel (d));
			if (currentGameValues.initLegion != null)
				data.legionInventory = currentGameValues.initLegion.ConvertAll (d => new LegionModel (d));
			model = new PlayerModel ();
			model.data = data;
		}

		public void OnDataUpdated ()
		{
		}
	}
}
