#pragma warning disable 1591, 1573, 1572, 1570
namespace Telerik.CodeWeaver.Api
{
	using System;
	using System.Linq.Expressions;
	using System.Reflection;
	using System.ComponentModel;

#region Func Hooks

	#region Static

	/// <summary>
	/// Replaces a single or multiple calls to static methods under certain conditions only.
	/// </summary>
	/// <typeparam name="TRet">Return type</typeparam>
	/// <typeparam name="T">Type of the containing class</typeparam>
	/// <typeparam name="T1">First argument type (if exists)</typeparam>
	/// <typeparam name="T2">Second argument type (if exists)</typeparam>
	/// <typeparam name="T3">Third argument type (if exists)</typeparam>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class FuncStaticBinder<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet> : WeaverInjectionBase
	{
		private Type type;
		internal FuncStaticBinder(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, TRet>> expr, InjectionType injectionType, FlowControl flowControl) : base(injectionType)
		{
			this.expr = expr;
			this.flowControl = flowControl;
			// Without an explicit type, the target is the containing class T.
			this.type = typeof(T);
		}
		internal FuncStaticBinder(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, TRet>> expr, InjectionType injectionType, FlowControl flowControl, Type type) : base(injectionType)
		{
			this.expr = expr;
			this.flowControl = flowControl;
			// An explicit type overrides T as the target for the replacement.
			this.type = type;
		}
		/// <summary>
		/// Defines which method to replace and its new method body.
		/// </summary>
		/// <param name="injectedAction">Lambda expression describing the new method body. with same return type as the original method's.Note that the new method has to have the same parameters set as the original one.</param>
		/// <returns>Returns the replaced method</returns>
		public object StartReplace(FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, TRet> injectedAction)
		{
			// The stored expression is compiled again on every call, so each StartReplace pays the
			// compile cost; if expr is not of this exact expression type, the cast yields null and
			// Compile throws.
			var compiledExpression = (expr as Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, TRet>>).Compile();
			// The explicit type is passed along with T, so the four-argument constructor can
			// target a type other than T.
			return this.InjectInterceptorInternal<T,FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, TRet>>(compiledExpression, injectedAction, type);
		}
	}

	/// <summary>
	/// Replaces a single or multiple calls to static methods under certain conditions only.
	/// </summary>
	/// <typeparam name="TRet">Return type</typeparam>
	/// <typeparam name="T">Type of the containing class</typeparam>
	/// <typeparam name="T1">First argument type (if exists)</typeparam>
	/// <typeparam name="T2">Second argument type (if exists)</typeparam>
	/// <typeparam name="T3">Third argument type (if exists)</typeparam>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class FuncStaticBinder<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet> : WeaverInjectionBase
	{
		private Type type;
		internal FuncStaticBinder(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>> expr, InjectionType injectionType, FlowControl flowControl) : base(injectionType)
		{
			this.expr = expr;
			this.flowControl = flowControl;
			// Without an explicit type, the target is the containing class T.
			this.type = typeof(T);
		}
		internal FuncStaticBinder(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>> expr, InjectionType injectionType, FlowControl flowControl, Type type) : base(injectionType)
		{
			this.expr = expr;
			this.flowControl = flowControl;
			// An explicit type overrides T as the target for the replacement.
			this.type = type;
		}
		/// <summary>
		/// Defines which method to replace and its new method body.
		/// </summary>
		/// <param name="injectedAction">Lambda expression describing the new method body. with same return type as the original method's.Note that the new method has to have the same parameters set as the original one.</param>
		/// <returns>Returns the replaced method</returns>
		public object StartReplace(FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet> injectedAction)
		{
			// The expression is compiled on every call; if expr is not this exact expression type,
			// the cast yields null and Compile throws.
			var compiledExpression = (expr as Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>>).Compile();
			// type may differ from T when the four-argument constructor was used.
			return this.InjectInterceptorInternal<T,FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>>(compiledExpression, injectedAction, type);
		}
	}

	#endregion Static

	#region Direct

