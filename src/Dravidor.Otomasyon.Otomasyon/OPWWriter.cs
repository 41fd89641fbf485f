/*
 * Polls a list of probes over one port on its own background thread. Each outgoing command is
 * written in turn and the reply is read back byte by byte. The ID carried in the reply picks which
 * probe gets the bytes and a true status. Probes that give no reply, or whose port is closed, are
 * marked false. The static haberlesme flag is shared by all instances and reports whether the
 * latest attempt of any instance found the port open. Failures are appended to errorlog.txt and
 * polling goes on.
 */
using System;
using Optumus.Automation.Rfid;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Otomasyon;
using Dravidor.Otomasyon.Servis;
using Optumus.Automation.Orbus;
using RFIDReader.Automation;
using System.Runtime.CompilerServices;




namespace Dravidor.Otomasyon.Otomasyon
{
    public class OPWWriter
    {
        #region Variables
        PortBase portBase;
        string portAdi;
        int sorguBekleme;
        public static bool haberlesme;
        /// <summary>
        /// Backs the Temp property. Oku replaces it with a new list on each call, so a reply list
        /// already handed to a command and a probe is not cleared by the next read.
        /// </summary>
        List<byte> okunanBaytlar;
        Thread gonderimThread;
        List<OPWProbe> opwProbeList;
        List<OPWCommand> gidenMesaj;
        /// <summary>
        /// Holds the reply from the latest Oku call in send. After each read it refers to the same
        /// list as okunanBaytlar.
        /// </summary>
        List<byte> temp;

        #endregion

        #region Properties

        public PortBase PortBase
        {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get { return portBase; }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set { portBase = value; }
        }
        public string PortAdi
        {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get { return portAdi; }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set { portAdi = value; }
        }
        public int SorguBekleme
        {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get { return sorguBekleme; }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set { sorguBekleme = value; }
        }

        /// <summary>
        /// Exposes okunanBaytlar, not the temp field.
        /// </summary>
        public List<byte> Temp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get { return okunanBaytlar; }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set { okunanBaytlar = value; }
        }

