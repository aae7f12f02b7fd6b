/*
 * A named GameData town record holding its list of slots.
 */
using System.Collections.Generic;
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class TownData : GameData
    {
        [ProtoMember(1)]public string name { get; set; }
        [ProtoMember(2)]public List<TownSlotData> slots { get; set; }
    }
}
