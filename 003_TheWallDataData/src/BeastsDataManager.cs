/*
 * Singleton DataManager giving every BeastData record, or one by ID.
 */
namespace TheWallData.Data
{
    public class BeastsDataManager : DataManager<BeastsDataManager, BeastData>
    {
    }
}
