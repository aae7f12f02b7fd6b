/*
 * Model of an image element that can be saved both as XML attributes and as protobuf fields: a
 * texture uri, a UV rectangle within that texture and a pixel-perfect flag, on top of what the
 * container base holds.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using ProtoBuf;

//namespace
namespace Framework.ValvaLin
{
    [XmlType("Image")]
    [ProtoContract]
    [Serializable]
    public class TELVETOImageModel : TELVETOContainerModel
    {
        //Properties from form using get;set;
        //uri
        [XmlAttribute("uri")]
        [ProtoMember(1)]
        public string Uri { get; set; }

        //UVRectX
        [ProtoMember(2)]
        [XmlAttribute("UVRectX")]
        public float UVRectX { get; set; }

        //UVRectY
        [XmlAttribute("UVRectY")]
        [ProtoMember(3)]
        public float UVRectY { get; set; }

        //UVRectWidth
        [XmlAttribute("UVRectWidth")]
        [ProtoMember(4, IsRequired = true)]
        public float UVRectWidth { get; set; }

        //UVRectHeight
        [XmlAttribute("UVRectHeight")]
        [ProtoMember(5, IsRequired = true)]
        public float UVRectHeight { get; set; }

        //pixelPefect
        [ProtoMember(6)]
        [XmlAttribute("pixelPefect")]
        public bool PixelPefect { get; set; }

        //Constructor
        public TELVETOImageModel()
        {
            // The UV rectangle starts as the whole texture (origin 0,0, size 1 by 1); protobuf-net
            // leaves out fields equal to zero, and IsRequired on width and height makes sure a
            // stored 0 does not come back as this 1.
            UVRectWidth = 1.0f;
            UVRectHeight = 1.0f;
        }
    }
}
