/*
 * Builds byte frames for a serial device protocol and reads the header of a received frame. Each
 * outgoing class fills its Mesaj property in its constructor with the same layout: 0xFD, address,
 * 0x80, two message IDs, a type byte, 0x00, a length byte, the payload, two CRC bytes from
 * CRC_Modbus, and a closing 0xFE. The CRC covers every byte from the address through the end of
 * the payload, and its bytes are written as crc[1] then crc[0]. Callers read Mesaj, or MesajList
 * for per-brain status frames, once construction finishes. BekoGelenAck works in the other
 * direction: assigning a received frame fills the header properties of BekoGelenMesaj.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dravidor.Otomasyon.Data;

namespace Dravidor.Otomasyon.Otomasyon
{
    
     /// <summary>
     /// Acknowledgement frame of 11 bytes that carries no payload, so its length byte at index 7 is
     /// zero.
     /// </summary>
     public class BekoAckMesaji
    {
         public BekoAckMesaji(byte adres, byte scuMesajID, byte pirMesajID)
        {
            Mesaj = new byte[11];
            Mesaj[0] = 0xFD;
            Mesaj[1] = adres;
            Mesaj[2] = 0x80;
            Mesaj[3] = scuMesajID;
            Mesaj[4] = pirMesajID;
            Mesaj[5] = (byte)0x06;
            Mesaj[6] = (byte)0x00;
            Mesaj[7] = (byte)0x00;

            // Seven bytes, indices 1 through 7. This leaves out the 0xFD start byte and the three
            // trailing slots that the CRC and end byte will fill.
            byte[] temp = new byte[Mesaj.Length - 4];

            for (int i = 0; i < temp.Length; i++)
                temp[i] = Mesaj[i + 1];

            // Every frame in this file writes crc[1] before crc[0]. A frame built with the other
            // order would not match these.
            byte[] crc = new CRC_Modbus().crc16(temp, temp.Length, true);
            Mesaj[8] = crc[1];
            Mesaj[9] = crc[0];

            Mesaj[10] = (byte)0xFE;
        }
         public byte[] Mesaj { get; set; }
    }

     /// <summary>
     /// Frame of 16 bytes. Its five payload bytes at indices 8 to 12 are the two request ID bytes,
     /// the two brain number bytes and the tabanca byte.
     /// </summary>
     class BekoAnlikSatisBilgisi
    {
         public BekoAnlikSatisBilgisi(byte adres, byte scuMesajID, byte pirMesajID, byte[] requestID, byte[] BeyinNo, byte tabanca)
        {
            Mesaj = new byte[16];
            Mesaj[0] = 0xFD;
            Mesaj[1] = adres;
            Mesaj[2] = 0x80;
            Mesaj[3] = scuMesajID;
            Mesaj[4] = pirMesajID;
            Mesaj[5] = 37;
            Mesaj[6] = 0x00;
            // Equals the count of payload bytes between the header and the CRC. Every frame here
            // keeps this rule.
            Mesaj[7] = 5;
            Mesaj[8] = requestID[0];
            Mesaj[9] = requestID[1];
            Mesaj[10] = BeyinNo[0];
            Mesaj[11] = BeyinNo[1];
            Mesaj[12] = tabanca;

            byte[] temp = new byte[Mesaj.Length - 4];

            for (int i = 0; i < temp.Length; i++)
                temp[i] = Mesaj[i + 1];

            byte[] crc = new CRC_Modbus().crc16(temp, temp.Length, true);
            Mesaj[13] = crc[1];
            Mesaj[14] = crc[0];

            Mesaj[15] = 0xFE;
        }
         public byte[] Mesaj { get; set; }
         /// <summary>
         /// Formats the byte as two hex digits and then parses that text as a decimal number, so
         /// 0x25 becomes "25", which gives 25. A byte whose hex form contains A to F, such as 0x1A,
         /// makes Convert.ToByte throw FormatException.
         /// </summary>
         public byte HexToString(byte hexValue)
         {
             StringBuilder returnValue = new StringBuilder();

             returnValue.AppendFormat("{0:X2}", hexValue);

             return Convert.ToByte(returnValue.ToString());
         }
    }

     /// <summary>
     /// Frame of 45 bytes with a 34-byte payload at indices 8 to 41, after the request ID, brain
     /// number and tabanca bytes.
     /// </summary>
     public class BekoAuthorize
    {
         public BekoAuthorize(byte adres, byte scuMesajID, byte pirMesajID, byte[] requestID, byte[] BeyinNo, byte tabanca)
        {
            Mesaj = new byte[45];
            Mesaj[0] = 0xFD;
            Mesaj[1] = adres;
            Mesaj[2] = 0x80;
            Mesaj[3] = scuMesajID;
            Mesaj[4] = pirMesajID;
            Mesaj[5] = 0x21;
            Mesaj[6] = 0x00;
            Mesaj[7] = 34;
            Mesaj[8] = requestID[0];
            Mesaj[9] = requestID[1];
            Mesaj[10] = BeyinNo[0];
            Mesaj[11] = BeyinNo[1];
            Mesaj[12] = tabanca;
            // Indices 13 to 22 hold the ASCII characters "400000.000". Then come three zero bytes,
            // fifteen spaces at indices 26 to 40, and an ASCII '0' at index 41.
            Mesaj[13] = (byte)'4';
            Mesaj[14] = (byte)'0';
            Mesaj[15] = (byte)'0';
            Mesaj[16] = (byte)'0';
            Mesaj[17] = (byte)'0';
            Mesaj[18] = (byte)'0';
            Mesaj[19] = (byte)'.';
            Mesaj[20] = (byte)'0';
            Mesaj[21] = (byte)'0';
            Mesaj[22] = (byte)'0';
            Mesaj[23] = 0x00;
            Mesaj[24] = 0x00;
            Mesaj[25] = 0x00;
            Mesaj[26] = 0x20;
            Mesaj[27] = 0x20;
            Mesaj[28] = 0x20;
            Mesaj[29] = 0x20;
            Mesaj[30] = 0x20;
            Mesaj[31] = 0x20;
            Mesaj[32] = 0x20;
            Mesaj[33] = 0x20;
            Mesaj[34] = 0x20;
            Mesaj[35] = 0x20;
            Mesaj[36] = 0x20;
            Mesaj[37] = 0x20;
            Mesaj[38] = 0x20;
            Mesaj[39] = 0x20;
            Mesaj[40] = 0x20;
            Mesaj[41] = 0x30;

            // Forty-one bytes, indices 1 to 41, which is the whole frame except the start byte,
            // the CRC and the end byte.
            byte[] temp = new byte[Mesaj.Length - 4];

            for (int i = 0; i < temp.Length; i++)
                temp[i] = Mesaj[i + 1];

            byte[] crc = new CRC_Modbus().crc16(temp, temp.Length, true);
            Mesaj[42] = crc[1];
            Mesaj[43] = crc[0];

            Mesaj[44] = 0xFE;
        }
         /// <summary>
         /// Same hex-text-to-decimal conversion as in BekoAnlikSatisBilgisi, and it also throws on
         /// the digits A to F.
         /// </summary>
         public byte HexToString(byte hexValue)
         {
             StringBuilder returnValue = new StringBuilder();

             returnValue.AppendFormat("{0:X2}", hexValue);

             return Convert.ToByte(returnValue.ToString());
         }
         public byte[] Mesaj { get; set; }
    }

     /// <summary>
     /// Frame of 20 bytes with a nine-byte payload: the request ID, the brain number, four
     /// transaction bytes, and ASCII 'I' at index 16. transactionNo must hold at least four bytes.
     /// </summary>
     class BekoClearPumpMesaj
    {
         public BekoClearPumpMesaj(byte adres, byte scuMesajID, byte pirMesajID, byte[] requestID, byte[] BeyinNo, byte tabanca, byte[] transactionNo)
        {
            Mesaj = new byte[20];
            Mesaj[0] = 0xFD;
            Mesaj[1] = adres;
            Mesaj[2] = 0x80;
            Mesaj[3] = scuMesajID;
            Mesaj[4] = pirMesajID;
            Mesaj[5] = 0x2F;
            Mesaj[6] = 0x00;
            Mesaj[7] = 9;
            Mesaj[8] = requestID[0];
            Mesaj[9] = requestID[1];
            Mesaj[10] = BeyinNo[0];
            Mesaj[11] = BeyinNo[1];
            Mesaj[12] = transactionNo[0];
            Mesaj[13] = transactionNo[1];
            Mesaj[14] = transactionNo[2];
            Mesaj[15] = transactionNo[3];
            Mesaj[16] = (byte)'I';




            byte[] temp = new byte[Mesaj.Length - 4];

            for (int i = 0; i < temp.Length; i++)
                temp[i] = Mesaj[i + 1];

            byte[] crc = new CRC_Modbus().crc16(temp, temp.Length, true);
            Mesaj[17] = crc[1];
            Mesaj[18] = crc[0];

            Mesaj[19] = 0xFE;
        }
         public byte[] Mesaj { get; set; }
    }

    /// <summary>
    /// Status frames of type 0x27 with a five-byte payload that ends in ASCII '1'. One frame goes
    /// in Mesaj, or one frame per brain goes in MesajList.
    /// </summary>
    class BekoDurumMesaji
    {
        public BekoDurumMesaji(byte adres, byte scuMesajID, byte pirMesajID, byte[] requestID, byte[] BeyinNo, byte tabanca)
        {
            Mesaj = new byte[16];
            Mesaj[0] = 0xFD;
            Mesaj[1] = adres;
            Mesaj[2] = 0x80;
            Mesaj[3] = scuMesajID;
            Mesaj[4] = pirMesajID;
            Mesaj[5] = 0x27;
            Mesaj[6] = 0x00;
            Mesaj[7] = 5;
            Mesaj[8] = requestID[0];
            Mesaj[9] = requestID[1];
            Mesaj[10] = BeyinNo[0];
            Mesaj[11] = BeyinNo[1];
            Mesaj[12] = (byte)'1';

            byte[] temp = new byte[Mesaj.Length - 4];

            for (int i = 0; i < temp.Length; i++)
                temp[i] = Mesaj[i + 1];

            byte[] crc = new CRC_Modbus().crc16(temp, temp.Length, true);
            Mesaj[13] = crc[1];
            Mesaj[14] = crc[0];

            Mesaj[15] = 0xFE;
        }

        public BekoDurumMesaji(byte adres, byte scuMesajID, byte pirMesajID, byte[] requestID, byte[] BeyinNo)
        {
            Mesaj = new byte[16];
            Mesaj[0] = 0xFD;
            Mesaj[1] = adres;
            Mesaj[2] = 0x80;
            Mesaj[3] = scuMesajID;
            Mesaj[4] = pirMesajID;
            Mesaj[5] = 0x27;
            Mesaj[6] = 0x00;
            Mesaj[7] = 5;
            Mesaj[8] = requestID[0];
            Mesaj[9] = requestID[1];
            Mesaj[10] = BeyinNo[0];
            Mesaj[11] = BeyinNo[1];
            Mesaj[12] = (byte)'1';

            byte[] temp = new byte[Mesaj.Length - 4];

            for (int i = 0; i < temp.Length; i++)
                temp[i] = Mesaj[i + 1];

            byte[] crc = new CRC_Modbus().crc16(temp, temp.Length, true);
            Mesaj[13] = crc[1];
            Mesaj[14] = crc[0];

            Mesaj[15] = 0xFE;
        }

        /// <summary>
        /// Builds one frame per brain in BeyinListesi, in list order, and keeps the list in BList.
        /// </summary>
        public BekoDurumMesaji(byte adres, byte scuMesajID, byte pirMesajID, byte[] requestID, List<Beyin> BeyinListesi)
        {
            BList = BeyinListesi;
            MesajList = new List<byte[]>();

            foreach (Beyin Beyin in BList)
            {
                // A new array is made on each pass, so each MesajList entry is a separate frame.
                // Reusing one array would leave every entry equal to the last one. After the loop,
                // Mesaj refers to the last frame; an empty list leaves Mesaj null and MesajList
                // empty.
                Mesaj = new byte[16];
                Mesaj[0] = 0xFD;
                Mesaj[1] = adres;
                Mesaj[2] = 0x80;
                Mesaj[3] = scuMesajID;
                Mesaj[4] = pirMesajID;
                Mesaj[5] = 0x27;
                Mesaj[6] = 0x00;
                Mesaj[7] = 5;
                Mesaj[8] = requestID[0];
                Mesaj[9] = requestID[1];
                // Here the brain number is a single binary byte after a zero byte, not ASCII
                // digits. A value above 255 makes Convert.ToByte throw OverflowException.
                Mesaj[10] = (byte)0;
                Mesaj[11] = Convert.ToByte(Beyin.BeyinNo);
                Mesaj[12] = (byte)'1';

                byte[] temp = new byte[Mesaj.Length - 4];

                for (int i = 0; i < temp.Length; i++)
                    temp[i] = Mesaj[i + 1];

                byte[] crc = new CRC_Modbus().crc16(temp, temp.Length, true);
                Mesaj[13] = crc[1];
                Mesaj[14] = crc[0];

                Mesaj[15] = 0xFE;

                MesajList.Add(Mesaj);
            }
        }
        public List<Beyin> BList { get; set; }
        public byte[] Mesaj { get; set; }
        public List<byte[]> MesajList { get; set; }
    }
    
    /// <summary>
    /// Builds a price-update frame of type 45 for all tabancas of one brain. Temp collects the
    /// bytes before the CRC, because the frame length depends on the tabanca count.
    /// </summary>
    public class BekoFiyatGuncelle
    {
        public List<byte> Temp { get; set; }
        public byte[] Mesaj { get; set; }
        public BekoFiyatGuncelle(byte adres, byte scuMesajID, byte pirMesajID, byte[] requestID, Beyin beyin)
        {
            Temp = new List<byte>();

            // Sorts the caller's own TabancaListesi in place, so price blocks go out in
            // tabanca-number order and the caller sees the list reordered.
            beyin.TabancaListesi.Sort((t1, t2) => t1.TabancaNo.CompareTo(t2.TabancaNo));

            Temp.Add(0xFD);
            Temp.Add(adres);
            Temp.Add(0x80);
            Temp.Add(scuMesajID);
            Temp.Add(pirMesajID);
            Temp.Add(45);
            Temp.Add(0x00);
            // Six fixed payload bytes plus eight bytes per tabanca. Three tabancas give 6 + 24 =
            // 30.
            Temp.Add((byte)(6 + (8 * beyin.TabancaListesi.Count))); //Message Length
            Temp.Add(requestID[0]);
            Temp.Add(requestID[1]);
            // The brain number is sent as two ASCII digits, padded with a leading '0'.
            string beyinNoMetin = beyin.BeyinNo.ToString().PadLeft(2, '0');
            // Reads the last two characters, so 7 becomes "07", giving '0' and '7', while 123
            // sends only '2' and '3'.
            Temp.Add((byte)char.ConvertToUtf32(beyinNoMetin, beyinNoMetin.Length - 2));
            Temp.Add((byte)char.ConvertToUtf32(beyinNoMetin, beyinNoMetin.Length - 1));
            // Takes only the first character of the count's text, so a count from 1 to 9 is sent
            // as its ASCII digit.
            Temp.Add((byte)char.ConvertToUtf32(beyin.TabancaListesi.Count.ToString(), 0));
            Temp.Add((byte)0);

            foreach (Tabanca Tabanca in beyin.TabancaListesi)
            {
                // The price text must be three or four digits. A three-digit text gets a leading
                // zero, so 545 becomes "0545", and only the first four characters are used.
                string Fiyat = Tabanca.Fiyat.ToString();

                if (Fiyat.Length == 3)
                    Fiyat = "0" + Fiyat;

                // Each character is parsed and turned back into text, so the byte added is that
                // digit's ASCII code. A non-digit such as '.' makes Convert.ToInt16 throw
                // FormatException, and a text shorter than three characters makes Substring throw.
                int ilk_deger = Convert.ToInt16(Fiyat.Substring(0, 1));
                int ikinci_deger = Convert.ToInt16(Fiyat.Substring(1, 1));
                int ucuncu_deger = Convert.ToInt16(Fiyat.Substring(2, 1));
                int dorduncu_deger = Convert.ToInt16(Fiyat.Substring(3, 1));

                // Each eight-byte block starts with the fixed ASCII characters '0', '0', '2', '0',
                // followed by the four price digits.
                Temp.Add(48);
                Temp.Add(48);
                Temp.Add(50);
                Temp.Add((byte)'0');
                Temp.Add((byte)char.ConvertToUtf32(ilk_deger.ToString(), 0));
                Temp.Add((byte)char.ConvertToUtf32(ikinci_deger.ToString(), 0));
                Temp.Add((byte)char.ConvertToUtf32(ucuncu_deger.ToString(), 0));
                Temp.Add((byte)char.ConvertToUtf32(dorduncu_deger.ToString(), 0));
            }

            // Three more slots than Temp holds: two for the CRC and one for the 0xFE end byte.
            Mesaj = new byte[Temp.Count + 3];

            for (int i = 0; i < Temp.Count; i++)
                Mesaj[i] = Temp[i];

            // Length is Temp.Count − 1, starting at index 1, so the CRC covers everything in Temp
            // except the 0xFD start byte.
            byte[] temp = new byte[Mesaj.Length - 4];

            for (int i = 0; i < temp.Length; i++)
                temp[i] = Mesaj[i + 1];

            byte[] crc = new CRC_Modbus().crc16(temp, temp.Length, true);
            Mesaj[(Temp.Count + 3) - 3] = crc[1];
            Mesaj[(Temp.Count + 3) - 2] = crc[0];

            Mesaj[(Temp.Count + 3) - 1] = 0xFE;
        }
        /// <summary>
        /// Passing the bool picks this overload. It builds the same frame but takes each price from
        /// Birimfiyat instead of Fiyat.
        /// </summary>
        public BekoFiyatGuncelle(byte adres, byte scuMesajID, byte pirMesajID, byte[] requestID, Beyin beyin, bool deger)
        {
            Temp = new List<byte>();

            beyin.TabancaListesi.Sort((t1, t2) => t1.TabancaNo.CompareTo(t2.TabancaNo));

            Temp.Add(0xFD);
            Temp.Add(adres);
            Temp.Add(0x80);
            Temp.Add(scuMesajID);
            Temp.Add(pirMesajID);
            Temp.Add(45);
            Temp.Add(0x00);
            Temp.Add((byte)(6 + (8 * beyin.TabancaListesi.Count))); //Message Length
            Temp.Add(requestID[0]);
            Temp.Add(requestID[1]);
            string beyinNoMetin = beyin.BeyinNo.ToString().PadLeft(2, '0');
            Temp.Add((byte)char.ConvertToUtf32(beyinNoMetin, beyinNoMetin.Length - 2));
            Temp.Add((byte)char.ConvertToUtf32(beyinNoMetin, beyinNoMetin.Length - 1));
            Temp.Add((byte)char.ConvertToUtf32(beyin.TabancaListesi.Count.ToString(), 0));
            Temp.Add((byte)0);

            foreach (Tabanca Tabanca in beyin.TabancaListesi)
            {
                string Fiyat = Tabanca.Birimfiyat.ToString();

                if (Fiyat.Length == 3)
                    Fiyat = "0" + Fiyat;

                int ilk_deger = Convert.ToInt16(Fiyat.Substring(0, 1));
                int ikinci_deger = Convert.ToInt16(Fiyat.Substring(1, 1));
                int ucuncu_deger = Convert.ToInt16(Fiyat.Substring(2, 1));
                int dorduncu_deger = Convert.ToInt16(Fiyat.Substring(3, 1));

                Temp.Add(48);
                Temp.Add(48);
                Temp.Add(50);
                Temp.Add((byte)'0');
                Temp.Add((byte)char.ConvertToUtf32(ilk_deger.ToString(), 0));
                Temp.Add((byte)char.ConvertToUtf32(ikinci_deger.ToString(), 0));
                Temp.Add((byte)char.ConvertToUtf32(ucuncu_deger.ToString(), 0));
                Temp.Add((byte)char.ConvertToUtf32(dorduncu_deger.ToString(), 0));
            }

            Mesaj = new byte[Temp.Count + 3];

            for (int i = 0; i < Temp.Count; i++)
                Mesaj[i] = Temp[i];

            byte[] temp = new byte[Mesaj.Length - 4];

            for (int i = 0; i < temp.Length; i++)
                temp[i] = Mesaj[i + 1];

            byte[] crc = new CRC_Modbus().crc16(temp, temp.Length, true);
            Mesaj[(Temp.Count + 3) - 3] = crc[1];
            Mesaj[(Temp.Count + 3) - 2] = crc[0];

            Mesaj[(Temp.Count + 3) - 1] = 0xFE;
        }
    }

    /// <summary>
    /// Parses an incoming acknowledgement frame. Its property overrides only pass values through to
    /// BekoGelenMesaj.
    /// </summary>
    class BekoGelenAck : BekoGelenMesaj
    {
        private byte[] gelenMesaj;
        public int BeyinNo1 { get; set; }

        /// <summary>
        /// Assigns through the GelenMesaj property, so the header fields are parsed at
        /// construction.
        /// </summary>
        public BekoGelenAck(byte[] gelenMesaj)
        {
            GelenMesaj = gelenMesaj;    
        }

        public byte[] GelenMesaj
        {
            get { return gelenMesaj; }
            // Keeps the array reference and reads the header by position. The frame needs at least
            // six bytes; a shorter or null array throws here.
            set
            {
                gelenMesaj = value;
                Adres = value[1];
                // Stores one more than the received byte at index 3, not the received value
                // itself.
                ScuMesajID = value[3]; ScuMesajID++;
                PirMesajID = value[4];
                MesajID = value[5];
            }
        }

        public override byte Adres
        {
            get { return base.Adres; }
            set { base.Adres = value; }
        }

        public override byte MesajID
        {
            get { return base.MesajID; }
            set { base.MesajID = value; }
        }

        public override byte[] BeyinNo
        {
            get { return base.BeyinNo; }
            set { base.BeyinNo = value; }
        }

    }
}
