/*
 * Reads and writes technical-service call records in ServisHareketleri and the lookup tables
 * around them: service types, statuses, customers, the dealer and distributors. Writes go through
 * a stored procedure or parameterized SQL, and reads come back as DataTables, either from DBLocal
 * helpers or from the local SorguGetir, which opens its own connection for each call. Each
 * instance builds one DataBaseConnection in its constructor and shares it across all methods, and
 * no call order is required between them. The dealer id is read from the first BayiBilgisi row,
 * and ServisEkle pulls it from the same table by subquery.
 */
using Dravidor.Otomasyon.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

namespace Dravidor.Otomasyon.Servis
{
    public class TeknikServis
    {
        /// <summary>
        /// Built once per instance and used both for helper calls and to build the connection
        /// strings that SorguGetir and ServisEkle open themselves.
        /// </summary>
        DataBaseConnection DBLocal;

        public TeknikServis()
        {
            DBLocal = new DataBaseConnection();
        }

        private DataTable SorguGetir(string sorgu, params SqlParameter[] prms)
        {
            DataTable tbl = new DataTable();
            // A fresh connection per call means nothing carries over between queries;
            // SqlDataAdapter.Fill opens and closes a closed connection itself, so no explicit Open
            // is needed.
            using (SqlConnection con = new SqlConnection(DBLocal.SqlConnStringOlustur()))
            using (SqlCommand cmd = new SqlCommand(sorgu, con))
            {
                // A SqlParameter can belong to only one command, so each call needs freshly built
                // parameters rather than a reused array.
                cmd.Parameters.AddRange(prms);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    // Also used here for delete statements: Fill still executes the command, and
                    // the returned table is simply empty.
                    da.Fill(tbl);
                }
            }
            return tbl;
        }

        public DataTable dagiticigetir()
        {
            // The result has whatever columns Dagitici holds, so callers bind to them by name.
            return DBLocal.MyReader("select * from Dagitici");
        }

        /// <summary>
        /// Every id string must parse as a Guid; a bad id or a database failure is appended to
        /// ErrorLog.txt in the working directory and is not rethrown, so callers cannot tell it
        /// failed.
        /// </summary>
        public void ServisCagrisiEkle(String HareketID, DateTime ServisBildirimTarihi, DateTime ArizaBaslangicTarihi, String CariID, String ServisiBildiren, int ServisTurID, String TuketiciSikayeti, int ServisDurumID, String SubeID, String ServislerID,string UrunSeriNo)
        {
            try
            {
                // Each new Guid throws FormatException on malformed text before the database is
                // touched, which lands in the catch below.
                SqlParameter[] prms = new SqlParameter[]
          {DBLocal.CreateParameter("@HareketID",SqlDbType.UniqueIdentifier,new Guid(HareketID)),
          DBLocal.CreateParameter("@ServisBildirimTarihi",SqlDbType.DateTime,ServisBildirimTarihi),
          DBLocal.CreateParameter("@ArizaBaslangicTarihi",SqlDbType.DateTime,ArizaBaslangicTarihi),
          DBLocal.CreateParameter("@CariID",SqlDbType.UniqueIdentifier,new Guid(CariID)),
          DBLocal.CreateParameter("@ServisiBildiren",SqlDbType.NVarChar,ServisiBildiren),
          DBLocal.CreateParameter("@ServisTurID",SqlDbType.Int,ServisTurID),
          DBLocal.CreateParameter("@TuketiciSikayeti",SqlDbType.NVarChar,TuketiciSikayeti),
          DBLocal.CreateParameter("@ServisDurumID",SqlDbType.TinyInt,ServisDurumID),
          DBLocal.CreateParameter("@SubeID",SqlDbType.UniqueIdentifier,new Guid(SubeID)),
          DBLocal.CreateParameter("@ServislerID",SqlDbType.UniqueIdentifier,new Guid(ServislerID)),
          DBLocal.CreateParameter("@UrunSeriNo",SqlDbType.NVarChar,UrunSeriNo)
          };
                // The procedure name is bracketed because it contains a hyphen.
                DBLocal.ExecuteStoredPrecodure("[Insert-UpdateServisHareket1]", prms);
            }
            catch (Exception ex)
            {
                // Appends rather than overwrites, so the log grows across runs.
                string txt = "\r\nHata- " + DateTime.Now;
                txt += "Sql Kodu  :\n";
                txt += "Hata Mesajı  :\n" + ex.Message + "\n";
                // The relative path resolves against the process working directory, so the log's
                // location depends on how the program was started.
                File.AppendAllText("ErrorLog.txt", txt);
            }

        }

