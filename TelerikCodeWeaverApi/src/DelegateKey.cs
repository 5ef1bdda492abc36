/*
 * Pairs a target method with an injection type; two keys are equal only when both match, and
 * Equals dereferences other and TargetMethod, so a null in either throws.
 */
namespace Telerik.CodeWeaver.Api
{
    using System;
    using System.Reflection;

    internal sealed class DelegateKey : IEquatable<DelegateKey>
    {
        internal DelegateKey(MethodInfo targetMethod, InjectionType injectionType)
        {
            this.TargetMethod = targetMethod;
            this.InjectionType = injectionType;
        }

        public MethodInfo TargetMethod { get; private set; }
        public InjectionType InjectionType { get; private set; }

        public bool Equals(DelegateKey other)
        {
            return this.TargetMethod.Equals(other.TargetMethod) &&
                this.InjectionType.Equals(other.InjectionType);
        }
    }
}
