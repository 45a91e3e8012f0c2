// Stand-in for System.Data.OleDb's command (see OleDbConnection.cs): hands on to SqlCommand.
using System.Data.SqlClient;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand
    {
        private readonly SqlCommand inner = new SqlCommand();
        private OleDbConnection connection;
        private OleDbTransaction transaction;

        public OleDbCommand() { }

        public OleDbCommand(string cmdText, OleDbConnection connection) : this(cmdText, connection, null) { }

        public OleDbCommand(string cmdText, OleDbConnection connection, OleDbTransaction transaction)
        {
            CommandText = cmdText;
            Connection = connection;
            Transaction = transaction;
        }

        public string CommandText { get { return inner.CommandText; } set { inner.CommandText = value; } }

        public CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }

        public OleDbConnection Connection
        {
            get { return connection; }
            set { connection = value; inner.Connection = value?.Inner; }
        }

        public OleDbTransaction Transaction
        {
            get { return transaction; }
            set { transaction = value; inner.Transaction = value?.Inner; }
        }

        public int ExecuteNonQuery() => inner.ExecuteNonQuery();

        public OleDbDataReader ExecuteReader() => new OleDbDataReader(inner.ExecuteReader());
    }
}
