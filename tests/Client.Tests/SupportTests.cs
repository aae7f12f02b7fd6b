/*
 * Tests support mails: a mail delivered to MailManager whose button runs its script or a Support
 * give method. The button credits the player, prints a "Tracking CollectSupportMail" line, erases
 * the mail and closes the Mail window after a delay. It also tests the HelpShiftHandler callbacks
 * that post the support answer mail. SupportMail builds and delivers a mail, OpenMail opens the
 * Mail window and hands back its Button1, and Traced captures console output. Every test first
 * boots through StartTests.Boot, so the player and managers are fresh.
 */
using System;
using System.IO;
using System.Linq;
using AssemblyCSharp;
using Framework.UserManagement;
using Framework.ValvaLin;
using Helpshift;
using TheWallData.Logic;
using TheWallData.Model;
using UnityEngine;
using Xunit;

namespace Client.Tests
{
    public class SupportTests
    {
        static TELVETOWindowManager Windows => TELVETOWindowManager.Instance;

        static PlayerData Data => Player.Instance.model.data;

        /// <summary>A support mail in the inbox, as the server writes them.</summary>
        static MailModel SupportMail(string script = null)
        {
            // 604800 seconds is seven days, the same duration the helpdesk answer mail gets.
            var mail = new MailModel { from = "Support", duration = 604800f, onButton1ClickScript = script };
            mail.InitMail();
            MailManager.Instance.ReceiveNewMail(mail);
            return mail;
        }

        /// <summary>The mail's window, opened: its button 1.</summary>
        static TELVETOButton OpenMail()
        {
            // FindChild without the deep flag, so Button1 must be a direct child of the Mail
            // window.
            return (TELVETOButton)Windows.OpenWindow("Mail").FindChild("Button1");
        }

        /// <summary>Runs the action and gives what it traced.</summary>
        static string Traced(Action action)
        {
            // Console output is swapped for a StringWriter because the tracking lines are written
            // to the console.
            TextWriter stdout = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                // Restored in finally so an action that throws does not leave the console
                // redirected for later tests.
                Console.SetOut(stdout);
            }
            return output.ToString();
        }

        [Fact]
        public void ASupportMailsButtonGivesItsCoinsErasesTheMailAndClosesItsWindowAfterTheDisplay()
        {
            StartTests.Boot(StartTests.NewFolder());
            // The script defines runScript(model, sender), which the button calls with the mail
            // and the button.
            MailModel mail = SupportMail("void runScript(MailModel model, TELVETOButton sender){ Support.GiveCoins(100, model, sender); }");
            int coins = Data.coins;

            string traced = Traced(() => mail.OnButton1Click(OpenMail()));

            Assert.Equal(coins + 100, Data.coins);
            Assert.DoesNotContain(mail, MailManager.Instance.allMail);
            Assert.Contains("Tracking CollectSupportMail: COINS=100", traced);
            // Still open at 0.9 s and closed by 1.1 s, so the close delay after a coin reward lies
            // between the two.
            PlayerLoop.Tick(0.9f);
            Assert.True(Windows.IsOpen("Mail"));
            PlayerLoop.Tick(0.2f);
            Assert.False(Windows.IsOpen("Mail"));

            // A script with no runScript does nothing.
            mail = SupportMail("int other() { return 1; }");
            // The button finds no runScript, so nothing is given and the mail stays in allMail.
            mail.OnButton1Click(OpenMail());
            Assert.Contains(mail, MailManager.Instance.allMail);
            // Closed by hand so no Mail window stays open into later tests.
            Windows.GetOpenWindow("Mail").Close();
        }

        [Fact]
        public void GiveMultipleGivesEachRewardAndOnlyTheLastOneClosesTheWindow()
        {
            StartTests.Boot(StartTests.NewFolder());
            int coins = Data.coins, gems = Data.gems;
            // An empty gacha id with count 0 gives only the coins and gems.
            string traced = Traced(() => Support.GiveMultiple(100, 5, "", 0, SupportMail(), OpenMail()));
            Assert.Equal(coins + 100, Data.coins);
            Assert.Equal(gems + 5, Data.gems);
            Assert.Single(traced.Split('\n'), line => line.StartsWith("Tracking CollectSupportMail"));
            Assert.Contains("Tracking CollectSupportMail: COINS=100, GEMS=5", traced);
            Assert.Empty(MailManager.Instance.allMail);
            PlayerLoop.Tick(1.1f);
            Assert.False(Windows.IsOpen("Mail"));

            // With a gacha, the coins leave the window open until the gacha's loot is collected.
            traced = Traced(() => Support.GiveMultiple(100, 0, "gacha.basic", 1, SupportMail(), OpenMail()));
            // One draw from gacha.basic is either 50 coins or the mage hero. The (?m) flag and
            // \r?$ make the pattern match the end of that line on either line ending.
            Assert.Matches("(?m)Tracking CollectSupportMail: COINS=100, GachaType=gacha.basic, Loot=(COINS x50|hero.mage)\r?$", traced);
            Assert.Empty(MailManager.Instance.allMail);
            // With a gacha the close still waits for the same delay: open at 0.9 s, closed by 1.1
            // s.
            PlayerLoop.Tick(0.9f);
            Assert.True(Windows.IsOpen("Mail"));
            PlayerLoop.Tick(0.2f);
            Assert.False(Windows.IsOpen("Mail"));
        }

