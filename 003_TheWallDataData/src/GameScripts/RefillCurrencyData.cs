/*
 * Protobuf record giving one currency's refill rate and its gems conversion rate.
 */
using ProtoBuf;
using TheWallData.Data;

namespace GameScripts
{
	[ProtoContract()]
	public class RefillCurrencyData
	{
		[ProtoMember(1)]
		public Currencies currency {get;set;}
		
		[ProtoMember(2)]
		public float refillRate {get;set;}

		[ProtoMember(3)]
		public float gemsConversionRate {get;set;}
	}
}
