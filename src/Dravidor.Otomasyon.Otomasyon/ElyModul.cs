/*
 * Polls card readers over a serial bus. The constructor sets the given port to 19200 baud, 8 data
 * bits and no parity, then opens it. Every command is framed as 0x02, address, a length byte, the
 * command, a checksum from calcsum, then 0x04. GetData sends a status frame and discards its
 * reply, then sends a read-card frame; ReadBuffer decodes the reply into Card_No. Card_No and
 * Mesaj are shared by every poll, so only one poll may run at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class ElyModul
    {
        /// <summary>
        /// Holds the last card number decoded by ReadBuffer as ten uppercase hex characters. A poll
        /// without a full reply leaves it unchanged.
        /// </summary>
        public string Card_No;
        public byte Status;

        public SerialPort SeriPort;
        public List<byte> Mesaj;
        public byte Adres;

        /// <summary>
        /// Constructor, Parametre olarak Serial Port verilir
        /// </summary>
        public ElyModul(SerialPort port)
        {
            // SeriPort is still null in a new instance, so the given port is always adopted and
            // configured here. OpenPort's result is not checked.
            if (SeriPort == null)
            {
                SeriPort = port;
                SeriPort.PortName = port.PortName;
                SeriPort.Parity = Parity.None;
                SeriPort.BaudRate = 19200;
                SeriPort.DataBits = 8;
                OpenPort();
            }
        }

       /// <summary>
       /// Serial Port varsa Port açılır
       /// </summary>
        public bool OpenPort()
        {
            // Returns false only when opening throws. Otherwise any pending input is discarded so
            // stale bytes are not taken as part of the next reply.
            try
            {
                if (!SeriPort.IsOpen)
                {
                    SeriPort.Open();
                }
            }
            catch (Exception ex)
            { return false; }
            if (SeriPort.BytesToRead > 0)
            {
                SeriPort.DiscardInBuffer();
            }
            return true;
        }

        /// <summary>
        /// Bus a  veri yollamak için her komutan sonra checksum alanı doldurulması için kullanılır.
        /// Fonksiyon byte array i alır formül gereği byte array in bütün değerleri 
        /// toplanır. 
        /// </summary>
        byte calcsum(byte[] bytemesaj, int baslangicIndex, int bitisIndex)
        {
            // Sums the bytes from baslangicIndex up to, but not including, bitisIndex, wrapping
            // modulo 256. For example, address 0x05 in Status_Command gives 0x05+0x01+0x26 = 0x2C.
            // An index out of range gives 0.
            byte sum = 0;
            try
            {
                for (int i = baslangicIndex; i < bitisIndex; i++)
                {
                    sum += bytemesaj[i];
                }
                return sum;
            }
            catch
            {
                return 0;
            }
        }

        #region Komutlar

        /// <summary>
        /// The length byte is 0x01 because only the command byte follows it. The checksum covers
        /// the address, the length and the command.
        /// </summary>
        List<byte> Status_Command(byte add)
        {
            List<byte> komut = new List<byte>();
            komut.Add(0x02);
            komut.Add(add);
            komut.Add(0x01);
            komut.Add(0x26);
            komut.Add(calcsum(komut.ToArray(), 1, 4));
            komut.Add(0x04);
            return komut;
        }

        List<byte> ReadBlock_Command(byte adress)
        {
            List<byte> komut = new List<byte>();
            komut.Add(0x02);
            komut.Add(adress);
            komut.Add(0x01);
            komut.Add(0x27);
            komut.Add(calcsum(komut.ToArray(), 1, 4));
            komut.Add(0x04);
            return komut;
        }

        List<byte> ReadCard_Commands(byte adress)
        {
            List<byte> komut = new List<byte>();
            komut.Add(0x02);
            komut.Add(adress);
            komut.Add(0x01);
            komut.Add(0x25);
            komut.Add(calcsum(komut.ToArray(), 1, 4));
            komut.Add(0x04);
            return komut;
        }

        List<byte> Beep_Command(byte adress)
        {
            List<byte> komut = new List<byte>();
            komut.Add(0x02);
            komut.Add(adress);
            komut.Add(0x01);
            komut.Add(0x21);
            komut.Add(calcsum(komut.ToArray(), 1, 4));
            komut.Add(0x04);
            return komut;
        }

        /// <summary>
        /// The length byte is 3, counting the command, mod and ledstatus. For example, address
        /// 0x01, mod 0x00 and ledstatus 0x01 give the checksum 0x01+0x03+0x20+0x00+0x01 = 0x25.
        /// </summary>
        List<byte> ACLed_Command(byte adress, byte mod, byte ledstatus)
        {
            List<byte> komut = new List<byte>();
            komut.Add(0x02);
            komut.Add(adress);
            komut.Add(0x03);
            komut.Add(0x20);
            komut.Add(mod);
            komut.Add(ledstatus);
            komut.Add(calcsum(komut.ToArray(), 1, 6));
            komut.Add(0x04);
            return komut;
        }

        #endregion



        /// <summary>
        /// Uses the Adres parameter, not the Adres field. The status reply is discarded after 100
        /// ms, so only the read-card reply is left for ReadBuffer. Nothing is sent while the port
        /// is closed, and any exception is swallowed, leaving Card_No as it was.
        /// </summary>
        public void GetData(byte Adres)
        {
            try
            {
                if (SeriPort.IsOpen)
                {
                    Thread.Sleep(100);
                    Mesaj = Status_Command(Adres);
                    SeriPort.Write(Mesaj.ToArray(), 0, Mesaj.Count);
                    Thread.Sleep(100);
                    SeriPort.DiscardInBuffer();

                    Mesaj = ReadCard_Commands(Adres);
                    SeriPort.Write(Mesaj.ToArray(), 0, Mesaj.Count);
                    ReadBuffer();
                }
            }
            catch (Exception xx)
            {
            }
        }

        /// <summary>
        /// Waits 100 ms and takes whatever bytes have arrived. A reply of at least 13 bytes gives
        /// Card_No from bytes 7 to 11; for example, 04 A1 00 3F 9C becomes 04A1003F9C.
        /// </summary>
        public void ReadBuffer()
        {
            Thread.Sleep(100);
            int size = SeriPort.BytesToRead;
            byte[] rData = new byte[size];
            if (size > 0) SeriPort.Read(rData, 0, size);
            try
            {
                if (rData.Length > 12)
                {
                    Card_No = HexToString(rData[7]) + HexToString(rData[8]) + HexToString(rData[9]) + HexToString(rData[10]) + HexToString(rData[11]);
                    Card_No = Card_No.ToUpper();
                }
            }
            catch (System.Exception System_exception)
            {
            }
        }//end ReadBufer fonksiyonu
        /// <summary>
        /// Formats one byte as two uppercase hex digits; for example, 10 gives 0A.
        /// </summary>
        public string HexToString(byte hexValue)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0:X2}", hexValue);
            return sb.ToString();
        }
    }
}
