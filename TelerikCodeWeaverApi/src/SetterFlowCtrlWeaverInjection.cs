using System;
using System.Linq.Expressions;
using System.Reflection.Emit;
using System.ComponentModel;

namespace Telerik.CodeWeaver.Api
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class SetterFlowCtrlWeaverInjection<T, TValue> : Telerik.CodeWeaver.Api.WeaverInjectionBase
    {
        private Int32 methodDef;

        /// <summary>
        /// There is no reason for anyone outside the product to use this type (even though it is public).
        /// </summary>
        internal SetterFlowCtrlWeaverInjection(Int32 methodDef, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            // Zero is rejected, so a stored methodDef is never the default value.
            if (methodDef == default(Int32))
            {
                throw new ArgumentException("invalid parameter", "methodDef");
            }

            this.methodDef = methodDef;
            this.flowControl = flowControl;
        }

        /// <summary>
        /// There is no reason for anyone outside the product to use this type (even though it is public).
        /// </summary>
        public void Inject(ActionEx2<TValue> injectedAction)
        {
            // The prologue gets the value being set and the instance, and reports through the out
            // flag whether the original setter body is skipped.
            InjectPrologueAction<T, TValue> del = (TValue value, T t, out Boolean skipOldMethodBody) =>
                        {
                            // Only ExecuteAndStop skips the original body; every other flow
                            // setting lets the setter run after the injected action.
                            skipOldMethodBody = (this.flowControl == FlowControl.ExecuteAndStop);

                                // The injected action sees only the new value, not the instance.
                                injectedAction(value);
                        };

            // The prologue is bound to the method identified by methodDef.
            this.InjectDelegateInternal<T, InjectPrologueAction<T, TValue>>(del, this.methodDef);
        }
    }
}
