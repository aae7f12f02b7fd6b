using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Framework.ValvaLin
{
    /// <summary>
    /// Root of the layout element models. The ProtoInclude tags name each direct subtype on the
    /// wire, so a number must never change or be reused.
    /// </summary>
    [Serializable]
    [ProtoContract]
    [ProtoInclude(100, typeof(TELVETOContainerModel))]
    [ProtoInclude(200, typeof(TELVETOReferenceModel))]
    [ProtoInclude(300, typeof(TELVETOSkeletonModel))]
    [ProtoInclude(400, typeof(TELVETOToggleModel))]
    [XmlType("Element")]
    public class TELVETOElementModel
    {
        //id
        [XmlAttribute("id")]
        [ProtoMember(1)]
        public string Id { get; set; }
    }
}
