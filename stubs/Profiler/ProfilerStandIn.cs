// Stand-in for the CLR profiler that weaves the injections of TelerikCodeWeaverApi into
// methods (a profiler is a host that isn't rebuilt here). It attaches itself to the AppDomain as
// the API expects, records what it is told, and does the woven code's part when a test or an
// example calls a method through Call, or makes a call from inside a method through CallFrom,
// instead of directly.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Telerik.CodeWeaver.Api;

namespace CodeWeaverProfiler
{
    /// <summary>
    /// One AddBinding call, as received.
    /// </summary>
    public sealed class BindingRecord
    {
        public string ModuleVersionId;
        public int MethodToken;
        public long AppDomainCookie;
        public InjectionType InjectionType;
        public string DelegateModuleVersionId;
        public string DelegateType;
        public string DelegateSignature;
        public string InvokeSignature;
        public bool IsExtension;

        /// <summary>
        /// The key the woven code hands to Bindings.TryGetDelegate.
        /// </summary>
        public string BindingKey => string.Format("{0}:{1}:{2}:{3}", ModuleVersionId, MethodToken, AppDomainCookie, InjectionType);
    }

    /// <summary>
    /// One AddInterception call, as received.
    /// </summary>
    public sealed class InterceptionRecord
    {
        public string ModuleVersionId;
        public int InMethodToken;
        public string TargetTypeName;
        public string TargetMethodName;
        public string TargetSignature;
        public bool IsStatic;
        public long AppDomainCookie;
        public string InterceptorAssembly;
        public string InterceptorTypeName;
        public string InvokeMethodName;
        public string InvokeSignature;
        public int InvokeGenericArgumentCount;
    }

    public sealed class ProfilerStandIn : Weaver.ICodeWeaverProfiler
    {
        private const string DataName = "Telerik.CodeWeaver.Profiler";

        public readonly List<BindingRecord> Bindings = new List<BindingRecord>();
        public readonly List<InterceptionRecord> Interceptions = new List<InterceptionRecord>();

        /// <summary>
        /// Attaches a new stand-in to the current AppDomain, in place of any earlier one.
        /// </summary>
        public static ProfilerStandIn Attach()
        {
            var profiler = new ProfilerStandIn();
            AppDomain.CurrentDomain.SetData(DataName, profiler);
            return profiler;
        }

        /// <summary>
        /// Leaves the current AppDomain with no profiler.
        /// </summary>
        public static void Detach()
        {
            AppDomain.CurrentDomain.SetData(DataName, null);
        }

        public int AddBinding(string moduleVersionId, int methodToken, long appDomainCookie, InjectionType injectionType,
            string delegateModuleVersionId, string delegateType, string delegateSignature, string invokeSignature, bool isExtension)
        {
            Bindings.Add(new BindingRecord
            {
                ModuleVersionId = moduleVersionId, MethodToken = methodToken, AppDomainCookie = appDomainCookie, InjectionType = injectionType,
                DelegateModuleVersionId = delegateModuleVersionId, DelegateType = delegateType, DelegateSignature = delegateSignature,
                InvokeSignature = invokeSignature, IsExtension = isExtension
            });
            return Bindings.Count;
        }

        public int AddInterception(string moduleVersionId, int inMethodToken, string targetTypeName, string targetMethodName, string targetSignature,
            bool isStatic, long appDomainCookie, string interceptorAssembly, string interceptorTypeName, string invokeMethodName,
            string invokeSignature, int invokeGenericArgumentCount)
        {
            Interceptions.Add(new InterceptionRecord
            {
                ModuleVersionId = moduleVersionId, InMethodToken = inMethodToken, TargetTypeName = targetTypeName, TargetMethodName = targetMethodName,
                TargetSignature = targetSignature, IsStatic = isStatic, AppDomainCookie = appDomainCookie, InterceptorAssembly = interceptorAssembly,
                InterceptorTypeName = interceptorTypeName, InvokeMethodName = invokeMethodName, InvokeSignature = invokeSignature,
                InvokeGenericArgumentCount = invokeGenericArgumentCount
            });
            return Interceptions.Count;
        }

        /// <summary>
        /// Calls <paramref name="method"/> as its woven body would run: the prologue bound to it
        /// gets (args.., instance, skip) and its result is returned when it sets skip; otherwise
        /// the original runs, and then the epilogue gets (args.., instance[, result]) and its
        /// result is returned. A Safe epilogue's exception is swallowed. A generic method is
        /// given closed; its binding is closed over the declaring type's arguments, then its own.
        /// </summary>
        public object Call(MethodBase method, object instance, params object[] args)
        {
            var mine = Bindings.Where(b => b.MethodToken == method.MetadataToken && b.ModuleVersionId == ModuleVersionId(method)).ToList();
            var types = GenericArguments(method);
            bool returnsValue = method is MethodInfo && ((MethodInfo)method).ReturnType != typeof(void);

