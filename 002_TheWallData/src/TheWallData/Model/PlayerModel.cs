namespace TheWallData.Model
{
	public class PlayerModel
	{
		public PlayerData data;
	}
}
