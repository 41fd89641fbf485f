/*
 * Parses a nozzle totals reply from a fixed-layout byte list. The constructor assigns the list,
 * and the overridden GelenMesaj setter copies the address and message id bytes, then reads byte 4
 * and bytes 5 to 18 as packed two-digit groups. HexToString and HexToInt32 write each byte as two
 * hex digits, which are then read as decimal digits, so the numbers come out as written only when
 * every nibble is 0 to 9.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Globalization;
using Dravidor.Otomasyon.Data.Table;
using System.Collections.Generic;
using Dravidor.Otomasyon.Data;
using RFIDReader.Automation;
using System.Data.Linq;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class TeosisGelenTabancaTotali : GelenMesajTipi
    {
        private Int16 _pompaNo;
        private Int16 _tabancaNo;
        private decimal _toplamLitre;
        private decimal _toplamTutar;
        private int _toplamSatis;

        public TeosisGelenTabancaTotali(List<byte> gelenTeosisTotalOkumaMesaji)
        {
            GelenMesaj = gelenTeosisTotalOkumaMesaji;
        }

        #region Properties
        public override List<byte> GelenMesaj
        {
            get
            {
                return base.GelenMesaj;
            }
            set
            {
                base.GelenMesaj = value;
                // There is no try/catch here, so a short list or a byte with a hex letter makes
                // Convert throw out of the setter and the constructor.
                MesajID = value[2];
                Adres = value[0];
                // Byte 4 carries both numbers: 0x52 becomes 52, PompaNo takes its first digit
                // minus 4 (5 - 4 = 1) and TabancaNo its second digit (2).
                PompaNo = HexToInt32(GelenMesaj[4]);
                TabancaNo = HexToInt32(GelenMesaj[4]);
                // This builds a decimal text with a dot before the last byte, for example 12 34
                // 56 78 becomes "123456.78". Convert.ToDecimal uses the invariant culture, so the
                // dot is always read as the decimal separator.
                ToplamLitre = Convert.ToDecimal(HexToString(value[5]) + HexToString(value[6]) + HexToString(value[7]) + "." + HexToString(value[8]), CultureInfo.InvariantCulture);
                // Twelve digits with no separator, so the result is a whole number: 00 00 01 23 45
                // 67 gives 1234567.
                ToplamTutar = Convert.ToDecimal(HexToString(value[9]) + HexToString(value[10]) + HexToString(value[11]) + HexToString(value[12]) + HexToString(value[13]) + HexToString(value[14]));
                // Eight digits, so the value is at most 99999999, which fits an int.
                ToplamSatis = Convert.ToInt32((HexToString(value[15]) + HexToString(value[16]) + HexToString(value[17]) + HexToString(value[18])));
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

        public Int16 PompaNo
        {
            get
            {
                return _pompaNo;
            }
            set
            {
                // Works on the decimal text, so a one-digit value such as 7 gives 7 - 4 = 3.
                _pompaNo = Convert.ToInt16(Convert.ToInt16(value.ToString().Substring(0, 1)) - 4);
            }
        }

        public Int16 TabancaNo
        {
            get
            {
                return _tabancaNo;
            }
            set
            {
                // Needs at least two digits, because a one-digit value makes Substring(1, 1) throw
                // ArgumentOutOfRangeException.
                _tabancaNo = Convert.ToInt16(value.ToString().Substring(1, 1));
            }
        }

        public decimal ToplamLitre
        {
            get
            {
                return _toplamLitre;
            }
            set
            {
                _toplamLitre = value;
            }
        }

        public decimal ToplamTutar
        {
            get
            {
                return _toplamTutar;
            }
            set
            {
                _toplamTutar = value;
            }
        }

        public int ToplamSatis
        {
            get
            {
                return _toplamSatis;
            }
            set
            {
                _toplamSatis = value;
            }
        }

        public string HexToString(byte hexValue)
        {
            StringBuilder hex = new StringBuilder();
            hex.AppendFormat("{0:x2}", hexValue);

            return hex.ToString();
        }

        public Int16 HexToInt32(byte hexValue)
        {
            StringBuilder hex = new StringBuilder();
            hex.AppendFormat("{0:x2}", hexValue);

            // Reads the hex text as decimal, so 0x52 gives 52, while 0x5A's "5a" throws
            // FormatException.
            return Convert.ToInt16(hex.ToString());
        }
        #endregion
    }
}
