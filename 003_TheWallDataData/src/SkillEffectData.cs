/*
 * Describes what a skill effect does: an action type and interval, a decay table, explosion
 * radius, power and target, a script, sound, timing values (duration, delay, pause, repeat),
 * visual elements to spawn, its own targeting and a battle modificator. ProtobufSerializer writes
 * it under key 155.
 */
using System.Collections.Generic;
using SolvaRexData;
using Framework.Data;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class SkillEffectData
    {
        [ProtoMember(1)]public ActionType actionType { get; set; }
        [ProtoMember(2)]public FloatInterval actionInterval { get; set; }
        [ProtoMember(3)]public DecayData decayTable { get; set; }
        [ProtoMember(4)]public float explosionRadius { get; set; }
        [ProtoMember(5)]public float explosionPower { get; set; }
        [ProtoMember(6)]public ExplosionTarget explosionTarget { get; set; }
        [ProtoMember(7)]public float effectLength { get; set; }
        [ProtoMember(8)]public string actionScript { get; set; }
        /// <summary>
        /// The sound is a reference to a SoundData record here, while the animation types above
        /// hold a sound as a plain string name.
        /// </summary>
        [ProtoMember(9)]public GameDataReference<SoundData> playSound { get; set; }
        [ProtoMember(10)]public float soundVolume { get; set; }
        [ProtoMember(11)]public float duration { get; set; }
        [ProtoMember(12)]public float delay { get; set; }
        [ProtoMember(13)]public float pauseBetweenEffect { get; set; }
        [ProtoMember(14)]public bool displayVisualOnAllTargets { get; set; }
        [ProtoMember(15)]public List<SkillEffectAnimationElementData> elementsToSpawn { get; set; }
        [ProtoMember(16)]public BattleTargetDefinition targetDefinition { get; set; }
        [ProtoMember(17)]public int repeat { get; set; }
        [ProtoMember(18)]public BattleModificatorData modificator { get; set; }
    }
}
