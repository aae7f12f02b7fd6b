using System;
using Framework.ValvaLin;
using Newtonsoft.Json.Linq;
using RalneTor;
using TheWallData.Logic;

namespace TheWallData.Model
{
	/// <summary>
	/// A mail of the player's inbox (MailManager). Its button 1, captioned customButton1String, runs
	/// onButton1ClickScript: a RalneTor program declaring runScript(MailModel model, TELVETOButton sender).
	/// </summary>
	public class MailModel
	{
		public string ObjectId;
		/// <summary>
		/// Seconds from originDate to the mail's expiry.
		/// </summary>
		public float duration;
		public bool isNew;
		public DateTime originDate;
		public TimerModel timerExpiration;

		public string from;
		public string body;
		public string shortName;
		public string customButton1String;
		public string onButton1ClickScript;

		public MailModel ()
		{
		}

		/// <summary>
		/// The mail the payload describes: its fields by name.
		/// </summary>
		public MailModel (JObject payload)
		{
			using (var reader = payload.CreateReader ())
				Newtonsoft.Json.JsonSerializer.CreateDefault ().Populate (reader, this);
		}

		/// <summary>
		/// Finishes a mail made on the device once its fields are set: a new mail, sent now, that
		/// expires duration seconds later.
		/// </summary>
		public void InitMail ()
		{
			ObjectId = Guid.NewGuid ().ToString ();
			isNew = true;
			originDate = Player.Now ();
			timerExpiration = new TimerModel ("Mail model");
			timerExpiration.StartTimer (originDate, duration, this, "MailHasExpired", true);
		}

		/// <summary>
		/// Erases the mail from the inbox.
		/// </summary>
		public void EraseMail ()
		{
			MailManager.Instance.allMail.Remove (this);
		}

		/// <summary>
		/// Called by timerExpiration when the mail's time is over.
		/// </summary>
		public void MailHasExpired ()
		{
			EraseMail ();
		}

		/// <summary>
		/// The player pressed the mail's button 1 (sender): runs its script.
		/// </summary>
		public void OnButton1Click (TELVETOButton sender)
		{
			FunctionDefinition function = new RalneTorProgram (onButton1ClickScript).GetFunction ("runScript");
			if (function != null)
				function.CallFunction (this, sender);
		}
	}
}
