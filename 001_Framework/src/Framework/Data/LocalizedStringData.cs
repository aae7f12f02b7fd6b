/*
 * A GameData subtype marked as a protobuf contract that adds no members.
 */
using ProtoBuf;
using SolvaRexData;

namespace Framework.Data
{
    [ProtoContract]
    public class LocalizedStringData : GameData
    {
    }
}
