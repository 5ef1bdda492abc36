using System;
using System.Collections.Generic;
using System.Reflection;

namespace Telerik.CodeWeaver.Api.Convert
{
    /// <summary>
    /// Writes a type as the profiler reads it: the names that a type is built from come before the
    /// name that builds on them. Dictionary&lt;string, List&lt;int&gt;&gt;&amp; gives "System.String
    /// System.Int32 System.Collections.Generic.List`1 System.Collections.Generic.Dictionary`2 &amp;".
    /// </summary>
    internal sealed class PostfixConverter
    {
        public readonly List<string> postfix = new List<string>();

        public void Infix2Postfix(Type type)
        {
            if (type.IsByRef || type.IsPointer || type.IsArray)
            {
                Infix2Postfix(type.GetElementType());
                postfix.Add(type.IsByRef ? "&" : type.IsPointer ? "*" : "[" + new string(',', type.GetArrayRank() - 1) + "]");
            }
            else if (type.IsGenericParameter)
            {
                // A type's parameters are written !^n and a method's @^n, as GetDelegateSignature
                // writes them.
                postfix.Add((type.DeclaringMethod == null ? "!^" : "@^") + type.GenericParameterPosition);
            }
            else if (type.IsGenericType)
            {
                foreach (var argument in type.GetGenericArguments())
                {
                    Infix2Postfix(argument);
                }
                postfix.Add(type.GetGenericTypeDefinition().FullName);
            }
            else
            {
                postfix.Add(type.FullName ?? type.Name);
            }
        }
    }
}

namespace Telerik.CodeWeaver.Api
{
    internal static class MethodAttributesExtensions
    {
        /// <summary>
        /// True when every bit of <paramref name="flag"/> is set.
        /// </summary>
        internal static bool HasAttribute(this MethodAttributes attributes, MethodAttributes flag)
        {
            return (attributes & flag) == flag;
        }
    }
}
