/*
 * Compiles a stored lambda expression into a delegate and passes it, along with a replacement
 * delegate from the caller and a target Type, to the inherited InjectInterceptorInternal,
 * returning that call's result. Ten sealed generic classes repeat the same pattern, one per
 * ActionEx2 shape, from the non-generic ActionEx2 up to ActionEx2 with nine type arguments. An
 * internal constructor records the expression, the InjectionType (through the base constructor)
 * and a FlowControl value in inherited fields. After that, StartReplace is the only public member.
 * EditorBrowsable(Never) keeps every class public but hides it from IDE completion lists.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Telerik.CodeWeaver.Api
{
	/// <summary>
	/// This is the form for the non-generic ActionEx2. T supplies the default target Type and is
	/// also the first generic argument of InjectInterceptorInternal.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class ActionStaticBinder<T> : WeaverInjectionBase
	{
		/// <summary>
		/// This is the target Type handed to InjectInterceptorInternal as its last argument. It is
		/// readonly, so it is fixed once a constructor runs, and it can differ from T when the
		/// four-argument constructor is used.
		/// </summary>
		private readonly Type type;

		/// <summary>
		/// The target Type defaults to typeof(T). The expression and flowControl go into fields
		/// inherited from WeaverInjectionBase, and injectionType goes to the base constructor, so
		/// all three are set before StartReplace can run.
		/// </summary>
		internal ActionStaticBinder(Expression<ActionEx2> expr,InjectionType injectionType, FlowControl flowControl)
			: base(injectionType)
		{
			this.expr = expr;
			this.flowControl = flowControl;
			type = typeof(T);
		}

		/// <summary>
		/// Identical to the constructor above except that the caller picks the target Type.
		/// StartReplace still uses T as the generic argument but passes this Type instead.
		/// </summary>
		internal ActionStaticBinder(Expression<ActionEx2> expr, InjectionType injectionType, FlowControl flowControl, Type type)
			: base(injectionType)
		{
			this.expr = expr;
			this.flowControl = flowControl;
			this.type = type;
		}

		/// <summary>
		/// Returns InjectInterceptorInternal's result unchanged, typed as object.
		/// </summary>
		public object StartReplace(ActionEx2 injectedAction)
		{
			// The inherited expr field is read back through an as cast. Both constructors store an
			// Expression<ActionEx2>, so the cast yields the stored object. If a null expression
			// was stored, the Compile call below throws NullReferenceException.
			var frame = expr as Expression<ActionEx2>;
			// Compile builds a new delegate from the expression tree on every call, so two
			// StartReplace calls compile twice.
			ActionEx2 function = frame.Compile();

			// The arguments go in a fixed order: the compiled expression first, the caller's
			// injectedAction second and the target Type last.
			return InjectInterceptorInternal<T, ActionEx2>(function, injectedAction, type);
		}
	}

	/// <summary>
	/// This is the one-argument form. The stored expression, the compiled delegate and
	/// injectedAction are all built on ActionEx2&lt;T1&gt;.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class ActionStaticBinder<T,T1> : WeaverInjectionBase
	{
		private readonly Type type;

		internal ActionStaticBinder(Expression<ActionEx2<T1>> expr,InjectionType injectionType, FlowControl flowControl)
			: base(injectionType)
		{
			this.expr = expr;
			this.flowControl = flowControl;
			type = typeof(T);
		}

		internal ActionStaticBinder(Expression<ActionEx2<T1>> expr, InjectionType injectionType, FlowControl flowControl, Type type)
			: base(injectionType)
		{
			this.expr = expr;
			this.flowControl = flowControl;
			this.type = type;
		}

		public object StartReplace(ActionEx2<T1> injectedAction)
		{
			// The cast target matches the constructor parameter type Expression<ActionEx2<T1>>, as
			// in every other form.
			var frame = expr as Expression<ActionEx2<T1>>;
			ActionEx2<T1> function = frame.Compile();

			return InjectInterceptorInternal<T, ActionEx2<T1>>(function, injectedAction, type);
		}
	}

	/// <summary>
	/// This is the two-argument form, built on ActionEx2&lt;T1,T2&gt;. Its construction and
	/// StartReplace steps are the same as in the one-argument form.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class ActionStaticBinder<T,T1,T2> : WeaverInjectionBase
	{
		private readonly Type type;

		internal ActionStaticBinder(Expression<ActionEx2<T1,T2>> expr,InjectionType injectionType, FlowControl flowControl)
			: base(injectionType)
		{
			this.expr = expr;
			this.flowControl = flowControl;
			type = typeof(T);
		}

		internal ActionStaticBinder(Expression<ActionEx2<T1,T2>> expr, InjectionType injectionType, FlowControl flowControl, Type type)
			: base(injectionType)
		{
			this.expr = expr;
			this.flowControl = flowControl;
			this.type = type;
		}

		public object StartReplace(ActionEx2<T1,T2> injectedAction)
		{
			var frame = expr as Expression<ActionEx2<T1,T2>>;
			ActionEx2<T1,T2> function = frame.Compile();

			return InjectInterceptorInternal<T, ActionEx2<T1,T2>>(function, injectedAction, type);
		}
	}

	/// <summary>
	/// This is the three-argument form, built on ActionEx2&lt;T1,T2,T3&gt;.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class ActionStaticBinder<T,T1,T2,T3> : WeaverInjectionBase
	{
		private readonly Type type;

		internal ActionStaticBinder(Expression<ActionEx2<T1,T2,T3>> expr,InjectionType injectionType, FlowControl flowControl)
			: base(injectionType)
		{
			this.expr = expr;
			this.flowControl = flowControl;
			type = typeof(T);
		}

		internal ActionStaticBinder(Expression<ActionEx2<T1,T2,T3>> expr, InjectionType injectionType, FlowControl flowControl, Type type)
			: base(injectionType)
		{
			this.expr = expr;
			this.flowControl = flowControl;
			this.type = type;
		}

		public object StartReplace(ActionEx2<T1,T2,T3> injectedAction)
		{
			var frame = expr as Expression<ActionEx2<T1,T2,T3>>;
			ActionEx2<T1,T2,T3> function = frame.Compile();

			return InjectInterceptorInternal<T, ActionEx2<T1,T2,T3>>(function, injectedAction, type);
		}
	}

	/// <summary>
	/// This is the four-argument form, built on ActionEx2&lt;T1,T2,T3,T4&gt;.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class ActionStaticBinder<T,T1,T2,T3,T4> : WeaverInjectionBase
	{
		private readonly Type type;

		internal ActionStaticBinder(Expression<ActionEx2<T1,T2,T3,T4>> expr,InjectionType injectionType, FlowControl flowControl)
			: base(injectionType)
		{
			this.expr = expr;
			this.flowControl = flowControl;
			type = typeof(T);
		}

		internal ActionStaticBinder(Expression<ActionEx2<T1,T2,T3,T4>> expr, InjectionType injectionType, FlowControl flowControl, Type type)
			: base(injectionType)
		{
			this.expr = expr;
			this.flowControl = flowControl;
			this.type = type;
		}

		public object StartReplace(ActionEx2<T1,T2,T3,T4> injectedAction)
		{
			var frame = expr as Expression<ActionEx2<T1,T2,T3,T4>>;
			ActionEx2<T1,T2,T3,T4> function = frame.Compile();

			return InjectInterceptorInternal<T, ActionEx2<T1,T2,T3,T4>>(function, injectedAction, type);
		}
	}

	/// <summary>
	/// This is the five-argument form, built on ActionEx2&lt;T1,T2,T3,T4,T5&gt;.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class ActionStaticBinder<T,T1,T2,T3,T4,T5> : WeaverInjectionBase
	{
		private readonly Type type;

		internal ActionStaticBinder(Expression<ActionEx2<T1,T2,T3,T4,T5>> expr,InjectionType injectionType, FlowControl flowControl)
			: base(injectionType)
		{
			this.expr = expr;
			this.flowControl = flowControl;
			type = typeof(T);
		}

		internal ActionStaticBinder(Expression<ActionEx2<T1,T2,T3,T4,T5>> expr, InjectionType injectionType, FlowControl flowControl, Type type)
			: base(injectionType)
		{
			this.expr = expr;
			this.flowControl = flowControl;
			this.type = type;
		}

		public object StartReplace(ActionEx2<T1,T2,T3,T4,T5> injectedAction)
		{
			var frame = expr as Expression<ActionEx2<T1,T2,T3,T4,T5>>;
			ActionEx2<T1,T2,T3,T4,T5> function = frame.Compile();

			return InjectInterceptorInternal<T, ActionEx2<T1,T2,T3,T4,T5>>(function, injectedAction, type);
		}
	}

	/// <summary>
	/// This is the six-argument form, built on ActionEx2&lt;T1,T2,T3,T4,T5,T6&gt;.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class ActionStaticBinder<T,T1,T2,T3,T4,T5,T6> : WeaverInjectionBase
	{
		private readonly Type type;

		internal ActionStaticBinder(Expression<ActionEx2<T1,T2,T3,T4,T5,T6>> expr,InjectionType injectionType, FlowControl flowControl)
			: base(injectionType)
		{
			this.expr = expr;
			this.flowControl = flowControl;
			type = typeof(T);
		}

		internal ActionStaticBinder(Expression<ActionEx2<T1,T2,T3,T4,T5,T6>> expr, InjectionType injectionType, FlowControl flowControl, Type type)
			: base(injectionType)
		{
			this.expr = expr;
			this.flowControl = flowControl;
			this.type = type;
		}

		public object StartReplace(ActionEx2<T1,T2,T3,T4,T5,T6> injectedAction)
		{
			var frame = expr as Expression<ActionEx2<T1,T2,T3,T4,T5,T6>>;
			ActionEx2<T1,T2,T3,T4,T5,T6> function = frame.Compile();

			return InjectInterceptorInternal<T, ActionEx2<T1,T2,T3,T4,T5,T6>>(function, injectedAction, type);
		}
	}

	/// <summary>
	/// This is the seven-argument form, built on ActionEx2&lt;T1,T2,T3,T4,T5,T6,T7&gt;.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class ActionStaticBinder<T,T1,T2,T3,T4,T5,T6,T7> : WeaverInjectionBase
	{
		private readonly Type type;

		internal ActionStaticBinder(Expression<ActionEx2<T1,T2,T3,T4,T5,T6,T7>> expr,InjectionType injectionType, FlowControl flowControl)
			: base(injectionType)
		{
			this.expr = expr;
			this.flowControl = flowControl;
			type = typeof(T);
		}

		internal ActionStaticBinder(Expression<ActionEx2<T1,T2,T3,T4,T5,T6,T7>> expr, InjectionType injectionType, FlowControl flowControl, Type type)
			: base(injectionType)
		{
			this.expr = expr;
			this.flowControl = flowControl;
			this.type = type;
		}

		public object StartReplace(ActionEx2<T1,T2,T3,T4,T5,T6,T7> injectedAction)
		{
			var frame = expr as Expression<ActionEx2<T1,T2,T3,T4,T5,T6,T7>>;
			ActionEx2<T1,T2,T3,T4,T5,T6,T7> function = frame.Compile();

			return InjectInterceptorInternal<T, ActionEx2<T1,T2,T3,T4,T5,T6,T7>>(function, injectedAction, type);
		}
	}

	/// <summary>
	/// This is the eight-argument form, built on ActionEx2&lt;T1,T2,T3,T4,T5,T6,T7,T8&gt;.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class ActionStaticBinder<T,T1,T2,T3,T4,T5,T6,T7,T8> : WeaverInjectionBase
	{
		private readonly Type type;

		internal ActionStaticBinder(Expression<ActionEx2<T1,T2,T3,T4,T5,T6,T7,T8>> expr,InjectionType injectionType, FlowControl flowControl)
			: base(injectionType)
		{
			this.expr = expr;
			this.flowControl = flowControl;
			type = typeof(T);
		}

		internal ActionStaticBinder(Expression<ActionEx2<T1,T2,T3,T4,T5,T6,T7,T8>> expr, InjectionType injectionType, FlowControl flowControl, Type type)
			: base(injectionType)
		{
			this.expr = expr;
			this.flowControl = flowControl;
			this.type = type;
		}

		public object StartReplace(ActionEx2<T1,T2,T3,T4,T5,T6,T7,T8> injectedAction)
		{
			var frame = expr as Expression<ActionEx2<T1,T2,T3,T4,T5,T6,T7,T8>>;
			ActionEx2<T1,T2,T3,T4,T5,T6,T7,T8> function = frame.Compile();

			return InjectInterceptorInternal<T, ActionEx2<T1,T2,T3,T4,T5,T6,T7,T8>>(function, injectedAction, type);
		}
	}

	/// <summary>
	/// The nine-argument form, the largest arity that Weaver offers.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class ActionStaticBinder<T,T1,T2,T3,T4,T5,T6,T7,T8,T9> : WeaverInjectionBase
	{
		/// <summary>
		/// As in the other forms, this Type is fixed at construction and only read by StartReplace.
		/// </summary>
		private readonly Type type;

		/// <summary>
		/// T is the generic argument here; the nine argument types T1 to T9 appear only inside the
		/// ActionEx2 expression type.
		/// </summary>
		internal ActionStaticBinder(Expression<ActionEx2<T1,T2,T3,T4,T5,T6,T7,T8,T9>> expr,InjectionType injectionType, FlowControl flowControl)
			: base(injectionType)
		{
			this.expr = expr;
			this.flowControl = flowControl;
			type = typeof(T);
		}

		internal ActionStaticBinder(Expression<ActionEx2<T1,T2,T3,T4,T5,T6,T7,T8,T9>> expr, InjectionType injectionType, FlowControl flowControl, Type type)
			: base(injectionType)
		{
			this.expr = expr;
			this.flowControl = flowControl;
			this.type = type;
		}

		/// <summary>
		/// Each call compiles the stored expression again before handing it on.
		/// </summary>
		public object StartReplace(ActionEx2<T1,T2,T3,T4,T5,T6,T7,T8,T9> injectedAction)
		{
			var frame = expr as Expression<ActionEx2<T1,T2,T3,T4,T5,T6,T7,T8,T9>>;
			ActionEx2<T1,T2,T3,T4,T5,T6,T7,T8,T9> function = frame.Compile();

			// T stays the first generic argument even when the constructor supplied a different
			// target Type.
			return InjectInterceptorInternal<T, ActionEx2<T1,T2,T3,T4,T5,T6,T7,T8,T9>>(function, injectedAction, type);
		}
	}
}