	/// <summary>
	/// Provides Inject functionality by providing the target method in run-time
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class DirectInjector : WeaverInjectionBase
	{
		internal DirectInjector(InjectionType injectionType) : base(injectionType)
		{ }
		/// <summary>
		/// Injects the delegate to the target function
		/// </summary>
		/// <param name="injection">The method/delegate to replace the target method</param>
		/// <param name="targetMethod">The method/delegate to be replaced</param>
		public void InjectDelegate(System.Reflection.MethodBase targetMethod, System.MulticastDelegate injection)
		{
			// The target is given as a MethodBase at run time instead of being taken from an
			// expression.
			base.InjectDelegateInternal(targetMethod, injection);
		}
		/// <summary>
		/// Injects the interceptor to the target function
		/// </summary>
		/// <param name="inMethod">The method in which the target is intercepted</param>
		/// <param name="mockTarget">The method to be intercepted</param>
		/// <param name="interceptor">The delegate that intercepts the target method</param>
		public void InjectInterceptor(System.Reflection.MethodBase inMethod, System.Reflection.MethodBase mockTarget, System.MulticastDelegate interceptor)
		{
			// inMethod limits the interception to calls of mockTarget made inside that method.
			base.InjectInterceptorInternal(inMethod, mockTarget, interceptor);
		}
	}

	#endregion

#endregion

#region Getter Hooks

	/// <summary>
	/// Replaces a calls to private static property getter under certain conditions only.
	/// </summary>
	/// <typeparam name="T">Type of the containing class</typeparam>
	/// <typeparam name="TRet">The return type</typeparam>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class GetterStaticBinder<T, TRet> : WeaverInjectionBase
	{
		internal GetterStaticBinder(Expression<FuncEx<TRet>> expr, InjectionType injectionType) : base(injectionType)
		{
			this.expr = expr;
		}
		/// <summary>
		/// Defines which method to replace and its new method body.
		/// </summary>
		/// <param name="injectedAction">Lambda expression describing the new method body. with same return type as the original method's.Note that the new method has to have the same parameters set as the original one.</param>
		/// <returns>Returns the replaced method</returns>
		public object StartReplace(FuncEx<TRet> injectedAction)
		{
			// The expression is compiled on every call; if expr is not an
			// Expression<FuncEx<TRet>>, the cast yields null and Compile throws.
			var compiledExpression = (expr as Expression<FuncEx<TRet>>).Compile();
			return this.InjectInterceptorInternal<T,FuncEx<TRet>>(compiledExpression, injectedAction);
		}
	}

	///<summary>
	///A WeaverInjection object that injects a delegate into a property getter.
	///</summary>
	/// <typeparam name="T">Type of the containing class</typeparam>
	/// <typeparam name="TRet">The property type</typeparam>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class GetterWeaverInjection<T, TRet> : WeaverInjectionBase
	{
		/// <summary>
		/// The getter is named through an instance expression or through a static one without a
		/// parameter; both are stored in the same expr field.
		/// </summary>
		internal GetterWeaverInjection(Expression<FuncEx<T, TRet>> expr, InjectionType injectionType) : base(injectionType)
		{
			this.expr = expr;
		}
		internal GetterWeaverInjection(Expression<FuncEx<TRet>> expr, InjectionType injectionType) : base(injectionType)
		{
			this.expr = expr;
		}
		/// <summary>
		/// Injects the delegate, which must already have the prologue shape (instance, out skip).
		/// </summary>
		public void InjectDelegate<TargetDelegate>(TargetDelegate targetDelegate)
		{
			base.InjectDelegateInternal<T, TargetDelegate>(targetDelegate);
		}
	}

