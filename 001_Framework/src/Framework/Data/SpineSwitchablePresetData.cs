/*
 * A protobuf contract that declares no members, so it carries no fields.
 */
using ProtoBuf;

namespace Framework.Data
{
    [ProtoContract]
    public class SpineSwitchablePresetData
    {
    }
}
