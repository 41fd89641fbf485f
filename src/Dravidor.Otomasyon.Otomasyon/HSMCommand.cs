/*
 * Builds a 12-byte request frame for a device at a one-hex-digit address and, when a reply is
 * assigned, builds the next frame from the reply's address and packet bytes. Both paths follow the
 * same steps. Four binary bytes (13, 165, a combined address byte, 0) are fed through CRC16. The
 * result is appended to Temp as four hex-digit character codes plus 10. GidenVeri then copies
 * those four codes into positions 7 to 10 between fixed header bytes. Only the single-string
 * constructor allocates GidenVeri, so the GelenMesaj setter needs an instance made that way. The
 * private helpers turn hex strings into scaled or fixed-point decimals.
 */
#pragma warning disable 1591

namespace Dravidor.Otomasyon.Otomasyon
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using Dravidor.Otomasyon.Servis;
    
    public class HSMCommand
    {
        /// <summary>
        /// Holds nine bytes after a build: the four CRC input bytes, the four CRC digit codes, then
        /// 10.
        /// </summary>
        private List<byte> temp;
        /// <summary>
        /// The outgoing 12-byte frame, allocated only in the single-string constructor and
        /// overwritten in place by the GelenMesaj setter.
        /// </summary>
        private byte[] gidenVeri;
        
        private List<byte> gelenMesaj;
        
        private HSMProbe hsmProbe;
        
        private string adres;
        
        private string paketNo;
        
        private byte _status;

        /// <summary>
        /// Running CRC register; each build resets it to 0 before feeding bytes, and it stays
        /// within 16 bits, so X4 always yields four digits.
        /// </summary>
        private UInt32 calculateCRC;

        public HSMCommand() { }

        /// <summary>
        /// Stores the reply without running the GelenMesaj setter and leaves GidenVeri unallocated.
        /// Adres becomes the decimal code of the first hex digit of reply byte 4: 0x35 gives "35",
        /// whose first UTF-16 byte is 51, so Adres is "51".
        /// </summary>
        public HSMCommand(string adres, List<byte> gelenMsj)
        {
            this.gelenMesaj = gelenMsj;
            this.Adres = System.Text.Encoding.Unicode.GetBytes(HexToString(this.gelenMesaj[4]))[0].ToString();
        }

        /// <summary>
        /// A one-character address is taken as a hex digit as is. Longer strings are parsed as a
        /// decimal byte, so values above 255 throw, and rewritten as two hex digits: "12" gives
        /// intAdres "0C" and Adres "C".
        /// </summary>
        public HSMCommand(string adres)
        {
            this.calculateCRC = 0;
            this.gidenVeri = new byte[12];
            if (adres.Length > 1)
            {
                this.Adres = HexToString(byte.Parse(adres, System.Globalization.NumberStyles.Number)).Substring(1, 1);
            }
            else this.Adres = adres;
            this.Temp = new List<byte>();
            this.Temp.Add(13);
            this.Temp.Add(165);
            string intAdres = "";
            if (adres.Length > 1)
            {
                intAdres = HexToString(byte.Parse(adres, System.Globalization.NumberStyles.Number));
            }
            else
                intAdres = "0" + adres;
            // The combined address byte is read back from hex: "05" gives 5 and "0C" gives 12.
            this.Temp.Add(byte.Parse(intAdres, System.Globalization.NumberStyles.HexNumber));
            this.Temp.Add(0);
            foreach (byte current in this.Temp)
            {
                this.CRC16(current);
            }
            // Each CRC hex digit is appended as its character code, since the first UTF-16 byte of
            // an ASCII character equals its ASCII code.
            this.Temp.Add(System.Text.Encoding.Unicode.GetBytes(this.calculateCRC.ToString("X4").Substring(0, 1))[0]);
            this.Temp.Add(System.Text.Encoding.Unicode.GetBytes(this.calculateCRC.ToString("X4").Substring(1, 1))[0]);
            this.Temp.Add(System.Text.Encoding.Unicode.GetBytes(this.calculateCRC.ToString("X4").Substring(2, 1))[0]);
            this.Temp.Add(System.Text.Encoding.Unicode.GetBytes(this.calculateCRC.ToString("X4").Substring(3, 1))[0]);
            this.Temp.Add(10);
            this.gidenVeri[0] = 13;
            this.gidenVeri[1] = 65;
            this.gidenVeri[2] = 53;
            this.gidenVeri[3] = 48;
            if (adres.Length > 1)
            {
                // The UTF-16 bytes of a two-character string are c0, 0, c1, 0, so index 2 is the
                // code of the second hex digit: "0C" gives 67.
                this.gidenVeri[4] = System.Text.Encoding.Unicode.GetBytes(intAdres)[2];
            }
            else
                this.gidenVeri[4] = System.Text.Encoding.Unicode.GetBytes(intAdres)[2];
            this.gidenVeri[5] = 48;
            this.gidenVeri[6] = 48;
            // i runs from 4 to 7, the four CRC digit codes, which land in frame positions 7 to 10;
            // the trailing 10 at Temp index 8 is left out and written at position 11 instead.
            for (int i = 4; i < this.temp.Count - 1; i++)
            {
                this.gidenVeri[i + 3] = this.Temp[i];
            }
            this.gidenVeri[11] = 10;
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
        
        public byte[] GidenVeri
        {
            get
            {
                return this.gidenVeri;
            }
            set
            {
                this.gidenVeri = value;
            }
        }
        
        /// <summary>
        /// Decodes reply byte 4 into Adres and byte 3 into the next packet number, then rebuilds
        /// Temp and overwrites GidenVeri in place, so the next send carries the new frame.
        /// </summary>
        public List<byte> GelenMesaj
        {
            get {
                return this.gelenMesaj;
            }
            set {
                this.calculateCRC = 0;
                this.gelenMesaj = value;

                // Bytes 65 to 70 map to fixed labels; any other byte becomes its ASCII character.
                if (this.gelenMesaj[4] == 65)
                    this.adres = "LB";
                else if (this.gelenMesaj[4] == 66)
                    this.adres = "KB";
                else if (this.gelenMesaj[4] == 67)
                    this.adres = "0";
                else if (this.gelenMesaj[4] == 68)
                    this.adres = "BACK";
                else if (this.gelenMesaj[4] == 69)
                    this.adres = "SDS";
                else if (this.gelenMesaj[4] == 70)
                    this.adres = "L";
                else this.adres = System.Text.Encoding.ASCII.GetString(new byte[] { this.gelenMesaj[4] });

                // Any other byte is read as one ASCII decimal digit and advanced by one, and a
                // non-digit makes Convert.ToInt32 throw. A result of 10 or more is cut to its low
                // hex digit: '9' gives 10, then "0A", then "A".
                if (this.gelenMesaj[3] != 66 && this.gelenMesaj[3] != 68 && this.gelenMesaj[3] != 70)
                {
                    this.paketNo = (Convert.ToInt32(System.Text.Encoding.ASCII.GetString(new byte[] { this.gelenMesaj[3] })) + 1).ToString();
                    if (Convert.ToInt32(this.paketNo) >= 10)
                        this.paketNo = HexToString(byte.Parse(this.paketNo, System.Globalization.NumberStyles.Number)).Substring(1, 1);
                }
                else if (this.gelenMesaj[3] == 66)
                    this.paketNo = "0";
                else if (this.gelenMesaj[3] == 68)
                    this.paketNo = "SDS";
                else if (this.gelenMesaj[3] == 70)
                    this.paketNo = "0";

                this.Temp = new List<byte>();
                this.Temp.Add(13);
                this.Temp.Add(165);
                // The packet number and address must together form a hex number of at most two
                // digits, or byte.Parse throws: paketNo "5" and Adres "7" give 0x57.
                string intAdres = (this.paketNo+Adres);
                this.Temp.Add(byte.Parse(intAdres, System.Globalization.NumberStyles.HexNumber));
                this.Temp.Add(0);
                foreach (byte current in this.Temp)
                {
                    this.CRC16(current);
                }
                this.Temp.Add(System.Text.Encoding.Unicode.GetBytes(this.calculateCRC.ToString("X4").Substring(0, 1))[0]);
                this.Temp.Add(System.Text.Encoding.Unicode.GetBytes(this.calculateCRC.ToString("X4").Substring(1, 1))[0]);
                this.Temp.Add(System.Text.Encoding.Unicode.GetBytes(this.calculateCRC.ToString("X4").Substring(2, 1))[0]);
                this.Temp.Add(System.Text.Encoding.Unicode.GetBytes(this.calculateCRC.ToString("X4").Substring(3, 1))[0]);
                this.Temp.Add(10);
                this.gidenVeri[0] = 13;
                this.gidenVeri[1] = 65;
                this.gidenVeri[2] = 53;
                // This is the code of the packet number's first character: "5" gives 53.
                this.gidenVeri[3] = System.Text.Encoding.Unicode.GetBytes(this.paketNo)[0];
                // Both branches take the code of the second character of intAdres: "57" gives 55.
                if (this.adres == "LB" ||
                    this.adres == "KB" ||
                    this.adres == "0" ||
                    this.adres == "BACK" ||
                    this.adres == "SDS" ||
                    this.adres == "L"
                    )
                    this.gidenVeri[4] = System.Text.Encoding.Unicode.GetBytes(intAdres)[2];
                else
                    this.gidenVeri[4] = System.Text.Encoding.Unicode.GetBytes(intAdres)[2];
                this.gidenVeri[5] = 48;
                this.gidenVeri[6] = 48;
                for (int i = 4; i < this.temp.Count - 1; i++)
                {
                    this.gidenVeri[i + 3] = this.Temp[i];
                }
                this.gidenVeri[11] = 10;
            }
        }
        
        /// <summary>
        /// Rewrites a hex string in decimal form; on any parse failure the string is left
        /// unchanged.
        /// </summary>
        private void HexAdres(ref string adres)
        {
            try
            {
                long l = long.Parse(adres, System.Globalization.NumberStyles.HexNumber);
                adres = l.ToString();
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Binary digits of a hex value, left-padded to at least 8: "0A" gives "00001010", and
        /// wider values keep all their digits.
        /// </summary>
        private string HexToBin(string m)
        {
            string text = "";
            text = Convert.ToString(Convert.ToInt32(m, 16), 2);
            if (text.Length < 8)
            {
                int length = text.Length;
                for (int i = 0; i < 8 - length; i++)
                {
                    text = "0" + text;
                }
            }
            return text;
        }
        
        /// <summary>
        /// Returns the hex value times 305218 divided by 100000000: "10" is 16 and gives
        /// 0.04883488. A string HexAdres cannot parse reaches Convert.ToDecimal unchanged and can
        /// throw there.
        /// </summary>
        private decimal Hex2Dec(string adr)
        {
            this.HexAdres(ref adr);
            return (Convert.ToDecimal(adr) * Convert.ToDecimal(305218) / 100000000m);
        }

        /// <summary>
        /// Same computation as Hex2Dec.
        /// </summary>
        private decimal hectronic_flight_time(string adr)
        {
            this.HexAdres(ref adr);
            return (Convert.ToDecimal(adr) * Convert.ToDecimal(305218) / 100000000m);
        }
        
        /// <summary>
        /// Needs at least four hex digits. The first byte's 8 bits, rotated left by one, give the
        /// integer part. The second byte's bits are rotated right by three and bit 3 of the rotated
        /// first byte is added, giving the fraction. The fraction is joined as decimal digits after
        /// a point and parsed with the current culture. Example "0A28": 00001010 becomes 00010100 =
        /// 20; 00101000 becomes 00000101 = 5, plus 1 = 6; result 20.6.
        /// </summary>
        private decimal hectronic_velocity(string adr)
        {
            string tamKisim = adr.Substring(0, 2);
            tamKisim = this.HexToBin(tamKisim);
            tamKisim += tamKisim.Substring(0, 1);
            tamKisim = tamKisim.Remove(0, 1);
            string kesirKisim = adr.Substring(2, 2);
            kesirKisim = this.HexToBin(kesirKisim);
            kesirKisim = kesirKisim.Substring(kesirKisim.Length - 3, 3) + kesirKisim;
            kesirKisim = kesirKisim.Remove(kesirKisim.Length - 3, 3);
            int sayi = Convert.ToInt32(kesirKisim, 2) + Convert.ToInt32(tamKisim.Substring(tamKisim.Length - 5, 1), 2);
            kesirKisim = sayi.ToString();
            sayi = Convert.ToInt32(tamKisim, 2);
            tamKisim = sayi.ToString();
            return Convert.ToDecimal(tamKisim + "." + kesirKisim);
        }
        
        public HSMProbe HsmProbe
        {
            get
            {
                return this.hsmProbe;
            }
            set
            {
                this.hsmProbe = value;
            }
        }
        
        public string Adres
        {
            get
            {
                return this.adres;
            }
            set
            {
                this.adres = value;
            }
        }
        
        public string PaketNo
        {
            get
            {
                return this.paketNo;
            }
            set
            {
                this.paketNo = value;
            }
        }
        
        /// <summary>
        /// Gives two uppercase hex digits: 12 gives "0C".
        /// </summary>
        public string HexToString(byte hexValue)
        {
            StringBuilder builder1 = new StringBuilder();
            builder1.AppendFormat("{0:X2}", hexValue);
            return builder1.ToString().ToUpper();
        }
        
        public byte Status
        {
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }
        
        /// <summary>
        /// Feeds one byte into a bitwise, least-significant-bit-first CRC-16 with polynomial
        /// 0xA001; callers reset the register to 0 before the first byte.
        /// </summary>
        private void CRC16(byte newbyte)
        {
            this.calculateCRC ^= (byte)newbyte;
            for (int i = 1; i <= 8; i++)
            {
                if ((this.calculateCRC & 1) == 0)
                {
                    this.calculateCRC >>= 1;
                }
                else
                {
                    this.calculateCRC >>= 1;
                    this.calculateCRC ^= 0xA001;
                }
            }
        }
    }
}
#pragma warning restore 1591
