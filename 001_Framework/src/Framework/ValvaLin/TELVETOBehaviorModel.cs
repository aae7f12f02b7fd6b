using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Framework.ValvaLin
{
    /// <summary>
    /// Names a behaviour attached to a layout element.
    /// </summary>
    [XmlType("Behavior")]
    [ProtoContract]
    [Serializable]
    public class TELVETOBehaviorModel
    {
        //type
        [XmlAttribute("type")]
        [ProtoMember(1)]
        public string Type { get; set; }
    }
}
