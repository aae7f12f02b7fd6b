using System.Collections.Generic;
using Framework.LogicManagement;
using Framework.ValvaLin;

namespace TheWallData.Logic
{
	/// <summary>
	/// The game's course: the buttons that the auto mode presses by itself.
	/// </summary>
	public class GameManager : IGameLogic
	{
		/// <summary>
		/// The buttons registered for the auto mode, each with the delay before it is pressed and its
		/// priority over the others.
		/// </summary>
		public readonly Dictionary<TELVETOElement, (float delay, float priority)> autoButtons = new Dictionary<TELVETOElement, (float delay, float priority)> ();

		public static GameManager Instance {
			get {
				return GameLogicProvider.Instance.GetLogic <GameManager> ();
			}
		}

		public void Initialize ()
		{
		}

		public void OnDataUpdated ()
		{
		}

		/// <summary>
		/// Registers the button to be pressed by the auto mode; registering it again replaces its values.
		/// </summary>
		public void RegisterAutoButton (TELVETOElement button, float delay, float priority)
		{
			autoButtons [button] = (delay, priority);
		}
	}
}
