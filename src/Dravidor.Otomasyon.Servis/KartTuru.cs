/*
 * Maps card types and individual cards between this class and the KartTurleri and Kartlar tables.
 * Writes go through stored procedures, with typed parameters built from a KartTuru passed in.
 * Reads run SQL text through the DataBaseConnection the constructor creates. Card types form a
 * tree: rows with a null KartTurParentID are roots, read by KokDizin, and the rest are children,
 * read by AltDizin. For each root, KokDizin calls AltDizinBul, which reloads all children and
 * keeps those pointing at that root. Every KartTuru built for a result row also creates its own
 * DataBaseConnection in its constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Dravidor.Otomasyon.Data;
using System.Data;

namespace Dravidor.Otomasyon.Servis
{
    public class KartTuru
    {
        /// <summary>
        /// Connection helper created by the constructor; every query and procedure call in the
        /// class goes through it.
        /// </summary>
        DataBaseConnection DBLocal;

        public KartTuru()
        {
            DBLocal = new DataBaseConnection();

        }
        public string kartAdi { get; set; }
        public bool Indirim { get; set; }
        public float IndirimOran { get; set; }
        public bool Puan { get; set; }
        public float PuanOran { get; set; }
        public bool Arttirim { get; set; }
        public float ArttirimOran { get; set; }
        public bool Veresiye { get; set; }
        public float KrediLimit { get; set; }
        /// <summary>
        /// KartSeriNo, KartNo, Aktif, KartTipi, Filo and KmHesaplama are only sent by KartKaydet;
        /// the type-level save and read methods neither write nor read them.
        /// </summary>
        public string KartSeriNo { get; set; }
        public int KartTurID { get; set; }

        public string KartNo { get; set; }
        public Guid CariID { get; set; }
        public string Plaka { get; set; }
        public Guid BayiID { get; set; }
        public byte Aktif { get; set; }
        public string KartTipi { get; set; }
        public bool IndirimYuzdemi { get; set; }
        public bool ArttirimYuzdemi { get; set; }
        public string PuanTur { get; set; }
        public float PuanKatsayi1 { get; set; }
        public float PuanGetiri1 { get; set; }
        public float PuanKatsayi2 { get; set; }
        public float PuanGetiri2 { get; set; }
        public float PuanKatsayi3 { get; set; }
        public float PuanGetiri3 { get; set; }
        /// <summary>
        /// Stays 0 for roots. KokDizin never sets it, and ReturnKartTurParentID also maps a null
        /// parent to 0.
        /// </summary>
        public int KartTuruParentID { get; set; }
        public string UrunKodu { get; set; }
        public Guid DegistirmeYetkisi { get; set; }
        /// <summary>
        /// Filled only by KokDizin, with the child types whose KartTuruParentID equals this type's
        /// KartTurID. It stays null on objects built by AltDizin or AltDizinBul.
        /// </summary>
        public List<KartTuru> PromosyonUygulanacakUrunler { get; set; }
        public string Filo { get; set; }
        public string KmHesaplama { get; set; }


        /// <summary>
        /// Sends the type-level fields of k to Insert-UpdateKartTuru and returns the integer the
        /// connection helper gives back for that call. The card-level fields of k are not included.
        /// </summary>
        public int InsertUpdateKart(KartTuru k)
        {


            // The @DegistirmeYetkisi parameter is built from new Guid(), not from
            // k.DegistirmeYetkisi, and @KartTurParentID carries 0 when k has no parent set.
            SqlParameter[] Parameters = { DBLocal.CreateParameter("@KartTurID", SqlDbType.Int, k.KartTurID),
                                            DBLocal.CreateParameter("@KartAdi", SqlDbType.NVarChar, k.kartAdi),
                                             DBLocal.CreateParameter("@Indirim", SqlDbType.Bit, k.Indirim),
                                             DBLocal.CreateParameter("@IndirimOran", SqlDbType.Float, k.IndirimOran),
                                             DBLocal.CreateParameter("@Puan", SqlDbType.Bit, k.Puan),
                                             DBLocal.CreateParameter("@PuanOran", SqlDbType.Float, k.PuanOran),
                                             DBLocal.CreateParameter("@Arttirim", SqlDbType.Bit, k.Arttirim),
                                             DBLocal.CreateParameter("@ArttirimOran", SqlDbType.Float, k.ArttirimOran),
                                             DBLocal.CreateParameter("@Veresiye", SqlDbType.Bit, k.Veresiye),
                                              DBLocal.CreateParameter("@IndirimYuzdemi", SqlDbType.Bit, k.IndirimYuzdemi),
                                               DBLocal.CreateParameter("@ArttirimYuzdemi", SqlDbType.Bit, k.ArttirimYuzdemi),
                                                DBLocal.CreateParameter("@PuanTur", SqlDbType.NVarChar, k.PuanTur),
                                                DBLocal.CreateParameter("@PuanKatsayi1", SqlDbType.Float, k.PuanKatsayi1),
                                                DBLocal.CreateParameter("@PuanGetiri1", SqlDbType.Float, k.PuanGetiri1),
                                                DBLocal.CreateParameter("@PuanKatsayi2", SqlDbType.Float, k.PuanKatsayi2),
                                                DBLocal.CreateParameter("@PuanGetiri2", SqlDbType.Float, k.PuanGetiri2),
                                                DBLocal.CreateParameter("@PuanKatsayi3", SqlDbType.Float, k.PuanKatsayi3),
                                                DBLocal.CreateParameter("@PuanGetiri3", SqlDbType.Float, k.PuanGetiri3),
                                                DBLocal.CreateParameter("@KrediLimit", SqlDbType.Float, k.KrediLimit),
                                                DBLocal.CreateParameter("@KartTurParentID", SqlDbType.Int, k.KartTuruParentID),
                                                DBLocal.CreateParameter("@UrunKodu", SqlDbType.NVarChar, k.UrunKodu),
                                                 DBLocal.CreateParameter("@DegistirmeYetkisi", SqlDbType.UniqueIdentifier, new Guid())
                                          };

            int sonuc = DBLocal.ExecuteStoredPrecodure("Insert-UpdateKartTuru", Parameters);

            return sonuc;

        }

        /// <summary>
        /// Makes the same procedure call once per element, in list order, with a fresh parameter
        /// array each time. sonuc is overwritten on each pass, so only the last call's result comes
        /// back. For example, three items return the third call's result, and an empty list returns
        /// 0 without touching the database.
        /// </summary>
        public int InsertUpdateKart(List<KartTuru> klist)
        {
            int sonuc = 0;

            foreach (KartTuru k in klist)
            {
                SqlParameter[] Parameters = { DBLocal.CreateParameter("@KartTurID", SqlDbType.Int, k.KartTurID),
                                            DBLocal.CreateParameter("@KartAdi", SqlDbType.NVarChar, k.kartAdi),
                                             DBLocal.CreateParameter("@Indirim", SqlDbType.Bit, k.Indirim),
                                             DBLocal.CreateParameter("@IndirimOran", SqlDbType.Float, k.IndirimOran),
                                             DBLocal.CreateParameter("@Puan", SqlDbType.Bit, k.Puan),
                                             DBLocal.CreateParameter("@PuanOran", SqlDbType.Float, k.PuanOran),
                                             DBLocal.CreateParameter("@Arttirim", SqlDbType.Bit, k.Arttirim),
                                             DBLocal.CreateParameter("@ArttirimOran", SqlDbType.Float, k.ArttirimOran),
                                             DBLocal.CreateParameter("@Veresiye", SqlDbType.Bit, k.Veresiye),
                                              DBLocal.CreateParameter("@IndirimYuzdemi", SqlDbType.Bit, k.IndirimYuzdemi),
                                               DBLocal.CreateParameter("@ArttirimYuzdemi", SqlDbType.Bit, k.ArttirimYuzdemi),
                                                DBLocal.CreateParameter("@PuanTur", SqlDbType.NVarChar, k.PuanTur),
                                                DBLocal.CreateParameter("@PuanKatsayi1", SqlDbType.Float, k.PuanKatsayi1),
                                                DBLocal.CreateParameter("@PuanGetiri1", SqlDbType.Float, k.PuanGetiri1),
                                                DBLocal.CreateParameter("@PuanKatsayi2", SqlDbType.Float, k.PuanKatsayi2),
                                                DBLocal.CreateParameter("@PuanGetiri2", SqlDbType.Float, k.PuanGetiri2),
                                                DBLocal.CreateParameter("@PuanKatsayi3", SqlDbType.Float, k.PuanKatsayi3),
                                                DBLocal.CreateParameter("@PuanGetiri3", SqlDbType.Float, k.PuanGetiri3),
                                                DBLocal.CreateParameter("@KrediLimit", SqlDbType.Float, k.KrediLimit),
                                                DBLocal.CreateParameter("@KartTurParentID", SqlDbType.Int, k.KartTuruParentID),
                                                DBLocal.CreateParameter("@UrunKodu", SqlDbType.NVarChar, k.UrunKodu),
                                                 DBLocal.CreateParameter("@DegistirmeYetkisi", SqlDbType.UniqueIdentifier, new Guid())
                                          };

                 sonuc = DBLocal.ExecuteStoredPrecodure("Insert-UpdateKartTuru", Parameters);

                
            }           
            return sonuc;

        }

        /// <summary>
        /// Returns every column of every card type, roots and children together, with no ordering.
        /// </summary>
        public DataTable KartTurleri()
        {
            return DBLocal.MyReader("Select * from KartTurleri");
        }

        /// <summary>
        /// Returns name and ID of root types only, those whose KartTurParentID is null.
        /// </summary>
        public DataTable KartlariGetir()
        {
            return DBLocal.MyReader("select KartAdi,KartTurID from KartTurleri where KartTurParentID is null ");
        }
        /// <summary>
        /// Returns the KartTurID column of all rows with no MAX or ORDER BY applied, so any largest
        /// value has to be picked by the caller.
        /// </summary>
        public DataTable EnBuyukSeri()
        {
            return DBLocal.MyReader("select KartTurID from KartTurleri");
        }

        /// <summary>
        /// A kid that is not an integer returns an empty table before any SQL runs, so only a
        /// parsed int reaches the statement. The delete matches the type itself and its direct
        /// children. For kid "12", rows with KartTurID 12 or KartTurParentID 12 go, but children of
        /// those children are not matched.
        /// </summary>
        public DataTable KartTuruSil(string kid)
        {
            int kartTurId;
            if (!int.TryParse(kid, out kartTurId))
                return new DataTable();
            return DBLocal.MyReader("delete from KartTurleri where KartTurID=" + kartTurId + " or  KartTurParentID=" + kartTurId);
        }

        /// <summary>
        /// Saves one card rather than a type. The serial, type ID, number, Aktif, KartTipi, Filo
        /// and KmHesaplama go to Insert-UpdateKart, and the rate and point fields are not sent.
        /// </summary>
        public int KartKaydet(KartTuru k)
        {
            SqlParameter[] Parameters = { DBLocal.CreateParameter("@KartSeriNo", SqlDbType.NVarChar, k.KartSeriNo),
                                             DBLocal.CreateParameter("@KartTurID", SqlDbType.Int, k.KartTurID),
                                             DBLocal.CreateParameter("@KartNo", SqlDbType.NVarChar, k.KartNo),                                             
                                             DBLocal.CreateParameter("@Aktif", SqlDbType.Bit, k.Aktif),
                                             DBLocal.CreateParameter("@KartTipi", SqlDbType.NVarChar, k.KartTipi),
                                             DBLocal.CreateParameter("@Filo", SqlDbType.NVarChar, k.Filo),
                                             DBLocal.CreateParameter("@KmHesaplama", SqlDbType.NVarChar, k.KmHesaplama)
                                            
                                          };
            int sonuc = DBLocal.ExecuteStoredPrecodure("Insert-UpdateKart", Parameters);

            return sonuc;

        }



        /// <summary>
        /// Builds the root types, each carrying its direct children in PromosyonUygulanacakUrunler.
        /// </summary>
        public List<KartTuru> KokDizin()
        {

            List<KartTuru> kartlar = new List<KartTuru>();



            DataTable dt = DBLocal.MyReader("Select * from KartTurleri where KartTurParentID is null");

            foreach (DataRow item in dt.Rows)
            {
                KartTuru kart = new KartTuru();
                kart.KartTurID = (int)item["KartTurID"];
                kart.kartAdi = item["KartAdi"].ToString();
                // Boolean columns are cast only when their text is non-empty. A DBNull prints as
                // an empty string, so a null leaves the property false instead of failing the
                // cast.
                if (!string.IsNullOrEmpty(item["Indirim"].ToString())) kart.Indirim = (bool)item["Indirim"];
                // Numeric columns go through ToString and float.Parse with no null check. A null
                // becomes an empty string and float.Parse throws. Parsing uses the current
                // culture's number format.
                kart.IndirimOran = float.Parse(item["IndirimOran"].ToString());
                if (!string.IsNullOrEmpty(item["Puan"].ToString())) kart.Puan = (bool)item["Puan"];
                kart.PuanOran = float.Parse(item["PuanOran"].ToString());
                if (!string.IsNullOrEmpty(item["Arttirim"].ToString())) kart.Arttirim = (bool)item["Arttirim"];
                kart.ArttirimOran = float.Parse(item["ArttirimOran"].ToString());
                if (!string.IsNullOrEmpty(item["Veresiye"].ToString())) kart.Veresiye = (bool)item["Veresiye"];
                if (!string.IsNullOrEmpty(item["IndirimYuzdemi"].ToString())) kart.IndirimYuzdemi = (bool)item["IndirimYuzdemi"];
                if (!string.IsNullOrEmpty(item["ArttirimYuzdemi"].ToString())) kart.ArttirimYuzdemi = (bool)item["ArttirimYuzdemi"];
                // String columns such as PuanTur and UrunKodu come out as empty strings when null.
                kart.PuanTur = item["PuanTur"].ToString();
                kart.PuanKatsayi1 = float.Parse(item["PuanKatsayi1"].ToString());
                kart.PuanGetiri1 = float.Parse(item["PuanGetiri1"].ToString());
                kart.PuanKatsayi2 = float.Parse(item["PuanKatsayi2"].ToString());
                kart.PuanGetiri2 = float.Parse(item["PuanGetiri2"].ToString());
                kart.PuanKatsayi3 = float.Parse(item["PuanKatsayi3"].ToString());
                kart.PuanGetiri3 = float.Parse(item["PuanGetiri3"].ToString());
                kart.KrediLimit = float.Parse(item["KrediLimit"].ToString());
                kart.UrunKodu = item["UrunKodu"].ToString();
                // Checked against DBNull.Value first, because unboxing DBNull to Guid throws. A
                // null leaves the property unset.
                if (!(item["DegistirmeYetkisi"] == DBNull.Value))
                    kart.DegistirmeYetkisi = (Guid)item["DegistirmeYetkisi"];
                // Each root re-runs the full child query through AltDizinBul, so n roots cost n+1
                // queries. For example, 4 roots mean 1 root query plus 4 child queries.
                kart.PromosyonUygulanacakUrunler = AltDizinBul((int)item["KartTurID"]);

                kartlar.Add(kart);
            }
            return kartlar;
        }

        /// <summary>
        /// Maps every non-root row the same way KokDizin does, also reading the parent ID, but
        /// leaves PromosyonUygulanacakUrunler unset.
        /// </summary>
        public List<KartTuru> AltDizin()
        {
          

            List<KartTuru> kartlar = new List<KartTuru>();



            DataTable dt = DBLocal.MyReader("Select * from KartTurleri where KartTurParentID is not null");

            foreach (DataRow item in dt.Rows)
            {
                KartTuru kart = new KartTuru();
                kart.KartTurID = (int)item["KartTurID"];
                kart.kartAdi = item["KartAdi"].ToString();
                if (!string.IsNullOrEmpty(item["Indirim"].ToString())) kart.Indirim = (bool)item["Indirim"];
                kart.IndirimOran = float.Parse(item["IndirimOran"].ToString());
                if (!string.IsNullOrEmpty(item["Puan"].ToString())) kart.Puan = (bool)item["Puan"];
                kart.PuanOran = float.Parse(item["PuanOran"].ToString());
                if (!string.IsNullOrEmpty(item["Arttirim"].ToString())) kart.Arttirim = (bool)item["Arttirim"];
                kart.ArttirimOran = float.Parse(item["ArttirimOran"].ToString());
                if (!string.IsNullOrEmpty(item["Veresiye"].ToString())) kart.Veresiye = (bool)item["Veresiye"];
                if (!string.IsNullOrEmpty(item["IndirimYuzdemi"].ToString())) kart.IndirimYuzdemi = (bool)item["IndirimYuzdemi"];
                if (!string.IsNullOrEmpty(item["ArttirimYuzdemi"].ToString())) kart.ArttirimYuzdemi = (bool)item["ArttirimYuzdemi"];
                kart.PuanTur = item["PuanTur"].ToString();
                kart.PuanKatsayi1 = float.Parse(item["PuanKatsayi1"].ToString());
                kart.PuanGetiri1 = float.Parse(item["PuanGetiri1"].ToString());
                kart.PuanKatsayi2 = float.Parse(item["PuanKatsayi2"].ToString());
                kart.PuanGetiri2 = float.Parse(item["PuanGetiri2"].ToString());
                kart.PuanKatsayi3 = float.Parse(item["PuanKatsayi3"].ToString());
                kart.PuanGetiri3 = float.Parse(item["PuanGetiri3"].ToString());
                kart.KrediLimit = float.Parse(item["KrediLimit"].ToString());
                // The direct int cast holds because the query excludes null parents.
                kart.KartTuruParentID = (int)item["KartTurParentID"];
                kart.UrunKodu = item["UrunKodu"].ToString();
                if (!(item["DegistirmeYetkisi"] == DBNull.Value))
                    kart.DegistirmeYetkisi = (Guid)item["DegistirmeYetkisi"];

                kartlar.Add(kart);
            }
            return kartlar;
        }

        /// <summary>
        /// Loads all child types through AltDizin and keeps those whose parent equals KartTurID, in
        /// query order. An ID with no children yields an empty list, never null.
        /// </summary>
        public List<KartTuru> AltDizinBul(int KartTurID)
        {
            List<KartTuru> kartlar = new List<KartTuru>();
            kartlar = AltDizin();
            List<KartTuru> kartlist = new List<KartTuru>();

          
            foreach(KartTuru k in kartlar)
            {
                if (k.KartTuruParentID == KartTurID)
                {
                    kartlist.Add(k);
                }
            }

            return kartlist;
        }

        /// <summary>
        /// Returns the parent of the given type. ISNULL turns a root's null parent into 0 before
        /// Convert.ToInt32 runs.
        /// </summary>
        public int ReturnKartTurParentID(int KartSeri)
        {
            int statusid = 0;
            statusid = Convert.ToInt32(DBLocal.MyScalar("Select isnull(KartTurParentID,0) from KartTurleri where KartTurID=" + KartSeri));
            return statusid;
        }

       /// <summary>
       /// A Cariid that is not a Guid returns an empty table without querying. Otherwise only the
       /// parsed Guid's text goes into the SQL.
       /// </summary>
       public DataTable CarininKartlari(string Cariid)
        {
            Guid cariGuid;
            if (!Guid.TryParse(Cariid, out cariGuid))
                return new DataTable();
            return DBLocal.GetDataTable("Select KartTurID,KartSeriNo,KartNo from Kartlar where CariID='" + cariGuid + "'");
        }


        /// <summary>
        /// Reads the name from the first cell of the first row. An ID with no matching row makes
        /// Rows[0] throw.
        /// </summary>
        public string CarininKartTurAdi(int kartturid)
        {
            return DBLocal.GetDataTable("Select KartAdi from KartTurleri where KartTurID="+kartturid).Rows[0][0].ToString();
        }

        /// <summary>
        /// Lists cards not yet tied to a customer, those with a null CariID.
        /// </summary>
        public DataTable KartData()
        {
            return DBLocal.MyReader("Select KartTurID,KartNo from Kartlar where CariID is null");
        }
    }
}
