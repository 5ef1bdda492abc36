using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Security;

namespace Telerik.CodeWeaver.Api {
    /// <summary>
    /// API for injecting external methods into the body of any method, no matter accessibility.
    /// </summary>
    public static class Weaver<T> {
        /// <summary>
        /// Matches a conversion to TDelegate that wraps the creation of a delegate from a constant
        /// MethodInfo: Delegate.CreateDelegate(type, target, methodInfo), or
        /// methodInfo.CreateDelegate(type, target), which the compiler emits for a method group
        /// such as x => (Func&lt;int, int&gt;)x.Bar. Any other lambda, including a plain call or
        /// member access, falls through to the exception at the end.
        /// </summary>
        public static WeaverUnsafeInjection<T> AtStartOfUnsafe<TDelegate>(Expression<Func<T, TDelegate>> expr) {
            // Both 'as' casts yield null for a different node type, so a mismatched body falls
            // through to the throw rather than raising InvalidCastException.
            var ue = expr.Body as UnaryExpression;
            // The body must be a Convert node. A lambda that returns the delegate without a
            // conversion is rejected here.
            if (ue != null && ue.NodeType.Equals(ExpressionType.Convert)) {
                var mce = ue.Operand as MethodCallExpression;
                if (mce != null) {
                    // The MethodInfo is the third argument of the static CreateDelegate, else the
                    // object the instance CreateDelegate is called on. It must be a
                    // ConstantExpression: a MethodInfo computed at run time, for example from a
                    // variable, is not accepted.
                    var ace = (mce.Arguments.Count == 3 ? mce.Arguments[2] : mce.Object) as ConstantExpression;
                    if (ace != null)
                    {
                        // The constant may hold a value that is not a MethodInfo. The 'as' cast
                        // then gives null and the expression is rejected.
                        var mi = (ace.Value as MethodInfo);
                        if (mi != null)
                            return new WeaverUnsafeInjection<T>(mi.MetadataToken, InjectionType.Prologue);
                    }
                }
            }
            // Every unrecognized shape ends here with error code 0, so callers cannot tell which
            // check failed.
            throw new WeaverException("cannot recognize expression", 0);
        }

        /// <summary>
        /// Injection on the end of another method.  
        /// Exception: if a <code>ReturnException</code> is thrown 
        /// in the body of the injection, it will cause a skip to be done.
        /// </summary>
        public static ActionWeaverInjection<T> AtEndOfAction(Expression<InputInjectAction<T>> expr) => new ActionWeaverInjection<T>(expr, InjectionType.Epilogue);
        /// <summary>
        /// Injection on the end of another method.  ALL exceptions are caught 
        /// and consumed but will still trigger a skip.
        /// </summary>
        public static ActionWeaverInjection<T> AtEndOfActionSafe(Expression<InputInjectAction<T>> expr) => new ActionWeaverInjection<T>(expr, InjectionType.Epilogue | InjectionType.Safe);
        
        /// <summary>
        /// Injection on the end of another method.  
        /// Exception: if a <code>ReturnException</code> is thrown 
        /// in the body of the injection, it will cause a skip to be done.
        /// <br/><br/>
        /// NOTE: If the custom injection wants to control the program execution, it should return Skip or SimulateReturn.
        /// </summary>
        public static FuncEpilogueWeaverInjection<T, TRet> AtEndOfFunc<TRet>(Expression<InputInjectFunc<T, TRet>> expr) => new FuncEpilogueWeaverInjection<T, TRet>(expr, InjectionType.Epilogue);
        /// <summary>
        /// Injection on the end of another method.  ALL exceptions are caught 
        /// and consumed but will still trigger a skip.
        /// <br/><br/>
        /// NOTE: If the custom injection wants to control the program execution, it should return Skip or SimulateReturn.
        /// </summary>
        public static FuncEpilogueWeaverInjection<T, TRet> AtEndOfFuncSafe<TRet>(Expression<InputInjectFunc<T, TRet>> expr) => new FuncEpilogueWeaverInjection<T, TRet>(expr, InjectionType.Epilogue | InjectionType.Safe);

        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        public static ActionWeaverInjection<T> AtStartOfAction(Expression<InputInjectAction<T>> expr) => new ActionWeaverInjection<T>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// If this parameter is omitted, the method defaults to <see cref="FlowControl.Execute">FlowControl.Execute</see>.
        /// Please note that the <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> and <see cref="FlowControl.ExecuteAndInvokeOriginal">FlowControl.ExecuteAndInvokeOriginal</see> are not supported at this point.
        /// </param>
        public static ActionFlowCtrlWeaverInjection<T> AtStartOfAction(Expression<InputInjectAction<T>> expr, FlowControl flowControl) => new ActionFlowCtrlWeaverInjection<T>(expr, InjectionType.Prologue, flowControl);

        /// <summary>
        /// Static form with no target arguments: the lambda has no instance parameter, yet it
        /// yields the same ActionWeaverInjection&lt;T&gt; as AtStartOfAction, with a Prologue
        /// injection type.
        /// </summary>
        public static ActionWeaverInjection<T> AtStartOfStaticAction(Expression<ActionEx2> action) => new ActionWeaverInjection<T>(action, InjectionType.Prologue);

        /// <summary>
        /// Same Prologue type and lambda signature as AtStartOfAction; only the returned
        /// ActionExWeaverInjection type differs.
        /// </summary>
        public static ActionExWeaverInjection<T> AtStartOfActionEx(Expression<InputInjectAction<T>> expr) => new ActionExWeaverInjection<T>(expr, InjectionType.Prologue);

        /// <summary>
        /// Prologue for a method with a return value and no target arguments. Unlike the overload
        /// that takes flowControl, this one passes no flow control to the injection.
        /// </summary>
        public static FuncWeaverInjection<T, TRet> AtStartOfFunc<TRet>(Expression<InputInjectFunc<T, TRet>> expr) => new FuncWeaverInjection<T, TRet>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// Please note that the <see cref="FlowControl.Execute">FlowControl.Execute</see> and <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> are not supported at this point.
        /// </param>
        public static FuncFlowCtrlWeaverInjection<T, TRet> AtStartOfFunc<TRet>(Expression<InputInjectFunc<T, TRet>> expr, FlowControl flowControl) => new FuncFlowCtrlWeaverInjection<T, TRet>(expr, InjectionType.Prologue, flowControl);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        public static FuncWeaverInjection<T, TRet> AtStartOfStaticFunc<TRet>(Expression<FuncEx<TRet>> expr) => new FuncWeaverInjection<T, TRet>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// Please note that the <see cref="FlowControl.Execute">FlowControl.Execute</see> and <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> are not supported at this point.
        /// </param>
        public static FuncFlowCtrlWeaverInjection<T, TRet> AtStartOfStaticFunc<TRet>(Expression<FuncEx<TRet>> expr, FlowControl flowControl) => new FuncFlowCtrlWeaverInjection<T, TRet>(expr, InjectionType.Prologue, flowControl);

        /// <summary>
        /// Replaces the injected method with the injection, which receives same parameters as the original method.  
        /// The return behavior is controlled by the weaver (return or <see cref="FlowControl.SimulateReturn"/>).  
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="expr">
        /// A lmbda expression representing the injection method. The compiler generates a delegate instance of the specified type,
        /// which invokes the method in its body when called.
        /// </param>
        public static ActionBinder<T> ForAction(Expression<InputInjectAction<T>> expr) => new ActionBinder<T>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Static counterpart of ForAction. The lambda takes no instance, and it is bound as
        /// InsteadOf with ExecuteAndStop, so the original body is replaced.
        /// </summary>
        public static ActionStaticBinder<T> ForStaticAction(Expression<ActionEx2> expr) => new ActionStaticBinder<T>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Replaces a method that returns TRet. As with ForAction, the injection type is InsteadOf
        /// and the flow control is fixed to ExecuteAndStop.
        /// </summary>
        public static FuncBinder<T, TRet> ForFunc<TRet>(Expression<InputInjectFunc<T, TRet>> expr) => new FuncBinder<T, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Static counterpart of ForFunc. It uses the same InsteadOf type and ExecuteAndStop flow
        /// control, but the lambda has no instance parameter.
        /// </summary>
        public static FuncStaticBinder<T, TRet> ForStaticFunc<TRet>(Expression<FuncEx<TRet>> expr) => new FuncStaticBinder<T, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Injection on the end of another method.  
        /// Exception: if a <code>ReturnException</code> is thrown 
        /// in the body of the injection, it will cause a skip to be done.
        /// </summary>
        public static ActionWeaverInjection<T, T1> AtEndOfAction<T1>(Expression<InputInjectAction<T, T1>> expr) => new ActionWeaverInjection<T, T1>(expr, InjectionType.Epilogue);
        /// <summary>
        /// Injection on the end of another method.  ALL exceptions are caught 
        /// and consumed but will still trigger a skip.
        /// </summary>
        public static ActionWeaverInjection<T, T1> AtEndOfActionSafe<T1>(Expression<InputInjectAction<T, T1>> expr) => new ActionWeaverInjection<T, T1>(expr, InjectionType.Epilogue | InjectionType.Safe);
        
