// Stand-in for SQL Server: a small server on 127.0.0.1 that speaks enough TDS for
// System.Data.SqlClient (prelogin without encryption, login7, SQL batches, RPC sp_executesql,
// result sets, row counts, errors, transactions) and keeps each database in a SQLite file.
// A database that a login or USE names is made on first use from the schema file beside this
// program: prireren.sql for a name beginning with "Pelbenia", welvalix.sql for one beginning with
// "WELVALIX", solrirex.sql for any other.
// "master" lists the databases (sysdatabases / sys.databases).
//
//   dotnet SqlServer.dll [--port 1433] [--data <folder for the .db files>] [--log]
//
// --log prints each batch the clients send.
//
// The port also comes from the environment variable SQLSERVER_STANDIN_PORT; the data folder
// defaults to "data" beside the program. The T-SQL forms SQLite lacks are rewritten as listed
// in SqlRewriter.cs; nothing else is emulated.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using SQLitePCL;

namespace SqlServerStandIn
{
    internal static class Program
    {
        public static string DataDir;
        public static bool Log;
        public static string SchemaDir = AppContext.BaseDirectory;
        private static readonly object CreateLock = new object();

        private static int Main(string[] args)
        {
            int port = 1433;
            string env = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            if (!string.IsNullOrEmpty(env)) port = int.Parse(env, CultureInfo.InvariantCulture);
            DataDir = Path.Combine(AppContext.BaseDirectory, "data");
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i], CultureInfo.InvariantCulture);
                else if (args[i] == "--data" && i + 1 < args.Length) DataDir = Path.GetFullPath(args[++i]);
                else if (args[i] == "--log") Log = true;
                else { Console.Error.WriteLine("usage: SqlServer [--port N] [--data DIR] [--log]"); return 2; }
            }
            Directory.CreateDirectory(DataDir);
            Batteries_V2.Init();
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", data in " + DataDir);
            int next = 51;
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                int spid = next++;
                new Thread(() => new Session(client, spid).Run()) { IsBackground = true }.Start();
            }
        }

        public static bool IsMaster(string name) =>
            string.IsNullOrEmpty(name) || new[] { "master", "tempdb", "model", "msdb" }.Contains(name, StringComparer.OrdinalIgnoreCase);

        /// <summary>The database files, by name.</summary>
        public static List<(string Name, DateTime Created)> ListDatabases() =>
            Directory.GetFiles(DataDir, "*.db")
                .Select(f => (Path.GetFileNameWithoutExtension(f), File.GetCreationTime(f)))
                .OrderBy(x => x.Item1, StringComparer.OrdinalIgnoreCase).ToList();

        /// <summary>The file of a database, made from its schema file when it does not exist yet.</summary>
        public static string DatabaseFile(string name)
        {
            if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.Contains("..") || name.Trim().Length == 0)
                throw new SqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            lock (CreateLock)
            {
                string existing = ListDatabases().Select(d => d.Name).FirstOrDefault(d => string.Equals(d, name, StringComparison.OrdinalIgnoreCase));
                string path = Path.Combine(DataDir, (existing ?? name) + ".db");
                if (existing != null)
                    return path;
                string schema = Path.Combine(SchemaDir, name.StartsWith("Pelbenia", StringComparison.OrdinalIgnoreCase) ? "prireren.sql"
                    : name.StartsWith("WELVALIX", StringComparison.OrdinalIgnoreCase) ? "welvalix.sql" : "solrirex.sql");
                string temp = path + ".new";
                File.Delete(temp);
                int rc = raw.sqlite3_open(temp, out sqlite3 db);
                try
                {
                    if (rc != raw.SQLITE_OK) throw new SqlError(5120, "Unable to open the physical file \"" + path + "\".");
                    Exec(db, "PRAGMA journal_mode=WAL;");
                    Exec(db, "BEGIN;" + File.ReadAllText(schema) + ";COMMIT;");
                }
                finally
                {
                    db.Dispose();
                }
                File.Move(temp, path);
                foreach (string side in new[] { "-wal", "-shm" })
                    if (File.Exists(temp + side)) File.Move(temp + side, path + side);
                Console.WriteLine("made database " + name + " from " + Path.GetFileName(schema));
                return path;
            }
        }

        public static void Exec(sqlite3 db, string sql)
        {
            if (raw.sqlite3_exec(db, sql, null, null, out string error) != raw.SQLITE_OK)
                throw new SqlError(50000, error);
        }
    }

    internal sealed class SqlError : Exception
    {
        public readonly int Number;
        public SqlError(int number, string message) : base(message) { Number = number; }
    }
}
