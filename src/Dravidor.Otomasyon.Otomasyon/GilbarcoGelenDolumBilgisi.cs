/*
 * Parses a fill report received as text into sale fields: nozzle number, total litres, total
 * amount and unit price. Parsing runs whenever GelenMesaj is assigned, including from the
 * constructor. Each field is found by a two-letter marker, cut as a fixed-width slice, stripped of
 * '+' and '-', reversed, converted to decimal and scaled. A parse error is swallowed, so fields
 * assigned before the failing step keep their new values and the rest keep their old ones.
 */
namespace Dravidor.Otomasyon.Otomasyon
{
    using System;
    using System.Linq;
    using Microsoft.VisualBasic;

    public class GilbarcoGelenDolumBilgisi : GilbarcoGelenMesaj
    {
        /// <summary>
        /// Backs BeyinNo1, an int kept apart from the inherited byte-array BeyinNo.
        /// </summary>
        private int _BeyinNo;
        private int _IslemNo;
        private string _Plaka;
        private int _SatisTipi;
        private string _GelenMesaj;

        /// <summary>
        /// The message is stored and parsed by the GelenMesaj setter, which catches its own
        /// exceptions.
        /// </summary>
        public GilbarcoGelenDolumBilgisi(string gelenDolumRaporu)
        {
            try
            {
                this.GelenMesaj = gelenDolumRaporu;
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
                    // Reads the single character three places after the start of "TH" and adds
                    // one, so '2' gives nozzle 3; Conversion.Val yields 0 for a non-digit, giving
                    // 1. SatisTipi is reset to 0 for every report.
                    this.TabancaNo = (byte) Math.Round(Conversion.Val(value.Substring(value.IndexOf("TH") + 3, 1)) + 1.0); SatisTipi = 0;
                    // The 12 characters after "AQ" hold the digits least significant first, so
                    // reversing "054321000000" gives "000000123450", and dividing by 100 gives
                    // 1234.50.
                    this.ToplamLitre = Convert.ToDecimal(new string(value.Substring(value.IndexOf("AQ") + 2, 12).Replace("+", "").Replace("-", "").Reverse().ToArray())) / 100M;
                    this.ToplamTutar = Convert.ToDecimal(new string(value.Substring(value.IndexOf("BA") + 2, 12).Replace("+", "").Replace("-", "").Reverse().ToArray())) / 100M;
                    // Unit price has eight characters and three decimals: "05420000" reversed is
                    // "00002450", and dividing by 1000 gives 2.450.
                    this.BirimFiyat = Convert.ToDecimal(new string(value.Substring(value.IndexOf("BQ") + 2, 8).Replace("+", "").Replace("-", "").Reverse().ToArray())) / 1000M;
                    // Every parsed fill report gets payment type 1.
                    this.OdemeTipi = 1;
                    // Same character as TabancaNo, but Convert.ToInt32 throws on a non-digit.
                    // Because this is the last step, such a throw leaves every other field already
                    // set.
                    this.TabancaNo1 = Convert.ToInt32(value.Substring(value.IndexOf("TH") + 3, 1).Replace("+", "").Replace("-", "")) + 1;
                }
                catch (Exception)
                {
                }
            }
        }

        public int IslemNo
        {
            get
            {
                return this._IslemNo;
            }
            set
            {
                this._IslemNo = value;
            }
        }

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

        /// <summary>
        /// These overrides only forward to the base class, so they keep its storage and behaviour.
        /// </summary>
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
