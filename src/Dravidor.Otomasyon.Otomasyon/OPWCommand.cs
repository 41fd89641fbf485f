/*
 * Holds one outgoing or incoming message for a device reached by a string address. The address
 * constructor builds the outgoing frame into GidenVeri as UTF-8: STX, the text "00", the address,
 * ETX, then a one-byte XOR checksum over those characters. The remaining members hold a reply, a
 * packet number and a status, plus two small hex-conversion helpers.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class OPWCommand
    {
        private List<byte> temp;
        private byte[] gidenVeri;
        private List<byte> gelenMesaj;
        private String adres;
        private String paketNo;
        private byte status;

        public OPWCommand()
        {
             
        }
        public OPWCommand(String adres, List<byte> gelenMsj)
        {
            this.GelenMesaj = gelenMsj;
        }
        public OPWCommand(String adres)
        {
            this.adres = adres;
            // Example for address "1": the bytes are 02 30 30 31 03. XORing them gives 02^30=32,
            // ^30=02, ^31=33, ^03=30, so the last byte is 0x30 ('0').
            String s = Convert.ToChar((byte)2) + "00" + this.Adres + Convert.ToChar((byte)3);
            s += Convert.ToChar(GetCRC(s));
            System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
            // A checksum of 0x80 or more becomes a char that UTF-8 encodes as two bytes, so the
            // frame then ends in two bytes rather than one.
            gidenVeri = encoding.GetBytes(s);

        }

        /// <summary>
        /// XOR of every UTF-8 byte of the string, so byte order does not affect the result.
        /// </summary>
        private byte GetCRC(string str)
        {
            byte crcValue = 0;

            byte[] barr = new UTF8Encoding().GetBytes(str);
            for (int i = 0; i < barr.Length; i++)
            {
                byte b = barr[i];
                crcValue ^= b;
            }
            return crcValue;
        }

        public System.Collections.Generic.List<byte> Temp
        {
            get
            {
                return temp;
            }

            set
            {
                temp = value;
            }
        }

        public byte[] GidenVeri
        {
            get
            {
                return gidenVeri;
            }

            set
            {
                gidenVeri = value;
            }
        }

        public System.Collections.Generic.List<byte> GelenMesaj
        {
            get
            {
                return gelenMesaj;
            }

            set
            {
                gelenMesaj = value;
            }
        }

        /// <summary>
        /// Rewrites a hex string in place as decimal text, so "1A" becomes "26". Text that fails to
        /// parse as hex is left unchanged.
        /// </summary>
        private void onalik(ref String c)
        {
            try
            {
                long sayi = long.Parse(c, System.Globalization.NumberStyles.HexNumber);
                c = sayi.ToString();
            }
            catch { }


        }
        public String Adres
        {
            get
            {
                return adres;
            }

            set
            {
                adres = value;
            }
        }

        public String PaketNo
        {
            get
            {
                return paketNo;
            }

            set
            {
                paketNo = value;
            }
        }

        /// <summary>
        /// Formats without padding, so 0x0A gives "A" and 0x3F gives "3F".
        /// </summary>
        public String HexToString(byte hexValue)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0:X}", hexValue);
            return sb.ToString().ToUpper();
        }

        public Byte Status
        {
            get
            {
                return status;
            }

            set
            {
                status = value;
            }
        }

    }
}
