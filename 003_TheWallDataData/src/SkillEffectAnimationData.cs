/*
 * One tweened step of a skill effect: a script, timing values, start and end vectors, an animation
 * type, an ease curve and an optional sound. EaseType comes from the HOTween tweening library;
 * ProtobufSerializer writes it under key 217.
 */
using Holoville.HOTween;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class SkillEffectAnimationData
    {
        [ProtoMember(1)]public string animationScript { get; set; }
        [ProtoMember(2)]public float duration { get; set; }
        [ProtoMember(3)]public float executeNextAnimationIn { get; set; }
        [ProtoMember(4)]public Vector3Data initVector { get; set; }
        [ProtoMember(5)]public Vector3Data endVector { get; set; }
        [ProtoMember(6)]public float customValue1 { get; set; }
        [ProtoMember(7)]public AnimationType animationType { get; set; }
        [ProtoMember(8)]public EaseType easeType { get; set; }
        [ProtoMember(9)]public string playSound { get; set; }
        [ProtoMember(10)]public float soundVolume { get; set; }
    }
}
