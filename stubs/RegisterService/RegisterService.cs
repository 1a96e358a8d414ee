// Stand-in for the maker's registration service, which can't be had here. It listens on
// 127.0.0.1, takes one line per connection from GalneLio.NetSocket.RegisterRemote
// (QHBM=..&DWBM=..&..., values URL-encoded), appends it with the time to a record file and
// answers OK. Usage: RegisterService <port> [record file]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

class RegisterService
{
    static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 18011;
        string file = args.Length > 1 ? args[1] : "registrations.log";
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("registration stand-in on 127.0.0.1:" + port + ", recording to " + file);
        while (true)
        {
            using (TcpClient client = listener.AcceptTcpClient())
            {
                try
                {
                    client.ReceiveTimeout = 5000;
                    NetworkStream stream = client.GetStream();
                    string line = new StreamReader(stream, Encoding.UTF8).ReadLine();
                    if (string.IsNullOrEmpty(line))
                    {
                        continue;
                    }
                    File.AppendAllText(file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + line + "\n");
                    Console.WriteLine("registered: " + line);
                    byte[] ok = Encoding.UTF8.GetBytes("OK\n");
                    stream.Write(ok, 0, ok.Length);
                }
                catch (IOException e)
                {
                    Console.WriteLine("connection dropped: " + e.Message);
                }
            }
        }
    }
}
