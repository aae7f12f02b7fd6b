using ProtoBuf;

namespace SolvaRexData
{
    /// <summary>
    /// A typed reference: the record it carries, or else the one GameDataBroker holds under RefID.
    /// </summary>
    [ProtoContract]
    public class GameDataReference<T> : GameDataReference where T : GameData
    {
        [ProtoMember(1)]public T Data { get; set; }

        public T Resolve()
        {
            if (Data != null)
                return Data;
            return GameDataBroker.Instance.GetData<T>(RefID);
        }
    }
}
