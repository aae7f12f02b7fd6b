/*
 * Values ProxyDataAttribute records; INHERITED is zero and the parameterless default.
 */
namespace Framework.Data
{
    public enum ProxyDataType
    {
        INHERITED,
        Disk,
        Clone
    }
}
