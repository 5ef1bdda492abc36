// Stand-in for the ORM runtime that the model was written for (the real one can't be had here):
// its ADO.NET connection, which hands the work on to an Npgsql connection.
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Telerik.OpenAccess.Data.Common
{
    /// <summary>
    /// A connection to the database that makes <see cref="OACommand"/> commands.
    /// </summary>
    public class OAConnection : DbConnection
    {
        private readonly NpgsqlConnection connection;

        public OAConnection()
        {
            connection = new NpgsqlConnection();
        }

        public OAConnection(string connectionString)
        {
            connection = new NpgsqlConnection(connectionString);
        }

        public override string ConnectionString
        {
            get { return connection.ConnectionString; }
            set { connection.ConnectionString = value; }
        }

        public override string Database => connection.Database;

        public override string DataSource => connection.DataSource;

        public override string ServerVersion => connection.ServerVersion;

        public override ConnectionState State => connection.State;

        public override void ChangeDatabase(string databaseName) => connection.ChangeDatabase(databaseName);

        public override void Open() => connection.Open();

        public override void Close() => connection.Close();

        /// <summary>
        /// A new command bound to this connection.
        /// </summary>
        public new virtual OACommand CreateCommand() => new OACommand(connection.CreateCommand(), this);

        protected override DbCommand CreateDbCommand() => CreateCommand();

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => connection.BeginTransaction(isolationLevel);

        internal NpgsqlConnection Inner => connection;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                connection.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
