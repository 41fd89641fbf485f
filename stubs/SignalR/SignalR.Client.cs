// Stand-in for the SignalR 0.5 .NET client, SignalR.Client / SignalR.Client.Hubs (not the real library): the
// members the project calls (HubConnection, HubProxy/IHubProxy, ConnectionState). It never contacts the hub URL
// given in the code; it connects to the relay stand-in (stubs/SignalR/Relay) at the address in the environment
// variable DRAVIDOR_HUB_RELAY ("host:port", e.g. 127.0.0.1:14340), which passes Invoke calls to the other
// connections of the same URL and hub name. Wire: one JSON object per line (protocol in Relay/Relay.cs).
// When the variable is unset or the relay is not listening, Start() returns a faulted Task (a WebException
// "Unable to connect to the remote server" inside), so Start().Wait() throws as with an unreachable server.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Script.Serialization;

namespace SignalR.Client
{
    public enum ConnectionState { Connecting, Connected, Disconnected }
}

namespace SignalR.Client.Hubs
{
    using SignalR.Client;

    public interface IHubProxy
    {
        /// <summary>Calls a hub method; the Task ends when the hub has taken the call.</summary>
        Task Invoke(string method, params object[] args);
        /// <summary>Runs onData with the first argument whenever the hub raises eventName on this client.</summary>
        void On(string eventName, Action<dynamic> onData);
    }

    public class HubProxy : IHubProxy
    {
        private readonly HubConnection connection;
        private readonly Dictionary<string, List<Action<object>>> handlers =
            new Dictionary<string, List<Action<object>>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Becomes the connection's proxy for hubName (replacing an older one of that name).</summary>
        public HubProxy(HubConnection connection, string hubName)
        {
            this.connection = connection;
            HubName = hubName;
            connection.Register(this);
        }

        internal string HubName { get; }

        public Task Invoke(string method, params object[] args) => connection.Send(HubName, method, args ?? new object[0]);

        public void On(string eventName, Action<dynamic> onData)
        {
            lock (handlers)
            {
                if (!handlers.TryGetValue(eventName, out var list)) handlers[eventName] = list = new List<Action<object>>();
                list.Add(onData);
            }
        }

        internal void Raise(string eventName, object[] args)
        {
            Action<object>[] list;
            lock (handlers) list = handlers.TryGetValue(eventName, out var l) ? l.ToArray() : new Action<object>[0];
            foreach (var h in list)
            {
                try { h(args.Length > 0 ? args[0] : null); }
                catch (Exception ex) { System.Diagnostics.Trace.WriteLine("SignalR stand-in: handler " + eventName + ": " + ex.Message); }
            }
        }
    }

    public class HubConnection
    {
        private readonly string url;
        private readonly object sync = new object();
        private readonly Dictionary<string, HubProxy> proxies = new Dictionary<string, HubProxy>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<int, TaskCompletionSource<object>> pending = new Dictionary<int, TaskCompletionSource<object>>();
        private readonly JavaScriptSerializer json = new JavaScriptSerializer();
        private TcpClient socket;
        private StreamWriter writer;
        private Task startTask;
        private int lastId;

        public HubConnection(string url)
        {
            this.url = url;
            State = ConnectionState.Disconnected;
        }

        public ConnectionState State { get; private set; }

        /// <summary>Given by the relay on Start; the callers may overwrite it.</summary>
        public string ConnectionId { get; set; }

        public IHubProxy CreateProxy(string hubName) => new HubProxy(this, hubName);

        internal void Register(HubProxy proxy) { lock (sync) proxies[proxy.HubName] = proxy; }

        public Task Start()
        {
            lock (sync)
            {
                if (State != ConnectionState.Disconnected) return startTask;
                State = ConnectionState.Connecting;
                string[] hubs = proxies.Keys.ToArray();
                return startTask = Task.Run(() => Connect(hubs));
            }
        }

