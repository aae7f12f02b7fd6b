/*
 * Singleton DataManager giving every HeroData record, or one by ID.
 */
namespace TheWallData.Data
{
    public class HeroesDataManager : DataManager<HeroesDataManager, HeroData>
    {
    }
}
