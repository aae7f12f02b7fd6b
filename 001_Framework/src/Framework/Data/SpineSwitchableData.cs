/*
 * A protobuf contract of five strings and one float, fields 1 to 6 in order; rescaleBy reads 0
 * when absent.
 */
using ProtoBuf;

namespace Framework.Data
{
    [ProtoContract]
    public class SpineSwitchableData
    {
        [ProtoMember(1)]public string switchableSlot { get; set; }
        [ProtoMember(2)]public string switchableRegion { get; set; }
        [ProtoMember(3)]public string switchableAnimation { get; set; }
        [ProtoMember(4)]public string prefab { get; set; }
        [ProtoMember(5)]public string targetBone { get; set; }
        [ProtoMember(6)]public float rescaleBy { get; set; }
    }
}
