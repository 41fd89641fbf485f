/*
 * Polls probes over a port on a background thread that the constructor starts and that runs for
 * the life of the process. For each command in GidenMesaj, send builds three text queries, ID01 to
 * ID03, from the command's address with CmdSend. It writes each query, waits, reads a reply and
 * stores that reply on the probe whose PropID matches the address decoded from it. The HHname
 * field carries the address between send and CmdSend, so send must reset it before every CmdSend
 * call. Failures on one command are swallowed and polling continues with the next.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;




namespace Dravidor.Otomasyon.Otomasyon
{
    public class FafnirV2Writer
    {
        /// <summary>
        /// Static, so every writer instance shares this one flag. It is set true after each write
        /// and false when the port was found closed.
        /// </summary>
        public static bool haberlesme = false;
        Thread Send;
        /// <summary>
        /// Holds the last reply. After it is stored on a probe, it is replaced by a fresh list so
        /// that the probe keeps its own list.
        /// </summary>
        List<Byte> Okunanmesaj = new List<byte>();
        /// <summary>
        /// Scratch address shared by send and CmdSend. send puts the command address here, CmdSend
        /// pads it, and a reply may overwrite it with the address the reply reports.
        /// </summary>
        string HHname = "";

        public PortBase PortBase { get; set; }
        public string PortAdi { get; set; }
        public int SorguBekleme { get; set; }
        public List<byte> Temp { get; set; }
        public List<FafnirV2Probe> FafnirV2ProbeList { get; set; }
        public List<FafnirV2Command> GidenMesaj { get; set; }

        public FafnirV2Writer(PortBase port, List<FafnirV2Command> clist, List<FafnirV2Probe> flist)
        {
            GidenMesaj = clist;
            FafnirV2ProbeList = flist;
            PortBase = port;
            // The properties are assigned before Start so the thread sees them. The background
            // flag lets the process exit while this loop is still running.
            Send = new Thread(send);
            Send.IsBackground = true;
            Send.Priority = ThreadPriority.Lowest;
            Send.Start();
        }

        public void send()
        {
            Thread.Sleep(2000);
            while (true)
            {
                try
                {
                    foreach (FafnirV2Command cmd in GidenMesaj)
                    {
                        try
                        {
                            if (PortBase.IsOpen())
                            {
                                // Steps through One, Two and Three using the enum's consecutive
                                // values, so each command gets three queries per cycle, each
                                // followed by about 1.6 s of sleeps.
                                for (FileType i = FileType.One; i <= FileType.Three; i++)
                                {
                                    // Reset on every pass because the previous reply may have
                                    // replaced HHname with another address.
                                    HHname = cmd.Adres;
                                    cmd.GidenVeri = CmdSend(i);
                                    PortBase.Write(cmd.GidenVeri, 0, cmd.GidenVeri.Length);
                                    PortBase.discardbuffer();

                                    haberlesme = true;
                                    Thread.Sleep(1000);
                                    if (cmd.GidenVeri.Length != 0)
                                    {
                                         // Read3 is given the first byte of the query just sent.
                                         Okunanmesaj = PortBase.Read3(cmd.GidenVeri[0]);
                                         PortBase.discardinBuffer();

                                        if (Okunanmesaj.Count > 0)
                                        {
                                            // After lead byte 0x4c the address is in bytes 2 and
                                            // 3; after 0x57 or 0x54 it is in bytes 1 and 2. Any
                                            // other lead byte leaves HHname as the padded command
                                            // address. Null bytes are stripped so a one-character
                                            // address can match.
                                            if (Okunanmesaj[0] == 0x4c)
                                            {
                                                HHname=Encoding.ASCII.GetString(new byte[] { Okunanmesaj[2], Okunanmesaj[3] });
                                                HHname = HHname.Replace("\0", "");
                                            }

                                            else if (Okunanmesaj[0] == 0x57 || Okunanmesaj[0] == 0x54)
                                            {
                                                HHname=Encoding.ASCII.GetString(new byte[] { Okunanmesaj[1], Okunanmesaj[2] });
                                                HHname = HHname.Replace("\0", "");
                                            }
                                            // If no probe has this PropID, Prop returns null and
                                            // this line throws; the inner catch then moves on to
                                            // the next command.
                                            Prop(HHname).OkunanVeri = Okunanmesaj;
                                            Prop(HHname).Durum = true;
                                            Okunanmesaj = new List<byte>();
                                        }
                                        Thread.Sleep(600);
                                    }
                                    else
                                    {
                                        Prop(cmd.Adres).Durum = false;
                                    }
                                }
                            }
                            else
                            {
                                // A closed port gets a reopen attempt, and this command's probe is
                                // marked down without being queried.
                                PortBase.OpenPort();
                                haberlesme = false;
                                Prop(cmd.Adres).Durum = false;
                            }
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
                catch (Exception ex)
                {
                    string mystr = "Error-Tarih-" + DateTime.Now;
                    mystr = mystr + "          Message: " + ex.Message +
                     "   Source: " + ex.Source +
                     "   Data:" + ex.Data +
                     " StackTrace:" + ex.StackTrace;
                    // Reached only when enumerating GidenMesaj itself fails, for example when it
                    // is null or changed during the loop. The text is appended to log.txt in the
                    // working directory and polling restarts.
                    File.AppendAllText("log.txt", mystr);
                }
            }
        }



        /// <summary>
        /// Example: Adres "1" is padded to "01", and its zero becomes a space, giving " 1". So
        /// FileType.Two yields the seven UTF-8 bytes of "ID02 1\r".
        /// </summary>
        byte[] CmdSend(FileType ftype)
        {
            string ftypeString = string.Empty;
            switch (ftype)
            {
                case FileType.One: ftypeString = "ID01"; break;
                case FileType.Two: ftypeString = "ID02"; break;
                case FileType.Three: ftypeString = "ID03"; break;
            }

            if (HHname.Length == 1)
            {
                HHname = "0" + HHname;
            }

            // Every '0' in the address is replaced, not only a leading one, so "10" becomes "1 ".
            string s = ftypeString + HHname.Replace('0', ' ') + "\r";
            UTF8Encoding encoding = new UTF8Encoding();
            Byte[] result = encoding.GetBytes(s);
            return result;
        }

        FafnirV2Probe Prop(string PropID)
        {
            foreach (FafnirV2Probe f in FafnirV2ProbeList)
            {
                if (f.PropID == PropID)
                {
                    return f;
                }
            }
            return null;

        }

        /// <summary>
        /// The polling loop relies on these three members staying consecutive and in this order.
        /// </summary>
        enum FileType
        {
            One,
            Two,
            Three
        }

    }
}