        /// <summary>
        /// Injection on the end of another method.  
        /// Exception: if a <code>ReturnException</code> is thrown 
        /// in the body of the injection, it will cause a skip to be done.
        /// <br/><br/>
        /// NOTE: If the custom injection wants to control the program execution, it should return Skip or SimulateReturn.
        /// </summary>
        public static FuncEpilogueWeaverInjection<T, T1, TRet> AtEndOfFunc<T1, TRet>(Expression<InputInjectFunc<T, T1, TRet>> expr) => new FuncEpilogueWeaverInjection<T, T1, TRet>(expr, InjectionType.Epilogue);
        /// <summary>
        /// Injection on the end of another method.  ALL exceptions are caught 
        /// and consumed but will still trigger a skip.
        /// <br/><br/>
        /// NOTE: If the custom injection wants to control the program execution, it should return Skip or SimulateReturn.
        /// </summary>
        public static FuncEpilogueWeaverInjection<T, T1, TRet> AtEndOfFuncSafe<T1, TRet>(Expression<InputInjectFunc<T, T1, TRet>> expr) => new FuncEpilogueWeaverInjection<T, T1, TRet>(expr, InjectionType.Epilogue | InjectionType.Safe);

        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        public static ActionWeaverInjection<T, T1> AtStartOfAction<T1>(Expression<InputInjectAction<T, T1>> expr) => new ActionWeaverInjection<T, T1>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// If this parameter is omitted, the method defaults to <see cref="FlowControl.Execute">FlowControl.Execute</see>.
        /// Please note that the <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> and <see cref="FlowControl.ExecuteAndInvokeOriginal">FlowControl.ExecuteAndInvokeOriginal</see> are not supported at this point.
        /// </param>
        public static ActionFlowCtrlWeaverInjection<T, T1> AtStartOfAction<T1>(Expression<InputInjectAction<T, T1>> expr, FlowControl flowControl) => new ActionFlowCtrlWeaverInjection<T, T1>(expr, InjectionType.Prologue, flowControl);

        /// <summary>
        /// Static Prologue with one target argument. It shares its return type with
        /// AtStartOfAction&lt;T1&gt;, so both produce the same kind of injection object.
        /// </summary>
        public static ActionWeaverInjection<T, T1> AtStartOfStaticAction<T1>(Expression<ActionEx2<T1>> action) => new ActionWeaverInjection<T, T1>(action, InjectionType.Prologue);

        /// <summary>
        /// Same as AtStartOfAction&lt;T1&gt; except for the returned ActionExWeaverInjection type.
        /// </summary>
        public static ActionExWeaverInjection<T, T1> AtStartOfActionEx<T1>(Expression<InputInjectAction<T, T1>> expr) => new ActionExWeaverInjection<T, T1>(expr, InjectionType.Prologue);

        /// <summary>
        /// Prologue for a method with a return value and one argument. No flow control is passed
        /// here.
        /// </summary>
        public static FuncWeaverInjection<T, T1, TRet> AtStartOfFunc<T1, TRet>(Expression<InputInjectFunc<T, T1, TRet>> expr) => new FuncWeaverInjection<T, T1, TRet>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// Please note that the <see cref="FlowControl.Execute">FlowControl.Execute</see> and <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> are not supported at this point.
        /// </param>
        public static FuncFlowCtrlWeaverInjection<T, T1, TRet> AtStartOfFunc<T1, TRet>(Expression<InputInjectFunc<T, T1, TRet>> expr, FlowControl flowControl) => new FuncFlowCtrlWeaverInjection<T, T1, TRet>(expr, InjectionType.Prologue, flowControl);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        public static FuncWeaverInjection<T, T1, TRet> AtStartOfStaticFunc<T1, TRet>(Expression<FuncEx<T1, TRet>> expr) => new FuncWeaverInjection<T, T1, TRet>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// Please note that the <see cref="FlowControl.Execute">FlowControl.Execute</see> and <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> are not supported at this point.
        /// </param>
        public static FuncFlowCtrlWeaverInjection<T, T1, TRet> AtStartOfStaticFunc<T1, TRet>(Expression<FuncEx<T1, TRet>> expr, FlowControl flowControl) => new FuncFlowCtrlWeaverInjection<T, T1, TRet>(expr, InjectionType.Prologue, flowControl);

        /// <summary>
        /// Replaces the injected method with the injection, which receives same parameters as the original method.  
        /// The return behavior is controlled by the weaver (return or <see cref="FlowControl.SimulateReturn"/>).  
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="expr">
        /// A lmbda expression representing the injection method. The compiler generates a delegate instance of the specified type,
        /// which invokes the method in its body when called.
        /// </param>
        public static ActionBinder<T, T1> ForAction<T1>(Expression<InputInjectAction<T, T1>> expr) => new ActionBinder<T, T1>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Static replacement with one argument, using InsteadOf and ExecuteAndStop.
        /// </summary>
        public static ActionStaticBinder<T, T1> ForStaticAction<T1>(Expression<ActionEx2<T1>> expr) => new ActionStaticBinder<T, T1>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Replacement for a method with a return value and one argument, using InsteadOf and
        /// ExecuteAndStop.
        /// </summary>
        public static FuncBinder<T, T1, TRet> ForFunc<T1, TRet>(Expression<InputInjectFunc<T, T1, TRet>> expr) => new FuncBinder<T, T1, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Static replacement for a method with a return value and one argument, using InsteadOf
        /// and ExecuteAndStop.
        /// </summary>
        public static FuncStaticBinder<T, T1, TRet> ForStaticFunc<T1, TRet>(Expression<FuncEx<T1, TRet>> expr) => new FuncStaticBinder<T, T1, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Injection on the end of another method.  
        /// Exception: if a <code>ReturnException</code> is thrown 
        /// in the body of the injection, it will cause a skip to be done.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2> AtEndOfAction<T1, T2>(Expression<InputInjectAction<T, T1, T2>> expr) => new ActionWeaverInjection<T, T1, T2>(expr, InjectionType.Epilogue);
        /// <summary>
        /// Injection on the end of another method.  ALL exceptions are caught 
        /// and consumed but will still trigger a skip.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2> AtEndOfActionSafe<T1, T2>(Expression<InputInjectAction<T, T1, T2>> expr) => new ActionWeaverInjection<T, T1, T2>(expr, InjectionType.Epilogue | InjectionType.Safe);
        
        /// <summary>
        /// Injection on the end of another method.  
        /// Exception: if a <code>ReturnException</code> is thrown 
        /// in the body of the injection, it will cause a skip to be done.
        /// <br/><br/>
        /// NOTE: If the custom injection wants to control the program execution, it should return Skip or SimulateReturn.
        /// </summary>
        public static FuncEpilogueWeaverInjection<T, T1, T2, TRet> AtEndOfFunc<T1, T2, TRet>(Expression<InputInjectFunc<T, T1, T2, TRet>> expr) => new FuncEpilogueWeaverInjection<T, T1, T2, TRet>(expr, InjectionType.Epilogue);
        /// <summary>
        /// Injection on the end of another method.  ALL exceptions are caught 
        /// and consumed but will still trigger a skip.
        /// <br/><br/>
        /// NOTE: If the custom injection wants to control the program execution, it should return Skip or SimulateReturn.
        /// </summary>
        public static FuncEpilogueWeaverInjection<T, T1, T2, TRet> AtEndOfFuncSafe<T1, T2, TRet>(Expression<InputInjectFunc<T, T1, T2, TRet>> expr) => new FuncEpilogueWeaverInjection<T, T1, T2, TRet>(expr, InjectionType.Epilogue | InjectionType.Safe);

        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2> AtStartOfAction<T1, T2>(Expression<InputInjectAction<T, T1, T2>> expr) => new ActionWeaverInjection<T, T1, T2>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// If this parameter is omitted, the method defaults to <see cref="FlowControl.Execute">FlowControl.Execute</see>.
        /// Please note that the <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> and <see cref="FlowControl.ExecuteAndInvokeOriginal">FlowControl.ExecuteAndInvokeOriginal</see> are not supported at this point.
        /// </param>
        public static ActionFlowCtrlWeaverInjection<T, T1, T2> AtStartOfAction<T1, T2>(Expression<InputInjectAction<T, T1, T2>> expr, FlowControl flowControl) => new ActionFlowCtrlWeaverInjection<T, T1, T2>(expr, InjectionType.Prologue, flowControl);