        /// <summary>
        /// Returns null on any failure, including an unparseable BayiID or a status outside 0–255
        /// in the byte conversion, so callers must check for null.
        /// </summary>
        public DataTable ServisListe(String BayiID, DateTime BaslangicTarihi, DateTime BitisTarihi, int ServisDurumID, int ServisTurID)
        {
            try
            {
                SqlParameter[] prms = new SqlParameter[]
          {DBLocal.CreateParameter("@BayiID",SqlDbType.UniqueIdentifier,new Guid(BayiID)),
          DBLocal.CreateParameter("@BaslangicTarihi",SqlDbType.DateTime,BaslangicTarihi),
          DBLocal.CreateParameter("@BitisTarihi",SqlDbType.DateTime,BitisTarihi),
          DBLocal.CreateParameter("@ServisDurumID",SqlDbType.TinyInt,Convert.ToByte(ServisDurumID)),
          DBLocal.CreateParameter("@ServisTurID", SqlDbType.Int, ServisTurID)
          };
                // The procedure's result is returned as is; any exception from building parameters
                // or running it is turned into null below.
                return DBLocal.GetDataTableByStoredProcedure("[SelectServisHareketleri]", prms);
            }
            catch (Exception)
            {
                // Unlike ServisCagrisiEkle, the failure is not written to the log.
                return null;
            }
        }

        public DataTable gridServisLİstesiCek()
        {
            // All joins are inner, so a call whose status, customer or service type row is missing
            // does not appear in the grid.
            return DBLocal.MyReader("Select HareketID,ServisBildirimTarihi,ArizaBaslangicTarihi,ArizaBitisTarihi,ServisTurAdi,ServisHareketleri.CariID,CariAdi,ServisiBildiren,ServisHareketleri.ServisTurID,UrunSeriNo,HddDetayi,TuketiciSikayeti,YapilanIslem,Aksesuarlari,ServisNotu,ServislerID,TesAlanPersonelID,SorPeronelID,KonPersonelID,ServisiOnaylayan,ServisUcreti,ServisKdvOrani,DegisenParcaKontrol,ServisHareketleri.ServisDurumID,ServisHareketleri.SubeID from ServisHareketleri inner join ServisDurumu on ServisHareketleri.ServisDurumID=ServisDurumu.ServisDurumID inner join Cariler on ServisHareketleri.CariID= Cariler.CariID inner join ServisTurleri on ServisTurleri.ServisTurID= ServisHareketleri.ServisTurID order by ServisBildirimTarihi desc");
        }

        public void ServisEkle(string ServisAdi, string Konu, string YetkiliKodu)
        {
            string sorgu = "";
            sorgu = sorgu + "insert into ServisHareketleri (HareketID,YapilanIslem,ServisiBildiren,TuketiciSikayeti,CariID,ServisBildirimTarihi,Kontrol)";
            // The server parses the date text with style 103 (day/month/year), so this relies on
            // the process culture printing the short date day-first. The CariID subquery must
            // yield one row: with several BayiBilgisi rows SQL Server raises an error, and with
            // none CariID is NULL.
            sorgu = sorgu + "values(NEWID(),@ServisAdi,@YetkiliKodu,@Konu,(select BayiID from BayiBilgisi),convert(date,'" + Convert.ToDateTime(DateTime.Today).ToShortDateString() + "',103),0)";
            SqlConnection con = new SqlConnection(DBLocal.SqlConnStringOlustur());
            SqlCommand cmd = new SqlCommand(sorgu, con);
            // AddWithValue infers NVarChar from the string type; null arguments are sent as empty
            // strings, not DBNull.
            cmd.Parameters.AddWithValue("@ServisAdi", ServisAdi ?? "");
            cmd.Parameters.AddWithValue("@YetkiliKodu", YetkiliKodu ?? "");
            cmd.Parameters.AddWithValue("@Konu", Konu ?? "");
            con.Open();
            cmd.ExecuteNonQuery();
            con.Close();
            cmd.Dispose();
        }

