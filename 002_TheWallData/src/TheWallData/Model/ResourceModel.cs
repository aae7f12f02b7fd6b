using TheWallData.Data;

namespace TheWallData.Model
{
	/// <summary>
	/// A material the player holds: the GenericResource whose ID is Name.
	/// </summary>
	public class ResourceModel
	{
		public string Name;

		/// <summary>
		/// UNKNOWN when the game data has no resource of that ID.
		/// </summary>
		public GenericResourceType GetResourceType ()
		{
			GenericResource resource = GenericResourceDataManager.Instance [Name];
			return resource != null ? resource.type : GenericResourceType.UNKNOWN;
		}
	}
}
