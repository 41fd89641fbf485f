/*
 * Holds one row of the Kullanicilar table as properties and also reads, inserts, updates and
 * deletes those rows through its own DataBaseConnection. Reads map DataTable columns by position
 * into new Kullanicilar objects. Inserts and deletes build SQL text with the values pasted in,
 * while the update and the group lookup go through stored procedures with typed SqlParameters.
 * Every instance, including each one built per row while listing, creates its own
 * DataBaseConnection and draws a new KullaniciID in its constructor. An object meant to update an
 * existing row must therefore carry the stored KullaniciID before KullaniciGuncelle is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dravidor.Otomasyon.Data;
using System.Data;
using System.Data.SqlClient;

namespace Dravidor.Otomasyon.Servis
{
    public class Kullanicilar
    {
        /// <summary>
        /// Created in the constructor; every query in this class goes through it.
        /// </summary>
        DataBaseConnection DBLocal;

        private Guid kullaniciID;

        public Guid KullaniciID
        {
            get { return kullaniciID; }
            set { kullaniciID = value; }
        }
        private string kullaniciKodu;

        public string KullaniciKodu
        {
            get { return kullaniciKodu; }
            set { kullaniciKodu = value; }
        }
        private string kullaniciGirisAdi;

        public string KullaniciGirisAdi
        {
            get { return kullaniciGirisAdi; }
            set { kullaniciGirisAdi = value; }
        }
        private string tamAd;

        public string TamAd
        {
            get { return tamAd; }
            set { tamAd = value; }
        }
        private string sifre;

        public string Sifre
        {
            get { return sifre; }
            set { sifre = value; }
        }
        private Guid subeID;

        public Guid SubeID
        {
            get { return subeID; }
            set { subeID = value; }
        }
        private string subeAdi;

        public string SubeAdi
        {
            get { return subeAdi; }
            set { subeAdi = value; }
        }
        private int aktif;

        public int Aktif
        {
            get { return aktif; }
            set { aktif = value; }
        }


        public Kullanicilar()
        {
            // A fresh ID is drawn for every instance, so KullaniciEkle inserts with it unless the
            // caller replaces it; objects built in KullaniciList overwrite it with the stored ID.
            kullaniciID = DataBaseConnection.GuidOlustur();
            DBLocal = new DataBaseConnection();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal in concatenated
        /// SQL, e.g. d'or becomes d''or; null stays null, which string.Format then writes as an
        /// empty string.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            return deger == null ? null : deger.Replace("'", "''");
        }

        public List<Kullanicilar> KullaniciList()
        {
            // Columns are read by ordinal: 0 ID, 2 code, 3 login name, 4 Sifre, 5 full name, 7
            // SubeAdi. Columns 1 and 6 are skipped, so a change in the table's column order
            // changes what lands in each property, and a DBNull in column 0 makes the Guid cast
            // throw.
            DataTable dt = DBLocal.GetDataTable("SELECT * FROM Kullanicilar");
            List<Kullanicilar> kList = new List<Kullanicilar>();
            foreach (DataRow dr in dt.Rows)
            {
                Kullanicilar k = new Kullanicilar();
                k.KullaniciID = (Guid)dr.ItemArray[0];
                k.KullaniciKodu = dr.ItemArray[2].ToString();
                k.KullaniciGirisAdi = dr.ItemArray[3].ToString();
                k.Sifre = dr.ItemArray[4].ToString();
                k.TamAd = dr.ItemArray[5].ToString();
                k.SubeAdi = dr.ItemArray[7].ToString();
                kList.Add(k);
            }
            return kList;
        }

        public Object KullaniciEkle(Kullanicilar k)
        {
            // All seven values are quoted, the Guid and the int Aktif included, and SQL Server
            // converts them back from text. The statement ends with SELECT @@IDENTITY, and
            // whatever MyScalar yields for that trailing select is handed back unchanged as
            // object.
            Object donenID = DBLocal.MyScalar(string.Format("INSERT INTO Kullanicilar (KullaniciID,KullaniciKodu,KullaniciGirisAdi,Sifre,KullaniciTamAdi,KullaniciSubeAdi,Aktif) values ('{0}','{1}','{2}','{3}','{4}','{5}','{6}') SELECT @@IDENTITY", k.KullaniciID, SqlMetin(k.KullaniciKodu), SqlMetin(k.KullaniciGirisAdi), SqlMetin(k.Sifre), SqlMetin(k.TamAd), SqlMetin(k.SubeAdi), k.Aktif));
            return donenID;
        }


        public List<Grup> KullaniciGrupList(Guid KullaniciID)
        {
            // Only the first column of each returned row is kept, as GrupAdi; every other Grup
            // property stays at its default.
            SqlParameter[] parametre = new SqlParameter[] { DBLocal.CreateParameter("@ID", SqlDbType.UniqueIdentifier, KullaniciID) };
            DataTable dt = DBLocal.GetDataTableByStoredProcedure("KullaniciGrupList", parametre);
            List<Grup> GrupList = new List<Grup>();
            foreach (DataRow dr in dt.Rows)
            {
                Grup k = new Grup();
                k.GrupAdi = dr.ItemArray[0].ToString();
                GrupList.Add(k);
            }
            return GrupList;
        }

        public void KullaniciGrupSil(Guid KullaniciID)
        {
            // Removes all group memberships of the user; Guid.ToString gives the hyphenated form
            // that SQL Server accepts as a uniqueidentifier literal.
            DBLocal.MyScalar("Delete from GrupKullanicilari where GrupKullanicilari.KullaniciID='" + KullaniciID + "'");
        }

        public void KullaniciGuncelle(Kullanicilar k)
        {
            // The key comes from k's private field, the same value as KullaniciID; Aktif and
            // SubeID are not among the parameters passed to KullanicilarUpdate.
            SqlParameter[] para = new SqlParameter[] { DBLocal.CreateParameter("@KullaniciID", SqlDbType.UniqueIdentifier, k.kullaniciID), DBLocal.CreateParameter("@KullaniciKodu", SqlDbType.NVarChar, k.KullaniciKodu), DBLocal.CreateParameter("@KullaniciGirisAdi", SqlDbType.NVarChar, k.KullaniciGirisAdi), DBLocal.CreateParameter("@Sifre", SqlDbType.NVarChar, k.Sifre), DBLocal.CreateParameter("@KullaniciTamAdi", SqlDbType.NVarChar, k.TamAd), DBLocal.CreateParameter("@KullaniciSubeAdi", SqlDbType.NVarChar, k.SubeAdi) };
            DBLocal.ExecuteStoredPrecodure("KullanicilarUpdate", para);
        }

        public List<Kullanicilar> KullaniciSil(Guid KullaniciID)
        {
            // Re-reads and returns the full list after the delete so the caller can rebind it.
            // GrupKullanicilari rows are removed separately by KullaniciGrupSil, and the caller
            // decides the order of the two calls.
            DBLocal.MyScalar("Delete from Kullanicilar where Kullanicilar.KullaniciID='" + KullaniciID + "'");
            return KullaniciList();
        }
    }
}
