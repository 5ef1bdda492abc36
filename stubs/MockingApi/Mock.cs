// Stand-in for the mocking API that UnitTestProject1/src/UnitTest1.cs uses (the real one
// can't be had here): mocks of classes made with Castle DynamicProxy, and arranged answers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;
using Castle.DynamicProxy;

namespace Telerik.JustMock
{
    /// <summary>
    /// Whether a mock runs the constructor of the class it mocks.
    /// </summary>
    public enum Constructor
    {
        Mocked,
        NotMocked
    }

    /// <summary>
    /// Makes mocks and arranges what their calls answer.
    /// </summary>
    public static class Mock
    {
        private static readonly ProxyGenerator generator = new ProxyGenerator();

        /// <summary>
        /// A mock of <typeparamref name="T"/> whose constructor body does not run.
        /// </summary>
        public static T Create<T>()
        {
            return Create<T>(Constructor.Mocked);
        }

        /// <summary>
        /// A mock of <typeparamref name="T"/>; with <see cref="Constructor.NotMocked"/> the
        /// parameterless constructor of T runs first.
        /// </summary>
        public static T Create<T>(Constructor constructor)
        {
            var interceptor = new MockInterceptor();
            if (constructor == Constructor.NotMocked)
            {
                return (T)generator.CreateClassProxy(typeof(T), interceptor);
            }
            var proxyType = generator.ProxyBuilder.CreateClassProxyType(typeof(T), Type.EmptyTypes, ProxyGenerationOptions.Default);
            var mock = FormatterServices.GetUninitializedObject(proxyType);
            proxyType.GetField("__interceptors", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(mock, new IInterceptor[] { interceptor });
            return (T)mock;
        }

        /// <summary>
        /// Names one call on one mock: a property read or a method call, whose arguments are
        /// compared by equality.
        /// </summary>
        public static ArrangedCall<TResult> Arrange<TResult>(Expression<Func<TResult>> call)
        {
            Expression instance;
            MethodInfo method;
            IEnumerable<Expression> arguments;
            var body = call.Body.NodeType == ExpressionType.Convert ? ((UnaryExpression)call.Body).Operand : call.Body;
            if (body is MemberExpression member && member.Member is PropertyInfo property)
            {
                instance = member.Expression;
                method = property.GetGetMethod(true);
                arguments = Enumerable.Empty<Expression>();
            }
            else if (body is MethodCallExpression methodCall)
            {
                instance = methodCall.Object;
                method = methodCall.Method;
                arguments = methodCall.Arguments;
            }
            else
            {
                throw new ArgumentException("the expression must read a property or call a method of a mock", "call");
            }

            var accessor = (instance == null ? null : Evaluate(instance)) as IProxyTargetAccessor;
            var interceptor = accessor == null ? null : accessor.GetInterceptors().OfType<MockInterceptor>().FirstOrDefault();
            if (interceptor == null)
            {
                throw new ArgumentException("the expression does not call a member of a mock", "call");
            }
            return new ArrangedCall<TResult>(interceptor, method, arguments.Select(Evaluate).ToArray());
        }

        private static object Evaluate(Expression expression)
        {
            return Expression.Lambda(expression).Compile().DynamicInvoke();
        }
    }

    /// <summary>
    /// One arranged call of a mock.
    /// </summary>
    public sealed class ArrangedCall<TResult>
    {
        private readonly MockInterceptor interceptor;
        private readonly MethodInfo method;
        private readonly object[] arguments;

        internal ArrangedCall(MockInterceptor interceptor, MethodInfo method, object[] arguments)
        {
            this.interceptor = interceptor;
            this.method = method;
            this.arguments = arguments;
        }

        /// <summary>
        /// From now on the call answers <paramref name="value"/>.
        /// </summary>
        public void Returns(TResult value)
        {
            interceptor.Arrange(method, arguments, value);
        }
    }

    /// <summary>
    /// Answers the calls of one mock: an arranged call its arranged value, a property that was set
    /// and not arranged the value last set, any other call the default of its return type.
    /// </summary>
    internal sealed class MockInterceptor : IInterceptor
    {
        private sealed class Arrangement
        {
            internal MethodInfo Method;
            internal object[] Arguments;
            internal object Value;
        }

        private readonly List<Arrangement> arrangements = new List<Arrangement>();
        private readonly Dictionary<string, object> propertyValues = new Dictionary<string, object>();

        internal void Arrange(MethodInfo method, object[] arguments, object value)
        {
            arrangements.RemoveAll(a => SameMethod(a.Method, method) && a.Arguments.SequenceEqual(arguments));
            arrangements.Add(new Arrangement { Method = method, Arguments = arguments, Value = value });
        }

        public void Intercept(IInvocation invocation)
        {
            var method = invocation.Method;
            var arrangement = arrangements.FirstOrDefault(a => SameMethod(a.Method, method) && a.Arguments.SequenceEqual(invocation.Arguments));
            object value;
            if (arrangement != null)
            {
                invocation.ReturnValue = arrangement.Value;
            }
            else if (method.IsSpecialName && method.Name.StartsWith("set_") && invocation.Arguments.Length == 1)
            {
                propertyValues[method.Name.Substring(4)] = invocation.Arguments[0];
            }
            else if (method.IsSpecialName && method.Name.StartsWith("get_") && propertyValues.TryGetValue(method.Name.Substring(4), out value))
            {
                invocation.ReturnValue = value;
            }
            else if (method.ReturnType != typeof(void) && method.ReturnType.IsValueType)
            {
                invocation.ReturnValue = Activator.CreateInstance(method.ReturnType);
            }
        }

        private static bool SameMethod(MethodInfo a, MethodInfo b)
        {
            return a.GetBaseDefinition().MethodHandle == b.GetBaseDefinition().MethodHandle;
        }
    }
}
