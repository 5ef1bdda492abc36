/*
 * Sends text to the debugger output through OutputDebugString and swallows any exception from the
 * native call; WriteLine appends Environment.NewLine first.
 */
namespace Telerik.CodeWeaver.Api
{
    using System;
    using System.Runtime.InteropServices;

    internal static class DebugConsole
    {
        [DllImport("kernel32.dll")]
        static private extern void OutputDebugString(string lpOutputString);

        internal static void Write(string s)
        {
            try
            {
                OutputDebugString(s);
            }
            catch { }
        }

        internal static void WriteLine(string s)
        {
            Write(s + Environment.NewLine);

        }
    }
}
