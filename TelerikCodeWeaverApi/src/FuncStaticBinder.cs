/*
 * Compiles a call expression into a delegate and registers it, together with a replacement,
 * through the base class's InjectInterceptorInternal, whose result StartReplace returns. There is
 * one generic class for each argument count from none to seven: T1 onward are argument types and
 * TRet is the return type. T fixes the type used for the injection unless a constructor supplies
 * an explicit Type. Constructors only store state: the expression and flow control go to inherited
 * fields, and the type goes to a private one. Nothing is compiled until StartReplace runs.
 */
namespace Telerik.CodeWeaver.Api
{
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;

    /// <summary>
    /// Class describing information intended for the injection engine.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncStaticBinder<T, TRet> : WeaverInjectionBase 
    {
        /// <summary>
        /// Type passed to InjectInterceptorInternal: either typeof(T) or the explicit type from the
        /// second constructor.
        /// </summary>
        private Type type;

        /// <summary>
        /// Used when T itself is the type to pass on; flowControl is stored in the inherited field
        /// for the base class.
        /// </summary>
        internal FuncStaticBinder(Expression<FuncEx<TRet>> expr, InjectionType injectionType, FlowControl flowControl) : base(injectionType) 
        {
            this.expr = expr;
            this.flowControl = flowControl;
            this.type = typeof(T);
        }

        /// <summary>
        /// Lets the caller pass a Type other than typeof(T); T remains the generic argument of
        /// InjectInterceptorInternal, so the two can differ.
        /// </summary>
        internal FuncStaticBinder(Expression<FuncEx<TRet>> expr, InjectionType injectionType, FlowControl flowControl, Type type) : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
            this.type = type;
        }

