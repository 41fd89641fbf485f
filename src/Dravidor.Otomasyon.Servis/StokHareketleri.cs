/*
 * Carries the values of one stock movement line and offers three queries keyed by a document id
 * and, for two of them, a fuel code. Every query is built as SQL text, with string arguments
 * passed through `SqlMetni` first and then placed inside quotes. The two grid methods return raw
 * `DataTable`s from `MyReader`, while `StokHareketleriList` turns rows into new `StokHareketleri`
 * objects. Each instance, including each one built by the list method, creates its own
 * `DataBaseConnection` from the field initializer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dravidor.Otomasyon.Data;

namespace Dravidor.Otomasyon.Servis
{
    public class StokHareketleri
    {
        private DataBaseConnection DBLocal = new DataBaseConnection();
        public StokHareketleri() { }
        #region Özellikler
        private System.Guid _BelgeID;
        public System.Guid BelgeID
        {
            get { return _BelgeID; }
            set { _BelgeID = value; }
        }
        private int _YakitKodu;
        public int YakitKodu
        {
            get { return _YakitKodu; }
            set { _YakitKodu = value; }
        }
        private string _YakitAdi;
        public string YakitAdi
        {
            get { return _YakitAdi; }
            set { _YakitAdi = value; }
        }
        private decimal _YakitBirimFiyati;
        public decimal YakitBirimFiyati
        {
            get { return _YakitBirimFiyati; }
            set { _YakitBirimFiyati = value; }
        }
        private decimal _Miktar;
        public decimal Miktar
        {
            get { return _Miktar; }
            set { _Miktar = value; }
        }
        private string _Birim;
        public string Birim
        {
            get { return _Birim; }
            set { _Birim = value; }
        }
        private decimal _Kesafet;
        public decimal Kesafet
        {
            get { return _Kesafet; }
            set { _Kesafet = value; }
        }
        private double _IskontoOran;
        public double IskontoOran
        {
            get { return _IskontoOran; }
            set { _IskontoOran = value; }
        }
        private decimal _KesafetTutar;
        public decimal KesafetTutar
        {
            get { return _KesafetTutar; }
            set { _KesafetTutar = value; }
        }
        private decimal _IskontoTutar;
        public decimal IskontoTutar
        {
            get { return _IskontoTutar; }
            set { _IskontoTutar = value; }
        }
        private decimal _Tutar;
        public decimal Tutar
        {
            get { return _Tutar; }
            set { _Tutar = value; }
        }
        private Guid _HareketID;
        public Guid HareketID
        {
            get { return _HareketID; }
            set { _HareketID = value; }
        }
        #endregion
        #region Metodlar
        /// <summary>
        /// Doubles every single quote so that a value placed between quotes in the query text stays
        /// one literal, e.g. `O'Neil` becomes `O''Neil`. Null stays null, and joining null into a
        /// string adds nothing, so the query then compares against `''`.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            return deger == null ? null : deger.Replace("'", "''");
        }
        public DataTable BirinciGridYukle(string BelgeID,int YakitKodu)
        {
            // The integer fuel code is also written inside quotes, e.g. 5 yields `YakitKodu='5'`,
            // so the comparison relies on the database converting the quoted text.
            return DBLocal.MyReader("Select Miktar from StokHareketleri where BelgeID='"+SqlMetni(BelgeID)+"' and YakitKodu='"+YakitKodu+"'");
        }
        public DataTable IkinciGridYukleSon(string BelgeID,int YakitKodu)
        {
            // Inner joins keep only movements whose fuel, movement type and `KapatanBelgeler` link
            // all exist; a movement with no `KapatanBelgeler` row where `KapatanID` equals its
            // `HareketID` is left out.
            return DBLocal.MyReader("Select Tarih,yakithareketleri.YakitKodu,Yakit.YakitAdi,YakitMiktari,AkaryakitHareketTipleri.HareketAdi from YakitHareketleri inner  join Yakit on Yakit.YakitKodu=YakitHareketleri.YakitKodu join AkaryakitHareketTipleri on AkaryakitHareketTipleri.HareketTipID=YakitHareketleri.HareketTipi join KapatanBelgeler on YakitHareketleri.HareketID=KapatanBelgeler.KapatanID where KapatanBelgeler.BelgeID='"+SqlMetni(BelgeID)+"' and  Yakithareketleri.YakitKodu='"+YakitKodu+"'");
        }
        public List<StokHareketleri> StokHareketleriList(string BelgeID)
        {
            List<StokHareketleri> Liste =new List<StokHareketleri>();
            // The inner join on `YakitID = StokKartID` drops stock movements that have no matching
            // `Yakit` row, so the list can be shorter than the movement count.
            var Sorgu = DBLocal.GetDataTable("Select StokHareketID,BelgeID,Yakit.YakitKodu,Miktar from StokHareketleri inner join Yakit on Yakit.YakitID=StokHareketleri.StokKartID where BelgeID='" + SqlMetni(BelgeID) + "'");
            foreach (DataRow item in Sorgu.Rows)
            {
                StokHareketleri Olusumlar=new StokHareketleri();
                // Values go through `ToString` and are parsed back; a `DBNull` gives an empty
                // string, on which the `Guid` constructor and `Convert.ToInt32` throw
                // `FormatException`.
                Olusumlar.HareketID = new Guid(item["StokHareketID"].ToString());
                Olusumlar.BelgeID=new Guid(item["BelgeID"].ToString());
                Olusumlar.YakitKodu = Convert.ToInt32(item["YakitKodu"].ToString());
                // Formatting and parsing both use the current culture, so a decimal written and
                // read back in the same culture keeps its value.
                Olusumlar.Miktar=Convert.ToDecimal(item["Miktar"].ToString());
                // Only the four queried properties are set; the unit, price, discount and amount
                // fields keep their defaults of null or zero.
                Liste.Add(Olusumlar);
            }
            // An empty list, not null, comes back when the document has no matching movements.
            return Liste;
        }
        #endregion
    }
}
