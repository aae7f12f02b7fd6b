/*
 * Serializable game data record for a heritage: a name, a color, a symbol id and a symbol color,
 * stored under protobuf tags 1 to 4.
 */
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class HeritageData : GameData
    {
        [ProtoMember(1)]public string name { get; set; }
        [ProtoMember(2)]public string color { get; set; }
        [ProtoMember(3)]public string symbolID { get; set; }
        [ProtoMember(4)]public string symbolColor { get; set; }
    }
}
