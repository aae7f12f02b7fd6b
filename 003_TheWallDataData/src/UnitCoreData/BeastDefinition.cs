namespace UnitCoreData
{
	/// <summary>
	/// A beast's record seen by its ID: TheWallData.Data.BeastData, which implements it.
	/// </summary>
	public interface BeastDefinition
	{
		string ID { get; }
	}
}
