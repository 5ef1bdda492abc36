// Stand-in for the ORM runtime that the model was written for (the real one can't be had here):
// its ADO.NET command, which hands the work on to an Npgsql command. With
// CommandType.StoredProcedure, Npgsql runs the function named by CommandText.
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Telerik.OpenAccess.Data.Common
{
    /// <summary>
    /// A command run on an <see cref="OAConnection"/>.
    /// </summary>
    public class OACommand : DbCommand
    {
        private readonly NpgsqlCommand command;
        private OAConnection connection;

        public OACommand()
            : this(new NpgsqlCommand(), null)
        {
        }

        internal OACommand(NpgsqlCommand command, OAConnection connection)
        {
            this.command = command;
            this.connection = connection;
        }

        public override string CommandText
        {
            get { return command.CommandText; }
            set { command.CommandText = value; }
        }

        public override int CommandTimeout
        {
            get { return command.CommandTimeout; }
            set { command.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return command.CommandType; }
            set { command.CommandType = value; }
        }

        public override bool DesignTimeVisible
        {
            get { return command.DesignTimeVisible; }
            set { command.DesignTimeVisible = value; }
        }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return command.UpdatedRowSource; }
            set { command.UpdatedRowSource = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set
            {
                connection = (OAConnection)value;
                command.Connection = connection == null ? null : connection.Inner;
            }
        }

        protected override DbParameterCollection DbParameterCollection => command.Parameters;

        protected override DbTransaction DbTransaction
        {
            get { return command.Transaction; }
            set { command.Transaction = (NpgsqlTransaction)value; }
        }

        public override void Cancel() => command.Cancel();

        public override int ExecuteNonQuery() => command.ExecuteNonQuery();

        public override object ExecuteScalar() => command.ExecuteScalar();

        public override void Prepare() => command.Prepare();

        protected override DbParameter CreateDbParameter() => command.CreateParameter();

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => command.ExecuteReader(behavior);

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                command.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
