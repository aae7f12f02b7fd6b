/*
 * Protobuf contract holding a predicate string with its restriction context and a readable
 * description.
 */
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class PredicateData
    {
        [ProtoMember(1)]public string predicate { get; set; }
        [ProtoMember(2)]public string restrictionContext { get; set; }
        [ProtoMember(3)]public string description { get; set; }
    }
}
