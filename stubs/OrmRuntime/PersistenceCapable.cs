// Stand-in for the ORM runtime that the model was written for (the real one can't be had here):
// the base class of persistent classes and the mapping attributes the model puts on them.
using System;

namespace Telerik.OpenAccess
{
    /// <summary>
    /// Base class of the classes the ORM maps through their public properties.
    /// </summary>
    public abstract class PersistenceCapable
    {
        /// <summary>
        /// Argument of <see cref="AccessTypeAttribute"/>: values are read and written through the
        /// public properties.
        /// </summary>
        public const int PropertyAccess = 1;
    }

    /// <summary>
    /// Says how the ORM reaches the values of a class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class AccessTypeAttribute : Attribute
    {
        public AccessTypeAttribute(int accessType)
        {
            this.AccessType = accessType;
        }

        public int AccessType { get; private set; }
    }

    /// <summary>
    /// Marks a property whose column does not take NULL.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class NotNullAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a property that is mapped to a column of the same name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class ColumnAttribute : Attribute
    {
    }
}
