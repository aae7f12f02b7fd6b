namespace UnitCoreData
{
	/// <summary>
	/// A legion's record seen by its ID: TheWallData.Data.LegionData, which implements it.
	/// </summary>
	public interface LegionDefinition
	{
		string ID { get; }
	}
}
