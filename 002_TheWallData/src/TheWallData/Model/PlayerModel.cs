using Billing;
using Framework.ValvaLin;
using TheWallData.Data;

namespace TheWallData.Model
{
	public class PlayerModel
	{
		public PlayerData data;

		/// <summary>
		/// Pays the cost from the player's coins or gems when there are enough; a cost in real money
		/// is bought from the store. onDone gets the outcome, which is also returned. The requester
		/// is the element that asked, for the feedback the engine draws.
		/// </summary>
		public bool PayPrice (CostData cost, TransactionComplete onDone, TELVETOElement requester)
		{
			bool paid = false;
			switch (cost.currency) {
			case Currencies.COINS:
				paid = data.coins >= cost.amount;
				if (paid)
					data.coins -= cost.amount;
				break;
			case Currencies.GEMS:
				paid = data.gems >= cost.amount;
				if (paid)
					data.gems -= cost.amount;
				break;
			case Currencies.REAL_MONEY:
				paid = Store.Purchase (cost.bundleID);
				break;
			}
			onDone (paid);
			return paid;
		}
	}
}
