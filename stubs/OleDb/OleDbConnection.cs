// Stand-in for System.Data.OleDb: Mono's OleDbConnection throws NotImplementedException in its
// constructor and its finalizer then ends the process. Only the members ClientChat calls; the
// SQLOLEDB connection string loses its Provider key and the work is handed on to SqlClient.
using System.Data.Common;
using System.Data.SqlClient;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection
    {
        private string connectionString = "";
        internal readonly SqlConnection Inner = new SqlConnection();

        public OleDbConnection() { }

        public string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? "";
                var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
                builder.Remove("Provider");
                Inner.ConnectionString = builder.ConnectionString;
            }
        }

        public ConnectionState State => Inner.State;

        public void Open() => Inner.Open();

        public void Close() => Inner.Close();

        public OleDbTransaction BeginTransaction() => new OleDbTransaction(Inner.BeginTransaction());
    }

    public sealed class OleDbTransaction
    {
        internal readonly SqlTransaction Inner;

        internal OleDbTransaction(SqlTransaction inner) { Inner = inner; }

        public void Commit() => Inner.Commit();

        public void Rollback() => Inner.Rollback();
    }
}
