/*
 * Starts the company server as a child dotnet process on a loopback port, and waits until that
 * port accepts TCP connections. It then points both the saved ServerAddress setting and Globals at
 * that server, and writes an admin session into the settings. Dispose puts the previous address
 * back and stops the process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using ClientChat.Models.MDalleVan;

namespace ClientChat.Tests
{
    /// <summary>
    /// The company server stand-in (stubs/CompanyServer, built with the solution) run on a free port
    /// for these tests, with the session logged in as its seeded admin (company 7).
    /// </summary>
    public sealed class CompanyServerFixture : IDisposable
    {
        public readonly string Address;
        private readonly Process process;
        private readonly string oldAddress;

        public CompanyServerFixture()
        {
            LocalSettings.Ensure();
            // Port 0 makes the OS pick a free port; the listener is stopped at once so the server
            // process can bind that port.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Address = "http://127.0.0.1:" + port + "/";
            // The path climbs five directories up from the test's base directory to reach the
            // server's build output.
            string dll = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                "..", "..", "..", "..", "..", "stubs", "CompanyServer", "bin", "Debug", "net10.0", "CompanyServer.dll"));
            // --urls takes the address without its trailing slash.
            process = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" --urls " + Address.TrimEnd('/')) { UseShellExecute = false });
            // Each failed connection attempt sleeps 200 ms and retries while i < 150, so after
            // about 30 seconds the next SocketException is no longer caught and escapes the
            // constructor.
            for (int i = 0; ; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) when (i < 150) { System.Threading.Thread.Sleep(200); }
            }
            // Kept so that Dispose can restore the address the settings had before.
            oldAddress = ValueSettings.ReadString("ServerAddress");
            ValueSettings.write("ServerAddress", Address);
            // Globals reads ServerAddress once, when it is first used.
            Globals.BASE_ADDRESS_WebService = Address;
            ValueSettings.write("AdminID", 7);
            ValueSettings.write("ID", 7);
            ValueSettings.write("UserName", "admin");
            ValueSettings.write("IsAdmin", 1);
        }

        public void Dispose()
        {
            ValueSettings.write("ServerAddress", oldAddress);
            Globals.BASE_ADDRESS_WebService = oldAddress;
            // Kill is followed by a wait of at most 5 seconds for the process to exit.
            process.Kill();
            process.WaitForExit(5000);
        }
    }
}
