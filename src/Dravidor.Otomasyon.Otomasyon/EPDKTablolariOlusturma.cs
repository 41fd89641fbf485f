/*
 * Writes one set of daily EPDK rows per dealer and fuel, each keyed by today's date, and logs
 * every caught error by appending to a text file. Every insert is guarded by a TableControl method
 * that returns true only when its query ran and found no row for today; a failed query also
 * returns false, so errors block inserts. tablo_4_1Olustur writes or finds the alarm row, then
 * passes its ID to Gunluk_SatisRaporunu_kaydet and finally runs tablo_2Olustur for message rows.
 * tablo_13_3Olustur does the same with the tank safety row and Anlik_SatisLogunu_kaydet.
 * Tablo_18Olustur separately copies filling operations, and all methods share the one
 * DataBaseConnection made in the constructor.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using Dravidor.Otomasyon.Data;
using System.Data.SqlClient;
namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// The class holds no data between calls apart from the connection object and the Guid fields
    /// below. Each public method reads the clock on its own, so "today" means the moment of that
    /// call.
    /// </summary>
    class EPDKTablolariOlusturma
    {
        /// <summary>
        /// Created once in the constructor and used by every method, so all queries of one instance
        /// go through this object.
        /// </summary>
        DataBaseConnection db;
        /// <summary>
        /// Each Guid field holds the ID of the row just inserted or found in one table. It is set
        /// and read within a single method call, and the next call of that method overwrites it.
        /// </summary>
        Guid GunlukSatisRaporu;
        Guid EpdkMesajlari;
        Guid AnlikSatisLog;
        Guid AlarmTablosu;
        Guid TankGuvenlik;
        public EPDKTablolariOlusturma()
        {
            db = new DataBaseConnection();
        }
        /// <summary>
        /// Returns the dealer ID as a Guid. The query has no WHERE clause, so with several rows the
        /// result is whichever row MyScalar returns.
        /// </summary>
        public Guid BayiIDAl() //BAYİ ID sini buluyoruz.
        {
            // new Guid() is Guid.Empty. It is the value returned when the query or the cast fails.
            Guid BayiID = new Guid();

            try
            {
                // Unboxing to Guid throws when the scalar is null, DBNull or another type. The
                // catch below then logs the error and returns Guid.Empty.
                BayiID = (Guid)db.MyScalar("SELECT BayiID FROM EPDK_KullaniciTanimlamalari");
                return BayiID;
            }

            catch (Exception ex)
            {
                // The log path is relative, so it resolves against the process's working
                // directory. File.AppendAllText creates the file if it is missing but throws if
                // the folder is missing. A throw here leaves the catch block and the method.
                String logtext = "EpdkTablolarıOlustur ve bayid al" + DateTime.Now + "\r\n";
                logtext += "\r\nHata Mesajı: " + ex.Message + "\r\n";
                logtext += "\r\n-------------------------------------------------------\r\n";
                File.AppendAllText("Dravidor/EPDK/EPDKLog/EpdkHataLoglari.txt", logtext);
                return BayiID;
            }
        }
        /// <summary>
        /// Returns true when EPDK_Tank_Olcumleri has no row for today, this dealer and a
        /// ToplamaSayacID equal to tip. It returns false when a row exists or the query fails.
        /// </summary>
        private bool TableControl(string b_ID, int tip) //Tabloda daha önceden aynı kayitdan girilmediğini kontrol ediyoruz.
        {
            try
            {
                // Tarih is compared as quoted eight-digit yyyyMMdd text. SQL Server reads that
                // form the same way in every language setting.
                DataTable dt = db.SelectSQLCalistir("select id from dbo.EPDK_Tank_Olcumleri where Tarih = '" + DateTime.Now.ToString("yyyyMMdd") + "' and BayiID = '" + b_ID + "' and ToplamaSayacID = " + tip.ToString());
                if (dt.Rows.Count > 0)
                {
                    dt.Clear();
                    return false;
                }
                else
                    return true;
            }
            catch (Exception ex)
            {
                String logtext = "EpdkTablolarıOlustur ve tablekontrol" + DateTime.Now + "\r\n";
                logtext += "\r\nHata Mesajı: " + ex.Message + "\r\n";
                logtext += "\r\n-------------------------------------------------------\r\n";
                File.AppendAllText("Dravidor/EPDK/EPDKLog/EpdkHataLoglari.txt", logtext);
                return false;
            }
        }


        /// <summary>
        /// Looks for today's EpdkMesajlari row for the dealer and message type. y_id is a string
        /// placed unquoted in the query, so a non-numeric code makes the query fail, and the method
        /// returns false.
        /// </summary>
        private bool TableControl2(string b_ID, string y_id) //Tabloda daha önceden aynı kayitdan girilmediğini kontrol ediyoruz.
        {
            try
            {
                DataTable dt = db.GetDataTable("select id from dbo.EPDK_EpdkMesajlari where Tarih = '" + DateTime.Now.ToString("yyyyMMdd") + "' and BayiID = '" + b_ID + "' and EpdkMesajTipID = " + y_id + "");
                if (dt.Rows.Count > 0)
                {
                    dt.Clear();
                    return false;
                }
                else
                    return true;
            }
            catch (Exception ex)
            {
                String logtext = "EpdkTablolarıOlustur ve tablekontrol2" + DateTime.Now + "\r\n";
                logtext += "\r\nHata Mesajı: " + ex.Message + "\r\n";
                logtext += "\r\n-------------------------------------------------------\r\n";
                File.AppendAllText("Dravidor/EPDK/EPDKLog/EpdkHataLoglari.txt", logtext);
                // Returning false on error makes tablo_2Olustur skip that message type instead of
                // inserting it.
                return false;
            }
        }
        /// <summary>
        /// Looks for today's daily sales report row for the dealer and fuel code.
        /// Gunluk_SatisRaporunu_kaydet inserts only when this returns true.
        /// </summary>
        private bool TableControl3(string b_ID, int y_id) //Tabloda daha önceden aynı kayitdan girilmediğini kontrol ediyoruz.
        {
            try
            {
                DataTable dt = db.GetDataTable("select id from dbo.EPDK_GunlukSatisRaporu where Tarih = '" + DateTime.Now.ToString("yyyyMMdd") + "' and BayiID = '" + b_ID + "' and YakitTipID = " + y_id + "");
                if (dt.Rows.Count > 0)
                {
                    dt.Clear();
                    return false;
                }
                else
                    return true;
            }
            catch (Exception ex)
            {
                String logtext = "EpdkTablolarıOlustur ve tablekontrol3" + DateTime.Now + "\r\n";
                logtext += "\r\nHata Mesajı: " + ex.Message + "\r\n";
                logtext += "\r\n-------------------------------------------------------\r\n";
                File.AppendAllText("Dravidor/EPDK/EPDKLog/EpdkHataLoglari.txt", logtext);
                return false;
            }
        }
        /// <summary>
        /// Same rule, applied to alarm rows keyed by fuel type. Here Tarih is an eight-digit
        /// year-month-day integer rather than a date string, as the alarm rows store it.
        /// </summary>
        private bool TableControl4(string b_ID, int y_id) //Tabloda daha önceden aynı kayitdan girilmediğini kontrol ediyoruz.
        {
            // The eight-digit date fits in an int, because its largest value, 99991231, is far
            // below Int32.MaxValue.
            try
            {
                int Tarih = Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd"));
                // Tarih is compared unquoted as a number, in the same form tablo_4_1Olustur writes
                // into the @Tarih parameter.
                DataTable dt = db.GetDataTable("SELECT id FROM dbo.EPDK_AlarmTablosu WHERE Tarih =" + Tarih + " and BayiID ='" + b_ID + "' and YakitTipId =" + y_id + "");
                if (dt.Rows.Count > 0)
                {
                    dt.Clear();
                    return false;
                }
                else
                    return true;
            }
            catch (Exception ex)
            {
                String logtext = "EpdkTablolarıOlustur ve tablekontrol4" + DateTime.Now + "\r\n";
                logtext += "\r\nHata Mesajı: " + ex.Message + "\r\n";
                logtext += "\r\n-------------------------------------------------------\r\n";
                File.AppendAllText("Dravidor/EPDK/EPDKLog/EpdkHataLoglari.txt", logtext);
                return false;
            }
        }
        /// <summary>
        /// Same rule, applied to instant sales log rows keyed by fuel type. Their Tarih is a date,
        /// so today is compared as a quoted year-month-day string, as in TableControl3.
        /// </summary>
        private bool TableControl5(string b_ID, int y_id) //Tabloda daha önceden aynı kayitdan girilmediğini kontrol ediyoruz.
        {
            try
            {
                // The int is concatenated between quotes, so the SQL text is the same yyyyMMdd
                // string TableControl3 builds.
                int Tarih = Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd"));
                DataTable dt = db.GetDataTable("select id from dbo.EPDK_AnlikSatisLog where Tarih = '" + Tarih + "' and BayiID = '" + b_ID + "' and YakitTipID = " + y_id + "");
                if (dt.Rows.Count > 0)
                {
                    dt.Clear();
                    return false;
                }
                else
                    return true;
            }
            catch (Exception ex)
            {
                String logtext = "EpdkTablolarıOlustur ve tablekontrol5" + DateTime.Now + "\r\n";
                logtext += "\r\nHata Mesajı: " + ex.Message + "\r\n";
                logtext += "\r\n-------------------------------------------------------\r\n";
                File.AppendAllText("Dravidor/EPDK/EPDKLog/EpdkHataLoglari.txt", logtext);
                return false;
            }
        }
        /// <summary>
        /// Looks for today's EPDK_TankGuvenlik row for the dealer and fuel. Tarih is compared as an
        /// unquoted integer, matching the int that tablo_13_3Olustur inserts.
        /// </summary>
        private bool TableControl6(string b_ID, int y_id) //Tabloda daha önceden aynı kayitdan girilmediğini kontrol ediyoruz.
        {
            try
            {
                int Tarih = Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd"));
                DataTable dt = db.GetDataTable("select id from dbo.EPDK_TankGuvenlik where Tarih = " + Tarih + " and BayiID = '" + b_ID + "' and YakitTipID = " + y_id);
                if (dt.Rows.Count > 0)
                {
                    dt.Clear();
                    return false;
                }
                else
                    return true;
            }
            catch (Exception ex)
            {
                String logtext = "EpdkTablolarıOlustur ve tablekontrol6" + DateTime.Now + "\r\n";
                logtext += "\r\nHata Mesajı: " + ex.Message + "\r\n";
                logtext += "\r\n-------------------------------------------------------\r\n";
                File.AppendAllText("Dravidor/EPDK/EPDKLog/EpdkHataLoglari.txt", logtext);
                return false;
            }
        }
        /// <summary>
        /// The existence check runs against EPDK_GunlukSatisRaporu, the report table this method
        /// inserts into, so a second call on the same day for the dealer and fuel adds nothing.
        /// </summary>
        private void Gunluk_SatisRaporunu_kaydet(Guid b_ID, Guid y_ID, int YakitKodu, decimal Gunl_Sayac) //Günlük satış raporu tablosunu oluşturuyor.
        {
            // When the check fails or finds a row, the method does nothing and logs nothing.
            if (TableControl3(b_ID.ToString(), YakitKodu))
            {
                try
                {
                    // A fresh ID is made for each inserted report row.
                    GunlukSatisRaporu = Guid.NewGuid();
                    Decimal OC = 0;
                    // Takes the newest tank measurement for this fuel and dealer, by highest ID.
                    // Convert.ToDecimal turns a null scalar into 0, but a DBNull value throws, and
                    // the catch below then logs the error and skips the insert.
                    OC = Convert.ToDecimal(db.MyScalar("select top 1  ToplamOlcum from dbo.EPDK_Tank_Olcumleri where YakitTipID = " + YakitKodu + " and BayiID ='" + b_ID + "' Order by ID desc"));
                    // Picks the counter value in this order. A positive measurement always wins.
                    // When there is none, a caller value that is not zero is kept. Only a zero
                    // caller value falls back to ToplamaSayaci from EPDK_YakitBilgileri. Example:
                    // OC 0 and Gunl_Sayac 1500 keeps 1500, while OC 1200 replaces it with 1200.
                    if (OC > 0)
                        Gunl_Sayac = OC;
                    else if (Gunl_Sayac == 0)
                        Gunl_Sayac = Convert.ToDecimal(db.MyScalar("Select ToplamaSayaci FROM  EPDK_YakitBilgileri where YakitKodu =" + YakitKodu + ""));

                    // YakitBilgiID receives whatever Guid the caller passes. tablo_4_1Olustur
                    // passes the alarm row's ID. Every counter column except GunlukSayac is
                    // written as zero.
                    SqlParameter[] param = new SqlParameter[]{
            db.CreateParameter("@ID",SqlDbType.UniqueIdentifier,GunlukSatisRaporu),
            db.CreateParameter("@Tarih",SqlDbType.DateTime,DateTime.Now.ToShortDateString()),
            db.CreateParameter("@BayiID",SqlDbType.UniqueIdentifier,b_ID),
            db.CreateParameter("@YakitTipID",SqlDbType.Int,YakitKodu),
            db.CreateParameter("@yetkiliServisID",SqlDbType.Int,1),
            db.CreateParameter("@EpdkNo",SqlDbType.Int,0),
            db.CreateParameter("@YakitBilgiID",SqlDbType.UniqueIdentifier,y_ID),
            db.CreateParameter("@GunlukTeslimGozcu",SqlDbType.Decimal,0),
            db.CreateParameter("@GunlukTesisYuklemeMiktari",SqlDbType.Decimal,0),
            db.CreateParameter("@GunlukTesisYuklenenKaynak",SqlDbType.Decimal,0),
            db.CreateParameter("@GunlukAracaAktarim",SqlDbType.Decimal,0),
            db.CreateParameter("@GunlukSayac",SqlDbType.Decimal,Gunl_Sayac)

            };
                    string sql =
        @"INSERT INTO [dbo].[EPDK_GunlukSatisRaporu]([ID],[Tarih],[BayiID],[YakitTipID],[yetkiliServisID],[EpdkNo],[YakitBilgiID],[GunlukTeslimGozcu],[GunlukTesisYuklemeMiktari],[GunlukTesisYuklenenKaynak],[GunlukAracaAktarim],[GunlukSayac])
VALUES(@ID,@Tarih,@BayiID,@YakitTipID,@yetkiliServisID,@EpdkNo,@YakitBilgiID,@GunlukTeslimGozcu,@GunlukTesisYuklemeMiktari,@GunlukTesisYuklenenKaynak,@GunlukAracaAktarim,@GunlukSayac)";
                    db.SQLCalistir(sql, param);
                }
                catch (Exception ex)
                {
                    // Errors are logged and swallowed, so the caller goes on as if the report had
                    // been written.
                    String logtext = "EpdkTablolarıOlustur ve Gülük satış rapor kaydet" + DateTime.Now + "\r\n";
                    logtext += "\r\nHata Mesajı: " + ex.Message + "\r\n";
                    logtext += "\r\n-------------------------------------------------------\r\n";
                    File.AppendAllText("Dravidor/EPDK/EPDKLog/EpdkHataLoglari.txt", logtext);

                }
            }



        }
        /// <summary>
        /// For each active message type, inserts one message row for today unless TableControl2
        /// finds one. Each type is checked and inserted separately.
        /// </summary>
        public void tablo_2Olustur(Guid BayiID)
        {
            DataTable dt = new DataTable();
            // No try surrounds this query, so anything it throws leaves the method and reaches the
            // caller.
            dt = db.SelectSQLCalistir("select * from dbo.EPDK_EpdkMesajTipi where AktifPasif=1");
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each type's check and insert is independent, so one failure skips only that
                    // type and the loop continues.
                    if (TableControl2(BayiID.ToString(), dt.Rows[i]["EpdkMesajKodu"].ToString()))
                    {
                        try
                        {
                            // A new ID is made per message type, so each inserted row gets its own
                            // key.
                            EpdkMesajlari = Guid.NewGuid();
                            SqlParameter[] param = new SqlParameter[]{
               db.CreateParameter("@ID",SqlDbType.UniqueIdentifier,EpdkMesajlari),
               db.CreateParameter("@Tarih",SqlDbType.DateTime,DateTime.Now.ToShortDateString()),
               db.CreateParameter("@BayiID",SqlDbType.UniqueIdentifier,BayiID),
               db.CreateParameter("@EpdkMesajTipID",SqlDbType.NVarChar,dt.Rows[i]["EpdkMesajKodu"].ToString()),
               db.CreateParameter("@yetkiliServisID",SqlDbType.Int,0),
               db.CreateParameter("@EpdkNo",SqlDbType.Int,0),
               db.CreateParameter("@MesajSonTarih",SqlDbType.Int,Convert.ToInt16(dt.Rows[i]["MesajSonTarih"])),

               db.CreateParameter("@HosGeldinSayac",SqlDbType.Decimal,0),
               db.CreateParameter("@AlarmSayac",SqlDbType.Decimal,0)
    };


                            string sql = @"INSERT INTO[dbo].[EPDK_EpdkMesajlari]([ID],[Tarih],[BayiID],[EpdkMesajTipID],[yetkiliServisID],[EpdkNo],[MesajSonTarih],[HosGeldinSayac],[AlarmSayac])
VALUES(@ID,@Tarih,@BayiID,@EpdkMesajTipID,@yetkiliServisID,@EpdkNo,@MesajSonTarih,@HosGeldinSayac,@AlarmSayac)";
                            db.SQLCalistir(sql, param);
                        }
                        catch (Exception ex)
                        {
                            String logtext = "EpdkTablolarıOlustur ve tablo_2olustur" + DateTime.Now + "\r\n";
                            logtext += "\r\nHata Mesajı: " + ex.Message + "\r\n";
                            logtext += "\r\n-------------------------------------------------------\r\n";
                            File.AppendAllText("Dravidor/EPDK/EPDKLog/EpdkHataLoglari.txt", logtext);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The duplicate check reads EPDK_AnlikSatisLog, the table the insert goes into.
        /// </summary>
        private void Anlik_SatisLogunu_kaydet(Guid b_ID, Guid y_ID, int YakitKodu, decimal anl_Gunck_Sayac) //Anlık satış log tablosu oluşturuyor.
        {
            // Inserts only when no instant sales row exists for today, this dealer and this fuel.
            // Otherwise it does nothing.
            if (TableControl5(b_ID.ToString(), YakitKodu))
            {

                try
                {
                    AnlikSatisLog = Guid.NewGuid();
                    // Unlike the daily report, GunlukSayac is written exactly as passed, with no
                    // lookup of measurements or fuel data. YakitBilgiID receives the caller's
                    // Guid, which tablo_13_3Olustur sets to the tank safety row's ID.
                    SqlParameter[] param = new SqlParameter[]{
               db.CreateParameter("@ID",SqlDbType.UniqueIdentifier,AnlikSatisLog),
               db.CreateParameter("@Tarih",SqlDbType.DateTime,DateTime.Now.ToShortDateString()),
               db.CreateParameter("@BayiID",SqlDbType.UniqueIdentifier,b_ID),
               db.CreateParameter("@YakitTipID",SqlDbType.Int,YakitKodu),
               db.CreateParameter("@yetkiliServisID",SqlDbType.Int,0),
               db.CreateParameter("@EpdkNo",SqlDbType.Int,0),
               db.CreateParameter("@YakitBilgiID",SqlDbType.UniqueIdentifier,y_ID),
               db.CreateParameter("@GunlukSayac",SqlDbType.Decimal,anl_Gunck_Sayac),
               db.CreateParameter("@GunlukTeslimGozcu",SqlDbType.Decimal,0),
               db.CreateParameter("@GunlukTesisYuklemeMiktari",SqlDbType.Decimal,0),
               db.CreateParameter("@GunlukTesisYuklenenKaynak",SqlDbType.Decimal,0),
               db.CreateParameter("@GunlukAracaAktarim",SqlDbType.Decimal,0)
                    };


                    string sql = @"INSERT INTO[dbo].[EPDK_AnlikSatisLog]([ID],[Tarih],[BayiID],[YakitTipID],[yetkiliServisID],[EpdkNo],[YakitBilgiID],[GunlukSayac],[GunlukTeslimGozcu],[GunlukTesisYuklemeMiktari],[GunlukTesisYuklenenKaynak],[GunlukAracaAktarim])
VALUES(@ID,@Tarih,@BayiID,@YakitTipID,@yetkiliServisID,@EpdkNo,@YakitBilgiID,@GunlukSayac,@GunlukTeslimGozcu,@GunlukTesisYuklemeMiktari,@GunlukTesisYuklenenKaynak,@GunlukAracaAktarim)"
                ;
                    db.SQLCalistir(sql, param);
                }
                catch (Exception ex)
                {
                    // Failures are logged only. The caller is not told whether the row was
                    // written.
                    String logtext = "EpdkTablolarıOlustur ve Anlık satış log kaydet" + DateTime.Now + "\r\n";
                    logtext += "\r\nHata Mesajı: " + ex.Message + "\r\n";
                    logtext += "\r\n-------------------------------------------------------\r\n";
                    File.AppendAllText("Dravidor/EPDK/EPDKLog/EpdkHataLoglari.txt", logtext);
                }
            }


        }
        public void tablo_4_1Olustur(Guid BayiID, int yakitkodu, decimal tankacilis) //Alarm tablosu tank alarmlarını oluşturuyor.
        {
            // A new alarm row is inserted only when the dealer has none for this fuel today.
            if (TableControl4(BayiID.ToString(), yakitkodu))
            {
                // A single try covers the insert, the read-back, the update and the daily report,
                // so the first failure skips the steps after it.
                try
                {
                    AlarmTablosu = Guid.NewGuid();
                    SqlParameter[] param = new SqlParameter[]{
               db.CreateParameter("@ID",SqlDbType.UniqueIdentifier,AlarmTablosu),
               db.CreateParameter("@Tarih",SqlDbType.Int,Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd"))),
               db.CreateParameter("@BayiID",SqlDbType.UniqueIdentifier,BayiID),
               db.CreateParameter("@YakitTipID",SqlDbType.Int,yakitkodu),
               db.CreateParameter("@TankRakor100",SqlDbType.Decimal,tankacilis),
               db.CreateParameter("@TankRakor20",SqlDbType.Decimal,0),
               db.CreateParameter("@TankRakor10",SqlDbType.Decimal,0),
               db.CreateParameter("@TankRakor5",SqlDbType.Decimal,0),
               db.CreateParameter("@TankRakor3",SqlDbType.Decimal,0),
               db.CreateParameter("@EpdkNo",SqlDbType.Int,0),
               db.CreateParameter("@yetkiliServisID",SqlDbType.Int,0),
    };


                    string sql = @"INSERT INTO[dbo].[EPDK_AlarmTablosu]([ID],[Tarih],[BayiID],[YakitTipID],[TankRakor100],[TankRakor20],[TankRakor10],[TankRakor5],[TankRakor3],[yetkiliServisID],[EpdkNo])
VALUES(@ID,@Tarih,@BayiID,@YakitTipID,@TankRakor100,@TankRakor20,@TankRakor10,@TankRakor5,@TankRakor3,@yetkiliServisID,@EpdkNo)";
                    db.SQLCalistir(sql, param);
                    // Cleared so that a failed read-back below leaves Guid.Empty, which skips the
                    // update and the daily report.
                    AlarmTablosu = Guid.Empty;

                    try
                    {
                        // Reads back a row ID for today, dealer and fuel. TOP 1 has no ORDER BY,
                        // so with several matching rows any one may come back. A null result makes
                        // ToString throw, and the empty catch leaves the field at Guid.Empty.
                        AlarmTablosu = new Guid(db.MyScalar("Select Top 1 ID from dbo.EPDK_AlarmTablosu where Tarih =" + Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd")) + " and BayiID='" + BayiID + "' and YakitTipID=" + yakitkodu + "").ToString());
                    }
                    catch (Exception)
                    {
                    }
                    if (AlarmTablosu != Guid.Empty)
                    {
                        param = new SqlParameter[]{
                db.CreateParameter("@ID",SqlDbType.UniqueIdentifier,AlarmTablosu),
                db.CreateParameter("@YakitTipID",SqlDbType.Int,yakitkodu),
                db.CreateParameter("@BayiID",SqlDbType.UniqueIdentifier,BayiID)
                    };
                        // Rewrites Tarih as yyyyMMdd text and stamps ServisKayitTarihSaat with the
                        // short date, which is formatted by the current culture. ID, dealer and
                        // fuel come in as parameters.
                        sql = @"Update dbo.EPDK_AlarmTablosu set Tarih='" + DateTime.Now.ToString("yyyyMMdd") + "', ServisKayitTarihSaat='" + DateTime.Now.ToShortDateString() + "' where ID=@ID and BayiID=@BayiID and YakitTipID=@YakitTipID";
                        db.SQLCalistir(sql, param);
                        // The daily report is written only after a successful insert and
                        // read-back. It receives the alarm ID as its YakitBilgiID and tankacilis
                        // as its fallback counter.
                        Gunluk_SatisRaporunu_kaydet(BayiID, AlarmTablosu, yakitkodu, tankacilis);
                    }
                }
                catch (Exception ex)
                {
                    String logtext = "EpdkTablolarıOlustur ve Alarm tablosu kaydet" + DateTime.Now + "\r\n";
                    logtext += "\r\nHata Mesajı: " + ex.Message + "\r\n";
                    logtext += "\r\n-------------------------------------------------------\r\n";
                    File.AppendAllText("Dravidor/EPDK/EPDKLog/EpdkHataLoglari.txt", logtext);
                }
            }
            else
            {
                // Reached when the alarm row already exists and also when TableControl4's query
                // failed. In both cases the existing ID is fetched here.
                DataTable dt = new DataTable();
                try
                {
                    dt = db.GetDataTable("SELECT id FROM dbo.EPDK_AlarmTablosu WHERE Tarih =" + Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd")) + " and BayiID ='" + BayiID + "' and YakitTipId =" + yakitkodu);
                    // Rows[0] throws when no row came back, and the catch then logs the error and
                    // skips the daily report. DataTable column lookup ignores case, so "ID" finds
                    // the selected "id" column.
                    AlarmTablosu = (Guid)dt.Rows[0]["ID"];
                    Gunluk_SatisRaporunu_kaydet(BayiID, AlarmTablosu, yakitkodu, tankacilis);
                }
                catch (Exception ex)
                {
                    String logtext = "EpdkTablolarıOlustur ve alarm 2 within" + DateTime.Now + "\r\n";
                    logtext += "\r\nHata Mesajı: " + ex.Message + "\r\n";
                    logtext += "\r\n-------------------------------------------------------\r\n";
                    File.AppendAllText("Dravidor/EPDK/EPDKLog/EpdkHataLoglari.txt", logtext);
                }
            }
            // Runs after either branch, even when the alarm or report steps failed. Anything
            // tablo_2Olustur throws from its first query reaches this method's caller.
            tablo_2Olustur(BayiID);

        }
        /// <summary>
        /// Inserts today's tank safety row for the dealer and fuel, or reuses the existing one. The
        /// row's ID is then passed to the instant sales log.
        /// </summary>
        public void tablo_13_3Olustur(Guid BayiID, int yakitkodu, decimal tankacilis) // Tank Güvenlik alarmları
        {
            if (TableControl6(BayiID.ToString(), yakitkodu))
            {
                try
                {
                    TankGuvenlik = Guid.NewGuid();
                    // TankID comes from EPDK_YakitBilgileri for this fuel code through a
                    // parameterized scalar query. The lookup runs while the array is built, inside
                    // the try.
                    SqlParameter[] param = new SqlParameter[]{
               db.CreateParameter("@ID",SqlDbType.UniqueIdentifier,TankGuvenlik),
               db.CreateParameter("@Tarih",SqlDbType.Int,Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd"))),
               db.CreateParameter("@BayiID",SqlDbType.UniqueIdentifier,BayiID),
               db.CreateParameter("@TankID",SqlDbType.Int,db.MyScalar("Select TankID from EPDK_YakitBilgileri where YakitKodu = @YakitKodu", new SqlParameter[] { db.CreateParameter("@YakitKodu", SqlDbType.Int, yakitkodu) })),
               db.CreateParameter("@YakitTipID",SqlDbType.Int,yakitkodu),
               db.CreateParameter("@GuvenlikAlarmKodu",SqlDbType.Decimal,tankacilis),
               db.CreateParameter("@TankRakor20",SqlDbType.Decimal,0),
               db.CreateParameter("@HosGeldinSayac",SqlDbType.Decimal,0),
               db.CreateParameter("@GuvenlikSayac",SqlDbType.Decimal,0),
               db.CreateParameter("@AlarmSayac",SqlDbType.Decimal,0)
    };


                    string sql = @"INSERT INTO[dbo].[EPDK_TankGuvenlik]([ID],[Tarih],[BayiID],[TankID],[YakitTipID],[GuvenlikAlarmKodu],[TankRakor20],[HosGeldinSayac],[GuvenlikSayac],[AlarmSayac])
VALUES(@ID,@Tarih,@BayiID,@TankID,@YakitTipID,@GuvenlikAlarmKodu,@TankRakor20,@HosGeldinSayac,@GuvenlikSayac,@AlarmSayac)";
                    db.SQLCalistir(sql, param);
                    TankGuvenlik = Guid.Empty;
                    // This read-back has no try of its own, unlike the alarm method. A failure
                    // therefore jumps to the outer catch and skips the update and the instant log.
                    TankGuvenlik = new Guid(db.MyScalar("Select Top 1 ID from dbo.EPDK_TankGuvenlik where Tarih =" + Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd")) + " and BayiID='" + BayiID + "' and YakitTipID=" + yakitkodu + "").ToString());
                    if (TankGuvenlik != Guid.Empty)
                    {
                        param = new SqlParameter[]{
                            db.CreateParameter("@ID",SqlDbType.UniqueIdentifier,TankGuvenlik),
                             db.CreateParameter("@YakitTipID",SqlDbType.Int,yakitkodu)
                        };
                        // The update matches on ID and fuel and sets Tarih and
                        // ServisKayitTarihSaat in the same forms as the alarm update.
                        sql = @"Update dbo.EPDK_TankGuvenlik set Tarih='" + DateTime.Now.ToString("yyyyMMdd") + "', ServisKayitTarihSaat='" + DateTime.Now.ToShortDateString() + "' where ID=@ID and YakitTipID=@YakitTipID";
                        db.SQLCalistir(sql, param);
                        // The instant sales log receives the tank safety ID and tankacilis as its
                        // counter value.
                        Anlik_SatisLogunu_kaydet(BayiID, TankGuvenlik, yakitkodu, tankacilis);
                    }
                }
                catch (Exception ex)
                {
                    String logtext = "EpdkTablolarıOlustur ve tankguvenlik alarm kaydet" + DateTime.Now + "\r\n";
                    logtext += "\r\nHata Mesajı: " + ex.Message + "\r\n";
                    logtext += "\r\n-------------------------------------------------------\r\n";
                    File.AppendAllText("Dravidor/EPDK/EPDKLog/EpdkHataLoglari.txt", logtext);
                }
            }
            else
            {
                // Reached when the row already exists or TableControl6's query failed.
                DataTable dt = new DataTable();
                try
                {
                    // Errors from this query are logged, but execution continues to the lines
                    // after the catch.
                    dt = db.GetDataTable("Select Top 1 ID from dbo.EPDK_TankGuvenlik where Tarih =" + Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd")) + " and BayiID='" + BayiID + "' and YakitTipID=" + yakitkodu + "");
                }
                catch (Exception ex)
                {
                    String logtext = "EpdkTablolarıOlustur ve tankguvenlik alarm 2 overloaded" + DateTime.Now + "\r\n";
                    logtext += "\r\nHata Mesajı: " + ex.Message + "\r\n";
                    logtext += "\r\n-------------------------------------------------------\r\n";
                    File.AppendAllText("Dravidor/EPDK/EPDKLog/EpdkHataLoglari.txt", logtext);
                }
                // This sits outside the try. If the query failed or returned no row, Rows[0]
                // throws and the exception leaves the method unlogged.
                TankGuvenlik = (Guid)dt.Rows[0]["ID"];
                Anlik_SatisLogunu_kaydet(BayiID, TankGuvenlik, yakitkodu, tankacilis);
            }




        }
        /// <summary>
        /// Copies type 20 operations for the given day into new type 20 rows. A failure at any
        /// point is swallowed with no log entry.
        /// </summary>
        public void Tablo_18Olustur(DateTime Tarih) //Dolum Operasyonları tablosu
        {
            DataTable dt = new DataTable();
            // The empty catch below covers the gate query and both loops. An error partway through
            // a loop keeps the rows already inserted and stops silently.
            try
            {
                // Type 20 operations whose transfer has no matching type 1 operation are the only
                // ones acted on. The inner loops run only when this query returns a row.
                if (db.GetDataTable("select * from dbo.EPDK_Operasyon where TankTransferID not in (select TransferKodu from dbo.EPDK_Operasyon where OperasyonTipID = 1 and TankTransferID is not null and Tarih between  '" + Tarih.ToString("dd/MMM/yyyy") + "' and  '" + Tarih.AddDays(1).ToString("dd/MMM/yyyy") + "')  and OperasyonTipID = 20 and StartTime between  '" + Tarih.ToString("dd/MMM/yyyy") + "' and  '" + Tarih.AddDays(1).ToString("dd/MMM/yyyy") + "' Order By ID DESC").Rows.Count > 0)

                {
                    // The dd/MMM/yyyy month abbreviation comes from the current culture. Unlike
                    // the gate query, this one bounds StartTime only from below and its subquery
                    // has no date window, so it can return rows the gate did not count.
                    dt = db.GetDataTable(" select * from dbo.EPDK_Operasyon where OperasyonTipID = 20 and TankTransferID not in (select TransferKodu from dbo.EPDK_Operasyon where OperasyonTipID = 1 and TankTransferID is not null) and StartTime >= '" + Tarih.ToString("dd/MMM/yyyy") + "'");
                    // Each inserted row is itself type 20, with StartTime set to the next day, so
                    // a later call can select these rows again. A decimal comma of the culture is
                    // swapped for the point SQL reads, as a comma would end the value.
                    for (int i = 0; i < dt.Rows.Count; i++)
                        db.InsertUpdateSqlCalistir("insert into dbo.EPDK_Operasyon(BayiID,Tarih,OperasyonTipID,yetkiliServisID,StartTime,YakitTipID,BitisOlcum) values('" + dt.Rows[i]["BayiID"].ToString() + "','" + Tarih.ToString("dd/MMM/yyyy") + "', 20, 0, '" + Tarih.AddDays(1).ToString("dd/MMM/yyyy") + "'," + dt.Rows[i]["YakitTipID"].ToString() + "," + dt.Rows[i]["BitisToplamaSayaci"].ToString().Replace(",", ".") + ")");
                    // Running the same query again after the first loop means the second loop sees
                    // the table as the first loop's inserts left it.
                    dt = db.GetDataTable("select * from dbo.EPDK_Operasyon where OperasyonTipID = 20 and TankTransferID not in (select TransferKodu from dbo.EPDK_Operasyon where OperasyonTipID = 1 and TankTransferID is not null) and StartTime >= '" + Tarih.ToString("dd/MMM/yyyy") + "'");
                    // The start stock, with its decimal comma swapped for a point as in the first
                    // loop, is written into the same BitisOlcum column as the first loop.
                    for (int i = 0; i < dt.Rows.Count; i++)
                        db.InsertUpdateSqlCalistir("insert into dbo.EPDK_Operasyon(BayiID,Tarih,OperasyonTipID,yetkiliServisID,StartTime,YakitTipID,BitisOlcum) values('" + dt.Rows[i]["BayiID"].ToString() + "','" + Tarih.ToString("dd/MMM/yyyy") + "', 20, 0, '" + Tarih.AddDays(1).ToString("dd/MMM/yyyy") + "'," + dt.Rows[i]["YakitTipID"].ToString() + "," + dt.Rows[i]["BaslangicStogu"].ToString().Replace(",", ".") + ")");
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns true when EPDK_TankTransferKaydi has a row whose Baslangıctarih equals today's
        /// short date string. That string depends on the current culture's date format, and any
        /// error from the query reaches the caller.
        /// </summary>
        private bool aktarima_dusenleri_gonderiliyormu()
        {
            if (db.GetDataTable("select top 1 Baslangıctarih from dbo.EPDK_TankTransferKaydi where Baslangıctarih = '" + DateTime.Now.ToShortDateString() + "'").Rows.Count > 0)
                return true;
            else
                return false;
        }
    }
}
