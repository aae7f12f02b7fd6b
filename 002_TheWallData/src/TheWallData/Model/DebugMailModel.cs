using Newtonsoft.Json.Linq;

namespace TheWallData.Model
{
	/// <summary>
	/// A mail sent from the backend's debug tools; it doesn't expire.
	/// </summary>
	public class DebugMailModel : MailModel
	{
		public DebugMailModel (JObject payload) : base (payload)
		{
		}
	}
}
