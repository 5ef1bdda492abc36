/*
 * Builds injection objects that wrap a caller's delegate in the prologue or interceptor delegate
 * shape and hand it to WeaverInjectionBase. SetterWeaverInjection adapts a Func<TValue, bool> for
 * the setter named by a nonzero methodDef, and the delegate's answer decides whether the original
 * setter body is skipped. The ten FuncFlowCtrlWeaverInjection classes cover zero to nine method
 * arguments. Each stores an expression and a FlowControl, then wraps a FuncEx so that its result
 * is returned and the skip flag follows FlowControl.ExecuteAndStop. The five ActionBinder classes
 * cover zero to four arguments. Their StartReplace compiles the stored expression and passes it,
 * with the caller's action, to InjectInterceptorInternal, returning that call's result.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;

using Telerik.CodeWeaver;

namespace Telerik.CodeWeaver.Api
{
    #region SetterWeaverInjection<T, TValue>

    /// <summary>
    /// Contains the Inject method, which takes a boolean function delegate. The Inject method places a call to the 
    /// provided delegate at the start of the property setter identified by the method definition. If the delegate 
    /// returns True, the original setter body is skipped.
    /// </summary>
    /// <typeparam name="T">The type that contains the code that will be replaced.</typeparam>
    /// <typeparam name="TValue">The type of the setter parameter.</typeparam>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class SetterWeaverInjection<T, TValue> :
                WeaverInjectionBase
    {
        /// <summary>
        /// Set once by the constructor and never zero. Inject passes it to InjectDelegateInternal
        /// as the target.
        /// </summary>
        private int methodDef;

        /// <summary>
        /// Initializes a new instance of SetterWeaverInjection with the 
        /// specified methodDef.
        /// </summary>
        internal SetterWeaverInjection(int methodDef, InjectionType injectionType)
            : base(injectionType)
        {
            // Zero is refused before anything is stored, so every constructed instance carries a
            // nonzero methodDef.
            if (methodDef == 0)
            {
                throw new ArgumentException("invalid parameter", "methodDef");
            }

            this.methodDef = methodDef;
        }

        /// <summary>
        /// Begins the weaving/injection process.
        /// </summary>
        /// <param name="injectedAction">
        /// A boolean function delegate. If the delegate returns True, the original setter body is not executed.
        /// </param>
        public void Inject(Func<TValue, bool> injectedAction)
        {
            // Adapts the caller's one-argument Func to the prologue shape, whose parameters are
            // the setter value, the instance t and the out flag. The instance t is not passed on.
            InjectPrologueAction<T, TValue> action = (TValue value, T t, out bool skipOldMethodBody) =>
            {
                // The flag is the delegate's own answer: if injectedAction returns true for an
                // assigned value, the original setter body is skipped for that assignment, and
                // false lets it run.
                skipOldMethodBody = injectedAction(value);
            };

            // Unlike the FuncFlowCtrl builders, this call names the target method explicitly
            // through methodDef.
            this.InjectDelegateInternal<T, InjectPrologueAction<T, TValue>>(action, this.methodDef);
        }
    }

    #endregion

    #region FuncFlowCtrlWeaverInjection<T, TRet/T1, TRet/T1, T2, TRet/T1, T2, T3, TRet/T1, T2, T3, T4, TRet/T1, T2, T3, T4, T5, TRet/T1, T2, T3, T4, T5, T6, TRet/T1, T2, T3, T4, T5, T6, T7, TRet/T1, T2, T3, T4, T5, T6, T7, T8, TRet/T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>

    #region FuncFlowCtrlWeaverInjection<T, TRet>
    /// <summary>
    /// Builds a prologue for a method with no arguments besides the instance, returning TRet. The
    /// two constructors differ only in the delegate type of the expression they store in base.expr,
    /// InputInjectFunc&lt;T, TRet&gt; or FuncEx&lt;TRet&gt;. Both keep the given FlowControl in the
    /// inherited flowControl field.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncFlowCtrlWeaverInjection<T, TRet> :
            WeaverInjectionBase
    {
        internal FuncFlowCtrlWeaverInjection(Expression<InputInjectFunc<T, TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            base.expr = expr;
            this.flowControl = flowControl;
        }

        internal FuncFlowCtrlWeaverInjection(Expression<FuncEx<TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            base.expr = expr;
            this.flowControl = flowControl;
        }

        public void Inject(FuncEx<TRet> injectedAction)
        {
            // The wrapper's parameters are the instance t and the out flag. injectedAction takes
            // neither, so its result depends only on what it captures.
            InjectPrologueFunc<T, TRet> func = (T t, out bool skipOldMethodBody) =>
            {

                // The lambda captures this, so flowControl is read each time the prologue runs,
                // not when Inject is called. ExecuteAndStop sets the flag to true, and any other
                // FlowControl value sets it to false.
                skipOldMethodBody = this.flowControl == FlowControl.ExecuteAndStop;
                // The result is returned whichever way the flag was set.
                return injectedAction();
            };

            // No method identifier is passed here, in contrast with SetterWeaverInjection.Inject.
            this.InjectDelegateInternal<T, InjectPrologueFunc<T, TRet>>(func);
        }
    }
    #endregion

    #region FuncFlowCtrlWeaverInjection<T, T1, TRet>
    /// <summary>
    /// One-argument variant of the builder above, with the same two constructors and flag rule and
    /// T1 as the method's single argument type.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncFlowCtrlWeaverInjection<T, T1, TRet> :
            WeaverInjectionBase
    {
        internal FuncFlowCtrlWeaverInjection(Expression<InputInjectFunc<T, T1, TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            base.expr = expr;
            this.flowControl = flowControl;
        }

        internal FuncFlowCtrlWeaverInjection(Expression<FuncEx<T1, TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            base.expr = expr;
            this.flowControl = flowControl;
        }

        public void Inject(FuncEx<T1, TRet> injectedAction)
        {
            // The delegate type lists T before T1 among its type arguments, yet the lambda takes t
            // after the method argument. A call with argument a therefore arrives as (a, t, out
            // flag) and runs injectedAction(a).
            InjectPrologueFunc<T, T1, TRet> func = (T1 t1, T t, out bool skipOldMethodBody) =>
            {

                // Uses the same per-call read of flowControl as the zero-argument builder.
                skipOldMethodBody = this.flowControl == FlowControl.ExecuteAndStop;
                return injectedAction(t1);
            };

            this.InjectDelegateInternal<T, InjectPrologueFunc<T, T1, TRet>>(func);
        }
    }
    #endregion

    #region FuncFlowCtrlWeaverInjection<T, T1, T2, TRet>
    /// <summary>
    /// Two-argument variant. Its constructors and flag rule match the zero-argument builder.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncFlowCtrlWeaverInjection<T, T1, T2, TRet> :
            WeaverInjectionBase
    {
        internal FuncFlowCtrlWeaverInjection(Expression<InputInjectFunc<T, T1, T2, TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            base.expr = expr;
            this.flowControl = flowControl;
        }

        internal FuncFlowCtrlWeaverInjection(Expression<FuncEx<T1, T2, TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            base.expr = expr;
            this.flowControl = flowControl;
        }

        public void Inject(FuncEx<T1, T2, TRet> injectedAction)
        {
            // For a call with arguments (a, b) on instance t, the wrapper receives (a, b, t, out
            // flag) and invokes injectedAction(a, b).
            InjectPrologueFunc<T, T1, T2, TRet> func = (T1 t1, T2 t2, T t, out bool skipOldMethodBody) =>
            {

                // Assigned before injectedAction runs, so the out flag is set even if the delegate
                // throws afterwards.
                skipOldMethodBody = this.flowControl == FlowControl.ExecuteAndStop;
                return injectedAction(t1, t2);
            };

            this.InjectDelegateInternal<T, InjectPrologueFunc<T, T1, T2, TRet>>(func);
        }
    }
    #endregion

    #region FuncFlowCtrlWeaverInjection<T, T1, T2, T3, TRet>
    /// <summary>
    /// Three-argument variant, built the same way as the builders above.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncFlowCtrlWeaverInjection<T, T1, T2, T3, TRet> :
            WeaverInjectionBase
    {
        internal FuncFlowCtrlWeaverInjection(Expression<InputInjectFunc<T, T1, T2, T3, TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            base.expr = expr;
            this.flowControl = flowControl;
        }

        internal FuncFlowCtrlWeaverInjection(Expression<FuncEx<T1, T2, T3, TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            base.expr = expr;
            this.flowControl = flowControl;
        }

        public void Inject(FuncEx<T1, T2, T3, TRet> injectedAction)
        {
            // Forwards t1 to t3 in order. The trailing instance t is not forwarded.
            InjectPrologueFunc<T, T1, T2, T3, TRet> func = (T1 t1, T2 t2, T3 t3, T t, out bool skipOldMethodBody) =>
            {

                // Each invocation re-evaluates the comparison, so the flag always reflects the
                // field's value at call time.
                skipOldMethodBody = this.flowControl == FlowControl.ExecuteAndStop;
                return injectedAction(t1, t2, t3);
            };

            this.InjectDelegateInternal<T, InjectPrologueFunc<T, T1, T2, T3, TRet>>(func);
        }
    }
    #endregion

    #region FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, TRet>
    /// <summary>
    /// Four-argument variant. The two constructors store either an InputInjectFunc or a FuncEx
    /// expression along with the FlowControl.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, TRet> :
            WeaverInjectionBase
    {
        internal FuncFlowCtrlWeaverInjection(Expression<InputInjectFunc<T, T1, T2, T3, T4, TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            base.expr = expr;
            this.flowControl = flowControl;
        }

        internal FuncFlowCtrlWeaverInjection(Expression<FuncEx<T1, T2, T3, T4, TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            base.expr = expr;
            this.flowControl = flowControl;
        }

        public void Inject(FuncEx<T1, T2, T3, T4, TRet> injectedAction)
        {
            // Parameter order is t1 to t4, then the instance t, then the out flag, which the
            // lambda must assign before returning.
            InjectPrologueFunc<T, T1, T2, T3, T4, TRet> func = (T1 t1, T2 t2, T3 t3, T4 t4, T t, out bool skipOldMethodBody) =>
            {

                skipOldMethodBody = this.flowControl == FlowControl.ExecuteAndStop;
                return injectedAction(t1, t2, t3, t4);
            };

            this.InjectDelegateInternal<T, InjectPrologueFunc<T, T1, T2, T3, T4, TRet>>(func);
        }
    }
    #endregion

    #region FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, TRet>
    /// <summary>
    /// Five-argument variant of the same pattern.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, TRet> :
            WeaverInjectionBase
    {
        internal FuncFlowCtrlWeaverInjection(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            base.expr = expr;
            this.flowControl = flowControl;
        }

        internal FuncFlowCtrlWeaverInjection(Expression<FuncEx<T1, T2, T3, T4, T5, TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            base.expr = expr;
            this.flowControl = flowControl;
        }

        public void Inject(FuncEx<T1, T2, T3, T4, T5, TRet> injectedAction)
        {
            // Forwards t1 to t5 unchanged and in order. The instance t is available to the wrapper
            // but not used.
            InjectPrologueFunc<T, T1, T2, T3, T4, T5, TRet> func = (T1 t1, T2 t2, T3 t3, T4 t4, T5 t5, T t, out bool skipOldMethodBody) =>
            {

                // True only for FlowControl.ExecuteAndStop, and false for every other value.
                skipOldMethodBody = this.flowControl == FlowControl.ExecuteAndStop;
                return injectedAction(t1, t2, t3, t4, t5);
            };

            this.InjectDelegateInternal<T, InjectPrologueFunc<T, T1, T2, T3, T4, T5, TRet>>(func);
        }
    }
    #endregion

    #region FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, TRet>
    /// <summary>
    /// Six-argument variant of the same pattern.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, TRet> :
            WeaverInjectionBase
    {
        internal FuncFlowCtrlWeaverInjection(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            base.expr = expr;
            this.flowControl = flowControl;
        }

        internal FuncFlowCtrlWeaverInjection(Expression<FuncEx<T1, T2, T3, T4, T5, T6, TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            base.expr = expr;
            this.flowControl = flowControl;
        }

        public void Inject(FuncEx<T1, T2, T3, T4, T5, T6, TRet> injectedAction)
        {
            // Forwards t1 to t6. As in every arity of this family, t sits after the method
            // arguments and before the out flag.
            InjectPrologueFunc<T, T1, T2, T3, T4, T5, T6, TRet> func = (T1 t1, T2 t2, T3 t3, T4 t4, T5 t5, T6 t6, T t, out bool skipOldMethodBody) =>
            {

                skipOldMethodBody = this.flowControl == FlowControl.ExecuteAndStop;
                return injectedAction(t1, t2, t3, t4, t5, t6);
            };

            this.InjectDelegateInternal<T, InjectPrologueFunc<T, T1, T2, T3, T4, T5, T6, TRet>>(func);
        }
    }
    #endregion

    #region FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, TRet>
    /// <summary>
    /// Seven-argument variant of the same pattern.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, TRet> :
            WeaverInjectionBase
    {
        internal FuncFlowCtrlWeaverInjection(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            base.expr = expr;
            this.flowControl = flowControl;
        }

        internal FuncFlowCtrlWeaverInjection(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            base.expr = expr;
            this.flowControl = flowControl;
        }

        public void Inject(FuncEx<T1, T2, T3, T4, T5, T6, T7, TRet> injectedAction)
        {
            // Forwards t1 to t7 to injectedAction and drops t.
            InjectPrologueFunc<T, T1, T2, T3, T4, T5, T6, T7, TRet> func = (T1 t1, T2 t2, T3 t3, T4 t4, T5 t5, T6 t6, T7 t7, T t, out bool skipOldMethodBody) =>
            {

                skipOldMethodBody = this.flowControl == FlowControl.ExecuteAndStop;
                return injectedAction(t1, t2, t3, t4, t5, t6, t7);
            };

            this.InjectDelegateInternal<T, InjectPrologueFunc<T, T1, T2, T3, T4, T5, T6, T7, TRet>>(func);
        }
    }
    #endregion

    #region FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>
    /// <summary>
    /// Eight-argument variant of the same pattern.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet> :
            WeaverInjectionBase
    {
        internal FuncFlowCtrlWeaverInjection(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            base.expr = expr;
            this.flowControl = flowControl;
        }

        internal FuncFlowCtrlWeaverInjection(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            base.expr = expr;
            this.flowControl = flowControl;
        }

        public void Inject(FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, TRet> injectedAction)
        {
            // Forwards t1 to t8 to injectedAction and drops t.
            InjectPrologueFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet> func = (T1 t1, T2 t2, T3 t3, T4 t4, T5 t5, T6 t6, T7 t7, T8 t8, T t, out bool skipOldMethodBody) =>
            {

                skipOldMethodBody = this.flowControl == FlowControl.ExecuteAndStop;
                return injectedAction(t1, t2, t3, t4, t5, t6, t7, t8);
            };

            this.InjectDelegateInternal<T, InjectPrologueFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>>(func);
        }
    }
    #endregion

    #region FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>
    /// <summary>
    /// Nine-argument variant, the largest arity in this family, so a method with more arguments has
    /// no matching builder here.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet> :
            WeaverInjectionBase
    {
        internal FuncFlowCtrlWeaverInjection(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            base.expr = expr;
            this.flowControl = flowControl;
        }

        internal FuncFlowCtrlWeaverInjection(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            base.expr = expr;
            this.flowControl = flowControl;
        }

        public void Inject(FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet> injectedAction)
        {
            // Forwards t1 to t9 to injectedAction. The instance t and the out flag are the
            // wrapper's last two parameters.
            InjectPrologueFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet> func = (T1 t1, T2 t2, T3 t3, T4 t4, T5 t5, T6 t6, T7 t7, T8 t8, T9 t9, T t, out bool skipOldMethodBody) =>
            {

                // As in every arity, the flag is recomputed from flowControl on each call, and
                // injectedAction's result is returned regardless.
                skipOldMethodBody = this.flowControl == FlowControl.ExecuteAndStop;
                return injectedAction(t1, t2, t3, t4, t5, t6, t7, t8, t9);
            };

            // Registers the prologue with ten value parameters under T, with no method identifier.
            this.InjectDelegateInternal<T, InjectPrologueFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>>(func);
        }
    }
    #endregion
    #endregion

    #region ActionBinder<T, T1/T, T1, T2/T, T1, T2, T3/T, T1, T2, T3, T4>

    #region ActionBinder<T>
    /// <summary>
    /// Contains the StartReplace method. This method replaces the body of all invocations 
    /// of the method defined in the call to the specified OnMethod function with the specified
    /// injectedAction.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionBinder<T> :
        WeaverInjectionBase
    {
        /// <summary>
        /// Keeps the given expression in base.expr and the caller's FlowControl in flowControl.
        /// </summary>
        internal ActionBinder(Expression<InputInjectAction<T>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            base.expr = expr;
            this.flowControl = flowControl;
        }

        /// <summary>
        /// Without a FlowControl argument, the binder defaults to ExecuteAndStop.
        /// </summary>
        internal ActionBinder(Expression<InputInjectAction<T>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            base.expr = expr;
            this.flowControl = FlowControl.ExecuteAndStop;
        }

        /// <summary>
        /// Starts the replacement process.
        /// </summary>
        /// <param name="injectedAction">
        /// The preexecution action, or injected code, which should be executed instead of the method's body.
        /// </param>
        /// <param name="victimType">
        /// Currently not used.
        /// </param>
        /// <returns>An <see cref="System.Object"/> value that can be used to stop the replacement by using the StopReplace method.</returns>
        public object StartReplace(InputInjectAction<T> injectedAction, Type victimType)
        {
            // Both constructors store an Expression<InputInjectAction<T>>, so the as-cast yields
            // it rather than null. Compile runs on every StartReplace call and produces a new
            // delegate each time.
            var compiled = (expr as Expression<InputInjectAction<T>>).Compile();
            // The compiled expression and the caller's replacement go to InjectInterceptorInternal
            // together, and its return value is handed back unchanged.
            return InjectInterceptorInternal<T, InputInjectAction<T>>(compiled, injectedAction);
        }
    }
    #endregion

    #region ActionBinder<T, T1>
    /// <summary>
    /// One-argument ActionBinder, with the same constructors, default FlowControl and StartReplace
    /// flow as ActionBinder&lt;T&gt;, and T1 added to the action signature.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionBinder<T, T1> :
        WeaverInjectionBase
    {
        internal ActionBinder(Expression<InputInjectAction<T, T1>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            base.expr = expr;
            this.flowControl = flowControl;
        }

        /// <summary>
        /// Defaults to ExecuteAndStop when no FlowControl is given.
        /// </summary>
        internal ActionBinder(Expression<InputInjectAction<T, T1>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            base.expr = expr;
            this.flowControl = FlowControl.ExecuteAndStop;
        }

        /// <summary>
        /// Starts the replacement process.
        /// </summary>
        /// <param name="injectedAction">
        /// The preexecution action, or injected code, which should be executed instead of the method's body.
        /// </param>
        /// <param name="victimType">
        /// Currently not used.
        /// </param>
        /// <returns>An <see cref="System.Object"/> value that can be used to stop the replacement by using the StopReplace method.</returns>
        public object StartReplace(InputInjectAction<T, T1> injectedAction, Type victimType)
        {
            // The cast matches the expression type both constructors store, and compiling happens
            // on each call.
            var compiled = (expr as Expression<InputInjectAction<T, T1>>).Compile();
            return InjectInterceptorInternal<T, InputInjectAction<T, T1>>(compiled, injectedAction);
        }
    }
    #endregion

    #region ActionBinder<T, T1, T2>
    /// <summary>
    /// Two-argument ActionBinder with the same shape.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionBinder<T, T1, T2> :
        WeaverInjectionBase
    {
        internal ActionBinder(Expression<InputInjectAction<T, T1, T2>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            base.expr = expr;
            this.flowControl = flowControl;
        }

        internal ActionBinder(Expression<InputInjectAction<T, T1, T2>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            base.expr = expr;
            this.flowControl = FlowControl.ExecuteAndStop;
        }

        /// <summary>
        /// Starts the replacement process.
        /// </summary>
        /// <param name="injectedAction">
        /// The preexecution action, or injected code, which should be executed instead of the method's body.
        /// </param>
        /// <param name="victimType">
        /// Currently not used.
        /// </param>
        /// <returns>An <see cref="System.Object"/> value that can be used to stop the replacement by using the StopReplace method.</returns>
        public object StartReplace(InputInjectAction<T, T1, T2> injectedAction, Type victimType)
        {
            // Compiles the stored InputInjectAction<T, T1, T2> expression anew for this call.
            var compiled = (expr as Expression<InputInjectAction<T, T1, T2>>).Compile();
            // Returns InjectInterceptorInternal's result as the replacement handle.
            return InjectInterceptorInternal<T, InputInjectAction<T, T1, T2>>(compiled, injectedAction);
        }
    }
    #endregion

    #region ActionBinder<T, T1, T2, T3>
    /// <summary>
    /// Three-argument ActionBinder with the same shape.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionBinder<T, T1, T2, T3> :
        WeaverInjectionBase
    {
        internal ActionBinder(Expression<InputInjectAction<T, T1, T2, T3>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            base.expr = expr;
            this.flowControl = flowControl;
        }

        internal ActionBinder(Expression<InputInjectAction<T, T1, T2, T3>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            base.expr = expr;
            this.flowControl = FlowControl.ExecuteAndStop;
        }

        /// <summary>
        /// Starts the replacement process.
        /// </summary>
        /// <param name="injectedAction">
        /// The preexecution action, or injected code, which should be executed instead of the method's body.
        /// </param>
        /// <param name="victimType">
        /// Currently not used.
        /// </param>
        /// <returns>An <see cref="System.Object"/> value that can be used to stop the replacement by using the StopReplace method.</returns>
        public object StartReplace(InputInjectAction<T, T1, T2, T3> injectedAction, Type victimType)
        {
            // The cast target matches the stored expression's type, and a new delegate is compiled
            // on each call.
            var compiled = (expr as Expression<InputInjectAction<T, T1, T2, T3>>).Compile();
            return InjectInterceptorInternal<T, InputInjectAction<T, T1, T2, T3>>(compiled, injectedAction);
        }
    }
    #endregion

    #region ActionBinder<T, T1, T2, T3, T4>
    /// <summary>
    /// Four-argument ActionBinder, the largest arity in this family.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionBinder<T, T1, T2, T3, T4> :
        WeaverInjectionBase
    {
        internal ActionBinder(Expression<InputInjectAction<T, T1, T2, T3, T4>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            base.expr = expr;
            this.flowControl = flowControl;
        }

        internal ActionBinder(Expression<InputInjectAction<T, T1, T2, T3, T4>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            base.expr = expr;
            // ExecuteAndStop is the default when the caller passes no FlowControl.
            this.flowControl = FlowControl.ExecuteAndStop;
        }

        /// <summary>
        /// Starts the replacement process.
        /// </summary>
        /// <param name="injectedAction">
        /// The preexecution action, or injected code, which should be executed instead of the method's body.
        /// </param>
        /// <param name="victimType">
        /// Currently not used.
        /// </param>
        /// <returns>An <see cref="System.Object"/> value that can be used to stop the replacement by using the StopReplace method.</returns>
        public object StartReplace(InputInjectAction<T, T1, T2, T3, T4> injectedAction, Type victimType)
        {
            var compiled = (expr as Expression<InputInjectAction<T, T1, T2, T3, T4>>).Compile();
            // The compiled expression and the caller's action go to InjectInterceptorInternal, and
            // its result becomes the object passed later to StopReplace.
            return InjectInterceptorInternal<T, InputInjectAction<T, T1, T2, T3, T4>>(compiled, injectedAction);
        }
    }
    #endregion

    #endregion
}
