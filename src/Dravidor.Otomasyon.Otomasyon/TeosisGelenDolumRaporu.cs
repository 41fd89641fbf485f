/*
 * Decodes an incoming fill-report frame into unit and nozzle digits, total amount, total litres,
 * unit price, payment type and, for some frames, a plate. All decoding runs in the GelenMesaj
 * setter, which the constructor calls, so every property is filled once the object is built.
 * Numbers are rebuilt as text: each byte's decimal value is written without zero padding, the
 * pieces are joined, and the result is parsed with the invariant culture so '.' is always the
 * decimal separator. HexToString and HexToInt32 do not read hex digits; they print or return the
 * byte's plain decimal value.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Dravidor.Otomasyon.Otomasyon
{
    class TeosisGelenDolumRaporu : GelenMesajTipi
    {

        private short _beyinNo;
        private string _plaka;
        private int _odemeTipi;
        private short _tabancaNo;
        private decimal _toplamLitre;
        private decimal _toplamTutar;
        private decimal _birimFiyat;



        public TeosisGelenDolumRaporu(List<byte> gelenMesaj)
        {
            GelenMesaj = gelenMesaj;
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

        public override List<byte> GelenMesaj
        {
            get
            {
                return base.GelenMesaj;
            }
            set
            {
                base.GelenMesaj = value;
                Adres = value[0];
                // BeyinNo and TabancaNo both come from byte 4; the setters keep its first and
                // second decimal digits, so 23 gives unit 2 and nozzle 3, and 123 gives 1 and 2.
                // The byte needs at least two decimal digits for the TabancaNo setter's
                // Substring(1, 1).
                BeyinNo = HexToInt32(value[4]);
                TabancaNo = HexToInt32(value[4]);
                // Bytes 6–8 form the integer part and byte 9 the fraction, e.g. 0, 12, 34, 50
                // becomes "01234.50", which is 1234.50. Because a byte is not padded, 1, 2, 3, 4
                // gives "123.4", not "010203.04".
                ToplamTutar = Convert.ToDecimal(HexToString(GelenMesaj[6]) + HexToString(GelenMesaj[7]) + HexToString(GelenMesaj[8]) + '.' + HexToString(GelenMesaj[9]), System.Globalization.CultureInfo.InvariantCulture);
                ToplamLitre = Convert.ToDecimal(HexToString(GelenMesaj[10]) + HexToString(GelenMesaj[11]) + HexToString(GelenMesaj[12]) + '.' + HexToString(GelenMesaj[13]), System.Globalization.CultureInfo.InvariantCulture);
                // Parsing to an integer drops leading zeros, so the digit count of dText picks
                // where the decimal point goes.
                Int32 dText = Convert.ToInt32(HexToString(GelenMesaj[14]) + HexToString(GelenMesaj[15]) + HexToString(GelenMesaj[16]));
                // The switch value is the digit count minus 3; counts other than 3, 4 or 5 hit
                // default and leave BirimFiyat unchanged.
                switch ((dText.ToString().Length) - 3)
                {
                    case 0:
                        // Three digits, e.g. 995, become 0.995.
                        BirimFiyat = Convert.ToDecimal("0." + dText.ToString().Substring(0, 1) + dText.ToString().Substring(1, 1) + dText.ToString().Substring(2, 1), System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    // Four digits, e.g. 1250, become 1.250.
                    case 1:
                        BirimFiyat = Convert.ToDecimal(dText.ToString().Substring(0, 1) + '.' + dText.ToString().Substring(1, 1) + dText.ToString().Substring(2, 1) + dText.ToString().Substring(3, 1), System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    // Five digits, e.g. 12345, become 12.345.
                    case 2:
                        BirimFiyat = Convert.ToDecimal(dText.ToString().Substring(0, 1) + dText.ToString().Substring(1, 1) + '.' + dText.ToString().Substring(2, 1) + dText.ToString().Substring(3, 1) + dText.ToString().Substring(4, 1), System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    default:
                        break;
                }


                // Byte 3 selects the tail: 59 means bytes 17–29 hold a 13-character plate, and 13
                // means no plate. Any other value leaves Plaka as it was, which is null on a new
                // object.
                if (value[3] == 59)
                {
                    // Each byte is taken as a code point, so ASCII bytes map to their characters;
                    // padding bytes are kept and nothing is trimmed.
                    Plaka = char.ConvertFromUtf32(value[17]) + char.ConvertFromUtf32(value[18]) + char.ConvertFromUtf32(value[19]) + char.ConvertFromUtf32(value[20]) + char.ConvertFromUtf32(value[21]) + char.ConvertFromUtf32(value[22]) + char.ConvertFromUtf32(value[23]) + char.ConvertFromUtf32(value[24]) + char.ConvertFromUtf32(value[25]) + char.ConvertFromUtf32(value[26]) + char.ConvertFromUtf32(value[27]) + char.ConvertFromUtf32(value[28]) + char.ConvertFromUtf32(value[29]);
                }
                else if (value[3] == 13)
                {
                    Plaka = "";
                }

                // The payment type is byte 5 stored as is.
                OdemeTipi = value[5];
            }
        }

        public int OdemeTipi
        {
            get
            {
                return _odemeTipi;
            }
            set
            {
                _odemeTipi = value;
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

        public decimal BirimFiyat
        {
            get
            {
                return _birimFiyat;
            }
            set
            {
                _birimFiyat = value;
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
                // Only the first decimal digit of the incoming value is kept, e.g. 47 stores 4.
                _beyinNo = Convert.ToInt16(value.ToString().Substring(0, 1));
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
                // Only the second decimal digit is kept, e.g. 47 stores 7.
                _tabancaNo = Convert.ToInt16(value.ToString().Substring(1, 1));
            }
        }

        /// <summary>
        /// Gives the byte's decimal text, e.g. 0x0A gives "10".
        /// </summary>
        public string HexToString(byte hexValue)
        {
            StringBuilder strValue = new StringBuilder();
            strValue.AppendFormat("{0:d}", hexValue);
            return strValue.ToString();
        }

        /// <summary>
        /// Returns the byte's value as Int16 by printing it in decimal and parsing it back, so 0x17
        /// gives 23.
        /// </summary>
        public Int16 HexToInt32(byte hexValue)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0:d}", hexValue);
            return Convert.ToInt16(sb.ToString());
        }


    }
}
