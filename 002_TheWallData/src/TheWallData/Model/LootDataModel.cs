using System;
using TheWallData.Data;
using Framework.ValvaLin;

namespace TheWallData.Model
{
	/// <summary>
	/// A loot the player collects: all its rewards.
	/// </summary>
	public class LootDataModel
	{
		public LootData data;

		public LootDataModel (LootData data)
		{
			this.data = data;
		}

		/// <summary>
		/// Gives the player each reward, shown together from sender, and returns how long they are shown.
		/// </summary>
		public float Collect (TELVETOButton sender)
		{
			float displayTime = 0;
			foreach (RewardData reward in data.rewards)
				displayTime = Math.Max (displayTime, new RewardDataModel (reward).SafeCollect (1, sender));
			return displayTime;
		}
	}
}
