/*
 * The values of TELVETOButtonModel.Overflow; Normal, listed first, is what an absent attribute
 * gives.
 */
namespace Framework.ValvaLin
{
    public enum TELVETOLabelOverflow
    {
        Normal,
        ShrinkContent,
        ClampContent,
        ResizeHeight
    }
}
