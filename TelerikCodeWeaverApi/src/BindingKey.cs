using System;
using System.Linq;

namespace Telerik.CodeWeaver.Api
{
    /// <summary>
    /// Names a woven method by its module, its metadata token and the AppDomain it was woven in,
    /// in the text form the profiler is given.
    /// </summary>
    internal sealed class BindingKey
    {
        private readonly Guid moduleVersionId;
        private readonly int metadataToken;
        private readonly long appDomainCookie;

        internal BindingKey(Guid moduleVersionId, int metadataToken, long appDomainCookie)
        {
            this.moduleVersionId = moduleVersionId;
            this.metadataToken = metadataToken;
            this.appDomainCookie = appDomainCookie;
        }

        public InjectionType InjectionType { get; set; }

        /// <summary>
        /// "{MVID}:token:cookie", the MVID in braces and upper case.
        /// </summary>
        public string ToShortString()
        {
            return string.Format("{0}:{1}:{2}", moduleVersionId.ToString("B").ToUpper(), metadataToken, appDomainCookie);
        }

        /// <summary>
        /// The short form followed by ':' and the injection type.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}:{1}", ToShortString(), InjectionType);
        }
    }

    /// <summary>
    /// The generic arguments a binding is closed over; two keys are equal when they hold the same
    /// types in the same order.
    /// </summary>
    internal sealed class SignatureKey : IEquatable<SignatureKey>
    {
        internal SignatureKey(Type[] parameterTypes)
        {
            this.ParameterTypes = parameterTypes;
        }

        public Type[] ParameterTypes { get; private set; }

        public bool Equals(SignatureKey other)
        {
            return other != null && ParameterTypes.SequenceEqual(other.ParameterTypes);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as SignatureKey);
        }

        public override int GetHashCode()
        {
            return new SignatureKeyCompararer().GetHashCode(this);
        }
    }
}
