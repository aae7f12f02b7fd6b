using System;
using System.Collections.Generic;

namespace Framework.Data
{
    /// <summary>
    /// Base of the data records whose members live in a property store under string keys: a value
    /// set under a key reads back under that key; a key never set reads as the type's default.
    /// </summary>
    public class ProxyWrapper
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public ProxyWrapper()
        {
        }

        public ProxyWrapper(Type[] types, object target)
        {
        }

        protected T GetProperty<T>(string key)
        {
            object value;
            if (properties.TryGetValue(key, out value) && value is T)
                return (T)value;
            return default(T);
        }

        protected void SetProperty<T>(string key, T value)
        {
            properties[key] = value;
        }
    }
}
