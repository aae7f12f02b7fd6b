/*
 * Layout model of a button, read from the attributes of a "Button" XML element or from protobuf;
 * TELVETOWindowManager builds a TELVETOButton for it. Each property pairs an XML attribute name
 * with a proto field number. An absent attribute leaves its property at the default: null for
 * strings, 0 for numbers and the first member for enums.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Framework.ValvaLin
{
    /// <summary>
    /// Button element with its caption text. Proto fields 1-15 fix the binary layout.
    /// </summary>
    [XmlType("Button")]
    [ProtoContract]
    [Serializable]
    public class TELVETOButtonModel : TELVETOContainerModel
    {
        [XmlAttribute("text")]
        [ProtoMember(1)]
        public string Text { get; set; }

        [XmlAttribute("textColor")]
        [ProtoMember(2)]
        public string TextColor { get; set; }

        [XmlAttribute("fontPath")]
        [ProtoMember(3)]
        public string FontPath { get; set; }

        [XmlAttribute("textSize")]
        [ProtoMember(4)]
        public int TextSize { get; set; }

        /// <summary>
        /// XML gives it by member name, e.g. textAlignment="Middle"; when absent it is TopLeft.
        /// </summary>
        [XmlAttribute("textAlignment")]
        [ProtoMember(5)]
        public TELVETOTextAlignment TextAlignment { get; set; }

        /// <summary>
        /// When absent it is Normal, the first member of TELVETOLabelOverflow.
        /// </summary>
        [XmlAttribute("overflow")]
        [ProtoMember(6)]
        public TELVETOLabelOverflow Overflow { get; set; }

        [XmlAttribute("topGradientColor")]
        [ProtoMember(7)]
        public string TopGradientColor { get; set; }

        [XmlAttribute("bottomGradientColor")]
        [ProtoMember(8)]
        public string BottomGradientColor { get; set; }

        [XmlAttribute("strokeOrShadowColor")]
        [ProtoMember(9)]
        public string StrokeOrShadowColor { get; set; }

        /// <summary>
        /// When absent it is Normal, the first member of TELVETOLabelEffect.
        /// </summary>
        [XmlAttribute("effect")]
        [ProtoMember(10)]
        public TELVETOLabelEffect Effect { get; set; }

        [XmlAttribute("effectX")]
        [ProtoMember(11)]
        public int effectX { get; set; }

        [XmlAttribute("effectY")]
        [ProtoMember(12)]
        public int effectY { get; set; }

        [XmlAttribute("spaceX")]
        [ProtoMember(13)]
        public int SpaceX { get; set; }

        [XmlAttribute("spaceY")]
        [ProtoMember(14)]
        public int SpaceY { get; set; }

        [XmlAttribute("maxLine")]
        [ProtoMember(15)]
        public int MaxLine { get; set; }
    }
}
