using System;

namespace Telerik.CodeWeaver.Api
{
    /// <summary>
    /// Exception of the type thrown when the trial version of JustMock has expired.
    /// </summary>
    public class JustMockExpiredException : Exception
    {
        /// <summary>
        /// A constructor initializing message.
        /// </summary>
        /// <param name="msg">The message to send to the exception</param>
        public JustMockExpiredException(string msg)
            : base(msg)
        { }
    }
}
