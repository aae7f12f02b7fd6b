/*
 * A unit's sounds: hurt and dead as plain names, and hurt, attack and roar as references to
 * SoundData records, so the hurt sound has both forms side by side.
 */
using SolvaRexData;
using Framework.Data;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class SoundDefinitionData
    {
        [ProtoMember(1)]public string hurtSound { get; set; }
        [ProtoMember(2)]public string deadSound { get; set; }
        [ProtoMember(3)]public GameDataReference<SoundData> hurt { get; set; }
        [ProtoMember(4)]public GameDataReference<SoundData> attack { get; set; }
        [ProtoMember(5)]public GameDataReference<SoundData> roar { get; set; }
    }
}
