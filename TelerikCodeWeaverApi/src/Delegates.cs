#pragma warning disable 1591
namespace Telerik.CodeWeaver.Api
{
    // The target named through an instance: instance first, then the target's arguments.
    public delegate void InputInjectAction<T>(T instance);
    /// <summary>
    /// T is the type that declares the target, and T1 onward are the target's parameters in order.
    /// The tests name Target.Act with (t, s) =&gt; t.Act(s), which binds T = Target and T1 =
    /// string.
    /// </summary>
    public delegate void InputInjectAction<T, T1>(T instance, T1 arg1);
    public delegate void InputInjectAction<T, T1, T2>(T instance, T1 arg1, T2 arg2);
    public delegate void InputInjectAction<T, T1, T2, T3>(T instance, T1 arg1, T2 arg2, T3 arg3);
    public delegate void InputInjectAction<T, T1, T2, T3, T4>(T instance, T1 arg1, T2 arg2, T3 arg3, T4 arg4);
    public delegate void InputInjectAction<T, T1, T2, T3, T4, T5>(T instance, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5);
    public delegate void InputInjectAction<T, T1, T2, T3, T4, T5, T6>(T instance, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6);
    public delegate void InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7>(T instance, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7);
    public delegate void InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8>(T instance, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8);
    /// <summary>
    /// Nine arguments is the widest shape in every family here, so a target with ten or more
    /// parameters has no matching delegate.
    /// </summary>
    public delegate void InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>(T instance, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8, T9 arg9);
    /// <summary>
    /// TRet is the last type parameter, following the System.Func convention. In the tests,
    /// AtStartOfFunc&lt;int, int, int&gt;((t, a, b) =&gt; t.Add(a, b)) therefore reads as T1 = int,
    /// T2 = int, TRet = int.
    /// </summary>
    public delegate TRet InputInjectFunc<T, TRet>(T instance);
    public delegate TRet InputInjectFunc<T, T1, TRet>(T instance, T1 arg1);
    public delegate TRet InputInjectFunc<T, T1, T2, TRet>(T instance, T1 arg1, T2 arg2);
    public delegate TRet InputInjectFunc<T, T1, T2, T3, TRet>(T instance, T1 arg1, T2 arg2, T3 arg3);
    public delegate TRet InputInjectFunc<T, T1, T2, T3, T4, TRet>(T instance, T1 arg1, T2 arg2, T3 arg3, T4 arg4);
    public delegate TRet InputInjectFunc<T, T1, T2, T3, T4, T5, TRet>(T instance, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5);
    public delegate TRet InputInjectFunc<T, T1, T2, T3, T4, T5, T6, TRet>(T instance, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6);
    public delegate TRet InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, TRet>(T instance, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7);
    public delegate TRet InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>(T instance, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8);
    public delegate TRet InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>(T instance, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8, T9 arg9);

