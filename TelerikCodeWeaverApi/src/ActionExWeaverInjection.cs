/*
 * Wraps user callbacks into the prologue delegate shape that the injection base class expects.
 * There is one generic class for each argument count from none up to nine. T is the instance type
 * passed to the callback, and T1 onward are the intercepted method's arguments. An internal
 * constructor stores a lambda expression describing the target in the inherited expr field and
 * passes the injection type to the base. Inject and InjectDelegate then hand a delegate, typed by
 * T, to the base class's InjectDelegateInternal: Inject adapts a bool-returning callback, while
 * InjectDelegate forwards any delegate as is.
 */
namespace Telerik.CodeWeaver.Api {
    using System.ComponentModel;
    using System.Linq.Expressions;

    /// <summary>
    /// Zero-argument form: the prologue delegate receives only the instance and the skip flag.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionExWeaverInjection<T> : WeaverInjectionBase {
        /// <summary>
        /// Internal, so only the library builds instances; the expression is not evaluated here and
        /// stays available to the base class through the inherited expr field.
        /// </summary>
        internal ActionExWeaverInjection(Expression<InputInjectAction<T>> expr, InjectionType injectionType) : base(injectionType) {
            this.expr = expr;
        }

        /// <summary>
        /// The callback's return value decides whether the original method body is skipped: true
        /// sets skipOldMethodBody, false lets the body run. Exceptions thrown by the callback are
        /// not caught here.
        /// </summary>
        public void Inject(ActionEx1<T> injectedAction) {
            // The adapter exists because an ActionEx1 does not match the InjectPrologueAction
            // signature; the single assignment gives the out parameter a value on every path that
            // returns normally.
            InjectPrologueAction<T> adjustedInjectAction = (T t, out bool skipOldMethodBody) => {
                skipOldMethodBody = injectedAction(t);
            };

            // The base class receives the adapter, typed as InjectPrologueAction of T, not the
            // caller's callback, so the callback is reached only through this closure.
            this.InjectDelegateInternal<T, InjectPrologueAction<T>>(adjustedInjectAction);
        }

