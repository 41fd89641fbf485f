/*
 * Keeps one shared SignalR hub connection for a station and publishes notifications through the
 * hub's "Publish" method. CrmSignalRConnect stores the distributor, station id and station name in
 * static properties, then starts a low-priority background thread that runs CrmBildirim.
 * CrmBildirim acts only when the connection is disconnected: it builds a fresh proxy, registers a
 * "flush" handler, blocks until the connection starts and publishes a startup text. CrmDataSend
 * reads the same static properties, so it should run after CrmSignalRConnect has set them. It
 * serializes a SignalRResultNotify to JSON and publishes it with the distributor id as the second
 * argument.
 */
using SignalR.Client;
using SignalR.Client.Hubs;
using System;
using System.ComponentModel;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace Dravidor.Otomasyon.Servis
{
    public static class CrmSignalR
    {
        /// <summary>
        /// The connection and the proxy are static state shared by every method here, and
        /// CrmBildirim replaces serverHub with a proxy created from this connection.
        /// </summary>
        public static HubConnection hubConnectionCrmMessage = new HubConnection("http://203.0.113.10:3336/");
        public static IHubProxy serverHub = new HubProxy(hubConnectionCrmMessage, "DravidorNotificationHub");
        public static string DistributorId { get; set; }
        public static string StationId { get; set; }
        public static string StationName { get; set; }
        public static void CrmSignalRConnect(string distributorId, string stationId, string stationName)
        {
            try
            {
                DistributorId = distributorId;
                StationId = stationId;
                StationName = stationName;
                // A background thread keeps the blocking Start().Wait() off the caller and does
                // not keep the process alive on exit.
                var threadCrmBildirim = new Thread(CrmBildirim);
                threadCrmBildirim.IsBackground = true;
                threadCrmBildirim.Priority = ThreadPriority.Lowest;
                threadCrmBildirim.Start();
            }
            catch (Exception)
            {
            }
        }
        internal static void CrmBildirim()
        {
            try
            {
                // A connection that is connecting or already connected is left alone, so repeated
                // connect calls do nothing more.
                if (hubConnectionCrmMessage.State == ConnectionState.Disconnected)
                {
                    serverHub = hubConnectionCrmMessage.CreateProxy("DravidorNotificationHub");
                    // The handler is registered before Start, so "flush" calls arriving after the
                    // connection opens reach DegerYaz.
                    serverHub.On("flush", (dynamic message) => DegerYaz(message));
                    hubConnectionCrmMessage.Start().Wait();
                    // After Start returns, the connection id is set to the distributor id, and the
                    // next Invoke sends a pipe-joined "Software|StationId|..." text without
                    // waiting on its task.
                    hubConnectionCrmMessage.ConnectionId = DistributorId;
                    // sunucuya bağlantı isteği geliyor.
                    var fluust =
                        serverHub.Invoke("Publish", new object[] { "Software|" + StationId + "|Program Açıldı", DistributorId });
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The constructor creates Result, so CrmDataSend can set its fields directly.
        /// </summary>
        public class SignalRResultNotify
        {
            public string DistributorId { get; set; }
            public string StationId { get; set; }
            public string StationName { get; set; }
            public ResultData Result { get; set; }

            public SignalRResultNotify()
            {
                Result = new ResultData();
            }
        }

        public class ResultData
        {
            public string MessageId { get; set; }
            public string Message { get; set; }
            public MyNotifyStatusIcon NotifyStatusIcon { get; set; }
            public MyNotifyEnum MessageType { get; set; }
        }

        public static void CrmDataSend(string messageGuidId, string message, MyNotifyStatusIcon notifyStatusIcon, MyNotifyEnum notifyEnum)
        {
            try
            {
                var dataResult = new SignalRResultNotify();
                dataResult.StationId = StationId;
                dataResult.StationName = StationName;
                dataResult.DistributorId = DistributorId;
                dataResult.Result.NotifyStatusIcon = notifyStatusIcon;
                dataResult.Result.MessageType = notifyEnum;
                dataResult.Result.Message = message;
                dataResult.Result.MessageId = messageGuidId;
                // JavaScriptSerializer writes enums as numbers, so a notifyStatusIcon of Warning
                // is sent as 3.
                var tt = new JavaScriptSerializer().Serialize(dataResult);
                Thread.Sleep(100);
                // The returned task is not waited on, so the method can return before the server
                // gets the message.
                var connected = serverHub.Invoke("Publish", new object[] { tt, DistributorId });
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Info is 2, so Warning and Error implicitly take 3 and 4.
        /// </summary>
        public enum MyNotifyStatusIcon
        {
            [Description("Basarili")]
            Successful = 1,
            [Description("Bilgilendirme")]
            Info = 2,
            [Description("Uyari")]
            Warning,
            [Description("Hata")]
            Error
        }

        /// <summary>
        /// Failure is 1, so Notice and Alert implicitly take 2 and 3.
        /// </summary>
        public enum MyNotifyEnum
        {
            [Description("Ariza")]
            Failure = 1,
            [Description("Bildirim")]
            Notice,
            [Description("Alarm")]
            Alert
        }
        
        /// <summary>
        /// Called with each "flush" payload registered in CrmBildirim.
        /// </summary>
        public static void DegerYaz(string deger)
        {
        }
    }
}
