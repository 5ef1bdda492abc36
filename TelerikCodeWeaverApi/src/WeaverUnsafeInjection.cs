using System.ComponentModel;

namespace Telerik.CodeWeaver.Api
{
    /// <summary>
    /// Injects into the method of T with a given metadata token, for targets that no lambda can
    /// name directly.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class WeaverUnsafeInjection<T> : WeaverInjectionBase
    {
        private readonly int methodDef;

        internal WeaverUnsafeInjection(int methodDef, InjectionType injectionType)
            : base(injectionType)
        {
            this.methodDef = methodDef;
        }

        /// <summary>
        /// Injects the delegate, which must already have the shape of the injection type.
        /// </summary>
        public void InjectDelegate<TDelegate>(TDelegate targetDelegate)
        {
            this.InjectDelegateInternal<T, TDelegate>(targetDelegate, this.methodDef);
        }
    }
}