    // Static targets and plain callbacks.
    public delegate void ActionEx2();
    /// <summary>
    /// These return void, so they carry no skip decision. The trailing 2 in the name keeps them
    /// apart from ActionEx, which has the same type-parameter counts but returns bool; C# cannot
    /// declare two delegates with the same name and the same number of type parameters.
    /// </summary>
    public delegate void ActionEx2<T1>(T1 arg1);
    public delegate void ActionEx2<T1, T2>(T1 arg1, T2 arg2);
    public delegate void ActionEx2<T1, T2, T3>(T1 arg1, T2 arg2, T3 arg3);
    public delegate void ActionEx2<T1, T2, T3, T4>(T1 arg1, T2 arg2, T3 arg3, T4 arg4);
    public delegate void ActionEx2<T1, T2, T3, T4, T5>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5);
    public delegate void ActionEx2<T1, T2, T3, T4, T5, T6>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6);
    public delegate void ActionEx2<T1, T2, T3, T4, T5, T6, T7>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7);
    public delegate void ActionEx2<T1, T2, T3, T4, T5, T6, T7, T8>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8);
    public delegate void ActionEx2<T1, T2, T3, T4, T5, T6, T7, T8, T9>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8, T9 arg9);
    /// <summary>
    /// The tests pass a zero-argument FuncEx&lt;DateTime&gt; to InjectInterceptor to stand in for
    /// the DateTime.UtcNow getter inside Clock.Now, and that call then yields DateTime.MinValue.
    /// </summary>
    public delegate TRet FuncEx<TRet>();
    public delegate TRet FuncEx<T1, TRet>(T1 arg1);
    public delegate TRet FuncEx<T1, T2, TRet>(T1 arg1, T2 arg2);
    public delegate TRet FuncEx<T1, T2, T3, TRet>(T1 arg1, T2 arg2, T3 arg3);
    public delegate TRet FuncEx<T1, T2, T3, T4, TRet>(T1 arg1, T2 arg2, T3 arg3, T4 arg4);
    public delegate TRet FuncEx<T1, T2, T3, T4, T5, TRet>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5);
    public delegate TRet FuncEx<T1, T2, T3, T4, T5, T6, TRet>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6);
    public delegate TRet FuncEx<T1, T2, T3, T4, T5, T6, T7, TRet>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7);
    public delegate TRet FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, TRet>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8);
    public delegate TRet FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8, T9 arg9);

    // Prologue callbacks whose result is the skip flag: true skips the original body.
    public delegate bool ActionEx();
    /// <summary>
    /// A bool-returning prologue such as s =&gt; s == "skip" suppresses Act("skip") and lets
    /// Act("run") through, so the tests see only "Act run" in Calls.
    /// </summary>
    public delegate bool ActionEx<T1>(T1 arg1);
    public delegate bool ActionEx<T1, T2>(T1 arg1, T2 arg2);
    public delegate bool ActionEx<T1, T2, T3>(T1 arg1, T2 arg2, T3 arg3);
    public delegate bool ActionEx<T1, T2, T3, T4>(T1 arg1, T2 arg2, T3 arg3, T4 arg4);
    public delegate bool ActionEx<T1, T2, T3, T4, T5>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5);
    public delegate bool ActionEx<T1, T2, T3, T4, T5, T6>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6);
    public delegate bool ActionEx<T1, T2, T3, T4, T5, T6, T7>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7);
    public delegate bool ActionEx<T1, T2, T3, T4, T5, T6, T7, T8>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8);
    public delegate bool ActionEx<T1, T2, T3, T4, T5, T6, T7, T8, T9>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8, T9 arg9);
    /// <summary>
    /// This is the instance-first form of the skip-flag prologue, for callbacks that need the
    /// object the target runs on. In the tests, (t, s) =&gt; { t.Calls.Add("before " + s); return
    /// false; } writes first and then lets the body run, giving "before x" followed by "ActEx x".
    /// </summary>
    public delegate bool ActionEx1<T>(T instance);
    public delegate bool ActionEx1<T, T1>(T instance, T1 arg1);
    public delegate bool ActionEx1<T, T1, T2>(T instance, T1 arg1, T2 arg2);
    public delegate bool ActionEx1<T, T1, T2, T3>(T instance, T1 arg1, T2 arg2, T3 arg3);
    public delegate bool ActionEx1<T, T1, T2, T3, T4>(T instance, T1 arg1, T2 arg2, T3 arg3, T4 arg4);
    public delegate bool ActionEx1<T, T1, T2, T3, T4, T5>(T instance, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5);
    public delegate bool ActionEx1<T, T1, T2, T3, T4, T5, T6>(T instance, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6);
    public delegate bool ActionEx1<T, T1, T2, T3, T4, T5, T6, T7>(T instance, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7);
    public delegate bool ActionEx1<T, T1, T2, T3, T4, T5, T6, T7, T8>(T instance, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8);
    public delegate bool ActionEx1<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>(T instance, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8, T9 arg9);

    // Epilogue callback of a function: gets the arguments and the original return value, returns the value to return.
    public delegate TRet FuncEpilogue<TRet>(TRet returnValue);
    /// <summary>
    /// Whatever the callback returns replaces the target's result. For example, (a, result) =&gt;
    /// result * 10 turns Total(3) from 3 into 30, and returning returnValue unchanged keeps the
    /// original result.
    /// </summary>
    public delegate TRet FuncEpilogue<T1, TRet>(T1 arg1, TRet returnValue);
    public delegate TRet FuncEpilogue<T1, T2, TRet>(T1 arg1, T2 arg2, TRet returnValue);
    public delegate TRet FuncEpilogue<T1, T2, T3, TRet>(T1 arg1, T2 arg2, T3 arg3, TRet returnValue);
    public delegate TRet FuncEpilogue<T1, T2, T3, T4, TRet>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, TRet returnValue);
    public delegate TRet FuncEpilogue<T1, T2, T3, T4, T5, TRet>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, TRet returnValue);
    public delegate TRet FuncEpilogue<T1, T2, T3, T4, T5, T6, TRet>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, TRet returnValue);
    public delegate TRet FuncEpilogue<T1, T2, T3, T4, T5, T6, T7, TRet>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, TRet returnValue);
    public delegate TRet FuncEpilogue<T1, T2, T3, T4, T5, T6, T7, T8, TRet>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8, TRet returnValue);
    public delegate TRet FuncEpilogue<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8, T9 arg9, TRet returnValue);

    // The shapes that are woven into a target: its arguments, then the instance (default for a static target), then the skip flag or the return value.
    public delegate void InjectPrologueAction<T>(T instance, out bool skipOldMethodBody);
    /// <summary>
    /// The argument order is the reverse of InputInjectAction: parameters first, instance after. A
    /// callback must be written in that order, as in (int a, int b, Target t, out bool skip). C#
    /// also requires the out flag to be assigned on every path.
    /// </summary>
    public delegate void InjectPrologueAction<T, T1>(T1 arg1, T instance, out bool skipOldMethodBody);
    public delegate void InjectPrologueAction<T, T1, T2>(T1 arg1, T2 arg2, T instance, out bool skipOldMethodBody);
    public delegate void InjectPrologueAction<T, T1, T2, T3>(T1 arg1, T2 arg2, T3 arg3, T instance, out bool skipOldMethodBody);
    public delegate void InjectPrologueAction<T, T1, T2, T3, T4>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T instance, out bool skipOldMethodBody);
    public delegate void InjectPrologueAction<T, T1, T2, T3, T4, T5>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T instance, out bool skipOldMethodBody);
    public delegate void InjectPrologueAction<T, T1, T2, T3, T4, T5, T6>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T instance, out bool skipOldMethodBody);
    public delegate void InjectPrologueAction<T, T1, T2, T3, T4, T5, T6, T7>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T instance, out bool skipOldMethodBody);
    public delegate void InjectPrologueAction<T, T1, T2, T3, T4, T5, T6, T7, T8>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8, T instance, out bool skipOldMethodBody);
    /// <summary>
    /// The instance always sits just before the out flag, whatever the arity, so its position moves
    /// from first (no arguments) to tenth (nine arguments).
    /// </summary>
    public delegate void InjectPrologueAction<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8, T9 arg9, T instance, out bool skipOldMethodBody);
    /// <summary>
    /// There is no skip flag, because an epilogue runs after the body has already executed.
    /// </summary>
    public delegate void InjectEpilogueAction<T>(T instance);
    public delegate void InjectEpilogueAction<T, T1>(T1 arg1, T instance);
    public delegate void InjectEpilogueAction<T, T1, T2>(T1 arg1, T2 arg2, T instance);
    public delegate void InjectEpilogueAction<T, T1, T2, T3>(T1 arg1, T2 arg2, T3 arg3, T instance);
    public delegate void InjectEpilogueAction<T, T1, T2, T3, T4>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T instance);
    public delegate void InjectEpilogueAction<T, T1, T2, T3, T4, T5>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T instance);
    public delegate void InjectEpilogueAction<T, T1, T2, T3, T4, T5, T6>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T instance);
    public delegate void InjectEpilogueAction<T, T1, T2, T3, T4, T5, T6, T7>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T instance);
    public delegate void InjectEpilogueAction<T, T1, T2, T3, T4, T5, T6, T7, T8>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8, T instance);
    public delegate void InjectEpilogueAction<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8, T9 arg9, T instance);
    /// <summary>
    /// When the callback sets skip, the returned value becomes the target's result; when skip is
    /// false, the return value is discarded. In the tests, skip = a &lt; 0 with return -1 makes
    /// Add(-5, 2) return -1, while Add(5, 2) still returns 7.
    /// </summary>
    public delegate TRet InjectPrologueFunc<T, TRet>(T instance, out bool skipOldMethodBody);
    public delegate TRet InjectPrologueFunc<T, T1, TRet>(T1 arg1, T instance, out bool skipOldMethodBody);
    public delegate TRet InjectPrologueFunc<T, T1, T2, TRet>(T1 arg1, T2 arg2, T instance, out bool skipOldMethodBody);
    public delegate TRet InjectPrologueFunc<T, T1, T2, T3, TRet>(T1 arg1, T2 arg2, T3 arg3, T instance, out bool skipOldMethodBody);
    public delegate TRet InjectPrologueFunc<T, T1, T2, T3, T4, TRet>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T instance, out bool skipOldMethodBody);
    public delegate TRet InjectPrologueFunc<T, T1, T2, T3, T4, T5, TRet>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T instance, out bool skipOldMethodBody);
    public delegate TRet InjectPrologueFunc<T, T1, T2, T3, T4, T5, T6, TRet>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T instance, out bool skipOldMethodBody);
    public delegate TRet InjectPrologueFunc<T, T1, T2, T3, T4, T5, T6, T7, TRet>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T instance, out bool skipOldMethodBody);
    public delegate TRet InjectPrologueFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8, T instance, out bool skipOldMethodBody);
    public delegate TRet InjectPrologueFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8, T9 arg9, T instance, out bool skipOldMethodBody);
    /// <summary>
    /// returnValue is what the body produced, and the delegate's own result is what the caller
    /// finally receives.
    /// </summary>
    public delegate TRet InjectEpilogueFunc<T, TRet>(T instance, TRet returnValue);
    public delegate TRet InjectEpilogueFunc<T, T1, TRet>(T1 arg1, T instance, TRet returnValue);
    public delegate TRet InjectEpilogueFunc<T, T1, T2, TRet>(T1 arg1, T2 arg2, T instance, TRet returnValue);
    public delegate TRet InjectEpilogueFunc<T, T1, T2, T3, TRet>(T1 arg1, T2 arg2, T3 arg3, T instance, TRet returnValue);
    public delegate TRet InjectEpilogueFunc<T, T1, T2, T3, T4, TRet>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T instance, TRet returnValue);
    public delegate TRet InjectEpilogueFunc<T, T1, T2, T3, T4, T5, TRet>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T instance, TRet returnValue);
    public delegate TRet InjectEpilogueFunc<T, T1, T2, T3, T4, T5, T6, TRet>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T instance, TRet returnValue);
    public delegate TRet InjectEpilogueFunc<T, T1, T2, T3, T4, T5, T6, T7, TRet>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T instance, TRet returnValue);
    public delegate TRet InjectEpilogueFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8, T instance, TRet returnValue);
    public delegate TRet InjectEpilogueFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8, T9 arg9, T instance, TRet returnValue);

    // Managed hooks of ExecutionHooks.
    public delegate void ShouldInterceptEventHandler(object sender, ShouldInterceptEventArgs e);
    /// <summary>
    /// Has the same (sender, e) shape as System.EventHandler, but is typed to
    /// DuringMethodCallEventArgs so that handlers need no cast.
    /// </summary>
    public delegate void DuringMethodCallEventHandler(object sender, DuringMethodCallEventArgs e);
}
#pragma warning restore 1591
