using SolvaRexData;
using TheWallData.Data;
using TheWallData.Logic;
using Framework.ValvaLin;

namespace TheWallData.Model
{
	/// <summary>
	/// A reward the player collects.
	/// </summary>
	public class RewardDataModel
	{
		/// <summary>
		/// Seconds the collected reward is shown.
		/// </summary>
		public const float DisplayTime = 1f;

		public RewardData data;

		public RewardDataModel (RewardData data)
		{
			this.data = data;
		}

		/// <summary>
		/// Gives the player multiplier times the reward, shown from source, and returns how long it is
		/// shown. The player keeps coins, gems and units; other currencies are not kept by this client
		/// and are left out. A unit is the reward's own model data, else its record at level 1 with
		/// its IVs unscaled.
		/// </summary>
		public float SafeCollect (int multiplier, TELVETOButton source)
		{
			PlayerData player = Player.Instance.model.data;
			if (data.currency == Currencies.COINS)
				player.coins += data.quantity * multiplier;
			if (data.currency == Currencies.GEMS)
				player.gems += data.quantity * multiplier;
			for (int i = 0; i < multiplier; i++)
			{
				if (data.hero != null || data.heroModel != null)
				{
					HeroModelData hero = data.heroModel ?? new HeroModelData { hero = data.hero, level = 1, hpIv = 1, actionIv = 1 };
					player.heroInventory.Add (new HeroModel (hero));
					CountInCollection (hero.hero);
				}
				if (data.beast != null || data.beastModel != null)
				{
					BeastModelData beast = data.beastModel ?? new BeastModelData { beast = data.beast, level = 1, hpIv = 1, actionIv = 1 };
					player.beastInventory.Add (new BeastModel (beast));
					CountInCollection (beast.beast);
				}
				if (data.legion != null || data.legionModel != null)
				{
					LegionModelData legion = data.legionModel ?? new LegionModelData { legion = data.legion, level = 1, hpIv = 1, actionIv = 1 };
					player.legionInventory.Add (new LegionModel (legion));
					CountInCollection (legion.legion);
				}
			}
			return DisplayTime;
		}

		/// <summary>
		/// The collection item of the unit, when the collection has one, counts it as collected.
		/// </summary>
		private static void CountInCollection (GameDataReference unit)
		{
			CollectionItemModel item = CollectionManager.Instance.GetCollectionItemModelForID (unit.RefID);
			if (item != null)
				item.totalCollected++;
		}
	}
}
