namespace UnitCoreData
{
	/// <summary>
	/// A hero's record seen by its ID: TheWallData.Data.HeroData, which implements it.
	/// </summary>
	public interface HeroDefinition
	{
		string ID { get; }
	}
}
