// Stand-in for the outside SMTP mail server the shift mail goes to (FrmVardiyaSec.VardiyaMailGonder; not a real
// mail server): an SMTP listener on 127.0.0.1 that accepts messages and stores each one, as received, in a .eml
// file of a folder. The program sends to smtp.gmail.com:587 with STARTTLS; stubs/Smtp/start.sh starts this
// stand-in there for a run, with a certificate made for it.
//   SmtpStandIn [--port N] [--dir DIR] [--cert PFX]      port: else 587; folder: else ./mail
// Prints "listening on 127.0.0.1:N" when ready (after the port is free, if another stand-in holds it). Commands: HELO/EHLO, MAIL FROM, RCPT TO, DATA, RSET, NOOP, QUIT;
// with a certificate (PKCS#12, no password) also STARTTLS, and after it AUTH PLAIN and LOGIN, which take any
// password (the stand-in knows none). The file name is the time of receipt and a counter; its first lines are
// X-Envelope-From / X-Envelope-To (and X-Auth-User after AUTH), then the message data with the dot-stuffing undone.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace SmtpStandIn
{
    static class Program
    {
        static string folder;
        static int counter;
        static X509Certificate2 certificate;

        static int Main(string[] args)
        {
            int port = 587;
            folder = Path.Combine(Environment.CurrentDirectory, "mail");
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
                else if (args[i] == "--dir" && i + 1 < args.Length) folder = args[++i];
                else if (args[i] == "--cert" && i + 1 < args.Length) certificate = new X509Certificate2(args[++i], "");
                else { Console.Error.WriteLine("usage: SmtpStandIn [--port N] [--dir DIR] [--cert PFX]"); return 2; }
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
                // A client that ends the connection or refuses the certificate ends only its own connection.
                new Thread(() => { try { Serve(client); } catch (Exception e) { Console.WriteLine("connection ended: " + e.Message); } }) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient client)
        {
            using (client)
            {
                Stream stream = client.GetStream();
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                bool tls = false;
                string user = null, from = null;
                List<string> to = new List<string>();
                writer.WriteLine("220 127.0.0.1 SMTP stand-in ready");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string verb = line.Length < 4 ? line.ToUpperInvariant() : line.Substring(0, 4).ToUpperInvariant();
                    if (verb == "EHLO" && certificate != null)
                        writer.WriteLine(tls ? "250-127.0.0.1\r\n250 AUTH PLAIN LOGIN" : "250-127.0.0.1\r\n250 STARTTLS");
                    else if (verb == "EHLO" || verb == "HELO") writer.WriteLine("250 127.0.0.1");
                    else if (line.ToUpperInvariant() == "STARTTLS" && certificate != null && !tls)
                    {
                        writer.WriteLine("220 Ready to start TLS");
                        SslStream ssl = new SslStream(stream);
                        ssl.AuthenticateAsServer(certificate);
                        stream = ssl;
                        reader = new StreamReader(stream, Encoding.ASCII);
                        writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                        tls = true;
                        from = null;
                        to.Clear();
                    }
                    else if (verb == "AUTH")
                    {
                        if (!tls) { writer.WriteLine("530 Must issue a STARTTLS command first"); continue; }
                        string[] parts = line.Split(' ');
                        string mech = parts.Length > 1 ? parts[1].ToUpperInvariant() : "";
                        if (mech == "PLAIN")
                        {
                            if (parts.Length < 3) writer.WriteLine("334 ");
                            string plain = Encoding.UTF8.GetString(Convert.FromBase64String(parts.Length > 2 ? parts[2] : reader.ReadLine()));
                            user = plain.Split('\0')[1];
                        }
                        else if (mech == "LOGIN")
                        {
                            writer.WriteLine("334 VXNlcm5hbWU6");
                            user = Encoding.UTF8.GetString(Convert.FromBase64String(reader.ReadLine()));
                            writer.WriteLine("334 UGFzc3dvcmQ6");
                            reader.ReadLine();
                        }
                        else { writer.WriteLine("504 Unrecognized authentication type"); continue; }
                        writer.WriteLine("235 Authentication successful");
                    }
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
                        File.WriteAllText(name, "X-Envelope-From: " + from + "\r\nX-Envelope-To: " + string.Join(", ", to) + "\r\n"
                            + (user == null ? "" : "X-Auth-User: " + user + "\r\n") + data, Encoding.ASCII);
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
