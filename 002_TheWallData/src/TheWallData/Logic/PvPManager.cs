/*
 * Gives one PvpEventModel per category; all callers asking for the same category share it, and
 * CurrentEventModel is the model of "standard".
 */
using System.Collections.Generic;
using Framework.LogicManagement;
using TheWallData.Model;

namespace TheWallData.Logic
{
	/// <summary>
	/// The PvP events by category; the player takes part in the "standard" one.
	/// </summary>
	public class PvPManager : IGameLogic
	{
		private const string CurrentCategory = "standard";

		private readonly Dictionary<string, PvpEventModel> eventModels = new Dictionary<string, PvpEventModel> ();

		public static PvPManager Instance {
			get {
				return GameLogicProvider.Instance.GetLogic <PvPManager> ();
			}
		}

		public PvpEventModel CurrentEventModel {
			get { return GetEventModelForCategory (CurrentCategory); }
		}

		public void Initialize ()
		{
		}

		public void OnDataUpdated ()
		{
		}

		public PvpEventModel GetEventModelForCategory (string category)
		{
			PvpEventModel eventModel;
			// A category seen for the first time gets a new empty model, stored so that later
			// calls return that same object.
			if (!eventModels.TryGetValue (category, out eventModel))
			{
				eventModel = new PvpEventModel ();
				eventModels [category] = eventModel;
			}
			return eventModel;
		}
	}
}
