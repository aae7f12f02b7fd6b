/*
 * Game data grouping quizzes into a pool, referenced from missions through quizzPoolRef.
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
	public class  QuizzPoolData : GameData
	{	
		
		[ProtoMember(1)]
		public List<QuizzData> allQuizz
		{
			get;
			set;
		}
		
	}
}