	///<summary>
	///A WeaverInjection object that can Inject a getter method.
	///</summary>
	/// <typeparam name="T">Type of the containing class</typeparam>
	/// <typeparam name="TRet">The return type</typeparam>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class GetterFlowCtrlWeaverInjection<T, TRet>: WeaverInjectionBase
	{
		/// <summary>
		/// Two constructors cover getters reached through an instance expression and through a
		/// static expression without a parameter; both keep flowControl for Inject.
		/// </summary>
		internal GetterFlowCtrlWeaverInjection(Expression<FuncEx<T, TRet>> expr, InjectionType injectionType, FlowControl flowControl) : base(injectionType)
		{
			this.expr = expr;
			this.flowControl = flowControl;
		}
		internal GetterFlowCtrlWeaverInjection(Expression<FuncEx<TRet>> expr, InjectionType injectionType, FlowControl flowControl) : base(injectionType)
		{
			this.expr = expr;
			this.flowControl = flowControl;
		}
		/// <summary>
		/// Inject the hook function to the getter.
		/// </summary>
		/// <param name="injectedAction">A function that injects into getter with flow ctrl (skip the original method or not)</param>
		public void Inject(FuncEx<TRet> injectedAction)
    {
      // The wrapper discards the instance argument and always returns injectedAction's value; the
      // original getter body runs afterwards only when flowControl is not ExecuteAndStop.
      InjectPrologueFunc<T, TRet> f = delegate(T t, out bool skipOldMethodBody)
      { 
        // flowControl is read when the getter is called, not when Inject runs, so any later change
        // to the field changes whether the original body is skipped.
        skipOldMethodBody = flowControl == FlowControl.ExecuteAndStop;
        return injectedAction();
      };
      base.InjectDelegateInternal<T, InjectPrologueFunc<T, TRet>>(f);
    }
	}
#endregion

#region Methods Hooks
	/// <summary>
	/// A <see cref="WeaverInjection"/> object to implement method hooks with return value.
	/// </summary>
	/// <typeparam name="T">Type of the containing class</typeparam>
	/// <typeparam name="TRet">The return type</typeparam>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class FuncEpilogueWeaverInjection<T, TRet> : WeaverInjectionBase
	{
		/// <summary>
		/// Either an instance-bound expression or a static one without a parameter identifies the
		/// hooked method; both are stored in the same expr field.
		/// </summary>
		internal FuncEpilogueWeaverInjection(Expression<InputInjectFunc<T, TRet>> expr, InjectionType injectionType) : base(injectionType)
		{
			this.expr = expr;
		}
		internal FuncEpilogueWeaverInjection(Expression<FuncEx<TRet>> expr, InjectionType injectionType) : base(injectionType)
		{
			this.expr = expr;
		}
        /// <summary>
        /// Injects the method hook
        /// </summary>
        public void Inject(FuncEpilogue<TRet> injectedAction)
        {
            // The instance is dropped; the hook sees only the original return value and its result
            // is what the epilogue returns.
            InjectEpilogueFunc<T, TRet> action = (T t, TRet returnValue) => {
                return injectedAction(returnValue);
            };

            base.InjectDelegateInternal<T, InjectEpilogueFunc<T, TRet>>(action);
        }
        /// <summary>
        /// Injects the method hook
        /// </summary>
        public void InjectDelegate<TargetDelegate>(TargetDelegate targetDelegate)
        {
            // The delegate is passed through unwrapped, so its parameter order must already match
            // the epilogue layout, with arguments, then instance, then return value.
            base.InjectDelegateInternal<T, TargetDelegate>(targetDelegate);
        }
    }

