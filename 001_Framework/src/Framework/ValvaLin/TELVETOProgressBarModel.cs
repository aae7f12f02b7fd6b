/*
 * Model of a progress bar, saved to XML and protobuf: a float fill value and a progression colour
 * kept as a string.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using ProtoBuf;

//namespace
namespace Framework.ValvaLin
{
    [XmlType("ProgressBar")]
    [ProtoContract]
    [Serializable]
    public class TELVETOProgressBarModel : TELVETOContainerModel
    {
        //Properties from form using get;set;
        //value
        [XmlAttribute("value")]
        [ProtoMember(1)]
        public float Value { get; set; }

        //progressionColor
        [XmlAttribute("progressionColor")]
        [ProtoMember(2)]
        public string ProgressionColor { get; set; }
    }
}
