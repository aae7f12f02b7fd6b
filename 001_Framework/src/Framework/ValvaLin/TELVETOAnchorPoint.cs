namespace Framework.ValvaLin
{
	/// <summary>
	/// The side a scroll area stacks its children from (TELVETOScrollArea.Reorganize).
	/// </summary>
	public enum TELVETOAnchorPoint
	{
		Top
	}
}
