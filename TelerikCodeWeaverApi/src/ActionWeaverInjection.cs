/*
 * Wraps a caller's bool-returning ActionEx callback as either an epilogue or a prologue delegate
 * and registers it through the inherited InjectDelegateInternal, with T as the first generic
 * argument. Seven sealed classes repeat the pattern for three to nine method arguments. Each
 * internal constructor only stores an expression, either an InputInjectAction that includes T or
 * an ActionEx2 over the arguments alone, and passes the InjectionType to the base. Inject reads
 * injectionType to choose the wrapper shape. Prologue wrappers return the callback's result
 * through skipOldMethodBody, epilogue wrappers discard it, and InjectDelegate skips wrapping
 * altogether.
 */
using System.ComponentModel;
using System.Linq.Expressions;

namespace Telerik.CodeWeaver.Api
{
	/// <summary>
	/// This is the three-argument form. T is the instance type that each wrapper accepts as its
	/// last parameter, and it is also the first generic argument to InjectDelegateInternal.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class ActionWeaverInjection<T,T1,T2,T3> : WeaverInjectionBase
	{
		/// <summary>
		/// This only sets the inherited expr field, using an expression whose delegate type
		/// includes T alongside T1 to T3. The injection type reaches the base through the
		/// constructor chain.
		/// </summary>
		internal ActionWeaverInjection(Expression<InputInjectAction<T,T1,T2,T3>> expr,InjectionType injectionType)
			: base(injectionType)
		{
			this.expr = expr;
		}

		/// <summary>
		/// This overload takes an expression over the arguments only, without T. Apart from the
		/// expression's type, both overloads leave the object in the same state.
		/// </summary>
		internal ActionWeaverInjection(Expression<ActionEx2<T1,T2,T3>> expr,InjectionType injectionType)
			: base(injectionType)
		{
			this.expr = expr;
		}

		/// <summary>
		/// The callback's bool result matters only for prologues. In the default case the exception
		/// is thrown before any InjectDelegateInternal call, so nothing is registered.
		/// </summary>
		public void Inject(ActionEx<T1,T2,T3> injectedAction)
		{
			// Only the bits inside TypeMask decide the case, so any other flags carried in
			// injectionType are ignored here.
			switch (injectionType & InjectionType.TypeMask)
			{
				case InjectionType.Epilogue:
					// The wrapper takes the original arguments followed by the instance of T. It
					// ignores both the instance and the callback's bool result.
					InjectEpilogueAction<T,T1,T2,T3> epilogue = (T1 arg1, T2 arg2, T3 arg3, T instance) =>
					{
						injectedAction.Invoke(arg1,arg2,arg3);
					};

					InjectDelegateInternal<T, InjectEpilogueAction<T,T1,T2,T3>>(epilogue);
					break;
				case InjectionType.Prologue:
					// skipOldMethodBody takes the callback's result directly, so true from the
					// callback sets it to true and false sets it to false. This single assignment
					// meets the out parameter's rule that it be assigned before the lambda returns
					// normally.
					InjectPrologueAction<T,T1,T2,T3> prologue = (T1 arg1, T2 arg2, T3 arg3, T instance, out bool skipOldMethodBody) =>
					{
						skipOldMethodBody = injectedAction.Invoke(arg1, arg2, arg3);
					};
					InjectDelegateInternal<T, InjectPrologueAction<T, T1, T2, T3>>(prologue);
					break;
				default:
					// The message shows the unmasked injectionType, so it can include flags that
					// the switch ignored.
					throw new WeaverException(string.Format("unhandled injection type {0}", injectionType));
			}
			
		}

		/// <summary>
		/// Passes targetDelegate straight to InjectDelegateInternal with no wrapping and no look at
		/// injectionType. TDelegate is unconstrained, so nothing here checks that its shape fits
		/// the target.
		/// </summary>
		public void InjectDelegate<TDelegate>(TDelegate targetDelegate)
		{
			InjectDelegateInternal<T, TDelegate>(targetDelegate);
		}
	}

