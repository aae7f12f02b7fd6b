/*
 * A label element; the window manager copies its Text from the layout's text attribute.
 */
namespace Framework.ValvaLin
{
	public class TELVETOLabel : TELVETOContainer
	{
		public string Text { get; set; }
	}
}
