/*
 * Starts the SQL Server stub as a child dotnet process on a free loopback port, with its data in a
 * new temporary folder, and waits until it accepts TCP connections; Dispose stops it and removes
 * the folder. Through IClassFixture each test class shares one instance, and its Server string
 * goes into every connection string. The tests read and write seeded databases through Database, a
 * LINQ to SQL context and Globals.GetAllDatabases.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace ClientChat.Tests
{
    /// <summary>
    /// The SQL Server stand-in (stubs/SqlServer, built with the solution) run on a free port with
    /// its databases in a temporary folder, for these tests.
    /// </summary>
    public sealed class SqlServerFixture : IDisposable
    {
        public readonly string Server;
        private readonly Process process;
        private readonly string data;

        public SqlServerFixture()
        {
            // Binding to port 0 lets the system choose a free port; the listener is stopped so
            // that the child process can bind the same port.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Server = "127.0.0.1," + port;
            // The "N" format gives 32 hex digits without dashes, so each fixture gets its own
            // folder.
            data = Path.Combine(Path.GetTempPath(), "sqlserver-standin-" + Guid.NewGuid().ToString("N"));
            // Climbs five folders from the test binaries' directory to reach the stub's Debug
            // build output.
            string dll = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                "..", "..", "..", "..", "..", "stubs", "SqlServer", "bin", "Debug", "net10.0", "SqlServer.dll"));
            process = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" --port " + port + " --data \"" + data + "\"") { UseShellExecute = false });
            // Retries the connection every 200 ms; the filter lets 150 failures through (about 30
            // s), and the next SocketException escapes and fails the fixture.
            for (int i = 0; ; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) when (i < 150) { System.Threading.Thread.Sleep(200); }
            }
        }

        public void Dispose()
        {
            // Pooled connections to the server are dropped before the process is stopped.
            SqlConnection.ClearAllPools();
            // Kill throws InvalidOperationException when the process has already exited; that case
            // is ignored.
            try { process.Kill(); process.WaitForExit(5000); } catch (InvalidOperationException) { }
            // Files still in use raise IOException, and the folder is then left in place.
            try { Directory.Delete(data, true); } catch (IOException) { }
        }
    }

    // The accounting database through the program's own Database class and the Prireren LINQ to
    // SQL context, served by the SQL Server stand-in from its seeded schema.
    public class SqlServerTests : IClassFixture<SqlServerFixture>
    {
        private readonly SqlServerFixture server;

        public SqlServerTests(SqlServerFixture server) { this.server = server; }

        [Fact]
        public void DatabaseSelectAndExecuteSqlReachTheSeededDatabase()
        {
            var db = new Database(server.Server, "Solrirex1403", "sa", "");
            DataTable goods = db.select("SELECT TOP 2 Code, CName, Price_1 FROM dbo.tbl_Goods ORDER BY Code");
            Assert.Equal("", db.HasError);
            Assert.Equal(2, goods.Rows.Count);
            Assert.Equal(1001L, goods.Rows[0]["Code"]);
            Assert.Equal("آب معدنی ۱.۵ لیتری", goods.Rows[0]["CName"]);

            // Kol 2, Moeen 1 and Code 4 appear in the view in reverse order, as HCode "4-1-2".
            Assert.Equal(1, db.ExecuteSQL("INSERT INTO tbl_Tafsili (KolCode, MoeenCode, Code, CName) VALUES (2, 1, 4, N'مشتری تازه')"));
            DataTable account = db.select("SELECT HesabName, ISNULL(Remain, 0) AS Remain FROM VW_HCode WHERE HCode = '4-1-2'");
            Assert.Equal("مشتری تازه", account.Rows[0]["HesabName"]);

            // The double cast makes the cell a double, so it compares equal to 120.0.
            DataTable stock = db.select("select Code, cast(CAST(Mojody as decimal(18, 2)) as float) as Mojody from FUN_GetStoreMojody(1) where Code = 1001");
            Assert.Equal(120.0, stock.Rows[0]["Mojody"]);
        }

        [Fact]
        public void AnSqlErrorSurfaces()
        {
            var db = new Database(server.Server, "Solrirex1403", "sa", "");
            // A failing select returns an empty table instead of throwing and leaves the error
            // text in HasError; a failing ExecuteSQL returns -1.
            Assert.Equal(0, db.select("SELECT Code FROM tbl_NoSuchTable").Rows.Count);
            Assert.Contains("tbl_NoSuchTable", db.HasError);
            Assert.Equal(-1, db.ExecuteSQL("UPDATE tbl_Goods SET NoSuchColumn = 1"));
        }

        [Fact]
        public void LinqToSqlQueriesThePrirerenContext()
        {
            string connection = "Data Source=" + server.Server + ";Initial Catalog=Pelbenia1403;User ID=sa;Password=";
            using (var context = new PrirerenContextDataContext(connection))
            {
                var goods = (from x in context.TafziliMojodiKalas
                             join b in context.Books on x.Bid equals b.BID
                             where b.strCode.Contains(@"\110500\") && b.IsTafzili == true
                             orderby x.Bid
                             select new { x.Bid, x.FrasiName, x.SellPrice1, Unit = context.CountVolumes.FirstOrDefault(v => v.CID == x.VolId1).Cname }).ToList();
                Assert.Equal(3, goods.Count);
                Assert.Equal(1001L, goods[0].Bid);
                Assert.Equal(150000m, goods[0].SellPrice1);
                Assert.Equal("عدد", goods[0].Unit);
                Assert.True(context.Stores.Any(s => s.AName == "انبار مرکزی"));
            }
        }

        [Fact]
        public void GetAllDatabasesListsTheDatabases()
        {
            LocalSettings.Ensure();
            // A select against SolrirexList runs first, so the list that follows is expected to
            // include it.
            new Database(server.Server, "SolrirexList", "sa", "").select("SELECT 1");
            DataTable list = Globals.GetAllDatabases(server.Server, "sa", "");
            Assert.Contains("SolrirexList", list.Rows.Cast<DataRow>().Select(r => (string)r["database_name"]));
        }
    }
}
