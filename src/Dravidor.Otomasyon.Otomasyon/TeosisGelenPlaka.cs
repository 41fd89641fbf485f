/*
 * Decodes an incoming plate frame: address from byte 0, message ID from byte 2, pump and nozzle
 * digits from byte 4, and a 13-character plate from bytes 5–17. Decoding runs in the GelenMesaj
 * setter, which the constructor calls, so the frame must have at least 18 bytes. Pump and nozzle
 * are kept as one-character strings rather than numbers.
 */
using Dravidor.Otomasyon.Data;
using System.Collections.Generic;
using System.Text;

namespace Dravidor.Otomasyon.Otomasyon
{
    class TeosisGelenPlaka : GelenMesajTipi
    {
        private string _pompaNo;
        private string _tabancaNo;
        private string _plaka;

        public TeosisGelenPlaka(List<byte> gelenPlakaMesaji)
        {
            _pompaNo = string.Empty;
            _tabancaNo = string.Empty;
            GelenMesaj = gelenPlakaMesaji;
        }

        public override byte Adres
        {
            get
            {
                return base.Adres;
            }
            set
            {
                base.Adres = value;
            }
        }

        public override List<byte> GelenMesaj // yukaridan gelen degerler
        {
            get
            {
                return base.GelenMesaj;
            }
            set
            {
                base.GelenMesaj = value;
                MesajID = GelenMesaj[2];
                Adres = GelenMesaj[0];
                // Both values start from the decimal text of byte 4; for 23, PompaNo keeps "2" and
                // TabancaNo keeps "3".
                PompaNo = HexToString(GelenMesaj[4]);
                TabancaNo = HexToString(GelenMesaj[4]);

                // Each byte becomes the character with that code point; trailing padding bytes
                // stay in the string.
                Plaka = char.ConvertFromUtf32(value[5]) + char.ConvertFromUtf32(value[6]) + char.ConvertFromUtf32(value[7]) + char.ConvertFromUtf32(value[8]) + char.ConvertFromUtf32(value[9]) + char.ConvertFromUtf32(value[10]) + char.ConvertFromUtf32(value[11]) + char.ConvertFromUtf32(value[12]) + char.ConvertFromUtf32(value[13]) + char.ConvertFromUtf32(value[14]) + char.ConvertFromUtf32(value[15]) + char.ConvertFromUtf32(value[16]) + char.ConvertFromUtf32(value[17]);


            }
        }

        public override byte MesajID
        {
            get
            {
                return base.MesajID;
            }
            set
            {
                base.MesajID = value;
            }
        }

        public string Plaka
        {
            get
            {
                return _plaka;
            }
            set
            {
                _plaka = value;
            }


        }


        public string PompaNo
        {
            get
            {
                return _pompaNo;
            }
            set
            {
                // Only the first character of the text is stored.
                _pompaNo = value.ToString().Substring(0, 1);
            }
        }

        public string HexToString(byte hexValue)
        {
            StringBuilder strValue = new StringBuilder();
            strValue.AppendFormat("{0:d}", hexValue);
            return strValue.ToString();
        }

        public string TabancaNo
        {
            get
            {
                return _tabancaNo;
            }
            set
            {
                // Only the second character is stored, so a one-digit byte 4 makes Substring(1, 1)
                // fail.
                _tabancaNo = value.ToString().Substring(1, 1);
            }
        }

    }

}
