/*
 * Builds an 18-byte query packet for a device whose address is kept as a decimal string, and holds
 * the byte list received back. The address constructor builds a Nominal query at once. Assigning
 * GelenMesaj takes the address from byte 1 of the list, clears the CRC accumulator and rebuilds
 * the query. Private helpers turn hex strings into scaled decimals, padded binary strings and
 * packet numbers. SetCRC folds single bytes into a 16-bit accumulator.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class GreenPowerV3Command
    {
        #region Fields

        List<byte> fapTemp;
        /// <summary>
        /// Outgoing packet; stays null until the address constructor or the GelenMesaj setter
        /// builds it, or GidenVeri is assigned.
        /// </summary>
        byte[] genelSorgu = null;
        List<byte> fapGelenMesaj;
        GreenPowerV3Command _bicakKesmeOlcumu;
        string fatAdres;
        string _paketNo;
        byte _status;
        /// <summary>
        /// Accumulator for SetCRC; the GelenMesaj setter resets it to 0 before new data arrives.
        /// </summary>
        uint _crc16;

        #endregion

        #region Ctors
        public GreenPowerV3Command() { }
        public GreenPowerV3Command(string adres, List<byte> gelenMsj)  //elimzdeki veriyi ayrıştırıyoruz
        {
            fapGelenMesaj = gelenMsj;
            // Byte 4 holds the address, kept as a decimal string, so 0x3A gives "58".
            // The list must hold at least 5 bytes.
            fatAdres = fapGelenMesaj[4].ToString();   //Response paketinde adress 5. index tedir.
        }
        public GreenPowerV3Command(string adres)  //paket atacağımız için oluşturuyoruz
        {
            // Adres must be set first, because GetSorguByte converts it with Convert.ToByte, which
            // throws unless the text is a decimal number from 0 to 255.
            this.Adres = adres;
            genelSorgu = GetSorguByte(CommandEnums.Nominal, CommandEnums.EndOfComm);
        }

        #endregion

        #region CRC

        /// <summary>
        /// 255 minus a byte equals its bitwise complement, so the result is the inverted XOR of
        /// bytes 0 to 16; the array needs at least 17 bytes. For address "1" with Nominal and
        /// EndOfComm, 250^0^1^0^50 = 201, and the twelve 255 fillers cancel in pairs, giving
        /// 255-201 = 54.
        /// </summary>
        private static byte CalculateCRC(byte[] bytes)  //Calculate Paket
        {
            byte dataSize = 17;
            byte crc = 0;
            for (int i = 0; i < dataSize; i++)
            {
                crc = (byte)(crc ^ bytes[i]);  //xor with byte
            }
            byte returnedCrc = System.Convert.ToByte(255 - crc);
            return returnedCrc;
        }

        #endregion

        #region Methods
        private byte[] GetSorguByte(CommandEnums cmd, CommandEnums para) //sorgu byte'ı eklenen cmd parameteresine göre değiştirilecek
        {
            // Layout: start byte 250, then 0, address, para at index 3 and cmd at index 4, so cmd
            // comes after para despite the parameter order; index 17 is a filler that the next
            // line overwrites.
            byte[] sorgu = new byte[18] { 250, 00, System.Convert.ToByte(Adres), System.Convert.ToByte(para), System.Convert.ToByte(cmd), 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255 };
            sorgu[17] = CalculateCRC(sorgu);  //crc degeri eklendi son index'e
            //Debug için yazıldı
            Console.WriteLine(BitConverter.ToString(sorgu));
            return sorgu;
        }
        #endregion

        #region Property
        public List<byte> Temp
        {
            get { return fapTemp; }
            set { fapTemp = value; }
        }
        public byte[] GidenVeri   //sorgu paketi
        {
            get
            {
                return genelSorgu;
            }
            set
            {
                genelSorgu = value;
            }
        }
        public List<byte> GelenMesaj       //olcum verileri V3 Program dan geliyor
        {
            get
            {
                return fapGelenMesaj;
            }
            set
            {
                // Byte 1 must exist and, being a byte, always converts back to a valid address for
                // the rebuilt query.
                _crc16 = 0; //Clean Calculated CRC Value
                fapGelenMesaj = value;
                fatAdres = this.fapGelenMesaj[1].ToString();
                genelSorgu = GetSorguByte(CommandEnums.Nominal, CommandEnums.EndOfComm);
            }
        }

        /// <summary>
        /// String to Numeric convert helper
        /// </summary>
        private void DataConvertHelper(ref string sDegisken)
        {
            // Reads the string as hex and writes back its decimal form, so "1F" becomes "31". On
            // any parse failure the text is left unchanged, and callers then read it as decimal.
            try
            {
                Int64 Sayi = Int64.Parse(sDegisken, System.Globalization.NumberStyles.HexNumber);
                sDegisken = Sayi.ToString();
            }
            catch
            {
            }
        }

        private string HexTo8BitBinary(string word)
        {
            string binVal = "";
            // "A" gives "1010" and is padded to "00001010"; inputs above FF produce strings longer
            // than 8 and are not trimmed.
            binVal = Convert.ToString(Convert.ToInt32(word, 16), 2);
            if (binVal.Length < 8)
            {
                int i = binVal.Length;
                for (int j = 0; j < 8 - i; j++)
                {
                    binVal = "0" + binVal;
                }
            }
            return binVal;
        }

        private decimal DataConvert(string sDeger)
        {
            DataConvertHelper(ref sDeger);
            // Each count is worth 0.00305218; hex "1000" is 4096, and 4096*305218/100000000 =
            // 12.50172928. AmpereConvert uses the same formula.
            return (Convert.ToDecimal(sDeger) * 305218) / 100000000;
        }

        private decimal AmpereConvert(string sDeger)
        {
            DataConvertHelper(ref sDeger);
            return (Convert.ToDecimal(sDeger) * 305218) / 100000000;
        }

        private decimal PaketNoConvert(string sDeger)
        {

            // Needs at least 4 hex characters. The first byte is rotated left one bit (B1). The
            // second byte is rotated right three bits (C), and bit 3 of B1 is added to C. The
            // result joins B1's value, fixed digits and C. For "8102": B1 = 00000011 = 3 and C =
            // 01000000 = 64, giving 34402864.
            string B = sDeger.Substring(0, 2);
            B = HexTo8BitBinary(B);
            string B1 = B + B.Substring(0, 1);
            B1 = B1.Remove(0, 1);
            string D = sDeger.Substring(2, 2);
            D = HexTo8BitBinary(D);
            string C = D.Substring(D.Length - 3, 3) + D;
            C = C.Remove(C.Length - 3, 3);
            int XX = Convert.ToInt32(C, 2) + Convert.ToInt32(B1.Substring(B1.Length - 5, 1), 2);
            C = XX.ToString();
            XX = Convert.ToInt32(B1, 2);
            B1 = XX.ToString();
            return Convert.ToDecimal(B1 + "44028" + C);
        }
        #endregion

        #region Probe
        public GreenPowerV3Command GreenPoProbe
        {
            get { return _bicakKesmeOlcumu; }
            set { _bicakKesmeOlcumu = value; }
        }
        public string Adres
        {
            get
            {
                return fatAdres;
            }
            set
            {
                fatAdres = value;
            }
        }
        public string PaketNo
        {
            get
            {
                return _paketNo;
            }
            set
            {
                _paketNo = value;
            }
        }

        #endregion

        #region CMD Enums
        /// <summary>
        /// Members are written into packet bytes with Convert.ToByte, so each value must stay
        /// within 0 to 255.
        /// </summary>
        public enum CommandEnums
        {
            AlarmTresholds = 38,
            AutoNominal = 48,
            Configuration = 36,
            EndOfComm = 0,
            Nominal = 50,
            QueryCalibrationSet1 = 18,
            QueryCalibrationSet2 = 20,
            Reset = 144,
            SetAddress = 178,
            SetAlarmTresholds = 182,
            SetCalibrationSet2 = 164,
            SetConfiguration = 180,
            Temp = 54,
            Version = 34,
        }
        #endregion

        /// <summary>
        /// Format X gives uppercase hex with no leading zero, so 0x0A gives "A" and 0xFA gives
        /// "FA".
        /// </summary>
        public String HexToString(byte hexValue)  //Simulation V3 den alinan data dizisindeki bir byte'a karsilik geliyor
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0:X}", hexValue);
            return sb.ToString().ToUpper();
        }
        public byte Status { get { return _status; } set { _status = value; } }

        #region Calculate CRC
        /// <summary>
        /// Calculate CRC
        /// </summary>
        private void SetCRC(Byte value)
        {
            // Works least-significant bit first: the accumulator shifts right, and when the
            // dropped bit was 1 it is XORed with 0xA001. Starting from 0, the single byte 0x01
            // gives 0xC0C1.
            _crc16 = _crc16 ^ value;

            for (int i = 1; i <= 8; i++)
            {
                if ((_crc16 & 0x0001) == 0)
                    _crc16 = _crc16 >> 1;
                else
                {
                    _crc16 = _crc16 >> 1;
                    _crc16 = _crc16 ^ 0xa001;
                }
            }
        }

        #endregion
    }
}
