/*
 * Polls probes over a serial port on a background thread and stores each reply on the probe it
 * names. The constructor starts send, which loops over the command list with no exit: it writes
 * one command, waits a second and reads the reply. It then either hands the reply to the probe
 * found by the reply's address byte, or marks the command's probe as down. Oku, Write and Read are
 * separate blocking helpers for replies that end in a line feed and for fixed 18-byte replies, and
 * CheckCRC validates the fixed replies with an XOR checksum.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Diagnostics;
using Dravidor.Otomasyon.Data;
using System.Windows;
namespace Dravidor.Otomasyon.Otomasyon
{
    public class GreenPowerV3Writer
    {
        private PortBase _port;
        private string _portAdi;
        private int _sorgubekleme;
        private List<byte> temp;
        private string _rxdata;
        /// <summary>
        /// Static, so every instance and any outside reader share one flag; send and Oku set it
        /// true while the port is open and false when they find it closed.
        /// </summary>
        public static bool haberlesme = false;
        private Thread _gidenmesaj;
        private List<GreenPowerV3Probe> _gPProbeList;
        List<GreenPowerV3Command> _gidenmesaj2;
        List<byte> benimlelistem = new List<byte>();



        public PortBase PortBase
        {
            get { return _port; }
            set { _port = value; }
        }
        public string PortAdi
        {
            get { return _portAdi; }
            set { _portAdi = value; }
        }
        public int SorguBekleme
        {
            get { return _sorgubekleme; }
            set { _sorgubekleme = value; }
        }
        public List<byte> Temp
        {
            get { return temp; }
            set { temp = value; }
        }
        public string RxData
        {
            get { return _rxdata; }
            set { _rxdata = value; }
        }
        public List<GreenPowerV3Probe> GPProbeList
        {
            get { return _gPProbeList; }
            set { _gPProbeList = value; }
        }
        public List<GreenPowerV3Command> GidenMesaj
        {
            get { return _gidenmesaj2; }
            set { _gidenmesaj2 = value; }
        }
        /// <summary>
        /// All three fields are assigned before Start because send reads GidenMesaj, GPProbeList
        /// and PortBase on the new thread; as a background thread it does not keep the process
        /// alive.
        /// </summary>
        public GreenPowerV3Writer(PortBase port, List<GreenPowerV3Command> clist, List<GreenPowerV3Probe> gpv3list)
        {

            _gidenmesaj2 = clist;
            GPProbeList = gpv3list;
            _port = port;
            _gidenmesaj = new Thread(this.send);
            _gidenmesaj.IsBackground = true;
            _gidenmesaj.Priority = ThreadPriority.Lowest;
            _gidenmesaj.Start();
        }

        /// <summary>
        /// Starts after a 2-second delay and never returns; because of the sleep after each write,
        /// every command in the list takes at least one second per pass.
        /// </summary>
        public void send()
        {
            Thread.Sleep(2000);
            while (true)
            {
                string gidenadres = "";
                try
                {

                    // If enumerating the list itself throws, for example because the list changes
                    // during the loop, the pass ends and the outer catch logs it; a failure on one
                    // command is swallowed by the inner catch and the next command still runs.
                    foreach (GreenPowerV3Command gv3 in GidenMesaj)
                    {
                        try
                        {
                            if (PortBase.IsOpen())
                            {
                                PortBase.Write(gv3.GidenVeri, 0, gv3.GidenVeri.Length);
                                PortBase.discardbuffer();
                                haberlesme = true;
                                System.Threading.Thread.Sleep(1000);
                                benimlelistem = PortBase.Read3(gv3.GidenVeri[0]);
                                if (benimlelistem.Count > 0)
                                {
                                    PortBase.discardinBuffer();
                                    // The probe is chosen by the reply's second byte formatted as
                                    // decimal text, so byte 1 equal to 0x0C updates the probe
                                    // whose PropID is "12". If no probe matches, the lookup
                                    // returns null and the assignment throws into the inner catch.
                                    gidenadres = benimlelistem[1].ToString();
                                    // Hands the probe a copy, so the Clear below leaves its
                                    // stored reading intact.
                                    GidenMesajdanAdreseGoreProbuBul(gidenadres).OkunanVeri = new List<byte>(benimlelistem);
                                    benimlelistem.Clear();
                                }
                                else
                                {
                                    // An empty reply marks the probe named by the command's own
                                    // address as not answering.
                                    GidenMesajdanAdreseGoreProbuBul(gv3.Adres).Durum = false;
                                }
                            }
                            else
                            {
                                // The command counts as failed even if reopening works; the next
                                // command checks IsOpen again.
                                PortBase.OpenPort();
                                haberlesme = false;
                                GidenMesajdanAdreseGoreProbuBul(gv3.Adres).Durum = false;
                            }

                        }
                        catch (Exception)
                        {
                        }
                    }

                }
                catch (Exception ex)
                {
                    string s = "Hata.txt içeriğine yazıldı : " + DateTime.Now;
                    s = s + "Exception caught.-->" + ex.Message + "Source-->" + ex.Source + "Veri-->" + ex.Data + "Hata-->" + ex.StackTrace;
                    System.IO.File.AppendAllText(@"C:\EPK30\Hata.txt", s);
                    System.Threading.Thread.Sleep(1000);
                }
            }

        }
        /// <summary>
        /// Returns the first probe whose PropID equals the address exactly, or null; when PropIDs
        /// repeat, later probes with that value are never returned.
        /// </summary>
        private GreenPowerV3Probe GidenMesajdanAdreseGoreProbuBul(string adres)
        {
            foreach (var item in GPProbeList)
            {
                if (item.PropID == adres)
                {
                    return item;
                }
            }
            return null;
        }
        /// <summary>
        /// Collects bytes one at a time, 10 ms apart, up to and including the first 0x0A. When no
        /// byte is waiting it returns what it has, which may be empty or lack the 0x0A. After a
        /// line feed, leftover input is discarded. Temp is replaced on each call, and the list
        /// returned is that same object.
        /// </summary>
        internal List<byte> Oku()
        {
            //çok önemli buradan çek.
            Temp = new List<byte>();
            while (true)
            {
                try
                {

                    if (PortBase.IsOpen())
                    {
                        haberlesme = true;
                        byte read1_byte = 0x00;
                        if (PortBase.BytesToRead > 0)
                        {
                            read1_byte = (byte)PortBase.ReadByte();
                            Thread.Sleep(10);
                        }
                        else
                        {
                            return Temp;
                        }

                        if (read1_byte != 0x0A)
                        {

                            Temp.Add(read1_byte);
                            continue;
                        }
                        else
                        {
                            Temp.Add(read1_byte);
                            PortBase.discardinBuffer();
                            break;
                        }
                    }
                    else
                    {
                        // A closed port ends the read with what it has.
                        haberlesme = false;
                        break;
                    }
                }
                catch (Exception ex)
                {
                    string s;
                    s = "GPProbeOokuWithComPort.cs buradan Hata.txt içeriğine yazıldı : " + PortBase.PortAdi + " / " + DateTime.Now;     // log file string.
                    s = s + "Exception caught." + "-->" + ex.Message + "Source-->" + ex.Source + "Veri-->" + ex.Data;
                    System.IO.File.AppendAllText(@"C:\EPK30\Hata.txt", s);
                    break;
                }
            }
            return Temp;
        }

        /// <summary>
        /// Two uppercase hex digits, e.g. 10 gives "0A".
        /// </summary>
        public string HexToString(byte hexValue)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("{0:x2}", hexValue);
            return builder.ToString().ToUpper();
        }

        /// <summary>
        /// Sends a command and reads an 18-byte reply, returning it only if its checksum matches
        /// and null otherwise; RxData gets the hex of what was read either way.
        /// </summary>
        private byte[] Write(byte[] IRPCommand)
        {

            byte[] QueryResult = new byte[18];
            byte[] TempValue = null;
            RxData = String.Empty;

            PortBase.ReadTimeout = 3000;
            PortBase.Write(IRPCommand, 0, IRPCommand.Length);
            try
            {
                QueryResult = this.Read(18, 250);
                if (this.CheckCRC(QueryResult))
                {
                    TempValue = QueryResult;
                }
                else
                {

                    Console.WriteLine("IRP CRC error!");
                }
                RxData = this.ToHexString(QueryResult);
            }
            catch (TimeoutException)
            {
                throw new TimeoutException();
            }

            return TempValue;
        }

        /// <summary>
        /// Clears pending input, then fills Buffer from index 1, so index 0 stays zero and at most
        /// MaxByteCount - 1 bytes are read; for 18 that is indices 1 to 17. It returns as soon as
        /// no byte is waiting, leaving the rest zero.
        /// </summary>
        public byte[] Read(int MaxByteCount, byte StartByte)
        {
            int RxByteCount = 0;
            byte[] Buffer = new byte[MaxByteCount];
            PortBase.discardinBuffer();
            try
            {
                while (RxByteCount < MaxByteCount - 1)
                {
                    if (PortBase.BytesToRead > 0)
                    {
                        RxByteCount++;
                        Buffer[RxByteCount] = Convert.ToByte(PortBase.ReadByte());
                        Thread.Sleep(10);
                    }
                    else
                        return Buffer;
                }
            }
            catch (TimeoutException ex)
            {
                throw ex;
            }
            return Buffer;

        }


        /// <summary>
        /// Lowercase, no separators, e.g. { 0x1A, 0x05 } gives "1a05".
        /// </summary>
        private string ToHexString(byte[] RxData)
        {
            StringBuilder builder = new StringBuilder();
            foreach (byte item in RxData)
            {
                builder.AppendFormat("{0:x2}", item);
            }
            return builder.ToString();
        }
        protected bool CheckCRC(byte[] RxData)
        {
            return CheckCRCByStatic(RxData);
        }


        /// <summary>
        /// Needs at least 18 bytes: the checksum of bytes 0 to 16 must equal byte 17, and a shorter
        /// array throws IndexOutOfRangeException.
        /// </summary>
        public static bool CheckCRCByStatic(byte[] RxData)
        {
            byte DataByteCount = 17;
            return (CalcCRC(RxData) == RxData[(int)DataByteCount]);
        }

        /// <summary>
        /// XORs bytes 0 to 16 and returns 0xFF minus the result, which for a byte is its bitwise
        /// complement; an XOR of 0x3C gives 0xC3.
        /// </summary>
        private static byte CalcCRC(byte[] RxData)
        {
            byte DataByteCount = 17;
            byte CRC = 0;
            for (int i = 0; i < DataByteCount; i++) // including Start byte
            {
                CRC = (byte)(CRC ^ RxData[i]);
            }
            return Convert.ToByte(0xFF - CRC);
        }


    }
}
