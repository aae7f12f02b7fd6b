/*
 * Protobuf record for a timed battle modifier: a skill effect with its delay and duration, a
 * description, and four script strings. It only holds values; nothing here runs the scripts.
 */
using SolvaRexData;
using ProtoBuf;
using TheWallData.Data;
using System;
using UnityEngine;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class BattleModificatorData
	{
		[ProtoMember(1)]
		public float duration {get;set;}
	
		[ProtoMember(2)]
		public float delay {get;set;}
	
		[ProtoMember(3)]
		public SkillEffectData effect {get;set;}
	
		[ProtoMember(4)]
		public String effectDescription {get;set;}
	
		[ProtoMember(5)]
		public string onStartScript {get;set;}

        [ProtoMember(6)]
        public string onEndScript { get; set; }

        [ProtoMember(7)]
		public string canExecuteSkillScript {get;set;}
	
		[ProtoMember(8)]
		public string effectScript {get;set;}
	}
}
