using System;
using System.Runtime.CompilerServices;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;
using System.IO;
using System.ComponentModel;
using System.Security.Cryptography;

namespace Telerik.CodeWeaver.Api
{
    /// <summary>
    /// Subclasses pass the injection type to the constructor and must set expr before any call that
    /// resolves its target with a methodDef of 0.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public abstract class WeaverInjectionBase
    {
        /// <summary>
        /// Public and non-public, instance and static members. Its numeric value is also emitted
        /// into each interceptor's static constructor, so the run-time method search covers the
        /// same set as the searches done here.
        /// </summary>
        private const BindingFlags BindingFlagsAllMethods = BindingFlags.NonPublic | BindingFlags.Public |
            BindingFlags.Instance | BindingFlags.Static;

        /// <summary>
        /// Maps a simple assembly name to its dynamic AssemblyBuilder so OnAssemblyResolve can hand
        /// it back. Its one Add runs inside the lazy creation in DynamicModule.
        /// </summary>
        private static Dictionary<string, Assembly> dynamicAssemblies = new Dictionary<string, Assembly>();
        /// <summary>
        /// Delegate types built by BuildDynamicDelegate, keyed per target method and injection
        /// type; guarded by locking the dictionary itself.
        /// </summary>
        private static Dictionary<DelegateKey, Type> dynamicDelegateCache = new Dictionary<DelegateKey, Type>();
        /// <summary>
        /// Used both as the dynamic assembly's name and as the prefix OnAssemblyResolve tests with
        /// StartsWith.
        /// </summary>
        private static readonly string DynamicAssemblyNamePrefix = "Telerik.CodeWeaver.Dynamic";
        /// <summary>
        /// Created lazily by the DynamicModule property; the cookie type, delegate types and
        /// interceptor classes are all defined in this one module.
        /// </summary>
        private static ModuleBuilder dynamicModule;

        /// <summary>
        /// Set once in the constructor; selects the prologue or epilogue delegate shape and becomes
        /// part of each binding key.
        /// </summary>
        protected readonly InjectionType injectionType;
        protected FlowControl flowControl;
        /// <summary>
        /// Read by GetMethodInfo, which dereferences expr.Body whenever methodDef is 0.
        /// </summary>
        protected LambdaExpression expr;

        /// <summary>
        /// Computed once per AppDomain by the static constructor and passed into every BindingKey,
        /// AddBinding and AddInterception call.
        /// </summary>
        private static readonly long AppDomainCookie;
        /// <summary>
        /// The value the generated cookie method returns as emitted.
        /// </summary>
        private static readonly long InvalidAppDomainCookie = long.MaxValue;

        /// <summary>
        /// Computing the cookie here also forces creation of the dynamic module when the type is
        /// first initialised.
        /// </summary>
        static WeaverInjectionBase()
        {
            AppDomainCookie = GetAppDomainCookie();
        }

        /// <summary>
        /// Fails with an expired-version exception before any field is set when
        /// TrialVersionManager.IsExpired is true, then stores the injection type and attaches the
        /// static resolve handler.
        /// </summary>
        protected internal WeaverInjectionBase(InjectionType injectionType)
        {
            if (TrialVersionManager.IsExpired())
            {
                throw new JustMockExpiredException("This version of JustMock has expired!");
            }

            AppDomain domain = AppDomain.CurrentDomain;
            this.injectionType = injectionType;
            // The handler is static, so removing it first keeps exactly one attached however many
            // instances are made.
            domain.AssemblyResolve -= OnAssemblyResolve;
            domain.AssemblyResolve += OnAssemblyResolve;
        }

        #region Weaven Internals Interop

        private static ModuleBuilder DynamicModule
        {
            get
            {
                lock (typeof(WeaverInjectionBase))
                {
                    if (dynamicModule == null)
                    {
                        string name = DynamicAssemblyNamePrefix;
                        AssemblyName an = new AssemblyName(name);
                        // Signing with the embedded key pair gives the dynamic assembly a strong
                        // name, so the names the runtime resolves carry its public key token.
                        an.KeyPair = GetStrongNameKeyPair();
                        an.Version = new Version(1, 0, 0, 0);
                        AssemblyBuilder assBuilder = AppDomain.CurrentDomain.DefineDynamicAssembly(an, AssemblyBuilderAccess.RunAndSave);
                        // The third argument requests debug symbol emission; the file name is only
                        // used if the assembly is saved.
                        dynamicModule = assBuilder.DefineDynamicModule(name, name + ".dll", true);

                        // Registered under the simple name, which is what OnAssemblyResolve
                        // extracts from the requested display name.
                        dynamicAssemblies.Add(an.Name, assBuilder);
                    }
                    return dynamicModule;
                }
            }
        }

        /// <summary>
        /// Defines a public sealed type with a static method whose IL just loads
        /// InvalidAppDomainCookie and returns it, creates the type, then invokes the method by
        /// reflection; the cookie is whatever that call returns.
        /// </summary>
        private static long GetAppDomainCookie()
        {
            // A GUID with its dashes removed is 32 hex characters, so each call gets a distinct
            // type name such as Map_ followed by those digits, and repeated definitions in the
            // shared module do not collide.
            string key = Guid.NewGuid().ToString().Replace("-", String.Empty);
            TypeBuilder tb = DynamicModule.DefineType("Telerik.CodeWeaver.Dynamic.Map_" + key,
                                                      TypeAttributes.Public | TypeAttributes.Sealed | TypeAttributes.AutoClass);
            MethodBuilder mb = tb.DefineMethod("GetTelerikCodeWeaverAppDomainCookie", MethodAttributes.Public | MethodAttributes.Static | MethodAttributes.HideBySig,
                typeof(long), Type.EmptyTypes);
            ILGenerator il = mb.GetILGenerator();
            il.Emit(OpCodes.Ldc_I8, InvalidAppDomainCookie);
            il.Emit(OpCodes.Ret);
            mb.SetImplementationFlags(MethodImplAttributes.IL);
            Type type = tb.CreateType();

            // Invoked with a null target because the method is static, and with null arguments
            // because it takes none; the boxed result is unboxed to long.
            return (long)type.GetMethod("GetTelerikCodeWeaverAppDomainCookie").Invoke(null, null);
        }

        /// <summary>
        /// Called on dynamic assemblies referenced dynamically (via weaver) but not from static members (such as types, types signatures, etc).
        /// This interop does not use ObjectContainer.InteropResolver since ObjectContainer is injectable (it can mock its own methods) and if
        /// that happens to be the case there it would be null reference exception
        /// </summary>
		private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            // Names without the prefix get null, which leaves resolution to other handlers and the
            // default probing.
            Assembly assembly = null;
            if (args.Name.StartsWith(DynamicAssemblyNamePrefix))
            {
                dynamicAssemblies.TryGetValue(args.Name.Split(',')[0], out assembly);

                // A prefixed name that is not in the map is treated as an error rather than passed
                // on to other resolvers.
                if (assembly == null)
                {
                    throw new WeaverException(string.Format("cannot find assembly {0} in {1}", args.Name, (sender as AppDomain).FriendlyName));
                }
            }
            return assembly;
        }

        #endregion Weaven Internals Interop
        #region Methods Extraction

