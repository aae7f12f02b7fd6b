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
		/// and are left out.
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
				if (data.hero != null)
					player.heroInventory.Add (new HeroModel (new HeroModelData { hero = data.hero, level = 1 }));
				if (data.beast != null)
					player.beastInventory.Add (new BeastModel (new BeastModelData { beast = data.beast, level = 1 }));
				if (data.legion != null)
					player.legionInventory.Add (new LegionModel (new LegionModelData { legion = data.legion, level = 1 }));
			}
			return DisplayTime;
		}
	}
}
