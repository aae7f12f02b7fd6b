/*
 * One town slot: a position, an availability flag and a reference to a BuildingData record.
 */
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class TownSlotData
    {
        [ProtoMember(1)]public Vector3Data position { get; set; }
        [ProtoMember(2)]public bool bIsAvailable { get; set; }
        [ProtoMember(3)]public GameDataReference<BuildingData> BuildingDataReference { get; set; }
    }
}
