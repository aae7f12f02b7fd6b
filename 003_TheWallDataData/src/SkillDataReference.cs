/*
 * A SkillData that also carries a skill ID string under field 1.
 */
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class SkillDataReference : SkillData
    {
        [ProtoMember(1)]public string skillID { get; set; }
    }
}
