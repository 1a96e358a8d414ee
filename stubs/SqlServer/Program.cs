// Stand-in for SQL Server, used because SQL Server can't be had on these machines: a small server that
// speaks TDS on 127.0.0.1 to System.Data.SqlClient and hands the T-SQL, rewritten, to SQLite.
//
// Start:  dotnet stubs/SqlServer/bin/Debug/SqlServerStandIn.dll PORT DBFILE [--init] [SCRIPT.sql ...]
//         (or stubs/SqlServer/run.sh PORT DBFILE [SCRIPT.sql ...], which builds it, starts it in the background
//         and waits until the port listens). The scripts (T-SQL, batches split by GO lines) run before it listens;
//         then it prints "listening on 127.0.0.1:PORT". Stop it by killing the process.
// Clients connect with "Data Source=127.0.0.1,PORT;Initial Catalog=nb;User ID=sa;Password=x" (any user,
// password and catalog: there is one database, the SQLite file).
// A test starts it as a process with a fresh DBFILE on a free port and waits until a TCP connect succeeds.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: SqlServerStandIn PORT DBFILE [--init] [SCRIPT.sql ...]");
                return 2;
            }
            string file = Path.GetFullPath(args[1]);
            using (var s = new Session(file))
            {
                s.WalMode();
                for (int i = 2; i < args.Length; i++)
                {
                    if (args[i] == "--init") continue;
                    try { s.Script(File.ReadAllText(args[i])); }
                    catch (Exception e) { Console.Error.WriteLine(args[i] + ": " + e.Message); return 1; }
                }
            }
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                new Thread(() => Serve(client, file)) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient client, string file)
        {
            try
            {
                client.NoDelay = true;
                using (client)
                using (var s = new Session(file))
                    s.Serve(client.GetStream());
            }
            catch (Exception e) when (e is IOException || e is SocketException) { }
            catch (Exception e) { Console.Error.WriteLine(e); }
        }
    }
}
