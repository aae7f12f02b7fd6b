/*
 * An empty protobuf contract: it declares no members, so no fields.
 */
using ProtoBuf;

namespace Framework.Core
{
    [ProtoContract]
    public class ByteData
    {
    }
}