        /// <summary>
        /// TDelegate is unconstrained, so nothing here checks that the delegate fits the target;
        /// the caller must supply the exact shape, such as an InjectPrologueAction with its out
        /// flag.
        /// </summary>
        public void InjectDelegate<TDelegate>(TDelegate targetDelegate) {
            this.InjectDelegateInternal<T, TDelegate>(targetDelegate);
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionExWeaverInjection<T, T1> : WeaverInjectionBase {
        internal ActionExWeaverInjection(Expression<InputInjectAction<T, T1>> expr, InjectionType injectionType) : base(injectionType) {
            this.expr = expr;
        }

        /// <summary>
        /// Parameter order is swapped: the prologue receives the argument first and the instance
        /// last, while the callback takes the instance first. For ActionExWeaverInjection&lt;Foo,
        /// int&gt;, the prologue gets (5, foo, out skip) and calls injectedAction(foo, 5).
        /// </summary>
        public void Inject(ActionEx1<T, T1> injectedAction) {
            InjectPrologueAction<T, T1> adjustedInjectAction = (T1 t1, T t, out bool skipOldMethodBody) => {
                skipOldMethodBody = injectedAction(t, t1);
            };

            this.InjectDelegateInternal<T, InjectPrologueAction<T, T1>>(adjustedInjectAction);
        }

        public void InjectDelegate<TDelegate>(TDelegate targetDelegate) {
            this.InjectDelegateInternal<T, TDelegate>(targetDelegate);
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionExWeaverInjection<T, T1, T2> : WeaverInjectionBase {
        internal ActionExWeaverInjection(Expression<InputInjectAction<T, T1, T2>> expr, InjectionType injectionType) : base(injectionType) {
            this.expr = expr;
        }

        public void Inject(ActionEx1<T, T1, T2> injectedAction) {
            // Same reordering with two arguments: (t1, t2, t) come in, and (t, t1, t2) go out to
            // the callback.
            InjectPrologueAction<T, T1, T2> adjustedInjectAction = (T1 t1, T2 t2, T t, out bool skipOldMethodBody) => {
                skipOldMethodBody = injectedAction(t, t1, t2);
            };

            this.InjectDelegateInternal<T, InjectPrologueAction<T, T1, T2>>(adjustedInjectAction);
        }

        public void InjectDelegate<TDelegate>(TDelegate targetDelegate) {
            this.InjectDelegateInternal<T, TDelegate>(targetDelegate);
        }
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionExWeaverInjection<T, T1, T2, T3> : WeaverInjectionBase {
        internal ActionExWeaverInjection(Expression<InputInjectAction<T, T1, T2, T3>> expr, InjectionType injectionType) : base(injectionType) {
            this.expr = expr;
        }

        public void Inject(ActionEx1<T, T1, T2, T3> injectedAction) {
            // With three arguments the rule holds: the instance moves from last in the prologue to
            // first in the callback.
            InjectPrologueAction<T, T1, T2, T3> adjustedInjectAction = (T1 t1, T2 t2, T3 t3, T t, out bool skipOldMethodBody) => {
                skipOldMethodBody = injectedAction(t, t1, t2, t3);
            };

            this.InjectDelegateInternal<T, InjectPrologueAction<T, T1, T2, T3>>(adjustedInjectAction);
        }

        public void InjectDelegate<TDelegate>(TDelegate targetDelegate) {
            this.InjectDelegateInternal<T, TDelegate>(targetDelegate);
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionExWeaverInjection<T, T1, T2, T3, T4> : WeaverInjectionBase {
        internal ActionExWeaverInjection(Expression<InputInjectAction<T, T1, T2, T3, T4>> expr, InjectionType injectionType) : base(injectionType) {
            this.expr = expr;
        }

        public void Inject(ActionEx1<T, T1, T2, T3, T4> injectedAction) {
            // The result rule is unchanged: whatever the callback returns is written to
            // skipOldMethodBody before the prologue returns.
            InjectPrologueAction<T, T1, T2, T3, T4> adjustedInjectAction = (T1 t1, T2 t2, T3 t3, T4 t4, T t, out bool skipOldMethodBody) => {
                skipOldMethodBody = injectedAction(t, t1, t2, t3, t4);
            };

            this.InjectDelegateInternal<T, InjectPrologueAction<T, T1, T2, T3, T4>>(adjustedInjectAction);
        }

        public void InjectDelegate<TDelegate>(TDelegate targetDelegate) {
            this.InjectDelegateInternal<T, TDelegate>(targetDelegate);
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionExWeaverInjection<T, T1, T2, T3, T4, T5> : WeaverInjectionBase {
        internal ActionExWeaverInjection(Expression<InputInjectAction<T, T1, T2, T3, T4, T5>> expr, InjectionType injectionType) : base(injectionType) {
            this.expr = expr;
        }

        public void Inject(ActionEx1<T, T1, T2, T3, T4, T5> injectedAction) {
            // Five arguments keep their relative order; only the instance changes position between
            // the two signatures.
            InjectPrologueAction<T, T1, T2, T3, T4, T5> adjustedInjectAction = (T1 t1, T2 t2, T3 t3, T4 t4, T5 t5, T t, out bool skipOldMethodBody) => {
                skipOldMethodBody = injectedAction(t, t1, t2, t3, t4, t5);
            };

            this.InjectDelegateInternal<T, InjectPrologueAction<T, T1, T2, T3, T4, T5>>(adjustedInjectAction);
        }

        public void InjectDelegate<TDelegate>(TDelegate targetDelegate) {
            this.InjectDelegateInternal<T, TDelegate>(targetDelegate);
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionExWeaverInjection<T, T1, T2, T3, T4, T5, T6> : WeaverInjectionBase {
        internal ActionExWeaverInjection(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6>> expr, InjectionType injectionType) : base(injectionType) {
            this.expr = expr;
        }

        public void Inject(ActionEx1<T, T1, T2, T3, T4, T5, T6> injectedAction) {
            // Six arguments: the prologue is typed InjectPrologueAction<T, T1, …, T6>, but its
            // parameter list puts t after t6.
            InjectPrologueAction<T, T1, T2, T3, T4, T5, T6> adjustedInjectAction = (T1 t1, T2 t2, T3 t3, T4 t4, T5 t5, T6 t6, T t, out bool skipOldMethodBody) => {
                skipOldMethodBody = injectedAction(t, t1, t2, t3, t4, t5, t6);
            };

            this.InjectDelegateInternal<T, InjectPrologueAction<T, T1, T2, T3, T4, T5, T6>>(adjustedInjectAction);
        }

        public void InjectDelegate<TDelegate>(TDelegate targetDelegate) {
            this.InjectDelegateInternal<T, TDelegate>(targetDelegate);
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionExWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7> : WeaverInjectionBase {
        internal ActionExWeaverInjection(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7>> expr, InjectionType injectionType) : base(injectionType) {
            this.expr = expr;
        }

        public void Inject(ActionEx1<T, T1, T2, T3, T4, T5, T6, T7> injectedAction) {
            // Seven arguments follow the same adapter pattern, so a change to the skip logic must
            // be repeated in every arity.
            InjectPrologueAction<T, T1, T2, T3, T4, T5, T6, T7> adjustedInjectAction = (T1 t1, T2 t2, T3 t3, T4 t4, T5 t5, T6 t6, T7 t7, T t, out bool skipOldMethodBody) => {
                skipOldMethodBody = injectedAction(t, t1, t2, t3, t4, t5, t6, t7);
            };

            this.InjectDelegateInternal<T, InjectPrologueAction<T, T1, T2, T3, T4, T5, T6, T7>>(adjustedInjectAction);
        }

        public void InjectDelegate<TDelegate>(TDelegate targetDelegate) {
            this.InjectDelegateInternal<T, TDelegate>(targetDelegate);
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionExWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8> : WeaverInjectionBase {
        internal ActionExWeaverInjection(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8>> expr, InjectionType injectionType) : base(injectionType) {
            this.expr = expr;
        }

        public void Inject(ActionEx1<T, T1, T2, T3, T4, T5, T6, T7, T8> injectedAction) {
            // Eight arguments: the callback still sees the instance first, followed by t1 through
            // t8 in order.
            InjectPrologueAction<T, T1, T2, T3, T4, T5, T6, T7, T8> adjustedInjectAction = (T1 t1, T2 t2, T3 t3, T4 t4, T5 t5, T6 t6, T7 t7, T8 t8, T t, out bool skipOldMethodBody) => {
                skipOldMethodBody = injectedAction(t, t1, t2, t3, t4, t5, t6, t7, t8);
            };

            this.InjectDelegateInternal<T, InjectPrologueAction<T, T1, T2, T3, T4, T5, T6, T7, T8>>(adjustedInjectAction);
        }

        public void InjectDelegate<TDelegate>(TDelegate targetDelegate) {
            this.InjectDelegateInternal<T, TDelegate>(targetDelegate);
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ActionExWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9> : WeaverInjectionBase {
        internal ActionExWeaverInjection(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>> expr, InjectionType injectionType) : base(injectionType) {
            this.expr = expr;
        }

        public void Inject(ActionEx1<T, T1, T2, T3, T4, T5, T6, T7, T8, T9> injectedAction) {
            // At the largest arity, nine arguments, the prologue still takes the instance after
            // all arguments and the out flag last.
            InjectPrologueAction<T, T1, T2, T3, T4, T5, T6, T7, T8, T9> adjustedInjectAction = (T1 t1, T2 t2, T3 t3, T4 t4, T5 t5, T6 t6, T7 t7, T8 t8, T9 t9, T t, out bool skipOldMethodBody) => {
                skipOldMethodBody = injectedAction(t, t1, t2, t3, t4, t5, t6, t7, t8, t9);
            };

            this.InjectDelegateInternal<T, InjectPrologueAction<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>>(adjustedInjectAction);
        }

        /// <summary>
        /// As in every arity, InjectDelegate bypasses the adapter and is typed only by T, not by
        /// the argument types.
        /// </summary>
        public void InjectDelegate<TDelegate>(TDelegate targetDelegate) {
            this.InjectDelegateInternal<T, TDelegate>(targetDelegate);
        }
    }
}
