namespace TheWallData.Model
{
	/// <summary>
	/// A pop-up waiting to be shown, with the data it shows.
	/// </summary>
	public class PopUpModel
	{
		public object DataContext { get; set; }
	}
}
