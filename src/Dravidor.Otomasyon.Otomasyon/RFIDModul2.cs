/*
 * Drives an RFID module over a serial port with a small framed protocol. Each command method
 * builds a frame of address, control byte, command letter, count, data byte, CRC and a 0x03, 0xFA
 * trailer, writes it, and checks for a three-byte acknowledgement through ReadAck. For the query
 * and read commands it then sends a Poll frame, and ReadBuffer parses the reply into the public
 * Status, Card_No, Kilometer and Worktime fields, answering each data reply with an Ack frame. All
 * methods share the port and the Mesaj list, and most steps sleep 100 ms, so every call blocks.
 * Exceptions inside the command methods are swallowed, leaving earlier field values in place.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Collections.Generic;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class RFIDModul2
    {
        #region Fields (7)

        public string Card_No;
        public string Worktime;
        public string Kilometer;
        /// <summary>
        /// Byte 4 of the last parsed status ('a') reply; RFIDReaderr2.ReadKm and ReadWorkTime
        /// compare it with 0x82 and 0x83.
        /// </summary>
        public byte Status;
        public SerialPort SeriPort;
        /// <summary>
        /// Rebuilt by every send method, so it holds only the most recent frame; ClearData called
        /// from ReadBuffer overwrites it in the middle of a read sequence.
        /// </summary>
        public List<byte> Mesaj;
        /// <summary>
        /// Overwritten with byte 0 of every parsed reply of four or more bytes; Ack then answers
        /// that address.
        /// </summary>
        public byte Adres;

        #endregion Fields

        #region Constructors (1)

        public RFIDModul2(SerialPort port)
        {
            // Only Kilometer gets a start value; Card_No and Worktime stay null until a matching
            // reply is parsed.
            Kilometer="0";
            // SeriPort is still null at this point, so this block always runs and the instance
            // takes over the caller's port object.
            if (SeriPort == null)
            {
                SeriPort = port;
                if (!SeriPort.IsOpen) { SeriPort.PortName = port.PortName; }
                // Sets 9600 baud, 8 data bits and no parity; stop bits and handshake keep whatever
                // the port object already had.
                SeriPort.Parity = Parity.None;
                SeriPort.BaudRate = 9600;
                SeriPort.DataBits = 8;
                // The result of OpenPort is not checked; if opening fails, IsOpen stays false and
                // each command method below sends nothing.
                OpenPort();
            }
        }

        #endregion Constructors

        #region Methods (12)

        // Public Methods (12) 

        public void DurumSorgula(byte adres)
        {
            try
            {
                if (SeriPort.IsOpen)
                {
                    // Frame layout before the CRC: address, control byte 48 (0x30), command letter
                    // 'a' (0x61), count 1, data byte.
                    Mesaj = new List<byte>();
                    Mesaj.Add(adres);//Adress=> bit0=0 /
                    Mesaj.Add((byte)48);//control Frame
                    Mesaj.Add((byte)97);//command a
                    Mesaj.Add((byte)0x01);//Count=1
                    Mesaj.Add((byte)0x00);//Return Status
                    byte[] crc = new byte[4];
                    // The CRC covers only these five bytes and is computed before any escape or
                    // trailer byte is appended.
                    byte[] crcHesapla = new byte[Mesaj.Count];
                    for (int i = 0; i < Mesaj.Count; i++)
                    {
                        crcHesapla[i] = Mesaj[i];
                    }
                    crc = new CRC_Modbus().crc16(crcHesapla, crcHesapla.Length, true);
                    // A CRC byte equal to 0xFA, the value that closes every frame here, is
                    // preceded by an extra 0x10; crc[1] is sent before crc[0].
                    if (crc[1] == 0xFA) { Mesaj.Add((byte)0x10); }
                    Mesaj.Add(crc[1]);
                    if (crc[0] == 0xFA) { Mesaj.Add((byte)0x10); }
                    Mesaj.Add(crc[0]);
                    Mesaj.Add((byte)0x03);//EOC
                    Mesaj.Add((byte)0xFA);//SOC
                   
   
                    // Resends until a matching three-byte ack arrives, at most three times; if the
                    // module never answers, the query gives up and the old values stay.
                    for (int deneme = 0; deneme < 3; deneme++)
                    {
                        Thread.Sleep(100);
                        SeriPort.Write(Mesaj.ToArray(), 0, Mesaj.Count);

                        if (ReadAck(adres) == true)
                        {
                            // Dropping what follows the ack before polling leaves ReadBuffer with
                            // only the answer to the poll.
                            SeriPort.DiscardInBuffer();
                            Poll(adres);
                            break;
                        }
                        SeriPort.DiscardInBuffer();
                    }
                    // Runs even when no ack came; with fewer than four bytes waiting, ReadBuffer
                    // changes no field.
                    ReadBuffer();
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Sends command 'b' with selector istek once, ignores whether the ack matched, then polls;
        /// no reply is parsed here, so no field changes.
        /// </summary>
        public void RequestData(byte istek, byte adres)
        {
            try
            {
                if (SeriPort.IsOpen)
                {
                    Mesaj = new List<byte>();
                    Mesaj.Add(adres);//Adress=> bit0=0 /
                    Mesaj.Add((byte)48);//control Frame
                    Mesaj.Add((byte)98);//command b
                    Mesaj.Add((byte)0x01);//Count=1
                    Mesaj.Add(istek);//Data In
                    byte[] crc = new byte[4];
                    byte[] crcHesapla = new byte[Mesaj.Count];
                    for (int i = 0; i < Mesaj.Count; i++)
                    {
                        crcHesapla[i] = Mesaj[i];
                    }
                    crc = new CRC_Modbus().crc16(crcHesapla, crcHesapla.Length, true);
                    if (crc[1] == 0xFA) { Mesaj.Add((byte)0x10); }
                    Mesaj.Add(crc[1]);
                    if (crc[0] == 0xFA) { Mesaj.Add((byte)0x10); }
                    Mesaj.Add(crc[0]);
                    Mesaj.Add((byte)0x03);//EOC
                    Mesaj.Add((byte)0xFA);//SOC

                    Thread.Sleep(100);
                  
                    SeriPort.Write(Mesaj.ToArray(), 0, Mesaj.Count);
                    ReadAck(adres);
                    SeriPort.DiscardInBuffer();
                    Poll(adres);
                }
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Sends command 'c' once without the leading delay, then polls and lets ReadBuffer store
        /// the reply chosen by istek: 129 (0x81) card, 130 (0x82) kilometre, 131 (0x83) work time.
        /// </summary>
        public void GetData(byte istek, byte adres)
        {
            try
            {
                if (SeriPort.IsOpen)
                {
                    Mesaj = new List<byte>();
                    Mesaj.Add(adres);//Adress=> bit0=0 /
                    Mesaj.Add((byte)48);//control Frame
                    Mesaj.Add((byte)99);//command c
                    Mesaj.Add((byte)0x01);//Count=1
                    Mesaj.Add(istek);//Data In
                    byte[] crc = new byte[4];
                    byte[] crcHesapla = new byte[Mesaj.Count];
                    for (int i = 0; i < Mesaj.Count; i++)
                    {
                        crcHesapla[i] = Mesaj[i];
                    }
                    crc = new CRC_Modbus().crc16(crcHesapla, crcHesapla.Length, true);
                    if (crc[1] == 0xFA) { Mesaj.Add((byte)0x10); }
                    Mesaj.Add(crc[1]);
                    if (crc[0] == 0xFA) { Mesaj.Add((byte)0x10); }
                    Mesaj.Add(crc[0]);
                    Mesaj.Add((byte)0x03);//EOC
                    Mesaj.Add((byte)0xFA);//SOC

                    SeriPort.Write(Mesaj.ToArray(), 0, Mesaj.Count);
                    
                    ReadAck(adres);
                    SeriPort.DiscardInBuffer();
                    Poll(adres);
                    ReadBuffer();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Command 'd' clears the value selected by istek, and it retries until an ack arrives, at
        /// most three times, so an absent module does not hang here.
        /// </summary>
        public void ClearData(byte istek, byte adres)
        {
            try
            {
                if (SeriPort.IsOpen)
                {
                    Mesaj = new List<byte>();
                    Mesaj.Add(adres);//Adress=> bit0=0 /
                    Mesaj.Add((byte)48);//control Frame
                    Mesaj.Add((byte)100);//command d
                    Mesaj.Add((byte)0x01);//Count=1
                    Mesaj.Add(istek);//Data In
                    byte[] crc = new byte[4];
                    byte[] crcHesapla = new byte[Mesaj.Count];
                    for (int i = 0; i < Mesaj.Count; i++)
                    {
                        crcHesapla[i] = Mesaj[i];
                    }
                    crc = new CRC_Modbus().crc16(crcHesapla, crcHesapla.Length, true);
                    if (crc[1] == 0xFA) { Mesaj.Add((byte)0x10); }
                    Mesaj.Add(crc[1]);
                    if (crc[0] == 0xFA) { Mesaj.Add((byte)0x10); }
                    Mesaj.Add(crc[0]);
                    Mesaj.Add((byte)0x03);//EOC
                    Mesaj.Add((byte)0xFA);//SOC

                    // Only the ack is read and no poll follows; anything else the module sends is
                    // discarded.
                    for (int deneme = 0; deneme < 3; deneme++)
                    {
                        Thread.Sleep(100);
                        SeriPort.Write(Mesaj.ToArray(), 0, Mesaj.Count);
                        if (ReadAck(adres) == true)
                        {
                            SeriPort.DiscardInBuffer();
                            break;
                        }
                        SeriPort.DiscardInBuffer();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Three-byte frame with control byte 32 and no CRC; not wrapped in try, so port errors
        /// reach the caller unless it runs inside a command method.
        /// </summary>
        public void Poll(byte adres)
        {
            Thread.Sleep(100);
            Mesaj = new List<byte>();
            Mesaj.Add(adres);//Adress=> bit0=0 /
            Mesaj.Add((byte)32);//control Frame
            Mesaj.Add((byte)0xFA);
            SeriPort.Write(Mesaj.ToArray(), 0, Mesaj.Count);
        }

        /// <summary>
        /// Three-byte frame with control byte 0xC0, sent after each parsed card, kilometre or
        /// work-time reply.
        /// </summary>
        public void Ack(byte adres)
        {
            Thread.Sleep(100);
            Mesaj = new List<byte>();
            Mesaj.Add(adres);
            Mesaj.Add((byte)0xC0);
            Mesaj.Add((byte)0xFA);// soc
            SeriPort.Write(Mesaj.ToArray(), 0, Mesaj.Count);
        }

        public bool OpenPort()
        {
            try
            {
                if (SeriPort.IsOpen == false)
                {
                    SeriPort.Open();
                }
            }
          catch(Exception)
            {
                return false;
            }
            // Bytes that arrived before opening are dropped so the first ReadAck does not mistake
            // them for an ack.
            if (SeriPort.BytesToRead > 0) { SeriPort.DiscardInBuffer(); }
            return true;
        }

        /// <summary>
        /// Parses the same reply layout as ReadBuffer, but takes card number and values from bytes
        /// 5 to 8 only.
        /// </summary>
        public void SeriPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Reads whatever has arrived so far; a reply of 4 to 8 bytes makes the indexing below
            // throw, which the empty catch absorbs.
            int sayac = SeriPort.BytesToRead;
            byte[] Buffer = new byte[sayac];
            SeriPort.Read(Buffer, 0, sayac);
            try
            {

                if (Buffer.Length > 3)
                {
                    Adres = Buffer[0];
                    // Byte 2 is the command letter of the reply: 0x61 carries the status in byte
                    // 4, 0x63 carries a selector in byte 4 followed by the value.
                    if (Buffer[2] == 0x61)
                    {
                        Status = Buffer[4];
                    }
                    else if (Buffer[2] == 0x63)
                    {
                        if (Buffer[4] == 0x81)
                        {
                            // Each byte becomes two hex digits, e.g. 0x1A 0x2B 0x3C 0x4D gives
                            // "1A2B3C4D".
                            Card_No = HexToString(Buffer[5]) + HexToString(Buffer[6]) + HexToString(Buffer[7]) + HexToString(Buffer[8]);
                            Card_No = Card_No.ToUpper();
                            Ack(Adres);
                        }
                        else if (Buffer[4] == 0x82)
                        {
                            // The hex digits are parsed as a decimal number, e.g. 0x00 0x01 0x23
                            // 0x45 gives "00012345" and then "12345"; a digit A–F throws and
                            // Kilometer keeps its old value.
                            Kilometer = Convert.ToUInt32(HexToString(Buffer[5]) + HexToString(Buffer[6]) + HexToString(Buffer[7]) + HexToString(Buffer[8])).ToString();
                            Ack(Adres);

                        }
                        else if (Buffer[4] == 0x83)
                        {
                            Worktime = Convert.ToUInt32(HexToString(Buffer[5]) + HexToString(Buffer[6]) + HexToString(Buffer[7]) + HexToString(Buffer[8])).ToString();
                            Ack(Adres);

                        }
                    }
                }
            }
            catch
            { }
            if (Buffer.Length != 0)
            {
                // Clears any bytes still waiting once a buffer has been read, whether or not it
                // parsed.
                SeriPort.DiscardInBuffer();
                Buffer = null;
            }
        }

        /// <summary>
        /// Waits 100 ms, then treats everything buffered as one reply; the card number comes from
        /// bytes 11–14, kilometre and work time from the ten bytes 5–14.
        /// </summary>
        public void ReadBuffer()
        {
            Thread.Sleep(100);
           
            int sayac = SeriPort.BytesToRead;
           
            byte[] Buffer = new byte[sayac];
          
            SeriPort.Read(Buffer, 0, sayac);
          
            try
            {
                if (Buffer.Length > 3)
                {
                    Adres = Buffer[0];
                    if (Buffer[2] == 0x61)
                    {
                        Status = Buffer[4];
                    }
                    else if (Buffer[2] == 0x63)
                    {
                        if (Buffer[4] == 0x81)
                        {
                            this.Card_No = (HexToString(Buffer[11]) + HexToString(Buffer[12]) + HexToString(Buffer[13]) + HexToString(Buffer[14])).ToUpper();
                            this.Ack(this.Adres);
                        }
                        else if (Buffer[4] == 0x82)
                        {
                            // Ten bytes give 20 digits, which Convert.ToUInt32 accepts only when
                            // the leading digits are zeros and the value is at most 4294967295;
                            // otherwise the exception is caught and the field is unchanged.
                            Kilometer = Convert.ToUInt32(HexToString(Buffer[5]) + HexToString(Buffer[6]) + HexToString(Buffer[7]) + HexToString(Buffer[8]) + HexToString(Buffer[9]) + HexToString(Buffer[10]) + HexToString(Buffer[11]) + HexToString(Buffer[12]) + HexToString(Buffer[13]) + HexToString(Buffer[14])).ToString();
                            Ack(Adres);
                        }
                        else if (Buffer[4] == 0x83)
                        {
                            Worktime = Convert.ToUInt32(HexToString(Buffer[5]) + HexToString(Buffer[6]) + HexToString(Buffer[7]) + HexToString(Buffer[8]) + HexToString(Buffer[9]) + HexToString(Buffer[10]) + HexToString(Buffer[11]) + HexToString(Buffer[12]) + HexToString(Buffer[13]) + HexToString(Buffer[14])).ToString();
                            Ack(Adres);
                            // Clears the work time on the module once it has been read; this
                            // nested call rewrites Mesaj and reads the port before this method's
                            // own discard below.
                            ClearData(0x83, Adres);
                        }
                    }
                }
            }
            catch
            {}
            if (Buffer.Length != 0)
            {
                SeriPort.DiscardInBuffer();
                Buffer = null;
            }
        }

        /// <summary>
        /// Consumes everything available after 100 ms and returns true only for exactly three bytes
        /// starting with adrs and ending with 0xFA; an ack that arrives together with other bytes,
        /// or split across reads, counts as no ack.
        /// </summary>
        public bool ReadAck(byte adrs)
        {
            Thread.Sleep(100);
            int sayac = SeriPort.BytesToRead;
            byte[] Buffer = new byte[sayac];
            SeriPort.Read(Buffer, 0, sayac);
            if (Buffer.Length == 3 && Buffer[0] == adrs && Buffer[2] == 0xFA)            
            {
               return true; 
            }
            return false;
        }

        /// <summary>
        /// Formats as two uppercase hex digits, e.g. 10 gives "0A".
        /// </summary>
        public string HexToString(byte hexValue)
        {
            StringBuilder HexString = new StringBuilder();
            HexString.AppendFormat("{0:X2}", hexValue);
            return HexString.ToString();
        }
        #endregion Methods
    }
}
