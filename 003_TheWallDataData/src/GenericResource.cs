/*
 * Serializable game data record for a resource: display, icon and prefab names, coin and gem
 * conversion rates, a capacity, a type, a leaderboard id, an expiration time, the gacha and city
 * entries it can be found in, and its rarity. ToString gives a short summary for logs.
 */
using System.Collections.Generic;
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class GenericResource : GameData
    {
        [ProtoMember(1)]public string name { get; set; }
        [ProtoMember(2)]public string iconName { get; set; }
        /// <summary>
        /// Protobuf identifies fields by tag number, not by order of declaration. Tags 1 to 14 are
        /// all in use, so a new field needs tag 15.
        /// </summary>
        [ProtoMember(6)]public string prefabName { get; set; }
        [ProtoMember(3)]public float coinsConversionRate { get; set; }
        [ProtoMember(4)]public int maxCapacity { get; set; }
        [ProtoMember(5)]public float gemsConversionRate { get; set; }
        [ProtoMember(7)]public GenericResourceType type { get; set; }
        [ProtoMember(8)]public string leaderboardID { get; set; }
        [ProtoMember(9)]public TimeData expirationDate { get; set; }
        [ProtoMember(10)]public List<GameDataReference<GachaData>> foundInGacha { get; set; }
        [ProtoMember(11)]public List<GameDataReference<CityData>> foundInCity { get; set; }
        [ProtoMember(12)]public string customHuntAdvice { get; set; }
        [ProtoMember(13)]public int rarity { get; set; }
        [ProtoMember(14)]public string rarityString { get; set; }

        public override string ToString ()
        {
            // With name "Wood", maxCapacity 100 and coinsConversionRate 0.5, this returns "Wood
            // max:100 CR:0.5". Without a name it returns only the type name.
            if (name != null)
                return name + " max:" + maxCapacity + " CR:" + coinsConversionRate;
            else
                return "GenericResource";
        }
    }
}