    /// <summary>
    /// A <see cref="WeaverInjection"/> object to implement method hooks with return value.
    /// </summary>
    /// <typeparam name="T">Type of the containing class</typeparam>
    /// <typeparam name="TRet">The return type</typeparam>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncEpilogueWeaverInjection<T, T1, TRet> : WeaverInjectionBase
    {
        internal FuncEpilogueWeaverInjection(Expression<InputInjectFunc<T, T1, TRet>> expr, InjectionType injectionType) : base(injectionType)
        {
            this.expr = expr;
        }
        internal FuncEpilogueWeaverInjection(Expression<FuncEx<T1, TRet>> expr, InjectionType injectionType) : base(injectionType)
        {
            this.expr = expr;
        }
        /// <summary>
        /// Injects the method hook
        /// </summary>
        public void Inject(FuncEpilogue<T1, TRet> injectedAction)
        {
            // The epilogue delegate takes the method arguments first, then the instance, then the
            // original return value; the instance is dropped and the hook's result replaces the
            // return value.
            InjectEpilogueFunc<T, T1, TRet> action = (T1 t1, T t, TRet returnValue) => {
                return injectedAction(t1, returnValue);
            };

            base.InjectDelegateInternal<T, InjectEpilogueFunc<T,T1, TRet>>(action);
        }
        /// <summary>
        /// Injects the method hook
        /// </summary>
        public void InjectDelegate<TargetDelegate>(TargetDelegate targetDelegate)
        {
            base.InjectDelegateInternal<T, TargetDelegate>(targetDelegate);
        }
    }
    /// <summary>
    /// A <see cref="WeaverInjection"/> object to implement method hooks with return value.
    /// </summary>
    /// <typeparam name="T">Type of the containing class</typeparam>
    /// <typeparam name="TRet">The return type</typeparam>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncEpilogueWeaverInjection<T, T1, T2, TRet> : WeaverInjectionBase
    {
        internal FuncEpilogueWeaverInjection(Expression<InputInjectFunc<T, T1, T2, TRet>> expr, InjectionType injectionType) : base(injectionType)
        {
            this.expr = expr;
        }
        internal FuncEpilogueWeaverInjection(Expression<FuncEx<T1, T2, TRet>> expr, InjectionType injectionType) : base(injectionType)
        {
            this.expr = expr;
        }
        /// <summary>
        /// Injects the method hook
        /// </summary>
        public void Inject(FuncEpilogue<T1, T2, TRet> injectedAction)
        {
            // Arguments come first, then the instance, then the return value; only the arguments
            // and return value reach the hook.
            InjectEpilogueFunc<T, T1, T2, TRet> action = (T1 t1, T2 t2, T t, TRet returnValue) => {
                return injectedAction(t1, t2, returnValue);
            };

            base.InjectDelegateInternal<T, InjectEpilogueFunc<T, T1, T2, TRet>>(action);
        }
        /// <summary>
        /// Injects the method hook
        /// </summary>
        public void InjectDelegate<TargetDelegate>(TargetDelegate targetDelegate)
        {
            base.InjectDelegateInternal<T, TargetDelegate>(targetDelegate);
        }
    }

    /// <summary>
    /// A <see cref="WeaverInjection"/> object to implement method hooks with return value.
    /// </summary>
    /// <typeparam name="T">Type of the containing class</typeparam>
    /// <typeparam name="TRet">The return type</typeparam>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncEpilogueWeaverInjection<T, T1, T2, T3, TRet> : WeaverInjectionBase
    {
        internal FuncEpilogueWeaverInjection(Expression<InputInjectFunc<T, T1, T2, T3, TRet>> expr, InjectionType injectionType) : base(injectionType)
        {
            this.expr = expr;
        }
        internal FuncEpilogueWeaverInjection(Expression<FuncEx<T1, T2, T3, TRet>> expr, InjectionType injectionType) : base(injectionType)
        {
            this.expr = expr;
        }
        /// <summary>
        /// Injects the method hook
        /// </summary>
        public void Inject(FuncEpilogue<T1, T2, T3, TRet> injectedAction)
        {
            // Same layout as the smaller variants: arguments, instance, return value, with the
            // instance dropped.
            InjectEpilogueFunc<T, T1, T2, T3, TRet> action = (T1 t1, T2 t2, T3 t3, T t, TRet returnValue) => {
                return injectedAction(t1, t2, t3, returnValue);
            };

            base.InjectDelegateInternal<T, InjectEpilogueFunc<T, T1, T2, T3, TRet>>(action);
        }
        /// <summary>
        /// Injects the method hook
        /// </summary>
        public void InjectDelegate<TargetDelegate>(TargetDelegate targetDelegate)
        {
            base.InjectDelegateInternal<T, TargetDelegate>(targetDelegate);
        }
    }

