/*
 * Holds the expression for a value-returning target of zero to nine arguments and passes a
 * delegate from the caller to the injection path shared through WeaverInjectionBase. Each class
 * stores the injection type through the base constructor and the expression in the inherited expr
 * field, and adds no state of its own. An instance comes from one of two internal constructors:
 * one whose expression type also carries the declaring type T, or one over FuncEx that names only
 * the argument and return types. InjectDelegate then forwards the delegate to
 * InjectDelegateInternal with T as the declaring type. Unlike ActionFlowCtrlWeaverInjection, no
 * FlowControl is kept and the delegate is not wrapped.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;


namespace Telerik.CodeWeaver.Api
{
    /// <summary>
    /// <inheritdoc cref="FuncWeaverInjection{T,T1,T2,T3,T4,T5,T6,T7,T8,T9,TRet}"/>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncWeaverInjection<T, TRet> : WeaverInjectionBase
    {
        /// <summary>
        /// The base constructor runs first and receives injectionType. Only the expression is kept
        /// here, because a Func injection takes no FlowControl argument.
        /// </summary>
        internal FuncWeaverInjection(Expression<InputInjectFunc<T, TRet>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            // expr is not declared in this class, so both constructor shapes write into the same
            // inherited field, and a reader of it may find either expression type.
            this.expr = expr;
        }

        /// <summary>
        /// FuncEx&lt;TRet&gt; names only the return type, so the declaring type T comes only from
        /// this class's own type argument.
        /// </summary>
        internal FuncWeaverInjection(Expression<FuncEx<TRet>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            this.expr = expr;
        }

        /// <summary>
        /// TargetDelegate has no constraint, so the compiler accepts any argument type here,
        /// including null, and the value is passed on unchanged.
        /// </summary>
        public void InjectDelegate<TargetDelegate>(TargetDelegate targetDelegate)
        {
            // Passing T as the first type argument ties the delegate to the declaring type even
            // when the stored expression is the FuncEx shape, which has no T.
            this.InjectDelegateInternal<T, TargetDelegate>(targetDelegate);
        }
    }

    /// <summary>
    /// <inheritdoc cref="FuncWeaverInjection{T,T1,T2,T3,T4,T5,T6,T7,T8,T9,TRet}"/>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncWeaverInjection<T, T1, TRet> : WeaverInjectionBase
    {
        /// <summary>
        /// With one argument, the InputInjectFunc expression is over T, T1 and TRet (three type
        /// arguments), while the FuncEx constructor below keeps only T1 and TRet.
        /// </summary>
        internal FuncWeaverInjection(Expression<InputInjectFunc<T, T1, TRet>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            this.expr = expr;
        }

        internal FuncWeaverInjection(Expression<FuncEx<T1, TRet>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            this.expr = expr;
        }

        /// <summary>
        /// Unlike ActionFlowCtrlWeaverInjection.Inject, which wraps the action from the caller in a
        /// prologue delegate that sets skipOldMethodBody, this forwards the delegate as given, with
        /// no parameters added.
        /// </summary>
        public void InjectDelegate<TargetDelegate>(TargetDelegate targetDelegate)
        {
            this.InjectDelegateInternal<T, TargetDelegate>(targetDelegate);
        }
    }

    /// <summary>
    /// <inheritdoc cref="FuncWeaverInjection{T,T1,T2,T3,T4,T5,T6,T7,T8,T9,TRet}"/>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncWeaverInjection<T, T1, T2, TRet> : WeaverInjectionBase
    {
        /// <summary>
        /// For two arguments, the InputInjectFunc expression carries four type arguments in the
        /// order T, T1, T2, TRet.
        /// </summary>
        internal FuncWeaverInjection(Expression<InputInjectFunc<T, T1, T2, TRet>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            this.expr = expr;
        }

        /// <summary>
        /// The FuncEx form drops T and keeps T1, T2, TRet, so the two overloads differ by exactly
        /// the declaring type.
        /// </summary>
        internal FuncWeaverInjection(Expression<FuncEx<T1, T2, TRet>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            this.expr = expr;
        }

        public void InjectDelegate<TargetDelegate>(TargetDelegate targetDelegate)
        {
            this.InjectDelegateInternal<T, TargetDelegate>(targetDelegate);
        }
    }

    /// <summary>
    /// <inheritdoc cref="FuncWeaverInjection{T,T1,T2,T3,T4,T5,T6,T7,T8,T9,TRet}"/>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncWeaverInjection<T, T1, T2, T3, TRet> : WeaverInjectionBase
    {
        /// <summary>
        /// With three arguments, InputInjectFunc takes five type arguments and FuncEx takes four.
        /// The same one-type gap holds at every arity in this file.
        /// </summary>
        internal FuncWeaverInjection(Expression<InputInjectFunc<T, T1, T2, T3, TRet>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            this.expr = expr;
        }

        internal FuncWeaverInjection(Expression<FuncEx<T1, T2, T3, TRet>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            this.expr = expr;
        }

        /// <summary>
        /// The generic argument is inferred from the delegate passed in, so callers usually write
        /// no explicit type argument here.
        /// </summary>
        public void InjectDelegate<TargetDelegate>(TargetDelegate targetDelegate)
        {
            this.InjectDelegateInternal<T, TargetDelegate>(targetDelegate);
        }
    }

    /// <summary>
    /// <inheritdoc cref="FuncWeaverInjection{T,T1,T2,T3,T4,T5,T6,T7,T8,T9,TRet}"/>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncWeaverInjection<T, T1, T2, T3, T4, TRet> : WeaverInjectionBase
    {
        /// <summary>
        /// Four arguments: the constructor shape follows the smaller classes, with T4 added before
        /// TRet.
        /// </summary>
        internal FuncWeaverInjection(Expression<InputInjectFunc<T, T1, T2, T3, T4, TRet>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            this.expr = expr;
        }

        internal FuncWeaverInjection(Expression<FuncEx<T1, T2, T3, T4, TRet>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            this.expr = expr;
        }

        public void InjectDelegate<TargetDelegate>(TargetDelegate targetDelegate)
        {
            this.InjectDelegateInternal<T, TargetDelegate>(targetDelegate);
        }
    }

    /// <summary>
    /// <inheritdoc cref="FuncWeaverInjection{T,T1,T2,T3,T4,T5,T6,T7,T8,T9,TRet}"/>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncWeaverInjection<T, T1, T2, T3, T4, T5, TRet> : WeaverInjectionBase
    {
        /// <summary>
        /// Five arguments. The constructor still takes no FlowControl, so a Func injection's effect
        /// on the original body is not decided in this class.
        /// </summary>
        internal FuncWeaverInjection(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, TRet>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            this.expr = expr;
        }

        internal FuncWeaverInjection(Expression<FuncEx<T1, T2, T3, T4, T5, TRet>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            this.expr = expr;
        }

        public void InjectDelegate<TargetDelegate>(TargetDelegate targetDelegate)
        {
            this.InjectDelegateInternal<T, TargetDelegate>(targetDelegate);
        }
    }

    /// <summary>
    /// <inheritdoc cref="FuncWeaverInjection{T,T1,T2,T3,T4,T5,T6,T7,T8,T9,TRet}"/>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncWeaverInjection<T, T1, T2, T3, T4, T5, T6, TRet> : WeaverInjectionBase
    {
        /// <summary>
        /// Six arguments. As in the other classes, the expression is kept, not compiled or
        /// inspected, in the constructor.
        /// </summary>
        internal FuncWeaverInjection(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, TRet>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            this.expr = expr;
        }

        internal FuncWeaverInjection(Expression<FuncEx<T1, T2, T3, T4, T5, T6, TRet>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            this.expr = expr;
        }

        public void InjectDelegate<TargetDelegate>(TargetDelegate targetDelegate)
        {
            this.InjectDelegateInternal<T, TargetDelegate>(targetDelegate);
        }
    }

    /// <summary>
    /// <inheritdoc cref="FuncWeaverInjection{T,T1,T2,T3,T4,T5,T6,T7,T8,T9,TRet}"/>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, TRet> : WeaverInjectionBase
    {
        /// <summary>
        /// Seven arguments: InputInjectFunc here has nine type arguments, including T and TRet.
        /// </summary>
        internal FuncWeaverInjection(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, TRet>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            this.expr = expr;
        }

        internal FuncWeaverInjection(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, TRet>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            this.expr = expr;
        }

        public void InjectDelegate<TargetDelegate>(TargetDelegate targetDelegate)
        {
            this.InjectDelegateInternal<T, TargetDelegate>(targetDelegate);
        }
    }

    /// <summary>
    /// <inheritdoc cref="FuncWeaverInjection{T,T1,T2,T3,T4,T5,T6,T7,T8,T9,TRet}"/>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet> : WeaverInjectionBase
    {
        /// <summary>
        /// Eight arguments. The pattern is unchanged and only the generic arity grows.
        /// </summary>
        internal FuncWeaverInjection(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            this.expr = expr;
        }

        internal FuncWeaverInjection(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, TRet>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            this.expr = expr;
        }

        public void InjectDelegate<TargetDelegate>(TargetDelegate targetDelegate)
        {
            this.InjectDelegateInternal<T, TargetDelegate>(targetDelegate);
        }
    }

    /// <summary>
    /// Provides API members for Func Injections.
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
    public sealed class FuncWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet> : WeaverInjectionBase
    {
        /// <summary>
        /// Nine argument types is the widest shape in this file. The two constructors differ only
        /// in whether T appears in the expression's delegate type.
        /// </summary>
        internal FuncWeaverInjection(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            this.expr = expr;
        }

        internal FuncWeaverInjection(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>> expr, InjectionType injectionType)
            : base(injectionType)
        {
            this.expr = expr;
        }

        /// <summary>
        /// Injects behavior controlled by a delegate created out of an existing pre-defined anonymous method.
        /// </summary>
        public void InjectDelegate<TargetDelegate>(TargetDelegate targetDelegate)
        {
            // The forwarding is the same as at each smaller arity. T goes first and the delegate
            // type is inferred from the argument.
            this.InjectDelegateInternal<T, TargetDelegate>(targetDelegate);
        }
    }
}
