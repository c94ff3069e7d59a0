using System;
using System.Runtime.Serialization;

namespace ProjectStructure
{
    /// <summary>
    /// what a project file may name: the model's own types, the generic lists and dictionaries
    /// they are kept in, strings, plain values and the .NET types of properties; any other type is refused
    /// </summary>
    public class ProjectBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type t = Type.GetType(typeName + ", " + assemblyName);
            if (t == null || !isAllowed(t))
            {
                throw new SerializationException("A project file cannot hold " + typeName);
            }
            return t;
        }

        private static bool isAllowed(Type t)
        {
            if (t.IsGenericType)
            {
                return t.Assembly == typeof(object).Assembly && t.Namespace == "System.Collections.Generic"
                    && Array.TrueForAll(t.GetGenericArguments(), isAllowed);
            }
            return t.Assembly == typeof(NewProject).Assembly || t.IsPrimitive || t == typeof(string)
                || t == typeof(decimal) || t == typeof(DateTime) || t.FullName == "System.UnitySerializationHolder";
        }
    }
}
