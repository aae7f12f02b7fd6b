/*
 * Names four internal flow states; Run, listed first, is the zero default.
 */
namespace RalneTor
{
    internal enum FlowControl
    {
        Run,
        Break,
        Continue,
        Return
    }
}
