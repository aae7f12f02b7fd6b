/*
 * Keeps the player's active objectives as a saved collection and draws them in the objectives
 * menu. Progress is tracked through tutorial flags named "OBJ_" plus the objective ID.
 * PushObjective adds an objective unless that flag is set, in which case it pushes the objectives
 * it unlocks instead, and RemoveObjective sets the flag for non-periodic objectives.
 * CheckForNewObjective, run on data updates, pushes unlocked objectives that are neither finished
 * nor already listed. RefreshCurrentMenu redraws or rebinds the menu area, progress container and
 * progress bar registered with it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Framework.ValvaLin;
using UnityEngine;

using Framework.Collections;
using Framework.LogicManagement;
using Framework.SaveManagement;
using Newtonsoft.Json;
using TheWallData.Data;
using TheWall;
using TheWallData.Interface;

namespace TheWallData.Logic
{
	[Storage(
		Name = "ObjectiveManager",
		File = "ObjectiveManager.dat",
		SaveFrequency = SaveFrequency.Seconds,
		Frequency = 3.5f
	)]
	public class ObjectiveManager : SaveObject, IGameLogic
	{
		/// <summary>
		/// Number of cards drawn by the last DrawAllObjectiveOnScrollArea call; collected
		/// objectives are not counted.
		/// </summary>
		public int nbVisibleObjectives;
		/// <summary>
		/// Remembered so RefreshCurrentMenu can redraw the last menu, and excluded from JSON so the
		/// UI element is not saved.
		/// </summary>
		[JsonIgnore]
		public TELVETOScrollArea currentArea;
		protected TELVETOProgressBar objectivesProgressBar = null; 
		protected TELVETOContainer objectivesProgressContainer = null; 
		
		public ObjectiveManager ()
		{
			allObjectives = new ObservableCollection<TheWallData.Model.ObjectiveModel> ();
		}

		public ObservableCollection<TheWallData.Model.ObjectiveModel> allObjectives {
			get {
				// Read and written through the SaveObject property store under the key
				// allObjectives rather than held in a field.
				return GetProperty <ObservableCollection<TheWallData.Model.ObjectiveModel>> ("allObjectives");
			}
			set {
				SetProperty<ObservableCollection<TheWallData.Model.ObjectiveModel>> ("allObjectives", value);
			}
		}

		public static ObjectiveManager Instance {
			get {
				return GameLogicProvider.Instance.GetLogic <ObjectiveManager> ();
			}
		}


		public void OnDataUpdated ()
		{
			CheckForNewObjective ();
		}

        public bool IsObjectiveInCurrentList(string refID)
        {
            foreach (var objectiveModel in allObjectives)
            {
                if (objectiveModel.refID == refID)
                    return true;
            }

            return false;
        }

		public void CheckForNewObjective ()
		{

            foreach (var objectiveData in ObjectiveDataManager.Instance.GetData())
			{

				// Only objectives already finished can unlock others. For example, when OBJ_A is
				// finished and A unlocks B, B is pushed unless OBJ_B is finished or B is already
				// listed.
				if (TutorialManager.Instance.TutorialIsFinished("OBJ_"+objectiveData.ID))
				{
					if (objectiveData.objectivesToUnlock != null)
					{
						foreach (var unlockedObjectivesRef in objectiveData.objectivesToUnlock)
						{
							if (!TutorialManager.Instance.TutorialIsFinished("OBJ_" + unlockedObjectivesRef.RefID) && !IsObjectiveInCurrentList(unlockedObjectivesRef.RefID))
							{
								PushObjective(unlockedObjectivesRef.RefID);
							}
						}
					}
				}

			}
		}

		public override void Initialize ()
		{
			// A fresh instance only sets its storage name. A loaded one reinitializes each saved
			// model and drops those whose data is null, removing them after the loop because the
			// collection cannot change while it is enumerated.
			if (!FromSave)
			{
				Storage = "ObjectiveManager";
			}
			else
			{
				List<Model.ObjectiveModel> modelToErase = new List<TheWallData.Model.ObjectiveModel>();
				foreach (var objectifModel in allObjectives)
				{
					objectifModel.Initialize();
					if (objectifModel.data == null)
					{
                        modelToErase.Add(objectifModel);
                    }
				}
                foreach (var objModel in modelToErase)
                {
                    allObjectives.Remove(objModel);
                }
			}
		}

		public void ResetAllPeriodicObjectives()
		{
			// Walks backward because RemoveObjective shrinks the list and PushObjective appends at
			// the end, where the index has already passed. Periodic objectives are not flagged
			// finished on removal, so PushObjective adds each one back as a new model with a fresh
			// start value.
			for(int i = allObjectives.Count - 1; i >= 0; i--)
			{
				var objectifModel = allObjectives[i];

				if (objectifModel.data != null && objectifModel.data.type == ObjectiveType.PERIODIC)
				{
					RemoveObjective(objectifModel);
					PushObjective(objectifModel.data.ID);
				}
			}
		}

		public void CheckAllObjectiveStatus ()
		{

			foreach (var objectifModel in allObjectives)
			{
				objectifModel.GetPercentage ();
			}
		}

		public int GetNumberOfInterestingObjective ()
		{
			int toReturn = 0;
			foreach (var objectifModel in allObjectives)
			{
				// Counts objectives still marked new or at exactly full progress.
				if (objectifModel.isNew || objectifModel.GetPercentage () == 1)
				{
					toReturn ++;
				}
			}
			return toReturn;
		}

		public void PushObjective (string refID)
		{
			var objData = ObjectiveDataManager.Instance [refID];
			if (objData == null)
				return;
			
			// When all managers are loaded and this objective is already finished, its unlocks are
			// pushed recursively instead, so a chain of finished objectives leads to the first
			// unfinished ones.
			if ( MainScript.Instance.allManagerAreLoaded && TutorialManager.Instance.TutorialIsFinished ("OBJ_" + refID))
			{
				if (objData.objectivesToUnlock != null)
				{
					foreach (var obj in objData.objectivesToUnlock)
					{
						Instance.PushObjective (obj.RefID);
					}
				}

				return;
			}


			// An objective already in the list is never added twice.
			foreach (var objectifModel in allObjectives)
			{
				if (objectifModel.refID == refID)
				{
					return;
				}
			}
			var newObjModel = new TheWallData.Model.ObjectiveModel ();

            newObjModel.SetData(refID);

            newObjModel.isNew = true;
			newObjModel.InitStartValue ();
			allObjectives.Add (newObjModel);
		}

		public TheWallData.Model.ObjectiveModel GetDailyObjective ()
		{
			var modelsCompleted = new List<TheWallData.Model.ObjectiveModel> ();
			foreach (var objectifModel in allObjectives)
			{
				if (objectifModel.GetPercentage () >= 1)
				{
					modelsCompleted.Add (objectifModel);
				}
			}
			// Picks at random among completed objectives, or among all objectives when none is
			// completed, and returns null when there are none. Unity's integer Random.Range
			// excludes the upper bound, so the index stays in range.
			if (modelsCompleted.Count > 0)
			{
				modelsCompleted = modelsCompleted.OrderByDescending (o=>o.data.priority).ToList();
				return modelsCompleted [UnityEngine.Random.Range (0, modelsCompleted.Count)];
			}
			else if (allObjectives.Count > 0)
			{
				return allObjectives [UnityEngine.Random.Range (0, allObjectives.Count)];
			}
			return null;
		}


		public void RemoveObjective (TheWallData.Model.ObjectiveModel model)
		{
            // Non-periodic objectives get their finished flag so PushObjective never adds them
            // again; periodic ones can come back.
            if (model.data.type != ObjectiveType.PERIODIC)
            {
                TutorialManager.Instance.FinishTutorial("OBJ_" + model.data.ID);
            }

            allObjectives.Remove (model);
			// Pop-ups bound to the removed objective are dropped, scanning backward so removals do
			// not skip entries.
			for (int i = PopUpManager.Instance.allPopUp.Count - 1; i >= 0; i--)
			{
				TheWallData.Model.PopUpModel popUpModel = PopUpManager.Instance.allPopUp[i];
				if (popUpModel.DataContext == model)
				{
					PopUpManager.Instance.allPopUp.Remove (popUpModel);
				}
			}
		}

		/// <summary>
		/// this method is called to fill the passed TELVETOScrollArea with data from the currently stored ObjectiveModels
		/// </summary>
		public void DrawAllObjectiveOnScrollArea (TELVETOScrollArea area)
		{
			GameInterface.ClearContainer (area);
			currentArea = area;
			area.ContentOffsetY = 30;
			area.BorderYPadding = 30;
			int step = 0;
			List<TheWallData.Model.ObjectiveModel> objectivesToDisplay	= new List<Model.ObjectiveModel>();
			foreach (var objectifModel in allObjectives)
			{
				objectivesToDisplay.Add(objectifModel);
			}
			
			objectivesToDisplay = objectivesToDisplay.OrderByDescending (o=>o.data.priority).ToList();
			
			nbVisibleObjectives = 0;
			foreach (var objectifModel in objectivesToDisplay)
			{
				if (objectifModel.collected)
				{
					continue;
				}
				nbVisibleObjectives ++;
				TELVETOElement objectifElt;

				// The card template depends on the objective type; any type other than UNIQUE or
				// PERIODIC uses the plain ObjectiveCard.
				if (objectifModel.data.type == ObjectiveType.UNIQUE)
				{
					objectifElt = GameInterface.AddReferenceOnContainer ("UniqueObjectiveCard", area, area.RootWindow, false);
				}
				else if (objectifModel.data.type == ObjectiveType.PERIODIC)
				{
					objectifElt = GameInterface.AddReferenceOnContainer ("PeriodicObjectiveCard", area, area.RootWindow, false);
				}
				else
				{
					objectifElt = GameInterface.AddReferenceOnContainer ("ObjectiveCard", area, area.RootWindow, false);

				}
				if (objectifModel.data.rewardData != null)
				{
					GameInterface.DisplayRewardOnContainer (objectifModel.data.rewardData, objectifElt.FindChild ("RewardContainer", true) as TELVETOContainer, area, false);
				}
				// Objectives with a priority above 4 get a pulsing card.
				if ((objectifModel.data.priority > 4))
				{
					var highPrioCardRoot = objectifElt.FindChild ("Card", true) as TELVETOContainer;
					GameInterface.PusleToColor (highPrioCardRoot,1,200,200,0);
				}

				objectifElt.BindData (objectifModel);
				// Appending the running index keeps each card's Id distinct.
				objectifElt.Id += step;
				step ++;

				// Until the secondBoat tutorial is finished, only the first visible card is drawn.
				if (!TutorialManager.Instance.TutorialIsFinished ("secondBoat"))
				{
					break;
				}
			}

			area.Reorganize (TELVETOAnchorPoint.Top, new Vector2 (0, 20), false, true);
			step = 0;
			foreach (var elt in area.Content.Children)
			{
				// Cards pop in one after another, 0.2 seconds apart, so the third one starts at
				// 0.4 seconds.
				GameInterface.MakeElementPop (elt, 0.2f * step, 0);
				step ++;
			}
			
			// This counts all objectives, collected ones included, so scrolling is locked when
			// fewer than 4 exist.
			if (objectivesToDisplay.Count < 4)
			{
				area.ScrollingLock = true;
			}
		}


		public void RefreshCurrentMenu ()
		{
			if (currentArea != null)
			{
				DrawAllObjectiveOnScrollArea (currentArea);
			}
			if (objectivesProgressContainer != null)
			{
				// Each registered progress element is rebound with null, the same way as at
				// registration.
				objectivesProgressContainer.BindData (null);
				var buttonCollect = objectivesProgressContainer.FindChild ("ButtonCollect") as TELVETOButton;
				buttonCollect.BindData (null);
			}
			if (objectivesProgressBar != null)
			{
                objectivesProgressBar.BindData(null);
			}

			if (TELVETOWindowManager.Instance.IsOpen ("WelcomeBack"))
			{
				// The welcome back card gets a newly chosen random objective on each refresh.
				TELVETOContainer welcomeBackMenu = TELVETOWindowManager.Instance.GetOpenWindow ("WelcomeBack");
				var objectifModel = GetDailyObjective ();
				TELVETOElement cardRef = welcomeBackMenu.FindChild ("ObjectiveCardRef", true);
                cardRef.BindData(objectifModel);
			}
		}

		public int NumberOfUniqueObjectives ()
		{
			int result = 0;
			var refList = ObjectiveDataManager.Instance.GetData ();
			foreach (var data in refList)
			{
				if (data.type == ObjectiveType.UNIQUE)
				{
					result ++;
				}
			}
			return result;
		}
		
		public int NumberOfDailyObjectives ()
		{
			int result = 0;
			var refList = ObjectiveDataManager.Instance.GetData ();
			foreach (var data in refList)
			{
				if (data.type == ObjectiveType.PERIODIC)
				{
					result ++;
				}
			}
			return result;
		}

		/// <summary>
		/// Unlike the other counters, this one reads the current list rather than the objective
		/// definitions, so periodic objectives no longer in the list are not counted.
		/// </summary>
		public int NumberOfDailyObjectivesCompleted ()
		{
			int result = 0;

			foreach (var obj in allObjectives)
			{
				if (obj.data.type == ObjectiveType.PERIODIC && obj.collected)
				{
					result++;
				}
			}

			return result;
		}

		/// <summary>
		/// Counts unique definitions whose finished flag is set, the flag that RemoveObjective
		/// sets.
		/// </summary>
		public int NumberOfUniqueObjectivesCompleted ()
		{
			int result = 0;
			var refList = ObjectiveDataManager.Instance.GetData ();
			foreach (var data in refList)
			{
				if (data.type == ObjectiveType.UNIQUE && TutorialManager.Instance.TutorialIsFinished ("OBJ_" + data.ID))
				{
					result ++;
				}
			}
			return result;
		}

		/// <summary>
		/// Keeps the container so RefreshCurrentMenu can rebind it. The container must have a
		/// ButtonCollect child, which is bound along with it.
		/// </summary>
		public void RegisterObjectivesProgressContainer (TELVETOContainer container)
		{
			objectivesProgressContainer = container;
			objectivesProgressContainer.BindData (null);
			var buttonCollect = objectivesProgressContainer.FindChild ("ButtonCollect") as TELVETOButton;
			buttonCollect.BindData (null);
		}
		
		public void RegisterObjectivesProgressBar (TELVETOProgressBar bar)
		{
			objectivesProgressBar = bar;
            objectivesProgressBar.BindData(null);
		}

	}
}
