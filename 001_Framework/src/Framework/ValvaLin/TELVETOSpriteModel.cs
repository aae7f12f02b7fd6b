/*
 * A "Sprite" layout element with no members of its own; the window manager builds it as a plain
 * TELVETOContainer.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Framework.ValvaLin
{
    [XmlType("Sprite")]
    [ProtoContract]
    [Serializable]
    public class TELVETOSpriteModel : TELVETOContainerModel
    {
    }
}
