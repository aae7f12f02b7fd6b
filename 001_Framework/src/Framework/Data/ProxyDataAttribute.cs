/*
 * Tags a class, and only a class, with a ProxyDataType; used without an argument, it records
 * INHERITED.
 */
using System;

namespace Framework.Data
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ProxyDataAttribute : Attribute
    {
        public ProxyDataType Type { get; private set; }

        public ProxyDataAttribute() : this(ProxyDataType.INHERITED)
        {
        }

        public ProxyDataAttribute(ProxyDataType type)
        {
            Type = type;
        }
    }
}
