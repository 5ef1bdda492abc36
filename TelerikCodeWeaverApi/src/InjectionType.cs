using System;

namespace Telerik.CodeWeaver.Api
{
    /// <summary>
    /// Where an injection is woven into its target. Safe is a modifier: a Safe epilogue's
    /// exceptions are swallowed.
    /// </summary>
    [Flags]
    public enum InjectionType
    {
        Prologue = 1,
        Epilogue = 2,
        InsteadOf = 4,
        Safe = 8,

        /// <summary>
        /// The bits that say where the injection goes, without the modifiers.
        /// </summary>
        TypeMask = Prologue | Epilogue | InsteadOf
    }

    /// <summary>
    /// What happens after an injection has run.
    /// </summary>
    public enum FlowControl
    {
        Execute,
        ExecuteAndStop,
        ExecuteAndInvokeOriginal,
        SimulateReturn
    }
}
