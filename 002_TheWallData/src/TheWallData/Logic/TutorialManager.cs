/*
 * Records the tutorial keys the player has finished in a list kept by SaveObject under the Storage
 * settings; FinishTutorial adds a key and TutorialIsFinished looks it up.
 */
using System.Collections.Generic;
using Framework.LogicManagement;
using Framework.SaveManagement;

namespace TheWallData.Logic
{
	/// <summary>
	/// The tutorial keys the player has finished, kept across runs.
	/// </summary>
	[Storage(
		Name = "TutorialManager",
		File = "TutorialManager.dat",
		SaveFrequency = SaveFrequency.Seconds,
		Frequency = 3.5f
	)]
	public class TutorialManager : SaveObject, IGameLogic
	{
		public List<string> finishedTutorials = new List<string> ();

		public static TutorialManager Instance {
			get {
				return GameLogicProvider.Instance.GetLogic <TutorialManager> ();
			}
		}

		public void OnDataUpdated ()
		{
		}

		public bool TutorialIsFinished (string key)
		{
			return finishedTutorials.Contains (key);
		}

		public void FinishTutorial (string key)
		{
			// Each key is stored at most once, so finishing a tutorial again changes nothing.
			if (!finishedTutorials.Contains (key))
				finishedTutorials.Add (key);
		}
	}
}
