// Stand-in for the ORM runtime that the model was written for (the real one can't be had here):
// the single-int identity and the registry that enhanced classes enter from their static
// constructors.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace Telerik.OpenAccess.RT.OID
{
    /// <summary>
    /// Identity of an object whose key is one int field.
    /// </summary>
    public class IntIdentity : IObjectId
    {
        private readonly Type type;
        private readonly int key;

        public IntIdentity(Type type, int key)
        {
            this.type = type;
            this.key = key;
        }

        /// <summary>
        /// Reads the "Type:key" form that <see cref="ToString"/> writes; the type part must name
        /// <paramref name="type"/>.
        /// </summary>
        public IntIdentity(Type type, string idString)
        {
            int colon = idString.LastIndexOf(':');
            string typeName = colon < 0 ? null : idString.Substring(0, colon);
            if (typeName != type.FullName && typeName != type.Name)
            {
                throw new ArgumentException(string.Format("'{0}' is not an id of {1}", idString, type.FullName), "idString");
            }
            this.type = type;
            this.key = int.Parse(idString.Substring(colon + 1), CultureInfo.InvariantCulture);
        }

        public int getKey()
        {
            return key;
        }

        public override string ToString()
        {
            return type.FullName + ":" + key.ToString(CultureInfo.InvariantCulture);
        }
    }
}

namespace Telerik.OpenAccess.RT
{
    /// <summary>
    /// The persistent classes known to the runtime, each with its slots and the factory that
    /// makes empty instances of it.
    /// </summary>
    public static class PersistentClassesRegistry
    {
        public delegate Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable CreateInstance();

        /// <summary>
        /// One slot of a persistent class; its position in the registered array is its number.
        /// </summary>
        public sealed class RegistryFieldInfo
        {
            public RegistryFieldInfo(FieldInfo field, bool isKey, bool isColumnValue, bool isTransient, string propertyName)
            {
                Field = field;
                IsKey = isKey;
                IsColumnValue = isColumnValue;
                IsTransient = isTransient;
                PropertyName = propertyName;
            }

            public FieldInfo Field { get; private set; }
            public bool IsKey { get; private set; }
            public bool IsColumnValue { get; private set; }
            public bool IsTransient { get; private set; }
            public string PropertyName { get; private set; }
        }

        internal sealed class Registration
        {
            internal RegistryFieldInfo[] Fields;
            internal CreateInstance Factory;
        }

        private static readonly Dictionary<Type, Registration> registrations = new Dictionary<Type, Registration>();

        public static void RegisterType(Type type, Type keyType, RegistryFieldInfo[] fields, Type baseType, CreateInstance factory)
        {
            lock (registrations)
            {
                registrations[type] = new Registration { Fields = fields, Factory = factory };
            }
        }

        /// <summary>
        /// The registration of <paramref name="type"/>, running its static constructor first, or
        /// null for a class that registers nothing.
        /// </summary>
        internal static Registration Find(Type type)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            lock (registrations)
            {
                Registration registration;
                registrations.TryGetValue(type, out registration);
                return registration;
            }
        }
    }
}
