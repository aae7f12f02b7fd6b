namespace TheWallData.Data
{
	/// <summary>
	/// Coin purchase data used in the database. Not supposed to be instantiated in code.
	/// </summary>
	/// 
	[ProtoBuf.ProtoContract]
    public class CoinPackData : CurrencyPackData
    {
    }
}