        /// <summary>
        /// Takes the first row of BayiBilgisi; throws if the table is empty.
        /// </summary>
        public string bayiID()
        {
            DataTable tbl = new DataTable();
            tbl = DBLocal.MyReader("select BayiID from BayiBilgisi");
            // A uniqueidentifier column converts to its Guid text form, which the Guid-parsing
            // methods in this class can read back.
            string s = tbl.Rows[0]["BayiID"].ToString();
            return s;
        }

        public DataTable gridServisListesiCek2()
        {
            // Returns id and name pairs; gridServisLİstesiCek joins on the same ServisTurID.
            return DBLocal.MyReader("select ServisTurID,ServisTurAdi from ServisTurleri");
        }

        public DataTable DurumListesiCek()
        {
            // ServisDurumID here is the key that ServisListe sends as a TinyInt, so stored ids are
            // expected to fit in 0–255.
            return DBLocal.MyReader("select ServisDurumID, ServisDurumAdi from ServisDurumu");
        }

        /// <summary>
        /// SorguGetir is used only for its side effect here; the empty table it returns is
        /// discarded.
        /// </summary>
        public void servissil(string ServisKodu)
        {
            // Deletes every row matching the code; an empty or null code is sent as an empty
            // string.
            SorguGetir("delete from ServisHareketleri where ServisKodu=@ServisKodu ", DBLocal.CreateParameter("@ServisKodu", SqlDbType.NVarChar, ServisKodu ?? ""));
        }

        public DataTable ServisHareketiCek(string ServisKodu)
        {
            // The ServisKodu argument is matched against ServisTurID, so this lists calls of one
            // service type, newest first.
            return SorguGetir("Select HareketID,ServisBildirimTarihi,ArizaBaslangicTarihi,ArizaBitisTarihi,ServisTurAdi,ServisHareketleri.CariID,CariAdi,ServisiBildiren,ServisHareketleri.ServisTurID,UrunSeriNo,HddDetayi,TuketiciSikayeti,YapilanIslem,Aksesuarlari,ServisNotu,ServislerID,TesAlanPersonelID,SorPeronelID,KonPersonelID,ServisiOnaylayan,ServisUcreti,ServisKdvOrani,DegisenParcaKontrol,ServisHareketleri.ServisDurumID,ServisHareketleri.SubeID from ServisHareketleri inner join ServisDurumu on ServisHareketleri.ServisDurumID=ServisDurumu.ServisDurumID inner join Cariler on ServisHareketleri.CariID= Cariler.CariID inner join ServisTurleri on ServisTurleri.ServisTurID= ServisHareketleri.ServisTurID where ServisHareketleri.ServisTurID=@ServisKodu order by ServisBildirimTarihi desc", DBLocal.CreateParameter("@ServisKodu", SqlDbType.NVarChar, ServisKodu ?? ""));
        }

        public void ServisCagrisiSil(string HareketID)
        {
            // The id is sent as text and compared with HareketID by the server; a null id becomes
            // an empty string.
            SorguGetir("delete from ServisHareketleri Where HareketID=@HareketID", DBLocal.CreateParameter("@HareketID", SqlDbType.NVarChar, HareketID ?? ""));
        }
    }
}
