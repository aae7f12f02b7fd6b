using System;
using Newtonsoft.Json;
using RalneTor;
using TheWallData.Data;
using TheWallData.Logic;

namespace TheWallData.Model
{
	/// <summary>
	/// One objective of the player, saved with ObjectiveManager by its refID; its data is looked up
	/// again from the game data.
	/// </summary>
	public class ObjectiveModel
	{
		public string refID;
		[JsonIgnore]
		public ObjectiveData data;
		public bool isNew;
		public bool collected;
		/// <summary>
		/// The value counted toward the data's targetValue when the objective came in.
		/// </summary>
		public float startValue;

		/// <summary>
		/// Looks the data up from refID; it stays null for an unknown one.
		/// </summary>
		public void Initialize ()
		{
			data = ObjectiveDataManager.Instance [refID];
		}

		public void SetData (string refID)
		{
			this.refID = refID;
			Initialize ();
		}

		/// <summary>
		/// The start value is what the data's GetInitValueScript gives, 0 without one.
		/// </summary>
		public void InitStartValue ()
		{
			startValue = string.IsNullOrEmpty (data.GetInitValueScript) ? 0 : RunScript (data.GetInitValueScript);
		}

		/// <summary>
		/// The progress from 0 to 1. With a GetPercentageScript, it gives the value counted now, and
		/// its rise since the start value is measured against targetValue; else an objective with a
		/// targetTutorialFinished is done once that tutorial is, and any other is not.
		/// </summary>
		public float GetPercentage ()
		{
			if (!string.IsNullOrEmpty (data.GetPercentageScript))
			{
				return Math.Max (0f, Math.Min (1f, (RunScript (data.GetPercentageScript) - startValue) / data.targetValue));
			}
			if (!string.IsNullOrEmpty (data.targetTutorialFinished) && TutorialManager.Instance.TutorialIsFinished (data.targetTutorialFinished))
			{
				return 1;
			}
			return 0;
		}

		/// <summary>
		/// Runs the script's runScript(ObjectiveModel model), which returns a number; 0 when it gives
		/// nothing or the script has no runScript.
		/// </summary>
		private float RunScript (string script)
		{
			FunctionDefinition function = new RalneTorProgram (script).GetFunction ("runScript");
			return function != null ? Convert.ToSingle (function.CallFunction (this)) : 0;
		}
	}
}
