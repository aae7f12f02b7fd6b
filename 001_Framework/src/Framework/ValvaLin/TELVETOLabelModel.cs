using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Framework.ValvaLin
{
    /// <summary>
    /// Text label element.
    /// </summary>
    [XmlType("Label")]
    [ProtoContract]
    [Serializable]
    public class TELVETOLabelModel : TELVETOContainerModel
    {
        //text
        [XmlAttribute("text")]
        [ProtoMember(1)]
        public string Text { get; set; }
    }
}
