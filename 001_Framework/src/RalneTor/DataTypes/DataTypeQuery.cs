/*
 * Carries a type, static and affectation flags, a function name and ordered name-to-type parameter
 * pairs.
 */
using System;
using System.Collections.Generic;

namespace RalneTor.DataTypes
{
    public struct DataTypeQuery
    {
        public Type type;
        public bool isStatic;
        public bool isAffectation;
        public string function;
        public List<KeyValuePair<string,Type>> parameters;
    }
}
