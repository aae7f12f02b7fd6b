/*
 * Declares only None, which is the value 0 and the default.
 */
namespace Framework.ValvaLin
{
    public enum TELVETOValidationType
    {
        None
    }
}