        public List<OPWProbe> OPWProbeList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get { return opwProbeList; }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set { opwProbeList = value; }
        }



        public List<OPWCommand> GidenMesaj
        {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get { return gidenMesaj; }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set { gidenMesaj = value; }
        }



        #endregion

        /// <summary>
        /// The three fields are assigned before the thread starts because send reads GidenMesaj,
        /// OPWProbeList and PortBase from its first pass. As a background thread it does not keep
        /// the process alive, and it runs at lowest priority.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        public OPWWriter(PortBase port, List<OPWCommand> clist, List<OPWProbe> opwlist)
        {
            this.temp = new List<byte>();

            GidenMesaj = clist;
            OPWProbeList = opwlist;
            portBase = port;
            gonderimThread = new Thread(this.send);
            gonderimThread.IsBackground = true;
            gonderimThread.Priority = ThreadPriority.Lowest;
            gonderimThread.Start();
        }
        /// <summary>
        /// Runs forever on the polling thread, walking GidenMesaj in order on each pass. Each
        /// command costs at least one second because of the wait before reading, so five commands
        /// take about five seconds per pass plus read time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        public void send()
        {
            // Gives a two second delay before the first write after construction.
            System.Threading.Thread.Sleep(2000);
            string s = "";
            while (true)
            {
                try
                {
                    // GidenMesaj is enumerated directly, so if another thread adds or removes
                    // commands during a pass, foreach throws. The catch below logs it and the next
                    // pass starts again from the first command.
                    foreach (OPWCommand item in GidenMesaj)
                    {

                        if (this.PortBase.IsOpen())
                        {
                            this.PortBase.Write(item.GidenVeri, 0, item.GidenVeri.Length);
                            OPWWriter.haberlesme = true;
                            // The reply is read only after one second. Oku takes just the bytes
                            // already buffered and stops when none are waiting.
                            Thread.Sleep(1000);
                            this.temp = this.Oku();
                            if (temp.Count > 0)
                            {
                                item.GelenMesaj = temp;
                                // The ID is the two bytes at indexes 3 and 4 of the reply,
                                // trimmed. A reply shorter than five bytes throws here, and the
                                // rest of the pass is abandoned through the catch.
                                s = AsciiMetin(item.GelenMesaj.ToArray(), 3, 2).Trim();
                                // The probe is matched by the ID inside the reply, not by
                                // item.Adres, and ProbeBul returns null for an unknown ID, which
                                // is skipped here.
                                OPWProbe bulunan = ProbeBul(s);
                                if (bulunan != null)
                                {
                                    bulunan.OkunanVeri = temp;
                                    bulunan.Durum = true;
                                }
                            }
                            else
                            {
                                // With no reply, the probe is looked up by the command's own
                                // address instead.
                                ProbeBul(item.Adres).Durum = false;
                            }
                        }
                        else
                        {
                            // A closed port is reopened, but this command is not retried until the
                            // next pass.
                            this.PortBase.OpenPort();
                            OPWWriter.haberlesme = false;
                            ProbeBul(item.Adres).Durum = false;
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Any failure in a pass is logged and followed by a one second pause before
                    // the loop starts the list again.
                    string x = "Send Hata "
                   + DateTime.Now;

                    x += " Message:" + ex.Message + " Source:" + ex.Source + " Data:" + ex.Data;
                    File.AppendAllText("errorlog.txt", x);
                    Thread.Sleep(1000);
                }

            }
        }
        /// <summary>
        /// Collects one reply frame, taking bytes one at a time with a 5 ms pause after each so
        /// that bytes still arriving can join the frame. A byte of value 3 is kept, then one more
        /// byte is read and kept, and the frame ends. For example, the stream 41 42 03 7F gives the
        /// list 41 42 03 7F. If the buffer empties first, the bytes read so far are returned,
        /// possibly an empty list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        internal List<byte> Oku()
        {

            this.Temp = new List<byte>();
            byte received;
            while (true)
            {
                try
                {
                    if (this.PortBase.IsOpen())
                    {
                        received = 0;
                        if (this.PortBase.BytesToRead > 0)
                        {
                            received = (byte)PortBase.ReadByte();
                            Thread.Sleep(5);
                        }
                        else
                        {
                            return this.Temp;
                        }
                        if (received != 3)
                        {
                            this.Temp.Add(received);
                        }
                        else
                        {
                            this.Temp.Add(received);
                            received = (byte)PortBase.ReadByte();
                            this.Temp.Add(received);
                            break;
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
                    // A read failure is logged with the port name and ends the read, which returns
                    // what was collected.
                    string x = "Port Hata" + this.PortBase.PortAdi + " Zaman:"
                    + DateTime.Now;

                    x += " Message:" + ex.Message + " Source:" + ex.Source + " Data:" + ex.Data;
                    File.AppendAllText("errorlog.txt", x);
                    break;
                }
            }
            return Temp;
        }
        /// <summary>
        /// Searches OPWProbeList in order for a PropID equal to s by ordinal string comparison, so
        /// the first match wins when IDs repeat. It returns null when nothing matches, and also
        /// after logging an exception, such as for a null list or one changed during the loop.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        private OPWProbe ProbeBul(string s)
        {
            try
            {
                foreach (OPWProbe item in OPWProbeList)
                {
                    if (item.PropID == s)
                    {
                        return item;
                    }
                }
            }
            catch (Exception ex)
            {
                string x = "Port Hata" + s + " Zaman:"
               + DateTime.Now;

                x += " Message:" + ex.Message + " Source:" + ex.Source + " Data:" + ex.Data + " " + ex.StackTrace;
                x += "done"; File.AppendAllText("errorlog.txt", x);
            }

            return null;
        }
        /// <summary>
        /// Decodes number bytes starting at index start as ASCII, where bytes above 127 become '?'.
        /// For start 3 and number 2 it reads indexes 3 and 4, so bytes 0x31 0x32 there give "12".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        private string AsciiMetin(byte[] temp, int start, int number)
        {
            List<byte> bytes = new List<byte>();
            for (int i = start; i < (start + number); i++)
            {
                bytes.Add(temp[i]);
            }
            return new string(Encoding.ASCII.GetChars(bytes.ToArray()));
        }



    }
}