        /// <summary>
        /// Expects the lambda body to be a method call, optionally wrapped in one Convert node, as
        /// with a value-typed result boxed to object.
        /// </summary>
        protected string GetMethodName(LambdaExpression expression)
        {
            MethodCallExpression expr = GetExpression<MethodCallExpression>(expression, ExpressionType.Call);
            return expr.Method.Name;
        }

        /// <summary>
        /// Unwraps a top-level Convert without checking the operand's node type; the as-cast gives
        /// null when the operand is not a TExpression. Any other node type that does not match
        /// expressionType also gives null.
        /// </summary>
        private TExpression GetExpression<TExpression>(LambdaExpression lambda, ExpressionType expressionType)
            where TExpression : class
        {
            if (lambda.Body.NodeType == ExpressionType.Convert) return (lambda.Body as UnaryExpression).Operand as TExpression;
            else if (lambda.Body.NodeType == expressionType) return lambda.Body as TExpression;
            else return null;
        }

        #endregion Methods Extraction
        #region Methods Injections

        /// <summary>
        /// A methodDef of 0 makes GetMethodInfo resolve the target from expr.
        /// </summary>
        protected void InjectDelegateInternal<T, TargetDelegate>(TargetDelegate targetDelegate)
        {
            InjectDelegateInternal<T, TargetDelegate>(targetDelegate, 0);
        }

        /// <summary>
        /// Checks that the delegate is non-null and that its static type derives from
        /// MulticastDelegate, then resolves the target on T. methodDef is updated by reference to
        /// the resolved token, but that update is not used here.
        /// </summary>
        protected void InjectDelegateInternal<T, TargetDelegate>(TargetDelegate targetDelegate, int methodDef)
        {
            if (targetDelegate == null)
            {
                throw new ArgumentNullException("targetDelegate");
            }

            var tdType = typeof(TargetDelegate);
            if (tdType.IsSubclassOf(typeof(MulticastDelegate)) == false)
            {
                throw new ArgumentException(string.Format("TargetDelegate must delegate type ({0})", tdType.FullName));
            }

            MethodInfo targetMethod = GetMethodInfo(typeof(T), ref methodDef);
            InjectDelegateInternal<T, TargetDelegate>(targetDelegate, targetMethod);
        }

        /// <summary>
        /// Generic targets need a generic TargetDelegate. The shape of the cached dynamic delegate
        /// type follows the target and the injection type, and it is closed over the target's
        /// actual type arguments. The caller's delegate is then rebound into an instance of it.
        /// </summary>
        protected void InjectDelegateInternal<T, TargetDelegate>(TargetDelegate targetDelegate, MethodInfo targetMethod)
        {
            //list of conditions under which we throw an exception, before injecting methods/constructors
            var tdType = typeof(TargetDelegate);
            if (targetMethod.IsGenericMethod && !tdType.IsGenericType)
            {
                throw new WeaverException("only generic delegates are supported for generic methods");
            }
            
            var invokeDelegate = targetDelegate as MulticastDelegate;

            Type delType = null;
            // Cached per target method and injection type, so a second injection on the same
            // method reuses the delegate type built the first time, even when two threads inject.
            var key = new DelegateKey(targetMethod, injectionType);
            lock (dynamicDelegateCache)
            {
                if (!dynamicDelegateCache.TryGetValue(key, out delType))
                {
                    delType = BuildDynamicDelegate<T>(targetMethod);
                    dynamicDelegateCache[key] = delType;
                }
            }

            // Type arguments come first and method arguments after, matching the order
            // GetMethodTypesKey used for the definition. For Foo<A>.Bar<B>, the delegate type is
            // closed as <A, B>.
            if (delType.IsGenericType)
            {
                //both methods must be generic and the arguments count should be equal
                List<Type> genericTypes = new List<Type>();
                if (targetMethod.DeclaringType.IsGenericType)
                {
                    genericTypes.AddRange(targetMethod.DeclaringType.GetGenericArguments());
                }
                if (targetMethod.IsGenericMethod)
                {
                    genericTypes.AddRange(targetMethod.GetGenericArguments());
                }
                delType = delType.MakeGenericType(genericTypes.ToArray());
            }

            // Calls the (object, IntPtr) runtime constructor defined in BuildDynamicDelegate. The
            // new delegate runs the body of the caller's delegate method, bound to the same target
            // (null for a static method), but exposes the dynamic type's Invoke signature.
            MulticastDelegate mDelegate = Activator.CreateInstance(delType, new[] { invokeDelegate.Target, invokeDelegate.Method.MethodHandle.GetFunctionPointer() }) as MulticastDelegate;

            InjectDelegateInternal(targetMethod, mDelegate);
        }

        /// <summary>
        /// Registers an injection in two places: the managed Bindings.bindings table and the
        /// profiler through UpdateBindings. An epilogue that clashes with the opposite safe or
        /// unsafe epilogue on the same method is rejected first.
        /// </summary>
        protected void InjectDelegateInternal(MethodBase targetMethod, MulticastDelegate injection)
        {
            Type delegateType = injection.GetType();

            BindingKey bindingKey = new BindingKey(
                targetMethod.DeclaringType.Assembly.ManifestModule.ModuleVersionId,
                targetMethod.MetadataToken,
                AppDomainCookie);
            // The short key is taken before InjectionType is assigned on the key;
            // CheckForExistingBinding appends the conflicting injection type to it itself.
            if (CheckForExistingBinding(bindingKey.ToShortString(), injectionType))
            {
                throw new WeaverException("conflicting binding");
            }

            bindingKey.InjectionType = injectionType;

            var genArgs = new List<Type>();
            if (targetMethod.DeclaringType.IsGenericType)
            {
                genArgs.AddRange(targetMethod.DeclaringType.GetGenericArguments());
            }
            if (targetMethod.IsGenericMethod)
            {
                genArgs.AddRange(targetMethod.GetGenericArguments());
            }
            // The signature key records only how many generic arguments there are, each as void.
            // Foo<A>.Bar<B> gives [void, void] and a non-generic method gives an empty array, so a
            // repeat injection on the same method and injection type overwrites the earlier
            // delegate.
            var args = Enumerable.Repeat(typeof(void), genArgs.Count).ToArray();
            var signatureKey = new SignatureKey(args);
            Dictionary<SignatureKey, object> dict = null;
            // Taken under the lock that Bindings.TryGetDelegate reads under, as injections and
            // lookups may run on several threads.
            lock (Bindings.bindings)
            {
                Bindings.bindings.TryGetValue(bindingKey.ToString(), out dict);
                if (dict == null)
                {
                    dict = new Dictionary<SignatureKey, object>(new SignatureKeyCompararer());
                    Bindings.bindings.Add(bindingKey.ToString(), dict);
                }
                dict[signatureKey] = injection;
            }

            // Runs outside the lock, after the managed table already holds the delegate.
            UpdateBindings(targetMethod, injection.Method, bindingKey, delegateType);
        }

        /// <summary>
        /// A null target type makes the lookup fall back to T.
        /// </summary>
        protected object InjectInterceptorInternal<T, TDelegate>(TDelegate wrapper, TDelegate injectedAction)
        {
            return InjectInterceptorInternal<T, TDelegate>(wrapper, injectedAction, null);
        }

