using System;
using System.Collections;
using System.Globalization;
using Framework.Core;
using Framework.ValvaLin;
using TheWallData.Data;
using TheWallData.Logic;
using TheWallData.Model;
using UnityEngine;

namespace TheWallData.Interface
{
	/// <summary>
	/// The UI helpers of the game's screens. The effects the engine animates (attract, pop, pulse)
	/// only set the element's state, its scale or colour; nothing is drawn.
	/// </summary>
	public class GameInterface
	{
		private const float AttractScale = 1.1f;
		private const string ActiveTab = "Active";

		private static GameInterface instance;

		public static GameInterface Instance
		{
			get
			{
				if (instance == null)
					instance = new GameInterface();
				return instance;
			}
		}

		/// <summary>
		/// The dimmed backdrop behind a gacha opening is the engine's drawing: nothing to hide here.
		/// </summary>
		public void HideSpecialBackground()
		{
		}

		/// <summary>
		/// Builds the layout referenceId into the container and returns its root, whose Id is
		/// referenceId and whose window is rootWindow; allowResize gives it the container's width.
		/// </summary>
		public static TELVETOElement AddReferenceOnContainer(string referenceId, TELVETOContainer container, TELVETOContainer rootWindow, bool allowResize = false)
		{
			return TELVETOWindowManager.Instance.Insert(referenceId, container, rootWindow, allowResize);
		}

		/// <summary>
		/// Removes the elements added to the container (to a scroll area's content).
		/// </summary>
		public static void ClearContainer(TELVETOContainer container)
		{
			container.Items.Children.Clear();
		}

		/// <summary>
		/// Sets the text of the label labelId found in root at any depth.
		/// </summary>
		public static void ChangeLabelString(string labelId, TELVETOContainer root, string text)
		{
			((TELVETOLabel)root.FindChild(labelId, true)).Text = text;
		}

		/// <summary>
		/// Closes the window once delay seconds of frames have passed.
		/// </summary>
		public static void ScheduleClose(TELVETOContainer window, float delay)
		{
			Loom.Current.StartCoroutine(After(delay, window.Close));
		}

		/// <summary>
		/// The number with its thousands grouped: 1234567 gives "1,234,567".
		/// </summary>
		public static string FormatBigNumber(int number)
		{
			return number.ToString("N0", CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The tab takes the "Active" tag from the sibling tab that had it.
		/// </summary>
		public static void ActivateTab(TELVETOElement tab)
		{
			foreach (TELVETOElement sibling in tab.Parent.Children)
			{
				if (sibling.Tag == ActiveTab)
					sibling.Tag = null;
			}
			tab.Tag = ActiveTab;
		}

		/// <summary>
		/// The element is shown enlarged, to draw the eye, until StopScaleToAttract.
		/// </summary>
		public static void ScaleToAttract(TELVETOElement element)
		{
			element.UIGameObject.transform.localScale = new Vector3(AttractScale, AttractScale, AttractScale);
		}

		public static void StopScaleToAttract(TELVETOElement element)
		{
			element.UIGameObject.transform.localScale = Vector3.one;
		}

		/// <summary>
		/// The element shrinks to startScale and pops back to its size after delay seconds.
		/// </summary>
		public static void MakeElementPop(TELVETOElement element, float delay, float startScale)
		{
			Transform transform = element.UIGameObject.transform;
			transform.localScale = new Vector3(startScale, startScale, startScale);
			Loom.Current.StartCoroutine(After(delay, () => transform.localScale = Vector3.one));
		}

		/// <summary>
		/// The element is tinted with the colour (r, g, b from 0 to 255) it pulses to each period.
		/// </summary>
		public static void PusleToColor(TELVETOContainer element, float period, int r, int g, int b)
		{
			element.Color = r.ToString("X2") + g.ToString("X2") + b.ToString("X2");
		}

		/// <summary>
		/// The pow bar is stretched by the synergy bonus: 0.2 makes it 1.2 times as wide.
		/// </summary>
		public static void CustomizePowBarForSynergy(TELVETOContainer bar, float synergy)
		{
			bar.UIGameObject.transform.localScale = new Vector3(1 + synergy, 1, 1);
		}

		/// <summary>
		/// The container shows the reward: it is bound to it, and the engine draws it inside the
		/// scroll area that holds the container, animated or not.
		/// </summary>
		public static void DisplayRewardOnContainer(RewardData reward, TELVETOContainer container, TELVETOScrollArea area, bool animated)
		{
			container.BindData(reward);
		}

		/// <summary>
		/// Fills the area with the player's teams that are ready to sail, each a TeamDetailsMini.
		/// </summary>
		public static void DrawAllStockedShip(TELVETOScrollArea area)
		{
			ScrollElementInfo info = new ScrollElementInfo();
			info.AddTemplate(typeof(BattleTeamModel), "TeamDetailsMini");
			area.BindData(Player.Instance.model.data.allReadyBattleTeam, info);
		}

		internal static IEnumerator After(float delay, Action action)
		{
			float end = Time.time + delay;
			while (Time.time < end)
				yield return null;
			action();
		}
	}
}
