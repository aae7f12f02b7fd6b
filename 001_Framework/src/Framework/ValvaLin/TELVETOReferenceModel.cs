/*
 * Model that refers to another window by its string id, with a flag for whether it may resize; it
 * extends the plain element base, not the container base.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using ProtoBuf;

//namespace
namespace Framework.ValvaLin
{
    [XmlType("Reference")]
    [ProtoContract]
    [Serializable]
    public class TELVETOReferenceModel : TELVETOElementModel
    {
        //Properties from form using get;set;
        //windowid
        [XmlAttribute("windowid")]
        [ProtoMember(1)]
        public string WindowId { get; set; }

        //AllowResize
        [ProtoMember(2)]
        [XmlAttribute("AllowResize")]
        public bool AllowResize { get; set; }
    }
}
