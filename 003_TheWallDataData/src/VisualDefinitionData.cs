/*
 * Visual setup holding a spine texture name, a volume, a scale, preview icon and atlas names,
 * optional JSON, switchable spine parts, a preview offset and scale, and references to required
 * additional packages.
 */
using System.Collections.Generic;


using SolvaRexData;
using ProtoBuf;
using Framework.Data;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class  VisualDefinitionData
	{
		[ProtoMember(1)]
		public string spineTextureName
		{
			get;
			set;
		}
		[ProtoMember(2)]
		public Vector3Data volume
		{
			get;
			set;
		}
		/// <summary>
		/// Float scale reads as 0 when absent from data, not 1; previewScale at tag 9 behaves the
		/// same way.
		/// </summary>
		[ProtoMember(3)]
		public float scale
		{
			get;
			set;
		}
		[ProtoMember(4)]
		public string previewIcon
		{
			get;
			set;
		}
		[ProtoMember(5)]
		public string previewIconAtlas
		{
			get;
			set;
		}
		[ProtoMember(6)]
		public string optionalJson
		{
			get;
			set;
		}
		[ProtoMember(7)]
		public List<SpineSwitchableData> switchables
		{
			get;
			set;
		}
		[ProtoMember(8)]
		public Vector3Data previewOffset
		{
			get;
			set;
		}
		[ProtoMember(9)]
		public float previewScale
		{
			get;
			set;
		}
		[ProtoMember(10)]
		public List<GameDataReference<AdditionalPackageData>> requiredAdditionnalData
		{
			get;
			set;
		}
	}
}
