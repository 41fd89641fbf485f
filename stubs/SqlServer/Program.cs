// Stand-in for Microsoft SQL Server (not the real server): the start of the TDS 7.4 listener on 127.0.0.1.
//   SqlServerStandIn --port N --data DIR
// The port may also come from DRAVIDOR_SQL_PORT (default 1433; 0 picks a free one); DIR holds one SQLite
// file a database (default ./data). Prints "listening on 127.0.0.1:N" when ready.
using System.Net;
using System.Net.Sockets;

namespace SqlServerStandIn;

static class Program
{
    static int Main(string[] args)
    {
        int? port = null;
        string data = null;
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
            else if (args[i] == "--data" && i + 1 < args.Length) data = args[++i];
            else
            {
                Console.Error.WriteLine("usage: SqlServerStandIn [--port N] [--data DIR]");
                return 2;
            }
        }
        if (port == null && int.TryParse(Environment.GetEnvironmentVariable("DRAVIDOR_SQL_PORT"), out var envPort)) port = envPort;
        data ??= Path.Combine(Environment.CurrentDirectory, "data");
        Directory.CreateDirectory(data);

        var engine = new Engine(data);
        var listener = new TcpListener(IPAddress.Loopback, port ?? 1433);
        listener.Start();
        Console.WriteLine($"listening on 127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}");
        Console.Out.Flush();

        int spid = 50;
        while (true)
        {
            var socket = listener.AcceptSocket();
            socket.NoDelay = true;
            var connection = new TdsConnection(socket, engine, (ushort)Interlocked.Increment(ref spid));
            new Thread(connection.Run) { IsBackground = true, Name = "tds-" + spid }.Start();
        }
    }
}
