using Framework.LogicManagement;
using Framework.Online.OnlineBehaviour;
using Framework.SaveManagement;
using Newtonsoft.Json;

namespace Framework.UserManagement
{
    /// <summary>
    /// The user signed in on this device. Sign-in is a stand-in: no accounts, the user is the one
    /// the online settings name (OnlineBehaviour.Configuration.userId), signed out when none.
    /// Whether the user waits for a support answer is kept across runs.
    /// </summary>
    [Storage(
        Name = "OBUser",
        File = "OBUser.dat",
        SaveFrequency = SaveFrequency.Seconds,
        Frequency = 3.5f
    )]
    public class OBUser : SaveObject, IGameLogic
    {
        public static OBUser Current
        {
            get { return GameLogicProvider.Instance.GetLogic<OBUser>(); }
        }

        [JsonIgnore]
        public string UserId
        {
            get { return OnlineBehaviour.Configuration.userId; }
        }

        [JsonIgnore]
        public bool IsLogged
        {
            get { return !string.IsNullOrEmpty(UserId); }
        }

        public bool IsWaitingForSupport { get; set; }

        [JsonIgnore]
        public UserInterfaceManager InterfaceManager { get; } = new UserInterfaceManager();

        public void OnDataUpdated()
        {
        }
    }
}
