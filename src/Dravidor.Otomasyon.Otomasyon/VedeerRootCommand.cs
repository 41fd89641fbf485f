/*
 * Holds one outgoing request frame and one incoming byte message for a device address, plus
 * helpers that turn hex text fields into numbers. The address-only constructor builds the frame as
 * UTF-8 bytes in GidenVeri. The message constructor keeps the received bytes and derives the
 * address from byte 4. The private helpers parse hex strings, rescale quantities and keep a
 * running CRC in a shared field.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class VedeerRootCommand
    {
        public VedeerRootCommand()
        { }

        /// <summary>
        /// Needs at least five bytes in gelenMsj. Byte 4 becomes two hex digits, and the first
        /// UTF-16 byte of the first digit is kept: 0x3A gives "3A", then '3' gives 51, so _adres is
        /// "51".
        /// </summary>
        public VedeerRootCommand(string adres, List<byte> gelenMsj)
        {
            _gelenMsj = gelenMsj;
            _adres = Encoding.Unicode.GetBytes(HexToString(_gelenMsj[4]))[0].ToString();
        }

        public VedeerRootCommand(string adres)
        {
            _adres = adres;
            // The frame is character code 1, "R4", the address as two hex digits, then character
            // code 3. Convert.ToByte parses _adres as decimal text, so "26" becomes "1A", and
            // values outside 0 to 255 throw.
            string stringData = Convert.ToChar(01) + "R4" + Convert.ToByte(_adres).ToString("X2") + Convert.ToChar(03);
            UTF8Encoding encoding = new UTF8Encoding();
            _gidenVeri = encoding.GetBytes(stringData);
        }

        private List<byte> _temp = new List<byte> { };
        public List<byte> Temp
        {
            get { return _temp; }
            set { _temp = value; }
        }

        private byte[] _gidenVeri;
        public byte[] GidenVeri
        {
            get { return _gidenVeri; }
            set { _gidenVeri = value; }
        }

        private List<byte> _gelenMsj = new List<byte>();
        public List<byte> GelenMesaj
        {
            get { return _gelenMsj; }
            set { _gelenMsj = value; }
        }
             
        /// <summary>
        /// Rewrites a hex string as decimal text, so "00FF" becomes "255"; if parsing fails, str is
        /// left unchanged.
        /// </summary>
        private void RemoveZeros(ref string str)
        {
            try
            {
                long longStr = Int64.Parse(str, System.Globalization.NumberStyles.HexNumber);
                str = longStr.ToString();
            }
            catch { }
        }

        /// <summary>
        /// Hex to binary, padded to at least eight digits: "0A" gives "1010", then "00001010".
        /// </summary>
        private string Byteconvert(string val)
        {
            string deger = "";
            deger = Convert.ToString(Convert.ToInt32(val, 16), 2);
            if (deger.Length < 8)
            {
                int difAdd = deger.Length;
                for (int i = 0; i < (8 - difAdd); i++)
                {
                    deger = "0" + deger;
                }
            }
            return deger;
        }

        private decimal NET_Hesap(string miktar)
        {
            RemoveZeros(ref miktar);
            // For "000A": 10 * 305218 / 100000000 = 0.0305218.
            decimal gelen = Convert.ToDecimal(miktar) * Convert.ToDecimal(305218) / new decimal(100000000);
            return gelen;
        }

        private decimal GROS_Hesap(string miktar)
        {
            RemoveZeros(ref miktar);
            decimal gelen = Convert.ToDecimal(miktar) * Convert.ToDecimal(305218) / new decimal(100000000);
            return gelen;
        }

        /// <summary>
        /// Needs at least four hex characters. For "8105": "10000001" rotated left by one gives
        /// "00000011", which is 3. "00000101" rotated right by three gives "10100000", which is
        /// 160. Adding bit 3 of the left value (0) gives the text "3,160", which Convert.ToDecimal
        /// reads using the current culture's separators.
        /// </summary>
        private decimal KGB_Hesap(string miktar)
        {
            string sol = miktar.Substring(0, 2);
            sol = Byteconvert(sol);
            sol = sol + sol.Substring(0, 1);
            sol = sol.Remove(0, 1);

            string sağ = miktar.Substring(2, 2);
            sağ = Byteconvert(sağ);
            sağ = sağ.Substring(sağ.Length - 3, 3) + sağ;
            sağ = sağ.Remove(sağ.Length - 3, 3);

            int intsağ = Convert.ToInt32(sağ, 2) + Convert.ToInt32(sol.Substring(sol.Length - 5, 1), 2);
            sağ = intsağ.ToString();
            int intsol = Convert.ToInt32(sol, 2);
            sol = intsol.ToString();

            return Convert.ToDecimal(sol + "," + sağ);
        }

        private string _adres = "";
        public string Adres
        {
            get { return _adres; }
            set { _adres = value; }
        }

        private string _paketNo = "";
        public string PaketNo
        {
            get { return _paketNo; }
            set { _paketNo = value; }
        }

        public string HexToString(byte hexValue)
        {
            System.Text.StringBuilder sBuilder = new StringBuilder();
            sBuilder.AppendFormat("{0:X2}", hexValue);
            return sBuilder.ToString().ToUpper();
        }

        private byte _status;
        public byte Status
        {
            get { return _status; }
            set { _status = value; }
        }

        private uint crc = 0;
        /// <summary>
        /// Bitwise reflected CRC-16 step with polynomial 0xA001. crc starts at 0 and builds up
        /// across calls, so the order in which bytes are fed in matters.
        /// </summary>
        private void CalcCRC(byte inputByte)
        {
            crc = crc ^ inputByte;
            for (int i = 1; i <= 8; i++)
                if ((crc & 0x0001) == 0)
                    crc = crc >> 1;
                else
                {
                    crc = crc >> 1;
                    crc = crc ^ 0xA001;
                }
        }
    }
}
