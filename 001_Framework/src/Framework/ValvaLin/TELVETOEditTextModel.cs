/*
 * An "EditText" layout element with no members of its own; the window manager builds it as a plain
 * TELVETOContainer.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Framework.ValvaLin
{
    [XmlType("EditText")]
    [ProtoContract]
    [Serializable]
    public class TELVETOEditTextModel : TELVETOContainerModel
    {
    }
}
