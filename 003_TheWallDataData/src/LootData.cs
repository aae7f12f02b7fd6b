/*
 * Protobuf contract for one loot, whose rewards are all given together when it is collected.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class LootData
    {
        [ProtoMember(1)]public IList<RewardData> rewards { get; set; }
        /// <summary>
        /// A relative draw weight: a loot of weight 1 beside one of weight 3 is drawn one time in
        /// four.
        /// </summary>
        [ProtoMember(2)]public float weight { get; set; }
        [ProtoMember(3)]public string mysteryCardPrefab { get; set; }
        [ProtoMember(4)]public TimeLength unlockLength { get; set; }
        [ProtoMember(5)]public bool isUnlocking { get; set; }
        [ProtoMember(6)]public int minLevel { get; set; }
    }
}
