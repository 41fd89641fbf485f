/*
 * Represents one row of VeresiyeFis as plain properties and reads or writes those rows through a
 * DataBaseConnection created per instance. VeresiyeFisEkle sends the fields of the Veresiye passed
 * to it, not of the instance it is called on, to the stored procedure Insert-UpdateVeresiyeFis.
 * VeresiyeListesi and VeresiyeFisSil select by shift key or delete by slip key. GunlukSatislar
 * reads a different table, YakitHareketleri, for one calendar day.
 */
using System;
using System.Globalization;
using System.Linq;
using Dravidor.Otomasyon.Data;
using System.Data;
using System.Data.SqlClient;

namespace Dravidor.Otomasyon.Servis
{
    public class Veresiye
    {
        /// <summary>
        /// Created in the constructor, so every Veresiye, including one used only to carry field
        /// values, builds its own DataBaseConnection.
        /// </summary>
        DataBaseConnection DBLocal;
        Guid _veresiyeID;
        int _SeriNoID;
        string _belgeNo;
        DateTime _belgeTarih;
        Guid _musteriID;
        byte _yakitKodu;
        decimal _miktar;
        decimal _birimFiyat;
        decimal _tutar;
        string _plaka;
        Guid _personelID;
        Guid _vardiyaHID;
        string _yakitAdi;

        public Veresiye()
        {
            this.DBLocal = new DataBaseConnection();
        }

        /*Tanımlı Alanlar*/
        public System.Guid VeresiyeID
        {
            get { return _veresiyeID; }
            set { _veresiyeID = value; }
        }

        public int SeriNoID
        {
            get { return _SeriNoID; }
            set { _SeriNoID = value; }
        }

        public string BelgeNo
        {
            get { return _belgeNo; }
            set { _belgeNo = value; }
        }

        public DateTime BelgeTarih
        {
            get { return _belgeTarih; }
            set { _belgeTarih = value; }
        }

        public Guid MusteriID
        {
            get { return _musteriID; }
            set { _musteriID = value; }
        }

        public byte YakitKodu
        {
            get { return _yakitKodu; }
            set { _yakitKodu = value; }
        }

        public decimal Miktar
        {
            get { return _miktar; }
            set { _miktar = value; }
        }

        public decimal BirimFiyat
        {
            get { return _birimFiyat; }
            set { _birimFiyat = value; }
        }

        public decimal Tutar
        {
            get { return _tutar; }
            set { _tutar = value; }
        }

        public string Plaka
        {
            get { return _plaka; }
            set { _plaka = value; }
        }

        public Guid PersonelID
        {
            get { return _personelID; }
            set { _personelID = value; }
        }

        public Guid VardiyaHID
        {
            get { return _vardiyaHID; }
            set { _vardiyaHID = value; }
        }

        public string YakitAdi
        {
            get { return _yakitAdi; }
            set { _yakitAdi = value; }
        }

        /*Tanımlı Alanlar*/

        public void VeresiyeFisEkle(Veresiye v)
        {
            // All values come from v, while this instance only supplies DBLocal. PersonelID and
            // YakitAdi are not among these parameters, so whatever they hold never reaches the
            // procedure. BelgeTarih goes as SqlDbType.Date, which keeps the date part and drops
            // any time of day.
            SqlParameter[] Parameters = {
    		    DBLocal.CreateParameter("@VeresiyeID", SqlDbType.UniqueIdentifier, v.VeresiyeID),
				DBLocal.CreateParameter("@SeriNoID", SqlDbType.Int,v.SeriNoID),
                DBLocal.CreateParameter("@BelgeNo", SqlDbType.NVarChar, v.BelgeNo),
                DBLocal.CreateParameter("@BelgeTarihi", SqlDbType.Date, v.BelgeTarih),
                DBLocal.CreateParameter("@MusteriID", SqlDbType.UniqueIdentifier,v.MusteriID),
                DBLocal.CreateParameter("@YakitKodu", SqlDbType.TinyInt, v.YakitKodu),
                DBLocal.CreateParameter("@Miktar", SqlDbType.Decimal, v.Miktar),
                DBLocal.CreateParameter("@BirimFiyat", SqlDbType.Decimal, v.BirimFiyat),
                DBLocal.CreateParameter("@Tutar", SqlDbType.Decimal, v.Tutar),
                DBLocal.CreateParameter("@Plaka", SqlDbType.NVarChar, v.Plaka),
                DBLocal.CreateParameter("@VardiyaHID", SqlDbType.UniqueIdentifier, v.VardiyaHID)
                };
            DBLocal.ExecuteStoredPrecodure("Insert-UpdateVeresiyeFis", Parameters);
        }

        public DataTable VeresiyeListesi(Guid vHID)
        {
            // Both joins are inner joins, so a slip whose YakitKodu has no Yakit row or whose
            // MusteriID has no Cariler row is left out. The Guid is written into the SQL text in
            // its default hyphenated form.
            return DBLocal.MyReader("Select VeresiyeID,SeriNoID,BelgeNo,BelgeTarihi,MusteriID,Cariler.CariAdi,VeresiyeFis.YakitKodu,Yakit.YakitAdi,Miktar,BirimFiyat,Tutar,Plaka,VardiyaHID " +
                "From VeresiyeFis inner join Yakit on Yakit.YakitKodu=VeresiyeFis.YakitKodu inner join Cariler on Cariler.CariID=VeresiyeFis.MusteriID where VardiyaHID='" + vHID + "'");
        }

        public void VeresiyeFisSil(Guid veresiyeID)
        {
            // The value MyScalar returns is discarded, so the caller never learns whether any row
            // matched the key.
            DBLocal.MyScalar("Delete from VeresiyeFis where VeresiyeID='" + veresiyeID + "'");
        }
        public DataTable GunlukSatislar(string Tarih)
        {
            // Parsing uses the invariant culture, so the text must be in a format that culture
            // accepts, or DateTime.Parse throws FormatException. Any time part is dropped by the
            // yyyy-MM-dd output.
            string gun = DateTime.Parse(Tarih, CultureInfo.InvariantCulture).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            // The two bounds cover the whole day, and "between" includes both ends. Style 121 in
            // the CONVERT calls reads them as yyyy-mm-dd hh:mi:ss.mmm.
            string BasTarih = gun + " 00:00:00.000";
            string BitTarih = gun + " 23:59:59.999";

            // Neither HareketTipi nor VardiyaHID is filtered here, so every movement type from
            // every shift on that day is returned.
            string SorguYakit = "select YakitHareketleri.YakitKodu,Yakit.YakitAdi,YakitHareketleri.Plaka,YakitHareketleri.YakitBirimFiyati,YakitHareketleri.YakitMiktari,YakitHareketleri.YakitTutar " +
                                  "from YakitHareketleri inner join Yakit on Yakit.YakitKodu=YakitHareketleri.YakitKodu where Tarih between convert(datetime, '" + BasTarih + "', 121)"+ 
                                   " and convert(datetime, '" + BitTarih + "', 121)";

            return DBLocal.MyReader(SorguYakit);
        }
    }
}
