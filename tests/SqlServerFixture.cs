/*
 * The SQL Server stand-in (stubs/SqlServer) for the tests: started on a free port with a fresh
 * database file of the shipped schema and seed, stopped and removed after the test class.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace NB.Tests
{
    /// <summary>The SQL Server stand-in on a free port with a fresh database of the shipped schema.</summary>
    public sealed class SqlServerFixture : IDisposable
    {
        public readonly string ConnectionString;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "nbsql-db-" + Guid.NewGuid().ToString("N"));
        private readonly Process server;

        public SqlServerFixture()
        {
            Directory.CreateDirectory(dir);
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string stub = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "stubs", "SqlServer");
            server = Process.Start(new ProcessStartInfo("dotnet", string.Format("\"{0}\" {1} \"{2}\" \"{3}\" \"{4}\"",
                Path.Combine(stub, "bin", "Debug", "SqlServerStandIn.dll"), port, Path.Combine(dir, "nb.db"),
                Path.Combine(stub, "schema", "rsgz.sql"), Path.Combine(stub, "schema", "seed.sql"))) { UseShellExecute = false, RedirectStandardOutput = true });
            server.StandardOutput.ReadLine(); // it listens once it has said where
            ConnectionString = "Data Source=127.0.0.1," + port + ";Initial Catalog=nb;User ID=sa;Password=x";
        }

        public void Dispose()
        {
            server.Kill();
            server.WaitForExit();
            Directory.Delete(dir, true);
        }
    }
}
