/*
 * Package kinds; None, the only value, is zero and the default.
 */
namespace Framework.AssetManagement.Patch
{
    public enum PackageType
    {
        None
    }
}
