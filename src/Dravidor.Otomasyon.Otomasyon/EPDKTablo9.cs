/*
 * Writes a daily fuel price table. The constructor starts a background worker at lowest priority
 * that wakes at each whole minute. During the minute 23:58 the worker reads the average unit price
 * per fuel code from SatisTmp and inserts one Tablo9 row per code, then sleeps past that minute.
 * Errors are appended to a monthly text log under the startup path. EpdkTablo9Kontrol lets callers
 * check how many rows exist for today, and AktarimiDurdur stops the worker.
 */
using System;
using System.Linq;
using Dravidor.Otomasyon.Data;
using System.Threading;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class EPDKTablo9
    {
        /// <summary>
        /// veri, exposed as data, serves the daily check and the inserts; db, exposed as Db, serves
        /// the price query. Each is a separate DB instance created in the constructor.
        /// </summary>
        DB veri;
        DB db;
        BayiBilgileri bayiBilgileri;
        Thread t;

        public DB data
        {
            get
            {
                return veri;
            }
            set
            {
                veri = value;
            }
        }

        /// <summary>
        /// Nesne Oluşturulur
        /// </summary>
        public EPDKTablo9(BayiBilgileri bayiBilgileri)
        {
            try
            {
                db = new DB();
                data = new DB();
                BayiBilgileri = bayiBilgileri;
                AktarimiBaslat();
            }
            catch (Exception ex)
            {
                // A failure while creating the connections or starting the worker is appended to
                // the log named from the startup path, "Log", the two-digit month and the year.
                // The object is still constructed.
                string logx = "\r\n" + "\r\n" + DateTime.Now;
                logx += "EPDK Table 9 başlatırken hata oldu.";
                logx += "\r\n" + ex.Message;

                System.IO.File.AppendAllText(Application.StartupPath + "Log" + DateTime.Now.Month.ToString("00") + "-" + DateTime.Now.Year + ".txt", logx);
            }
        }

        public DB Db
        {
            set { db = value; }
            get { return db; }
        }
        internal BayiBilgileri BayiBilgileri
        {
            get { return bayiBilgileri; }
            set { bayiBilgileri = value; }
        }

        /// <summary>
        /// Fiyat Tablosu kontrol edilir
        /// </summary>
        public Boolean EpdkTablo9Kontrol(Byte ykodu)
        {
            // Counts today's Tablo9 rows for the fuel code from midnight to 23:59:59. Zero or one
            // row gives true; two or more give false.
            if (data.GetDataTable("Select ID From Tablo9 Where YakitKodu='" + ykodu + "' and KM_TarihSaati>= '" + DateTime.Now.ToShortDateString() + " 00:00:00.000' and KM_TarihSaati< '" + DateTime.Now.ToShortDateString() + " 23:59:59.000' ").Rows.Count < 2)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Fiyat Tablosu oluşturulur.
        /// </summary>
        public void EpdkTablo9Olustur(DateTime Tarih, Byte ykodu, decimal pfiyat)
        {
            // Transfer and Kontrol start at 0 for every new row. The dealer ID comes from
            // BayiBilgileri, which must be set before this runs.
            SqlParameter[] parameters = new SqlParameter[]    
                    {
                        data.CreateParameter("@M_TarihSaati", SqlDbType.DateTime, Tarih), 
                        data.CreateParameter("@M_BayiID", SqlDbType.UniqueIdentifier, BayiBilgileri.BayiID), 
                        data.CreateParameter("@YakitKodu", SqlDbType.TinyInt, ykodu), 
                        data.CreateParameter("@Fiyat", SqlDbType.Decimal, pfiyat), 
                        data.CreateParameter("@Transfer", SqlDbType.Int, 0), 
                        data.CreateParameter("@Kontrol", SqlDbType.Int, 0)
                    };
            string query = "Insert Into IstasyonVeri..Tablo9 (TarihSaati,BayiID,YakitKodu,Fiyat,Transfer,Kontrol) Values (@M_TarihSaati,@M_BayiID,@YakitKodu,@Fiyat,@Transfer,@Kontrol)";
            data.ExecuteNonQuery(query, parameters, true);
        }

        /// <summary>
        /// Fiyat Tablosu oluşturup Tabloya Gönderilir
        /// </summary>
        public void EPDKTablo9OlusturAktar()
        {
            // This call runs before the try, so a failing price query is not logged here and its
            // exception leaves the method.
            DataTable dt = YakitKodu();
            try
            {
                DateTime dtnow = DateTime.Now;
                // Matches during the minute 23:58 whatever the culture.
                if (dtnow.Hour == 23 && dtnow.Minute == 58)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        try
                        {
                        // A row with code 100 is stored as fuel code 16; every other code is
                        // written as read.
                        if ((Byte)dr.ItemArray[0] ==100)
                        {
                            // A non-byte YakitKodu column value makes the cast throw; the
                            // exception is logged and the remaining rows are still written in
                            // that run.
                            EpdkTablo9Olustur(DateTime.Now, 16, Convert.ToDecimal(dr.ItemArray[1]));
                        }
                        else
                        {
                            EpdkTablo9Olustur(DateTime.Now, (Byte)dr.ItemArray[0], Convert.ToDecimal(dr.ItemArray[1]));    
                        }                        
                        }
                        catch (Exception ex)
                        {
                            HataYaz("EPDK Table 9 kaydı yazılırken hata oldu.", ex);
                        }
                    }
                    // Sleeping a full minute after writing carries the loop past 23:58, so the
                    // rows are written once per day. For example, a pass starting at 23:58:00.5
                    // returns near 23:59:00.6, and the next wake is at 00:00.
                    Thread.Sleep(60000);
                }
            }
            catch (Exception ex)
            {
                HataYaz("EPDK Table 9 aktarımında hata oldu.", ex);
            }
            
        }
        /// <summary>
        /// Appends the message and the exception text to the monthly log. Any failure while logging
        /// is ignored so that the worker loop keeps running.
        /// </summary>
        private void HataYaz(string mesaj, Exception ex)
        {
            try
            {
                string logx = "\r\n" + "\r\n" + DateTime.Now;
                logx += mesaj;
                logx += "\r\n" + ex.Message;
                System.IO.File.AppendAllText(Application.StartupPath + "Log" + DateTime.Now.Month.ToString("00") + "-" + DateTime.Now.Year + ".txt", logx);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns one row per fuel code in SatisTmp with its average unit price rounded to four
        /// decimals. Column 0 is the code and column 1 is the price that EPDKTablo9OlusturAktar
        /// writes.
        /// </summary>
        internal DataTable YakitKodu()
        {
            return Db.GetDataTable("SELECT YakitKodu,ROUND(AVG(FiyatBirim),4) as DepoUrunToplam FROM SatisTmp GROUP BY YakitKodu ORDER BY YakitKodu ASC");
        }
        private Thread T
        {
            get { return t; }
            set { t = value; }
        }
        /// <summary>
        /// Stops the thread held in T; T is set by AktarimiBaslat, which the constructor calls.
        /// </summary>
        public void AktarimiDurdur()
        {
            this.T.Abort();
        }
        /// <summary>
        /// Loops forever, and after each pass it sleeps until the next whole minute. For example,
        /// at 12:30:15.400 the remainder is 15400 ms, so it sleeps 44600 ms and wakes at 12:31:00.
        /// </summary>
        private void calisanmetod()
        {
            while (true)
            {
                EPDKTablo9OlusturAktar();
                // Wakes at the start of each minute, so a long pass does not skip 23:58.
                Thread.Sleep(60000 - (int)(DateTime.Now.TimeOfDay.TotalMilliseconds % 60000));
            }
        }
        /// <summary>
        /// Creates and starts the background worker that runs calisanmetod, and keeps it in T for
        /// AktarimiDurdur.
        /// </summary>
        public void AktarimiBaslat()
        {
            T = new Thread(calisanmetod);
            this.T.IsBackground = true;
            this.T.Priority = ThreadPriority.Lowest;
            this.T.Start();
        }
    }
}
