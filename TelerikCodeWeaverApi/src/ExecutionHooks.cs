/*
 * Declares two static events and their empty event-argument types; handlers attached to them stay
 * attached process-wide until removed.
 */
using System;
using System.ComponentModel;

namespace Telerik.CodeWeaver.Api
{
    /// <summary>
    /// Carries no data; only the event raised matters.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ShouldInterceptEventArgs : EventArgs
    {
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class DuringMethodCallEventArgs : EventArgs
    {
    }
    /// <summary>
    /// Class used for registering managed hooks by the CLR
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static class ExecutionHooks
    {
        /// <summary>
        /// Static, so subscriptions outlive any single instance.
        /// </summary>
        public static event ShouldInterceptEventHandler ShouldIntercept;

        public static event DuringMethodCallEventHandler DuringMethodCall;
    }
}
