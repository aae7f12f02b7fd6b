/*
 * One visual element a skill effect spawns: a Spine animation or prefab, its parent, scale, delay
 * and sound, a list of animation steps, and a nested SkillEffectData. Because SkillEffectData in
 * turn lists elements of this type, effects and elements can nest as deep as the data goes.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class SkillEffectAnimationElementData
    {
        [ProtoMember(1)]public string spineTextureName { get; set; }
        [ProtoMember(2)]public string spineAnimation { get; set; }
        [ProtoMember(3)]public string prefab { get; set; }
        [ProtoMember(4)]public bool animationIsLooping { get; set; }
        [ProtoMember(5)]public string parent { get; set; }
        [ProtoMember(6)]public string playSound { get; set; }
        [ProtoMember(7)]public float soundVolume { get; set; }
        [ProtoMember(8)]public Vector3Data scale { get; set; }
        [ProtoMember(9)]public float delay { get; set; }
        [ProtoMember(10)]public SpecialObjectType specialObjectType { get; set; }
        [ProtoMember(11)]public List<SkillEffectAnimationData> animations { get; set; }
        [ProtoMember(12)]public SkillEffectData specialObjectEffect { get; set; }
    }
}
