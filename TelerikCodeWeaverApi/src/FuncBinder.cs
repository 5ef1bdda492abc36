using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Telerik.CodeWeaver.Api
{
    /// <summary>
    /// Replaces the calls of a method that returns TRet; the counterpart of ActionBinder for
    /// functions.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncBinder<T, TRet> : WeaverInjectionBase
    {
        internal FuncBinder(Expression<InputInjectFunc<T, TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        /// <param name="victimType">Currently not used.</param>
        public object StartReplace(InputInjectFunc<T, TRet> injectedAction, Type victimType)
        {
            var compiled = (this.expr as Expression<InputInjectFunc<T, TRet>>).Compile();
            return this.InjectInterceptorInternal<T, InputInjectFunc<T, TRet>>(compiled, injectedAction);
        }
    }

    /// <summary>
    /// Replaces the calls of a method that returns TRet; the counterpart of ActionBinder for
    /// functions.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncBinder<T, T1, TRet> : WeaverInjectionBase
    {
        internal FuncBinder(Expression<InputInjectFunc<T, T1, TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        /// <param name="victimType">Currently not used.</param>
        public object StartReplace(InputInjectFunc<T, T1, TRet> injectedAction, Type victimType)
        {
            var compiled = (this.expr as Expression<InputInjectFunc<T, T1, TRet>>).Compile();
            return this.InjectInterceptorInternal<T, InputInjectFunc<T, T1, TRet>>(compiled, injectedAction);
        }
    }

    /// <summary>
    /// Replaces the calls of a method that returns TRet; the counterpart of ActionBinder for
    /// functions.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncBinder<T, T1, T2, TRet> : WeaverInjectionBase
    {
        internal FuncBinder(Expression<InputInjectFunc<T, T1, T2, TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        /// <param name="victimType">Currently not used.</param>
        public object StartReplace(InputInjectFunc<T, T1, T2, TRet> injectedAction, Type victimType)
        {
            var compiled = (this.expr as Expression<InputInjectFunc<T, T1, T2, TRet>>).Compile();
            return this.InjectInterceptorInternal<T, InputInjectFunc<T, T1, T2, TRet>>(compiled, injectedAction);
        }
    }

    /// <summary>
    /// Replaces the calls of a method that returns TRet; the counterpart of ActionBinder for
    /// functions.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncBinder<T, T1, T2, T3, TRet> : WeaverInjectionBase
    {
        internal FuncBinder(Expression<InputInjectFunc<T, T1, T2, T3, TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        /// <param name="victimType">Currently not used.</param>
        public object StartReplace(InputInjectFunc<T, T1, T2, T3, TRet> injectedAction, Type victimType)
        {
            var compiled = (this.expr as Expression<InputInjectFunc<T, T1, T2, T3, TRet>>).Compile();
            return this.InjectInterceptorInternal<T, InputInjectFunc<T, T1, T2, T3, TRet>>(compiled, injectedAction);
        }
    }

    /// <summary>
    /// Replaces the calls of a method that returns TRet; the counterpart of ActionBinder for
    /// functions.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncBinder<T, T1, T2, T3, T4, TRet> : WeaverInjectionBase
    {
        internal FuncBinder(Expression<InputInjectFunc<T, T1, T2, T3, T4, TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        /// <param name="victimType">Currently not used.</param>
        public object StartReplace(InputInjectFunc<T, T1, T2, T3, T4, TRet> injectedAction, Type victimType)
        {
            var compiled = (this.expr as Expression<InputInjectFunc<T, T1, T2, T3, T4, TRet>>).Compile();
            return this.InjectInterceptorInternal<T, InputInjectFunc<T, T1, T2, T3, T4, TRet>>(compiled, injectedAction);
        }
    }

    /// <summary>
    /// Replaces the calls of a method that returns TRet; the counterpart of ActionBinder for
    /// functions.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncBinder<T, T1, T2, T3, T4, T5, TRet> : WeaverInjectionBase
    {
        internal FuncBinder(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        /// <param name="victimType">Currently not used.</param>
        public object StartReplace(InputInjectFunc<T, T1, T2, T3, T4, T5, TRet> injectedAction, Type victimType)
        {
            var compiled = (this.expr as Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, TRet>>).Compile();
            return this.InjectInterceptorInternal<T, InputInjectFunc<T, T1, T2, T3, T4, T5, TRet>>(compiled, injectedAction);
        }
    }

    /// <summary>
    /// Replaces the calls of a method that returns TRet; the counterpart of ActionBinder for
    /// functions.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncBinder<T, T1, T2, T3, T4, T5, T6, TRet> : WeaverInjectionBase
    {
        internal FuncBinder(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        /// <param name="victimType">Currently not used.</param>
        public object StartReplace(InputInjectFunc<T, T1, T2, T3, T4, T5, T6, TRet> injectedAction, Type victimType)
        {
            var compiled = (this.expr as Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, TRet>>).Compile();
            return this.InjectInterceptorInternal<T, InputInjectFunc<T, T1, T2, T3, T4, T5, T6, TRet>>(compiled, injectedAction);
        }
    }

    /// <summary>
    /// Replaces the calls of a method that returns TRet; the counterpart of ActionBinder for
    /// functions.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncBinder<T, T1, T2, T3, T4, T5, T6, T7, TRet> : WeaverInjectionBase
    {
        internal FuncBinder(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        /// <param name="victimType">Currently not used.</param>
        public object StartReplace(InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, TRet> injectedAction, Type victimType)
        {
            var compiled = (this.expr as Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, TRet>>).Compile();
            return this.InjectInterceptorInternal<T, InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, TRet>>(compiled, injectedAction);
        }
    }

    /// <summary>
    /// Replaces the calls of a method that returns TRet; the counterpart of ActionBinder for
    /// functions.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncBinder<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet> : WeaverInjectionBase
    {
        internal FuncBinder(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        /// <param name="victimType">Currently not used.</param>
        public object StartReplace(InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet> injectedAction, Type victimType)
        {
            var compiled = (this.expr as Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>>).Compile();
            return this.InjectInterceptorInternal<T, InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>>(compiled, injectedAction);
        }
    }

    /// <summary>
    /// Replaces the calls of a method that returns TRet; the counterpart of ActionBinder for
    /// functions.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncBinder<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet> : WeaverInjectionBase
    {
        internal FuncBinder(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>> expr, InjectionType injectionType, FlowControl flowControl)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
        }

        /// <param name="victimType">Currently not used.</param>
        public object StartReplace(InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet> injectedAction, Type victimType)
        {
            var compiled = (this.expr as Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>>).Compile();
            return this.InjectInterceptorInternal<T, InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>>(compiled, injectedAction);
        }
    }
}
