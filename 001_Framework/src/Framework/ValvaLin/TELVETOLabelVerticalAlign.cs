/*
 * One member only, None, which is also the default value.
 */
namespace Framework.ValvaLin
{
    public enum TELVETOLabelVerticalAlign
    {
        None
    }
}
