/*
 * The container the window manager builds from a progress bar layout model; it adds no members.
 */
namespace Framework.ValvaLin
{
	public class TELVETOProgressBar : TELVETOContainer
	{
	}
}