	/// <summary>
	/// This is the four-argument form. Inject and InjectDelegate behave as in the three-argument
	/// form, with T4 added.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class ActionWeaverInjection<T,T1,T2,T3,T4> : WeaverInjectionBase
	{
		internal ActionWeaverInjection(Expression<InputInjectAction<T,T1,T2,T3,T4>> expr,InjectionType injectionType)
			: base(injectionType)
		{
			this.expr = expr;
		}

		internal ActionWeaverInjection(Expression<ActionEx2<T1,T2,T3,T4>> expr,InjectionType injectionType)
			: base(injectionType)
		{
			this.expr = expr;
		}

		public void Inject(ActionEx<T1,T2,T3,T4> injectedAction)
		{
			// As in every form, masking with TypeMask leaves only the prologue/epilogue choice to
			// decide the case.
			switch (injectionType & InjectionType.TypeMask)
			{
				case InjectionType.Epilogue:
					InjectEpilogueAction<T,T1,T2,T3,T4> epilogue = (T1 arg1, T2 arg2, T3 arg3, T4 arg4, T instance) =>
					{
						injectedAction.Invoke(arg1,arg2,arg3,arg4);
					};

					InjectDelegateInternal<T, InjectEpilogueAction<T,T1,T2,T3,T4>>(epilogue);
					break;
				case InjectionType.Prologue:
					// Here the instance of T follows arg4 and comes before the out flag, matching
					// the order in InjectPrologueAction<T,T1,T2,T3,T4>.
					InjectPrologueAction<T,T1,T2,T3,T4> prologue = (T1 arg1, T2 arg2, T3 arg3, T4 arg4, T instance, out bool skipOldMethodBody) =>
					{
						skipOldMethodBody = injectedAction.Invoke(arg1, arg2, arg3, arg4);
					};
					InjectDelegateInternal<T, InjectPrologueAction<T, T1, T2, T3, T4>>(prologue);
					break;
				default:
					throw new WeaverException(string.Format("unhandled injection type {0}", injectionType));
			}

		}

		public void InjectDelegate<TDelegate>(TDelegate targetDelegate)
		{
			InjectDelegateInternal<T, TDelegate>(targetDelegate);
		}
	}

	/// <summary>
	/// This is the five-argument form, following the same constructor and Inject pattern.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class ActionWeaverInjection<T,T1,T2,T3,T4,T5> : WeaverInjectionBase
	{
		internal ActionWeaverInjection(Expression<InputInjectAction<T,T1,T2,T3,T4,T5>> expr,InjectionType injectionType)
			: base(injectionType)
		{
			this.expr = expr;
		}

		internal ActionWeaverInjection(Expression<ActionEx2<T1,T2,T3,T4,T5>> expr,InjectionType injectionType)
			: base(injectionType)
		{
			this.expr = expr;
		}

		public void Inject(ActionEx<T1,T2,T3,T4,T5> injectedAction)
		{
			switch (injectionType & InjectionType.TypeMask)
			{
				case InjectionType.Epilogue:
					InjectEpilogueAction<T,T1,T2,T3,T4,T5> epilogue = (T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T instance) =>
					{
						injectedAction.Invoke(arg1,arg2,arg3,arg4,arg5);
					};

					InjectDelegateInternal<T, InjectEpilogueAction<T,T1,T2,T3,T4,T5>>(epilogue);
					break;
				case InjectionType.Prologue:
					// The callback's result again becomes skipOldMethodBody. The instance
					// parameter is accepted but not passed to the callback.
					InjectPrologueAction<T,T1,T2,T3,T4,T5> prologue = (T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T instance, out bool skipOldMethodBody) =>
					{
						skipOldMethodBody = injectedAction.Invoke(arg1, arg2, arg3, arg4, arg5);
					};
					InjectDelegateInternal<T, InjectPrologueAction<T, T1, T2, T3, T4, T5>>(prologue);
					break;
				default:
					throw new WeaverException(string.Format("unhandled injection type {0}", injectionType));
			}
		}

		public void InjectDelegate<TDelegate>(TDelegate targetDelegate)
		{
			InjectDelegateInternal<T, TDelegate>(targetDelegate);
		}
	}

