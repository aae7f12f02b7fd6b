using System;

namespace SolvaRexData
{
    /// <summary>
    /// Marks a member that holds the ID of a record of the given type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class ForeignKeyAttribute : Attribute
    {
        public Type DataType { get; private set; }

        public ForeignKeyAttribute(Type dataType)
        {
            DataType = dataType;
        }
    }
}
