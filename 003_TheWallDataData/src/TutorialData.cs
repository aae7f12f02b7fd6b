/*
 * One tutorial as a GameData record: the hero who speaks and the side shown, two titles, an
 * ordered list of dialogs, an interface reference, a cinematic character, an opening behavior, a
 * lock flag and a script name tied to finishing it.
 */
using System.Collections.Generic;
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class TutorialData : GameData
    {
        [ProtoMember(1)]public GameDataReference<HeroData> heroSpeaking { get; set; }
        [ProtoMember(2)]public TutorialDisplaySide side { get; set; }
        [ProtoMember(3)]public string mainTitle { get; set; }
        [ProtoMember(4)]public string subTitle { get; set; }
        [ProtoMember(5)]public List<TutorialDialogData> dialogs { get; set; }
        [ProtoMember(6)]public string interfaceReference { get; set; }
        [ProtoMember(7)]public CinematicCharacterData character { get; set; }
        [ProtoMember(8)]public TutorialOpeningBehavior openingBehavior { get; set; }
        [ProtoMember(9)]public bool shallLock { get; set; }
        [ProtoMember(10)]public string onFinishTutorialScript { get; set; }
    }
}