	/// <summary>
	/// This is the six-argument form, following the same constructor and Inject pattern.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class ActionWeaverInjection<T,T1,T2,T3,T4,T5,T6> : WeaverInjectionBase
	{
		internal ActionWeaverInjection(Expression<InputInjectAction<T,T1,T2,T3,T4,T5,T6>> expr,InjectionType injectionType)
			: base(injectionType)
		{
			this.expr = expr;
		}

		internal ActionWeaverInjection(Expression<ActionEx2<T1,T2,T3,T4,T5,T6>> expr,InjectionType injectionType)
			: base(injectionType)
		{
			this.expr = expr;
		}

		public void Inject(ActionEx<T1,T2,T3,T4,T5,T6> injectedAction)
		{
			switch (injectionType & InjectionType.TypeMask)
			{
				case InjectionType.Epilogue:
					InjectEpilogueAction<T,T1,T2,T3,T4,T5,T6> epilogue = (T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T instance) =>
					{
						injectedAction.Invoke(arg1,arg2,arg3,arg4,arg5,arg6);
					};

					InjectDelegateInternal<T, InjectEpilogueAction<T,T1,T2,T3,T4,T5,T6>>(epilogue);
					break;
				case InjectionType.Prologue:
					// The prologue wrapper takes six arguments, then the instance, then the out
					// flag.
					InjectPrologueAction<T,T1,T2,T3,T4,T5,T6> prologue = (T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T instance, out bool skipOldMethodBody) =>
					{
						skipOldMethodBody = injectedAction.Invoke(arg1, arg2, arg3, arg4, arg5, arg6);
					};
					InjectDelegateInternal<T, InjectPrologueAction<T, T1, T2, T3, T4, T5, T6>>(prologue);
					break;
				default:
					throw new WeaverException(string.Format("unhandled injection type {0}", injectionType));
			}
		}

		public void InjectDelegate<TDelegate>(TDelegate targetDelegate)
		{
			InjectDelegateInternal<T, TDelegate>(targetDelegate);
		}
	}

	/// <summary>
	/// This is the seven-argument form, following the same constructor and Inject pattern.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class ActionWeaverInjection<T,T1,T2,T3,T4,T5,T6,T7> : WeaverInjectionBase
	{
		internal ActionWeaverInjection(Expression<InputInjectAction<T,T1,T2,T3,T4,T5,T6,T7>> expr,InjectionType injectionType)
			: base(injectionType)
		{
			this.expr = expr;
		}

		internal ActionWeaverInjection(Expression<ActionEx2<T1,T2,T3,T4,T5,T6,T7>> expr,InjectionType injectionType)
			: base(injectionType)
		{
			this.expr = expr;
		}

		public void Inject(ActionEx<T1,T2,T3,T4,T5,T6,T7> injectedAction)
		{
			switch (injectionType & InjectionType.TypeMask)
			{
				case InjectionType.Epilogue:
					InjectEpilogueAction<T,T1,T2,T3,T4,T5,T6,T7> epilogue = (T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T instance) =>
					{
						injectedAction.Invoke(arg1,arg2,arg3,arg4,arg5,arg6,arg7);
					};

					InjectDelegateInternal<T, InjectEpilogueAction<T,T1,T2,T3,T4,T5,T6,T7>>(epilogue);
					break;
				case InjectionType.Prologue:
					InjectPrologueAction<T,T1,T2,T3,T4,T5,T6,T7> prologue = (T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T instance, out bool skipOldMethodBody) =>
					{
						skipOldMethodBody = injectedAction.Invoke(arg1, arg2, arg3, arg4, arg5, arg6, arg7);
					};
					InjectDelegateInternal<T, InjectPrologueAction<T, T1, T2, T3, T4, T5, T6, T7>>(prologue);
					break;
				default:
					throw new WeaverException(string.Format("unhandled injection type {0}", injectionType));
			}
		}

		public void InjectDelegate<TDelegate>(TDelegate targetDelegate)
		{
			InjectDelegateInternal<T, TDelegate>(targetDelegate);
		}
	}

