using System;

namespace Framework.ValvaLin
{
	/// <summary>
	/// The point of its parent an element is placed from.
	/// </summary>
	[Flags]
	public enum AnchorBitfield
	{
		CENTER = 1
	}
}
