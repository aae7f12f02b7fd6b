using Framework.LogicManagement;
using Framework.Online.OnlineBehaviour;

namespace Framework.UserManagement
{
    /// <summary>
    /// The user signed in on this device. Sign-in is a stand-in: no accounts, the user is the one
    /// the online settings name (OnlineBehaviour.Configuration.userId), signed out when none.
    /// </summary>
    public class OBUser : IGameLogic
    {
        public static OBUser Current
        {
            get { return GameLogicProvider.Instance.GetLogic<OBUser>(); }
        }

        public string UserId
        {
            get { return OnlineBehaviour.Configuration.userId; }
        }

        public bool IsLogged
        {
            get { return !string.IsNullOrEmpty(UserId); }
        }

        public void Initialize()
        {
        }

        public void OnDataUpdated()
        {
        }
    }
}
