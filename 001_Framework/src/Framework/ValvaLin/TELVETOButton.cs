namespace Framework.ValvaLin
{
	public class TELVETOButton : TELVETOContainer
	{
		/// <summary>
		/// Whether a press is taken.
		/// </summary>
		public bool Enabled { get; set; } = true;
	}
}
