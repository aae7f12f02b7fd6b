/*
 * An empty protobuf contract: with no members, it serializes to no fields.
 */
using ProtoBuf;

namespace Framework.AssetManagement.Patch
{
    [ProtoContract]
    public class AssetIndex
    {
    }
}
