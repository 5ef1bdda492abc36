/*
 * Marker attribute for classes; one per class, inherited by subclasses.
 */
using System;

namespace Telerik.CodeWeaver.Api
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class WeaverMsCorlibAttribute : Attribute
    {
    }
}
