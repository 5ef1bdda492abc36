/*
 * Defines a serializable exception that carries a numeric error code with its message; the
 * one-argument constructor uses code zero, and Message returns the string passed at construction.
 */
using System;

namespace Telerik.CodeWeaver.Api
{
    [Serializable]
    public class WeaverException : Exception
    {
        private readonly string message;
        private readonly int errorCode;


        public WeaverException(string message)
            : this(message, 0)
        {
        }

        public WeaverException(string message, int errorCode)
            : base(message)
        {
            this.message = message;
            this.errorCode = errorCode;
        }

        public int ErrorCode
        {
            get { return this.errorCode; }
        }

        public override string Message
        {
            get { return this.message; }
        }
    }

}
