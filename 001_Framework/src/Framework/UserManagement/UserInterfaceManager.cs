namespace Framework.UserManagement
{
    /// <summary>
    /// The screens the user opens about their account.
    /// </summary>
    public class UserInterfaceManager
    {
        /// <summary>
        /// Opens the user's conversation with the support team (the helpdesk SDK's screen).
        /// </summary>
        public void OnPlayerRequestAssistance()
        {
            Helpshift.HelpshiftSdk.getInstance().showConversation();
        }
    }
}
