/*
 * Model of a scroll bar, saved to XML and protobuf: the scroll indicator colour as a string and a
 * direction value.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using ProtoBuf;

//namespace
namespace Framework.ValvaLin
{
    /// <summary>
    /// The Direction property is written under the XML attribute name ScrollBarDirection.
    /// </summary>
    [XmlType("ScrollBar")]
    [ProtoContract]
    [Serializable]
    public class TELVETOScrollBarModel : TELVETOContainerModel
    {
        //Properties from form using get;set;
        //ScrollIndicatorColor
        [XmlAttribute("ScrollIndicatorColor")]
        [ProtoMember(1)]
        public string ScrollIndicatorColor { get; set; }

        //Direction
        [XmlAttribute("ScrollBarDirection")]
        [ProtoMember(2)]
        public TELVETOScrollBarDirection Direction { get; set; }
    }
}
