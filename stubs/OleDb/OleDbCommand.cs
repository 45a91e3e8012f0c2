// Stand-in for System.Data.OleDb's command and its parameters (see OleDbConnection.cs): hands on
// to SqlCommand.
using System.Data.SqlClient;
using System.Text;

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

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery() => Prepared().ExecuteNonQuery();

        public OleDbDataReader ExecuteReader() => new OleDbDataReader(Prepared().ExecuteReader());

        /// <summary>
        /// OleDb's parameters are positional: the n-th ? outside quotes becomes @p{n} for SqlClient.
        /// </summary>
        private SqlCommand Prepared()
        {
            if (Parameters.Values.Count == 0)
                return inner;
            var sql = new StringBuilder();
            bool quoted = false;
            int n = 0;
            foreach (char c in CommandText)
            {
                if (c == '\'')
                    quoted = !quoted;
                if (c == '?' && !quoted)
                    sql.Append("@p").Append(n++);
                else
                    sql.Append(c);
            }
            var command = new SqlCommand(sql.ToString(), inner.Connection, inner.Transaction) { CommandType = inner.CommandType };
            for (int i = 0; i < Parameters.Values.Count; i++)
                command.Parameters.AddWithValue("@p" + i, Parameters.Values[i]);
            return command;
        }
    }

    public sealed class OleDbParameterCollection
    {
        internal readonly System.Collections.Generic.List<object> Values = new System.Collections.Generic.List<object>();

        public void AddWithValue(string parameterName, object value) => Values.Add(value);
    }
}
