/*
 * Builds weaving requests for the class that `type` describes, wrapping each caller-supplied
 * lambda, received as an expression tree, together with an injection kind and a flow-control
 * setting. Every method only constructs and returns a new builder object. Nothing is executed or
 * checked here. Methods come in ten blocks of eight overloads, one block for each count of extra
 * type arguments from none up to T1 through T9. The `AtStartOf` family marks the lambda as a
 * prologue. The `For` family marks it as a replacement that runs and then stops. Only the
 * `ForStatic` family reads the stored `type`, and no state changes after construction, so calls
 * can be made in any order and any number of times.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Telerik.CodeWeaver.Api
{
    /// <summary>
    /// Hides the class from editor completion lists without limiting what compiled code may call.
    /// The generic parameter T is stored nowhere in the class. It is only forwarded as the first
    /// type argument of every builder it returns, so the builders stay tied to the same target the
    /// caller chose.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class WeaverStaticClass<T>
    {
        /// <summary>
        /// Set once by the constructor and never reassigned in this class. It is read only by the
        /// `ForStatic` overloads, which hand it to their builders. The `AtStartOf`, `ForAction` and
        /// `ForFunc` builders never receive it.
        /// </summary>
        private Type type;


        /// <summary>
        /// Internal, so instances can only be created inside this assembly. The given Type is kept
        /// as is. Nothing here checks that it matches T or that it is non-null.
        /// </summary>
        internal WeaverStaticClass(Type type)
        {
            this.type = type;
        }

        /// <summary>
        /// Prologue request for a lambda with no extra type arguments. This overload passes no
        /// flow-control value, so the builder gets only the expression and
        /// `InjectionType.Prologue`, and how it proceeds afterwards is left to that builder.
        /// </summary>
        public ActionWeaverInjection<T> AtStartOfAction(Expression<ActionEx2> action)
        {
            return new ActionWeaverInjection<T>(action, InjectionType.Prologue);
        }

        /// <summary>
        /// Same prologue request as the overload above, but the caller's FlowControl is forwarded
        /// untouched to a different builder type. That type records what should happen to the
        /// target after the injected code runs.
        /// </summary>
        public ActionFlowCtrlWeaverInjection<T> AtStartOfAction(Expression<ActionEx2> action, FlowControl flowControl)
        {
            return new ActionFlowCtrlWeaverInjection<T>(action, InjectionType.Prologue, flowControl);
        }

        /// <summary>
        /// The function counterpart of `AtStartOfAction`. TRet is the injected lambda's result
        /// type, and it is carried into the builder's last type argument. For example,
        /// `AtStartOfFunc&lt;bool&gt;(e)` returns `FuncWeaverInjection&lt;T, bool&gt;` built with
        /// `InjectionType.Prologue`.
        /// </summary>
        public FuncWeaverInjection<T, TRet> AtStartOfFunc<TRet>(Expression<FuncEx<TRet>> expr)
        {
            return new FuncWeaverInjection<T, TRet>(expr, InjectionType.Prologue);
        }

        /// <summary>
        /// Adds caller-chosen flow control to the function prologue. The expression,
        /// `InjectionType.Prologue` and the FlowControl value reach the constructor in that order.
        /// </summary>
        public FuncFlowCtrlWeaverInjection<T, TRet> AtStartOfFunc<TRet>(Expression<FuncEx<TRet>> expr, FlowControl flowControl)
        {
            return new FuncFlowCtrlWeaverInjection<T, TRet>(expr, InjectionType.Prologue, flowControl);
        }

        /// <summary>
        /// Replacement request for an instance action. Unlike the prologue methods, the caller
        /// cannot choose the behaviour here: `InjectionType.InsteadOf` and
        /// `FlowControl.ExecuteAndStop` are fixed. The delegate type takes T among its type
        /// arguments, which the `ActionEx2` forms used by the static overloads do not.
        /// </summary>
        public ActionBinder<T> ForAction(Expression<InputInjectAction<T>> expr)
        {
            return new ActionBinder<T>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);
        }

        /// <summary>
        /// The static form of `ForAction`. It takes an `ActionEx2` expression, the same delegate
        /// family as the prologue methods, and it is the first overload here that passes the stored
        /// `type`, as the last constructor argument after the fixed injection kind and flow
        /// control.
        /// </summary>
        public ActionStaticBinder<T> ForStaticAction(Expression<ActionEx2> expr)
        {
            return new ActionStaticBinder<T>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop, type);
        }

        /// <summary>
        /// Replacement request for an instance function, with the same fixed `InsteadOf` and
        /// `ExecuteAndStop` pair as `ForAction`. TRet flows from `InputInjectFunc&lt;T, TRet&gt;`
        /// into the `FuncBinder&lt;T, TRet&gt;` result.
        /// </summary>
        public FuncBinder<T, TRet> ForFunc<TRet>(Expression<InputInjectFunc<T, TRet>> expr)
        {
            return new FuncBinder<T, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);
        }

        /// <summary>
        /// Static function replacement. It carries the stored `type` like `ForStaticAction` and
        /// uses the `FuncEx` delegate shape of the prologue function overloads. For example,
        /// `ForStaticFunc&lt;int&gt;(e)` yields `FuncStaticBinder&lt;T, int&gt;` with `InsteadOf`,
        /// `ExecuteAndStop` and `type`.
        /// </summary>
        public FuncStaticBinder<T, TRet> ForStaticFunc<TRet>(Expression<FuncEx<TRet>> expr)
        {
            return new FuncStaticBinder<T, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop, type);
        }

        /// <summary>
        /// The one-argument block begins here and repeats the eight-method pattern above with T1
        /// added. The C# compiler picks among same-named overloads by the number of generic
        /// arguments and the delegate type the lambda converts to. T1 is inserted directly after T
        /// in every result type.
        /// </summary>
        public ActionWeaverInjection<T, T1> AtStartOfAction<T1>(Expression<ActionEx2<T1>> action)
        {
            return new ActionWeaverInjection<T, T1>(action, InjectionType.Prologue);
        }

        /// <summary>
        /// Prologue with caller-chosen flow control for one extra type argument. Apart from the
        /// added T1, the constructor arguments match the non-generic overload.
        /// </summary>
        public ActionFlowCtrlWeaverInjection<T, T1> AtStartOfAction<T1>(Expression<ActionEx2<T1>> action, FlowControl flowControl)
        {
            return new ActionFlowCtrlWeaverInjection<T, T1>(action, InjectionType.Prologue, flowControl);
        }

        public FuncWeaverInjection<T, T1, TRet> AtStartOfFunc<T1, TRet>(Expression<FuncEx<T1, TRet>> expr)
        {
            return new FuncWeaverInjection<T, T1, TRet>(expr, InjectionType.Prologue);
        }

        /// <summary>
        /// Function prologue with flow control. TRet stays last after T1, so
        /// `AtStartOfFunc&lt;string, int&gt;` means T1 is string and the result type is int.
        /// </summary>
        public FuncFlowCtrlWeaverInjection<T, T1, TRet> AtStartOfFunc<T1, TRet>(Expression<FuncEx<T1, TRet>> expr, FlowControl flowControl)
        {
            return new FuncFlowCtrlWeaverInjection<T, T1, TRet>(expr, InjectionType.Prologue, flowControl);
        }

        public ActionBinder<T, T1> ForAction<T1>(Expression<InputInjectAction<T, T1>> expr)
        {
            return new ActionBinder<T, T1>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);
        }

        /// <summary>
        /// One-argument static action replacement. As in every `ForStatic` overload, `type` is the
        /// fourth constructor argument.
        /// </summary>
        public ActionStaticBinder<T, T1> ForStaticAction<T1>(Expression<ActionEx2<T1>> expr)
        {
            return new ActionStaticBinder<T, T1>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop, type);
        }

        public FuncBinder<T, T1, TRet> ForFunc<T1, TRet>(Expression<InputInjectFunc<T, T1, TRet>> expr)
        {
            return new FuncBinder<T, T1, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);
        }

        /// <summary>
        /// One-argument static function replacement. The result is `FuncStaticBinder&lt;T, T1,
        /// TRet&gt;`, built with the fixed replacement settings and the stored `type`.
        /// </summary>
        public FuncStaticBinder<T, T1, TRet> ForStaticFunc<T1, TRet>(Expression<FuncEx<T1, TRet>> expr)
        {
            return new FuncStaticBinder<T, T1, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop, type);
        }

        /// <summary>
        /// Two-argument block, with T1 and T2 placed in order after T. Each member follows the same
        /// argument pattern as its non-generic counterpart.
        /// </summary>
        public ActionWeaverInjection<T, T1, T2> AtStartOfAction<T1, T2>(Expression<ActionEx2<T1, T2>> action)
        {
            return new ActionWeaverInjection<T, T1, T2>(action, InjectionType.Prologue);
        }

        public ActionFlowCtrlWeaverInjection<T, T1, T2> AtStartOfAction<T1, T2>(Expression<ActionEx2<T1, T2>> action, FlowControl flowControl)
        {
            return new ActionFlowCtrlWeaverInjection<T, T1, T2>(action, InjectionType.Prologue, flowControl);
        }

        public FuncWeaverInjection<T, T1, T2, TRet> AtStartOfFunc<T1, T2, TRet>(Expression<FuncEx<T1, T2, TRet>> expr)
        {
            return new FuncWeaverInjection<T, T1, T2, TRet>(expr, InjectionType.Prologue);
        }

        public FuncFlowCtrlWeaverInjection<T, T1, T2, TRet> AtStartOfFunc<T1, T2, TRet>(Expression<FuncEx<T1, T2, TRet>> expr, FlowControl flowControl)
        {
            return new FuncFlowCtrlWeaverInjection<T, T1, T2, TRet>(expr, InjectionType.Prologue, flowControl);
        }

        /// <summary>
        /// Instance action replacement for two arguments. It still passes no `type`, since only the
        /// static overloads forward it.
        /// </summary>
        public ActionBinder<T, T1, T2> ForAction<T1, T2>(Expression<InputInjectAction<T, T1, T2>> expr)
        {
            return new ActionBinder<T, T1, T2>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);
        }

        public ActionStaticBinder<T, T1, T2> ForStaticAction<T1, T2>(Expression<ActionEx2<T1, T2>> expr)
        {
            return new ActionStaticBinder<T, T1, T2>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop, type);
        }

        public FuncBinder<T, T1, T2, TRet> ForFunc<T1, T2, TRet>(Expression<InputInjectFunc<T, T1, T2, TRet>> expr)
        {
            return new FuncBinder<T, T1, T2, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);
        }

        public FuncStaticBinder<T, T1, T2, TRet> ForStaticFunc<T1, T2, TRet>(Expression<FuncEx<T1, T2, TRet>> expr)
        {
            return new FuncStaticBinder<T, T1, T2, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop, type);
        }

        /// <summary>
        /// Three-argument block, with the same eight shapes. Only the number of type arguments
        /// changes between blocks, so a change to the injection kind or flow control of one shape
        /// has to be repeated in every block to keep the blocks consistent.
        /// </summary>
        public ActionWeaverInjection<T, T1, T2, T3> AtStartOfAction<T1, T2, T3>(Expression<ActionEx2<T1, T2, T3>> action)
        {
            return new ActionWeaverInjection<T, T1, T2, T3>(action, InjectionType.Prologue);
        }

        public ActionFlowCtrlWeaverInjection<T, T1, T2, T3> AtStartOfAction<T1, T2, T3>(Expression<ActionEx2<T1, T2, T3>> action, FlowControl flowControl)
        {
            return new ActionFlowCtrlWeaverInjection<T, T1, T2, T3>(action, InjectionType.Prologue, flowControl);
        }

        public FuncWeaverInjection<T, T1, T2, T3, TRet> AtStartOfFunc<T1, T2, T3, TRet>(Expression<FuncEx<T1, T2, T3, TRet>> expr)
        {
            return new FuncWeaverInjection<T, T1, T2, T3, TRet>(expr, InjectionType.Prologue);
        }

        /// <summary>
        /// Three-argument function prologue with flow control. TRet follows T3 in both the
        /// expression and the returned builder type.
        /// </summary>
        public FuncFlowCtrlWeaverInjection<T, T1, T2, T3, TRet> AtStartOfFunc<T1, T2, T3, TRet>(Expression<FuncEx<T1, T2, T3, TRet>> expr, FlowControl flowControl)
        {
            return new FuncFlowCtrlWeaverInjection<T, T1, T2, T3, TRet>(expr, InjectionType.Prologue, flowControl);
        }

        public ActionBinder<T, T1, T2, T3> ForAction<T1, T2, T3>(Expression<InputInjectAction<T, T1, T2, T3>> expr)
        {
            return new ActionBinder<T, T1, T2, T3>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);
        }

        public ActionStaticBinder<T, T1, T2, T3> ForStaticAction<T1, T2, T3>(Expression<ActionEx2<T1, T2, T3>> expr)
        {
            return new ActionStaticBinder<T, T1, T2, T3>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop, type);
        }

        public FuncBinder<T, T1, T2, T3, TRet> ForFunc<T1, T2, T3, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, TRet>> expr)
        {
            return new FuncBinder<T, T1, T2, T3, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);
        }

        public FuncStaticBinder<T, T1, T2, T3, TRet> ForStaticFunc<T1, T2, T3, TRet>(Expression<FuncEx<T1, T2, T3, TRet>> expr)
        {
            return new FuncStaticBinder<T, T1, T2, T3, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop, type);
        }

        /// <summary>
        /// Four-argument block. Each call still creates a new builder and leaves this object
        /// unchanged.
        /// </summary>
        public ActionWeaverInjection<T, T1, T2, T3, T4> AtStartOfAction<T1, T2, T3, T4>(Expression<ActionEx2<T1, T2, T3, T4>> action)
        {
            return new ActionWeaverInjection<T, T1, T2, T3, T4>(action, InjectionType.Prologue);
        }

        public ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4> AtStartOfAction<T1, T2, T3, T4>(Expression<ActionEx2<T1, T2, T3, T4>> action, FlowControl flowControl)
        {
            return new ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4>(action, InjectionType.Prologue, flowControl);
        }

        public FuncWeaverInjection<T, T1, T2, T3, T4, TRet> AtStartOfFunc<T1, T2, T3, T4, TRet>(Expression<FuncEx<T1, T2, T3, T4, TRet>> expr)
        {
            return new FuncWeaverInjection<T, T1, T2, T3, T4, TRet>(expr, InjectionType.Prologue);
        }

        public FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, TRet> AtStartOfFunc<T1, T2, T3, T4, TRet>(Expression<FuncEx<T1, T2, T3, T4, TRet>> expr, FlowControl flowControl)
        {
            return new FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, TRet>(expr, InjectionType.Prologue, flowControl);
        }

        public ActionBinder<T, T1, T2, T3, T4> ForAction<T1, T2, T3, T4>(Expression<InputInjectAction<T, T1, T2, T3, T4>> expr)
        {
            return new ActionBinder<T, T1, T2, T3, T4>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);
        }

        /// <summary>
        /// Four-argument static action replacement. It forwards `type` alongside the fixed
        /// `InsteadOf` and `ExecuteAndStop` values.
        /// </summary>
        public ActionStaticBinder<T, T1, T2, T3, T4> ForStaticAction<T1, T2, T3, T4>(Expression<ActionEx2<T1, T2, T3, T4>> expr)
        {
            return new ActionStaticBinder<T, T1, T2, T3, T4>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop, type);
        }

        public FuncBinder<T, T1, T2, T3, T4, TRet> ForFunc<T1, T2, T3, T4, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, TRet>> expr)
        {
            return new FuncBinder<T, T1, T2, T3, T4, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);
        }

        public FuncStaticBinder<T, T1, T2, T3, T4, TRet> ForStaticFunc<T1, T2, T3, T4, TRet>(Expression<FuncEx<T1, T2, T3, T4, TRet>> expr)
        {
            return new FuncStaticBinder<T, T1, T2, T3, T4, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop, type);
        }

        /// <summary>
        /// Five-argument block. The prologue overloads without a FlowControl parameter still build
        /// the plain injection types, not the flow-control ones.
        /// </summary>
        public ActionWeaverInjection<T, T1, T2, T3, T4, T5> AtStartOfAction<T1, T2, T3, T4, T5>(Expression<ActionEx2<T1, T2, T3, T4, T5>> action)
        {
            return new ActionWeaverInjection<T, T1, T2, T3, T4, T5>(action, InjectionType.Prologue);
        }

        public ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5> AtStartOfAction<T1, T2, T3, T4, T5>(Expression<ActionEx2<T1, T2, T3, T4, T5>> action, FlowControl flowControl)
        {
            return new ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5>(action, InjectionType.Prologue, flowControl);
        }

        public FuncWeaverInjection<T, T1, T2, T3, T4, T5, TRet> AtStartOfFunc<T1, T2, T3, T4, T5, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, TRet>> expr)
        {
            return new FuncWeaverInjection<T, T1, T2, T3, T4, T5, TRet>(expr, InjectionType.Prologue);
        }

        public FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, TRet> AtStartOfFunc<T1, T2, T3, T4, T5, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, TRet>> expr, FlowControl flowControl)
        {
            return new FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, TRet>(expr, InjectionType.Prologue, flowControl);
        }

        public ActionBinder<T, T1, T2, T3, T4, T5> ForAction<T1, T2, T3, T4, T5>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5>> expr)
        {
            return new ActionBinder<T, T1, T2, T3, T4, T5>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);
        }

        public ActionStaticBinder<T, T1, T2, T3, T4, T5> ForStaticAction<T1, T2, T3, T4, T5>(Expression<ActionEx2<T1, T2, T3, T4, T5>> expr)
        {
            return new ActionStaticBinder<T, T1, T2, T3, T4, T5>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop, type);
        }

        /// <summary>
        /// Five-argument instance function replacement. The delegate is `InputInjectFunc`, which
        /// includes T; the static sibling below uses `FuncEx`, which does not.
        /// </summary>
        public FuncBinder<T, T1, T2, T3, T4, T5, TRet> ForFunc<T1, T2, T3, T4, T5, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, TRet>> expr)
        {
            return new FuncBinder<T, T1, T2, T3, T4, T5, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);
        }

        public FuncStaticBinder<T, T1, T2, T3, T4, T5, TRet> ForStaticFunc<T1, T2, T3, T4, T5, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, TRet>> expr)
        {
            return new FuncStaticBinder<T, T1, T2, T3, T4, T5, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop, type);
        }

        /// <summary>
        /// Six-argument block, following the same eight-overload layout.
        /// </summary>
        public ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6> AtStartOfAction<T1, T2, T3, T4, T5, T6>(Expression<ActionEx2<T1, T2, T3, T4, T5, T6>> action)
        {
            return new ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6>(action, InjectionType.Prologue);
        }

        public ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6> AtStartOfAction<T1, T2, T3, T4, T5, T6>(Expression<ActionEx2<T1, T2, T3, T4, T5, T6>> action, FlowControl flowControl)
        {
            return new ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6>(action, InjectionType.Prologue, flowControl);
        }

        public FuncWeaverInjection<T, T1, T2, T3, T4, T5, T6, TRet> AtStartOfFunc<T1, T2, T3, T4, T5, T6, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, T6, TRet>> expr)
        {
            return new FuncWeaverInjection<T, T1, T2, T3, T4, T5, T6, TRet>(expr, InjectionType.Prologue);
        }

        public FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, TRet> AtStartOfFunc<T1, T2, T3, T4, T5, T6, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, T6, TRet>> expr, FlowControl flowControl)
        {
            return new FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, TRet>(expr, InjectionType.Prologue, flowControl);
        }

        public ActionBinder<T, T1, T2, T3, T4, T5, T6> ForAction<T1, T2, T3, T4, T5, T6>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6>> expr)
        {
            return new ActionBinder<T, T1, T2, T3, T4, T5, T6>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);
        }

        public ActionStaticBinder<T, T1, T2, T3, T4, T5, T6> ForStaticAction<T1, T2, T3, T4, T5, T6>(Expression<ActionEx2<T1, T2, T3, T4, T5, T6>> expr)
        {
            return new ActionStaticBinder<T, T1, T2, T3, T4, T5, T6>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop, type);
        }

        public FuncBinder<T, T1, T2, T3, T4, T5, T6, TRet> ForFunc<T1, T2, T3, T4, T5, T6, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, TRet>> expr)
        {
            return new FuncBinder<T, T1, T2, T3, T4, T5, T6, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);
        }

        /// <summary>
        /// Six-argument static function replacement. The stored `type` is the only value passed
        /// that does not come from the call itself or from a fixed setting.
        /// </summary>
        public FuncStaticBinder<T, T1, T2, T3, T4, T5, T6, TRet> ForStaticFunc<T1, T2, T3, T4, T5, T6, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, T6, TRet>> expr)
        {
            return new FuncStaticBinder<T, T1, T2, T3, T4, T5, T6, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop, type);
        }

        /// <summary>
        /// Seven-argument block, with T1 through T7 kept in declaration order in every delegate and
        /// result type.
        /// </summary>
        public ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7> AtStartOfAction<T1, T2, T3, T4, T5, T6, T7>(Expression<ActionEx2<T1, T2, T3, T4, T5, T6, T7>> action)
        {
            return new ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7>(action, InjectionType.Prologue);
        }

        public ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7> AtStartOfAction<T1, T2, T3, T4, T5, T6, T7>(Expression<ActionEx2<T1, T2, T3, T4, T5, T6, T7>> action, FlowControl flowControl)
        {
            return new ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7>(action, InjectionType.Prologue, flowControl);
        }

        public FuncWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, TRet> AtStartOfFunc<T1, T2, T3, T4, T5, T6, T7, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, TRet>> expr)
        {
            return new FuncWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, TRet>(expr, InjectionType.Prologue);
        }

        public FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, TRet> AtStartOfFunc<T1, T2, T3, T4, T5, T6, T7, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, TRet>> expr, FlowControl flowControl)
        {
            return new FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, TRet>(expr, InjectionType.Prologue, flowControl);
        }

        public ActionBinder<T, T1, T2, T3, T4, T5, T6, T7> ForAction<T1, T2, T3, T4, T5, T6, T7>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7>> expr)
        {
            return new ActionBinder<T, T1, T2, T3, T4, T5, T6, T7>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);
        }

        /// <summary>
        /// Seven-argument static action replacement, with the same constructor argument order as
        /// the smaller blocks.
        /// </summary>
        public ActionStaticBinder<T, T1, T2, T3, T4, T5, T6, T7> ForStaticAction<T1, T2, T3, T4, T5, T6, T7>(Expression<ActionEx2<T1, T2, T3, T4, T5, T6, T7>> expr)
        {
            return new ActionStaticBinder<T, T1, T2, T3, T4, T5, T6, T7>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop, type);
        }

        public FuncBinder<T, T1, T2, T3, T4, T5, T6, T7, TRet> ForFunc<T1, T2, T3, T4, T5, T6, T7, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, TRet>> expr)
        {
            return new FuncBinder<T, T1, T2, T3, T4, T5, T6, T7, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);
        }

        public FuncStaticBinder<T, T1, T2, T3, T4, T5, T6, T7, TRet> ForStaticFunc<T1, T2, T3, T4, T5, T6, T7, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, TRet>> expr)
        {
            return new FuncStaticBinder<T, T1, T2, T3, T4, T5, T6, T7, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop, type);
        }

        /// <summary>
        /// Eight-argument block. It follows the pattern unchanged, with T1 through T8 after T.
        /// </summary>
        public ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8> AtStartOfAction<T1, T2, T3, T4, T5, T6, T7, T8>(Expression<ActionEx2<T1, T2, T3, T4, T5, T6, T7, T8>> action)
        {
            return new ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8>(action, InjectionType.Prologue);
        }

        public ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8> AtStartOfAction<T1, T2, T3, T4, T5, T6, T7, T8>(Expression<ActionEx2<T1, T2, T3, T4, T5, T6, T7, T8>> action, FlowControl flowControl)
        {
            return new ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8>(action, InjectionType.Prologue, flowControl);
        }

        public FuncWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet> AtStartOfFunc<T1, T2, T3, T4, T5, T6, T7, T8, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, TRet>> expr)
        {
            return new FuncWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>(expr, InjectionType.Prologue);
        }

        /// <summary>
        /// Eight-argument function prologue with caller-chosen flow control. The result has ten
        /// type arguments: T, T1 through T8, and TRet.
        /// </summary>
        public FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet> AtStartOfFunc<T1, T2, T3, T4, T5, T6, T7, T8, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, TRet>> expr, FlowControl flowControl)
        {
            return new FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>(expr, InjectionType.Prologue, flowControl);
        }

        public ActionBinder<T, T1, T2, T3, T4, T5, T6, T7, T8> ForAction<T1, T2, T3, T4, T5, T6, T7, T8>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8>> expr)
        {
            return new ActionBinder<T, T1, T2, T3, T4, T5, T6, T7, T8>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);
        }

        public ActionStaticBinder<T, T1, T2, T3, T4, T5, T6, T7, T8> ForStaticAction<T1, T2, T3, T4, T5, T6, T7, T8>(Expression<ActionEx2<T1, T2, T3, T4, T5, T6, T7, T8>> expr)
        {
            return new ActionStaticBinder<T, T1, T2, T3, T4, T5, T6, T7, T8>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop, type);
        }

        public FuncBinder<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet> ForFunc<T1, T2, T3, T4, T5, T6, T7, T8, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>> expr)
        {
            return new FuncBinder<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);
        }

        public FuncStaticBinder<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet> ForStaticFunc<T1, T2, T3, T4, T5, T6, T7, T8, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, TRet>> expr)
        {
            return new FuncStaticBinder<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop, type);
        }

        /// <summary>
        /// Nine-argument block, the widest in this class. A lambda needing more type arguments has
        /// no overload here and will not compile against these methods.
        /// </summary>
        public ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9> AtStartOfAction<T1, T2, T3, T4, T5, T6, T7, T8, T9>(Expression<ActionEx2<T1, T2, T3, T4, T5, T6, T7, T8, T9>> action)
        {
            return new ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>(action, InjectionType.Prologue);
        }

        public ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9> AtStartOfAction<T1, T2, T3, T4, T5, T6, T7, T8, T9>(Expression<ActionEx2<T1, T2, T3, T4, T5, T6, T7, T8, T9>> action, FlowControl flowControl)
        {
            return new ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>(action, InjectionType.Prologue, flowControl);
        }

        public FuncWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet> AtStartOfFunc<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>> expr)
        {
            return new FuncWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>(expr, InjectionType.Prologue);
        }

        /// <summary>
        /// Nine-argument function prologue with flow control. The expression and the FlowControl
        /// value are passed on exactly as received.
        /// </summary>
        public FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet> AtStartOfFunc<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>> expr, FlowControl flowControl)
        {
            return new FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>(expr, InjectionType.Prologue, flowControl);
        }

        public ActionBinder<T, T1, T2, T3, T4, T5, T6, T7, T8, T9> ForAction<T1, T2, T3, T4, T5, T6, T7, T8, T9>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>> expr)
        {
            return new ActionBinder<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);
        }

        public ActionStaticBinder<T, T1, T2, T3, T4, T5, T6, T7, T8, T9> ForStaticAction<T1, T2, T3, T4, T5, T6, T7, T8, T9>(Expression<ActionEx2<T1, T2, T3, T4, T5, T6, T7, T8, T9>> expr)
        {
            return new ActionStaticBinder<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop, type);
        }

        /// <summary>
        /// Nine-argument instance function replacement, with the fixed `InsteadOf` and
        /// `ExecuteAndStop` settings and no `type`.
        /// </summary>
        public FuncBinder<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet> ForFunc<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>> expr)
        {
            return new FuncBinder<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);
        }

        /// <summary>
        /// Last overload: the nine-argument static function replacement. Like every `ForStatic`
        /// member, it is one of the places where the stored `type` leaves this class.
        /// </summary>
        public FuncStaticBinder<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet> ForStaticFunc<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>> expr)
        {
            return new FuncStaticBinder<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop, type);
        }

    }
}