        [Fact]
        public void GiveGachaDrawsFromTheGachaOfThatIdElseOpensTheFirstGachaAsItIs()
        {
            StartTests.Boot(StartTests.NewFolder());
            int coins = Data.coins, heroes = Data.heroInventory.Count;
            string traced = Traced(() => Support.GiveGacha("gacha.basic", 3, SupportMail(), OpenMail()));
            // Each of the 3 loots is 50 coins or the mage.
            Assert.Equal(3, (Data.coins - coins) / 50 + Data.heroInventory.Count - heroes);
            Assert.Contains("GachaType=gacha.basic, Loot=", traced);
            Assert.Empty(MailManager.Instance.allMail);
            PlayerLoop.Tick(1.1f);
            Assert.False(Windows.IsOpen("Mail"));

            coins = Data.coins;
            // An unknown gacha id gives no loot at all: coins stay the same, and the trace names
            // gacha.basic with an empty Loot.
            traced = Traced(() => Support.GiveGacha("gacha.unknown", 3, SupportMail(), OpenMail()));
            Assert.Equal(coins, Data.coins);
            Assert.Matches("(?m)Tracking CollectSupportMail: GachaType=gacha.basic, Loot=\r?$", traced);
            // Here one default tick is enough to close the window.
            PlayerLoop.Tick();
            Assert.False(Windows.IsOpen("Mail"));
        }

        [Fact]
        public void HelpdeskCallbacksPostTheSupportAnswerMailAndKeepTheWaitingFlag()
        {
            string saves = StartTests.NewFolder();
            StartTests.Boot(saves);
            GameObject helpdesk = new GameObject("HelpShiftHandler");
            // The GameObject is named HelpShiftHandler, and SendMessage calls the handler's
            // methods by name as the helpdesk callbacks would.
            helpdesk.AddComponent<HelpShiftHandler>();

            helpdesk.SendMessage("newConversationStarted", null);
            Assert.True(OBUser.Current.IsWaitingForSupport);
            // A count of "0" and the non-numeric "abc" both post no mail.
            helpdesk.SendMessage("didReceiveNotificationCount", "0");
            helpdesk.SendMessage("didReceiveInAppNotificationCount", "abc");
            Assert.Empty(MailManager.Instance.allMail);
            // The waiting flag survives a quit and a reboot on the same save folder.
            PlayerLoop.Quit();
            StartTests.Boot(saves);
            Assert.True(OBUser.Current.IsWaitingForSupport);

            // A positive count clears the waiting flag and posts exactly one answer mail.
            helpdesk.SendMessage("didReceiveNotificationCount", "2");
            Assert.False(OBUser.Current.IsWaitingForSupport);
            MailModel mail = MailManager.Instance.allMail.Single();
            Assert.Equal(new[] { "Support", "Support answer", "Our support team has answered your request.", "Read the answer" },
                new[] { mail.from, mail.shortName, mail.body, mail.customButton1String });
            Assert.Equal(7 * 24 * 3600f, mail.duration);
            Assert.True(mail.isNew);

            // Its button opens the conversation, erases the mail and closes its window.
            string traced = Traced(() => mail.OnButton1Click(OpenMail()));
            Assert.Contains("Helpshift: conversation shown", traced);
            Assert.Empty(MailManager.Instance.allMail);
            // This mail's window closes within 0.6 s, sooner than the coin mails.
            PlayerLoop.Tick(0.6f);
            Assert.False(Windows.IsOpen("Mail"));

            Data.level = 7;
            Data.totalPlayTime = 3600.5f;
            Data.dollarSpent = 9.99f;
            Data.TotalCrashNumber = 2;
            helpdesk.SendMessage("updateMetaData", null);
            var metaData = HelpshiftSdk.getInstance().MetaData;
            // Compared as boxed objects, so the types matter: level and crash number as int, play
            // time and money spent as float.
            Assert.Equal(new object[] { 7, 3600.5f, 9.99f, 2 },
                new[] { metaData["level"], metaData["playTime"], metaData["moneySpent"], metaData["crashNumber"] });
            // Destroyed so the handler does not receive messages in later tests.
            UnityEngine.Object.Destroy(helpdesk);
        }
    }
}
