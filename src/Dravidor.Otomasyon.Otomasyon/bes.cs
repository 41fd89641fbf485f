/*
 * Polls and parses devices over a port wrapped by PortBase. Writer runs a background thread that
 * cycles through its Command list without end. For each command it writes the 8-byte frame, waits,
 * and reads a reply up to a carriage return. It then matches the reply's first five characters
 * against PropID in the shared Prop list, storing the raw bytes and a Durum flag. Command builds
 * that frame from a message-type letter and an address. Reader runs its own background thread that
 * only listens, strips leading non-digit bytes, and through its OkunanVeri setter splits the text
 * on '=' into sign, temperature, water and fuel values on the matching Prop.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Security.AccessControl;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// The Command and Prop lists are held by reference, so the polling thread reads and updates
    /// the caller's own list objects.
    /// </summary>
    public class Writer
    {
        private PortBase portBase;
        private string portAdi;
        private int sorguBekleme;

        private List<byte> temp;
        /// <summary>
        /// Static, so it is shared by every Writer. It is set true after each write on an open port
        /// and false when the port is found closed.
        /// </summary>
        public static bool haberlesme = false;

        private Thread threadForWrite;

        private List<Command> gidenMesaj;

        private List<byte> okunanVeri;

        private List<Prop> propList;

        public PortBase PortBase
        {
            get { return portBase; }
            set { portBase = value; }
        }

        public string PortAdi
        {
            get { return portAdi; }
            set { portAdi = value; }
        }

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

        public List<Command> GidenMesaj
        {
            get { return gidenMesaj; }
            set { gidenMesaj = value; }
        }

        public List<Prop> PropList
        {
            get { return propList; }
            set { propList = value; }
        }

        /// <summary>
        /// The thread starts inside the constructor, so the port and both lists must be ready
        /// before construction. IsBackground keeps the thread from holding the process open.
        /// </summary>
        public Writer(PortBase port, List<Command> clist, List<Prop> propLst)
        {
            okunanVeri = new List<byte>();

            gidenMesaj = clist;
            portBase = port;
            propList = propLst;

            threadForWrite = new Thread(send);
            threadForWrite.IsBackground = true;
            threadForWrite.Priority = ThreadPriority.Lowest;
            threadForWrite.Start();
        }

        public void send()
        {
            string adres = "";

            while (true)
            {
                // Commands must not be added or removed while this runs: List enumeration throws
                // on modification, and that check happens outside the per-command try.
                foreach (Command command in GidenMesaj)
                {
                    try
                    {
                        if (this.PortBase.IsOpen())
                        {
                            this.PortBase.Write(command.GidenVeri, 0, command.GidenVeri.Length);

                            Writer.haberlesme = true;

                            // A fixed 500 ms wait. Oku returns as soon as no bytes are pending, so
                            // the reply must already be buffered by the time this ends.
                            Thread.Sleep(500);

                            okunanVeri = Oku();

                            if (okunanVeri.Count > 0)
                            {
                                string okunanVeriStr = String.Empty;

                                foreach (byte item in okunanVeri)
                                {
                                    // Each byte becomes one character by its code point, e.g. 0x30
                                    // becomes "0".
                                    okunanVeriStr += Char.ConvertFromUtf32(item);
                                }

                                string[] kayitlar = new string[6];
                                // For a reply text "01234=+250=..." this gives kayitlar[0] =
                                // "01234".
                                kayitlar = okunanVeriStr.Split(new char[] { '=' });

                                // The address comes from the reply text, not from the command just
                                // sent. A reply is stored on whichever Prop matches what the
                                // device answered, and a first field shorter than five characters
                                // leaves every Prop unchanged.
                                if (kayitlar[0].Length >= 5)
                                {
                                    adres = kayitlar[0].ToString().Substring(0, 5);
                                    gidenMesajuBul(adres).OkunanVeri = okunanVeri;
                                    gidenMesajuBul(adres).Durum = true;
                                }
                            }
                            else
                            {
                                // An empty reply marks the Prop of the command just sent as not
                                // answering.
                                gidenMesajuBul(command.Adres).Durum = false;
                            }
                        }
                        else
                        {
                            // Tries to reopen the port and fails this command. The next command in
                            // the loop tests IsOpen again.
                            this.PortBase.OpenPort();
                            Writer.haberlesme = false;

                            gidenMesajuBul(command.Adres).Durum = false;
                        }
                    }
                    catch (Exception exc)
                    {
                        // The error is logged and the loop continues with the next command. IO and
                        // access failures while logging are swallowed so the thread keeps running.
                        string logs = "\\logs.txt";
                        string errors = "hata: " + DateTime.Now;
                        errors += "***Mesaj: " + exc.Message + "***Kayna: " + exc.Source + "*** Detaylar: " + exc.Data;

                        try
                        {
                            File.AppendAllText(logs, errors);
                        }
                        catch (IOException) { }
                        catch (UnauthorizedAccessException) { }
                    }
                }
            }
        }

        /// <summary>
        /// Reads one byte at a time and returns early as soon as BytesToRead is zero. The 10 ms
        /// sleep gives the next byte time to arrive before that check. For buffered "01234=5\r\n"
        /// it returns the bytes through \r, and the \n is discarded.
        /// </summary>
        internal List<byte> Oku()
        {
            Temp = new List<byte>();

            while (true)
            {
                try
                {
                    if (this.PortBase.IsOpen())
                    {
                        byte okunanByte = 0x00;

                        if (this.PortBase.BytesToRead > 0)
                        {

                            okunanByte = (byte)this.PortBase.ReadByte();
                            Thread.Sleep(10);
                        }
                        else
                        {
                            return Temp;
                        }

                        switch (okunanByte)
                        {
                            case 0xff:
                                // 0xFF bytes are dropped and reading continues.
                                break;
                            case 0x0D:
                                Temp.Add(okunanByte);
                                // Whatever follows the first CR in the input buffer is thrown
                                // away, so each call yields at most one frame.
                                this.PortBase.discardinBuffer();
                                return Temp;
                            default:
                                Temp.Add(okunanByte);
                                break;
                        }
                    }
                    else
                    {
                        this.PortBase.OpenPort();
                        return Temp;
                    }
                }
                catch (Exception exc)
                {
                    string logs = "\\logs.txt";
                    string errors = "Port: " + this.PortBase.PortAdi + "hata: " + DateTime.Now;
                    errors += "***Mesaj: " + exc.Message + "***Kayna: " + exc.Source + "*** Detaylar: " + exc.Data;

                    // Log-write failures are not caught here, so they reach the catch in send.
                    File.AppendAllText(logs, errors);
                    return Temp;
                }
            }
        }

        /// <summary>
        /// Linear search using ordinal string equality; returns the first Prop whose PropID
        /// matches, or null.
        /// </summary>
        private Prop gidenMesajuBul(string adres)
        {
            foreach (Prop item in this.PropList)
            {
                if (item.PropID == adres)
                    return item;
            }
            return null;
        }

    }

    public class Command
    {
        private List<byte> temp;

        private byte[] gidenVeri;

        private List<byte> gelenMesaj;

        private string adres;

        /// <summary>
        /// Frame layout: slot 0 is the type letter, slots 1 onward hold the address bytes, and
        /// slots 6 and 7 hold CR LF. Command("01234") gives 'M','0','1','2','3','4',0x0D,0x0A; a
        /// shorter address leaves zero bytes before the CR.
        /// </summary>
        public Command(string adress, string mtipi = "M")
        {
            this.adres = adress;

            this.gidenVeri = new byte[8];

            // Encoding.Unicode is UTF-16 little-endian, so index 0 is the low byte of the first
            // character, which is the character code for ASCII. An empty mtipi yields no bytes and
            // indexing it throws.
            this.gidenVeri[0] = Encoding.Unicode.GetBytes(mtipi)[0];

            int sayac = 1;

            foreach (var item in Encoding.Unicode.GetBytes(adress))
            {
                // Dropping zero bytes removes the high byte of each ASCII character, turning
                // UTF-16 "0\01\0" into "01".
                if (item != 0)
                {
                    this.gidenVeri[sayac] = item;
                    sayac++;
                }
            }
            this.gidenVeri[6] = 0x0D;
            this.gidenVeri[7] = 0x0A;
        }

        public List<byte> Temp
        {
            get { return temp; }
            set { temp = value; }
        }

        public byte[] GidenVeri
        {
            get { return gidenVeri; }
            set { gidenVeri = value; }
        }

        public List<byte> GelenMesaj
        {
            get { return gelenMesaj; }
            set { gelenMesaj = value; }
        }

        public string Adres
        {
            get { return adres; }
            set { adres = value; }
        }
    }

    /// <summary>
    /// Listens without sending; frames are parsed as they arrive and written into the matching
    /// Prop.
    /// </summary>
    public class Reader
    {
        /// <summary>
        /// Separate from Writer.haberlesme. It is true while reads find the port open and false
        /// otherwise.
        /// </summary>
        public static bool haberlesme = false;

        private List<Prop> propListe;
        private string propAdres;

        private Thread thread;

        private int buffer;
        private List<byte> temp;

        private List<byte> okunanVeri;

        public Reader(PortBase port, List<Prop> pListe)
        {
            this.PortBase = port;
            this.propListe = pListe;

            this.Read = new Thread(readData);
            this.Read.IsBackground = true;
            this.Read.Priority = ThreadPriority.Lowest;
            this.Read.Start();
        }

        public List<Prop> PropListe
        {
            get { return propListe; }
            set { propListe = value; }
        }

        public string PropAdres
        {
            get { return propAdres; }
            set { propAdres = value; }
        }

        public List<byte> Temp
        {
            get { return temp; }
            set { this.temp = value; }
        }

        public Thread Read
        {
            get { return thread; }
            set { thread = value; }
        }

        /// <summary>
        /// Gives two lowercase hex digits, e.g. 10 becomes "0a".
        /// </summary>
        public string HexToString(Byte hexValue)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("{0:x2}", hexValue);
            return builder.ToString();
        }

        public List<byte> OkunanVeri
        {
            get { return okunanVeri; }
            set
            {
                okunanVeri = value;

                string okunanVeriStr = string.Empty;

                foreach (byte item in value)
                {
                    okunanVeriStr += Char.ConvertFromUtf32(item);
                }

                string[] kayitlar = new string[6];
                kayitlar = okunanVeriStr.Split(new char[] { '=' });

                // Two layouts are told apart by the length of the first field. If it is longer
                // than five characters, its first five are the address and fields 1, 2 and 3 are
                // temperature, fuel and water. Otherwise the whole first field is the address and
                // fields 2, 3 and 4 are used.
                if (kayitlar[0].Length > 5)
                {
                    this.PropAdres = kayitlar[0].ToString().Substring(0, 5);

                    // Records the last step reached, so the log shows which field failed to parse.
                    string calisan = "";

                    foreach (Prop item in this.PropListe)
                    {
                        if (item.PropID == this.PropAdres)
                        {
                            try
                            {
                                item.OkunanVeri = value;

                                calisan = "Hızlı Port 1";
                                // For a field "-125", Isaret is "-" and Sicaklik is -12.5.
                                item.Isaret = kayitlar[1].Substring(0, 1);

                                calisan = "Hızlı Port 2";
                                item.Sicaklik = Convert.ToDecimal(kayitlar[1]) / 10;

                                calisan = "Hızlı Port 3";
                                // Convert.ToDecimal uses the current culture. '.' is swapped for
                                // ',' first, so under a comma-decimal culture "12.5" reads as
                                // 12.5.
                                item.SuSeviye = Convert.ToDecimal(kayitlar[3].Replace('.', ','));

                                calisan = "Hızlı Port 4";
                                // The Prop's ProbOfset is added to the parsed fuel level.
                                item.YakitSeviye = Convert.ToDecimal((kayitlar[2].Replace('.', ','))) + item.ProbOfset;

                                calisan = "Hızlı Port 5";
                            }
                            catch (Exception exc)
                            {
                                string logs = "\\logs.txt";
                                string errors = "Port: " + DateTime.Now;
                                errors += "Calisan: " + calisan + "*Gelen deger: " + okunanVeriStr;
                                errors += "*Mesaj: " + exc.Message;

                                File.AppendAllText(logs, errors);
                            }
                        }
                    }
                }
                else
                {
                    // This branch has no try of its own, so parse errors go to the catch in
                    // readData.
                    PropAdres = kayitlar[0];

                    foreach (Prop item in this.PropListe)
                    {
                        if (item.PropID == this.PropAdres)
                        {
                            item.OkunanVeri = value;
                            item.Isaret = kayitlar[2].Substring(0, 1);
                            item.Sicaklik = Convert.ToDecimal(kayitlar[2]) / 10;
                            // Water is parsed as a whole number here, while fuel is divided by 10
                            // before the offset: "853" becomes 85.3.
                            item.SuSeviye = Convert.ToInt64(kayitlar[4]);
                            item.YakitSeviye = Convert.ToDecimal((kayitlar[3])) / 10 + item.ProbOfset;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads a frame, trims leading bytes until the first ASCII digit (0x30–0x39), and assigns
        /// the result to OkunanVeri, whose setter does the parsing. For "M01234=..." the 'M' is
        /// removed.
        /// </summary>
        public void readData()
        {
            while (true)
            {
                try
                {
                    int kontrol = 0;

                    List<byte> liData = new List<byte>();

                    liData = Oku();

                    if (liData.Count > 0)
                    {
                        for (; kontrol <= liData.Count; kontrol++)
                        {
                            if (liData[0] >= 0x30 && liData[0] <= 0x39)
                                kontrol = liData.Count; //sayi olarak basladiginda list'i kir
                            else
                                liData.RemoveAt(0); //ilk char'i sil
                        }
                    }

                    // Assigned even when nothing was read, so the setter runs on every pass.
                    OkunanVeri = liData;
                }
                catch (Exception exc)
                {
                    string logs = "\\logs.txt";
                    string errors = "hata: " + DateTime.Now;
                    errors += "***Mesaj: " + exc.Message + "***Kayna: " + exc.Source + "*** Detaylar: " + exc.Data;

                    File.AppendAllText(logs, errors);
                }
            }
        }

        private delegate void MetinDelegate(string text);

        public PortBase PortBase
        {
            get { return portBase; }
            set { portBase = value; }
        }

        public int Buffer
        {
            get { return buffer; }
            set { buffer = value; }
        }

        private PortBase portBase;

        /// <summary>
        /// Unlike Writer.Oku, this blocks on ReadByte with no BytesToRead check. A 0xFF byte ends
        /// the frame, and a ReadByte result of -1 also casts to 0xFF.
        /// </summary>
        internal List<byte> Oku()
        {
            Temp = new List<byte>();

            while (true)
            {
                try
                {
                    if (this.PortBase.IsOpen())
                    {
                        haberlesme = true;

                        byte okunanByte = 0x00;

                        okunanByte = (byte)this.PortBase.ReadByte();

                        switch (okunanByte)
                        {
                            case 0xff:
                                return Temp;
                            case 0x0D:
                                Temp.Add(okunanByte);
                                this.PortBase.discardinBuffer();
                                return Temp;
                            default:
                                Temp.Add(okunanByte);
                                break;
                        }
                    }
                    else
                        haberlesme = false;

                }
                catch (Exception exc)
                {
                    string logs = "\\logs.txt";
                    string errors = "Port: " + this.PortBase.PortAdi + "hata: " + DateTime.Now;
                    errors += "***Mesaj: " + exc.Message + "***Kayna: " + exc.Source + "*** Detaylar: " + exc.Data;

                    File.AppendAllText(logs, errors);
                }
            }
        }

    }

}
