// Stand-in for the outside SMTP mail server the shift mail goes to (FrmVardiyaSec.VardiyaMailGonder; not a real
// mail server): an SMTP listener on 127.0.0.1 that accepts messages and stores each one, as received, in a .eml
// file of a folder. The program reaches it through the mailSettings of its .config file (host 127.0.0.1, this port).
//   SmtpStandIn [--port N] [--dir DIR]      port: else DRAVIDOR_SMTP_PORT, else 2525; folder: else ./mail
// Prints "listening on 127.0.0.1:N" when ready (after the port is free, if another stand-in holds it). Commands: HELO/EHLO, MAIL FROM, RCPT TO, DATA, RSET, NOOP, QUIT;
// no AUTH or STARTTLS is offered. The file name is the time of receipt and a counter; its first lines are
// X-Envelope-From / X-Envelope-To, then the message data with the dot-stuffing undone.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmtpStandIn
{
    static class Program
    {
        static string folder;
        static int counter;

        static int Main(string[] args)
        {
            int port = 2525;
            int envPort;
            if (int.TryParse(Environment.GetEnvironmentVariable("DRAVIDOR_SMTP_PORT"), out envPort)) port = envPort;
            folder = Path.Combine(Environment.CurrentDirectory, "mail");
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
                else if (args[i] == "--dir" && i + 1 < args.Length) folder = args[++i];
                else { Console.Error.WriteLine("usage: SmtpStandIn [--port N] [--dir DIR]"); return 2; }
            }
            Directory.CreateDirectory(folder);
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            // While another stand-in holds the port (a second run on the same machine), wait for it to go.
            while (true)
            {
                try { listener.Start(); break; }
                catch (SocketException) { Thread.Sleep(1000); }
            }
            Console.WriteLine("listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                string from = null;
                List<string> to = new List<string>();
                writer.WriteLine("220 127.0.0.1 SMTP stand-in ready");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string verb = line.Length < 4 ? line.ToUpperInvariant() : line.Substring(0, 4).ToUpperInvariant();
                    if (verb == "EHLO" || verb == "HELO") writer.WriteLine("250 127.0.0.1");
                    else if (verb == "MAIL") { from = Address(line); to.Clear(); writer.WriteLine("250 OK"); }
                    else if (verb == "RCPT")
                    {
                        if (from == null) writer.WriteLine("503 MAIL first");
                        else { to.Add(Address(line)); writer.WriteLine("250 OK"); }
                    }
                    else if (verb == "DATA")
                    {
                        if (to.Count == 0) { writer.WriteLine("503 RCPT first"); continue; }
                        writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                        StringBuilder data = new StringBuilder();
                        while ((line = reader.ReadLine()) != null && line != ".")
                            data.Append(line.StartsWith(".") ? line.Substring(1) : line).Append("\r\n");
                        string name = Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + Interlocked.Increment(ref counter) + ".eml");
                        File.WriteAllText(name, "X-Envelope-From: " + from + "\r\nX-Envelope-To: " + string.Join(", ", to) + "\r\n" + data, Encoding.ASCII);
                        writer.WriteLine("250 OK stored");
                        from = null;
                        to.Clear();
                    }
                    else if (verb == "RSET") { from = null; to.Clear(); writer.WriteLine("250 OK"); }
                    else if (verb == "NOOP") writer.WriteLine("250 OK");
                    else if (verb == "QUIT") { writer.WriteLine("221 Bye"); return; }
                    else writer.WriteLine("502 Command not implemented");
                }
            }
        }

        static string Address(string line)
        {
            int a = line.IndexOf('<'), b = line.IndexOf('>');
            return a >= 0 && b > a ? line.Substring(a + 1, b - a - 1) : line.Substring(line.IndexOf(':') + 1).Trim();
        }
    }
}
