// Stand-in for the ORM runtime that the model was written for (the real one can't be had here):
// the context, which reads rows into entities through Npgsql and keeps the copies attached to it.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.RT;

namespace Telerik.OpenAccess
{
    /// <summary>
    /// A unit of work on the database named by a connection string of the program's
    /// configuration file.
    /// </summary>
    public class OpenAccessContext
    {
        private static readonly MethodInfo memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.NonPublic | BindingFlags.Instance);

        private readonly string connectionString;
        private readonly List<object> attached = new List<object>();
        private OAConnection connection;

        /// <param name="connectionStringName">The name of an entry under connectionStrings.</param>
        public OpenAccessContext(string connectionStringName)
        {
            var settings = ConfigurationManager.ConnectionStrings[connectionStringName];
            if (settings == null)
            {
                throw new ConfigurationErrorsException(string.Format("no connection string named '{0}' in the configuration file", connectionStringName));
            }
            connectionString = settings.ConnectionString;
        }

        /// <summary>
        /// The context's open connection; a new one is opened once the last is closed.
        /// </summary>
        public OAConnection Connection
        {
            get
            {
                if (connection == null || connection.State != ConnectionState.Open)
                {
                    connection = OpenConnection();
                }
                return connection;
            }
        }

        /// <summary>
        /// Reads the rows of <paramref name="reader"/> into new T objects, one per row, setting the
        /// writable property whose name matches each column, case aside. The rows are read as the
        /// result is enumerated, so the reader must stay open until then.
        /// </summary>
        public IEnumerable<T> Translate<T>(DbDataReader reader)
        {
            var create = Factory<T>();
            var columns = Enumerable.Range(0, reader.FieldCount)
                .Select(i => typeof(T).GetProperty(reader.GetName(i), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase))
                .ToArray();
            while (reader.Read())
            {
                T item = create();
                for (int i = 0; i < columns.Length; i++)
                {
                    if (columns[i] != null && columns[i].CanWrite)
                    {
                        columns[i].SetValue(item, ToPropertyType(reader.IsDBNull(i) ? null : reader.GetValue(i), columns[i].PropertyType));
                    }
                }
                yield return item;
            }
        }

        /// <summary>
        /// Attaches a copy of <paramref name="entity"/> to this context and returns that copy.
        /// </summary>
        public T AttachCopy<T>(T entity)
        {
            var copy = (T)memberwiseClone.Invoke(entity, null);
            attached.Add(copy);
            return copy;
        }

        /// <summary>
        /// All rows of the table named after T, read each time the query is enumerated.
        /// </summary>
        public IQueryable<T> GetAll<T>()
        {
            return ReadTable<T>().AsQueryable();
        }

        private IEnumerable<T> ReadTable<T>()
        {
            using (var conn = OpenConnection())
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "SELECT * FROM " + typeof(T).Name;
                using (var reader = cmd.ExecuteReader())
                {
                    foreach (var item in Translate<T>(reader))
                    {
                        yield return item;
                    }
                }
            }
        }

        private OAConnection OpenConnection()
        {
            var conn = new OAConnection(connectionString);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// A class that registered itself with the runtime is made by its registered factory,
        /// any other by its parameterless constructor.
        /// </summary>
        private static Func<T> Factory<T>()
        {
            var registration = PersistentClassesRegistry.Find(typeof(T));
            if (registration != null)
            {
                return () => (T)(object)registration.Factory();
            }
            return () => (T)Activator.CreateInstance(typeof(T), true);
        }

        private static object ToPropertyType(object value, Type propertyType)
        {
            var type = Nullable.GetUnderlyingType(propertyType) ?? propertyType;
            if (value == null || type.IsInstanceOfType(value))
            {
                return value;
            }
            return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
