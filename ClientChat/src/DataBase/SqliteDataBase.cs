/*
 * Wraps one SQLite connection to run raw SQL text: queries into DataTables, single commands,
 * transactional scripts and a background command. Each constructor only sets the connection string
 * from a file under the common application data folder and an optional password. The parameterless
 * constructor also builds the database from a shipped schema and runs the upgrades when the file
 * is absent. Most methods open and close the shared connection within the call, so calls must not
 * overlap. ExecuteSQL instead expects the caller to open it with open() beforehand and to call
 * Close() afterwards.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Threading.Tasks;

namespace ClientChat.DataBase
{
    public class SqliteDataBase
    {
        /// <summary>
        /// One connection shared by every method on this instance; its state carries over between
        /// calls.
        /// </summary>
        public SQLiteConnection con = new SQLiteConnection();
        string strcon;
        public SqliteDataBase(string datasource, string pass)
        {
            InitialDatabase(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" + datasource, pass);
        }

        public void open()
        {
            con.Open();
        }

        public void Close()
        {
            con.Close();
        }

        public SqliteDataBase(string Password)
        {
            InitialDatabase(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DalleVan\\MDalleVan.db", Password);
        }

        public SqliteDataBase()
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DalleVan";
            InitialDatabase(folder + "\\MDalleVan.db", "<DATABASE_PASSWORD>");
            // A missing file is made from the schema shipped beside the program (MDalleVan.sql), and
            // every upgrade step then runs on it; a missing reports folder is made then from the
            // report files shipped beside the program (Reports\Category\Name.frx).
            if (!File.Exists(folder + "\\MDalleVan.db"))
            {
                // The folder must exist before the connection opens, because SQLite creates the
                // database file on open but not its directory.
                Directory.CreateDirectory(folder);
                // The whole schema runs as one transaction. A failure is rolled back and logged,
                // not thrown, and the upgrade still runs.
                ExecuteSQLTransAction(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MDalleVan.sql")));
                Models.MDalleVan.TDataBase.with().UpgradeDataBase(0);
                string reports = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports");
                if (!Directory.Exists(folder + "\\Reports"))
                    foreach (string report in Directory.GetFiles(reports, "*.frx", SearchOption.AllDirectories))
                    {
                        // The substring keeps the path relative to the shipped Reports folder, so
                        // "...\Reports\Sales\Daily.frx" becomes folder +
                        // "\Reports\Sales\Daily.frx" and its subfolders are recreated.
                        string target = folder + "\\Reports" + report.Substring(reports.Length);
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        File.Copy(report, target);
                    }
            }
        }

        public void InitialDatabase(string dataSource, string pass)
        {
            // Example: ("C:\d.db", "") gives "Data Source=C:\d.db;Version=3;". A non-empty pass
            // appends "Password=" and the value.
            strcon = "Data Source=" + dataSource + ";Version=3;" + (pass != "" ? "Password=" + pass : "");
            con.ConnectionString = strcon;
        }

        public System.Data.DataTable select(string str)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // SQLite errors are logged, and the caller gets an empty or partially filled table.
            try
            {
                con.Open();
                SQLiteCommand cmd = con.CreateCommand();
                cmd.CommandText = str;
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (SQLiteException ex)
            {
                Globals.WriteException(ex.Message, str + " اجرای دستور Select ");
            }
            // This runs after a logged SQLiteException too, so the caller still gets the table
            // with whatever was filled.
            con.Close();
            return dt;
        }

        public int RowCount(string str)
        {
            // The count comes from loading the full result, so a failed query counts as 0 rows.
            return select(str).Rows.Count;
        }

        public int insert(string str)
        {
            try
            {
                con.Open();
                var re = new SQLiteCommand(str, con).ExecuteNonQuery();
                // Any text containing "insert" anywhere, in any case, returns the rowid of the
                // last row inserted on this connection instead of the affected-row count. An
                // INSERT that adds rowid 42 returns 42.
                if (str.IndexOf("insert", 0, StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    re = (int)con.LastInsertRowId;
                }
                con.Close();
                return re;
            }
            catch (Exception)
            {
                // -100 marks a failure. After an exception the connection is closed.
                con.Close();
                return -100;
            }
        }

        public int ReseedTable(string tablename)
        {
            try
            {
                con.Open();
                // Resets the AUTOINCREMENT counter, so the next id is one more than the larger of
                // 0 and the highest rowid still in the table. Returns 0 when the table has no
                // sequence entry, and -100 on error.
                SQLiteCommand com = new SQLiteCommand("UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = @name;", con);
                com.Parameters.AddWithValue("@name", tablename);
                com.CommandType = CommandType.Text;
                int re = com.ExecuteNonQuery();
                con.Close();
                return re;
            }
            catch (Exception)
            {
                con.Close();
                return -100;
            }
        }

        public int ExecuteSQLTransAction(string str)
        {
            SQLiteTransaction tr = null;

            try
            {
                con.Open();
                // A single ExecuteNonQuery runs every statement in the text, and the transaction
                // makes the script all-or-nothing. The 0 returned on failure cannot be told apart
                // from a script that changed no rows.
                tr = con.BeginTransaction();

                SQLiteCommand com = con.CreateCommand();
                com.Transaction = tr;
                com.CommandText = str;
                com.CommandType = CommandType.Text;


                int iRow = com.ExecuteNonQuery();
                tr.Commit();
                con.Close();

                return (iRow);
            }
            catch (Exception ex)
            {
                if (tr != null)
                    tr.Rollback();
                con.Close();
                Globals.WriteException(ex.Message, "اجرای دستور محلی دیتابیس");
                return 0;
            }
        }

        public int ExecuteSQL(string str)
        {
            try
            {
                // Does not open or close the connection, so it fails and returns 0 unless open()
                // was called first. It returns 1 however many rows were affected.
                DbCommand com = new SQLiteCommand(str, con);
                com.CommandText = str;
                com.CommandType = CommandType.Text;
                com.ExecuteNonQuery();
                return 1;
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, "اجرای دستور محلی دیتابیس");
                return 0;
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread but uses the shared connection, so it must not overlap
        /// other calls on this instance. On failure it returns 0 and the connection is closed.
        /// </summary>
        public async Task<int> RunAsyncCommand(string str)
        {
            return await Task.Run(() =>
            {
                try
                {
                    con.Open();
                    DbCommand com = new SQLiteCommand(str, con);
                    com.CommandType = CommandType.Text;
                    com.ExecuteNonQuery();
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