        private void Connect(string[] hubs)
        {
            TcpClient s = null;
            try
            {
                string relay = Environment.GetEnvironmentVariable("DRAVIDOR_HUB_RELAY");
                if (string.IsNullOrWhiteSpace(relay)) throw new SocketException((int)SocketError.ConnectionRefused);
                int colon = relay.LastIndexOf(':');
                s = new TcpClient();
                s.Connect(relay.Substring(0, colon).Trim(), int.Parse(relay.Substring(colon + 1).Trim()));
                var w = new StreamWriter(s.GetStream(), new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
                var r = new StreamReader(s.GetStream(), new UTF8Encoding(false));
                w.WriteLine(json.Serialize(new Dictionary<string, object> { { "type", "connect" }, { "url", url }, { "hubs", hubs } }));
                s.ReceiveTimeout = 10000;
                string first = r.ReadLine();
                s.ReceiveTimeout = 0;
                var reply = first == null ? null : json.DeserializeObject(first) as IDictionary<string, object>;
                if (reply == null || (string)reply["type"] != "connected") throw new IOException("The relay refused the connection.");
                lock (sync)
                {
                    socket = s; writer = w;
                    ConnectionId = (string)reply["id"];
                    State = ConnectionState.Connected;
                }
                new Thread(() => Receive(s, r)) { IsBackground = true, Name = "SignalR stand-in " + url }.Start();
            }
            catch (Exception ex)
            {
                s?.Close();
                lock (sync) State = ConnectionState.Disconnected;
                throw new WebException("Unable to connect to the remote server", ex, WebExceptionStatus.ConnectFailure, null);
            }
        }

        internal Task Send(string hub, string method, object[] args)
        {
            var tcs = new TaskCompletionSource<object>(TaskCreationOptions.RunContinuationsAsynchronously);
            lock (sync)
            {
                if (State != ConnectionState.Connected) throw new InvalidOperationException("The connection has not been started.");
                int id = ++lastId;
                pending[id] = tcs;
                try
                {
                    writer.WriteLine(json.Serialize(new Dictionary<string, object> { { "type", "invoke" }, { "id", id }, { "hub", hub }, { "method", method }, { "args", args } }));
                }
                catch (Exception ex) { pending.Remove(id); tcs.SetException(ex); }
            }
            return tcs.Task;
        }

        private void Receive(TcpClient s, StreamReader r)
        {
            try
            {
                string line;
                while ((line = r.ReadLine()) != null)
                {
                    if (!(json.DeserializeObject(line) is IDictionary<string, object> m)) continue;
                    if ((string)m["type"] == "result")
                    {
                        TaskCompletionSource<object> tcs;
                        lock (sync) { int id = Convert.ToInt32(m["id"]); if (pending.TryGetValue(id, out tcs)) pending.Remove(id); }
                        if (tcs == null) continue;
                        if (m.TryGetValue("error", out var err) && err != null) tcs.SetException(new InvalidOperationException((string)err));
                        else tcs.SetResult(null);
                    }
                    else if ((string)m["type"] == "event")
                    {
                        HubProxy p;
                        lock (sync) proxies.TryGetValue((string)m["hub"], out p);
                        object[] args = m["args"] as object[] ?? new object[0];
                        p?.Raise((string)m["method"], args);
                    }
                }
            }
            catch (Exception) { }
            lock (sync)
            {
                if (socket != s) return;
                socket.Close(); socket = null; writer = null;
                State = ConnectionState.Disconnected;
                foreach (var tcs in pending.Values) tcs.TrySetException(new IOException("The connection was closed."));
                pending.Clear();
            }
        }
    }
}

// Namespaces the code imports without using a type from them.
namespace SignalR.Client.Transports { internal static class NamespacePlaceholder { } }
namespace SignalR.Client._20 { internal static class NamespacePlaceholder { } }
namespace SignalR.Client._20.Hubs { internal static class NamespacePlaceholder { } }
