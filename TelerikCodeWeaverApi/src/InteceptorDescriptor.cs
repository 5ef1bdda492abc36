using System;
using System.ComponentModel;

namespace Telerik.CodeWeaver.Api
{
    /// <summary>
    /// Put on a generated interceptor class: the method whose calls it intercepts.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class InteceptorDescriptor : Attribute
    {
        public InteceptorDescriptor(Type declaringType, int metadataToken)
        {
            this.DeclaringType = declaringType;
            this.MetadataToken = metadataToken;
        }

        public Type DeclaringType { get; private set; }

        public int MetadataToken { get; private set; }
    }
}
