/*
 * Describes a UI element that holds an ordered list of child element models, so layouts nest into
 * a tree. The same class serializes two ways: protobuf-net, through the ProtoInclude tags, and
 * XML, as a "Container" element with a "Children" array. Both stored forms load through the
 * parameterless constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
using UnityEngine;

namespace Framework.ValvaLin
{
	/// <summary>
	/// Each ProtoInclude number tags a subclass on the wire, so changing an existing number stops
	/// data written with the old one from loading.
	/// </summary>
	[Serializable]
	[ProtoContract]
	[ProtoInclude(100, typeof (TELVETOButtonModel))]
	[ProtoInclude(200, typeof (TELVETOEditTextModel))]
	[ProtoInclude(300, typeof(TELVETOImageModel))]
	[ProtoInclude(400, typeof (TELVETOLabelModel))]
	[ProtoInclude(500, typeof (TELVETOProgressBarModel))]
	[ProtoInclude(600, typeof (TELVETOScrollAreaModel))]
	[ProtoInclude(700, typeof (TELVETOScrollBarModel))]
	[ProtoInclude(800, typeof (TELVETOSpriteModel))]
	[XmlType("Container")]
	public class TELVETOContainerModel : TELVETOElementModel
	{
		private List<TELVETOElementModel> children;

		/// <summary>
		/// When XML is read, the child's element name picks its concrete type, so a "Button" child
		/// is created as TELVETOButtonModel.
		/// </summary>
		[XmlArray("Children")]
		[XmlArrayItem(typeof(TELVETOProgressBarModel), ElementName = "ProgressBar")]
		[XmlArrayItem(typeof(TELVETOScrollAreaModel), ElementName = "ScrollArea")]
		[XmlArrayItem(typeof(TELVETOSkeletonModel), ElementName = "Skeleton")]
		[XmlArrayItem(typeof(TELVETOSpriteModel), ElementName = "Sprite")]
		[XmlArrayItem(typeof(TELVETOImageModel), ElementName = "Image")]
		[XmlArrayItem(typeof(TELVETOReferenceModel), ElementName = "Reference")]
		[XmlArrayItem(typeof(TELVETOElementModel), ElementName = "Element")]
		[XmlArrayItem(typeof(TELVETOContainerModel), ElementName = "Container")]
		[XmlArrayItem(typeof(TELVETOButtonModel), ElementName = "Button")]
		[XmlArrayItem(typeof(TELVETOLabelModel), ElementName = "Label")]
		[XmlArrayItem(typeof(TELVETOScrollBarModel), ElementName = "Scrollbar")]
		[XmlArrayItem(typeof(TELVETOToggleModel), ElementName = "Toggle")]
		[XmlArrayItem(typeof(TELVETOEditTextModel), ElementName = "EditText")]
		[ProtoMember(1)]
		public List<TELVETOElementModel> Children
		{
			get { return children; }
			// The setter keeps the list it is given without copying it, and null is accepted.
			set { children = value; }
		}

		public TELVETOContainerModel()
		{
			// Starting with an empty list lets callers add children without first checking for
			// null.
			Children = new List<TELVETOElementModel>();
		}
	}
}
