/*
 * Holds static tables that rewritten code consults at run time. bindings maps a binding key and a
 * signature to a registered delegate, and interceptors maps methods to delegates. TryGetDelegate
 * returns the delegate for a key; for a generic signature, it closes a delegate registered under a
 * placeholder signature over the concrete types and caches the result per key. IsMocked looks a
 * method up in interceptors.
 */
namespace Telerik.CodeWeaver.Api {
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static class Bindings {
        /// <summary>
        /// Per binding key, delegates by signature; generic entries are stored under a signature of
        /// typeof(void) placeholders, one per type argument.
        /// </summary>
        internal static readonly Dictionary<string, Dictionary<SignatureKey, object>> bindings = new Dictionary<string, Dictionary<SignatureKey, object>>();
        internal static readonly Dictionary<MethodBase, Delegate> interceptors = new Dictionary<MethodBase, Delegate>();

        /// <summary>
        /// Concrete delegates built from generic bindings, per key and exact type list, filled
        /// lazily by TryGetDelegate.
        /// </summary>
        private static readonly Dictionary<string, Dictionary<SignatureKey, object>> bindingsCache = new Dictionary<string, Dictionary<SignatureKey, object>>();
        private static readonly Type[] defaultTypes = new Type[0];
        /// <summary>
        /// Signature used for non-generic lookups: an empty type list.
        /// </summary>
        private static readonly SignatureKey nonGenericSignatureKey = new SignatureKey(defaultTypes);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MulticastDelegate TryGetDelegate(string bindingKey) {
            return TryGetDelegate(bindingKey, Bindings.defaultTypes);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MulticastDelegate TryGetDelegate(string bindingKey, Type[] types) {
            object @delegate = null;
            Dictionary<SignatureKey, object> matchingBindings = null;

            // Rewritten generic code may look up from several threads at once while injections add
            // bindings, and the lookup writes the caches, so all of them are read and written under
            // this lock.
            lock (Bindings.bindings) {
                Bindings.bindings.TryGetValue(bindingKey, out matchingBindings);

                if (matchingBindings != null) {
                    // An empty type list means a non-generic target, so no closing or caching is
                    // needed.
                    if (types.Length == 0) {
                        matchingBindings.TryGetValue(Bindings.nonGenericSignatureKey, out @delegate);
                    } else {
                        Dictionary<SignatureKey, object> matchingBindingsCache = null;

                        bindingsCache.TryGetValue(bindingKey, out matchingBindingsCache);

                        if (matchingBindingsCache == null) {
                            bindingsCache[bindingKey] = matchingBindingsCache = new Dictionary<SignatureKey, object>(new SignatureKeyCompararer());
                        }

                        var typesSignatureKey = new SignatureKey(types);

                        if (!matchingBindingsCache.TryGetValue(typesSignatureKey, out @delegate)) {
                            // The placeholder key has one typeof(void) per requested type: types
                            // {int, string} look up {void, void}.
                            var untypedSignatureKey = new SignatureKey(Enumerable.Repeat(typeof(void), types.Length).ToArray());

                            matchingBindings.TryGetValue(untypedSignatureKey, out @delegate);

                            var genericDelegate = @delegate as MulticastDelegate;
                            if (genericDelegate == null) {
                                // Nothing is registered for this arity, so null is returned
                                // without caching and the next call repeats the lookup.
                                return null;
                            }

                            var methodArgTypes = new List<Type>();

                            if (genericDelegate.Method.IsGenericMethod) {
                                // Leading types belong to the delegate method's declaring type;
                                // the rest are method type arguments. With a declaring type of one
                                // generic parameter and types {Foo, int, string}, the method is
                                // closed over {int, string}.
                                methodArgTypes.AddRange(types.Skip(genericDelegate.Method.DeclaringType.GetGenericArguments().Length));
                            }

                            var concreteMethod = genericDelegate.Method.IsGenericMethod ? genericDelegate.Method.GetGenericMethodDefinition().MakeGenericMethod(methodArgTypes.ToArray()) : genericDelegate.Method;
                            // For a delegate type made in a dynamic assembly, Mono's GetGenericTypeDefinition
                            // answers with its TypeBuilder, which cannot be instantiated;
                            // UnderlyingSystemType is the runtime type on every runtime.
                            var concreteDelegateType = genericDelegate.GetType().GetGenericTypeDefinition().UnderlyingSystemType.MakeGenericType(types);

                            // The delegate type is closed over all types, so its generic arity
                            // must equal types.Length. The instance is built through the delegate
                            // constructor that takes a target and a function pointer.
                            @delegate = Activator.CreateInstance(concreteDelegateType, genericDelegate.Target, concreteMethod.MethodHandle.GetFunctionPointer());

                            // Cached under the exact types, so later calls with the same list skip
                            // the reflection work.
                            matchingBindingsCache[typesSignatureKey] = @delegate;
                        }
                    }
                }
            }

            return @delegate as MulticastDelegate;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Delegate IsMocked(System.Reflection.MethodBase mockTarget) {
            Delegate value = null;
            StackTrace stackTrace = new StackTrace();
            // The table is consulted only when the current stack has more than two frames;
            // otherwise null is returned.
            if (stackTrace.FrameCount > 2) {
                Bindings.interceptors.TryGetValue(mockTarget, out value);
            }
            return value;
        }
    }
}
