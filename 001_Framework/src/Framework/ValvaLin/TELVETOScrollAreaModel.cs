/*
 * Model of a scroll area, saved both as XML attributes and as protobuf fields. It holds softness
 * and content offset on each axis, the string ids of its horizontal and vertical scroll bars, and
 * flags for scroll movement, infinite scroll, turning off drag when the content fits, and an
 * optimisation option.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using ProtoBuf;

//namespace
namespace Framework.ValvaLin
{
    /// <summary>
    /// Protobuf tags 1 to 9 are assigned in order and UseOptimisation uses tag 50; the XML names
    /// offsetX and offsetY differ from ContentOffsetX and ContentOffsetY, so renaming a property
    /// does not change the saved format.
    /// </summary>
    [XmlType("ScrollArea")]
    [ProtoContract]
    [Serializable]
    public class TELVETOScrollAreaModel : TELVETOContainerModel
    {
        #region Properties
        //softnessX
        [ProtoMember(1)]
        [XmlAttribute("softnessX")]
        public float SoftnessX { get; set; }

        //softnessY
        [ProtoMember(2)]
        [XmlAttribute("softnessY")]
        public float SoftnessY { get; set; }

        //offsetX
        [XmlAttribute("offsetX")]
        [ProtoMember(3)]
        public float ContentOffsetX { get; set; }

        //offsetY
        [XmlAttribute("offsetY")]
        [ProtoMember(4)]
        public float ContentOffsetY { get; set; }

        //ScrollHorizontalId
        [ProtoMember(5)]
        [XmlAttribute("ScrollHorizontalId")]
        public string ScrollHorizontalId { get; set; }

        //ScrollVerticalId
        [ProtoMember(6)]
        [XmlAttribute("ScrollVerticalId")]
        public string ScrollVerticalId { get; set; }

        //ScrollMovement
        [XmlAttribute("ScrollMovement")]
        [ProtoMember(7)]
        public TELVETOScrollMovement ScrollMovement { get; set; }

        //InfiniteScroll
        [XmlAttribute("InfiniteScroll")]
        [ProtoMember(8)]
        public bool InfiniteScroll { get; set; }

        //DisableDragIfFits
        [ProtoMember(9)]
        [XmlAttribute("DisableDragIfFits")]
        public bool DisableDragIfFits { get; set; }


        //UseOptimization
        [XmlAttribute("UseOptimisation")]
        [ProtoMember(50)]
        public bool UseOptimisation { get; set; }
        #endregion
    }
}
