/*
 * Opens the mission team-selection window, caches its start button and two scroll areas, and fills
 * those scroll areas with team entries. ShowBattleTeams has to run first, because it sets the
 * cached window and controls that the LeftScroll and RightScroll getters and
 * DisplayPvPStartBattleButton rely on. CreateSpinWheelContent rebuilds one scroll area from a team
 * list, then appends instant-ship, required-ship, no-unit or empty placeholders depending on
 * player, tutorial and restriction state. SetBattleEnabled and MakeWheelScrollable then switch
 * interaction on these controls.
 */
using System;
using UnityEngine;

using Framework.Collections;

using TheWallData.Model;
using TheWallData.Interface;

using Framework.ValvaLin;

namespace TheWallData.Logic
{
    public class BattleInterfaceManager
    {
        /// <summary>
        /// Assigned only in ShowBattleTeams and null until then, so DisplayPvPStartBattleButton
        /// must be called after it.
        /// </summary>
        private TELVETOContainer _selectBattleTeamWindow;

        private TELVETOScrollArea _rightScroll;
        private TELVETOScrollArea _leftScroll;

        private TELVETOButton _startBattleButton;

        public BattleInterfaceManager()
        {
        }

        public TELVETOContainer BattleTeamWindow
        {
            get { return _selectBattleTeamWindow; }
        }

        public TELVETOScrollArea RightScroll
        {
            get { return _rightScroll; }
        }

        public TELVETOScrollArea LeftScroll
        {
            get { return _leftScroll; }
        }

        public void ShowBattleTeams(object item, TELVETOContainer windowToSwitch)
        {
            // With a window to replace, the selection window is switched in for it; otherwise the
            // selection window is opened on its own.
            if (windowToSwitch != null)
            {
                _selectBattleTeamWindow = TELVETOWindowManager.Instance.SwitchWindow("SelectBattleTeamForMission", windowToSwitch, true);
            }
            else
            {
                _selectBattleTeamWindow = TELVETOWindowManager.Instance.OpenWindow("SelectBattleTeamForMission");
            }

            if (item is PvpBattle)
            {
                // The tag is set before BindData runs, and only PvP battles get one.
                _selectBattleTeamWindow.Tag = "PvP";
            }
                
            _selectBattleTeamWindow.BindData(item);

            // The "as" casts yield null when a child is missing or of another type, so any of
            // these cached controls can be null.
            _startBattleButton = _selectBattleTeamWindow.FindChild("StartButton", true) as TELVETOButton;
            _leftScroll = _selectBattleTeamWindow.FindChild("ScrollAreaLeft", true) as TELVETOScrollArea;
            _rightScroll = _selectBattleTeamWindow.FindChild("ScrollAreaRight", true) as TELVETOScrollArea;

            // The reward button is bound to the same item as the window, and for a PvP battle it
            // is then hidden, with both button and window updated.
            TELVETOElement rewardButton = _selectBattleTeamWindow.FindChild("RewardButton", true) as TELVETOButton;
            if (rewardButton != null)
            {
                rewardButton.BindData(item);
                if (item is PvpBattle)
                {
                    rewardButton.Visible = false;
                    rewardButton.Update();
                    _selectBattleTeamWindow.Update();
                }
            }
        }

        public void SetBattleEnabled(bool canBattle)
        {
            // While the window is open, the start button is looked up again in the open instance.
            // Otherwise the reference cached by ShowBattleTeams is used, and a null one makes the
            // call do nothing.
            if (TELVETOWindowManager.Instance.IsOpen("SelectBattleTeamForMission"))
            {
                _startBattleButton = TELVETOWindowManager.Instance.GetOpenWindow("SelectBattleTeamForMission").FindChild("StartButton", true) as TELVETOButton;
            }

            if (_startBattleButton == null)
                return;

            // Auto-button registration happens only on the enabling path.
            if (canBattle)
                GameManager.Instance.RegisterAutoButton(_startBattleButton, 0f, 1f);

            // Enabled and Visible both follow canBattle, so a disabled start button is also
            // hidden.
            _startBattleButton.Enabled = canBattle;
            _startBattleButton.Visible = canBattle;
            _startBattleButton.Update();

            if (canBattle)
                GameInterface.ScaleToAttract(_startBattleButton);
            else
                GameInterface.StopScaleToAttract(_startBattleButton);
        }

        public void CreateSpinWheelContent(ObservableCollection<BattleTeamModel> list, int maxItem, TELVETOScrollArea container, bool isPlayer)
        {
            // Uses "TeamDetailsMiniEmpty" as the placeholder shown when there are no teams or a
            // restriction is active.
            CreateSpinWheelContent(list, maxItem, container, isPlayer, "TeamDetailsMiniEmpty");
        }