    /// <summary>
    /// A <see cref="WeaverInjection"/> object to implement method hooks with return value.
    /// </summary>
    /// <typeparam name="T">Type of the containing class</typeparam>
    /// <typeparam name="TRet">The return type</typeparam>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, TRet> : WeaverInjectionBase
    {
        internal FuncEpilogueWeaverInjection(Expression<InputInjectFunc<T, T1, T2, T3, T4, TRet>> expr, InjectionType injectionType) : base(injectionType)
        {
            this.expr = expr;
        }
        internal FuncEpilogueWeaverInjection(Expression<FuncEx<T1, T2, T3, T4, TRet>> expr, InjectionType injectionType) : base(injectionType)
        {
            this.expr = expr;
        }
        /// <summary>
        /// Injects the method hook
        /// </summary>
        public void Inject(FuncEpilogue<T1, T2, T3, T4, TRet> injectedAction)
        {
            // Same layout: four arguments, the instance, then the return value; the instance is
            // not forwarded.
            InjectEpilogueFunc<T, T1, T2, T3, T4, TRet> action = (T1 t1, T2 t2, T3 t3, T4 t4, T t, TRet returnValue) => {
                return injectedAction(t1, t2, t3, t4, returnValue);
            };

            base.InjectDelegateInternal<T, InjectEpilogueFunc<T, T1, T2, T3, T4, TRet>>(action);
        }
        /// <summary>
        /// Injects the method hook
        /// </summary>
        public void InjectDelegate<TargetDelegate>(TargetDelegate targetDelegate)
        {
            base.InjectDelegateInternal<T, TargetDelegate>(targetDelegate);
        }
    }

    /// <summary>
    /// A <see cref="WeaverInjection"/> object to implement method hooks with return value.
    /// </summary>
    /// <typeparam name="T">Type of the containing class</typeparam>
    /// <typeparam name="TRet">The return type</typeparam>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, T5, TRet> : WeaverInjectionBase
    {
        internal FuncEpilogueWeaverInjection(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, TRet>> expr, InjectionType injectionType) : base(injectionType)
        {
            this.expr = expr;
        }
        internal FuncEpilogueWeaverInjection(Expression<FuncEx<T1, T2, T3, T4, T5, TRet>> expr, InjectionType injectionType) : base(injectionType)
        {
            this.expr = expr;
        }
        /// <summary>
        /// Injects the method hook
        /// </summary>
        public void Inject(FuncEpilogue<T1, T2, T3, T4, T5, TRet> injectedAction)
        {
            // Same layout: five arguments, the instance, then the return value.
            InjectEpilogueFunc<T, T1, T2, T3, T4, T5, TRet> action = (T1 t1, T2 t2, T3 t3, T4 t4, T5 t5, T t, TRet returnValue) => {
                return injectedAction(t1, t2, t3, t4, t5, returnValue);
            };

            base.InjectDelegateInternal<T, InjectEpilogueFunc<T, T1, T2, T3, T4, T5, TRet>>(action);
        }
        /// <summary>
        /// Injects the method hook
        /// </summary>
        public void InjectDelegate<TargetDelegate>(TargetDelegate targetDelegate)
        {
            base.InjectDelegateInternal<T, TargetDelegate>(targetDelegate);
        }
    }

    /// <summary>
    /// A <see cref="WeaverInjection"/> object to implement method hooks with return value.
    /// </summary>
    /// <typeparam name="T">Type of the containing class</typeparam>
    /// <typeparam name="TRet">The return type</typeparam>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, T5, T6, TRet> : WeaverInjectionBase
    {
        internal FuncEpilogueWeaverInjection(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, TRet>> expr, InjectionType injectionType) : base(injectionType)
        {
            this.expr = expr;
        }
        internal FuncEpilogueWeaverInjection(Expression<FuncEx<T1, T2, T3, T4, T5, T6, TRet>> expr, InjectionType injectionType) : base(injectionType)
        {
            this.expr = expr;
        }
        /// <summary>
        /// Injects the method hook
        /// </summary>
        public void Inject(FuncEpilogue<T1, T2, T3, T4, T5, T6, TRet> injectedAction)
        {
            // Same layout: six arguments, the instance, then the return value.
            InjectEpilogueFunc<T, T1, T2, T3, T4, T5, T6, TRet> action = (T1 t1, T2 t2, T3 t3, T4 t4, T5 t5, T6 t6, T t, TRet returnValue) => {
                return injectedAction(t1, t2, t3, t4, t5, t6,  returnValue);
            };

            base.InjectDelegateInternal<T, InjectEpilogueFunc<T, T1, T2, T3, T4, T5, T6, TRet>>(action);
        }
        /// <summary>
        /// Injects the method hook
        /// </summary>
        public void InjectDelegate<TargetDelegate>(TargetDelegate targetDelegate)
        {
            base.InjectDelegateInternal<T, TargetDelegate>(targetDelegate);
        }
    }

