/*
 * Reads card numbers from modules on a serial line by sending short command frames and parsing the
 * reply into Card_No. Each frame is a 0x01 byte, the module address as two ASCII digits, a
 * one-character command and a 0x04 byte. GetData sends the query frame and then calls ReadBuffer,
 * which waits, drains the port and, if the reply fits the expected layout, sets Card_No. ClearData
 * sends a reset frame and reads no reply. All exceptions are swallowed, so a failed exchange
 * leaves Card_No as it was.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// One module bound to one serial port. Card_No is the only result GetData produces.
    /// </summary>
    public class TuvaModul
    {
        /// <summary>
        /// Card number as decimal text, or "00000000" for an all-zero reply. It is null until the
        /// first successful read and is not reset when a later read fails.
        /// </summary>
        public string Card_No;
        public SerialPort SeriPort;
        public List<byte> Mesaj;

        public TuvaModul(SerialPort port)
        {
            if (SeriPort == null)
            {
                // The given port object itself is configured: 9600 baud, 8 data bits, no parity.
                // Stop bits and other settings stay as the caller left them.
                SeriPort = port;
                SeriPort.PortName = port.PortName;
                SeriPort.Parity = Parity.None;
                SeriPort.BaudRate = 9600;
                SeriPort.DataBits = 8;
                // The result is dropped here; if the port does not open, GetData does nothing
                // until a later OpenPort succeeds.
                OpenPort();
            }
        }

        /// <summary>
        /// Opens the port if it is closed. Any exception from Open, such as a missing port or one
        /// already in use, gives false instead of propagating.
        /// </summary>
        public bool OpenPort()
        {
            try
            {
                if (!SeriPort.IsOpen)
                    SeriPort.Open();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the query frame; for example, address 5 gives 0x01 '0' '5' '0' 0x04.
        /// </summary>
        private List<byte> SorguMesajı(byte c)
        {
            string adres = "0" + c.ToString();

            // Prefixing "0" and keeping the last two characters gives a two-digit address: 5 gives
            // "05", 12 gives "12" and 123 gives "23".
            if (adres.Length > 2)
                adres = adres.Substring(adres.Length - 2);

            List<byte> tmpList = new List<byte>();

            tmpList.Add((byte)0x01);
            byte[] dt = new UTF8Encoding().GetBytes(adres.ToString() + "0");
            for (int i = 0; i < dt.Length; i++)
            {
                tmpList.Add(dt[i]);
            }
            tmpList.Add((byte)0x04);

            return tmpList;
        }

        /// <summary>
        /// Same framing as SorguMesajı, with command character 's'.
        /// </summary>
        private List<byte> DailyMesajı(byte c)
        {
            string adres = "0" + c.ToString();

            if (adres.Length > 2)
                adres = adres.Substring(adres.Length - 2);

            List<byte> tmpList = new List<byte>();

            tmpList.Add((byte)0x01);
            byte[] dt = new UTF8Encoding().GetBytes(adres.ToString() + "s");
            for (int i = 0; i < dt.Length; i++)
            {
                tmpList.Add(dt[i]);
            }
            tmpList.Add((byte)0x04);

            return tmpList;
        }

        /// <summary>
        /// Here the address goes in as one raw byte, not as two ASCII digits, followed by addData
        /// as UTF-8; for example, c = 5 and addData "AB" give 0x01 0x05 0x41 0x42 0x04.
        /// </summary>
        private List<byte> KartVerisiMesajı(byte c, string addData)
        {
            UTF8Encoding enc = new UTF8Encoding();

            List<byte> tmpList = new List<byte>();

            tmpList.Add((byte)0x01);
            tmpList.Add(c);

            byte[] dt = enc.GetBytes(addData);
            for (int i = 0; i < dt.Length; i++)
            {
                tmpList.Add(dt[i]);
            }
            tmpList.Add((byte)0x04);

            return tmpList;
        }

        /// <summary>
        ///  Tuva modülü ile haberleşme araciligi ile kart no bilgisi alir.
        /// </summary>
        /// <param name="Adres">Cihaza atanan adres</param>   
        public void GetData(byte Adres)
        {
            // Does nothing when the port is closed. Any exception, such as a write timeout, is
            // swallowed and leaves Card_No unchanged.
            try
            {
                if (SeriPort.IsOpen)
                {
                    // The pause and DiscardInBuffer drop bytes left over from an earlier exchange,
                    // so ReadBuffer sees only the reply to this query.
                    System.Threading.Thread.Sleep(100);
                    SeriPort.DiscardInBuffer(); //Buffer'ı temizle
                    Mesaj = SorguMesajı(Adres); //Aktarılacak olan mesajı al
                    SeriPort.Write(Mesaj.ToArray(), 0, Mesaj.Count); //seri porttan mesajı gönder
                    ReadBuffer(Adres);
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Takes only the bytes that arrived during the 100 ms wait, with no terminator awaited, so
        /// the reply must be complete by then to be used.
        /// </summary>
        public void ReadBuffer(byte Adres)
        {
            //Kartın birimden okunma süresi ayarlanabilir.
            System.Threading.Thread.Sleep(100);

            int buffLenght = SeriPort.BytesToRead;
            byte[] SeriCevap = new byte[buffLenght];
            if (buffLenght > 0) SeriPort.Read(SeriCevap, 0, buffLenght);

            try
            {
                // Byte 0 is not checked; bytes 1 and 2 hold the address as ASCII digits and bytes
                // 3 to 10 the card number as eight hex characters. At least 11 bytes are needed,
                // and any trailing bytes are ignored.
                if (SeriCevap.Length > 10)
                {
                    // byte.Parse of two ASCII digits gives 0 to 99, so only Adres values in that
                    // range can match; non-digit characters throw and are swallowed below, as is a
                    // non-hex card field.
                    byte cevapAdres = byte.Parse(Encoding.ASCII.GetString(new byte[] { SeriCevap[1] }) + Encoding.ASCII.GetString(new byte[] { SeriCevap[2] }));
                    if (Adres == cevapAdres)
                    {
                        string hex = Encoding.ASCII.GetString(new byte[] { SeriCevap[3] }) + Encoding.ASCII.GetString(new byte[] { SeriCevap[4] }) + Encoding.ASCII.GetString(new byte[] { SeriCevap[5] }) + Encoding.ASCII.GetString(new byte[] { SeriCevap[6] }) + Encoding.ASCII.GetString(new byte[] { SeriCevap[7] }) + Encoding.ASCII.GetString(new byte[] { SeriCevap[8] }) + Encoding.ASCII.GetString(new byte[] { SeriCevap[9] }) + Encoding.ASCII.GetString(new byte[] { SeriCevap[10] }).ToString();
                        // The eight hex characters become a decimal card number, e.g. "0000A1B2"
                        // gives "41394"; values above 7FFFFFFF give a negative number, e.g.
                        // "9A1B2C3D" gives "-1709495235".
                        int i = int.Parse(hex, System.Globalization.NumberStyles.HexNumber);
                        Card_No = i.ToString();


                        // An all-zero card parses to 0 and would read "0"; this keeps the
                        // eight-character form instead.
                        if (hex == "00000000")
                            Card_No = "00000000";
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Tuva Modülü sorgu sayacını sıfırlar.  
        /// </summary>
        /// <param name="adres">Cihaza atanan adres bilgisi</param>
        public void ClearData(byte adres)
        {
            // Sends command '!', for example 0x01 '0' '5' '!' 0x04 for address 5. It does not
            // check IsOpen or read a reply.
            try
            {
                string Add = "0" + adres.ToString();
                if (Add.Length > 2)
                    Add = Add.Substring(Add.Length - 2);

                List<byte> tmpList = new List<byte>();

                tmpList.Add((byte)0x01);
                byte[] dt = new UTF8Encoding().GetBytes(Add.ToString() + "!");
                for (int i = 0; i < dt.Length; i++)
                {
                    tmpList.Add(dt[i]);
                }
                tmpList.Add((byte)0x04);

                SeriPort.Write(tmpList.ToArray(), 0, tmpList.Count);
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Same port setup and framing as TuvaModul. Only ReadBuffer differs: it keeps the card number
    /// as raw hex text and does not read the reply address.
    /// </summary>
    public class TuvaModul2
    {
        public string Card_No;
        public SerialPort SeriPort;
        public List<byte> Mesaj;

        public TuvaModul2(SerialPort port)
        {
            if (SeriPort == null)
            {
                SeriPort = port;
                SeriPort.PortName = port.PortName;
                SeriPort.Parity = Parity.None;
                SeriPort.BaudRate = 9600;
                SeriPort.DataBits = 8;
                OpenPort();
            }
        }

        public bool OpenPort()
        {
            try
            {
                if (!SeriPort.IsOpen)
                    SeriPort.Open();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        private List<byte> SorguMesajı(byte c)
        {
            string adres = "0" + c.ToString();

            if (adres.Length > 2)
                adres = adres.Substring(adres.Length - 2);

            List<byte> tmpList = new List<byte>();

            tmpList.Add((byte)0x01);
            byte[] dt = new UTF8Encoding().GetBytes(adres.ToString() + "0");
            for (int i = 0; i < dt.Length; i++)
            {
                tmpList.Add(dt[i]);
            }
            tmpList.Add((byte)0x04);

            return tmpList;
        }

        private List<byte> DailyMesajı(byte c)
        {
            string adres = "0" + c.ToString();

            if (adres.Length > 2)
                adres = adres.Substring(adres.Length - 2);

            List<byte> tmpList = new List<byte>();

            tmpList.Add((byte)0x01);
            byte[] dt = new UTF8Encoding().GetBytes(adres.ToString() + "s");
            for (int i = 0; i < dt.Length; i++)
            {
                tmpList.Add(dt[i]);
            }
            tmpList.Add((byte)0x04);

            return tmpList;
        }

        private List<byte> KartVerisiMesajı(byte c, string addData)
        {
            UTF8Encoding enc = new UTF8Encoding();

            List<byte> tmpList = new List<byte>();

            tmpList.Add((byte)0x01);
            tmpList.Add(c);

            byte[] dt = enc.GetBytes(addData);
            for (int i = 0; i < dt.Length; i++)
            {
                tmpList.Add(dt[i]);
            }
            tmpList.Add((byte)0x04);

            return tmpList;
        }

        /// <summary>
        ///  Tuva modülü ile haberleşme araciligi ile kart no bilgisi alir.
        /// </summary>
        /// <param name="Adres">Cihaza atanan adres</param>   
        public void GetData(byte Adres)
        {
            try
            {
                if (SeriPort.IsOpen)
                {
                    System.Threading.Thread.Sleep(100);
                    SeriPort.DiscardInBuffer(); //Buffer'ı temizle
                    Mesaj = SorguMesajı(Adres); //Aktarılacak olan mesajı al
                    SeriPort.Write(Mesaj.ToArray(), 0, Mesaj.Count); //seri porttan mesajı gönder
                    // The address-free ReadBuffer accepts any 12-byte reply, whatever address
                    // bytes it carries.
                    ReadBuffer();
                }
            }
            catch (Exception)
            { }
        }

        public void ReadBuffer()
        {
            //Kartın birimden okunma süresi ayarlanabilir.
            System.Threading.Thread.Sleep(100);

            int buffLenght = SeriPort.BytesToRead;
            byte[] SeriCevap = new byte[buffLenght];
            if (buffLenght > 0) SeriPort.Read(SeriCevap, 0, buffLenght);

            try
            {
                // Only a reply of exactly 12 bytes is used; any other length, including an empty
                // buffer, leaves Card_No unchanged.
                if (SeriCevap.Length == 12)
                {
                    // The eight characters are stored as received, so "0000A1B2" stays "0000A1B2"
                    // where TuvaModul would give "41394".
                    Card_No = (Encoding.ASCII.GetString(new byte[] { SeriCevap[3] }) + Encoding.ASCII.GetString(new byte[] { SeriCevap[4] }) + Encoding.ASCII.GetString(new byte[] { SeriCevap[5] }) + Encoding.ASCII.GetString(new byte[] { SeriCevap[6] }) + Encoding.ASCII.GetString(new byte[] { SeriCevap[7] }) + Encoding.ASCII.GetString(new byte[] { SeriCevap[8] }) + Encoding.ASCII.GetString(new byte[] { SeriCevap[9] }) + Encoding.ASCII.GetString(new byte[] { SeriCevap[10] }).ToString());
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Tuva Modülü sorgu sayacını sıfırlar.  
        /// </summary>
        /// <param name="adres">Cihaza atanan adres bilgisi</param>
        public void ClearData(byte adres)
        {
            // Same as TuvaModul.ClearData: the '!' frame is written without checking IsOpen and
            // without reading a reply.
            try
            {
                string Add = "0" + adres.ToString();
                if (Add.Length > 2)
                    Add = Add.Substring(Add.Length - 2);

                List<byte> tmpList = new List<byte>();

                tmpList.Add((byte)0x01);
                byte[] dt = new UTF8Encoding().GetBytes(Add.ToString() + "!");
                for (int i = 0; i < dt.Length; i++)
                {
                    tmpList.Add(dt[i]);
                }
                tmpList.Add((byte)0x04);

                SeriPort.Write(tmpList.ToArray(), 0, tmpList.Count);
            }
            catch (Exception)
            {
            }
        }
    }
}
