/*
 * Singleton DataManager giving GenericResource records by ID, as ResourceModel's Name.
 */
namespace TheWallData.Data
{
    public class GenericResourceDataManager : DataManager<GenericResourceDataManager, GenericResource>
    {
    }
}
