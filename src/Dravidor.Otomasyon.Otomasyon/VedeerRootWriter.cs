/*
 * Polls a serial port with a fixed list of commands on a background thread and routes each reply
 * to a probe object. The constructor stores the command and probe lists and starts the loop in
 * send. For each command, send writes the bytes, waits one second, then calls Oku to collect the
 * reply. A non-empty reply is matched to a probe through Pompa and stored on it. A missing reply
 * or a closed port marks the probe for the command's address as failed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.IO.Ports;
using System.IO;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class VedeerRootWriter
    {
        PortBase port;//değişken olarak Seri port nesnesi port atanmıştır
        string portAdi;//değişken olarak Seri port adı portAdı atanmıştır
        int sorguBekleme;
        List<byte> temp;
        /// <summary>
        /// Static, so every instance writes the same flag. It is true after a successful write and
        /// false after a pass finds the port closed.
        /// </summary>
        public static bool haberlesme ;
        Thread thread;

        public PortBase PortBase
        {
            get { return port; }
            set { port = value; }
        }

        public string PortAdi
        {
            get { return portAdi; }
            set { portAdi = value; }
        }

        //Yazma Okuma arası bekleme zamanı
        public int SorguBekleme
        {
            get { return sorguBekleme; }
            set { sorguBekleme = value; }
        }

        public List<byte> Temp
        {
            get { return temp; }
            set { temp = value; }
        }

        private List<VedeerRootProbe> vedeerProbeList;

        public List<VedeerRootProbe> VedeerProbeList
        {
            get { return vedeerProbeList; }
            set { vedeerProbeList = value; }
        }

        /// <summary>
        /// The constructor keeps the caller's list instance, so later changes to it show up in the
        /// next pass. Changing it while a pass is iterating throws inside send, which logs the
        /// error and starts over.
        /// </summary>
        List<VedeerRootCommand> gidenMesaj;

        public List<VedeerRootCommand> GidenMesaj
        {
            get { return gidenMesaj; }
            set { gidenMesaj = value; }
        }
        List<byte> gelenMesaj;
        //Yapılandırıcı yordam
        public VedeerRootWriter(PortBase port, List<VedeerRootCommand> clist, List<VedeerRootProbe> vrlist)
        {
            gelenMesaj = new List<byte>();
            this.gidenMesaj = clist;
            this.VedeerProbeList = vrlist;
            this.port = port;
            // Polling starts as soon as the object is built. As a background thread it does not
            // keep the process alive.
            thread = new Thread(send);
            thread.IsBackground = true;
            thread.Priority = ThreadPriority.Lowest;
            thread.Start();
        }

        public void send()
        {
            // The first pass waits two seconds after construction.
            Thread.Sleep(2000);

            string kuyruk = "";
            while (true)//Sonsuz döngü
            {
                try
                {
                  
                    foreach (VedeerRootCommand c in GidenMesaj)
                    {
                       if (PortBase.IsOpen())//Porta yazmadan önce port açık mı kontrol edilir.Eğer açık ise porta yazılır
                        {
                            PortBase.Write(c.GidenVeri, 0, c.GidenVeri.Length);
                            haberlesme = true;
                            // Oku returns as soon as the input buffer is empty, so the whole reply
                            // has to arrive within this one-second pause or it is cut short.
                            Thread.Sleep(1000);
                            gelenMesaj = Oku();
                            if (gelenMesaj.Count > 0)
                            {
                                // The command keeps the reply list itself. Oku builds a new list
                                // on each call, so this list is not changed by later reads.
                                c.GelenMesaj = gelenMesaj;
                                // The probe is looked up by the reply's seventh byte, not by the
                                // command's address. A reply of fewer than seven bytes is skipped.
                                kuyruk = gelenMesaj.Count > 6 ? Encoding.ASCII.GetString(new byte[] { gelenMesaj[6] }) : null;
                                // Pompa returns null when no probe ID matches, which is skipped
                                // here.
                                VedeerRootProbe bulunan = Pompa(kuyruk);
                                if (bulunan != null)
                                {
                                    bulunan.OkunanVeri = gelenMesaj;
                                    bulunan.Durum = true;
                                }
                            }
                            else if (Pompa(c.Adres) != null)//Cevap gelmediyse okuma başarısız olur.
                            {
                                Pompa(c.Adres).Durum = false;
                            }
                        }
                        else
                        {
                            // The pass then moves on to the next command without waiting, whether
                            // or not the port opened.
                            PortBase.OpenPort();
                            haberlesme = false;
                            if (Pompa(c.Adres) != null) Pompa(c.Adres).Durum = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The catch is inside the endless loop, so the failure is logged and polling
                    // goes on with the next pass a second later.
                    string str = "HATA" + DateTime.Now;
                    str = str+ System.Environment.NewLine + "Message=" + ex.Message + System.Environment.NewLine + "Source=" + ex.Source + System.Environment.NewLine + "Data=" + ex.Data;
                    try { File.AppendAllText(@"C:/RootHataKayit.txt" ,str); } catch (Exception) { }
                    Thread.Sleep(1000);
                }
            }
        }
        /// okuma yordamı byte listesi döndürür
        internal List<byte> Oku()
        {
            // Replacing Temp on each call keeps replies already handed to commands and probes from
            // growing.
            Temp = new List<byte>();
            while (true)
            {
                try
                {
                    if (this.PortBase.IsOpen())
                    {    
                        byte ch = 0;
                        // A reply ends either at the 0x03 byte or at the first moment no byte is
                        // waiting. After each byte a 5 ms pause gives the next one time to arrive.
                        if (this.PortBase.BytesToRead > 0)
                        {
                            ch = (byte)this.PortBase.ReadByte();
                            Thread.Sleep(5);
                        }
                        else
                        {
                            return Temp;
                        }
                        // The 0x03 byte is added too, so a complete reply ends with it. For
                        // example, bytes 0x02 0x41 0x03 return all three.
                        if (ch != 0x03)     
                        {
                            Temp.Add(ch);
                        }
                        else
                        {
                            Temp.Add(ch);
                            break ;
                        }
                    }
                    else
                    {
                        // A port that does not reopen ends the read with what it has.
                        this.PortBase.OpenPort();
                        if (!this.PortBase.IsOpen()) { break; }
                    }
                }
                catch (Exception ex)
                {
                    string str = "Port= " + this.PortBase.PortAdi + " " + DateTime.Now;
                    str = str + System.Environment.NewLine + "Message=" + ex.Message + System.Environment.NewLine + "Source=" + ex.Source + System.Environment.NewLine + "Data=" + ex.Data;
                    // A read error ends the read and returns whatever bytes were collected so far.
                    File.AppendAllText(@"C:/PortReadHata.txt", str);
                    break;
                }
            }
            return Temp;
        }

        /// <summary>
        /// Returns the first probe whose PropID equals s using string equality, or null if none
        /// matches. An empty probe list always gives null.
        /// </summary>
        private VedeerRootProbe Pompa(string s)
        {
            foreach (VedeerRootProbe v in VedeerProbeList)
            {
                if (v.PropID == s)
                    return v;
            }
            return null;
        }
    }
}
