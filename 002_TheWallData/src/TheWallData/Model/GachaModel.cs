using System;
using System.Collections.Generic;
using System.Linq;
using Framework.Core;
using Framework.ValvaLin;
using SolvaRexData;
using TheWallData.Data;
using TheWallData.Interface;

namespace TheWallData.Model
{
	/// <summary>
	/// A gacha the player can open: the loot drawn for it waits until it is opened.
	/// </summary>
	public class GachaModel
	{
		private static readonly Random random = new Random ();

		public GachaData data;

		private readonly List<LootData> drawnLoots = new List<LootData> ();

		/// <summary>
		/// Raised once an opening's loot has been shown and collected.
		/// </summary>
		public event Action OnGachaCollected;

		/// <summary>
		/// The loot drawn and not opened yet, for tracking: the rewards of each loot ("COINS x50",
		/// or the unit's id) joined by ",", the loots by ";".
		/// </summary>
		public string CreateLootStr ()
		{
			return string.Join (";", drawnLoots.Select (loot => string.Join (",", loot.rewards.Select (RewardStr))));
		}

		private static string RewardStr (RewardData reward)
		{
			if (reward.hero != null)
				return reward.hero.RefID;
			if (reward.beast != null)
				return reward.beast.RefID;
			if (reward.legion != null)
				return reward.legion.RefID;
			return reward.currency + " x" + reward.quantity;
		}

		/// <summary>
		/// Draws count loots among the gacha's loots and those of its pools, each as likely as its weight.
		/// </summary>
		public void AddRandomLoot (int count)
		{
			var candidates = new List<LootData> (data.loots ?? new List<LootData> ());
			foreach (LootPoolData pool in GameDataBroker.Instance.ResolveGameDataReference (data.drawFromPool))
			{
				if (pool.poolLoot != null)
					candidates.AddRange (pool.poolLoot);
			}
			float totalWeight = candidates.Sum (loot => loot.weight);
			for (int i = 0; i < count; i++)
			{
				double draw = random.NextDouble () * totalWeight;
				LootData drawn = candidates.FirstOrDefault (loot => (draw -= loot.weight) < 0);
				if (drawn != null)
					drawnLoots.Add (drawn);
			}
		}

		/// <summary>
		/// Opens the gacha from the button: the player collects the drawn loot, and OnGachaCollected
		/// is raised once it has been shown.
		/// </summary>
		public void PerformActionButton (TELVETOButton button)
		{
			float displayTime = 0;
			foreach (LootData loot in drawnLoots)
				displayTime = Math.Max (displayTime, new LootDataModel (loot).Collect (button));
			drawnLoots.Clear ();
			Loom.Current.StartCoroutine (GameInterface.After (displayTime, () => {
				if (OnGachaCollected != null)
					OnGachaCollected ();
			}));
		}
	}
}
