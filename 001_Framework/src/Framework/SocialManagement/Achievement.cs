/*
 * An achievement's id, percent completed and reported flag as a protobuf message; its field
 * numbers 1 to 3 fix the wire layout.
 */
using ProtoBuf;

namespace Framework.SocialManagement
{
    [ProtoContract]
    public class Achievement
    {
        [ProtoMember(1)]public string Id { get; set; }
        [ProtoMember(2)]public double PercentCompleted { get; set; }
        [ProtoMember(3)]public bool Reported { get; set; }
    }
}
