/*
 * Protobuf contract pairing a rarity with the cost of obtaining something.
 */
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class ObtainConditionData
    {
        [ProtoMember(1)]public int rarity { get; set; }
        [ProtoMember(2)]public CostData cost { get; set; }
    }
}
