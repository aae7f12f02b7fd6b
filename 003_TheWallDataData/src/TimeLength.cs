/*
 * A duration as a float length in a TimeUnit.
 */
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class TimeLength
    {
        [ProtoMember(1)]public TimeUnit unit { get; set; }
        [ProtoMember(2)]public float length { get; set; }
    }
}
