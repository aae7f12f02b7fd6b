namespace TheWallUtility.FactoryUtility
{
    /// <summary>
    /// A pooled Spine skeleton object, handed to ISpinePoolCallback once it has loaded.
    /// </summary>
    public class SpineObject
    {
    }
}
