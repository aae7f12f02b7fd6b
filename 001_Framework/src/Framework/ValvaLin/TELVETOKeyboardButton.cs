/*
 * Its only member, None, is the value 0 and so the default.
 */
namespace Framework.ValvaLin
{
    public enum TELVETOKeyboardButton
    {
        None
    }
}
