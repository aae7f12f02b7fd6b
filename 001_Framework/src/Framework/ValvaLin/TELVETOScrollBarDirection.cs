/*
 * Declares just None, the value 0 and so the default.
 */
namespace Framework.ValvaLin
{
    public enum TELVETOScrollBarDirection
    {
        None
    }
}
