/*
 * Decodes an incoming status frame: address from byte 0, message ID from byte 2, status from byte
 * 5, and unit and nozzle digits from byte 4. A fill quantity is read only when the frame is
 * exactly 14 bytes long. Decoding runs in the GelenMesaj setter, which the constructor calls
 * before it records the frame length in Count.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Dravidor.Otomasyon.Otomasyon
{
    class TeosisGelenDurumMesaji : GelenMesajTipi
    {
        private int _count;
        private byte _durum;
        private decimal _dolumMiktari;
        private short _tabancaNo;
        private short _beyinNo;

        public TeosisGelenDurumMesaji(List<byte> _gelenDurumMesaji)
        {
            GelenMesaj = _gelenDurumMesaji;
            // Count holds the length seen at construction; setting Count later does not change the
            // frame.
            _count = _gelenDurumMesaji.Count;
        }

        public int Count
        {
            get
            {
                return _count;
            }
            set
            {
                _count = value;
            }
        }

        public decimal DolumMiktari
        {
            get
            {
                return _dolumMiktari;
            }
            set
            {
                _dolumMiktari = value;
            }
        }

        public short TabancaNo
        {
            get
            {
                return _tabancaNo;
            }
            set
            {
                // Keeps the second decimal digit of the value, so it needs a value of at least 10.
                _tabancaNo = Convert.ToInt16(value.ToString().Substring(1, 1));
            }
        }

        public short BeyinNo
        {
            get
            {
                return _beyinNo;
            }
            set
            {
                // Keeps the first decimal digit of the value.
                _beyinNo = Convert.ToInt16(value.ToString().Substring(0, 1));
            }
        }

        public Int16 HexToInt32(byte hexValue)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0:d}", hexValue);
            return Convert.ToInt16(sb.ToString());
        }

        public string HexToString(byte hexValue)
        {
            StringBuilder strValue = new StringBuilder();
            strValue.AppendFormat("{0:d}", hexValue);
            return strValue.ToString();
        }

        public byte Durum
        {
            get
            {
                return _durum;
            }
            set
            {
                _durum = value;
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
                Adres = GelenMesaj[0];
                MesajID = GelenMesaj[2];
                Durum = GelenMesaj[5];
                // Byte 4 is split by digits: 35 gives unit 3 and nozzle 5.
                BeyinNo = HexToInt32(GelenMesaj[4]);
                TabancaNo = HexToInt32(GelenMesaj[4]);
                // Only 14-byte frames carry a quantity; shorter or longer frames leave
                // DolumMiktari at 0. Bytes 0, 5, 12, 3 in positions 6–9 give "0512.3", which is
                // 512.3.
                if (value.Count == 14)
                {
                    string tutar = HexToString(GelenMesaj[6]) + HexToString(GelenMesaj[7]) + HexToString(GelenMesaj[8]) + "." + HexToString(GelenMesaj[9]);
                    DolumMiktari = Convert.ToDecimal(tutar, System.Globalization.CultureInfo.InvariantCulture);
                }
            }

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
    }
}
