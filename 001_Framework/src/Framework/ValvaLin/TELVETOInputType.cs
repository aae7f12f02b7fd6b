/*
 * Declares a single value, None, which is also the enum's default.
 */
namespace Framework.ValvaLin
{
    public enum TELVETOInputType
    {
        None
    }
}
