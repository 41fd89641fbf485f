// Stand-in for the outside SignalR hub servers the program reaches (not the real servers): a relay on loopback that
// the SignalR client stand-in (stubs/SignalR/SignalR.Client.cs) connects to. It listens on the address given as the
// first argument, else in DRAVIDOR_HUB_RELAY, else 127.0.0.1:14340.
//
// Wire: TCP, one JSON object per line (UTF-8), both ways.
//   client -> relay  {"type":"connect","url":U,"hubs":[H...]}      first line; relay answers {"type":"connected","id":ID}
//   client -> relay  {"type":"invoke","id":N,"hub":H,"method":M,"args":[...]}
//                    relay answers {"type":"result","id":N} once the call is passed on
//   relay -> client  {"type":"event","hub":H,"method":E,"args":[...]}   the hub raising client event E
//
// Forwarding: every Invoke except JoinGroup reaches all OTHER open connections whose URL (case and trailing '/'
// ignored) and hub list match the caller's, with the caller's arguments unchanged, as the client events the code
// subscribes for that hub (the client hands a handler the first argument):
//   class_hub                -> "onMessage" (frmOnline) and "addMessage" (FrmSignalRSettings, online test)
//   mobileHub                -> "addMessage" (FrmTankOtomasyon)
//   DravidorNotificationHub  -> "flush" (CrmSignalR) and "addCrmMessage" (FrmSignalRSettings, CRM test)
//   any other hub            -> "addMessage"
// So a station's Send/Receive/Publish/SendToAll/BayiKontrol/ManageConnection/SendToClients(message, dealerId)
// reaches a second client (e.g. a test standing in for the web page) as onMessage(message), and a message that
// client invokes, e.g. Send("WEBOPEN[5", "5"), reaches the station's onMessage handler. There are no groups:
// JoinGroup is only acknowledged, and the dealer id argument does not filter.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;

namespace SignalRRelay
{
    internal static class Relay
    {
        private static readonly Dictionary<string, string[]> Events = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "class_hub", new[] { "onMessage", "addMessage" } },
            { "mobileHub", new[] { "addMessage" } },
            { "DravidorNotificationHub", new[] { "flush", "addCrmMessage" } },
        };

        private sealed class Conn
        {
            public string Id, Url;
            public string[] Hubs;
            public StreamWriter Writer;
            public void Send(string line) { lock (this) { try { Writer.WriteLine(line); } catch (Exception) { } } }
        }

        private static readonly List<Conn> Conns = new List<Conn>();

        private static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("DRAVIDOR_HUB_RELAY");
            if (string.IsNullOrWhiteSpace(address)) address = "127.0.0.1:14340";
            int colon = address.LastIndexOf(':');
            var listener = new TcpListener(IPAddress.Parse(address.Substring(0, colon)), int.Parse(address.Substring(colon + 1)));
            listener.Start();
            Console.WriteLine("SignalR relay listening on " + address);
            while (true)
            {
                TcpClient c = listener.AcceptTcpClient();
                new Thread(() => Serve(c)) { IsBackground = true }.Start();
            }
        }

        private static void Serve(TcpClient client)
        {
            var json = new JavaScriptSerializer();
            var enc = new UTF8Encoding(false);
            var reader = new StreamReader(client.GetStream(), enc);
            var conn = new Conn { Writer = new StreamWriter(client.GetStream(), enc) { AutoFlush = true, NewLine = "\n" } };
            try
            {
                var hello = json.DeserializeObject(reader.ReadLine() ?? "null") as IDictionary<string, object>;
                if (hello == null || (string)hello["type"] != "connect") return;
                conn.Id = Guid.NewGuid().ToString();
                conn.Url = ((string)hello["url"] ?? "").TrimEnd('/');
                conn.Hubs = ((object[])hello["hubs"]).Cast<string>().ToArray();
                lock (Conns) Conns.Add(conn);
                conn.Send(json.Serialize(new Dictionary<string, object> { { "type", "connected" }, { "id", conn.Id } }));
                Console.WriteLine("connect " + conn.Id + " " + conn.Url + " [" + string.Join(",", conn.Hubs) + "]");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    var m = json.DeserializeObject(line) as IDictionary<string, object>;
                    if (m == null || (string)m["type"] != "invoke") continue;
                    string hub = (string)m["hub"], method = (string)m["method"];
                    object[] callArgs = m["args"] as object[] ?? new object[0];
                    Console.WriteLine("invoke " + conn.Id + " " + hub + "." + method + " " + json.Serialize(callArgs));
                    if (!string.Equals(method, "JoinGroup", StringComparison.OrdinalIgnoreCase))
                    {
                        Conn[] others;
                        lock (Conns)
                            others = Conns.Where(o => o != conn && string.Equals(o.Url, conn.Url, StringComparison.OrdinalIgnoreCase)
                                                      && o.Hubs.Contains(hub, StringComparer.OrdinalIgnoreCase)).ToArray();
                        string[] events = Events.TryGetValue(hub, out var e) ? e : new[] { "addMessage" };
                        foreach (var o in others)
                            foreach (var ev in events)
                                o.Send(json.Serialize(new Dictionary<string, object> { { "type", "event" }, { "hub", hub }, { "method", ev }, { "args", callArgs } }));
                    }
                    conn.Send(json.Serialize(new Dictionary<string, object> { { "type", "result" }, { "id", m["id"] } }));
                }
            }
            catch (Exception ex) { Console.WriteLine("connection " + conn.Id + ": " + ex.Message); }
            finally
            {
                lock (Conns) Conns.Remove(conn);
                client.Close();
                if (conn.Id != null) Console.WriteLine("disconnect " + conn.Id);
            }
        }
    }
}