    /// <summary>
    /// A <see cref="WeaverInjection"/> object to implement method hooks with return value.
    /// </summary>
    /// <typeparam name="T">Type of the containing class</typeparam>
    /// <typeparam name="TRet">The return type</typeparam>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, TRet> : WeaverInjectionBase
    {
        internal FuncEpilogueWeaverInjection(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, TRet>> expr, InjectionType injectionType) : base(injectionType)
        {
            this.expr = expr;
        }
        internal FuncEpilogueWeaverInjection(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, TRet>> expr, InjectionType injectionType) : base(injectionType)
        {
            this.expr = expr;
        }
        /// <summary>
        /// Injects the method hook
        /// </summary>
        public void Inject(FuncEpilogue<T1, T2, T3, T4, T5, T6, T7, TRet> injectedAction)
        {
            // Same layout: seven arguments, the instance, then the return value.
            InjectEpilogueFunc<T, T1, T2, T3, T4, T5, T6, T7, TRet> action = (T1 t1, T2 t2, T3 t3, T4 t4, T5 t5, T6 t6, T7 t7, T t, TRet returnValue) => {
                return injectedAction(t1, t2, t3, t4, t5, t6, t7, returnValue);
            };

            base.InjectDelegateInternal<T, InjectEpilogueFunc<T, T1, T2, T3, T4, T5, T6, T7, TRet>>(action);
        }
        /// <summary>
        /// Injects the method hook
        /// </summary>
        public void InjectDelegate<TargetDelegate>(TargetDelegate targetDelegate)
        {
            base.InjectDelegateInternal<T, TargetDelegate>(targetDelegate);
        }
    }

    /// <summary>
    /// A <see cref="WeaverInjection"/> object to implement method hooks with return value.
    /// </summary>
    /// <typeparam name="T">Type of the containing class</typeparam>
    /// <typeparam name="TRet">The return type</typeparam>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet> : WeaverInjectionBase
    {
        internal FuncEpilogueWeaverInjection(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>> expr, InjectionType injectionType) : base(injectionType)
        {
            this.expr = expr;
        }
        internal FuncEpilogueWeaverInjection(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, TRet>> expr, InjectionType injectionType) : base(injectionType)
        {
            this.expr = expr;
        }
        /// <summary>
        /// Injects the method hook
        /// </summary>
        public void Inject(FuncEpilogue<T1, T2, T3, T4, T5, T6, T7, T8, TRet> injectedAction)
        {
            // Same layout: eight arguments, the instance, then the return value.
            InjectEpilogueFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet> action = (T1 t1, T2 t2, T3 t3, T4 t4, T5 t5, T6 t6, T7 t7, T8 t8, T t, TRet returnValue) => {
                return injectedAction(t1, t2, t3, t4, t5, t6, t7, t8, returnValue);
            };

            base.InjectDelegateInternal<T, InjectEpilogueFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>>(action);
        }
        /// <summary>
        /// Injects the method hook
        /// </summary>
        public void InjectDelegate<TargetDelegate>(TargetDelegate targetDelegate)
        {
            base.InjectDelegateInternal<T, TargetDelegate>(targetDelegate);
        }
    }

