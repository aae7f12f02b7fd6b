/*
 * Groups CurrencyPackData entries into six lists, one per kind of pack, as a GameData record. The
 * ProtoMember numbers 1 to 6 are the wire tags, so renumbering one stops stored data from reading
 * back into the same list.
 */
using System.Collections.Generic;
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class ResourcesPackData : GameData
    {
        [ProtoMember(1)]public List<CurrencyPackData> allCoinsPack { get; set; }
        [ProtoMember(2)]public List<CurrencyPackData> allGemPack { get; set; }
        [ProtoMember(3)]public List<CurrencyPackData> allEnergyPack { get; set; }
        [ProtoMember(4)]public List<CurrencyPackData> allPvPEnergyPack { get; set; }
        [ProtoMember(5)]public List<CurrencyPackData> allSpecialPack { get; set; }
        [ProtoMember(6)]public List<CurrencyPackData> allMercenariesPack { get; set; }
    }
}