        /// <summary>
        /// Static Prologue with two target arguments. It yields the same type as the instance
        /// AtStartOfAction&lt;T1, T2&gt;.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2> AtStartOfStaticAction<T1, T2>(Expression<ActionEx2<T1, T2>> action) => new ActionWeaverInjection<T, T1, T2>(action, InjectionType.Prologue);

        /// <summary>
        /// Ex variant with two arguments. It differs from AtStartOfAction&lt;T1, T2&gt; only in the
        /// returned type.
        /// </summary>
        public static ActionExWeaverInjection<T, T1, T2> AtStartOfActionEx<T1, T2>(Expression<InputInjectAction<T, T1, T2>> expr) => new ActionExWeaverInjection<T, T1, T2>(expr, InjectionType.Prologue);

        /// <summary>
        /// Prologue for a method with a return value and two arguments, with no flow control.
        /// </summary>
        public static FuncWeaverInjection<T, T1, T2, TRet> AtStartOfFunc<T1, T2, TRet>(Expression<InputInjectFunc<T, T1, T2, TRet>> expr) => new FuncWeaverInjection<T, T1, T2, TRet>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// Please note that the <see cref="FlowControl.Execute">FlowControl.Execute</see> and <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> are not supported at this point.
        /// </param>
        public static FuncFlowCtrlWeaverInjection<T, T1, T2, TRet> AtStartOfFunc<T1, T2, TRet>(Expression<InputInjectFunc<T, T1, T2, TRet>> expr, FlowControl flowControl) => new FuncFlowCtrlWeaverInjection<T, T1, T2, TRet>(expr, InjectionType.Prologue, flowControl);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        public static FuncWeaverInjection<T, T1, T2, TRet> AtStartOfStaticFunc<T1, T2, TRet>(Expression<FuncEx<T1, T2, TRet>> expr) => new FuncWeaverInjection<T, T1, T2, TRet>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// Please note that the <see cref="FlowControl.Execute">FlowControl.Execute</see> and <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> are not supported at this point.
        /// </param>
        public static FuncFlowCtrlWeaverInjection<T, T1, T2, TRet> AtStartOfStaticFunc<T1, T2, TRet>(Expression<FuncEx<T1, T2, TRet>> expr, FlowControl flowControl) => new FuncFlowCtrlWeaverInjection<T, T1, T2, TRet>(expr, InjectionType.Prologue, flowControl);

        /// <summary>
        /// Replaces the injected method with the injection, which receives same parameters as the original method.  
        /// The return behavior is controlled by the weaver (return or <see cref="FlowControl.SimulateReturn"/>).  
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="expr">
        /// A lmbda expression representing the injection method. The compiler generates a delegate instance of the specified type,
        /// which invokes the method in its body when called.
        /// </param>
        public static ActionBinder<T, T1, T2> ForAction<T1, T2>(Expression<InputInjectAction<T, T1, T2>> expr) => new ActionBinder<T, T1, T2>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Static replacement with two arguments, using InsteadOf and ExecuteAndStop.
        /// </summary>
        public static ActionStaticBinder<T, T1, T2> ForStaticAction<T1, T2>(Expression<ActionEx2<T1, T2>> expr) => new ActionStaticBinder<T, T1, T2>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Replacement for a method with a return value and two arguments, using InsteadOf and
        /// ExecuteAndStop.
        /// </summary>
        public static FuncBinder<T, T1, T2, TRet> ForFunc<T1, T2, TRet>(Expression<InputInjectFunc<T, T1, T2, TRet>> expr) => new FuncBinder<T, T1, T2, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Static replacement for a method with a return value and two arguments, using InsteadOf
        /// and ExecuteAndStop.
        /// </summary>
        public static FuncStaticBinder<T, T1, T2, TRet> ForStaticFunc<T1, T2, TRet>(Expression<FuncEx<T1, T2, TRet>> expr) => new FuncStaticBinder<T, T1, T2, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Injection on the end of another method.  
        /// Exception: if a <code>ReturnException</code> is thrown 
        /// in the body of the injection, it will cause a skip to be done.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2, T3> AtEndOfAction<T1, T2, T3>(Expression<InputInjectAction<T, T1, T2, T3>> expr) => new ActionWeaverInjection<T, T1, T2, T3>(expr, InjectionType.Epilogue);
        /// <summary>
        /// Injection on the end of another method.  ALL exceptions are caught 
        /// and consumed but will still trigger a skip.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2, T3> AtEndOfActionSafe<T1, T2, T3>(Expression<InputInjectAction<T, T1, T2, T3>> expr) => new ActionWeaverInjection<T, T1, T2, T3>(expr, InjectionType.Epilogue | InjectionType.Safe);
        