    /// <summary>
    /// A <see cref="WeaverInjection"/> object to implement method hooks with return value.
    /// </summary>
    /// <typeparam name="T">Type of the containing class</typeparam>
    /// <typeparam name="TRet">The return type</typeparam>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet> : WeaverInjectionBase
    {
        internal FuncEpilogueWeaverInjection(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>> expr, InjectionType injectionType) : base(injectionType)
        {
            this.expr = expr;
        }
        internal FuncEpilogueWeaverInjection(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>> expr, InjectionType injectionType) : base(injectionType)
        {
            this.expr = expr;
        }
        /// <summary>
        /// Injects the method hook
        /// </summary>
        public void Inject(FuncEpilogue<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet> injectedAction)
        {
            // Same layout: nine arguments, the instance, then the return value.
            InjectEpilogueFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet> action = (T1 t1, T2 t2, T3 t3, T4 t4, T5 t5, T6 t6, T7 t7, T8 t8, T9 t9, T t, TRet returnValue) => {
                return injectedAction(t1, t2, t3, t4, t5, t6, t7, t8, t9, returnValue);
            };

            base.InjectDelegateInternal<T, InjectEpilogueFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>>(action);
        }
        /// <summary>
        /// Injects the method hook
        /// </summary>
        public void InjectDelegate<TargetDelegate>(TargetDelegate targetDelegate)
        {
            base.InjectDelegateInternal<T, TargetDelegate>(targetDelegate);
        }
    }
#endregion

#region Action Hooks

	///<summary>
	///A WeaverInjection object that can be used for injecting methods to the original ones at prologue point.
	///</summary>
	/// <typeparam name="T">Type of the containing class</typeparam>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class ActionWeaverInjection<T> : WeaverInjectionBase
	{
		/// <summary>
		/// Either an instance-bound expression or a static one without a parameter identifies the
		/// hooked method; both are stored in the same expr field.
		/// </summary>
		internal ActionWeaverInjection(Expression<InputInjectAction<T>> expr, InjectionType injectionType) : base(injectionType)
		{
			this.expr = expr;
		}
		internal ActionWeaverInjection(Expression<ActionEx2> expr, InjectionType injectionType) : base(injectionType)
		{
			this.expr = expr;
		}
		/// <summary>
		/// Injects the hook function to the target function.
		/// </summary>
		public void Inject(ActionEx injectedAction)
		{
			switch(injectionType & InjectionType.TypeMask)
			{
				case InjectionType.Epilogue:
          // The instance and the action's bool result are ignored, so an epilogue cannot affect
          // the call.
          InjectEpilogueAction<T> epilogue = delegate(T t) { injectedAction(); };
          base.InjectDelegateInternal<T, InjectEpilogueAction<T>>(epilogue);
          break;
        case InjectionType.Prologue:
          // The bool the injected action returns becomes skipOldMethodBody directly, so returning
          // true skips the original method body and false lets it run after the hook.
          InjectPrologueAction<T> prolouge = delegate(T t, out bool skipOldMethodBody) {
            skipOldMethodBody = injectedAction();
          };
          base.InjectDelegateInternal<T, InjectPrologueAction<T>>(prolouge);
          break;
        // Any injection type other than Prologue or Epilogue is rejected here, before anything is
        // registered.
        default: throw new WeaverException(string.Format("unhandled injection type {0}", injectionType), 0);
			}		
		}

		/// <summary>
		/// Injects the method hook
		/// </summary>
		public void InjectDelegate<TDelegate>(TDelegate targetDelegate)
		{
			// The delegate is passed through unwrapped, so its signature must already match the
			// layout the base expects for this injection type.
			base.InjectDelegateInternal<T, TDelegate>(targetDelegate);
		}
	}

