/*
 * Holds the pop-ups waiting to be shown in a list that starts empty; nothing here adds to it, and
 * both logic hooks do nothing.
 */
using System.Collections.Generic;
using Framework.LogicManagement;
using TheWallData.Model;

namespace TheWallData.Logic
{
	/// <summary>
	/// The pop-ups waiting to be shown.
	/// </summary>
	public class PopUpManager : IGameLogic
	{
		public IList<PopUpModel> allPopUp = new List<PopUpModel> ();

		public static PopUpManager Instance {
			get {
				return GameLogicProvider.Instance.GetLogic <PopUpManager> ();
			}
		}

		public void Initialize ()
		{
		}

		public void OnDataUpdated ()
		{
		}
	}
}
