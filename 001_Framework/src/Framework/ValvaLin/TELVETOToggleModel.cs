/*
 * A "Toggle" layout element, proto subtype 400 of TELVETOElementModel; built as a plain
 * TELVETOElement.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Framework.ValvaLin
{
    [XmlType("Toggle")]
    [ProtoContract]
    [Serializable]
    public class TELVETOToggleModel : TELVETOElementModel
    {
    }
}
