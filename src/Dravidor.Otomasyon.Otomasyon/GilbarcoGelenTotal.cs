/*
 * Parses a totals message that can carry several nozzle records, each introduced by "TH". A loop
 * visits every "TH" after the first character and recomputes nozzle number, litres, amount and
 * unit price on each pass. Every pass overwrites the same properties, so after the loop they hold
 * the values from the last "TH" found. Numeric slices are stripped of signs, reversed and scaled
 * like the fill report's. A parse error ends the loop silently and keeps whatever was assigned up
 * to that point.
 */
namespace Dravidor.Otomasyon.Otomasyon
{
    using System;
    using System.Linq;
    using Microsoft.VisualBasic;

    public class GilbarcoGelenTotal : GilbarcoGelenMesaj
    {
        private int _BeyinNo;
        private string _Plaka;
        private int _SatisTipi;
        private string _GelenMesaj;

        public GilbarcoGelenTotal(string gelenMesaj)
        {
            try
            {
                this.GelenMesaj = gelenMesaj;
            }
            catch (Exception)
            {
            }
        }

        public int BeyinNo1
        {
            get
            {
                return this._BeyinNo;
            }
            set
            {
                this._BeyinNo = value;
            }
        }

        public decimal BirimFiyat { get; set; }

        public string GelenMesaj
        {
            get
            {
                return this._GelenMesaj;
            }
            set
            {
                try
                {
                    this._GelenMesaj = value;
                    // The "TH" search runs on an upper-cased copy, so lower-case markers match.
                    // Each search starts at num + 1, so a marker at index 0 is not matched; after
                    // the increment the next search starts two characters past the last hit.
                    for (int num = 0; (num = this._GelenMesaj.ToUpper().IndexOf("TH", num + 1)) != -1; num = num + 1)
                    {
                        // Nozzle digit is three characters after the current "TH"; Val turns '0'
                        // into nozzle 1 and a non-digit into 1.
                        this.TabancaNo = (byte) Math.Round(Conversion.Val(value.Substring(num + 3, 1)) + 1.0);
                        // The slice start adds the first "AQ" index to the current "TH" index, so
                        // with "AQ" at 5 and "TH" at 10, 16 characters are read from index 15. The
                        // reversed digits are divided by 100.
                        this.ToplamLitre = Convert.ToDecimal(new string(value.Substring(value.IndexOf("AQ") + num, 0x10).Replace("+", "").Replace("-", "").Reverse().ToArray())) / 100M;
                        this.ToplamTutar = Convert.ToDecimal(new string(value.Substring(value.IndexOf("BA") + num, 0x10).Replace("+", "").Replace("-", "").Reverse().ToArray())) / 100M;
                        // Eight characters from the first "BQ" index plus the "TH" index,
                        // reversed, then divided by 1000 for three decimals.
                        this.BirimFiyat = Convert.ToDecimal(new string(value.Substring(value.IndexOf("BQ") + num, 8).Replace("+", "").Replace("-", "").Reverse().ToArray())) / 1000M;
                        // Convert.ToInt32 throws on a non-digit, which ends the loop through the
                        // outer catch.
                        this.TabancaNo1 = Convert.ToInt32(value.Substring(num + 3, 1).Replace("+", "").Replace("-", "")) + 1;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// IslemNo and OdemeTipi are never assigned by the parser here and stay 0 unless set by a
        /// caller.
        /// </summary>
        public int IslemNo { get; set; }

        public int OdemeTipi { get; set; }

        public string  Plaka
        {
            get
            {
                return this._Plaka;
            }
            set
            {
                this._Plaka = value;
            }
        }

        public int SatisTipi
        {
            get
            {
                return this._SatisTipi;
            }
            set
            {
                this._SatisTipi = value;
            }
        }

        public int TabancaNo1 { get; set; }

        public decimal ToplamLitre { get; set; }

        public decimal ToplamTutar { get; set; }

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

        public override byte[] BeyinNo
        {
            get
            {
                return base.BeyinNo;
            }
            set
            {
                base.BeyinNo = value;
            }
        }

        public override byte TabancaNo
        {
            get
            {
                return base.TabancaNo;
            }
            set
            {
                base.TabancaNo = value;
            }
        }
    }
}
