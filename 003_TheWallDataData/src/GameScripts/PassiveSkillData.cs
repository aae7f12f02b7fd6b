/*
 * Protobuf record, not derived from GameData, that ties a skill reference to an application time,
 * a value interval and a list of team restrictions.
 */
using SolvaRexData;
using ProtoBuf;
using System.Collections.Generic;
using TheWallData.Data;
using UnityEngine;

namespace GameScripts {
    [ProtoContract()]
    public class PassiveSkillData {
		[ProtoMember(1)]
        public EffectApplicationTime applicationTime { get; set; }
        [ProtoMember(2)]
        public GameDataReference<SkillData> skillReference { get; set; }
		[ProtoMember(3)]
        public float valueInterval { get; set; }
		[ProtoMember(4)]
		public List<TeamRestrictionData> teamRestrictions {get; set; }
    }
}
