/*
 * Placement data for a world object: prefab name, initial position, rotation and scale, a
 * breakable flag and shake settings.
 */
using ProtoBuf;
using Framework.Data;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class  WorldObjectData
	{
		/// <summary>
		/// Not marked with ProtoMember, so it is never serialized and starts false on each new
		/// instance.
		/// </summary>
		public bool isFirstGround;
	
		[ProtoMember(1)]
		public string prefabName
		{
			get;
			set;
		}
		[ProtoMember(2)]
		public Vector3Data initPosition
		{
			get;
			set;
		}
		[ProtoMember(3)]
		public float scale
		{
			get;
			set;
		}
		[ProtoMember(4)]
		public Vector3Data initRotation
		{
			get;
			set;
		}
		[ProtoMember(5)]
		public bool isBreakable
		{
			get;
			set;
		}
		[ProtoMember(6)]
		public ShakeBehavior shakeBehavior
		{
			get;
			set;
		}
		[ProtoMember(7)]
		public float shakeScale
		{
			get;
			set;
		}
	}
}
