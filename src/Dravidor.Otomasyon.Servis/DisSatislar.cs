/*
 * Saves and deletes sales documents together with their fuel movements, closing links and
 * EPDKTablo5 rows. The static save methods each open their own DataBaseConnection and bind typed
 * parameters. Each then runs one stored procedure and reports the outcome in a message box; the
 * caller chooses the order in which they run. The instance methods build SQL text, pass string
 * inputs through SqlDegeri, and send both queries and deletes through MyReader. A document's
 * BelgeID owns its YakitHareketleri rows and its EPDKTablo5 rows. Each movement's HareketID
 * appears in KapatanBelgeler as KapatanID against the BelgeID values it closes.
 */
using System;
using System.Linq;
using Dravidor.Otomasyon.Data;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace Dravidor.Otomasyon.Servis
{
    public class DisSatislar
    {
        /// <summary>
        /// Sends every argument to the IrsaliyeFatura save procedure as a typed parameter; BelgeID
        /// comes from the caller, and the other save methods use it to attach rows to this
        /// document.
        /// </summary>
        public static void IrsaliyeFaturaKayit(Guid BelgeID, string BelgeSeri, string BelgeNo, DateTime BelgeTarihi, DateTime BelgeFiiliSevkTarihi, string KDVDurumu, decimal BelgeToplami, decimal KDVToplami, decimal GenelToplam, decimal IskontoToplami, decimal KesafetToplami, int BelgeTipID, Guid CariID)
        {
            DataBaseConnection DBLocal = new DataBaseConnection();
            DBLocal.ConnectionOpen();

            SqlParameter[] myParams =
                {
                    DBLocal.CreateParameter("@BelgeID",SqlDbType.UniqueIdentifier,BelgeID),
                    DBLocal.CreateParameter("@BelgeSeri",SqlDbType.NVarChar,BelgeSeri),
                    DBLocal.CreateParameter("@BelgeNo",SqlDbType.NVarChar,BelgeNo),
                    DBLocal.CreateParameter("@BelgeTarihi",SqlDbType.DateTime,BelgeTarihi),
                    DBLocal.CreateParameter("@BelgeFiiliSevkTarihi",SqlDbType.DateTime,BelgeFiiliSevkTarihi),
                    DBLocal.CreateParameter("@KDVDurumu",SqlDbType.NVarChar,KDVDurumu),
                    DBLocal.CreateParameter("@BelgeToplami",SqlDbType.Decimal,BelgeToplami),
                    DBLocal.CreateParameter("@KDVToplami",SqlDbType.Decimal,KDVToplami),
                    DBLocal.CreateParameter("@GenelToplam",SqlDbType.Decimal,GenelToplam),
                    DBLocal.CreateParameter("@IskontoToplami",SqlDbType.Decimal,IskontoToplami),
                    DBLocal.CreateParameter("@KesafetToplami",SqlDbType.Decimal,KesafetToplami),
                    DBLocal.CreateParameter("@BelgeTipID",SqlDbType.Int,BelgeTipID),
                    DBLocal.CreateParameter("@CariID",SqlDbType.UniqueIdentifier,CariID)
                };

            // ExecuteStoredPrecodure returning 0 is treated as failure, and any other value as
            // success; no exception handling is done here.
            if (DBLocal.ExecuteStoredPrecodure("IrsaliyeFaturaKayit", myParams) == 0)
            {
                MessageBox.Show("İrsaliye Kayıt İşleminde Hata Oluştu");
            }
            else
            {
                MessageBox.Show("Irsaliye Başarıyla Kaydedildi");
                DBLocal.ConnectionClose();
            }
        }

        /// <summary>
        /// Adds one EPDKTablo5 row with a caller-supplied Tablo5ID, linking the sale BelgeID to the
        /// document named by DagiticiIrsaliyeID for one fuel code.
        /// </summary>
        public static void EPDKTablo5Kayit(Guid BelgeID,string SatisYapilanIl,Guid DagiticiIrsaliyeID,Guid Tablo5ID,int YakitKodu)
        {
            DataBaseConnection DBLocal = new DataBaseConnection();
            DBLocal.ConnectionOpen();

            SqlParameter[] myParams =
                {
                    DBLocal.CreateParameter("@Tablo5ID",SqlDbType.UniqueIdentifier,Tablo5ID),
                    DBLocal.CreateParameter("@BelgeID",SqlDbType.UniqueIdentifier,BelgeID),
                    DBLocal.CreateParameter("@DagiticiIrsaliyeID",SqlDbType.UniqueIdentifier,DagiticiIrsaliyeID),
                    DBLocal.CreateParameter("@SatisYapilanIl",SqlDbType.NVarChar,SatisYapilanIl),
                    DBLocal.CreateParameter("@YakitKodu",SqlDbType.Int,YakitKodu)
                };

            if (DBLocal.ExecuteStoredPrecodure("EPDKTablo5Kayit", myParams) == 0)
            {
                MessageBox.Show("EPDKTablo5 Kayıt İşleminde Hata Oluştu");
            }
            else
            {
                MessageBox.Show("EPDKTablo5 Başarıyla Kaydedildi");
                DBLocal.ConnectionClose();
            }
        }

        /// <summary>
        /// Adds one movement row under BelgeID; the HareketID passed here is the key that
        /// KapatanBelgelerKayit later takes as KapatanID and that the delete methods look up.
        /// </summary>
        public static void YakithareketleriKayit(DateTime Tarih, int YakitKodu, decimal YakitMiktari, decimal YakitBirimFiyati, decimal YakitTutar, Guid BelgeID,Guid HareketID)
        {
            DataBaseConnection DBLocal = new DataBaseConnection();
            DBLocal.ConnectionOpen();

            SqlParameter[] myParams =
                {
                    DBLocal.CreateParameter("@Tarih",SqlDbType.DateTime,Tarih),
                    DBLocal.CreateParameter("@YakitKodu",SqlDbType.Int,YakitKodu),
                    DBLocal.CreateParameter("@YakitMiktari",SqlDbType.Decimal,YakitMiktari),
                    DBLocal.CreateParameter("@YakitBirimFiyati",SqlDbType.Decimal,YakitBirimFiyati),
                    DBLocal.CreateParameter("@YakitTutar",SqlDbType.Decimal,YakitTutar),
                    DBLocal.CreateParameter("@BelgeID",SqlDbType.UniqueIdentifier,BelgeID),
                    DBLocal.CreateParameter("@HareketID",SqlDbType.UniqueIdentifier,HareketID)
                };

            if (DBLocal.ExecuteStoredPrecodure("DSYakithareketleriKayit", myParams) == 0)
            {
                MessageBox.Show("Yakit Hareketleri Kayıt İşleminde Hata Oluştu");
            }
            else
            {
                MessageBox.Show("yakit Hareketleri Başarıyla Kaydedildi");
                DBLocal.ConnectionClose();
            }
        }

        /// <summary>
        /// Records that movement KapatanID closes BelgeID; DisSatisKalemleriGetir,
        /// DagiticiIrsaliyeGetir and IkinciGridYukleSon follow these links back.
        /// </summary>
        public static void KapatanBelgelerKayit(Guid BelgeID, Guid KapatanID)
        {
            DataBaseConnection DBLocal = new DataBaseConnection();
            DBLocal.ConnectionOpen();

            SqlParameter[] myParams =
                {
                    DBLocal.CreateParameter("@BelgeID",SqlDbType.UniqueIdentifier,BelgeID),
                    DBLocal.CreateParameter("@KapatanID",SqlDbType.UniqueIdentifier,KapatanID)
                };

            if (DBLocal.ExecuteStoredPrecodure("DSKapatanBelgelerKayit", myParams) == 0)
            {
                MessageBox.Show("Kapatan Belge Kayıt İşleminde Hata Oluştu");
            }
            else
            {
                MessageBox.Show("Kapatan Belge Başarıyla Kaydedildi");
                DBLocal.ConnectionClose();
            }
        }

        private DataTable dtList = new DataTable();

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal; for example
        /// a'b becomes a''b. Null is returned unchanged.
        /// </summary>
        private static string SqlDegeri(string deger)
        {
            return deger == null ? null : deger.Replace("'", "''");
        }

        /// <summary>
        /// Deletes a whole sale in this order: per-movement links and movements, then EPDK rows,
        /// then the header. It then returns the reloaded sales list.
        /// </summary>
        public DataTable DisSatislarSil(string SBelgeID)
        {
            DataBaseConnection DBLocal = new DataBaseConnection();

            DataTable Hareketid = new DataTable();
            // The movement IDs are read first because the inner join with IrsaliyeFatura finds
            // them only while the header row still exists, and that row is deleted at the end.
            Hareketid = DBLocal.MyReader("select HareketID from YakitHareketleri inner join IrsaliyeFatura on YakitHareketleri.BelgeID=IrsaliyeFatura.BelgeID where YakitHareketleri.BelgeID='" + SqlDegeri(SBelgeID) + "'");

            // Each movement's closing links are removed before the movement itself. With 3
            // movements the loop shows 6 message boxes, and 2 more follow it.
            for (int i = 0; i < Hareketid.Rows.Count; i++)
            {
                DBLocal.MyReader("Delete From KapatanBelgeler Where KapatanID='" + Hareketid.Rows[i]["HareketID"] + "'");
                System.Windows.Forms.MessageBox.Show("Kapatan Silindi");
                

                DBLocal.MyReader("Delete From YakitHareketleri Where HareketID='" + Hareketid.Rows[i]["HareketID"] + "'");
                System.Windows.Forms.MessageBox.Show("Yakithareketleri Silindi");


            }

            // This delete does not depend on any movement, so it runs once, also for a sale
            // without movements.
            DBLocal.MyReader("Delete From EPDKTablo5 Where BelgeID='" + SqlDegeri(SBelgeID) + "'");
            System.Windows.Forms.MessageBox.Show("EPDK Tablosu Silindi Silindi");

            DBLocal.MyReader("Delete From IrsaliyeFatura Where BelgeID='" + SqlDegeri(SBelgeID) + "'");
            System.Windows.Forms.MessageBox.Show("Dis Satis Silindi");

            // The refreshed list also replaces the dtList field inside DisSatisListesiGetir.
            return DisSatisListesiGetir();
        }

        /// <summary>
        /// Returns true if at least one EPDKTablo5 row of the document has a Kontrol value other
        /// than "0" or "1", and false when it has no rows.
        /// </summary>
        public bool EPDKTablosuGittiMi(string BelgeID)
        {
            DataBaseConnection DBLocal = new DataBaseConnection();
            DataTable Gonderimdurumu = DBLocal.MyReader("Select Kontrol From EPDKTablo5 Where BelgeID='"+SqlDegeri(BelgeID)+"' order by Kontrol");
           
            bool Durum=false;
           
                for (int i = 0; i < Gonderimdurumu.Rows.Count; i++)
                {
                    // A null Kontrol also falls into the true branch. For example, values 0, 1, 2
                    // give true, while 0, 1 give false; the ORDER BY does not change the result.
                    if(Gonderimdurumu.Rows[i]["Kontrol"].ToString()=="0" || Gonderimdurumu.Rows[i]["Kontrol"].ToString()=="1")
                    { }
                    else
                    {
                        Durum = true;
                    }
                }
            
            return Durum;
        }

        /// <summary>
        /// Removes one movement and then every closing link recorded for it, without any message to
        /// the user.
        /// </summary>
        public void DisSatisDetaylarSil(string HareketID)
        {
            DataBaseConnection DBLocal = new DataBaseConnection();
            DataTable Yakitsil = DBLocal.MyReader("Delete From Yakithareketleri Where HareketID='" + SqlDegeri(HareketID) + "'");
            DataTable Kapatansil = DBLocal.MyReader("Delete From KapatanBelgeler Where KapatanID='" + SqlDegeri(HareketID) + "'");
        }

        /// <summary>
        /// Returns every column of the header row for the document, or an empty table when no row
        /// matches.
        /// </summary>
        public DataTable DisSatislarDuzenle(string DBelgeID)
        {
            DataBaseConnection DBLocal = new DataBaseConnection();
            DataTable DisDuzenle = DBLocal.MyReader("Select * From IrsaliyeFatura Where BelgeID='" + SqlDegeri(DBelgeID) + "'");
            return DisDuzenle;
        }

        /// <summary>
        /// Returns a pair: the document's first HareketID at index 0 and its first Tablo5ID at
        /// index 1.
        /// </summary>
        public string[] DisSatislarDuzenleBilgileri(string YeniIrsaliyeID)
        {
            string[] BelgeID = new string[2];
            DataBaseConnection DBLocal = new DataBaseConnection();
            DataTable HareketIDKontrol = DBLocal.MyReader("Select HareketID From YakitHareketleri Where BelgeID='" + SqlDegeri(YeniIrsaliyeID) + "'");
            DataTable Tablo5IDKontrol = DBLocal.MyReader("select Tablo5ID from EPDKTablo5 where BelgeID='" + SqlDegeri(YeniIrsaliyeID) + "'");
            // Each table must hold at least one row, otherwise Rows[0] throws
            // IndexOutOfRangeException. With several rows, which one comes first depends on the
            // database, because there is no ORDER BY.
            BelgeID[0] = HareketIDKontrol.Rows[0]["HareketID"].ToString();
            BelgeID[1] = Tablo5IDKontrol.Rows[0]["Tablo5ID"].ToString();
            return BelgeID;
        }

        /// <summary>
        /// Lists the document's fuel lines with fuel name, unit price, and the discount, density
        /// and amount of the stock rows they close, sorted by fuel code. A movement with no closing
        /// link drops out of the inner joins.
        /// </summary>
        public DataTable DisSatisKalemleriGetir(string BelgeID)
        {
            DataBaseConnection DBLocal = new DataBaseConnection();
            // StokHareketleri is joined on membership in the set of documents closed by the
            // movement of the same row, so one movement line repeats only once per stock row it
            // closes.
            DataTable dt = DBLocal.MyReader("select HareketID,YakitHareketleri.BelgeID,YakitHareketleri.YakitKodu,Yakit.YakitAdi,YakitMiktari,yakithareketleri.YakitBirimFiyati,StokHareketleri.IskontoTutar,StokHareketleri.IskontoOran,StokHareketleri.Kesafet,StokHareketleri.KesafetTutar,Stokhareketleri.Tutar from YakitHareketleri inner join Yakit on Yakit.YakitKodu=YakitHareketleri.YakitKodu join StokHareketleri on StokHareketID in(select kapatanbelgeler.BelgeID from KapatanBelgeler where KapatanBelgeler.KapatanID=YakitHareketleri.HareketID)  where yakithareketleri.BelgeID='" + SqlDegeri(BelgeID) + "' order by yakitkodu");
            return dt;
        }

        /// <summary>
        /// Reads the province of one EPDKTablo5 row by Tablo5ID and throws if no row matches.
        /// </summary>
        public string SatisYapilanIlGetir(string EPDKID)
        {
            DataBaseConnection DBLocal = new DataBaseConnection();
            DataTable StokBoyutu = DBLocal.MyReader("Select SatisYapilanIl From EPDKTablo5 Where Tablo5ID='" + SqlDegeri(EPDKID) + "'");
            return StokBoyutu.Rows[0]["SatisYapilanIl"].ToString();
        }

        /// <summary>
        /// Follows a three-step chain. It takes the document's first movement, then the first
        /// document that movement closes, then that document's series, number and date.
        /// </summary>
        public DataTable DagiticiIrsaliyeGetir(string DBelgeID)
        {
            DataBaseConnection DBLocal = new DataBaseConnection();
            DataTable BelgeIDGetir = DBLocal.MyReader("Select HareketID From YakitHareketleri Where BelgeID='" + SqlDegeri(DBelgeID) + "'");
            // Every step reads Rows[0], so each lookup must find a row. A sale with no movement,
            // or a movement with no link, throws here or on the next line.
            DataTable Belgeal = DBLocal.MyReader("Select BelgeID From KapatanBelgeler Where KapatanID='" + BelgeIDGetir.Rows[0]["HareketID"].ToString() + "'");
            DataTable Tablo5Get = DBLocal.MyReader("Select BelgeID,BelgeSeri,BelgeNo,BelgeTarihi From IrsaliyeFatura Where BelgeID='" + Belgeal.Rows[0]["BelgeID"].ToString() + "'");
            return Tablo5Get;
        }

        /// <summary>
        /// Deletes only the movement row; its closing links stay until KapatanBelgeSil is called.
        /// </summary>
        public void YakitHareketiSil(string HareketID)
        {
            DataBaseConnection DBLocal = new DataBaseConnection();
            DataTable Sil = DBLocal.MyReader("Delete From YakitHareketleri Where HareketID='" + SqlDegeri(HareketID) + "'");
            System.Windows.Forms.MessageBox.Show("Yakit hareketi Silindi");
        }

        /// <summary>
        /// Deletes only the document's EPDK rows for the given fuel code; rows for other fuel codes
        /// stay.
        /// </summary>
        public void EPDKTablo5Sil(string BelgeID,int YakitKodu)
        {
            DataBaseConnection DBLocal = new DataBaseConnection();
            DataTable SilEPDK = DBLocal.MyReader("Delete From EPDKTablo5 Where BelgeID='" + SqlDegeri(BelgeID) + "' and YakitKodu=" + YakitKodu + "");
            System.Windows.Forms.MessageBox.Show("EPDK Verisi Silindi ");
        }

        /// <summary>
        /// Deletes every closing link recorded for the movement, whatever documents it closes.
        /// </summary>
        public void KapatanBelgeSil(string KapatanID)
        {
            DataBaseConnection DBLocal = new DataBaseConnection();
            DataTable SilKapatan = DBLocal.MyReader("Delete From KapatanBelgeler Where KapatanID='" + SqlDegeri(KapatanID) + "'");
            System.Windows.Forms.MessageBox.Show("Kapatan Belge Verisi Silindi ");
        }

        /// <summary>
        /// Returns one row per movement of HareketTipi 3 joined to its header, so a document with
        /// two such movements appears twice. The result is also kept in dtList.
        /// </summary>
        public DataTable DisSatisListesiGetir()
        {
            DataBaseConnection DBLocal = new DataBaseConnection();
            dtList = DBLocal.MyReader("select IrsaliyeFatura.BelgeID,BelgeSeri,BelgeNo,BelgeTarihi,YakitHareketleri.YakitMiktari,KDVDurumu,YakitHareketleri.YakitKodu FROM IrsaliyeFatura inner join YakitHareketleri on YakitHareketleri.BelgeID=IrsaliyeFatura.BelgeID where YakitHareketleri.HareketTipi=3 ");
            return dtList;
        }

        /// <summary>
        /// Runs the same query as SatisYapilanIlGetir and needs a matching row in the same way.
        /// </summary>
        public string DisSatisYapilanIl(string EPDKTabloID)
        {
            DataBaseConnection DBLocal = new DataBaseConnection();
            DataTable KDVDurum = DBLocal.MyReader("Select SatisYapilanIl From EPDKTablo5 Where Tablo5ID='" + SqlDegeri(EPDKTabloID) + "'");
            return KDVDurum.Rows[0]["SatisYapilanIl"].ToString();
        }

        /// <summary>
        /// Returns the Miktar of every stock row of the document for one fuel code.
        /// </summary>
        public DataTable BirinciGridYukle(string BelgeID,int YakitKodu)
        {
            DataBaseConnection DBLocal = new DataBaseConnection();
            return DBLocal.MyReader("Select Miktar from StokHareketleri where BelgeID='"+SqlDegeri(BelgeID)+"' and YakitKodu='"+YakitKodu+"'");
        }

        /// <summary>
        /// Lists the movements that close the given document for one fuel code, with date, fuel
        /// name and the name of the movement type taken from AkaryakitHareketTipleri.
        /// </summary>
        public DataTable IkinciGridYukleSon(string BelgeID,int YakitKodu)
        {
            DataBaseConnection DBLocal = new DataBaseConnection();
            return DBLocal.MyReader("Select Tarih,yakithareketleri.YakitKodu,Yakit.YakitAdi,YakitMiktari,AkaryakitHareketTipleri.HareketAdi from YakitHareketleri inner  join Yakit on Yakit.YakitKodu=YakitHareketleri.YakitKodu join AkaryakitHareketTipleri on AkaryakitHareketTipleri.HareketTipID=YakitHareketleri.HareketTipi join KapatanBelgeler on YakitHareketleri.HareketID=KapatanBelgeler.KapatanID where KapatanBelgeler.BelgeID='" + SqlDegeri(BelgeID) + "' and  Yakithareketleri.YakitKodu='" + YakitKodu + "'");
        }
    }
}
