/*
 * A GameData subtype serialized as protobuf, with four string fields numbered 1 to 4 in
 * declaration order.
 */
using ProtoBuf;
using SolvaRexData;

namespace Framework.Data
{
    [ProtoContract]
    public class SoundData : GameData
    {
        [ProtoMember(1)]public string WwiseName { get; set; }
        [ProtoMember(2)]public string SwitchGroup { get; set; }
        [ProtoMember(3)]public string Switch { get; set; }
        [ProtoMember(4)]public string SoundPath { get; set; }
    }
}
