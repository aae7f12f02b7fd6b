/*
 * Singleton lookup of ObjectiveData by ID; an unknown refID gives null.
 */
namespace TheWallData.Data
{
    public class ObjectiveDataManager : DataManager<ObjectiveDataManager, ObjectiveData>
    {
    }
}
