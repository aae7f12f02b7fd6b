using ProtoBuf;
using Framework.Data;

namespace SolvaRexData
{
    /// <summary>
    /// Root of the game-data records; each is known by its ID.
    /// </summary>
    [ProtoContract]
    public abstract class GameData : ProxyWrapper
    {
        [ProtoMember(1)]public string ID { get; set; }
    }
}