	/// <summary>
	/// This is the eight-argument form, following the same constructor and Inject pattern.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class ActionWeaverInjection<T,T1,T2,T3,T4,T5,T6,T7,T8> : WeaverInjectionBase
	{
		internal ActionWeaverInjection(Expression<InputInjectAction<T,T1,T2,T3,T4,T5,T6,T7,T8>> expr,InjectionType injectionType)
			: base(injectionType)
		{
			this.expr = expr;
		}

		internal ActionWeaverInjection(Expression<ActionEx2<T1,T2,T3,T4,T5,T6,T7,T8>> expr,InjectionType injectionType)
			: base(injectionType)
		{
			this.expr = expr;
		}

		public void Inject(ActionEx<T1,T2,T3,T4,T5,T6,T7,T8> injectedAction)
		{
			switch (injectionType & InjectionType.TypeMask)
			{
				case InjectionType.Epilogue:
					InjectEpilogueAction<T,T1,T2,T3,T4,T5,T6,T7,T8> epilogue = (T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8, T instance) =>
					{
						injectedAction.Invoke(arg1,arg2,arg3,arg4,arg5,arg6,arg7,arg8);
					};

					InjectDelegateInternal<T, InjectEpilogueAction<T,T1,T2,T3,T4,T5,T6,T7,T8>>(epilogue);
					break;
				case InjectionType.Prologue:
					InjectPrologueAction<T,T1,T2,T3,T4,T5,T6,T7,T8> prologue = (T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8, T instance, out bool skipOldMethodBody) =>
					{
						skipOldMethodBody = injectedAction.Invoke(arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
					};
					InjectDelegateInternal<T, InjectPrologueAction<T, T1, T2, T3, T4, T5, T6, T7, T8>>(prologue);
					break;
				default:
					throw new WeaverException(string.Format("unhandled injection type {0}", injectionType));
			}

		}

		public void InjectDelegate<TDelegate>(TDelegate targetDelegate)
		{
			InjectDelegateInternal<T, TDelegate>(targetDelegate);
		}
	}

	/// <summary>
	/// This is the nine-argument form. Its wrappers take the nine arguments followed by the
	/// instance of T.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class ActionWeaverInjection<T,T1,T2,T3,T4,T5,T6,T7,T8,T9> : WeaverInjectionBase
	{
		/// <summary>
		/// Like the other forms, the constructor only stores the expression. The injection type it
		/// receives is what later decides Inject's wrapper.
		/// </summary>
		internal ActionWeaverInjection(Expression<InputInjectAction<T,T1,T2,T3,T4,T5,T6,T7,T8,T9>> expr,InjectionType injectionType)
			: base(injectionType)
		{
			this.expr = expr;
		}

		internal ActionWeaverInjection(Expression<ActionEx2<T1,T2,T3,T4,T5,T6,T7,T8,T9>> expr,InjectionType injectionType)
			: base(injectionType)
		{
			this.expr = expr;
		}

		public void Inject(ActionEx<T1,T2,T3,T4,T5,T6,T7,T8,T9> injectedAction)
		{
			switch (injectionType & InjectionType.TypeMask)
			{
				case InjectionType.Epilogue:
					InjectEpilogueAction<T,T1,T2,T3,T4,T5,T6,T7,T8,T9> epilogue = (T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8, T9 arg9, T instance) =>
					{
						injectedAction.Invoke(arg1,arg2,arg3,arg4,arg5,arg6,arg7,arg8,arg9);
					};

					InjectDelegateInternal<T, InjectEpilogueAction<T,T1,T2,T3,T4,T5,T6,T7,T8,T9>>(epilogue);
					break;
				case InjectionType.Prologue:
					// The prologue wrapper takes the nine arguments, then the instance, then the
					// out flag. The out flag is set from the callback's result.
					InjectPrologueAction<T,T1,T2,T3,T4,T5,T6,T7,T8,T9> prologue = (T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8, T9 arg9, T instance, out bool skipOldMethodBody) =>
					{
						skipOldMethodBody = injectedAction.Invoke(arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9);
					};
					InjectDelegateInternal<T, InjectPrologueAction<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>>(prologue);
					break;
				default:
					// Any masked value other than Epilogue or Prologue ends here, before anything
					// is registered.
					throw new WeaverException(string.Format("unhandled injection type {0}", injectionType));
			}

		}

		/// <summary>
		/// This is a direct pass-through with no wrapper. The caller's delegate must already have
		/// the shape the injection expects.
		/// </summary>
		public void InjectDelegate<TDelegate>(TDelegate targetDelegate)
		{
			InjectDelegateInternal<T, TDelegate>(targetDelegate);
		}
	}
}
