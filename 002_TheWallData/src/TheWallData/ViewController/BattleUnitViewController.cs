using System.Collections.Generic;
using TheWallData.Data;
using UnityEngine;

namespace TheWallData.ViewController
{
    /// <summary>
    /// A unit on the battlefield: its definitions, its team and place on the grid, its skills and its
    /// battle values. The battle view draws it.
    /// </summary>
    public class BattleUnitViewController
    {
        public BattleViewController view;
        public BattleTeam selfTeam;
        public Vector2 gridPosition;
        public List<SkillData> skills = new List<SkillData>();
        public float currentHP;
        public float currentActionValue;

        public BattleUnitViewController(BattleViewController view)
        {
            this.view = view;
        }

        public virtual BattleDefinitionData battleDefinition { get; set; }

        public virtual ArmyUnitDefinitionData definition { get; set; }
    }
}
