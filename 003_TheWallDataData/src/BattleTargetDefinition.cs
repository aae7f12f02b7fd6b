/*
 * Protobuf record for choosing battle targets: a side, a target group, a priority rule and a
 * count.
 */
using ProtoBuf;
using UnityEngine;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class BattleTargetDefinition
	{
		[ProtoMember(1)]
		public BattleSide battleSide {get;set;}
		
		[ProtoMember(2)]
		public BattleTarget battleTarget {get;set;}
		
		[ProtoMember(3)]
		public BattlePriorityTarget priorityTarget {get;set;}
		
		[ProtoMember(4)]
		public int targetAmount {get;set;}

        public override string ToString()
        {
			// For example, targetAmount 2 gives "x 2 P S from T", with P, S and T taken from each
			// field's own ToString.
			return string.Format("x {0} {1} {2} from {3}", targetAmount, priorityTarget, battleSide, battleTarget);
        }
    }
}
