/*
 * Keeps the player's inbox as a list that ReceiveNewMail appends to, tracing each arrival;
 * Initialize and OnDataUpdated do nothing.
 */
using System.Collections.Generic;
using Framework.Core;
using Framework.LogicManagement;
using TheWallData.Model;

namespace TheWallData.Logic
{
	/// <summary>
	/// The player's inbox.
	/// </summary>
	public class MailManager : IGameLogic
	{
		public List<MailModel> allMail = new List<MailModel> ();

		public static MailManager Instance {
			get {
				return GameLogicProvider.Instance.GetLogic <MailManager> ();
			}
		}

		public void Initialize ()
		{
		}

		public void OnDataUpdated ()
		{
		}

		public void ReceiveNewMail (MailModel mail)
		{
			// There is no duplicate check, so the same mail added twice is listed twice.
			allMail.Add (mail);
			Log.Trace ("Mail received from " + mail.from + ": " + mail.shortName);
		}
	}
}
