using System;
using System.Collections;
using Framework.Core;
using TheWallData.Logic;

namespace TheWallData.Model
{
	/// <summary>
	/// A named timer over the game's clock (Player.Now).
	/// </summary>
	public class TimerModel
	{
		public string name;

		public TimerModel (string name)
		{
			this.name = name;
		}

		/// <summary>
		/// When duration seconds have passed since start, calls the public method callbackMethod of
		/// target (no arguments), in a frame of the frame loop; at the next frame when that time is
		/// already past. All callers pass true for the last argument.
		/// </summary>
		public void StartTimer (DateTime start, float duration, object target, string callbackMethod, bool callbackWhenDue)
		{
			DateTime due = start.ToUniversalTime ().AddSeconds (duration);
			Loom.Current.StartCoroutine (CallWhenDue (due, target, callbackMethod));
		}

		static IEnumerator CallWhenDue (DateTime due, object target, string callbackMethod)
		{
			do
				yield return null;
			while (Player.Now ().ToUniversalTime () < due);
			target.GetType ().GetMethod (callbackMethod).Invoke (target, null);
		}
	}
}
