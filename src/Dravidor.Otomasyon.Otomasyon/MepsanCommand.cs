/*
 * Holds the addressing and frame data for talking to a device over a serial line, plus helpers
 * that decode replies given as hex text. The address constructor builds two two-byte request
 * frames from a decimal address string. The helpers turn hex strings into numbers, padded bit
 * strings or a two-part decimal. Rs232Prev folds bytes into a running CRC-16 kept in an instance
 * field.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class MepsanCommand
    {

        private List<byte> m_temp;
        private byte[] m_gidenVeri;
        private byte[] m_requestTempVeri;
        private List<byte> m_gelenMesaj;
        private string m_adres;
        private string m_paketNo;
        private byte m_status;
        /// <summary>
        /// Running CRC value. It starts at zero for each new instance, and only Rs232Prev changes
        /// it.
        /// </summary>
        private uint Rs232PrevRedundancy;


        public MepsanCommand()
        {
        }

        public MepsanCommand(string adres, List<byte> gelenMsj)
        {
            // Keeps only the received bytes; the adres argument is not stored.
            m_gelenMesaj = gelenMsj;
        }

        public MepsanCommand(string adres)
        {
            Adres = adres;
            // Convert.ToByte parses decimal text, so "5" gives {5, 18}. Non-numeric text, or a
            // value outside 0–255, throws and the object is not constructed.
            m_gidenVeri = new byte[] { Convert.ToByte(adres), 18 };
            m_requestTempVeri = new byte[] { Convert.ToByte(adres), 26 };
        }

        public List<byte> Temp
        {
            get { return m_temp; }
            set { m_temp = value; }
        }
        public byte[] GidenVeri
        {
            get { return m_gidenVeri; }
            set { m_gidenVeri = value; }
        }
        public byte[] RequestTemp
        {
            get { return m_requestTempVeri; }
            set { m_requestTempVeri = value; }
        }
        public List<byte> GelenMesaj
        {
            get { return m_gelenMesaj; }
            set { m_gelenMesaj = value; }
        }

        private decimal StringToHex(string str)
        {
            decimal sonuc;

            try
            {
                // For example, "1A" gives 26. Any parse failure, including text beyond the long
                // range, yields 1 instead of an exception.
                sonuc = Convert.ToDecimal(long.Parse(str, System.Globalization.NumberStyles.HexNumber));
            }
            catch
            {

                sonuc = decimal.One;
            }
            return sonuc;

        }

        private string HextoBinary(string str)
        {
            string binaryString = "";

            // Non-hex text throws here, and nothing in this method catches it.
            binaryString = Convert.ToString(Convert.ToInt32(str, 16), 2);

            if (binaryString.Length < 8)
            {
                int fark = binaryString.Length;
                // fark holds the original length, so the loop count stays fixed while the string
                // grows. For "0A", the four-character "1010" gets four prefixes.
                for (int i = 0; i < (8 - fark); i++)
                    binaryString = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(0) + binaryString;
            }
            return binaryString;

        }
        /// <summary>
        /// Example "81C5": 10000001 rotated left gives 00000011 = 3. 11000101 rotated right by
        /// three gives 10111000 = 184. Adding bit 3 of the first part (0) keeps 184. The result is
        /// 3 and 184 joined by a fixed separator.
        /// </summary>
        private decimal ByteArrayToDecimalValue(string str)
        {
            string str1 = str.Substring(0, 2);
            str1 = HextoBinary(str1);
            // Appending the first bit and then removing it rotates the bit string left by one.
            str1 = str1 + str1.Substring(0, 1);
            str1 = str1.Remove(0, 1);

            string str2 = str.Substring(2, 2);

            str2 = HextoBinary(str2);
            // Moving the last three bits to the front and cutting the tail rotates right by three.
            str2 = str2.Substring((str2.Length - 3), 3) + str2;
            str2 = str2.Remove(str2.Length - 3, 3);
            int data = Convert.ToInt32(str2, 2) + Convert.ToInt32(str1.Substring(str1.Length - 5, 1), 2);
            str2 = data.ToString();
            data = Convert.ToInt32(str1, 2);
            str1 = data.ToString();

            // Convert.ToDecimal parses with the current culture.
            return Convert.ToDecimal(str1 + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(44028) + str2);
        }

        public string Adres
        {
            get { return m_adres; }
            set { m_adres = value; }
        }
        public string PaketNo
        {
            get { return m_paketNo; }
            set { m_paketNo = value; }
        }


        public string HexToString(byte hexValue)
        {
            StringBuilder myString = new StringBuilder();
            myString.AppendFormat(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(6), hexValue);
            return myString.ToString().ToUpper();
        }
        public byte Status
        {
            get { return m_status; }
            set { m_status = value; }
        }
        private void Rs232Prev(byte Trans)
        {
            // Standard reflected CRC-16 step with polynomial 0xA001. Starting from 0, byte 0x01
            // leaves 0xC0C1.
            Rs232PrevRedundancy = Rs232PrevRedundancy ^ Trans;

            // One pass per bit, lowest bit first. The polynomial is XORed in whenever the bit
            // shifted out is 1.
            for (int i = 1; i <= 8; i++)
            {
                if ((Rs232PrevRedundancy & 1) == 0)
                    Rs232PrevRedundancy = Rs232PrevRedundancy >> 1;
                else
                {
                    Rs232PrevRedundancy = Rs232PrevRedundancy >> 1;
                    Rs232PrevRedundancy = Rs232PrevRedundancy ^ 0xA001;
                }
            }
        }
    }
}
