/*
 * Polls the probes in HectronicProbeList through PortBase on a background thread that starts as
 * soon as the writer is constructed. Each pass writes every command's frame, waits a second and
 * collects the reply with Oku. The reply goes to the command and to the probe whose PropID equals
 * the command's address, and that probe's Durum is set. The static haberlesme flag shows whether
 * the last attempt found the port open. Failures are appended to a text file while the loop keeps
 * running.
 */
#pragma warning disable 1591

namespace Dravidor.Otomasyon.Otomasyon
{
    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.Threading;
    
    public class HectronicWriter
    {
        
        private PortBase portBase;
        
        private string portAdi;
        
        private int sorguBekleme;
        
        private List<byte> temp;
        
        /// <summary>
        /// Static, so every writer shares it: set true after each write and false when the port was
        /// found closed.
        /// </summary>
        public static bool haberlesme;
        
        private Thread thrdRead;
        
        private List<HectronicProbe> hectronicProbeList;
        
        private List<HectronicCommand> gidenMesaj;
        
        private List<byte> gelenMesaj;
        
        public PortBase PortBase
        {
            get
            {
                return this.portBase;
            }
            set
            {
                this.portBase = value;
            }
        }
        
        public string PortAdi
        {
            get
            {
                return this.portAdi;
            }
            set
            {
                this.portAdi = value;
            }
        }
        
        public int SorguBekleme
        {
            get
            {
                return this.sorguBekleme;
            }
            set
            {
                this.sorguBekleme = value;
            }
        }
        
        public List<byte> Temp
        {
            get
            {
                return this.temp;
            }
            set
            {
                this.temp = value;
            }
        }
        
        public List<HectronicProbe> HectronicProbeList
        {
            get
            {
                return this.hectronicProbeList;
            }
            set
            {
                this.hectronicProbeList = value;
            }
        }
        
        public List<HectronicCommand> GidenMesaj
        {
            get
            {
                return this.gidenMesaj;
            }
            set
            {
                this.gidenMesaj = value;
            }
        }
        
        /// <summary>
        /// The lists are kept by reference, so later passes see changes made to them. The thread
        /// starts before the constructor returns, so the port and lists must already be usable.
        /// </summary>
        public HectronicWriter(PortBase port, List<HectronicCommand> clist, List<HectronicProbe> plist)
        {
            this.gelenMesaj = new List<byte>();
            gidenMesaj = clist;
            HectronicProbeList = plist;
            this.portBase = port;
            this.thrdRead = new Thread(new ThreadStart(send));
            this.thrdRead.IsBackground = true;
            this.thrdRead.Priority = ThreadPriority.Lowest;
            this.thrdRead.Start();
        }

        public void send()
        {
            // Gives the port two seconds before the first write.
            Thread.Sleep(2000);
            string adres = "";
            while (true)
            {
                try
                {
                    foreach (HectronicCommand command in GidenMesaj)
                    {
                        if (this.PortBase.IsOpen())
                        {
                            // Captured before GelenMesaj is assigned, so the probe lookup uses the
                            // address the frame was sent to even if that assignment changes Adres.
                            adres = command.Adres;
                            this.PortBase.Write(command.GidenVeri, 0, command.GidenVeri.Length);
                            HectronicWriter.haberlesme = true;
                            // Gives the device one second to answer, because Oku only collects
                            // bytes already waiting.
                            Thread.Sleep(1000);
                            this.gelenMesaj = Oku();
                            // An empty reply marks the probe offline; if no probe has that
                            // address, getProbe returns null and the exception goes to the catch
                            // below.
                            if (this.gelenMesaj.Count > 0)
                            {
                                command.GelenMesaj = this.gelenMesaj;
                                // A probe is matched by address on every update; a reply with no
                                // probe of that PropID is skipped.
                                HectronicProbe bulunan = getProbe(adres);
                                if (bulunan != null)
                                {
                                    bulunan.OkunanVeri = this.gelenMesaj;
                                    bulunan.Durum = true;
                                }
                            }
                            else
                                getProbe(command.Adres).Durum = false;
                        }
                        else
                        {
                            // A closed port is reopened and the probe marked offline; the command
                            // is not retried until the next pass.
                            this.PortBase.OpenPort();
                            HectronicWriter.haberlesme = false;
                            getProbe(command.Adres).Durum = false;
                        }

                    }
                }
                catch (Exception es)
                {
                    // Any exception abandons the rest of this pass; after logging and a one-second
                    // pause the loop starts over from the first command.
                    string text = "Hata: " + DateTime.Now;
                    text = text + "Mesaj: " + es.Message + "Source: " + es.Source + "Data: " + es.Data;
                    File.AppendAllText("HectronicHataMesajları.txt", text);
                    Thread.Sleep(1000);
                }
            }
        }

        /// <summary>
        /// Linear search for the first probe whose PropID equals the address; returns null when
        /// none matches.
        /// </summary>
        private HectronicProbe getProbe(string adres)
        {
            foreach (HectronicProbe hec in HectronicProbeList)
            {
                if (hec.PropID == adres)
                {
                    return hec;
                }
            }
            return null;
        }

        /// <summary>
        /// Reads one byte at a time into a fresh Temp list. It stops at byte 13 (kept as the last
        /// byte), when no byte is waiting, when the port cannot be opened, or on an exception,
        /// which is logged. An empty list means nothing had arrived.
        /// </summary>
        internal List<byte> Oku()
        {
            this.Temp = new List<byte>();
            while (true)
            {
                try
                {
                    byte rec;
                    if (this.PortBase.IsOpen())
                    {
                        rec = 0;
                        if (this.PortBase.BytesToRead > 0L)
                        {
                            rec = (byte)this.PortBase.ReadByte();
                            // Pauses briefly after each byte so the next one can arrive before
                            // BytesToRead is checked again.
                            Thread.Sleep(10);
                        }
                        else
                        {
                            break;
                        }
                        if (rec != 13) { this.Temp.Add(rec); }
                        else { this.Temp.Add(rec); break; }
                    }
                    else
                    {
                        // Tries once to reopen; if the port is still closed, returns what was read
                        // so far.
                        this.PortBase.OpenPort();
                        if (!this.PortBase.IsOpen()) { break; }
                    }

                }
                catch (Exception ex)
                {
                    string text = "Port Adı: " + this.PortBase.PortAdi + "Hata Zamanı: " + DateTime.Now;
                    text = text + "Mesaj: " + ex.Message + "Source: " + ex.Source + "Data: " + ex.Data;
                    File.AppendAllText("HectronicHataMesajları.txt", text);
                    break;
                }
            }
            return this.Temp;
        }
    }
}
#pragma warning restore 1591
