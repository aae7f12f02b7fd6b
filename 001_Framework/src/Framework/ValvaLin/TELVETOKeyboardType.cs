/*
 * Holds one value, None, which an unset field of this type reads as.
 */
namespace Framework.ValvaLin
{
    public enum TELVETOKeyboardType
    {
        None
    }
}
