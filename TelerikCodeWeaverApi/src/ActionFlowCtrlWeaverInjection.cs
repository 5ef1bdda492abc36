using System;
using System.ComponentModel;
using System.Linq.Expressions;


namespace Telerik.CodeWeaver.Api
{
    /// <summary>
    /// <inheritdoc cref="ActionFlowCtrlWeaverInjection{T,T1,T2,T3,T4,T5,T6,T7,T8,T9}"/>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionFlowCtrlWeaverInjection<T> : WeaverInjectionBase
    {
        /// <summary>
        /// The flow-control choice is stored here. Inject reads it when the woven code runs, not
        /// when Inject is called.
        /// </summary>
        internal ActionFlowCtrlWeaverInjection(Expression<InputInjectAction<T>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        /// <summary>
        /// This overload stores a parameterless expression with no declaring-type instance. The
        /// prologue built in Inject still takes T, because the woven call site always supplies it.
        /// </summary>
        internal ActionFlowCtrlWeaverInjection(Expression<ActionEx2> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        /// <summary>
        /// Injects the predefined weaving behavior into the target.
        /// </summary>
        /// <param name="injectedAction">
        /// Use the following approach for defining the <paramref name="injectedAction"/> argument:
        /// <code>
        /// .WeaveAction(() =>
        /// {
        ///     // call here
        /// });
        /// </code>
        /// </param>
        /// <remarks>
        /// The <see cref="ActionEx2"/> type does not return anything or accept any arguments. Use the Lambda Expression syntax to define an anonymous method as an argument of the <paramref name="injectedAction"/>. The anonymous method accepts no arguments and must only return <c>void</c>.
        /// </remarks>
        public void Inject(ActionEx2 injectedAction)
        {
            // The user action is wrapped in a prologue delegate. That delegate takes the
            // declaring-type instance and reports through its out flag whether the original body
            // should run. The instance is accepted but never passed to the user action.
            InjectPrologueAction<T> injectDel = (T t, out bool skipOldMethodBody) =>
            {
                // The out flag is assigned before the user action runs, as C# requires before any
                // normal return. Only ExecuteAndStop skips the original body; every other
                // FlowControl value lets it run.
                skipOldMethodBody = this.flowControl == FlowControl.ExecuteAndStop;

                injectedAction();
            };

            // The wrapper's delegate type, not the user's ActionEx2, is what gets registered. The
            // woven code must therefore call it with the prologue signature.
            this.InjectDelegateInternal<T, InjectPrologueAction<T>>(injectDel);
        }
    }

    /// <summary>
    /// <inheritdoc cref="ActionFlowCtrlWeaverInjection{T,T1,T2,T3,T4,T5,T6,T7,T8,T9}"/>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionFlowCtrlWeaverInjection<T, T1> : WeaverInjectionBase
    {
        /// <summary>
        /// Same as the parameterless variant, with one target argument of type T1.
        /// </summary>
        internal ActionFlowCtrlWeaverInjection(Expression<InputInjectAction<T, T1>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        internal ActionFlowCtrlWeaverInjection(Expression<ActionEx2<T1>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        /// <summary>
        /// Injects the predefined weaving behavior into the target.
        /// </summary>
        /// <param name="injectedAction">
        /// Use the following approach for defining the <paramref name="injectedAction"/> argument:
        /// <code>
        /// .WeaveAction((t1) =>
        /// {
        ///     // call here
        /// });
        /// </code>
        /// </param>
        /// <remarks>
        /// The <see cref="ActionEx2{T1}"/> type does not return anything and accepts an argument. Use the Lambda Expression syntax to define an anonymous method as an argument of the <paramref name="injectedAction"/>. The anonymous method must only return <c>void</c>.
        /// </remarks>
        public void Inject(ActionEx2<T1> injectedAction)
        {
            // Parameter order is the method arguments first, then the declaring-type instance,
            // then the out flag. Reordering these breaks the match with InjectPrologueAction.
            InjectPrologueAction<T, T1> injectDel = (T1 t1, T t, out bool skipOldMethodBody) =>
            {
                // The flag depends only on flowControl, so the user action cannot change whether
                // the original body runs.
                skipOldMethodBody = this.flowControl == FlowControl.ExecuteAndStop;

                // Only the method arguments are forwarded; the instance t is dropped.
                injectedAction(t1);
            };

            // T is passed as the declaring type, matching the Func injections.
            this.InjectDelegateInternal<T, InjectPrologueAction<T, T1>>(injectDel);
        }
    }

    /// <summary>
    /// <inheritdoc cref="ActionFlowCtrlWeaverInjection{T,T1,T2,T3,T4,T5,T6,T7,T8,T9}"/>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionFlowCtrlWeaverInjection<T, T1, T2> : WeaverInjectionBase
    {
        /// <summary>
        /// Two target arguments; same construction as the other arities.
        /// </summary>
        internal ActionFlowCtrlWeaverInjection(Expression<InputInjectAction<T, T1, T2>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        internal ActionFlowCtrlWeaverInjection(Expression<ActionEx2<T1, T2>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        public void Inject(ActionEx2<T1, T2> injectedAction)
        {
            // Arguments t1, t2 come before the instance t and the out flag, as in every arity.
            InjectPrologueAction<T, T1, T2> injectDel = (T1 t1, T2 t2, T t, out bool skipOldMethodBody) =>
            {
                // ExecuteAndStop skips the original body. The flag is set before the user action
                // runs.
                skipOldMethodBody = this.flowControl == FlowControl.ExecuteAndStop;

                injectedAction(t1, t2);
            };

            this.InjectDelegateInternal<T, InjectPrologueAction<T, T1, T2>>(injectDel);
        }
    }

    /// <summary>
    /// <inheritdoc cref="ActionFlowCtrlWeaverInjection{T,T1,T2,T3,T4,T5,T6,T7,T8,T9}"/>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionFlowCtrlWeaverInjection<T, T1, T2, T3> : WeaverInjectionBase
    {
        internal ActionFlowCtrlWeaverInjection(Expression<InputInjectAction<T, T1, T2, T3>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        internal ActionFlowCtrlWeaverInjection(Expression<ActionEx2<T1, T2, T3>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        public void Inject(ActionEx2<T1, T2, T3> injectedAction)
        {
            // Three arguments followed by the instance and the flag. The instance is not
            // forwarded.
            InjectPrologueAction<T, T1, T2, T3> injectDel = (T1 t1, T2 t2, T3 t3, T t, out bool skipOldMethodBody) =>
            {
                // Any other flow-control value leaves the original body to run after this
                // prologue.
                skipOldMethodBody = this.flowControl == FlowControl.ExecuteAndStop;

                injectedAction(t1, t2, t3);
            };

            this.InjectDelegateInternal<T, InjectPrologueAction<T, T1, T2, T3>>(injectDel);
        }
    }

    /// <summary>
    /// <inheritdoc cref="ActionFlowCtrlWeaverInjection{T,T1,T2,T3,T4,T5,T6,T7,T8,T9}"/>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4> : WeaverInjectionBase
    {
        internal ActionFlowCtrlWeaverInjection(Expression<InputInjectAction<T, T1, T2, T3, T4>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        internal ActionFlowCtrlWeaverInjection(Expression<ActionEx2<T1, T2, T3, T4>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        public void Inject(ActionEx2<T1, T2, T3, T4> injectedAction)
        {
            // Four arguments, then the instance, then the flag; the order must match
            // InjectPrologueAction.
            InjectPrologueAction<T, T1, T2, T3, T4> injectDel = (T1 t1, T2 t2, T3 t3, T4 t4, T t, out bool skipOldMethodBody) =>
            {
                // The flag is fixed by flowControl alone.
                skipOldMethodBody = this.flowControl == FlowControl.ExecuteAndStop;

                injectedAction(t1, t2, t3, t4);
            };

            this.InjectDelegateInternal<T, InjectPrologueAction<T, T1, T2, T3, T4>>(injectDel);
        }
    }

    /// <summary>
    /// <inheritdoc cref="ActionFlowCtrlWeaverInjection{T,T1,T2,T3,T4,T5,T6,T7,T8,T9}"/>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5> : WeaverInjectionBase
    {
        internal ActionFlowCtrlWeaverInjection(Expression<InputInjectAction<T, T1, T2, T3, T4, T5>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        internal ActionFlowCtrlWeaverInjection(Expression<ActionEx2<T1, T2, T3, T4, T5>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        public void Inject(ActionEx2<T1, T2, T3, T4, T5> injectedAction)
        {
            // Five arguments, then the instance, then the flag.
            InjectPrologueAction<T, T1, T2, T3, T4, T5> injectDel = (T1 t1, T2 t2, T3 t3, T4 t4, T5 t5, T t, out bool skipOldMethodBody) =>
            {
                // The flag is assigned first, so it is already set if the user action throws.
                skipOldMethodBody = this.flowControl == FlowControl.ExecuteAndStop;

                injectedAction(t1, t2, t3, t4, t5);
            };

            this.InjectDelegateInternal<T, InjectPrologueAction<T, T1, T2, T3, T4, T5>>(injectDel);
        }
    }

    /// <summary>
    /// <inheritdoc cref="ActionFlowCtrlWeaverInjection{T,T1,T2,T3,T4,T5,T6,T7,T8,T9}"/>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6> : WeaverInjectionBase
    {
        internal ActionFlowCtrlWeaverInjection(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        internal ActionFlowCtrlWeaverInjection(Expression<ActionEx2<T1, T2, T3, T4, T5, T6>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        public void Inject(ActionEx2<T1, T2, T3, T4, T5, T6> injectedAction)
        {
            // Six arguments, then the instance, then the flag.
            InjectPrologueAction<T, T1, T2, T3, T4, T5, T6> injectDel = (T1 t1, T2 t2, T3 t3, T4 t4, T5 t5, T6 t6, T t, out bool skipOldMethodBody) =>
            {
                // Only ExecuteAndStop suppresses the original body.
                skipOldMethodBody = this.flowControl == FlowControl.ExecuteAndStop;

                injectedAction(t1, t2, t3, t4, t5, t6);
            };

            this.InjectDelegateInternal<T, InjectPrologueAction<T, T1, T2, T3, T4, T5, T6>>(injectDel);
        }
    }

    /// <summary>
    /// <inheritdoc cref="ActionFlowCtrlWeaverInjection{T,T1,T2,T3,T4,T5,T6,T7,T8,T9}"/>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7> : WeaverInjectionBase
    {
        internal ActionFlowCtrlWeaverInjection(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        internal ActionFlowCtrlWeaverInjection(Expression<ActionEx2<T1, T2, T3, T4, T5, T6, T7>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        public void Inject(ActionEx2<T1, T2, T3, T4, T5, T6, T7> injectedAction)
        {
            // Seven arguments, then the instance, then the flag.
            InjectPrologueAction<T, T1, T2, T3, T4, T5, T6, T7> injectDel = (T1 t1, T2 t2, T3 t3, T4 t4, T5 t5, T6 t6, T7 t7, T t, out bool skipOldMethodBody) =>
            {
                // The flag is fixed by flowControl alone.
                skipOldMethodBody = this.flowControl == FlowControl.ExecuteAndStop;

                injectedAction(t1, t2, t3, t4, t5, t6, t7);
            };

            this.InjectDelegateInternal<T, InjectPrologueAction<T, T1, T2, T3, T4, T5, T6, T7>>(injectDel);
        }
    }

    /// <summary>
    /// <inheritdoc cref="ActionFlowCtrlWeaverInjection{T,T1,T2,T3,T4,T5,T6,T7,T8,T9}"/>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8> : WeaverInjectionBase
    {
        internal ActionFlowCtrlWeaverInjection(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        internal ActionFlowCtrlWeaverInjection(Expression<ActionEx2<T1, T2, T3, T4, T5, T6, T7, T8>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        public void Inject(ActionEx2<T1, T2, T3, T4, T5, T6, T7, T8> injectedAction)
        {
            // Eight arguments, then the instance, then the flag.
            InjectPrologueAction<T, T1, T2, T3, T4, T5, T6, T7, T8> injectDel = (T1 t1, T2 t2, T3 t3, T4 t4, T5 t5, T6 t6, T7 t7, T8 t8, T t, out bool skipOldMethodBody) =>
            {
                // The flag is assigned before the user action runs.
                skipOldMethodBody = this.flowControl == FlowControl.ExecuteAndStop;

                injectedAction(t1, t2, t3, t4, t5, t6, t7, t8);
            };

            this.InjectDelegateInternal<T, InjectPrologueAction<T, T1, T2, T3, T4, T5, T6, T7, T8>>(injectDel);
        }
    }

    /// <summary>
    /// Provides API members for Action Injections.
    /// </summary>
    /// <typeparam name="T"> The declaring type of the Method. </typeparam>
    /// <typeparam name="T1"> The first argument type of the Method. </typeparam>
    /// <typeparam name="T2"> The second argument type of the Method. </typeparam>
    /// <typeparam name="T3"> The third argument type of the Method. </typeparam>
    /// <typeparam name="T4"> The fourth argument type of the Method. </typeparam>
    /// <typeparam name="T5"> The fifth argument type of the Method. </typeparam>
    /// <typeparam name="T6"> The sixth argument type of the Method. </typeparam>
    /// <typeparam name="T7"> The seventh argument type of the Method. </typeparam>
    /// <typeparam name="T8"> The eighth argument type of the Method. </typeparam>
    /// <typeparam name="T9"> The ninth argument type of the Method. </typeparam>
    /// <remarks>
    /// The <c>Method</c> seen in this documentation 
    /// represents the <see cref="InjectionPoints.Constructor"/> and <see cref="InjectionPoints.Method"/> injection points.
    /// </remarks>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9> : WeaverInjectionBase
    {
        /// <summary>
        /// Nine arguments is the largest arity these classes provide.
        /// </summary>
        internal ActionFlowCtrlWeaverInjection(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        internal ActionFlowCtrlWeaverInjection(Expression<ActionEx2<T1, T2, T3, T4, T5, T6, T7, T8, T9>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        /// <summary>
        /// Injects the predefined weaving behavior into the target.
        /// </summary>
        /// <param name="injectedAction">
        /// Use the following approach for defining the <paramref name="injectedAction"/> argument:
        /// <code>
        /// .WeaveAction((t1, t2, t3, t4, t5, t6, t7, t8, t9) =>
        /// {
        ///     // call here
        /// });
        /// </code>
        /// </param>
        /// <remarks>
        /// The <see cref="ActionEx2{T1,T2,T3,T4,T5,T6,T7,T8,T9}"/> type does not return anything and accepts an argument. Use the Lambda Expression syntax to define an anonymous method as an argument of the <paramref name="injectedAction"/>. The anonymous method must only return <c>void</c>.
        /// </remarks>
        public void Inject(ActionEx2<T1, T2, T3, T4, T5, T6, T7, T8, T9> injectedAction)
        {
            // Nine method arguments precede the instance and the out flag. The instance is never
            // passed to the user action.
            InjectPrologueAction<T, T1, T2, T3, T4, T5, T6, T7, T8, T9> injectDel = (T1 t1, T2 t2, T3 t3, T4 t4, T5 t5, T6 t6, T7 t7, T8 t8, T9 t9, T t, out bool skipOldMethodBody) =>
            {
                // Only ExecuteAndStop sets the flag, and it is set before the user action runs.
                skipOldMethodBody = this.flowControl == FlowControl.ExecuteAndStop;

                injectedAction(t1, t2, t3, t4, t5, t6, t7, t8, t9);
            };

            // The registered delegate is the wrapper built above, keyed by T as the declaring
            // type.
            this.InjectDelegateInternal<T, InjectPrologueAction<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>>(injectDel);
        }
    }
}
