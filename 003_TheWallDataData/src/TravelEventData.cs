/*
 * One event on a travel route: its type, route priority, world map location, a TimeLength and a
 * free-form string value.
 */
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class TravelEventData
    {
        [ProtoMember(1)]public TravelEventType eventType { get; set; }
        [ProtoMember(2)]public TravelPriorityRoute priorityRoute { get; set; }
        [ProtoMember(3)]public WorldMapLocation location { get; set; }
        [ProtoMember(4)]public TimeLength timeLength { get; set; }
        [ProtoMember(5)]public string customValue { get; set; }
    }
}
