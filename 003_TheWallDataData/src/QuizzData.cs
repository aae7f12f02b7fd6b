/*
 * One quiz question with an interface reference, a duration and its answers; the answer list has
 * no initializer, so it is null on a new instance until assigned.
 */
using System.Collections.Generic;
using UnityEngine;

using ProtoBuf;
using SolvaRexData;
using TheWall;
using Framework.Data;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class  QuizzData
	{
		[ProtoMember(1)]
		public string question
		{
			get;
			set;
		}

		[ProtoMember(2)]
		public string interfaceReference
		{
			get;
			set;
		}
		
		[ProtoMember(3)]
		public TimeLength duration
		{
			get;
			set;
		}		
		
		[ProtoMember(4)]
		public List<QuizzAnswerData> answers
		{
			get;
			set;
		}

	}
}
