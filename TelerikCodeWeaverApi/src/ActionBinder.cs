using System;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Telerik.CodeWeaver.Api
{
    /// <summary>
    /// There is no reason for anyone outside the product to use this class (even though it is public).
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionBinder<T, T1, T2, T3, T4, T5> : CodeWeaver.Api.WeaverInjectionBase
    {
        /// <summary>
        /// Keeps the expression uncompiled and stores the caller's flow setting; compiling is put
        /// off until StartReplace runs.
        /// </summary>
        internal ActionBinder(Expression<InputInjectAction<T, T1, T2, T3, T4, T5>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        /// <summary>
        /// With no flow setting given, this binder defaults to ExecuteAndStop.
        /// </summary>
        internal ActionBinder(Expression<InputInjectAction<T, T1, T2, T3, T4, T5>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = FlowControl.ExecuteAndStop;
        }

        /// <summary>
        /// There is no reason for anyone outside the product to use this class (even though it is public).
        /// </summary>
        public object StartReplace(InputInjectAction<T, T1, T2, T3, T4, T5> injectedAction, Type victimType)
        {
            // Each call compiles the stored expression again, so every StartReplace call gets a
            // new delegate.
            InputInjectAction<T, T1, T2, T3, T4, T5> action = (this.expr as Expression<InputInjectAction<T, T1, T2, T3, T4, T5>>).Compile();

            // The compiled expression and the caller's action both go to the base class, keyed on
            // the target type T, and whatever the base returns is handed back.
            return this.InjectInterceptorInternal<T, InputInjectAction<T, T1, T2, T3, T4, T5>>(action, injectedAction);
        }
    }

    /// <summary>
    /// There is no reason for anyone outside the product to use this class (even though it is public).
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionBinder<T, T1, T2, T3, T4, T5, T6> : CodeWeaver.Api.WeaverInjectionBase
    {
        /// <summary>
        /// Same as the six-argument binder, with one more parameter; the flow setting is stored for
        /// the base class.
        /// </summary>
        internal ActionBinder(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        /// <summary>
        /// Defaults to ExecuteAndStop when no flow setting is given, as the other arities do.
        /// </summary>
        internal ActionBinder(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = FlowControl.ExecuteAndStop;
        }

        /// <summary>
        /// There is no reason for anyone outside the product to use this class (even though it is public).
        /// </summary>
        public object StartReplace(InputInjectAction<T, T1, T2, T3, T4, T5, T6> injectedAction, Type victimType)
        {
            // The stored expression is compiled again on every call, as in the other binders.
            InputInjectAction<T, T1, T2, T3, T4, T5, T6> action = (this.expr as Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6>>).Compile();

            // The base class receives both delegates; the delegate type argument has to match the
            // binder's arity.
            return this.InjectInterceptorInternal<T, InputInjectAction<T, T1, T2, T3, T4, T5, T6>>(action, injectedAction);
        }
    }

    /// <summary>
    /// There is no reason for anyone outside the product to use this class (even though it is public).
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionBinder<T, T1, T2, T3, T4, T5, T6, T7> : CodeWeaver.Api.WeaverInjectionBase
    {
        /// <summary>
        /// Eight-argument form of the binder; it stores the same state in the same order.
        /// </summary>
        internal ActionBinder(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        /// <summary>
        /// The flow setting defaults to ExecuteAndStop.
        /// </summary>
        internal ActionBinder(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = FlowControl.ExecuteAndStop;
        }

        /// <summary>
        /// There is no reason for anyone outside the product to use this class (even though it is public).
        /// </summary>
        public object StartReplace(InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7> injectedAction, Type victimType)
        {
            // Compiled here rather than in the constructor, so building a binder costs nothing
            // until StartReplace is called.
            InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7> action = (this.expr as Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7>>).Compile();

            // Hands both delegates to the shared injection path and returns its result unchanged.
            return this.InjectInterceptorInternal<T, InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7>>(action, injectedAction);
        }
    }

    /// <summary>
    /// There is no reason for anyone outside the product to use this class (even though it is public).
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionBinder<T, T1, T2, T3, T4, T5, T6, T7, T8> : CodeWeaver.Api.WeaverInjectionBase
    {
        /// <summary>
        /// Nine-argument form; the expression and flow setting are stored for the base class.
        /// </summary>
        internal ActionBinder(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        /// <summary>
        /// Without an explicit flow setting, ExecuteAndStop is used.
        /// </summary>
        internal ActionBinder(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = FlowControl.ExecuteAndStop;
        }

        /// <summary>
        /// There is no reason for anyone outside the product to use this class (even though it is public).
        /// </summary>
        public object StartReplace(InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8> injectedAction, Type victimType)
        {
            // A new delegate is compiled on each call.
            InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8> action = (this.expr as Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8>>).Compile();

            // The generic arguments must match this binder's delegate type exactly.
            return this.InjectInterceptorInternal<T, InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8>>(action, injectedAction);
        }
    }

    /// <summary>
    /// There is no reason for anyone outside the product to use this class (even though it is public).
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionBinder<T, T1, T2, T3, T4, T5, T6, T7, T8, T9> : CodeWeaver.Api.WeaverInjectionBase
    {
        /// <summary>
        /// Ten-argument form, the largest shown here; it stores the same state.
        /// </summary>
        internal ActionBinder(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        /// <summary>
        /// ExecuteAndStop is the default flow setting, matching the other arities.
        /// </summary>
        internal ActionBinder(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = FlowControl.ExecuteAndStop;
        }

        /// <summary>
        /// There is no reason for anyone outside the product to use this class (even though it is public).
        /// </summary>
        public object StartReplace(InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8, T9> injectedAction, Type victimType)
        {
            // The expression is compiled on every call.
            InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8, T9> action = (this.expr as Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>>).Compile();

            // Both delegates go to the shared base-class injection, keyed on T.
            return this.InjectInterceptorInternal<T, InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>>(action, injectedAction);
        }
    }
}
