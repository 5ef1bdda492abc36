/*
 * Holds delegates in one static dictionary that lasts for the whole process.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Telerik.CodeWeaver.Api
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static class DelegateStore
    {
        public static void Add(Delegate del, Object method)
        {
            // The key is constant, so each call replaces the previously stored delegate.
            delegates[""] = del;
        }

        private static readonly Dictionary<String, Object> delegates = new Dictionary<String, Object>();
    }
}
