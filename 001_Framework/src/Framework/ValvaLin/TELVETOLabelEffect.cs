/*
 * The values of TELVETOButtonModel.Effect; Normal, listed first, is the default.
 */
namespace Framework.ValvaLin
{
    public enum TELVETOLabelEffect
    {
        Normal,
        Outline,
        Shadow
    }
}