        /// <summary>
        /// Injection on the end of another method.  
        /// Exception: if a <code>ReturnException</code> is thrown 
        /// in the body of the injection, it will cause a skip to be done.
        /// <br/><br/>
        /// NOTE: If the custom injection wants to control the program execution, it should return Skip or SimulateReturn.
        /// </summary>
        public static FuncEpilogueWeaverInjection<T, T1, T2, T3, TRet> AtEndOfFunc<T1, T2, T3, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, TRet>> expr) => new FuncEpilogueWeaverInjection<T, T1, T2, T3, TRet>(expr, InjectionType.Epilogue);
        /// <summary>
        /// Injection on the end of another method.  ALL exceptions are caught 
        /// and consumed but will still trigger a skip.
        /// <br/><br/>
        /// NOTE: If the custom injection wants to control the program execution, it should return Skip or SimulateReturn.
        /// </summary>
        public static FuncEpilogueWeaverInjection<T, T1, T2, T3, TRet> AtEndOfFuncSafe<T1, T2, T3, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, TRet>> expr) => new FuncEpilogueWeaverInjection<T, T1, T2, T3, TRet>(expr, InjectionType.Epilogue | InjectionType.Safe);

        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2, T3> AtStartOfAction<T1, T2, T3>(Expression<InputInjectAction<T, T1, T2, T3>> expr) => new ActionWeaverInjection<T, T1, T2, T3>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// If this parameter is omitted, the method defaults to <see cref="FlowControl.Execute">FlowControl.Execute</see>.
        /// Please note that the <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> and <see cref="FlowControl.ExecuteAndInvokeOriginal">FlowControl.ExecuteAndInvokeOriginal</see> are not supported at this point.
        /// </param>
        public static ActionFlowCtrlWeaverInjection<T, T1, T2, T3> AtStartOfAction<T1, T2, T3>(Expression<InputInjectAction<T, T1, T2, T3>> expr, FlowControl flowControl) => new ActionFlowCtrlWeaverInjection<T, T1, T2, T3>(expr, InjectionType.Prologue, flowControl);

        /// <summary>
        /// Static Prologue with three target arguments, returning the instance injection type.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2, T3> AtStartOfStaticAction<T1, T2, T3>(Expression<ActionEx2<T1, T2, T3>> action) => new ActionWeaverInjection<T, T1, T2, T3>(action, InjectionType.Prologue);

        /// <summary>
        /// Ex variant with three arguments. Only the returned type differs.
        /// </summary>
        public static ActionExWeaverInjection<T, T1, T2, T3> AtStartOfActionEx<T1, T2, T3>(Expression<InputInjectAction<T, T1, T2, T3>> expr) => new ActionExWeaverInjection<T, T1, T2, T3>(expr, InjectionType.Prologue);

        /// <summary>
        /// Prologue for a method with a return value and three arguments, with no flow control.
        /// </summary>
        public static FuncWeaverInjection<T, T1, T2, T3, TRet> AtStartOfFunc<T1, T2, T3, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, TRet>> expr) => new FuncWeaverInjection<T, T1, T2, T3, TRet>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// Please note that the <see cref="FlowControl.Execute">FlowControl.Execute</see> and <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> are not supported at this point.
        /// </param>
        public static FuncFlowCtrlWeaverInjection<T, T1, T2, T3, TRet> AtStartOfFunc<T1, T2, T3, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, TRet>> expr, FlowControl flowControl) => new FuncFlowCtrlWeaverInjection<T, T1, T2, T3, TRet>(expr, InjectionType.Prologue, flowControl);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        public static FuncWeaverInjection<T, T1, T2, T3, TRet> AtStartOfStaticFunc<T1, T2, T3, TRet>(Expression<FuncEx<T1, T2, T3, TRet>> expr) => new FuncWeaverInjection<T, T1, T2, T3, TRet>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// Please note that the <see cref="FlowControl.Execute">FlowControl.Execute</see> and <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> are not supported at this point.
        /// </param>
        public static FuncFlowCtrlWeaverInjection<T, T1, T2, T3, TRet> AtStartOfStaticFunc<T1, T2, T3, TRet>(Expression<FuncEx<T1, T2, T3, TRet>> expr, FlowControl flowControl) => new FuncFlowCtrlWeaverInjection<T, T1, T2, T3, TRet>(expr, InjectionType.Prologue, flowControl);

        /// <summary>
        /// Replaces the injected method with the injection, which receives same parameters as the original method.  
        /// The return behavior is controlled by the weaver (return or <see cref="FlowControl.SimulateReturn"/>).  
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="expr">
        /// A lmbda expression representing the injection method. The compiler generates a delegate instance of the specified type,
        /// which invokes the method in its body when called.
        /// </param>
        public static ActionBinder<T, T1, T2, T3> ForAction<T1, T2, T3>(Expression<InputInjectAction<T, T1, T2, T3>> expr) => new ActionBinder<T, T1, T2, T3>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Static replacement with three arguments, using InsteadOf and ExecuteAndStop.
        /// </summary>
        public static ActionStaticBinder<T, T1, T2, T3> ForStaticAction<T1, T2, T3>(Expression<ActionEx2<T1, T2, T3>> expr) => new ActionStaticBinder<T, T1, T2, T3>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Replacement for a method with a return value and three arguments, using InsteadOf and
        /// ExecuteAndStop.
        /// </summary>
        public static FuncBinder<T, T1, T2, T3, TRet> ForFunc<T1, T2, T3, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, TRet>> expr) => new FuncBinder<T, T1, T2, T3, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Static replacement for a method with a return value and three arguments, using InsteadOf
        /// and ExecuteAndStop.
        /// </summary>
        public static FuncStaticBinder<T, T1, T2, T3, TRet> ForStaticFunc<T1, T2, T3, TRet>(Expression<FuncEx<T1, T2, T3, TRet>> expr) => new FuncStaticBinder<T, T1, T2, T3, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Injection on the end of another method.  
        /// Exception: if a <code>ReturnException</code> is thrown 
        /// in the body of the injection, it will cause a skip to be done.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2, T3, T4> AtEndOfAction<T1, T2, T3, T4>(Expression<InputInjectAction<T, T1, T2, T3, T4>> expr) => new ActionWeaverInjection<T, T1, T2, T3, T4>(expr, InjectionType.Epilogue);
        /// <summary>
        /// Injection on the end of another method.  ALL exceptions are caught 
        /// and consumed but will still trigger a skip.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2, T3, T4> AtEndOfActionSafe<T1, T2, T3, T4>(Expression<InputInjectAction<T, T1, T2, T3, T4>> expr) => new ActionWeaverInjection<T, T1, T2, T3, T4>(expr, InjectionType.Epilogue | InjectionType.Safe);
        
        /// <summary>
        /// Injection on the end of another method.  
        /// Exception: if a <code>ReturnException</code> is thrown 
        /// in the body of the injection, it will cause a skip to be done.
        /// <br/><br/>
        /// NOTE: If the custom injection wants to control the program execution, it should return Skip or SimulateReturn.
        /// </summary>
        public static FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, TRet> AtEndOfFunc<T1, T2, T3, T4, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, TRet>> expr) => new FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, TRet>(expr, InjectionType.Epilogue);
        /// <summary>
        /// Injection on the end of another method.  ALL exceptions are caught 
        /// and consumed but will still trigger a skip.
        /// <br/><br/>
        /// NOTE: If the custom injection wants to control the program execution, it should return Skip or SimulateReturn.
        /// </summary>
        public static FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, TRet> AtEndOfFuncSafe<T1, T2, T3, T4, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, TRet>> expr) => new FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, TRet>(expr, InjectionType.Epilogue | InjectionType.Safe);

        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2, T3, T4> AtStartOfAction<T1, T2, T3, T4>(Expression<InputInjectAction<T, T1, T2, T3, T4>> expr) => new ActionWeaverInjection<T, T1, T2, T3, T4>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// If this parameter is omitted, the method defaults to <see cref="FlowControl.Execute">FlowControl.Execute</see>.
        /// Please note that the <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> and <see cref="FlowControl.ExecuteAndInvokeOriginal">FlowControl.ExecuteAndInvokeOriginal</see> are not supported at this point.
        /// </param>
        public static ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4> AtStartOfAction<T1, T2, T3, T4>(Expression<InputInjectAction<T, T1, T2, T3, T4>> expr, FlowControl flowControl) => new ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4>(expr, InjectionType.Prologue, flowControl);

        /// <summary>
        /// Static Prologue with four target arguments, returning the instance injection type.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2, T3, T4> AtStartOfStaticAction<T1, T2, T3, T4>(Expression<ActionEx2<T1, T2, T3, T4>> action) => new ActionWeaverInjection<T, T1, T2, T3, T4>(action, InjectionType.Prologue);

        /// <summary>
        /// Ex variant with four arguments. Only the returned type differs.
        /// </summary>
        public static ActionExWeaverInjection<T, T1, T2, T3, T4> AtStartOfActionEx<T1, T2, T3, T4>(Expression<InputInjectAction<T, T1, T2, T3, T4>> expr) => new ActionExWeaverInjection<T, T1, T2, T3, T4>(expr, InjectionType.Prologue);

        /// <summary>
        /// Prologue for a method with a return value and four arguments, with no flow control.
        /// </summary>
        public static FuncWeaverInjection<T, T1, T2, T3, T4, TRet> AtStartOfFunc<T1, T2, T3, T4, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, TRet>> expr) => new FuncWeaverInjection<T, T1, T2, T3, T4, TRet>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// Please note that the <see cref="FlowControl.Execute">FlowControl.Execute</see> and <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> are not supported at this point.
        /// </param>
        public static FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, TRet> AtStartOfFunc<T1, T2, T3, T4, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, TRet>> expr, FlowControl flowControl) => new FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, TRet>(expr, InjectionType.Prologue, flowControl);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        public static FuncWeaverInjection<T, T1, T2, T3, T4, TRet> AtStartOfStaticFunc<T1, T2, T3, T4, TRet>(Expression<FuncEx<T1, T2, T3, T4, TRet>> expr) => new FuncWeaverInjection<T, T1, T2, T3, T4, TRet>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// Please note that the <see cref="FlowControl.Execute">FlowControl.Execute</see> and <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> are not supported at this point.
        /// </param>
        public static FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, TRet> AtStartOfStaticFunc<T1, T2, T3, T4, TRet>(Expression<FuncEx<T1, T2, T3, T4, TRet>> expr, FlowControl flowControl) => new FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, TRet>(expr, InjectionType.Prologue, flowControl);

        /// <summary>
        /// Replaces the injected method with the injection, which receives same parameters as the original method.  
        /// The return behavior is controlled by the weaver (return or <see cref="FlowControl.SimulateReturn"/>).  
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="expr">
        /// A lmbda expression representing the injection method. The compiler generates a delegate instance of the specified type,
        /// which invokes the method in its body when called.
        /// </param>
        public static ActionBinder<T, T1, T2, T3, T4> ForAction<T1, T2, T3, T4>(Expression<InputInjectAction<T, T1, T2, T3, T4>> expr) => new ActionBinder<T, T1, T2, T3, T4>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Static replacement with four arguments, using InsteadOf and ExecuteAndStop.
        /// </summary>
        public static ActionStaticBinder<T, T1, T2, T3, T4> ForStaticAction<T1, T2, T3, T4>(Expression<ActionEx2<T1, T2, T3, T4>> expr) => new ActionStaticBinder<T, T1, T2, T3, T4>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Replacement for a method with a return value and four arguments, using InsteadOf and
        /// ExecuteAndStop.
        /// </summary>
        public static FuncBinder<T, T1, T2, T3, T4, TRet> ForFunc<T1, T2, T3, T4, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, TRet>> expr) => new FuncBinder<T, T1, T2, T3, T4, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Static replacement for a method with a return value and four arguments, using InsteadOf
        /// and ExecuteAndStop.
        /// </summary>
        public static FuncStaticBinder<T, T1, T2, T3, T4, TRet> ForStaticFunc<T1, T2, T3, T4, TRet>(Expression<FuncEx<T1, T2, T3, T4, TRet>> expr) => new FuncStaticBinder<T, T1, T2, T3, T4, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Injection on the end of another method.  
        /// Exception: if a <code>ReturnException</code> is thrown 
        /// in the body of the injection, it will cause a skip to be done.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2, T3, T4, T5> AtEndOfAction<T1, T2, T3, T4, T5>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5>> expr) => new ActionWeaverInjection<T, T1, T2, T3, T4, T5>(expr, InjectionType.Epilogue);
        /// <summary>
        /// Injection on the end of another method.  ALL exceptions are caught 
        /// and consumed but will still trigger a skip.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2, T3, T4, T5> AtEndOfActionSafe<T1, T2, T3, T4, T5>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5>> expr) => new ActionWeaverInjection<T, T1, T2, T3, T4, T5>(expr, InjectionType.Epilogue | InjectionType.Safe);
        
        /// <summary>
        /// Injection on the end of another method.  
        /// Exception: if a <code>ReturnException</code> is thrown 
        /// in the body of the injection, it will cause a skip to be done.
        /// <br/><br/>
        /// NOTE: If the custom injection wants to control the program execution, it should return Skip or SimulateReturn.
        /// </summary>
        public static FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, T5, TRet> AtEndOfFunc<T1, T2, T3, T4, T5, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, TRet>> expr) => new FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, T5, TRet>(expr, InjectionType.Epilogue);
        /// <summary>
        /// Injection on the end of another method.  ALL exceptions are caught 
        /// and consumed but will still trigger a skip.
        /// <br/><br/>
        /// NOTE: If the custom injection wants to control the program execution, it should return Skip or SimulateReturn.
        /// </summary>
        public static FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, T5, TRet> AtEndOfFuncSafe<T1, T2, T3, T4, T5, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, TRet>> expr) => new FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, T5, TRet>(expr, InjectionType.Epilogue | InjectionType.Safe);

        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2, T3, T4, T5> AtStartOfAction<T1, T2, T3, T4, T5>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5>> expr) => new ActionWeaverInjection<T, T1, T2, T3, T4, T5>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// If this parameter is omitted, the method defaults to <see cref="FlowControl.Execute">FlowControl.Execute</see>.
        /// Please note that the <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> and <see cref="FlowControl.ExecuteAndInvokeOriginal">FlowControl.ExecuteAndInvokeOriginal</see> are not supported at this point.
        /// </param>
        public static ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5> AtStartOfAction<T1, T2, T3, T4, T5>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5>> expr, FlowControl flowControl) => new ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5>(expr, InjectionType.Prologue, flowControl);

        /// <summary>
        /// Static Prologue with five target arguments, returning the instance injection type.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2, T3, T4, T5> AtStartOfStaticAction<T1, T2, T3, T4, T5>(Expression<ActionEx2<T1, T2, T3, T4, T5>> action) => new ActionWeaverInjection<T, T1, T2, T3, T4, T5>(action, InjectionType.Prologue);

        /// <summary>
        /// Ex variant with five arguments. Only the returned type differs.
        /// </summary>
        public static ActionExWeaverInjection<T, T1, T2, T3, T4, T5> AtStartOfActionEx<T1, T2, T3, T4, T5>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5>> expr) => new ActionExWeaverInjection<T, T1, T2, T3, T4, T5>(expr, InjectionType.Prologue);

        /// <summary>
        /// Prologue for a method with a return value and five arguments, with no flow control.
        /// </summary>
        public static FuncWeaverInjection<T, T1, T2, T3, T4, T5, TRet> AtStartOfFunc<T1, T2, T3, T4, T5, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, TRet>> expr) => new FuncWeaverInjection<T, T1, T2, T3, T4, T5, TRet>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// Please note that the <see cref="FlowControl.Execute">FlowControl.Execute</see> and <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> are not supported at this point.
        /// </param>
        public static FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, TRet> AtStartOfFunc<T1, T2, T3, T4, T5, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, TRet>> expr, FlowControl flowControl) => new FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, TRet>(expr, InjectionType.Prologue, flowControl);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        public static FuncWeaverInjection<T, T1, T2, T3, T4, T5, TRet> AtStartOfStaticFunc<T1, T2, T3, T4, T5, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, TRet>> expr) => new FuncWeaverInjection<T, T1, T2, T3, T4, T5, TRet>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// Please note that the <see cref="FlowControl.Execute">FlowControl.Execute</see> and <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> are not supported at this point.
        /// </param>
        public static FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, TRet> AtStartOfStaticFunc<T1, T2, T3, T4, T5, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, TRet>> expr, FlowControl flowControl) => new FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, TRet>(expr, InjectionType.Prologue, flowControl);

        /// <summary>
        /// Replaces the injected method with the injection, which receives same parameters as the original method.  
        /// The return behavior is controlled by the weaver (return or <see cref="FlowControl.SimulateReturn"/>).  
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="expr">
        /// A lmbda expression representing the injection method. The compiler generates a delegate instance of the specified type,
        /// which invokes the method in its body when called.
        /// </param>
        public static ActionBinder<T, T1, T2, T3, T4, T5> ForAction<T1, T2, T3, T4, T5>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5>> expr) => new ActionBinder<T, T1, T2, T3, T4, T5>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Static replacement with five arguments, using InsteadOf and ExecuteAndStop.
        /// </summary>
        public static ActionStaticBinder<T, T1, T2, T3, T4, T5> ForStaticAction<T1, T2, T3, T4, T5>(Expression<ActionEx2<T1, T2, T3, T4, T5>> expr) => new ActionStaticBinder<T, T1, T2, T3, T4, T5>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Replacement for a method with a return value and five arguments, using InsteadOf and
        /// ExecuteAndStop.
        /// </summary>
        public static FuncBinder<T, T1, T2, T3, T4, T5, TRet> ForFunc<T1, T2, T3, T4, T5, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, TRet>> expr) => new FuncBinder<T, T1, T2, T3, T4, T5, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Static replacement for a method with a return value and five arguments, using InsteadOf
        /// and ExecuteAndStop.
        /// </summary>
        public static FuncStaticBinder<T, T1, T2, T3, T4, T5, TRet> ForStaticFunc<T1, T2, T3, T4, T5, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, TRet>> expr) => new FuncStaticBinder<T, T1, T2, T3, T4, T5, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Injection on the end of another method.  
        /// Exception: if a <code>ReturnException</code> is thrown 
        /// in the body of the injection, it will cause a skip to be done.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6> AtEndOfAction<T1, T2, T3, T4, T5, T6>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6>> expr) => new ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6>(expr, InjectionType.Epilogue);
        /// <summary>
        /// Injection on the end of another method.  ALL exceptions are caught 
        /// and consumed but will still trigger a skip.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6> AtEndOfActionSafe<T1, T2, T3, T4, T5, T6>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6>> expr) => new ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6>(expr, InjectionType.Epilogue | InjectionType.Safe);
        
        /// <summary>
        /// Injection on the end of another method.  
        /// Exception: if a <code>ReturnException</code> is thrown 
        /// in the body of the injection, it will cause a skip to be done.
        /// <br/><br/>
        /// NOTE: If the custom injection wants to control the program execution, it should return Skip or SimulateReturn.
        /// </summary>
        public static FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, T5, T6, TRet> AtEndOfFunc<T1, T2, T3, T4, T5, T6, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, TRet>> expr) => new FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, T5, T6, TRet>(expr, InjectionType.Epilogue);
        /// <summary>
        /// Injection on the end of another method.  ALL exceptions are caught 
        /// and consumed but will still trigger a skip.
        /// <br/><br/>
        /// NOTE: If the custom injection wants to control the program execution, it should return Skip or SimulateReturn.
        /// </summary>
        public static FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, T5, T6, TRet> AtEndOfFuncSafe<T1, T2, T3, T4, T5, T6, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, TRet>> expr) => new FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, T5, T6, TRet>(expr, InjectionType.Epilogue | InjectionType.Safe);

        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6> AtStartOfAction<T1, T2, T3, T4, T5, T6>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6>> expr) => new ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// If this parameter is omitted, the method defaults to <see cref="FlowControl.Execute">FlowControl.Execute</see>.
        /// Please note that the <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> and <see cref="FlowControl.ExecuteAndInvokeOriginal">FlowControl.ExecuteAndInvokeOriginal</see> are not supported at this point.
        /// </param>
        public static ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6> AtStartOfAction<T1, T2, T3, T4, T5, T6>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6>> expr, FlowControl flowControl) => new ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6>(expr, InjectionType.Prologue, flowControl);

        /// <summary>
        /// Static Prologue with six target arguments, returning the instance injection type.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6> AtStartOfStaticAction<T1, T2, T3, T4, T5, T6>(Expression<ActionEx2<T1, T2, T3, T4, T5, T6>> action) => new ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6>(action, InjectionType.Prologue);

        /// <summary>
        /// Ex variant with six arguments. Only the returned type differs.
        /// </summary>
        public static ActionExWeaverInjection<T, T1, T2, T3, T4, T5, T6> AtStartOfActionEx<T1, T2, T3, T4, T5, T6>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6>> expr) => new ActionExWeaverInjection<T, T1, T2, T3, T4, T5, T6>(expr, InjectionType.Prologue);

        /// <summary>
        /// Prologue for a method with a return value and six arguments, with no flow control.
        /// </summary>
        public static FuncWeaverInjection<T, T1, T2, T3, T4, T5, T6, TRet> AtStartOfFunc<T1, T2, T3, T4, T5, T6, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, TRet>> expr) => new FuncWeaverInjection<T, T1, T2, T3, T4, T5, T6, TRet>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// Please note that the <see cref="FlowControl.Execute">FlowControl.Execute</see> and <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> are not supported at this point.
        /// </param>
        public static FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, TRet> AtStartOfFunc<T1, T2, T3, T4, T5, T6, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, TRet>> expr, FlowControl flowControl) => new FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, TRet>(expr, InjectionType.Prologue, flowControl);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        public static FuncWeaverInjection<T, T1, T2, T3, T4, T5, T6, TRet> AtStartOfStaticFunc<T1, T2, T3, T4, T5, T6, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, T6, TRet>> expr) => new FuncWeaverInjection<T, T1, T2, T3, T4, T5, T6, TRet>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// Please note that the <see cref="FlowControl.Execute">FlowControl.Execute</see> and <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> are not supported at this point.
        /// </param>
        public static FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, TRet> AtStartOfStaticFunc<T1, T2, T3, T4, T5, T6, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, T6, TRet>> expr, FlowControl flowControl) => new FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, TRet>(expr, InjectionType.Prologue, flowControl);

        /// <summary>
        /// Replaces the injected method with the injection, which receives same parameters as the original method.  
        /// The return behavior is controlled by the weaver (return or <see cref="FlowControl.SimulateReturn"/>).  
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="expr">
        /// A lmbda expression representing the injection method. The compiler generates a delegate instance of the specified type,
        /// which invokes the method in its body when called.
        /// </param>
        public static ActionBinder<T, T1, T2, T3, T4, T5, T6> ForAction<T1, T2, T3, T4, T5, T6>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6>> expr) => new ActionBinder<T, T1, T2, T3, T4, T5, T6>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Static replacement with six arguments, using InsteadOf and ExecuteAndStop.
        /// </summary>
        public static ActionStaticBinder<T, T1, T2, T3, T4, T5, T6> ForStaticAction<T1, T2, T3, T4, T5, T6>(Expression<ActionEx2<T1, T2, T3, T4, T5, T6>> expr) => new ActionStaticBinder<T, T1, T2, T3, T4, T5, T6>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Replacement for a method with a return value and six arguments, using InsteadOf and
        /// ExecuteAndStop.
        /// </summary>
        public static FuncBinder<T, T1, T2, T3, T4, T5, T6, TRet> ForFunc<T1, T2, T3, T4, T5, T6, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, TRet>> expr) => new FuncBinder<T, T1, T2, T3, T4, T5, T6, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Static replacement for a method with a return value and six arguments, using InsteadOf
        /// and ExecuteAndStop.
        /// </summary>
        public static FuncStaticBinder<T, T1, T2, T3, T4, T5, T6, TRet> ForStaticFunc<T1, T2, T3, T4, T5, T6, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, T6, TRet>> expr) => new FuncStaticBinder<T, T1, T2, T3, T4, T5, T6, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Injection on the end of another method.  
        /// Exception: if a <code>ReturnException</code> is thrown 
        /// in the body of the injection, it will cause a skip to be done.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7> AtEndOfAction<T1, T2, T3, T4, T5, T6, T7>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7>> expr) => new ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7>(expr, InjectionType.Epilogue);
        /// <summary>
        /// Injection on the end of another method.  ALL exceptions are caught 
        /// and consumed but will still trigger a skip.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7> AtEndOfActionSafe<T1, T2, T3, T4, T5, T6, T7>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7>> expr) => new ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7>(expr, InjectionType.Epilogue | InjectionType.Safe);
        
        /// <summary>
        /// Injection on the end of another method.  
        /// Exception: if a <code>ReturnException</code> is thrown 
        /// in the body of the injection, it will cause a skip to be done.
        /// <br/><br/>
        /// NOTE: If the custom injection wants to control the program execution, it should return Skip or SimulateReturn.
        /// </summary>
        public static FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, TRet> AtEndOfFunc<T1, T2, T3, T4, T5, T6, T7, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, TRet>> expr) => new FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, TRet>(expr, InjectionType.Epilogue);
        /// <summary>
        /// Injection on the end of another method.  ALL exceptions are caught 
        /// and consumed but will still trigger a skip.
        /// <br/><br/>
        /// NOTE: If the custom injection wants to control the program execution, it should return Skip or SimulateReturn.
        /// </summary>
        public static FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, TRet> AtEndOfFuncSafe<T1, T2, T3, T4, T5, T6, T7, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, TRet>> expr) => new FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, TRet>(expr, InjectionType.Epilogue | InjectionType.Safe);

        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7> AtStartOfAction<T1, T2, T3, T4, T5, T6, T7>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7>> expr) => new ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// If this parameter is omitted, the method defaults to <see cref="FlowControl.Execute">FlowControl.Execute</see>.
        /// Please note that the <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> and <see cref="FlowControl.ExecuteAndInvokeOriginal">FlowControl.ExecuteAndInvokeOriginal</see> are not supported at this point.
        /// </param>
        public static ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7> AtStartOfAction<T1, T2, T3, T4, T5, T6, T7>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7>> expr, FlowControl flowControl) => new ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7>(expr, InjectionType.Prologue, flowControl);

        /// <summary>
        /// Static Prologue with seven target arguments, returning the instance injection type.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7> AtStartOfStaticAction<T1, T2, T3, T4, T5, T6, T7>(Expression<ActionEx2<T1, T2, T3, T4, T5, T6, T7>> action) => new ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7>(action, InjectionType.Prologue);

        /// <summary>
        /// Ex variant with seven arguments. Only the returned type differs.
        /// </summary>
        public static ActionExWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7> AtStartOfActionEx<T1, T2, T3, T4, T5, T6, T7>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7>> expr) => new ActionExWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7>(expr, InjectionType.Prologue);

        /// <summary>
        /// Prologue for a method with a return value and seven arguments, with no flow control.
        /// </summary>
        public static FuncWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, TRet> AtStartOfFunc<T1, T2, T3, T4, T5, T6, T7, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, TRet>> expr) => new FuncWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, TRet>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// Please note that the <see cref="FlowControl.Execute">FlowControl.Execute</see> and <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> are not supported at this point.
        /// </param>
        public static FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, TRet> AtStartOfFunc<T1, T2, T3, T4, T5, T6, T7, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, TRet>> expr, FlowControl flowControl) => new FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, TRet>(expr, InjectionType.Prologue, flowControl);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        public static FuncWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, TRet> AtStartOfStaticFunc<T1, T2, T3, T4, T5, T6, T7, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, TRet>> expr) => new FuncWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, TRet>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// Please note that the <see cref="FlowControl.Execute">FlowControl.Execute</see> and <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> are not supported at this point.
        /// </param>
        public static FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, TRet> AtStartOfStaticFunc<T1, T2, T3, T4, T5, T6, T7, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, TRet>> expr, FlowControl flowControl) => new FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, TRet>(expr, InjectionType.Prologue, flowControl);

        /// <summary>
        /// Replaces the injected method with the injection, which receives same parameters as the original method.  
        /// The return behavior is controlled by the weaver (return or <see cref="FlowControl.SimulateReturn"/>).  
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="expr">
        /// A lmbda expression representing the injection method. The compiler generates a delegate instance of the specified type,
        /// which invokes the method in its body when called.
        /// </param>
        public static ActionBinder<T, T1, T2, T3, T4, T5, T6, T7> ForAction<T1, T2, T3, T4, T5, T6, T7>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7>> expr) => new ActionBinder<T, T1, T2, T3, T4, T5, T6, T7>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Static replacement with seven arguments, using InsteadOf and ExecuteAndStop.
        /// </summary>
        public static ActionStaticBinder<T, T1, T2, T3, T4, T5, T6, T7> ForStaticAction<T1, T2, T3, T4, T5, T6, T7>(Expression<ActionEx2<T1, T2, T3, T4, T5, T6, T7>> expr) => new ActionStaticBinder<T, T1, T2, T3, T4, T5, T6, T7>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Replacement for a method with a return value and seven arguments, using InsteadOf and
        /// ExecuteAndStop.
        /// </summary>
        public static FuncBinder<T, T1, T2, T3, T4, T5, T6, T7, TRet> ForFunc<T1, T2, T3, T4, T5, T6, T7, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, TRet>> expr) => new FuncBinder<T, T1, T2, T3, T4, T5, T6, T7, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Static replacement for a method with a return value and seven arguments, using InsteadOf
        /// and ExecuteAndStop.
        /// </summary>
        public static FuncStaticBinder<T, T1, T2, T3, T4, T5, T6, T7, TRet> ForStaticFunc<T1, T2, T3, T4, T5, T6, T7, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, TRet>> expr) => new FuncStaticBinder<T, T1, T2, T3, T4, T5, T6, T7, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Injection on the end of another method.  
        /// Exception: if a <code>ReturnException</code> is thrown 
        /// in the body of the injection, it will cause a skip to be done.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8> AtEndOfAction<T1, T2, T3, T4, T5, T6, T7, T8>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8>> expr) => new ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8>(expr, InjectionType.Epilogue);
        /// <summary>
        /// Injection on the end of another method.  ALL exceptions are caught 
        /// and consumed but will still trigger a skip.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8> AtEndOfActionSafe<T1, T2, T3, T4, T5, T6, T7, T8>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8>> expr) => new ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8>(expr, InjectionType.Epilogue | InjectionType.Safe);
        
        /// <summary>
        /// Injection on the end of another method.  
        /// Exception: if a <code>ReturnException</code> is thrown 
        /// in the body of the injection, it will cause a skip to be done.
        /// <br/><br/>
        /// NOTE: If the custom injection wants to control the program execution, it should return Skip or SimulateReturn.
        /// </summary>
        public static FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet> AtEndOfFunc<T1, T2, T3, T4, T5, T6, T7, T8, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>> expr) => new FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>(expr, InjectionType.Epilogue);
        /// <summary>
        /// Injection on the end of another method.  ALL exceptions are caught 
        /// and consumed but will still trigger a skip.
        /// <br/><br/>
        /// NOTE: If the custom injection wants to control the program execution, it should return Skip or SimulateReturn.
        /// </summary>
        public static FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet> AtEndOfFuncSafe<T1, T2, T3, T4, T5, T6, T7, T8, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>> expr) => new FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>(expr, InjectionType.Epilogue | InjectionType.Safe);

        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8> AtStartOfAction<T1, T2, T3, T4, T5, T6, T7, T8>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8>> expr) => new ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// If this parameter is omitted, the method defaults to <see cref="FlowControl.Execute">FlowControl.Execute</see>.
        /// Please note that the <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> and <see cref="FlowControl.ExecuteAndInvokeOriginal">FlowControl.ExecuteAndInvokeOriginal</see> are not supported at this point.
        /// </param>
        public static ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8> AtStartOfAction<T1, T2, T3, T4, T5, T6, T7, T8>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8>> expr, FlowControl flowControl) => new ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8>(expr, InjectionType.Prologue, flowControl);

        /// <summary>
        /// Static Prologue with eight target arguments, returning the instance injection type.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8> AtStartOfStaticAction<T1, T2, T3, T4, T5, T6, T7, T8>(Expression<ActionEx2<T1, T2, T3, T4, T5, T6, T7, T8>> action) => new ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8>(action, InjectionType.Prologue);

        /// <summary>
        /// Ex variant with eight arguments. Only the returned type differs.
        /// </summary>
        public static ActionExWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8> AtStartOfActionEx<T1, T2, T3, T4, T5, T6, T7, T8>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8>> expr) => new ActionExWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8>(expr, InjectionType.Prologue);

        /// <summary>
        /// Prologue for a method with a return value and eight arguments, with no flow control.
        /// </summary>
        public static FuncWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet> AtStartOfFunc<T1, T2, T3, T4, T5, T6, T7, T8, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>> expr) => new FuncWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// Please note that the <see cref="FlowControl.Execute">FlowControl.Execute</see> and <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> are not supported at this point.
        /// </param>
        public static FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet> AtStartOfFunc<T1, T2, T3, T4, T5, T6, T7, T8, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>> expr, FlowControl flowControl) => new FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>(expr, InjectionType.Prologue, flowControl);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        public static FuncWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet> AtStartOfStaticFunc<T1, T2, T3, T4, T5, T6, T7, T8, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, TRet>> expr) => new FuncWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// Please note that the <see cref="FlowControl.Execute">FlowControl.Execute</see> and <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> are not supported at this point.
        /// </param>
        public static FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet> AtStartOfStaticFunc<T1, T2, T3, T4, T5, T6, T7, T8, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, TRet>> expr, FlowControl flowControl) => new FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>(expr, InjectionType.Prologue, flowControl);

        /// <summary>
        /// Replaces the injected method with the injection, which receives same parameters as the original method.  
        /// The return behavior is controlled by the weaver (return or <see cref="FlowControl.SimulateReturn"/>).  
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="expr">
        /// A lmbda expression representing the injection method. The compiler generates a delegate instance of the specified type,
        /// which invokes the method in its body when called.
        /// </param>
        public static ActionBinder<T, T1, T2, T3, T4, T5, T6, T7, T8> ForAction<T1, T2, T3, T4, T5, T6, T7, T8>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8>> expr) => new ActionBinder<T, T1, T2, T3, T4, T5, T6, T7, T8>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Static replacement with eight arguments, using InsteadOf and ExecuteAndStop.
        /// </summary>
        public static ActionStaticBinder<T, T1, T2, T3, T4, T5, T6, T7, T8> ForStaticAction<T1, T2, T3, T4, T5, T6, T7, T8>(Expression<ActionEx2<T1, T2, T3, T4, T5, T6, T7, T8>> expr) => new ActionStaticBinder<T, T1, T2, T3, T4, T5, T6, T7, T8>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Replacement for a method with a return value and eight arguments, using InsteadOf and
        /// ExecuteAndStop.
        /// </summary>
        public static FuncBinder<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet> ForFunc<T1, T2, T3, T4, T5, T6, T7, T8, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>> expr) => new FuncBinder<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Static replacement for a method with a return value and eight arguments, using InsteadOf
        /// and ExecuteAndStop.
        /// </summary>
        public static FuncStaticBinder<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet> ForStaticFunc<T1, T2, T3, T4, T5, T6, T7, T8, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, TRet>> expr) => new FuncStaticBinder<T, T1, T2, T3, T4, T5, T6, T7, T8, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Injection on the end of another method.  
        /// Exception: if a <code>ReturnException</code> is thrown 
        /// in the body of the injection, it will cause a skip to be done.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9> AtEndOfAction<T1, T2, T3, T4, T5, T6, T7, T8, T9>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>> expr) => new ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>(expr, InjectionType.Epilogue);
        /// <summary>
        /// Injection on the end of another method.  ALL exceptions are caught 
        /// and consumed but will still trigger a skip.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9> AtEndOfActionSafe<T1, T2, T3, T4, T5, T6, T7, T8, T9>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>> expr) => new ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>(expr, InjectionType.Epilogue | InjectionType.Safe);
        
        /// <summary>
        /// Injection on the end of another method.  
        /// Exception: if a <code>ReturnException</code> is thrown 
        /// in the body of the injection, it will cause a skip to be done.
        /// <br/><br/>
        /// NOTE: If the custom injection wants to control the program execution, it should return Skip or SimulateReturn.
        /// </summary>
        public static FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet> AtEndOfFunc<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>> expr) => new FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>(expr, InjectionType.Epilogue);
        /// <summary>
        /// Injection on the end of another method.  ALL exceptions are caught 
        /// and consumed but will still trigger a skip.
        /// <br/><br/>
        /// NOTE: If the custom injection wants to control the program execution, it should return Skip or SimulateReturn.
        /// </summary>
        public static FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet> AtEndOfFuncSafe<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>> expr) => new FuncEpilogueWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>(expr, InjectionType.Epilogue | InjectionType.Safe);

        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9> AtStartOfAction<T1, T2, T3, T4, T5, T6, T7, T8, T9>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>> expr) => new ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// If this parameter is omitted, the method defaults to <see cref="FlowControl.Execute">FlowControl.Execute</see>.
        /// Please note that the <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> and <see cref="FlowControl.ExecuteAndInvokeOriginal">FlowControl.ExecuteAndInvokeOriginal</see> are not supported at this point.
        /// </param>
        public static ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9> AtStartOfAction<T1, T2, T3, T4, T5, T6, T7, T8, T9>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>> expr, FlowControl flowControl) => new ActionFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>(expr, InjectionType.Prologue, flowControl);

        /// <summary>
        /// Static Prologue with nine target arguments, the largest arity offered. It returns the
        /// instance injection type.
        /// </summary>
        public static ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9> AtStartOfStaticAction<T1, T2, T3, T4, T5, T6, T7, T8, T9>(Expression<ActionEx2<T1, T2, T3, T4, T5, T6, T7, T8, T9>> action) => new ActionWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>(action, InjectionType.Prologue);

        /// <summary>
        /// Ex variant with nine arguments. Only the returned type differs.
        /// </summary>
        public static ActionExWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9> AtStartOfActionEx<T1, T2, T3, T4, T5, T6, T7, T8, T9>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>> expr) => new ActionExWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>(expr, InjectionType.Prologue);

        /// <summary>
        /// Prologue for a method with a return value and nine arguments, with no flow control.
        /// </summary>
        public static FuncWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet> AtStartOfFunc<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>> expr) => new FuncWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// Please note that the <see cref="FlowControl.Execute">FlowControl.Execute</see> and <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> are not supported at this point.
        /// </param>
        public static FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet> AtStartOfFunc<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>> expr, FlowControl flowControl) => new FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>(expr, InjectionType.Prologue, flowControl);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        public static FuncWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet> AtStartOfStaticFunc<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>> expr) => new FuncWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>(expr, InjectionType.Prologue);
        /// <summary>
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="flowControl">
        /// Determines whether the target method should be executed and whether other injections in the pipeline should be executed.
        /// Please note that the <see cref="FlowControl.Execute">FlowControl.Execute</see> and <see cref="FlowControl.ExecuteAndStop">FlowControl.ExecuteAndStop</see> are not supported at this point.
        /// </param>
        public static FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet> AtStartOfStaticFunc<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>> expr, FlowControl flowControl) => new FuncFlowCtrlWeaverInjection<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>(expr, InjectionType.Prologue, flowControl);

        /// <summary>
        /// Replaces the injected method with the injection, which receives same parameters as the original method.  
        /// The return behavior is controlled by the weaver (return or <see cref="FlowControl.SimulateReturn"/>).  
        /// Unhandled exceptions in the injected code will propagate to the original methods.
        /// </summary>
        /// <param name="expr">
        /// A lmbda expression representing the injection method. The compiler generates a delegate instance of the specified type,
        /// which invokes the method in its body when called.
        /// </param>
        public static ActionBinder<T, T1, T2, T3, T4, T5, T6, T7, T8, T9> ForAction<T1, T2, T3, T4, T5, T6, T7, T8, T9>(Expression<InputInjectAction<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>> expr) => new ActionBinder<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Static replacement with nine arguments, using InsteadOf and ExecuteAndStop.
        /// </summary>
        public static ActionStaticBinder<T, T1, T2, T3, T4, T5, T6, T7, T8, T9> ForStaticAction<T1, T2, T3, T4, T5, T6, T7, T8, T9>(Expression<ActionEx2<T1, T2, T3, T4, T5, T6, T7, T8, T9>> expr) => new ActionStaticBinder<T, T1, T2, T3, T4, T5, T6, T7, T8, T9>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Replacement for a method with a return value and nine arguments, using InsteadOf and
        /// ExecuteAndStop.
        /// </summary>
        public static FuncBinder<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet> ForFunc<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>(Expression<InputInjectFunc<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>> expr) => new FuncBinder<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Static replacement for a method with a return value and nine arguments, using InsteadOf
        /// and ExecuteAndStop.
        /// </summary>
        public static FuncStaticBinder<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet> ForStaticFunc<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>(Expression<FuncEx<T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>> expr) => new FuncStaticBinder<T, T1, T2, T3, T4, T5, T6, T7, T8, T9, TRet>(expr, InjectionType.InsteadOf, FlowControl.ExecuteAndStop);

        /// <summary>
        /// Prologue on an instance property getter. The lambda receives the instance T and returns
        /// the property type TRet.
        /// </summary>
        public static GetterWeaverInjection<T, TRet> AtStartOfGet<TRet>(Expression<FuncEx<T, TRet>> expr) => new GetterWeaverInjection<T, TRet>(expr, InjectionType.Prologue);
        /// <summary>
        /// Getter prologue that also carries a FlowControl value, so the getter can control whether
        /// the original runs.
        /// </summary>
        public static GetterFlowCtrlWeaverInjection<T, TRet> AtStartOfGet<TRet>(Expression<FuncEx<T, TRet>> expr, FlowControl flowControl) => new GetterFlowCtrlWeaverInjection<T, TRet>(expr, InjectionType.Prologue, flowControl);

        /// <summary>
        /// Prologue on an instance property setter; the expression reads the property.
        /// </summary>
        public static SetterWeaverInjection<T, TValue> AtStartOfSet<TValue>(Expression<FuncEx<T, TValue>> expr) => new SetterWeaverInjection<T, TValue>(SetterToken(expr), InjectionType.Prologue);
        public static SetterFlowCtrlWeaverInjection<T, TValue> AtStartOfSet<TValue>(Expression<FuncEx<T, TValue>> expr, FlowControl flowControl) => new SetterFlowCtrlWeaverInjection<T, TValue>(SetterToken(expr), InjectionType.Prologue, flowControl);

        /// <summary>
        /// Prologue on the setter of a property that has no getter to name it by; the delegate
        /// assigns the property, e.g. (t, v) => t.Value = v.
        /// </summary>
        public static SetterWeaverInjection<T, TValue> AtStartOfSetOnly<TValue>(ActionEx2<T, TValue> action) => new SetterWeaverInjection<T, TValue>(SetterToken(action), InjectionType.Prologue);
        public static SetterFlowCtrlWeaverInjection<T, TValue> AtStartOfSetOnly<TValue>(ActionEx2<T, TValue> action, FlowControl flowControl) => new SetterFlowCtrlWeaverInjection<T, TValue>(SetterToken(action), InjectionType.Prologue, flowControl);

        /// <summary>
        /// Prologue on a static property getter. The lambda takes no instance and returns TRet.
        /// </summary>
        public static GetterWeaverInjection<T, TRet> AtStartOfStaticGet<TRet>(Expression<FuncEx<TRet>> expr) => new GetterWeaverInjection<T, TRet>(expr, InjectionType.Prologue);
        /// <summary>
        /// Static getter prologue that also carries a FlowControl value.
        /// </summary>
        public static GetterFlowCtrlWeaverInjection<T, TRet> AtStartOfStaticGet<TRet>(Expression<FuncEx<TRet>> expr, FlowControl flowControl) => new GetterFlowCtrlWeaverInjection<T, TRet>(expr, InjectionType.Prologue, flowControl);

        /// <summary>
        /// Prologue on a static property setter; the expression reads the property.
        /// </summary>
        public static SetterWeaverInjection<T, TValue> AtStartOfStaticSet<TValue>(Expression<FuncEx<TValue>> expr) => new SetterWeaverInjection<T, TValue>(SetterToken(expr), InjectionType.Prologue);
        public static SetterFlowCtrlWeaverInjection<T, TValue> AtStartOfStaticSet<TValue>(Expression<FuncEx<TValue>> expr, FlowControl flowControl) => new SetterFlowCtrlWeaverInjection<T, TValue>(SetterToken(expr), InjectionType.Prologue, flowControl);

        /// <summary>
        /// Prologue on the setter of a static property that has no getter; the delegate assigns
        /// the property, e.g. v => Settings.Value = v.
        /// </summary>
        public static SetterWeaverInjection<T, TValue> AtStartOfStaticSetOnly<TValue>(System.Action<TValue> action) => new SetterWeaverInjection<T, TValue>(SetterToken(action), InjectionType.Prologue);
        public static SetterFlowCtrlWeaverInjection<T, TValue> AtStartOfStaticSetOnly<TValue>(System.Action<TValue> action, FlowControl flowControl) => new SetterFlowCtrlWeaverInjection<T, TValue>(SetterToken(action), InjectionType.Prologue, flowControl);

        public static GetterStaticBinder<T, TRet> ForStaticGet<TRet>(Expression<FuncEx<TRet>> expr) => new GetterStaticBinder<T, TRet>(expr, InjectionType.Prologue);

        /// <summary>
        /// Injections into the members of a static class, which cannot be a type argument; T
        /// stands in its place in the delegate shapes.
        /// </summary>
        public static WeaverStaticClass<T> ForStaticClass(Type type) => new WeaverStaticClass<T>(type);

        /// <summary>
        /// The token of the setter of the property that the expression reads.
        /// </summary>
        private static int SetterToken(LambdaExpression expr) => (((MemberExpression)expr.Body).Member as PropertyInfo).GetSetMethod(true).MetadataToken;

        /// <summary>
        /// The token of the first property setter that the delegate's method body calls.
        /// </summary>
        private static int SetterToken(Delegate action)
        {
            var method = action.Method;
            var il = method.GetMethodBody().GetILAsByteArray();
            // call (0x28) and callvirt (0x6F) take a method token, whose table is MethodDef (0x06),
            // MemberRef (0x0A) or MethodSpec (0x2B).
            for (int i = 0; i + 4 < il.Length; i++)
            {
                if ((il[i] == 0x28 || il[i] == 0x6F) && (il[i + 4] == 0x06 || il[i + 4] == 0x0A || il[i + 4] == 0x2B))
                {
                    var called = method.Module.ResolveMethod(BitConverter.ToInt32(il, i + 1),
                        method.DeclaringType.IsGenericType ? method.DeclaringType.GetGenericArguments() : null,
                        method.IsGenericMethod ? method.GetGenericArguments() : null);
                    if (called.IsSpecialName && called.Name.StartsWith("set_"))
                    {
                        return called.MetadataToken;
                    }
                }
            }
            throw new WeaverException("cannot find a property setter in the delegate");
        }
    }
}
