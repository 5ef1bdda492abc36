using System;

namespace Telerik.CodeWeaver.Api
{
    /// <summary>
    /// The link to the CLR profiler that weaves the injections in.
    /// </summary>
    public static class Weaver
    {
        /// <summary>
        /// The AppDomain data name under which the profiler attaches its ICodeWeaverProfiler.
        /// </summary>
        internal const string ProfilerDataName = "Telerik.CodeWeaver.Profiler";

        /// <summary>
        /// What the profiler is told. Module ids are MVIDs in the "B" format, upper case; type
        /// signatures are in the postfix form of Convert.PostfixConverter.
        /// </summary>
        public interface ICodeWeaverProfiler
        {
            /// <summary>
            /// Weave into the target method a call to Bindings.TryGetDelegate with the binding key
            /// "{moduleVersionId}:{methodToken}:{appDomainCookie}:{injectionType}", and a call of
            /// the delegate it returns.
            /// </summary>
            int AddBinding(string moduleVersionId, int methodToken, long appDomainCookie, InjectionType injectionType,
                string delegateModuleVersionId, string delegateType, string delegateSignature, string invokeSignature, bool isExtension);

            /// <summary>
            /// Inside the method inMethodToken, replace the calls to the target method with calls
            /// to the interceptor type's invoke method.
            /// </summary>
            int AddInterception(string moduleVersionId, int inMethodToken, string targetTypeName, string targetMethodName, string targetSignature,
                bool isStatic, long appDomainCookie, string interceptorAssembly, string interceptorTypeName, string invokeMethodName,
                string invokeSignature, int invokeGenericArgumentCount);
        }

        /// <summary>
        /// Injections whose target is given as a MethodBase at run time.
        /// </summary>
        public static DirectInjector Direct(InjectionType injectionType)
        {
            return new DirectInjector(injectionType);
        }

        /// <summary>
        /// The profiler attached to the current AppDomain, or null.
        /// </summary>
        internal static object GetCodeWeaverProfiler()
        {
            return AppDomain.CurrentDomain.GetData(ProfilerDataName);
        }
    }
}
