/*
 * One dialog step of a tutorial: its text, tips, a button label and button script, a list of
 * cinematic interface entries, script names for start and end, sound and music references, and two
 * music state strings.
 */
using System.Collections.Generic;
using SolvaRexData;
using Framework.Data;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class TutorialDialogData
    {
        [ProtoMember(1)]public string text { get; set; }
        [ProtoMember(2)]public string tips { get; set; }
        [ProtoMember(3)]public string buttonText { get; set; }
        [ProtoMember(4)]public string buttonScript { get; set; }
        [ProtoMember(5)]public List<CinematicInterfaceData> cinematicInterfaces { get; set; }
        [ProtoMember(6)]public string OnStartDialogScript { get; set; }
        [ProtoMember(7)]public string OnEndDialogScript { get; set; }
        [ProtoMember(8)]public GameDataReference<SoundData> playSound { get; set; }
        [ProtoMember(9)]public GameDataReference<SoundData> playMusic { get; set; }
        [ProtoMember(10)]public string musicState { get; set; }
        [ProtoMember(11)]public string musicStateGroup { get; set; }
    }
}
