/*
 * Decodes a received queued-sale frame by fixed byte positions. The constructor only assigns
 * GelenMesaj, and the overriding setter does all the parsing, so every field is filled, or an
 * exception is thrown, during construction. Most numeric fields hold two decimal digits per byte,
 * which HexToString turns back into digit text, while the plate is plain character codes. The
 * frame must reach index 39.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Dravidor.Otomasyon.Data;
using System.Windows;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// vtspk-31-17 dokumanina gore Kuyruk Satisini Okuyan Sinif...
    /// </summary>
    public class TeosisGelenManuelSatislar : GelenMesajTipi
    {
        private int kayitsirano;
        private int satistipi;
        private int yakittipi;
        private decimal birimfiyat;
        private decimal yakitmiktari;
        private decimal toplamtutar;
        private string tarih;
        private string saat;
        private string plaka;
        private Int16 beyinno;
        private Int16 tabancano;

        public TeosisGelenManuelSatislar(List<byte> gelenMesaj)
            : base()
        {
            GelenMesaj = gelenMesaj;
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

                this.Adres = value[0];
                // Both take byte 4 through HexToInt32, and their setters split the digits: 0x12
                // gives 12, so BeyinNo 1 and TabancaNo 2; 0x05 gives 5, so BeyinNo 5 and TabancaNo
                // falls back to 0.
                this.BeyinNo = this.HexToInt32(value[4]);
                this.TabancaNo = this.HexToInt32(value[4]);
                // Two digit-pair bytes form the record number: 0x01, 0x23 gives "0123", which is
                // 123.
                this.KayitSiraNo = Convert.ToInt32(this.HexToString(GelenMesaj[5]) + this.HexToString(GelenMesaj[6]));
                // Sale and fuel types are kept as raw byte values, not digit-decoded.
                this.SatisTipi = value[7];
                this.YakitTipi = value[8];
                // Bytes 9 to 12 form six digits, a point and two more, then are divided by 10:
                // with '.' read as the decimal point, 0x00 0x12 0x34 0x56 gives 1234.56, stored as
                // 123.456.
                this.BirimFiyat = Convert.ToDecimal(this.HexToString(GelenMesaj[9]) + this.HexToString(GelenMesaj[10]) + this.HexToString(GelenMesaj[11]) + '.' + this.HexToString(GelenMesaj[12])) / 10;
                // Same layout without the division: 0x00 0x00 0x25 0x50 gives 25.50; ToplamTutar
                // below reads bytes 17 to 20 the same way.
                this.YakitMiktari = Convert.ToDecimal(this.HexToString(GelenMesaj[13]) + this.HexToString(GelenMesaj[14]) + this.HexToString(GelenMesaj[15]) + '.' + this.HexToString(GelenMesaj[16]));
                this.ToplamTutar = Convert.ToDecimal(this.HexToString(GelenMesaj[17]) + this.HexToString(GelenMesaj[18]) + this.HexToString(GelenMesaj[19]) + '.' + this.HexToString(GelenMesaj[20]));

                // Bytes 21 to 23 hold year, month and day as digit pairs, written as "20yy-MM-dd";
                // Saat starts with a space so the two strings join into one date-time text.
                this.Tarih = "20" + this.HexToString(value[21]) + '-' + this.HexToString(value[22]) + '-' + this.HexToString(value[23]);
                this.Saat = " " + this.HexToString(value[24]) + ':' + this.HexToString(value[25]) + ':' + this.HexToString(value[26]);

                // Bytes 27 to 39 give a 13-character plate, one character per byte code, with
                // surrounding whitespace trimmed.
                this.Plaka = (char.ConvertFromUtf32(value[27]) + char.ConvertFromUtf32(value[28]) + char.ConvertFromUtf32(value[29]) + char.ConvertFromUtf32(value[30]) +
                    char.ConvertFromUtf32(value[31]) + char.ConvertFromUtf32(value[32]) + char.ConvertFromUtf32(value[33]) + char.ConvertFromUtf32(value[34]) +
                    char.ConvertFromUtf32(value[35]) + char.ConvertFromUtf32(value[36]) + char.ConvertFromUtf32(value[37]) + char.ConvertFromUtf32(value[38]) +
                    char.ConvertFromUtf32(value[39])).Trim();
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
        public int KayitSiraNo
        {
            get { return kayitsirano; }
            set { kayitsirano = value; }
        }

        public int SatisTipi
        {
            get { return satistipi; }
            set { satistipi = value; }
        }

        public int YakitTipi
        {
            get { return yakittipi; }
            set { yakittipi = value; }
        }

        public decimal BirimFiyat
        {
            get { return birimfiyat; }
            set { birimfiyat = value; }
        }

        public decimal YakitMiktari
        {
            get { return yakitmiktari; }
            set { yakitmiktari = value; }
        }

        public decimal ToplamTutar
        {
            get { return toplamtutar; }
            set { toplamtutar = value; }
        }

        public string Tarih
        {
            get { return tarih; }
            set { tarih = value; }
        }

        public string Saat
        {
            get { return saat; }
            set { saat = value; }
        }

        public string Plaka
        {
            get { return plaka; }
            set { plaka = value; }
        }

        public Int16 BeyinNo
        {
            get { return beyinno; }
            set
            {
                // Keeps only the first decimal digit of the value, so 12 becomes 1.
                beyinno = Convert.ToInt16(value.ToString().Substring(0, 1));
            }
        }

        public Int16 TabancaNo
        {
            get { return tabancano; }
            set
            {
                try
                {
                    // Takes the second decimal digit; a single-digit value has none, so Substring
                    // throws and the nozzle becomes 0.
                    tabancano = Convert.ToInt16(value.ToString().Substring(1, 1));
                }
                catch
                {
                    this.tabancano = 0;
                }
            }
        }

        /// <summary>
        /// Gelen Byte Dizisini stringe ve integera cevirip geriye donduren fonksiyonlarimiz
        /// </summary>
        public string HexToString(byte hexValue)
        {
            // Formats the byte as two uppercase hex digits, so 0x47 gives "47" and 0x0A gives
            // "0A".
            StringBuilder strB = new StringBuilder();
            strB.AppendFormat("{0:X2}", hexValue);
            return strB.ToString();
        }

        public Int16 HexToInt32(byte hexValue)
        {
            // Reads the hex text as decimal: 0x47 gives 47, not 71, and a byte with a digit from A
            // to F throws FormatException.
            StringBuilder strB = new StringBuilder();
            strB.AppendFormat("{0:X2}", hexValue);
            return Convert.ToInt16(strB.ToString());
        }
    }
}