        public void CreateSpinWheelContent(ObservableCollection<BattleTeamModel> list, int maxItem, TELVETOScrollArea scroll, bool isPlayer, string emptyInterfaceReference)
        {
            GameInterface.ClearContainer(scroll);

            // The loop runs maxItem times but builds entries only for indexes inside the list.
            // With maxItem 5 and three teams, three entries are created and two slots stay empty.
            for (int i = 0; i < maxItem; i++)
            {
                TELVETOElement elem = null;
                if (i < list.Count)
                {                   
                    elem = GameInterface.AddReferenceOnContainer("TeamDetailsMini", scroll, scroll.RootWindow);
                    if (!isPlayer)
                    {
                        elem.Tag = "Opponent";
                        // Opponent entries before the current wave are marked dead. With
                        // waveInProgress 2, indexes 0 and 1 get "OpponentDead" and index 2 keeps
                        // "Opponent".
                        if (i < BattleManager.Instance.waveInProgress)
                        {
                            elem.Tag = "OpponentDead";
                        }
                    }

                    elem.BindData(list[i]);

                    // Only the first opponent entry has its Arrow child hidden.
                    if (!isPlayer && i == 0)
                    {
                        elem.FindChild("Arrow", true).Visible = false;
                        elem.Update();
                    }
                }

                if (elem != null)
                    elem.Id += i.ToString();
            }

            if (isPlayer)
            {
                // The instant-ship entry needs a top team, a finished first-battle tutorial and no
                // current restriction. With an empty list, its Button1 is also animated and
                // registered as the auto button.
                if (Player.Instance.GetTopTeam() != null && TutorialManager.Instance.TutorialIsFinished("firstBattleIsComplete") && BattleManager.Instance.currentRestriction == null)
                {
                    TELVETOElement InstantShip = GameInterface.AddReferenceOnContainer("TeamInstantShip", scroll, scroll.RootWindow);
                    if (list.Count == 0)
                    {
                        GameInterface.ScaleToAttract(InstantShip.FindChild("Button1", true));
                        GameManager.Instance.RegisterAutoButton(InstantShip.FindChild("Button1", true), 0f, 0f);

                    }
                }
                else
                {
                    // This branch handles a missing top team, an unfinished tutorial or an active
                    // restriction. The required-ship entry appears only with a restriction for
                    // which the player has a matching team.
                    if (BattleManager.Instance.currentRestriction != null && Player.Instance.GetRequiredTeam(BattleManager.Instance.currentRestriction) != null && TutorialManager.Instance.TutorialIsFinished("firstBattleIsComplete"))
                    {
                        TELVETOElement InstantShip = GameInterface.AddReferenceOnContainer("TeamRequiredShip", scroll, scroll.RootWindow);
                        if (list.Count == 0)
                        {
                            GameManager.Instance.RegisterAutoButton(InstantShip.FindChild("Button1", true), 0f, 0f);
                        }
                    }

                    // The no-unit entry is the reverse case: a restriction is active but the
                    // player has no matching team.
                    if (BattleManager.Instance.currentRestriction != null && Player.Instance.GetRequiredTeam(BattleManager.Instance.currentRestriction) == null && TutorialManager.Instance.TutorialIsFinished("firstBattleIsComplete"))
                    {
                        TELVETOElement noUnit = GameInterface.AddReferenceOnContainer("NoUnitInInventory", scroll, scroll.RootWindow);
                    }

                    if (list.Count == 0 || BattleManager.Instance.currentRestriction != null)
                    {
                        // The restriction panel is nested inside the empty placeholder, which is
                        // cast to a container for that purpose.
                        TELVETOElement elem = GameInterface.AddReferenceOnContainer(emptyInterfaceReference, scroll, scroll.RootWindow);
                        if (BattleManager.Instance.currentRestriction != null)
                        {
                            TELVETOElement restriction = GameInterface.AddReferenceOnContainer("MissionRestriction", elem as TELVETOContainer, scroll.RootWindow, true);
                            restriction.BindData(BattleManager.Instance.currentRestriction);
                        }
                    }
                }
            }

            // Layout runs once after every entry has been added, stacking them from the top.
            scroll.Reorganize(TELVETOAnchorPoint.Top, new Vector2(0, 0), false, true);
            scroll.Update();
        }

        public void DisplayPvPStartBattleButton()
        {
            // A zero death count shows the start bar, and any other count shows the continue bar.
            // Either bar is added to ButtonContainer and stretched to the window's width.
            if (BattleManager.Instance.numberOfDeath == 0)
            {
                TELVETOElement battleBar = GameInterface.AddReferenceOnContainer("SelectBattleTeamBottomBar", _selectBattleTeamWindow.FindChild("ButtonContainer", true) as TELVETOContainer, _selectBattleTeamWindow, true);
                battleBar.Width = _selectBattleTeamWindow.Width;
                battleBar.Update();
            }
            else
            {
                TELVETOElement battleBar = GameInterface.AddReferenceOnContainer("ContinueBattleTeamBottomBar", _selectBattleTeamWindow.FindChild("ButtonContainer", true) as TELVETOContainer, _selectBattleTeamWindow, true);
                battleBar.Width = _selectBattleTeamWindow.Width;
                battleBar.Update();
            }
        }

        public void MakeWheelScrollable(TELVETOScrollArea scroll, bool canScroll)
        {
            // Infinite scrolling is on exactly when paging and user interaction are off, so a
            // wheel that cannot be scrolled by hand still loops.
            scroll.InfiniteScroll = !canScroll;
            scroll.PagingEnabled = canScroll;
            scroll.UserInteractionEnabled = canScroll;
            scroll.Update();
        }
    }
}
