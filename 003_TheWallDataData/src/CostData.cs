/*
 * Describes a price as a proxy-wrapped record. Each property keeps its value in the base
 * ProxyWrapper under a string key through GetProperty and SetProperty, while protobuf tags drive
 * serialization.
 */
using System;

namespace TheWallData.Data
{
	[Framework.Data.ProxyData(Framework.Data.ProxyDataType.INHERITED)]
	[ProtoBuf.ProtoContract]
	public class CostData : Framework.Data.ProxyWrapper
	{
		public CostData() : base(Type.EmptyTypes, null)
		{
		}

		[ProtoBuf.ProtoMember(1)]
		public Currencies currency
		{
			// Each getter's key must match its setter's key exactly, including case, and the keys
			// here mix styles such as "Currency" and "bundleID".
			get { return GetProperty<Currencies>("Currency"); }
			set { SetProperty("Currency", value); }
		}

		[ProtoBuf.ProtoMember(2)]
		public int amount
		{
			get { return GetProperty<int>("Amount"); }
			set { SetProperty("Amount", value); }
		}

		/// <summary>
		/// Contains which part of the cost you ended up paying with real currency.
		/// </summary>
		[ProtoBuf.ProtoMember(3)]
		public int paid
		{
			get { return GetProperty<int>("Paid"); }
			set { SetProperty("Paid", value); }
		}

		/// <summary>
		/// Tag 5 is declared before tag 4. protobuf-net matches members by tag number, not by
		/// declaration order, so renumbering breaks stored data.
		/// </summary>
		[ProtoBuf.ProtoMember(5)] public string bundleID {
			get { return GetProperty<string>("bundleID"); }
			set { SetProperty("bundleID", value);}
		}
			

		[ProtoBuf.ProtoMember(4)]
		public SolvaRexData.GameDataReference<GenericResource> genericResource
		{
			get { return GetProperty<SolvaRexData.GameDataReference<GenericResource>>("GenericResource"); }
			set { SetProperty("GenericResource", value); }
		}

		[ProtoBuf.ProtoMember(6)]
		public string trackingEventID {
			get { return GetProperty<string>("trackingEventID"); }
			set { SetProperty("trackingEventID", value);}
		}
		
		
	}
}
