/*
 * Lists the ways a save can be reloaded; RetrieveSave is 0.
 */
namespace TheWallData.ViewController
{
    public enum ReloadSaveType
    {
        RetrieveSave,
        SupportRecover,
        UseUserSave,
        ForceDownloadAllPackages
    }
}
