/*
 * Adapts a BattleSupportModel into a battle unit: battle and unit definitions read and write
 * straight through to the model's data, while HP, action value and skills are copied from the
 * model once, at construction.
 */
using UnityEngine;
using TheWallData.Data;
using TheWallData.ViewController;

namespace TheWallData.Model
{
    public class BattleSupport : BattleUnitViewController
    {
        public BattleSupportModel model;
        public BattleSupport(BattleSupportModel _model,BattleTeam team,BattleViewController view) : base(view)
        {
            this.model = _model;
            this.selfTeam = team;
            // Must follow the model assignment, because InitData reads the model.
            this.InitData();
            gridPosition = new Vector2(0, 0);
        }

        public override BattleDefinitionData battleDefinition
        {
            get{ return this.model.data.battleDefinition;}
            set{ this.model.data.battleDefinition = value;}
        }

        public override ArmyUnitDefinitionData definition
        {
            get{ return this.model.data.definition;}
            // The as cast stores null when the value is not a BeastDefinitionData.
            set{ this.model.data.definition = value as BeastDefinitionData; }
        }
        
        public void InitData()
        {
            // Skills stay unset when the data names no skill.
            if (model.data.skill != null)
            {
                skills = SolvaRexData.GameDataBroker.Instance.ResolveGameDataReference<SkillData>(model.data.skill);
            }
            currentHP = model.GetCurrentHPValue();
            currentActionValue = model.GetCurrentActionValue();
        }
    }
}
