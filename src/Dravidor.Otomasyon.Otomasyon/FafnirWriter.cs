/*
 * Polls probes over a port on a background thread that the constructor starts. For each command in
 * GidenMesaj, send builds the queries HH01 to HH03 with CmdSend from the address held in HHname
 * and writes each one. It then reads the reply and stores a copy on the probe whose PropID matches
 * the address taken from reply bytes 3 and 4. Because HHname is shared between send and CmdSend,
 * it is reset to the command address before each query.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;




namespace Dravidor.Otomasyon.Otomasyon
{
    public class FafnirWriter
    {
        /// <summary>
        /// Public and static, so all instances share it. It is true after a write and false after
        /// the port was found closed.
        /// </summary>
        public static bool haberlesme = false;
        Thread Send;
        List<Byte> Okunanmesaj = new List<byte>();
        string HHname = "";


        public void send()
        {
            Thread.Sleep(2000);
            while (true)
            {
                try
                {
                    foreach (FafnirCommand cmd in GidenMesaj)
                    {
                        try
                        {
                            if (PortBase.IsOpen())
                            {
                                for (HHnames i = HHnames.One; i <= HHnames.Three; i++)
                                {
                                    // Reset on each pass because the previous reply overwrote
                                    // HHname with the address it reported.
                                    HHname = cmd.Adres;
                                    cmd.GidenVeri = CmdSend(i);
                                    PortBase.Write(cmd.GidenVeri, 0, cmd.GidenVeri.Length);
                                    PortBase.discardbuffer();

                                    haberlesme = true;
                                    Thread.Sleep(1000);
                                    if (cmd.GidenVeri.Length != 0)
                                    {
                                        // Read3 receives the first byte of the query just sent.
                                        Okunanmesaj = PortBase.Read3(cmd.GidenVeri[0]);
                                        PortBase.discardinBuffer();
                                        // A reply shorter than five bytes throws here, and the
                                        // inner catch skips this command's remaining queries.
                                        HHname = Encoding.ASCII.GetString(new byte[] { Okunanmesaj[3], Okunanmesaj[4] });
                                        HHname = HHname.Replace("\0", "");
                                        // A copy is stored because Okunanmesaj is cleared below;
                                        // storing the list itself would leave the probe holding an
                                        // empty list.
                                        Prop(HHname).OkunanVeri = new List<byte>(Okunanmesaj);
                                        Prop(HHname).Durum = true;
                                        Okunanmesaj.Clear();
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
                                // A closed port gets a reopen attempt, and the probe is marked
                                // down without being queried.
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
                    // Reached only when enumerating GidenMesaj fails, such as when it is null or
                    // modified; the text is appended to log.txt and the loop restarts.
                    File.AppendAllText("log.txt", mystr);
                }
            }
        }



        /// <summary>
        /// Example: address "7" pads to "07" and its zero becomes a space, so HHnames.Three yields
        /// the bytes of "HH03 7\r".
        /// </summary>
        byte[] CmdSend(HHnames htype)
        {
            string htypeString = string.Empty;
            switch (htype)
            {
                case HHnames.One: htypeString = "HH01"; break;
                case HHnames.Two: htypeString = "HH02"; break;
                case HHnames.Three: htypeString = "HH03"; break;
            }

            if (HHname.Length == 1)
            {
                HHname = "0" + HHname;
            }

            string s = htypeString + HHname.Replace('0', ' ') + "\r";
            UTF8Encoding encoding = new UTF8Encoding();
            Byte[] result = encoding.GetBytes(s);
            return result;
        }

        /// <summary>
        /// Returns the first probe with a matching PropID, or null. Callers use the result
        /// directly, so an unknown address throws into the inner catch.
        /// </summary>
        FafnirProbe Prop(string PropID)
        {
            foreach (FafnirProbe f in FafnirProbeList)
            {
                if (f.PropID == PropID)
                {
                    return f;
                }
            }
            return null;

        }


        public PortBase PortBase { get; set; }
        public string PortAdi { get; set; }
        public int SorguBekleme { get; set; }
        public List<byte> Temp { get; set; }
        public List<FafnirProbe> FafnirProbeList { get; set; }
        public List<FafnirCommand> GidenMesaj { get; set; }

        public FafnirWriter(PortBase port, List<FafnirCommand> clist, List<FafnirProbe> flist)
        {
            GidenMesaj = clist;
            FafnirProbeList = flist;
            PortBase = port;
            Send = new Thread(send);
            Send.IsBackground = true;
            Send.Priority = ThreadPriority.Lowest;
            Send.Start();
        }

        /// <summary>
        /// The polling loop relies on these members staying consecutive and in this order.
        /// </summary>
        enum HHnames
        {
            One,
            Two,
            Three
        }
    }
}
