/*
 * Protobuf contract for a projectile: its in-air and explosion prefabs by name, its flight values,
 * the skill effect it carries, and the scripts run when it starts moving and when it explodes.
 */
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class ProjectileData
    {
        [ProtoMember(1)]public string inAirPrefabName { get; set; }
        [ProtoMember(2)]public string explosionPrefabName { get; set; }
        [ProtoMember(3)]public float explosionDelay { get; set; }
        [ProtoMember(4)]public float speed { get; set; }
        [ProtoMember(5)]public float apexHeight { get; set; }
        [ProtoMember(6)]public SkillEffectData effectData { get; set; }
        [ProtoMember(7)]public string onStartToMoveScript { get; set; }
        [ProtoMember(8)]public string onExplosionScript { get; set; }
    }
}
