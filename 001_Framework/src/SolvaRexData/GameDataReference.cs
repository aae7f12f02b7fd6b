using ProtoBuf;

namespace SolvaRexData
{
    /// <summary>
    /// A reference to a game-data record by its ID, with a quantity.
    /// </summary>
    [ProtoContract]
    public abstract class GameDataReference
    {
        [ProtoMember(1)]public string RefID { get; set; }
        [ProtoMember(2)]public int Quantity { get; set; }
    }
}
