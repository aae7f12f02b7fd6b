/*
 * Singleton DataManager giving every LegionData record, or one by ID.
 */
namespace TheWallData.Data
{
    public class LegionsDataManager : DataManager<LegionsDataManager, LegionData>
    {
    }
}