        /// <summary>
        /// Each call compiles the stored expression again; the compiled function and the injected
        /// action share the FuncEx&lt;TRet&gt; shape and are handed over together.
        /// </summary>
        public object StartReplace(FuncEx<TRet> injectedAction) 
        {
            // Both constructors store an expression of exactly this type, so the as-cast recovers
            // it; an expr of any other type would give null, and Compile would then throw
            // NullReferenceException.
            var expr = this.expr as Expression<FuncEx<TRet>>;
            // Compile turns the expression tree into the delegate that the base class receives as
            // the function to intercept.
            FuncEx<TRet> funcToMock = expr.Compile();
            // Add delegates to delegate table. 
            return this.InjectInterceptorInternal<T, FuncEx<TRet>>(funcToMock, injectedAction, this.type);
        }
    }
    
    /// <summary>
    /// Class describing information intended for the injection engine.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncStaticBinder<T, T1, TRet> : WeaverInjectionBase
    {
        /// <summary>
        /// Same role as in the zero-argument form; here T1 is the only argument type.
        /// </summary>
        private Type type;

        internal FuncStaticBinder(Expression<FuncEx<T1, TRet>> expr, InjectionType injectionType, FlowControl flowControl) : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
            this.type = typeof(T);
        }

        /// <summary>
        /// Mirrors the first constructor except that the Type comes from the caller instead of
        /// typeof(T).
        /// </summary>
        internal FuncStaticBinder(Expression<FuncEx<T1, TRet>> expr, InjectionType injectionType, FlowControl flowControl, Type type)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
            this.type = type;
        }

        /// <summary>
        /// For FuncStaticBinder&lt;Foo, int, string&gt;, the compiled function and the injected
        /// action both have the shape FuncEx&lt;int, string&gt;, and InjectInterceptorInternal is
        /// typed by Foo.
        /// </summary>
        public object StartReplace(FuncEx<T1, TRet> injectedAction)
        {
            var expr = this.expr as Expression<FuncEx<T1, TRet>>;
            FuncEx<T1, TRet> funcToMock = expr.Compile();
            // Add delegates to delegate table. 
            return this.InjectInterceptorInternal<T, FuncEx<T1, TRet>>(funcToMock, injectedAction, this.type);
        }
    }

    /// <summary>
    /// Class describing information intended for the injection engine.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncStaticBinder<T, T1, T2, TRet> : WeaverInjectionBase
    {
        private Type type;

        /// <summary>
        /// flowControl is stored only here; StartReplace never reads it, so any effect it has comes
        /// from the base class.
        /// </summary>
        internal FuncStaticBinder(Expression<FuncEx<T1, T2, TRet>> expr, InjectionType injectionType, FlowControl flowControl) : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
            this.type = typeof(T);
        }

        internal FuncStaticBinder(Expression<FuncEx<T1, T2, TRet>> expr, InjectionType injectionType, FlowControl flowControl, Type type) : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
            this.type = type;
        }

        public object StartReplace(FuncEx<T1, T2, TRet> injectedAction)
        {
            // Cast back to the two-argument expression type that both constructors store.
            var expr = this.expr as Expression<FuncEx<T1, T2, TRet>>;
            FuncEx<T1, T2, TRet> funcToMock = expr.Compile();
            // Add delegates to delegate table. 
            return this.InjectInterceptorInternal<T, FuncEx<T1, T2, TRet>>(funcToMock, injectedAction, this.type);
        }
    }

    /// <summary>
    /// Class describing information intended for the injection engine.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncStaticBinder<T, T1, T2, T3, TRet> : WeaverInjectionBase
    {
        private Type type;

        internal FuncStaticBinder(Expression<FuncEx<T1, T2, T3, TRet>> expr, InjectionType injectionType, FlowControl flowControl) : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
            this.type = typeof(T);
        }

        internal FuncStaticBinder(Expression<FuncEx<T1, T2, T3, TRet>> expr, InjectionType injectionType, FlowControl flowControl, Type type) : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
            this.type = type;
        }

        /// <summary>
        /// Three arguments: the flow matches the smaller arities, compiling first and then
        /// registering with this.type.
        /// </summary>
        public object StartReplace(FuncEx<T1, T2, T3, TRet> injectedAction)
        {
            var expr = this.expr as Expression<FuncEx<T1, T2, T3, TRet>>;
            FuncEx<T1, T2, T3, TRet> funcToMock = expr.Compile();
            // Add delegates to delegate table. 
            return this.InjectInterceptorInternal<T, FuncEx<T1, T2, T3, TRet>>(funcToMock, injectedAction, this.type);
        }
    }

    /// <summary>
    /// Class describing information intended for the injection engine.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncStaticBinder<T, T1, T2, T3, T4, TRet> : WeaverInjectionBase
    {
        private Type type;

        internal FuncStaticBinder(Expression<FuncEx<T1, T2, T3, T4, TRet>> expr, InjectionType injectionType, FlowControl flowControl) : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
            this.type = typeof(T);
        }

        internal FuncStaticBinder(Expression<FuncEx<T1, T2, T3, T4, TRet>> expr, InjectionType injectionType, FlowControl flowControl, Type type) : base (injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
            this.type = type;
        }

        public object StartReplace(FuncEx<T1, T2, T3, T4, TRet> injectedAction)
        {
            var expr = this.expr as Expression<FuncEx<T1, T2, T3, T4, TRet>>;

            // Compile is called on every StartReplace, so repeated calls produce distinct delegate
            // instances.
            FuncEx<T1, T2, T3, T4, TRet> funcToMock = expr.Compile();
            // Add delegates to delegate table. 
            return this.InjectInterceptorInternal<T, FuncEx<T1, T2, T3, T4, TRet>>(funcToMock, injectedAction, this.type);
        }
    }

    /// <summary>
    /// Class describing information intended for the injection engine.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncStaticBinder<T, T1, T2, T3, T4, T5, TRet> : WeaverInjectionBase
    {
        private Type type;

        internal FuncStaticBinder(Expression<FuncEx<T1, T2, T3, T4, T5, TRet>> expr, InjectionType injectionType, FlowControl flowControl) : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
            this.type = typeof(T);
        }

        internal FuncStaticBinder(Expression<FuncEx<T1, T2, T3, T4, T5, TRet>> expr, InjectionType injectionType, FlowControl flowControl, Type type) : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
            this.type = type;
        }

        /// <summary>
        /// Five arguments: the expression and the injected action must agree on all five argument
        /// types and TRet, which the generic parameters enforce.
        /// </summary>
        public object StartReplace(FuncEx<T1, T2, T3, T4, T5, TRet> injectedAction)
        {
            var expr = this.expr as Expression<FuncEx<T1, T2, T3, T4, T5, TRet>>;

            FuncEx<T1, T2, T3, T4, T5, TRet> funcToMock = expr.Compile();
            // Add delegates to delegate table. 
            return this.InjectInterceptorInternal<T, FuncEx<T1, T2, T3, T4, T5, TRet>>(funcToMock, injectedAction, this.type);
        }
    }

    /// <summary>
    /// Class describing information intended for the injection engine.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncStaticBinder<T, T1, T2, T3, T4, T5, T6, TRet> : WeaverInjectionBase
    {
        private Type type;

        internal FuncStaticBinder(Expression<FuncEx<T1, T2, T3, T4, T5, T6, TRet>> expr, InjectionType injectionType, FlowControl flowControl) : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
            this.type = typeof(T);
        }

        internal FuncStaticBinder(Expression<FuncEx<T1, T2, T3, T4, T5, T6, TRet>> expr, InjectionType injectionType, FlowControl flowControl, Type type)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
            this.type = type;
        }

        /// <summary>
        /// Six arguments: the same compile-then-register sequence, with the result returned
        /// unchanged.
        /// </summary>
        public object StartReplace(FuncEx<T1, T2, T3, T4, T5, T6, TRet> injectedAction)
        {
            var expr = this.expr as Expression<FuncEx<T1, T2, T3, T4, T5, T6, TRet>>;

            FuncEx<T1, T2, T3, T4, T5, T6, TRet> funcToMock = expr.Compile();
            // Add delegates to delegate table. 
            return this.InjectInterceptorInternal<T, FuncEx<T1, T2, T3, T4, T5, T6, TRet>>(funcToMock, injectedAction, this.type);
        }
    }

    /// <summary>
    /// Class describing information intended for the injection engine.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncStaticBinder<T, T1, T2, T3, T4, T5, T6, T7, TRet> : WeaverInjectionBase
    {
        private Type type;

        internal FuncStaticBinder(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, TRet>> expr, InjectionType injectionType, FlowControl flowControl) : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
            this.type = typeof(T);
        }

        internal FuncStaticBinder(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, TRet>> expr, InjectionType injectionType, FlowControl flowControl, Type type)
            : base(injectionType)
        {
            this.expr = expr;
            this.flowControl = flowControl;
            this.type = type;
        }

        /// <summary>
        /// At the largest arity, seven arguments, StartReplace still returns whatever
        /// InjectInterceptorInternal returns, untouched.
        /// </summary>
        public object StartReplace(FuncEx<T1, T2, T3, T4, T5, T6, T7, TRet> injectedAction)
        {
            var expr = this.expr as Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, TRet>>;

            FuncEx<T1, T2, T3, T4, T5, T6, T7, TRet> funcToMock = expr.Compile();
            // Add delegates to delegate table. 
            return this.InjectInterceptorInternal<T, FuncEx<T1, T2, T3, T4, T5, T6, T7, TRet>>(funcToMock, injectedAction, this.type);
        }
    }
}
