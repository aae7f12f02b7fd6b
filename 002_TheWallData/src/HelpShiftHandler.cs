using UnityEngine;
using System.Collections.Generic;
using Framework.Core;
using Framework.UserManagement;
using Framework.Localization;
using TheWallData.Model;
using TheWallData.Logic;
using Framework.Helpers;

/// <summary>
/// The public callback methods each take one string argument, and every one writes only a trace
/// line unless noted.
/// </summary>
public class HelpShiftHandler : MonoBehaviour {

	public HelpShiftHandler() {
	}


	//Callback on meta data update.
	public void updateMetaData(string nothing) {
		Log.Trace("HelpShift: Update metadata");
		var metaData = new  Dictionary<string, object>();
		metaData.Add("level", Player.Instance.model.data.level);
		metaData.Add("playTime", Player.Instance.model.data.totalPlayTime);
		metaData.Add("moneySpent", Player.Instance.model.data.dollarSpent);
		metaData.Add("crashNumber", Player.Instance.model.data.TotalCrashNumber);
		Helpshift.HelpshiftSdk.getInstance().updateMetaData(metaData);
	}

	// Callback when Helpshift is launched.
	public void helpshiftSessionBegan(string message) {
		Log.Trace("HelpShift: Session Began");
	}

	//Callback when Helpshift is closed.
	public void helpshiftSessionEnded(string message) {
		Log.Trace("HelpShift: Session ended");
	}

	//Callback for the alert to rate app
	public void alertToRateAppAction(string result) {
		Log.Trace("HelpShift: User action on alert :" + result);
	}

	// Callback when fetch notification count API is used.
	public void didReceiveNotificationCount(string count)
	{
		Log.Trace("HelpShift: Notification count : " + count);
		SendSupportMailIfNeeded(count);
	}

	// Callback when fetch notification count API is used with keyword in-app.
	public void didReceiveInAppNotificationCount(string count)
	{
		Log.Trace("HelpShift: In-app Notification count : " + count);
		SendSupportMailIfNeeded(count);
	}
	/// <summary>
	/// Only a parsable, non-zero count posts a mail; null, non-numeric, or zero input does nothing
	/// and leaves the waiting flag unchanged.
	/// </summary>
	private void SendSupportMailIfNeeded(string count)
	{
		int numSup	=	0;
		if (int.TryParse(count, out numSup) && numSup != 0) {
			// Cleared before the mail is built, so the player no longer counts as awaiting an
			// answer once a reply is reported.
			OBUser.Current.IsWaitingForSupport	=	false;
			MailModel model = new MailModel();
			// 604800 seconds is 7 days (7 × 24 × 3600).
			model.duration = 604800f;
			model.customButton1String	= LocalizationManager.Instance.GetLocalizedString("Support.MailButtonSupportAnswer");
			// This script is kept as source text on the mail model; it asks for assistance, erases
			// the mail, then closes its window after 0.5 seconds.
			model.onButton1ClickScript = "void runScript(MailModel model, TELVETOButton sender){ OBUser.Current.InterfaceManager.OnPlayerRequestAssistance();model.EraseMail(); GameInterface.ScheduleClose(sender.RootWindow,0.5f);}";
			model.from  = LocalizationManager.Instance.GetLocalizedString("Support.MailFrom");
			model.body	= LocalizationManager.Instance.GetLocalizedString("Support.MailBodySupportAnswer");
			model.shortName	= LocalizationManager.Instance.GetLocalizedString("Support.MailShortName");
			// InitMail runs after every field is set and before the mail reaches the inbox.
			model.InitMail();
			MailManager.Instance.ReceiveNewMail(model);
		}
	}

	// Callback when new conversation is started for this device.
	public void newConversationStarted(string message)
	{
		// Set here and on a user reply; cleared only when a non-zero notification count arrives.
		OBUser.Current.IsWaitingForSupport = true;
	}

	//Callback when user responded to an issue conversation on this device after receiving a reply.
	public void userRepliedToConversation(string newMessage) 
	{
        OBUser.Current.IsWaitingForSupport = true;
	}

	//Callback when user completes customer satisfaction survey.
	// extraInfo is a dict with key as "csat_rating" and value can be:
	// pass for happy
	// neutral for Can be better
	// fail for not so   happy
	// method will get called once the user clicks the close button.
	public void userCompletedCustomerSatisfactionSurvey(string json)
	{
		// The cast throws if the JSON is not an object at its top level.
		Dictionary<string, object> extraInfo = (Dictionary<string, object>)HSMiniJSON.Json.Deserialize(json);
		Log.Trace("HelpShift: Customer satisfaction information : " + extraInfo);


	}

    public void onShowReviewReminderClick()
    {
    }

}