        /// <summary>
        /// Replaces the calls to the method or property getter that the stored expression calls,
        /// resolved on targetType (T when none is given), inside every method and constructor of
        /// the classes marked [WeaverMsCorlib] in the loaded assemblies; returns the replaced
        /// method.
        /// </summary>
        protected object InjectInterceptorInternal<T, TDelegate>(TDelegate wrapper, TDelegate injectedAction, Type targetType)
        {
            // 0 means the intercepted member comes from expr.
            int methodDef = 0;
            MethodInfo mockTarget = GetMethodInfo(targetType ?? typeof(T), ref methodDef);
            // Scans every non-dynamic assembly in the AppDomain. When GetTypes fails with
            // ReflectionTypeLoadException, the types that did load (the non-null entries) are
            // still used. Only types carrying WeaverMsCorlibAttribute, with inherit true,
            // contribute their declared methods and constructors.
            var inMethods = AppDomain.CurrentDomain.GetAssemblies()
                .Where(assembly => !assembly.IsDynamic)
                .SelectMany(assembly => { try { return assembly.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                .Where(type => type.IsDefined(typeof(WeaverMsCorlibAttribute), true))
                .SelectMany(type => type.GetMethods(BindingFlagsAllMethods | BindingFlags.DeclaredOnly).Cast<MethodBase>()
                    .Concat(type.GetConstructors(BindingFlagsAllMethods | BindingFlags.DeclaredOnly)));
            foreach (MethodBase inMethod in inMethods)
            {
                // Each calling method gets its own generated interceptor class and its own
                // AddInterception registration.
                InjectInterceptorInternal(inMethod, mockTarget, injectedAction as MulticastDelegate);
            }
            return mockTarget;
        }

        /// <summary>
        /// The target must be declared in the assembly that defines object. A non-constructor
        /// target is mapped to the method that introduced its vtable slot. An interceptor class is
        /// built for it, the interceptor delegate is recorded per target, and the profiler is told
        /// to redirect calls to it from inMethod to the generated Execute. The method returns null
        /// in every case.
        /// </summary>
        protected object InjectInterceptorInternal(MethodBase inMethod, MethodBase mockTarget, MulticastDelegate interceptor)
        {
            Type mockTargetType = mockTarget.DeclaringType;
            if (mockTargetType.Assembly != typeof(object).Assembly)
            {
                throw new WeaverException(string.Format("Type does not belong to mscorlib ({0})", mockTargetType.AssemblyQualifiedName));
            }
            
            // An override is replaced by the base-type method that first declared the slot, so the
            // interception is registered against that method.
            var targetMethod = mockTarget.IsConstructor ? mockTarget : GetFirstVirtualSlot(mockTarget);

            Type freeDelegateType = BuildDynamicInterceptorClass(targetMethod, interceptor);
            MethodInfo invokeMethod = freeDelegateType.GetMethod("Execute");
            string mtypes = GetSignature(invokeMethod);
            string mtargettypes = GetSignature(targetMethod);
            
            // A later interception of the same target replaces the delegate stored here.
            Bindings.interceptors[targetMethod] = interceptor;
            
            var codeWeaver = GetCodeWeaver();
            // Built from Namespace and Name rather than FullName; when the namespace is empty, the
            // bare name is used.
            var interceptorTypeName = string.IsNullOrEmpty(freeDelegateType.Namespace) ? freeDelegateType.Name : string.Format("{0}.{1}", freeDelegateType.Namespace, freeDelegateType.Name);
            // Module ids are sent in "B" format and upper-cased, for example {0A1B…} braces
            // included. The signatures are comma-separated postfix strings produced by
            // GetSignature.
            codeWeaver.AddInterception(
                inMethod.DeclaringType.Assembly.ManifestModule.ModuleVersionId.ToString("B").ToUpper(),
                inMethod.MetadataToken,
                targetMethod.DeclaringType.FullName,
                targetMethod.Name,
                mtargettypes,
                targetMethod.IsStatic,
                AppDomainCookie,
                freeDelegateType.Assembly.GetName().Name,
                interceptorTypeName,
                invokeMethod.Name,
                mtypes,
                invokeMethod.GetGenericArguments().Length);
            return null;
        }
        #endregion Methods Injections
        #region Profiler Interop

        /// <summary>
        /// Fetched again on every call. A profiler object that is null or does not implement
        /// ICodeWeaverProfiler raises WeaverException.
        /// </summary>
        private Weaver.ICodeWeaverProfiler GetCodeWeaver()
        {
            object codeWeaverRawProfilerObject = Weaver.GetCodeWeaverProfiler();
            Weaver.ICodeWeaverProfiler codeWeaverProfiler = codeWeaverRawProfilerObject as Weaver.ICodeWeaverProfiler;
            if (codeWeaverProfiler == null)
            {
                throw new WeaverException("cannot initialize ICodeWeaverProfiler interface");
            }

            return codeWeaverProfiler;
        }

        /// <summary>
        /// Gives the profiler the target's module id, token, cookie and injection type. It also
        /// sends the delegate type's module id and a descriptor, the generic-parameter mapping
        /// (s1), the postfix Invoke signature (s2) and whether the target is an extension method.
        /// </summary>
        private void UpdateBindings(MethodBase miTarget, MethodInfo miInjection, BindingKey bindingKey, Type delegateType)
        {
            var s1 = GetDelegateSignature(miTarget, delegateType);
            var s2 = GetInvokeSignature(miInjection, delegateType);
            bool isExtension = IsExtensionMethod(miTarget);

            Weaver.ICodeWeaverProfiler codeWeaver = GetCodeWeaver();
            codeWeaver.AddBinding(
                        miTarget.DeclaringType.Assembly.ManifestModule.ModuleVersionId.ToString("B").ToUpper(),
                        miTarget.MetadataToken,
                        AppDomainCookie,
                        bindingKey.InjectionType,
                        delegateType.Assembly.ManifestModule.ModuleVersionId.ToString("B").ToUpper(),
                        string.Format(@"{0}^{1}^0^{2}", delegateType.Assembly.GetName().Name, delegateType.IsGenericType ? delegateType.GetGenericTypeDefinition().FullName : delegateType.FullName, delegateType.IsGenericType ? delegateType.GetGenericArguments().Length : 0),
                        s1,
                        s2,
                        isExtension);
        }

        /// <summary>
        /// Only epilogues can conflict. A plain Epilogue clashes with an existing Epilogue|Safe
        /// binding on the same key, and Epilogue|Safe clashes with a plain Epilogue. Any other
        /// combination, prologues included, returns false without looking at the table.
        /// </summary>
        private bool CheckForExistingBinding(string bindingKey, InjectionType injectionType)
        {
            InjectionType type;

            switch (injectionType & (InjectionType.Epilogue | InjectionType.Safe))
            {
                case InjectionType.Epilogue:
                    type = InjectionType.Epilogue | InjectionType.Safe;
                    break;
                case InjectionType.Epilogue | InjectionType.Safe:
                    type = InjectionType.Epilogue;
                    break;
                default:
                    return false;
            }

            // For example, a new plain Epilogue looks for the short key followed by ":" and the
            // Epilogue|Safe value, formatted with the enum's ToString.
            string key = string.Format("{0}:{1}", bindingKey, type);
            lock (Bindings.bindings)
            {
                return Bindings.bindings.Keys.Contains(key);
            }
        }

        /// <summary>
        /// Reads the embedded delegate.snk resource into a byte array sized to the stream length
        /// and builds the key pair from those bytes.
        /// </summary>
        private static StrongNameKeyPair GetStrongNameKeyPair()
        {
            using (var str = new BinaryReader(typeof(WeaverInjectionBase).Assembly.GetManifestResourceStream("Telerik.CodeWeaver.Api.delegate.snk")))
            {
                byte[] result = new byte[str.BaseStream.Length];
                str.Read(result, 0, result.Length);
                return new StrongNameKeyPair(result);
            }
        }

        #endregion Profiler Interop
        #region Delegate Injection Helpers; Helper Helpers

        /// <summary>
        /// Defines a sealed type deriving from MulticastDelegate with a GUID-suffixed name, generic
        /// over the target's type and method parameters, with constraints copied. Its constructor
        /// and Invoke are runtime-implemented like a compiler-built delegate. Only prologue and
        /// epilogue shapes are supported.
        /// </summary>
        private Type BuildDynamicDelegate<T>(MethodInfo methodInfo)
        {
            string key = Guid.NewGuid().ToString().Replace("-", String.Empty);
            TypeBuilder tb = DynamicModule.DefineType("Telerik.CodeWeaver.Dynamic.InjectDelegate_" + key,
                                                      TypeAttributes.Public | TypeAttributes.Sealed | TypeAttributes.AutoClass,
                typeof(MulticastDelegate));

            var typesKey = GetMethodTypesKey(methodInfo);
            // With no generic parameters the type stays non-generic, and callers then skip
            // MakeGenericType.
            if (typesKey.Length > 0)
            {
                var genArgsTypes = tb.DefineGenericParameters(typesKey.ToArray());
                CopyConstraints(genArgsTypes, methodInfo);
            }

            ConstructorBuilder cb = tb.DefineConstructor(MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.RTSpecialName, CallingConventions.Standard,
                new[] { typeof(object), typeof(IntPtr) });
            // CodeTypeMask has the same value as MethodImplAttributes.Runtime, so the runtime
            // supplies the constructor body.
            cb.SetImplementationFlags(MethodImplAttributes.CodeTypeMask);

            Type returnType;
            Type[] parameters;
            // Masking with TypeMask keeps flags such as Safe from affecting which shape is chosen.
            switch (injectionType & InjectionType.TypeMask)
            {
                case InjectionType.Prologue:
                    parameters = GetPrologueInvokeSignature<T>(methodInfo, tb.GetGenericArguments(), out returnType);
                    break;
                case InjectionType.Epilogue:
                    parameters = GetEpilogueInvokeSignature<T>(methodInfo, tb.GetGenericArguments(), out returnType);
                    break;
                default: throw new WeaverException(string.Format("unhandled injection type {0}", injectionType));
            }

            // VtableLayoutMask equals NewSlot, so Invoke is a public virtual new-slot method with
            // a runtime body, as in an ordinary delegate.
            MethodBuilder mb = tb.DefineMethod("Invoke",
                MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.VtableLayoutMask,
                returnType, parameters);
            mb.SetImplementationFlags(MethodImplAttributes.CodeTypeMask);
            return tb.CreateType();
        }

        /// <summary>
        /// Builders are laid out with the type's parameters first and the method's after, so the
        /// two apply calls start at 0 and at the type's parameter count. A null methodInfo, such as
        /// a constructor cast with as, copies nothing.
        /// </summary>
        private void CopyConstraints(GenericTypeParameterBuilder[] builders, MethodInfo methodInfo)
        {
            if (methodInfo == null) return;

            List<Type> methodGenArgs = methodInfo.IsGenericMethod ? methodInfo.GetGenericMethodDefinition().GetGenericArguments().ToList() : new List<Type>();
            List<Type> typeGenArgs = methodInfo.DeclaringType.IsGenericType ?
                methodInfo.DeclaringType.GetGenericTypeDefinition().GetGenericArguments().ToList() : new List<Type>();

            // index is the lambda's own parameter, incremented per source argument, so successive
            // arguments fill successive builders.
            Action<GenericTypeParameterBuilder[], int, List<Type>> apply = (typeBuilders, index, args) => args.ForEach(arg =>
            {
                var typeBuilder = typeBuilders[index++];
                typeBuilder.SetGenericParameterAttributes(arg.GenericParameterAttributes);
                var constraints = arg.GetGenericParameterConstraints();
                var interfaces = constraints.Where(c => c.IsInterface).ToArray();
                // Any stops after the first match, so the interface constraints are set in a
                // single call when at least one exists.
                interfaces.Any(c =>
                {
                    typeBuilder.SetInterfaceConstraints(interfaces);
                    return true;
                });
                var bases = constraints.Where(c => c.IsClass);
                bases.All(c =>
                 {
                    if (c.IsGenericParameter)
                    {
                        var genArgs = c.DeclaringType.GetGenericArguments();
                        // A class constraint that is itself a generic parameter maps to a builder.
                        // For class C<A> with M<B, X>() where X : B, B is not among C's arguments,
                        // so its position 0 is offset by 1 and gives builder 1.
                        typeBuilder.SetBaseTypeConstraint(typeBuilders[(c.GenericParameterPosition + (genArgs.Contains(c) ? 0 : genArgs.Length))]);
                    }
                    else
                    {
                        typeBuilder.SetBaseTypeConstraint(c);
                    }
                    return true;
                });
            });
            apply(builders, 0, typeGenArgs);
            apply(builders, typeGenArgs.Count, methodGenArgs);
        }

        /// <summary>
        /// Resolves the open definition by metadata token so parameter types still hold generic
        /// parameters for Convert. Invoke takes the original parameters (minus this for extension
        /// methods), then T (its generic definition if generic), then the original return value if
        /// non-void, and returns the original type. For int Foo(string) with T Bar, that is int
        /// Invoke(string, Bar, int).
        /// </summary>
        private Type[] GetEpilogueInvokeSignature<T>(MethodInfo methodInfo, Type[] genArgs, out Type returnValueType)
        {
            var isExtension = IsExtensionMethod(methodInfo);
            var type = methodInfo.DeclaringType;
            var mii = type.IsGenericType ? type.GetGenericTypeDefinition().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).
                Where(m => m.MetadataToken == methodInfo.MetadataToken).First() : 
                methodInfo.IsGenericMethod ? type.GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).
                Where(m => m.MetadataToken == methodInfo.MetadataToken).First() : methodInfo;
            
            var sig = new List<Type>();
            returnValueType = Convert(mii.ReturnType, genArgs);
            mii.GetParameters().Skip(isExtension ? 1 : 0).Select(p => p.ParameterType).ToList().ForEach(t => sig.Add(Convert(t, genArgs)));
            var rv = typeof(T);
            // A generic T contributes its open definition rather than the constructed type.
            sig.Add(rv.IsGenericType ? rv.GetGenericTypeDefinition() : rv);
            if (typeof(void) != returnValueType)
            {
                sig.Add(returnValueType);
            }
            return sig.ToArray();
        }

