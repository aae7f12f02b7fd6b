/*
 * Protobuf game data holding only a list of currency range records.
 */
using SolvaRexData;
using ProtoBuf;
using System.Collections.Generic;

namespace GameScripts
{
	[ProtoContract()]
	public class CurrencyConversionRate : GameData
	{
		[ProtoMember(1)]
		public List<CurrencyRangeData> ranges {get;set;}
	}
}
