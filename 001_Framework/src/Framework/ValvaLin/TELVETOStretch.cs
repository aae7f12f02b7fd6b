/*
 * Has one member, None, which is also the enum's default.
 */
namespace Framework.ValvaLin
{
    public enum TELVETOStretch
    {
        None
    }
}
