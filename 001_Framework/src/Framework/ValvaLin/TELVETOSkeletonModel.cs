/*
 * Model of a skeleton animation element, saved to XML and protobuf: texture, atlas and skeleton
 * JSON paths, the name of the animation to play, a loop flag and a scale.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using ProtoBuf;

//namespace
namespace Framework.ValvaLin
{
    /// <summary>
    /// No constructor sets defaults here, so when data lacks them, Scale starts at 0 and Loop at
    /// false; the XML names skeletonJsonPath and animation map to JsonPath and AnimationName.
    /// </summary>
    [XmlType("Skeleton")]
    [ProtoContract]
    [Serializable]
    public class TELVETOSkeletonModel : TELVETOElementModel
    {
        //Properties from form using get;set;
        //loop
        [XmlAttribute("loop")]
        [ProtoMember(1)]
        public bool Loop { get; set; }

        //texturePath
        [XmlAttribute("texturePath")]
        [ProtoMember(2)]
        public string TexturePath { get; set; }

        //atlasPath
        [ProtoMember(3)]
        [XmlAttribute("atlasPath")]
        public string AtlasPath { get; set; }

        //skeletonJsonPath
        [ProtoMember(4)]
        [XmlAttribute("skeletonJsonPath")]
        public string JsonPath { get; set; }

        //animation
        [ProtoMember(5)]
        [XmlAttribute("animation")]
        public string AnimationName { get; set; }

        //scale
        [ProtoMember(6)]
        [XmlAttribute("scale")]
        public float Scale { get; set; }
    }
}
