/*
 * Protobuf record for one animation step: its type, a float duration, and start and end vectors
 * stored as Vector3Data.
 */
using UnityEngine;

namespace TheWallData.Data {
	[ProtoBuf.ProtoContract]
	public class GameAnimationData {
		
		[ProtoBuf.ProtoMember(1)]
		public GameAnimationType animationType { get; set; }
		[ProtoBuf.ProtoMember(2)]
		public float duration { get; set; }
		[ProtoBuf.ProtoMember(3)]
		public Vector3Data initVector { get; set; }
		[ProtoBuf.ProtoMember(4)]
		public Vector3Data endVector { get; set; }
		
		
	}

}
