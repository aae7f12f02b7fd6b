/*
 * Pairs a tech name with a float tech value for a research item.
 */
using ProtoBuf;
using SolvaRexData;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class  ResearchValueData
	{
		[ProtoMember(1)]
		public string techName
		{
			get;
			set;
		}

		[ProtoMember(2)]
		public float techValue
		{
			get;
			set;
		}
	}
}
