/*
 * Grants the rewards attached to a support mail (coins, gems, gacha loot or a mix), erases the
 * mail, closes its window and logs a "CollectSupportMail" tracking event. The public methods
 * forward to two internal helpers. The currency helper builds a RewardData, collects it and
 * schedules the window to close after the returned display time. The gacha helper closes the
 * window only once the gacha reports it was collected. GiveMultiple turns each helper's logging
 * off and sends one combined event instead.
 */
using Framework.Helpers;
using SolvaRexData;
using Framework.ValvaLin;
using TheWallData.Data;
using TheWallData.Interface;
using TheWallData.Logic;
using TheWallData.Model;


using System.Collections.Generic;


namespace AssemblyCSharp
{
    public class Support
    {
        public Support()
        {
        }

        public static void GiveCoins(int quantity, MailModel model, TELVETOButton button)
        {
            GiveResourceInternal(quantity, Currencies.COINS, model, button, true, true);
        }

        public static void GiveGems(int quantity, MailModel model, TELVETOButton button)
        {
            GiveResourceInternal(quantity, Currencies.GEMS, model, button, true, true);
        }

        public static void GiveGacha(string gachaId, int gachaQuantity, MailModel model, TELVETOButton button)
        {
            GiveGachaInternal(gachaId, gachaQuantity, model, button, true);
        }

        /// <summary>
        /// Returns the event data so GiveMultiple can merge it into its combined event. The mail is
        /// erased before the gacha action runs, but the window stays open until OnGachaCollected
        /// fires.
        /// </summary>
        static Dictionary<string, object> GiveGachaInternal(string gachaId, int gachaQuantity, MailModel model, TELVETOButton button, bool shouldLog)
        {
            Dictionary<string, object> info = new Dictionary<string, object>();
            GachaModel gacha = GetGacha(gachaId, gachaQuantity);
            string loot = gacha.CreateLootStr();
            info["GachaType"] = gacha.data.ID;
            info["Loot"] = loot;
            model.EraseMail();
            // Assigned null first so the lambda can refer to itself and unsubscribe. Otherwise a
            // later collection of the same gacha model would run this handler again and close a
            // window that no longer belongs to this mail.
            System.Action onGachaCollected = null;
            onGachaCollected = () =>
            {
                gacha.OnGachaCollected -= onGachaCollected;
                GameInterface.Instance.HideSpecialBackground();
                button.RootWindow.Close();
            };
            gacha.OnGachaCollected += onGachaCollected;
            gacha.PerformActionButton(button);
            if (shouldLog)
            {
                TrackingManager.Instance.LogEvent("CollectSupportMail", info);
            }
            return info;
        }

        static void GiveResourceInternal(int quantity, Currencies currency, MailModel model, TELVETOButton button, bool shouldCloseNow, bool shouldLog)
        {
            RewardData data = new RewardData();
            data.quantity = quantity;
            data.currency = currency;
            RewardDataModel rewardData = new RewardDataModel(data);
            // The returned time is the delay passed to ScheduleClose, so the window stays open
            // while the reward is being shown.
            float displayTime = rewardData.SafeCollect(1, button);
            // When shouldCloseNow is false, the mail stays; when shouldLog is false, nothing is
            // logged, so the caller logs one combined event.
            if (shouldCloseNow)
            {
                model.EraseMail();
                GameInterface.ScheduleClose(button.RootWindow, displayTime);
                if (shouldLog)
                {
                    Dictionary<string, object> info = new Dictionary<string, object>();
                    info[currency.ToString()] = quantity;
                    TrackingManager.Instance.LogEvent("CollectSupportMail", info);
                }
            }
        }

        /// <summary>
        /// Linear search by data.ID. A match gets quantity random loot added before it is returned.
        /// With no match, the first model is returned without added loot, or null if the stock list
        /// is empty.
        /// </summary>
        static GachaModel GetGacha(string gachaId, int quantity)
        {
            for (int i = 0; i < GachaStockManager.Instance.allGachaModel.Count; i++)
            {
                GachaModel m = GachaStockManager.Instance.allGachaModel[i];
                if (m.data.ID == gachaId)
                {
                    m.AddRandomLoot(quantity);
                    return m;
                }
            }

            return GachaStockManager.Instance.allGachaModel.Count > 0 ?
                        GachaStockManager.Instance.allGachaModel[0] : null;
        }

        /// <summary>
        /// Coins and gems are granted only when positive. The gacha is granted only with a
        /// non-empty id and a positive quantity. The combined event is logged even when nothing was
        /// granted.
        /// </summary>
        public static void GiveMultiple(int coins, int gems, string gachaId, int gachaQuantity, MailModel model, TELVETOButton button)
        {
            Dictionary<string, object> info = new Dictionary<string, object>();
            bool hasGems = gems > 0;
            bool hasGacha = !string.IsNullOrEmpty(gachaId) && gachaQuantity > 0;
            if (coins > 0)
            {
                info[Currencies.COINS.ToString()] = coins;
                // Only the last reward granted closes the window and erases the mail. With
                // coins 100, gems 0 and no gacha, coins close it; with gems too, gems do.
                bool shouldCoinsCloseWindow = !hasGems && !hasGacha;
                GiveResourceInternal(coins, Currencies.COINS, model, button, shouldCoinsCloseWindow, false);
            }
            if (hasGems)
            {
                info[Currencies.GEMS.ToString()] = gems;
                // Gems come before the gacha, so they close the window only when there is no gacha
                // to follow.
                bool shouldGemsCloseWindow = !hasGacha;
                GiveResourceInternal(gems, Currencies.GEMS, model, button, shouldGemsCloseWindow, false);
            }
            if (hasGacha)
            {
                Dictionary<string, object> gachaInfo = GiveGachaInternal(gachaId, gachaQuantity, model, button, false);
                // Copies GachaType and Loot into the combined event. These keys never clash with
                // the currency keys set above.
                foreach (string key in gachaInfo.Keys)
                {
                    info[key] = gachaInfo[key];
                }
            }
            TrackingManager.Instance.LogEvent("CollectSupportMail", info);
        }
    }
}
