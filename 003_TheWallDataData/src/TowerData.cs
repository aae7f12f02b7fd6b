/*
 * Four strings naming a tower: an editor name, a display name, an island name and a description.
 */
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class TowerData
    {
        [ProtoMember(1)]public string editorName { get; set; }
        [ProtoMember(2)]public string name { get; set; }
        [ProtoMember(3)]public string islandName { get; set; }
        [ProtoMember(4)]public string description { get; set; }
    }
}