        /// <summary>
        /// Same resolution as the epilogue, but Invoke takes the original parameters, then T, then
        /// ref bool, and returns the original type. For int Foo(string) with T Bar, that is int
        /// Invoke(string, Bar, ref bool).
        /// </summary>
        private Type[] GetPrologueInvokeSignature<T>(MethodInfo methodInfo, Type[] genArgs, out Type returnValueType)
        {
            var isExtension = IsExtensionMethod(methodInfo);
            var type = methodInfo.DeclaringType;
            var mii = type.IsGenericType ? type.GetGenericTypeDefinition().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).
                Where(m => m.MetadataToken == methodInfo.MetadataToken).First() : 
                methodInfo.IsGenericMethod ? type.GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).
                Where(m => m.MetadataToken == methodInfo.MetadataToken).First() : methodInfo;

            var sig = new List<Type>();
            returnValueType = Convert(mii.ReturnType, genArgs);
            mii.GetParameters().Skip(isExtension ? 1 : 0).Select(p => p.ParameterType).ToList().ForEach(t => sig.Add(Convert(t, genArgs)));
            var rv = typeof(T);
            sig.Add(rv.IsGenericType ? rv.GetGenericTypeDefinition() : rv);
            sig.Add(typeof(bool).MakeByRefType());

            return sig.ToArray();
        }

        /// <summary>
        /// Matches ExtensionAttribute by exact type, declared directly on the method.
        /// </summary>
        private bool IsExtensionMethod(MethodBase methodInfo)
        {
            return methodInfo.GetCustomAttributes(false).
                Any(attr => attr.GetType().Equals(typeof(ExtensionAttribute)));
        }

        /// <summary>
        /// Method parameter names come from the method found by token on the declaring type. The
        /// type's parameter names are then inserted in order at the front, renamed on a clash. For
        /// class C&lt;T&gt; with M&lt;T&gt;(), the method gives ["T"], and the type's T conflicts
        /// and becomes "T_", giving ["T_", "T"].
        /// </summary>
        private string[] GetMethodTypesKey(MethodInfo methodInfo)
        {
            List<string> genArgs = new List<string>();
            if (methodInfo.IsGenericMethod)
            {
                var type = methodInfo.DeclaringType;
                var mii = type.GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).
                    Where(m => m.MetadataToken == methodInfo.MetadataToken).First();
                genArgs.AddRange(mii.GetGenericArguments().Select(t => t.Name));
            }
            if (methodInfo.DeclaringType.IsGenericType)
            {
                var type = methodInfo.DeclaringType.GetGenericTypeDefinition();
                int index = 0;
                type.GetGenericArguments().ToList().
                    ForEach(t => genArgs.Insert(index++, CheckForConflict(t.Name, genArgs)));
            }
            return genArgs.ToArray();
        }

        /// <summary>
        /// Appends underscores until the name is unused: "T" against ["T", "T_"] returns "T__".
        /// </summary>
        private string CheckForConflict(string s, List<string> list)
        {
            return list.Contains(s) ? CheckForConflict(s + '_', list) : s;
        }

        /// <summary>
        /// Rebuilds a type, replacing each generic parameter by the entry of genArgs at that
        /// parameter's position, and recurses through pointers, by-refs, arrays and constructed
        /// generics. With T at position 0 and genArgs [X], List&lt;T&gt;[] becomes List&lt;X&gt;[].
        /// </summary>
        private Type Convert(Type type, Type[] genArgs)
        {
            if (type.IsPointer)
            {
                return Convert(type.GetElementType(), genArgs).MakePointerType();
            }
            if (type.IsByRef)
            {
                return Convert(type.GetElementType(), genArgs).MakeByRefType();
            }

            if (type.IsArray)
            {
                // Rank 1 goes through MakeArrayType() so T[] stays a zero-based vector, not the
                // distinct multi-dimensional rank-1 array type.
                if (type.GetArrayRank() == 1)
                {
                    return Convert(type.GetElementType(), genArgs).MakeArrayType();
                }
                else
                {
                    return Convert(type.GetElementType(), genArgs).MakeArrayType(type.GetArrayRank());
                }
            }

            if (type.IsGenericParameter)
            {
                return genArgs[type.GenericParameterPosition];
            }

            if (type.IsGenericType)
            {
                var del = type.GetGenericTypeDefinition();
                var lst = new List<Type>();
                type.GetGenericArguments().ToList().ForEach(t => lst.Add(Convert(t, genArgs)));
                return del.MakeGenericType(lst.ToArray());
            }

            return type;
        }

        /// <summary>
        /// Returns null for null; otherwise the PostfixConverter's tokens joined with single
        /// spaces.
        /// </summary>
        private string Infix2Postfix(Type type)
        {
            if (type == null) return null;
            Telerik.CodeWeaver.Api.Convert.PostfixConverter pc = new Telerik.CodeWeaver.Api.Convert.PostfixConverter();
            pc.Infix2Postfix(type);
            StringBuilder sb = new StringBuilder();
            pc.postfix.ForEach(name =>
            {
                if (sb.Length > 0) sb.Append(' ');
                sb.Append(name);
            });
            return sb.ToString();
        }
        #endregion Delegate Injection Helpers
        #region Miscellaneous

        /// <summary>
        /// With methodDef 0, the target comes from expr and methodDef is set to its token. A
        /// property access yields the getter (non-public allowed), a field access leaves null, and
        /// a call may be redirected to T's implementation. Any other body throws. A non-zero
        /// methodDef selects the first method of targetType with that token.
        /// </summary>
        private MethodInfo GetMethodInfo(Type targetType, ref int methodDef)
        {
            MethodInfo mi = null;

            if (methodDef == 0)
            {
                if (expr.Body is MemberExpression)
                {
                    var mexp = expr.Body as MemberExpression;
                    var pi = mexp.Member as PropertyInfo;
                    if (pi != null)
                    {
                        mi = pi.GetGetMethod(true);
                        methodDef = mi.MetadataToken;
                    }
                }
                else if (expr.Body is MethodCallExpression)
                {
                    var mcexp = expr.Body as MethodCallExpression;

                    #region ISuperFoo.SuperFoo() support

                    MethodInfo imi = null;
                    // A call on x as ISomething casts to an interface. The interface map on
                    // targetType then gives the implementing method at the same index as the
                    // called interface method.
                    if (mcexp.Object is UnaryExpression)
                    {
                        //most probably we are interested in a method call on an interface;
                        // let's check if the object to be called implements it
                        var uex = mcexp.Object as UnaryExpression;
                        if (uex.NodeType.Equals(ExpressionType.TypeAs))
                        {
                            var typeOf = uex.Type;
                            if (!typeOf.IsClass)
                            {
                                var interfaceMap = targetType.GetInterfaceMap(typeOf);
                                imi = interfaceMap.TargetMethods[Array.FindIndex(interfaceMap.InterfaceMethods, p => p.Equals(mcexp.Method))];
                            }
                        }
                    }

                    #region Support for arbitrary method via interface

                    mi = imi ?? mcexp.Method;
                    // An abstract or virtual method outside the core library is swapped for the
                    // first method on targetType with the same name, return type and parameter
                    // types, so the override or implementation on T is targeted.
                    if ((mi.IsAbstract || mi.IsVirtual) && mi.DeclaringType.Assembly != typeof(object).Assembly)
                    {
                        mi = targetType.GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
                            .First(m => m.Name.Equals(mi.Name) && m.ReturnType.Equals(mi.ReturnType) && m.GetParameters().Length == mi.GetParameters().Length
                                && Enumerable.Range(0, m.GetParameters().Length).All(i => m.GetParameters()[i].ParameterType.Equals(mi.GetParameters()[i].ParameterType)));
                    }
                    #endregion

                    #endregion

                    methodDef = mi.MetadataToken;
                }
                else
                {
                    throw new ArgumentNullException("cannot extract method/property call from delegate", "targetDelegate");
                }
            }
            else
            {
                // Copied to a local because a ref parameter cannot be captured by the lambda.
                int tmpToken = methodDef;
                mi = targetType.GetMethods(BindingFlagsAllMethods).Where(m => m.MetadataToken == tmpToken).First();
            }

            return mi;
        }

        private void CheckForSameSignatures<T>(MethodInfo miExpr, MethodInfo miTarget)
        {
            var pTarget = miTarget.GetParameters().Select(p => p.ParameterType).ToArray();
            var pExpr = miExpr.GetParameters().Select(p => p.ParameterType).ToArray();

            bool failed = false;

            if (pExpr.Length + 2 != pTarget.Length)
            {
                failed = true;
            }
            else
            {
                if (pTarget[pTarget.Length - 2] != typeof(T) ||
                    pTarget[pTarget.Length - 2].IsByRef ||
                    pTarget[pTarget.Length - 1] != (typeof(bool).MakeByRefType()))
                {
                    failed = true;
                }
                else
                {
                    for (int i = 0; i < pExpr.Length; i++)
                    {
                        if (pExpr[i] != pTarget[i])
                        {
                            failed = true;
                            break;
                        }
                    }
                }
            }

            StringBuilder sb = new StringBuilder();
            foreach (var t in pExpr)
            {
                sb.Append(sb.Length == 0 ? "(" : ", ");
                sb.Append(t.Name);
            }
            sb.Append(string.Format(", {0}, Boolean&)", typeof(T).Name));

            if (failed)
            {
                throw new ArgumentException(string.Format("wrong delegate signature. correct signature should be {0}", sb.ToString()), "targetDelegate");
            }
        }

        /// <summary>
        /// One entry per delegate generic parameter. The first ones, as many as the target's
        /// declaring type has, are "!^n" counting from 0, and the rest are "@^n" counting from 0
        /// again. C&lt;A&gt;.M&lt;B&gt; gives "!^0,@^0"; a non-generic delegate gives "0".
        /// </summary>
        private string GetDelegateSignature(MethodBase miExpr, Type delType)
        {
            var sb = new StringBuilder();
            if (delType.IsGenericType)
            {
                int typeGenArgCount = miExpr.DeclaringType.IsGenericType ? miExpr.DeclaringType.GetGenericArguments().Length : 0;
                int totalGenArgs = delType.GetGenericArguments().Length;
                for (int i = 0, ci = 0, mi = 0; i < totalGenArgs; i++)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(',');
                    }

                    sb.Append(i < typeGenArgCount ? "!^" : "@^");
                    sb.Append(i < typeGenArgCount ? ci++ : mi++);
                }
            }
            else
            {
                sb.Append('0');
            }
            return sb.ToString();
        }

        /// <summary>
        /// Postfix return type, then each parameter, comma-separated. For a generic delegate these
        /// come from Invoke on its open definition; otherwise they come from the method passed in,
        /// which UpdateBindings supplies as the injection's own method.
        /// </summary>
        private string GetInvokeSignature(MethodInfo miTarget, Type delType)
        {
            Type iRetValue;
            Type[] tArgs;

            if (delType.IsGenericType)
            {
                MethodInfo m = delType.GetGenericTypeDefinition().GetMethod("Invoke");
                tArgs = m.GetParameters().Select(p => p.ParameterType).ToArray();
                iRetValue = m.ReturnParameter.ParameterType;
            }
            else
            {
                tArgs = miTarget.GetParameters().Select(p => p.ParameterType).ToArray();
                iRetValue = miTarget.ReturnParameter.ParameterType;
            }

            StringBuilder sb = new StringBuilder(Infix2Postfix(iRetValue));

            foreach (var arg in tArgs)
            {
                if (sb.Length > 0)
                {
                    sb.Append(',');
                }
                sb.Append(Infix2Postfix(arg));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Same return-then-parameters postfix format as GetInvokeSignature, with void as the
        /// return of a constructor.
        /// </summary>
        private string GetSignature(MethodBase miTarget)
        {
            Type[] tArgs = miTarget.GetParameters().Select(p => p.ParameterType).ToArray();
            Type iRetValue = miTarget.IsConstructor ? typeof(void) : (miTarget as MethodInfo).ReturnParameter.ParameterType;

            StringBuilder sb = new StringBuilder(Infix2Postfix(iRetValue));

            foreach (var arg in tArgs)
            {
                if (sb.Length > 0)
                {
                    sb.Append(',');
                }
                sb.Append(Infix2Postfix(arg));
            }
            return sb.ToString();
        }
        
        /// <summary>
        /// Climbs base types while the method is virtual and HasAttribute does not report the
        /// VtableLayoutMask (NewSlot) bit. Each step matches the base method by identical ToString
        /// text. An override ends at the method that introduced the slot, and a non-virtual method
        /// is returned unchanged.
        /// </summary>
        private MethodBase GetFirstVirtualSlot(MethodBase methodBase)
        {
            MethodBase result = null;

            while (methodBase.IsVirtual && !methodBase.Attributes.HasAttribute(MethodAttributes.VtableLayoutMask))
            {
                var type = methodBase.DeclaringType.BaseType;
                if (type != null)
                {
                    result = type.GetMethods(BindingFlagsAllMethods).
                        FirstOrDefault(m => m.ToString().Equals(methodBase.ToString()));
                    if (result != null)
                    {
                        methodBase = result;
                    }
                    else
                    {
                        // A base type without a matching method ends the climb at the last match
                        // found.
                        break;
                    }
                }
                else break;
            }

            return (result != null) ? result : methodBase;
        }
        #endregion
        #region Interception helpers

        /// <summary>
        /// Emits an abstract sealed Interceptor class tagged with the target's declaring type and
        /// token. Its nested InterceptorDelegate mirrors the interceptor method, a static
        /// constructor caches the target MethodInfo, and a static Execute routes each call. Execute
        /// invokes the delegate from Bindings.IsMocked when there is one, and otherwise calls the
        /// original target.
        /// </summary>
        private Type BuildDynamicInterceptorClass(MethodBase mockTarget, Delegate interceptor)
        {
            string name;
            TypeBuilder tb;

            name = Guid.NewGuid().ToString().Replace("-", String.Empty);
            tb = DynamicModule.DefineType("Telerik.CodeWeaver.Dynamic.Interceptor_" + name,
                                           TypeAttributes.Public | TypeAttributes.Sealed | TypeAttributes.AutoClass | TypeAttributes.BeforeFieldInit |
                                           TypeAttributes.Abstract);

            // The descriptor attribute is built with the first constructor of
            // InteceptorDescriptor, taking the declaring type and the metadata token.
            var customAttributeBuilder = new CustomAttributeBuilder(typeof(InteceptorDescriptor).GetConstructors()[0],
                                                                    new object[]
                                                                        {
                                                                            mockTarget.DeclaringType,
                                                                            mockTarget.MetadataToken
                                                                        });
            tb.SetCustomAttribute(customAttributeBuilder);

            Type targetType = mockTarget.DeclaringType;
            // A generic interceptor is read through its definition so its generic parameters can
            // be counted and mapped.
            MethodInfo m = interceptor.Method.IsGenericMethod ? interceptor.Method.GetGenericMethodDefinition() : interceptor.Method;

            TypeBuilder trampolineDelegate = tb.DefineNestedType("InterceptorDelegate", TypeAttributes.Sealed | TypeAttributes.Public | TypeAttributes.NestedPublic,
            typeof(MulticastDelegate));

            int typeGenArgCount = 0;
            if (targetType.IsGenericType)
            {
                typeGenArgCount = targetType.GetGenericArguments().Length;
            }

            int methodGenArgCount = 0;
            if (mockTarget.IsGenericMethod)
            {
                methodGenArgCount = mockTarget.GetGenericArguments().Length;
            }

            int totalTypeArgCount = typeGenArgCount + methodGenArgCount;
            GenericTypeParameterBuilder[] genArgTypes = null;
            string[] genericTypeArguments = null;

            // A generic target needs a generic interceptor with exactly as many parameters as the
            // type and method together. List<T>.Add, for instance, needs one. They are named T0,
            // T1 and so on.
            if (totalTypeArgCount > 0)
            {
                int signatureGenArgCount = 0;
                if (m.IsGenericMethod)
                {
                    signatureGenArgCount = m.GetGenericArguments().Length;
                    if (signatureGenArgCount != totalTypeArgCount)
                    {
                        throw new WeaverException(string.Format("generic argument count missmatch ({0}, {1})", signatureGenArgCount, totalTypeArgCount));
                    }
                }
                else
                {
                    throw new WeaverException(string.Format("generic argument count missmatch ({0}, {1})", signatureGenArgCount, totalTypeArgCount));
                }

                genericTypeArguments = Enumerable.Range(0, totalTypeArgCount).Select(i => "T" + i).ToArray();
                genArgTypes = trampolineDelegate.DefineGenericParameters(genericTypeArguments);

            }

            // Same runtime-implemented (object, IntPtr) constructor as the injection delegates.
            ConstructorBuilder cb = trampolineDelegate.DefineConstructor(
                MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.SpecialName | MethodAttributes.RTSpecialName,
                CallingConventions.Standard,
                new[] { typeof(object), typeof(IntPtr) });
            cb.SetImplementationFlags(MethodImplAttributes.CodeTypeMask);


            // Interceptor generic parameters are mapped by position onto the nested delegate's
            // T0..Tn; a constructor target gives a void return.
            var returnType = Convert((mockTarget.IsConstructor) ? typeof(void) : m.ReturnType, genArgTypes);

            var parameters = m.GetParameters().Select(p => Convert(p.ParameterType, genArgTypes)).ToArray();
            MethodBuilder mb = trampolineDelegate.DefineMethod("Invoke",
                MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.VtableLayoutMask,
                returnType, parameters);
            mb.SetImplementationFlags(MethodImplAttributes.CodeTypeMask);

            Type delType = trampolineDelegate.CreateType();

            if (delType == null)
            {
                return null;
            }

            FieldBuilder mockTargetField;
            ILGenerator clGen;
            LocalBuilder methodInfos;
            LocalBuilder index;


            // Static read-only field filled by the static constructor below.
            mockTargetField = tb.DefineField("mockTarget", typeof(MethodInfo), FieldAttributes.Private | FieldAttributes.InitOnly | FieldAttributes.Static);

            // Emits the equivalent of a loop over typeof(Decl).GetMethods(flags) that stores the
            // first method whose token equals the target's and returns. If nothing matches, the
            // field stays null.
            ConstructorBuilder dcb = tb.DefineConstructor(MethodAttributes.Public | MethodAttributes.Static, CallingConventions.Standard, null);
            dcb.InitLocals = true;
            clGen = dcb.GetILGenerator();

            methodInfos = clGen.DeclareLocal(typeof(MethodInfo[]));
            index = clGen.DeclareLocal(typeof(Int32));

            // let's get the mockTarget
            //  MethodInfo[] methods = typeof(declType).GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
            clGen.Emit(OpCodes.Ldtoken, mockTarget.DeclaringType);
            clGen.Emit(OpCodes.Call, typeof(Type).GetMethod("GetTypeFromHandle"));
            clGen.Emit(OpCodes.Ldc_I4_S, (int)BindingFlagsAllMethods);
            clGen.Emit(OpCodes.Callvirt, typeof(Type).GetMethod("GetMethods", new[] { typeof(BindingFlags) }));
            clGen.Emit(OpCodes.Stloc, methodInfos);

            //  i = 0;
            clGen.Emit(OpCodes.Ldc_I4_0);
            clGen.Emit(OpCodes.Stloc, index);

            Label condition = clGen.DefineLabel();
            // Jumps to the test first, so the loop body runs only while the index is below the
            // array length.
            clGen.Emit(OpCodes.Br_S, condition);
            Label innerStatement = clGen.DefineLabel();

            //  BODY BEGIN
            clGen.MarkLabel(innerStatement);
            //  if (methods[i].MetadataToken == mockTarget.MetadataToken)
            clGen.Emit(OpCodes.Ldloc, methodInfos);
            clGen.Emit(OpCodes.Ldloc, index);
            clGen.Emit(OpCodes.Ldelem_Ref);
            clGen.Emit(OpCodes.Callvirt, typeof(MethodInfo).GetProperty("MetadataToken").GetGetMethod());
            // The target's token is baked in as a constant when the IL is built.
            clGen.Emit(OpCodes.Ldc_I4, mockTarget.MetadataToken);
            Label cond = clGen.DefineLabel();
            clGen.Emit(OpCodes.Bne_Un_S, cond);
            {
                //      mockTarget = methods[i];
                clGen.Emit(OpCodes.Ldloc, methodInfos);
                clGen.Emit(OpCodes.Ldloc, index);
                clGen.Emit(OpCodes.Ldelem_Ref);
                clGen.Emit(OpCodes.Stsfld, mockTargetField);
                //      return;
                clGen.Emit(OpCodes.Ret);
            }
            clGen.MarkLabel(cond);
            //  ++i;
            clGen.Emit(OpCodes.Ldloc, index);
            clGen.Emit(OpCodes.Ldc_I4_1);
            clGen.Emit(OpCodes.Add);
            clGen.Emit(OpCodes.Stloc, index);
            //  BODY END

            clGen.MarkLabel(condition);
            //  (i < len)
            clGen.Emit(OpCodes.Ldloc, index);
            clGen.Emit(OpCodes.Ldloc, methodInfos);
            // Ldlen yields a native unsigned length; Conv_I4 makes it comparable with the int
            // index.
            clGen.Emit(OpCodes.Ldlen);
            clGen.Emit(OpCodes.Conv_I4);
            clGen.Emit(OpCodes.Blt_S, innerStatement);

            clGen.Emit(OpCodes.Ret);


            // Family (4) combined with FamANDAssem (2) gives 6, the value of
            // MethodAttributes.Public, so Execute is a public static method.
            MethodBuilder eb = tb.DefineMethod("Execute",
                MethodAttributes.Static | MethodAttributes.Family | MethodAttributes.FamANDAssem, CallingConventions.Standard);

            GenericTypeParameterBuilder[] executeGenParams = null;
            Type[] executeParamTypes = null;
            Type executeReturnType = null;
            // A generic Execute takes the same T0..Tn names, with the target's constraints copied,
            // and converts the interceptor's return and parameter types onto them; otherwise it
            // uses the interceptor's types directly.
            if (trampolineDelegate.IsGenericType)
            {
                executeGenParams = eb.DefineGenericParameters(genericTypeArguments);
                CopyConstraints(executeGenParams, mockTarget as MethodInfo);
                executeReturnType = Convert(mockTarget.IsConstructor ? typeof(void) : m.ReturnType, executeGenParams);
                var ps = m.GetParameters();
                executeParamTypes = ps.Select(p => Convert(p.ParameterType, executeGenParams)).ToArray();
                eb.SetReturnType(executeReturnType);
                eb.SetParameters(executeParamTypes);
            }
            else
            {
                eb.SetReturnType(m.ReturnType);
                eb.SetParameters(m.GetParameters().Select(p => p.ParameterType).ToArray());
            }



            ILGenerator ebBody = eb.GetILGenerator();
            LocalBuilder d = ebBody.DeclareLocal(typeof(Delegate));
            LocalBuilder dInjected = ebBody.DeclareLocal(trampolineDelegate.IsGenericType ? trampolineDelegate.MakeGenericType(executeGenParams) : trampolineDelegate);
            LocalBuilder typeArgs = ebBody.DeclareLocal(typeof(Type[]));
            // Arguments forwarded: the target's parameters plus the receiver for an instance
            // target. An instance method with two parameters loads args 0, 1 and 2.
            int argCount = mockTarget.GetParameters().Length + (mockTarget.IsStatic ? 0 : 1);

            // if(Injected.Mocked)
            ebBody.Emit(OpCodes.Ldsfld, mockTargetField);
            ebBody.Emit(OpCodes.Call, typeof(Bindings).GetMethod("IsMocked"));

            // if(mockTarget != null)
            ebBody.Emit(OpCodes.Stloc, d);
            ebBody.Emit(OpCodes.Ldloc, d);
            Label notNull = ebBody.DefineLabel();
            ebBody.Emit(OpCodes.Brfalse_S, notNull);


            // This loads the dynamically constructed delegate object IF there is an active injection
            ebBody.Emit(OpCodes.Ldtoken, trampolineDelegate.IsGenericType ? trampolineDelegate.MakeGenericType(executeGenParams) : trampolineDelegate);
            ebBody.Emit(OpCodes.Call, typeof(Type).GetMethod("GetTypeFromHandle"));
            ebBody.Emit(OpCodes.Ldloc, d);
            ebBody.Emit(OpCodes.Callvirt, typeof(Delegate).GetProperty("Target").GetGetMethod());
            ebBody.Emit(OpCodes.Ldloc, d);
            ebBody.Emit(OpCodes.Callvirt, typeof(Delegate).GetProperty("Method").GetGetMethod());
            // The stored method's definition is closed at run time with Execute's own type
            // arguments, loaded one by one via ldtoken, so each instantiation invokes the matching
            // instantiation.
            if (trampolineDelegate.IsGenericType)
            {
                ebBody.Emit(OpCodes.Callvirt, typeof(MethodInfo).GetMethod("GetGenericMethodDefinition"));
                ebBody.Emit(OpCodes.Ldc_I4, totalTypeArgCount);
                ebBody.Emit(OpCodes.Newarr, typeof(Type));
                ebBody.Emit(OpCodes.Stloc, typeArgs);
                for (int i = 0; i < executeGenParams.Length; i++)
                {
                    //typeArgs[i] = executeMTGenParams[i];
                    ebBody.Emit(OpCodes.Ldloc, typeArgs);
                    ebBody.Emit(OpCodes.Ldc_I4, i);
                    ebBody.Emit(OpCodes.Ldtoken, (executeGenParams)[i]);
                    ebBody.Emit(OpCodes.Call, typeof(Type).GetMethod("GetTypeFromHandle"));
                    ebBody.Emit(OpCodes.Stelem_Ref);
                }

                ebBody.Emit(OpCodes.Ldloc, typeArgs);
                ebBody.Emit(OpCodes.Callvirt, typeof(MethodInfo).GetMethod("MakeGenericMethod"));
            }
            ebBody.Emit(OpCodes.Call, typeof(Delegate).GetMethod("CreateDelegate", new[] { typeof(Type), typeof(object), typeof(MethodInfo) }));
            // Isinst yields null rather than throwing when the created delegate is not of the
            // nested type.
            ebBody.Emit(OpCodes.Isinst, trampolineDelegate.IsGenericType ? trampolineDelegate.MakeGenericType(executeGenParams) : trampolineDelegate);
            ebBody.Emit(OpCodes.Stloc, dInjected);
            ebBody.Emit(OpCodes.Ldloc, dInjected);

            for (int i = 0; i < argCount; i++)
            {
                ebBody.Emit(OpCodes.Ldarg, i);
            }

            // Invoke((Delegate<declType>)d)
            var d1 = executeGenParams != null ? TypeBuilder.GetMethod(trampolineDelegate.MakeGenericType(executeGenParams), mb) : mb;
            ebBody.Emit(OpCodes.Callvirt, d1);
            ebBody.Emit(OpCodes.Ret);

            ebBody.MarkLabel(notNull);

            for (int i = 0; i < argCount; i++)
            {
                ebBody.Emit(OpCodes.Ldarg, i);
            }

            // Fallback path: a generic declaring type is closed with the first typeGenArgCount
            // parameters of Execute, and the method with the rest. C<A>.M<B> becomes C<T0>.M<T1>.
            MethodInfo constructedMethod = null;
            if (targetType.IsGenericType)
            {
                var t = targetType.GetGenericTypeDefinition().MakeGenericType(executeGenParams.Take(typeGenArgCount).ToArray());
                var m1 = TypeBuilder.GetMethod(t, mockTarget as MethodInfo);
                constructedMethod = mockTarget.IsGenericMethod ? (m1.MakeGenericMethod(executeGenParams.Skip(typeGenArgCount).ToArray())) : m1;
            }
            else if(mockTarget.IsGenericMethod)
            {
                constructedMethod = (mockTarget as MethodInfo).MakeGenericMethod(executeGenParams);
            }
            else
            {
                constructedMethod = mockTarget as MethodInfo;
            }

            // Static targets use call; instance targets use callvirt, which dispatches virtually
            // and null-checks the receiver.
            var opCode = mockTarget.IsStatic ? OpCodes.Call : OpCodes.Callvirt;
            ebBody.Emit(opCode, constructedMethod);
            ebBody.Emit(OpCodes.Ret);

            // The enclosing type is created after its nested delegate, and the created Type is
            // what callers read Execute from.
            return tb.CreateType();
        }
        #endregion
    }
}
