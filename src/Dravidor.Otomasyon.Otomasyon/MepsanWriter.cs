/*
 * Polls a set of probes over a serial port on a background thread. Each MepsanCommand in
 * GidenMesaj is written in turn and its reply is read back. The reply is stored on the MepsanProbe
 * whose PropID matches the reply's first byte, and a second request (RequestTemp) for the same
 * command follows the same path. Both lists are shared by reference with the caller and are read
 * by the thread while it runs. Failures are swallowed per command, and anything that escapes the
 * loop is appended to a log file.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.IO;
namespace Dravidor.Otomasyon.Otomasyon
{
    public class MepsanWriter
    {
        PortBase portBase;
        string portAdi;
        int sorguBekleme;
        private System.Collections.Generic.List<byte> temp;
        /// <summary>
        /// Static, so one flag is shared by every MepsanWriter. It is set to true on each write and
        /// to false when the port is found closed.
        /// </summary>
        public static bool haberlesme = false;
        Thread gonderThread;
        List<MepsanProbe> mepsanProbeList = new List<MepsanProbe>();
        List<MepsanCommand> gidenMesaj = new List<MepsanCommand>();
        private System.Collections.Generic.List<byte> gelenVeri = new List<byte>();
        public PortBase PortBase
        {
            get
            {
                return portBase;
            }

            set
            {
                portBase = value;
            }
        }
        public String PortAdi
        {
            get
            {
                return portAdi;
            }

            set
            {
                portAdi = value;
            }
        }
        public int SorguBekleme
        {
            get
            {
                return sorguBekleme;
            }

            set
            {
                sorguBekleme = value;
            }
        }
        public System.Collections.Generic.List<byte> Temp
        {
            get
            {
                return temp;
            }

            set
            {
                temp = value;
            }
        }
        public System.Collections.Generic.List<MepsanProbe> MepsanProbeList
        {
            get
            {
                return mepsanProbeList;
            }

            set
            {
                mepsanProbeList = value;
            }
        }
        public System.Collections.Generic.List<MepsanCommand> GidenMesaj
        {
            get
            {
                return gidenMesaj;
            }

            set
            {
                gidenMesaj = value;
            }
        }
        /// <summary>
        /// The thread starts before the constructor returns, so the port and both lists must be
        /// ready when passed in. They are assigned before Start so the thread never sees them
        /// unset. As a background thread it does not keep the process alive.
        /// </summary>
        public MepsanWriter(PortBase port, List<MepsanCommand> clist, List<MepsanProbe> mlist)
        {
            GidenMesaj = clist;
            MepsanProbeList = mlist;
            this.PortBase = port;
            this.gonderThread = new Thread(new ThreadStart(send));
            this.gonderThread.IsBackground = true;
            this.gonderThread.Priority = ThreadPriority.Lowest;
            this.gonderThread.Start();
        }
        public void send()
        {
            Thread.Sleep(2000);
            // There is no exit condition, so the loop runs until the process ends. With the port
            // open, each command costs at least 1.1 s of sleeps (500 + 100 + 500 ms), so a pass
            // over 3 commands takes over 3.3 s.
            while (true)
            {
                string adres = "";
                try
                {
                    // The shared list is enumerated directly. If another thread adds or removes a
                    // command during a pass, the enumerator throws, the outer catch logs it, and
                    // the next pass starts.
                    foreach (MepsanCommand group in GidenMesaj)
                    {
                        // An exception here abandons only this command and the loop moves on to
                        // the next. Examples are ProbeBul returning null for an unknown address,
                        // or an empty second reply.
                        try
                        {
                            if (this.PortBase.IsOpen())
                            {
                                this.PortBase.Write(group.GidenVeri, 0, group.GidenVeri.Length);
                                this.PortBase.discardbuffer();
                                haberlesme = true;
                                Thread.Sleep(500);
                                // The read is keyed on the first byte of the request and starts
                                // after a 500 ms wait.
                                gelenVeri = this.PortBase.Read3(group.GidenVeri[0]);
                                if (gelenVeri.Count > 0)
                                {
                                    this.PortBase.discardinBuffer();
                                    // The probe is matched on the decimal text of the reply's
                                    // first byte, so a reply starting with 0x0C matches PropID
                                    // "12".
                                    adres = gelenVeri[0].ToString();
                                    this.ProbeBul(adres).OkunanVeri = new List<byte>(gelenVeri);
                                    this.ProbeBul(adres).Durum = true;
                                    // OkunanVeri holds a copy, so the Clear below leaves the
                                    // stored reading intact.
                                    gelenVeri.Clear();
                                    
                                }
                                else
                                {
                                    // With no reply, the probe is looked up by the command's own
                                    // Adres instead.
                                    ProbeBul(group.Adres).Durum = false;
                                }
                                Thread.Sleep(100);
                                // This is the second request for the command. Its reply replaces
                                // OkunanVeri but leaves Durum as the first exchange set it.
                                this.PortBase.Write(group.RequestTemp, 0, group.RequestTemp.Length);
                                this.PortBase.discardbuffer();
                                Thread.Sleep(500);
                                gelenVeri = this.PortBase.Read3(group.GidenVeri[0]);
                                // Unlike the first read, there is no empty check here. An empty
                                // reply throws on gelenVeri[0], and the inner catch skips to the
                                // next command.
                                adres = gelenVeri[0].ToString();
                                this.PortBase.discardinBuffer();
                                this.ProbeBul(adres).OkunanVeri = new List<byte>(gelenVeri);
                                gelenVeri.Clear();
                            }
                            else
                            {
                                // This branch only reopens the port. Nothing is written for this
                                // command until it comes round again on the next pass.
                                this.PortBase.OpenPort();
                                haberlesme = false;
                                ProbeBul(group.Adres).Durum = false;
                            }
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
                catch (Exception ex)
                {
                    // Entries are appended one after another with no separator between them. The
                    // relative path resolves against the current working directory, and the Data
                    // folder must exist for the append to succeed.
                    string x = "DATE TIME :" + DateTime.Now;
                    x += "\n";
                    x += "ERROR MESSAGE :" + ex.Message;
                    x += "\n";
                    x += "ERROR SOURCE :" + ex.Source;
                    x += "\n";
                    x += "ERROR DATA ?" + ex.Data;
                    x += "\n";
                    x += "ERROR STACK :" + ex.StackTrace;
                    File.AppendAllText(@"Data\WriterError.txt", x);
                }
            }
        }
        /// <summary>
        /// Linear search that returns the first probe whose PropID equals c, or null when none
        /// does.
        /// </summary>
        private MepsanProbe ProbeBul(String c)
        {
            foreach (MepsanProbe probe in MepsanProbeList)
            {
                if (probe.PropID == c)
                {
                    return probe;
                }
            }
            return null;
        }
    }
}
