/*
 * Holds one dealer's identity fields and keeps two process-wide values, the dealer id and the
 * licence number, in static fields shared by every instance. The getters load them lazily: a null
 * field triggers Oku, which fills whatever is still null from the first table row. A failed query
 * or a missing row leaves empty strings, so later reads never query again.
 */
using System;
using System.Data;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// The station's dealer record (BayiBilgisi). The static sttBayiId and sttLisansNo are set by
    /// the constructor; until one has run they are read once from BayiBilgisi (empty when the
    /// table has no row).
    /// </summary>
    public class BayiBilgileri
    {
        private static string _sttBayiId;
        private static string _sttLisansNo;

        public BayiBilgileri(Guid DagiticiID, Guid BayiID, string Sifre, string BayiTipi, string BayiAdi)
        {
            this.DagiticiID = DagiticiID;
            this.BayiID = BayiID;
            this.Sifre = Sifre;
            this.BayiTipi = BayiTipi;
            this.BayiAdi = BayiAdi;
            // Only the id is pushed to the static field, so the licence number still comes from
            // the table on its first read.
            _sttBayiId = BayiID.ToString();
        }

        public Guid DagiticiID { get; set; }
        public Guid BayiID { get; set; }
        public string Sifre { get; set; }
        public string BayiTipi { get; set; }
        public string BayiAdi { get; set; }

        public static string sttBayiId
        {
            get
            {
                if (_sttBayiId == null)
                {
                    Oku();
                }
                return _sttBayiId;
            }
            // Assigning null makes the next read query the table again.
            set { _sttBayiId = value; }
        }

        public static string sttLisansNo
        {
            get
            {
                if (_sttLisansNo == null)
                {
                    Oku();
                }
                return _sttLisansNo;
            }
            set { _sttLisansNo = value; }
        }

        private static void Oku()
        {
            try
            {
                DataTable dt = new Dravidor.Otomasyon.Data.DataBaseConnection().GetDataTable("Select top 1 BayiID, BayiLisansNo from BayiBilgisi");
                if (dt.Rows.Count > 0)
                {
                    // The ?? keeps any value already set, so an id put there by a constructor is
                    // not replaced by the stored row.
                    _sttBayiId = _sttBayiId ?? dt.Rows[0]["BayiID"].ToString();
                    _sttLisansNo = _sttLisansNo ?? dt.Rows[0]["BayiLisansNo"].ToString();
                }
            }
            catch (Exception)
            {
            }
            _sttBayiId = _sttBayiId ?? string.Empty;
            _sttLisansNo = _sttLisansNo ?? string.Empty;
        }
    }
}
