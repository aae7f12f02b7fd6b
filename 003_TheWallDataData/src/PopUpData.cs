/*
 * Pop-up definition holding a script string and an integer priority that reads as 0 when absent.
 */
using ProtoBuf;
using SolvaRexData;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class  PopUpData : GameData
	{
		[ProtoMember(1)]
		public string popUpScript
		{
			get;
			set;
		}
		
		[ProtoMember(2)]
		public int priority
		{
			get;
			set;
		}
	}
}
