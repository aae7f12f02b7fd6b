/*
 * The values of TELVETOButtonModel.TextAlignment; TopLeft, listed first, is the default.
 */
namespace Framework.ValvaLin
{
    public enum TELVETOTextAlignment
    {
        TopLeft,
        Middle,
        BottomRight
    }
}