	/// <summary>
	/// A <see cref="WeaverInjection"/> object to implement method hooks.
	/// </summary>
	/// <typeparam name="T">Type of the containing class</typeparam>
	/// <typeparam name="T1">First argument type (if exists)</typeparam>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class ActionWeaverInjection<T, T1> : WeaverInjectionBase
	{
		internal ActionWeaverInjection(Expression<InputInjectAction<T, T1>> expr, InjectionType injectionType) : base(injectionType)
		{
			this.expr = expr;
		}
		internal ActionWeaverInjection(Expression<ActionEx2<T1>> expr, InjectionType injectionType) : base(injectionType)
		{
			this.expr = expr;
		}
		/// <summary>
		/// Injects the hook
		/// </summary>
		public void Inject(ActionEx<T1> injectedAction)
		{
			switch(injectionType & InjectionType.TypeMask)
			{
				case InjectionType.Epilogue:
          // Only t1 reaches the hook; the instance and the action's bool result are ignored.
          InjectEpilogueAction<T,T1> epilogueT = delegate(T1 t1, T t) { injectedAction(t1); };
          base.InjectDelegateInternal<T, InjectEpilogueAction<T,T1>>(epilogueT);
          break;
        case InjectionType.Prologue:
          // Parameter order is the argument first and the instance last, matching
          // InjectPrologueAction<T,T1>; only t1 is forwarded, and the returned bool decides
          // whether the original body is skipped.
          InjectPrologueAction<T,T1> prologueT = delegate(T1 t1, T t, out bool skipOldMethodBody) {
            skipOldMethodBody = injectedAction(t1);
          };
          base.InjectDelegateInternal<T, InjectPrologueAction<T,T1>>(prologueT);
          break;
        // Any injection type other than Prologue or Epilogue is rejected before anything is
        // registered.
        default: throw new WeaverException(string.Format("unhandled injection type {0}", injectionType), 0);
      }
		}

		/// <summary>
		/// Injects the method hook
		/// </summary>
		public void InjectDelegate<TDelegate>(TDelegate targetDelegate)
		{
			base.InjectDelegateInternal<T, TDelegate>(targetDelegate);
		}
	}

	/// <summary>
	/// A <see cref="WeaverInjection"/> object to implement method hooks.
	/// </summary>
	/// <typeparam name="T">Type of the containing class</typeparam>
	/// <typeparam name="T1">First argument type (if exists)</typeparam>
	/// <typeparam name="T2">Second argument type (if exists)</typeparam>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class ActionWeaverInjection<T, T1, T2> : WeaverInjectionBase
	{
		internal ActionWeaverInjection(Expression<InputInjectAction<T, T1, T2>> expr, InjectionType injectionType) : base(injectionType)
		{
			this.expr = expr;
		}
		internal ActionWeaverInjection(Expression<ActionEx2<T1, T2>> expr, InjectionType injectionType) : base(injectionType)
		{
			this.expr = expr;
		}
		/// <summary>
		/// Injects the hook
		/// </summary>
		public void Inject(ActionEx<T1, T2> injectedAction)
		{
			switch(injectionType & InjectionType.TypeMask)
			{
				case InjectionType.Epilogue:
          // Only t1 and t2 reach the hook; the instance and the action's bool result are ignored.
          InjectEpilogueAction<T,T1,T2> epilogueTT = delegate(T1 t1, T2 t2, T t) { injectedAction(t1, t2); };
          base.InjectDelegateInternal<T, InjectEpilogueAction<T,T1,T2>>(epilogueTT);
          break;
        case InjectionType.Prologue:
          // Arguments come before the instance, as in InjectPrologueAction<T,T1,T2>; the returned
          // bool decides whether the original body is skipped.
          InjectPrologueAction<T,T1,T2> prologueTT = delegate(T1 t1, T2 t2, T t, out bool skipOldMethodBody) {
            skipOldMethodBody = injectedAction(t1, t2);
          };
          base.InjectDelegateInternal<T, InjectPrologueAction<T,T1,T2>>(prologueTT);
          break;
        // Any injection type other than Prologue or Epilogue is rejected before anything is
        // registered.
        default: throw new WeaverException(string.Format("unhandled injection type {0}", injectionType), 0);
      }
		}

		/// <summary>
		/// Injects the method hook
		/// </summary>
		public void InjectDelegate<TDelegate>(TDelegate targetDelegate)
		{
			base.InjectDelegateInternal<T, TDelegate>(targetDelegate);
		}
	}
#endregion
}
#pragma warning restore
