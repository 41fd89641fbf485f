/*
 * Collects the Beko interfaces from a mixed Arabirim list, opens the given port and starts a
 * low-priority background thread that loops forever: while the port is open it calls Polling on
 * each collected Beko, otherwise it tries to reopen the port. An UnauthorizedAccessException shows
 * a message box, then sends Update calls with 3 and 10 to the screen list on either side of
 * closing the port. Any other exception is appended to log.txt. _bekoArabirimBul finds a collected
 * Beko by its address.
 */
using System;
using System.Collections.Generic;
using Optumus.Automation;
using System.IO;
using System.Threading;
using System.Windows.Forms;
namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Bu Class Bekoları yönetmek için kullanılır.
    /// </summary>
    public class BekoWriter
    {
        private PortBase port;
        private ListBox mylistbox;
        private List<UcBeyin> ucekranlist;
        private List<Beko> bekolist;
        private byte[] requestId;
        /// <summary>
        /// This constructor only allocates the two-byte RequestID. The port and lists stay null and
        /// no polling thread is started.
        /// </summary>
        public BekoWriter()
        {
            requestId = new byte[2];
        }
        /// <summary>
        /// 3 parametreli yapısı bulunmakta olup bu yapı aşağıdaki sırayla verilmelidir.
        /// </summary>
        /// <param name="port">Port Nesnesi</param>
        /// <param name="arabirimListesi">Arabirimlerin tutulduğu liste</param>
        /// <param name="Ekranliste">Ekran listesi</param>
        public BekoWriter(PortBase port, List<Arabirim> arabirimListesi, List<UcBeyin> Ekranliste)
        {
            ucekranlist = Ekranliste;
            BekoList = new List<Beko>();
            // Only items whose runtime type is Beko or derives from it are kept, and others are
            // skipped. An empty result still starts the thread, which then polls nothing.
            foreach (var item in arabirimListesi)
            {
                if (item is Beko)
                {
                    BekoList.Add((Beko)item);
                }
            }
            this.port = port;
            // The port is opened before the thread starts, so the first pass of the loop can poll
            // at once instead of reopening.
            Port.OpenPort();
            requestId = new byte[2];
            // RequestID starts as {0, 1}.
            RequestID[0] = 0;
            RequestID[1] = 1;
            Thread myTestThread = new Thread(delegate()
            {
                while (true)
                {
                    try
                    {

                        if (Port.IsOpen())
                        {
                            // BekoList is read from the background thread on every pass. Replacing
                            // it through the property takes effect on the next pass.
                            foreach (Beko beko in this.BekoList)
                            {
                                beko.Polling();
                            }
                        }
                        else
                        {
                            Port.OpenPort();
                        }
                    }
                    catch (UnauthorizedAccessException ex)
                    {
                        MessageBox.Show(("Port Açılmıyor : " + ex.Message), "Bir Hata Oluştu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        new Update(this.ucekranlist, 3);
                        // The loop goes on after this handler, so the next pass finds the port
                        // closed and calls OpenPort again.
                        Port.ClosePort();
                        new Update(this.ucekranlist, 10);
                    }
                    catch (Exception ex)
                    {
                        string log = "Thread Hatası" + DateTime.Now;
                        log += "\nInnerEx: " + ex.InnerException + "\nStakTrace: " + ex.StackTrace + "\nSurce: " + ex.TargetSite;
                        log += "\nMesaj: " + ex.Message + "\nFunciton Name: " + "myTestThreadde" + "\n\n\n";
                        // The relative path is resolved against the process's current directory.
                        // The entry holds a timestamp, the inner exception, the stack trace, the
                        // target method and the message.
                        System.IO.File.AppendAllText(".\\log.txt", log);
                    }
                }
            });
            // As a background thread it does not keep the process alive once the forms close.
            myTestThread.IsBackground = true;
            myTestThread.Priority = ThreadPriority.Lowest;
            myTestThread.Start();
        }
        public PortBase Port { get { return port; } set { port = value; } }
        public ListBox MyListBox { get { return mylistbox; } set { mylistbox = value; } }
        public List<UcBeyin> Ucekranlist { get { return ucekranlist; } set { ucekranlist = value; } }
        internal List<Beko> BekoList { get { return bekolist; } set { bekolist = value; } }
        public byte[] RequestID { get { return requestId; } set { requestId = value; } }
        /// <summary>
        /// Scans BekoList in order and returns the first Beko whose Adres equals adres, or null
        /// when there is none.
        /// </summary>
        public Beko _bekoArabirimBul(byte adres)
        {
            foreach (Beko item in BekoList)
            {
                if (item.Adres == adres)
                {
                    return item;
                }
            }
            return null;
        }
        private delegate void delegat(string text);
    }
}
