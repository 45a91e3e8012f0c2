/*
 * Builds an OLE DB connection string for the SQLOLEDB provider, from given or stored settings, and
 * runs text SQL through one shared OleDbConnection. Each query method opens that connection when
 * it is closed, runs a command and usually closes it again. Failures are caught and logged through
 * Globals.WriteException, then returned as an empty table, -1 or 0 instead of being thrown. The
 * parameterised overloads bind their values by position through Command. All methods share the
 * same connection state, so ExecuteSQL(string), which leaves it open, affects the calls that
 * follow.
 */
using System;
using System.Data;
using System.Data.OleDb;
using ClientChat.BineryOperations;
using ClientChat.Models.MDalleVan;
using System.Threading.Tasks;

namespace ClientChat
{
    internal class Database
    {
        /// <summary>
        /// Connection string assembled by InitialDatabase and then assigned to con.
        /// </summary>
        private string strcon;
        /// <summary>
        /// Reset to empty by InitialDatabase and set to the exception message by both select
        /// overloads; the other methods leave it as it is.
        /// </summary>
        public string HasError { get; set; }
        public OleDbConnection con = new OleDbConnection();
        public Database(string DBServer, string DBName, string userID, string pass)
        {
            InitialDatabase(DBServer, DBName, userID, pass);
        }
        /// <summary>
        /// Opens only from the Closed state, so calling it on an open connection does nothing.
        /// </summary>
        public void open()
        {
            
                if (con.State == ConnectionState.Closed)
                {

                    con.Open();
                }
           
        }
        public void Close()
        {
           
                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                }
          
        }

        public Database()
        {
            // The stored password value reaches InitialDatabase unchanged, and InitialDatabase
            // decompresses it.
            InitialDatabase(ValueSettings.ReadString("DBServer"), ValueSettings.ReadString("DBName"),
                ValueSettings.ReadString("UserID"), ValueSettings.ReadString("PasswordSa"));
        }
        public void InitialDatabase( string DBServer, string DBName, string userID, string pass)
        {
            HasError = "";
            strcon = "Provider=SQLOLEDB;Data Source=" + DBServer + ";Initial Catalog=" + DBName;
            // A non-empty userID adds a User ID entry, plus a password from Compress.decompress
            // when pass is non-empty. An empty userID uses integrated security instead. For
            // example, server S, catalog C and an empty userID give Provider=SQLOLEDB;Data
            // Source=S;Initial Catalog=C;Integrated Security=SSPI.
            if (userID != "")
            {
                strcon += ";User ID=sa";
                if (pass != "")
                {

                    strcon += ";Password=" +Compress.decompress(pass);
                }
            }
            else
            {
                strcon += ";Integrated Security=SSPI";
            }
            this.con.ConnectionString = strcon;

        }
        /// <summary>
        /// Runs str as given. After a failure the table may be empty, so callers check HasError to
        /// tell a failure apart from a query that returned no rows.
        /// </summary>
        public DataTable select(string str)
        {

            DataTable dt = new DataTable();
            try
            {
                if(con.State==ConnectionState.Closed)
                con.Open();

                OleDbCommand cmd;
                cmd = new OleDbCommand(str, con);
                cmd.CommandType = CommandType.Text;

                // Load drains the reader before the connection is closed below. On failure it is
                // closed too, and the caller receives an empty or partly filled table.
                dt.Load(cmd.ExecuteReader());
                con.Close();
                return dt;

            }
            catch(Exception ex)
            {
                Globals.WriteException(ex.Message, str + " اجرای دستور Select ");
                Close();
                this.HasError = ex.Message;
                return dt;
            }
        }
        /// <summary>
        /// select with values: each ? in str takes the next value, sent as a parameter.
        /// </summary>
        public DataTable select(string str, params object[] values)
        {
            DataTable dt = new DataTable();
            try
            {
                open();
                dt.Load(Command(str, values).ExecuteReader());
                con.Close();
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, str + " اجرای دستور Select ");
                Close();
                this.HasError = ex.Message;
            }
            return dt;
        }

        /// <summary>
        /// ExecuteSQL with values, as select's; the connection is closed after it, and -1 means failure.
        /// </summary>
        public int ExecuteSQL(string str, params object[] values)
        {
            try
            {
                open();
                // ExecuteNonQuery also yields -1 for statements such as SELECT, so -1 does not
                // only mean failure.
                int recordsAffected = Command(str, values).ExecuteNonQuery();
                con.Close();
                return recordsAffected;
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, "اجرای دستور پایگاه داده ExecSQL");
                Close();
                return -1;
            }
        }

        /// <summary>
        /// Adds one parameter per value, in order. OLE DB binds them by position to the ? markers,
        /// so the "?" name is not used. A null becomes DBNull.Value; for example, values 5 and null
        /// bind 5 to the first marker and DBNull to the second.
        /// </summary>
        private OleDbCommand Command(string str, object[] values)
        {
            OleDbCommand cmd = new OleDbCommand(str, con);
            foreach (object value in values)
            {
                cmd.Parameters.AddWithValue("?", value ?? DBNull.Value);
            }
            return cmd;
        }

        /// <summary>
        /// Loads the whole result to count its rows, so a failing query counts as 0.
        /// </summary>
        public int RowCount(string str)
        {
            return select(str).Rows.Count;

        }
        public void insert(string str)
        {
            try
            {
                // A connection that ExecuteSQL left open is used as it is. An exception is only
                // logged.
                open();
                OleDbCommand cmd;
                cmd = new OleDbCommand(str, con);
                cmd.CommandType = CommandType.Text;
                cmd.ExecuteNonQuery();
                con.Close();
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, "اجرای دستور پایگاه داده insert");
                Close();
            }
        }
        /// <summary>
        /// Unlike the parameterised overload, this leaves the connection open after success and
        /// after failure. It returns the affected row count or -1.
        /// </summary>
        public int ExecuteSQL(string str)
        {
            try
            {
                if (con.State==ConnectionState.Closed)
                con.Open();
                OleDbCommand cmd;
                cmd = new OleDbCommand(str, con);
                cmd.CommandType = CommandType.Text;
                int recordsAffected = cmd.ExecuteNonQuery();
                return recordsAffected;
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, "اجرای دستور پایگاه داده ExecSQL");
                return -1;
            }
        }
        
        /// <summary>
        /// Runs on a thread-pool thread and returns 1 on success or 0 on any exception. Open is
        /// called without a state check, so an already open connection makes it return 0 without
        /// running str.
        /// </summary>
        public async Task<int> RunAsyncCommand(string str)
        {
            return await Task.Run(() =>
            {
                try
                {
                    con.Open();
                    OleDbCommand cmd;
                    cmd = new OleDbCommand(str, con);
                    cmd.CommandType = CommandType.Text;
                    cmd.ExecuteNonQuery();
                    con.Close();
                    return 1;
                }
                catch (Exception)
                {
                    con.Close();
                    return 0;
                }
            });
        }
    }
}