            foreach (var prologue in Bound(mine, InjectionType.Prologue, types))
            {
                var prologueArgs = args.Concat(new[] { instance, false }).ToArray();
                var answer = Unwrapped(() => Run(prologue.Item1, prologueArgs));
                if ((bool)prologueArgs[prologueArgs.Length - 1])
                {
                    return answer;
                }
            }

            var result = Unwrapped(() => method.Invoke(instance, args));

            foreach (var epilogue in Bound(mine, InjectionType.Epilogue, types))
            {
                var epilogueArgs = args.Concat(returnsValue ? new[] { instance, result } : new[] { instance }).ToArray();
                try
                {
                    var answer = Unwrapped(() => Run(epilogue.Item1, epilogueArgs));
                    result = returnsValue ? answer : result;
                }
                catch (Exception) when ((epilogue.Item2.InjectionType & InjectionType.Safe) != 0)
                {
                }
            }
            return result;
        }

        /// <summary>
        /// Makes a call of <paramref name="target"/> from inside <paramref name="inMethod"/> as
        /// woven code makes it: when an interception of that target inside that method was
        /// recorded, the recorded interceptor type's invoke method runs with the call's arguments,
        /// the instance first for an instance target; otherwise the target itself runs.
        /// </summary>
        public object CallFrom(MethodBase inMethod, MethodBase target, object instance, params object[] args)
        {
            var slot = target is MethodInfo ? ((MethodInfo)target).GetBaseDefinition() : target;
            var invoke = Interceptions
                .Where(i => i.InMethodToken == inMethod.MetadataToken && i.ModuleVersionId == ModuleVersionId(inMethod))
                .Select(i => Tuple.Create(i, Type.GetType(i.InterceptorTypeName + ", " + i.InterceptorAssembly, true).UnderlyingSystemType))
                .Where(t => t.Item2.GetCustomAttributes(typeof(InteceptorDescriptor), false).Cast<InteceptorDescriptor>()
                    .Any(d => d.DeclaringType == slot.DeclaringType && d.MetadataToken == slot.MetadataToken))
                .Select(t => t.Item2.GetMethod(t.Item1.InvokeMethodName))
                .LastOrDefault();
            if (invoke == null)
            {
                return Unwrapped(() => target.Invoke(instance, args));
            }
            if (invoke.IsGenericMethodDefinition)
            {
                invoke = invoke.MakeGenericMethod(GenericArguments(target));
            }
            return Unwrapped(() => invoke.Invoke(null, target.IsStatic ? args : new[] { instance }.Concat(args).ToArray()));
        }

        private static string ModuleVersionId(MethodBase method)
        {
            return method.DeclaringType.Assembly.ManifestModule.ModuleVersionId.ToString("B").ToUpper();
        }

        /// <summary>
        /// The declaring type's generic arguments, then the method's.
        /// </summary>
        private static Type[] GenericArguments(MethodBase method)
        {
            return (method.DeclaringType.IsGenericType ? method.DeclaringType.GetGenericArguments() : Type.EmptyTypes)
                .Concat(method.IsGenericMethod ? method.GetGenericArguments() : Type.EmptyTypes).ToArray();
        }

        private static IEnumerable<Tuple<MulticastDelegate, BindingRecord>> Bound(List<BindingRecord> bindings, InjectionType type, Type[] types)
        {
            return bindings.Where(b => (b.InjectionType & InjectionType.TypeMask) == type)
                .Select(b => Tuple.Create(Telerik.CodeWeaver.Api.Bindings.TryGetDelegate(b.BindingKey, types), b))
                .Where(t => t.Item1 != null)
                .ToList();
        }

        /// <summary>
        /// Calls the delegate through its Invoke method, as woven code does. (Mono reports the
        /// method of a delegate made from a function pointer into shared generic code with open
        /// types, so DynamicInvoke can't be used.)
        /// </summary>
        private static object Run(MulticastDelegate bound, object[] args)
        {
            return bound.GetType().GetMethod("Invoke").Invoke(bound, args);
        }

        /// <summary>
        /// Runs a reflected call, throwing what the called code threw.
        /// </summary>
        private static object Unwrapped(Func<object> call)
        {
            try
            {
                return call();
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
