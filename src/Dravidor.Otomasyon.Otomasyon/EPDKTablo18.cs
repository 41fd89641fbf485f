/*
 * Keeps Tablo18 records for the fuel report through a DataBaseConnection created in the
 * constructor. The constructor also starts a background thread at lowest priority.
 * EpdkTablo18Kontrol reports whether Tablo18 already holds a row for today, and Epdktablo18Kaydet
 * passes one record to the stored procedure E_EPDK_008030. YakitKodu supplies one fuel code
 * together with its averaged net sales figure.
 */
using System;
using System.Linq;
using System.Threading;
using System.Data;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;
using System.Data.SqlClient;
using Dravidor.Otomasyon.Servis;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class EPDKTablo18
    {
        private DataBaseConnection dbc;
        private Thread epdk18;
        private BayiBilgileri bilgi;

        public Thread Epdk18Olustur
        {
            get
            {
                return epdk18;
            }
            set
            {
                epdk18 = value;
            }
        }
        public BayiBilgileri BBilgi
        {
            get
            {
                return bilgi;
            }
            set
            {
                bilgi = value;
            }
        }

        public EPDKTablo18(BayiBilgileri bayiBilgi)
        {
            dbc = new DataBaseConnection();
            bilgi = bayiBilgi;

            // The thread is a background thread, so it does not keep the process alive after the
            // forms close.
            Epdk18Olustur = new Thread(EPDKTablo18Olustur);
            Epdk18Olustur.IsBackground = true;
            Epdk18Olustur.Priority = ThreadPriority.Lowest;
            Epdk18Olustur.Start();
        }

        public void EPDKTablo18Olustur()
        {
            while (true)
            {
                Thread.Sleep(60000);
            }
        }
        /// <summary>
        /// Returns true when at least one Tablo18 row has today's date; an empty result gives
        /// false.
        /// </summary>
        public bool EpdkTablo18Kontrol()
        {
            // The date literal is written as yyyyMMdd, which the database reads the same way in
            // every language setting.
            DataTable dt = dbc.MyReader("Select * from Tablo18 Where Tarih ='" + DateTime.Now.ToString("yyyyMMdd") + "' ");
            if (dt.Rows.Count > 0)
            {
                dt.Clear();
                return true;
            }

            return false;
        }
        public void Epdktablo18Kaydet(byte YakitKodu, DateTime Tarih, decimal tankadolum, string BelgeID,bool transfer,bool ikmaldurumu,int aciklama,string aciklamaID,int kontrol)
        {
            // YakitKodu is widened from byte and sent as Int. A malformed BelgeID throws a
            // FormatException while this array is built, before any database call.
            SqlParameter[] parameters = new SqlParameter[]    
                    {
                        dbc.CreateParameter("@YakitKodu", SqlDbType.Int,YakitKodu), 
                        dbc.CreateParameter("@Tarih", SqlDbType.Date, Tarih), 
                        dbc.CreateParameter("@TankaDolum", SqlDbType.Decimal, tankadolum), 
                        dbc.CreateParameter("@BelgeID", SqlDbType.UniqueIdentifier, new Guid(BelgeID)), 
                        dbc.CreateParameter("@Transfer", SqlDbType.Bit, transfer), 
                        dbc.CreateParameter("@IkmalDurumu", SqlDbType.Bit, ikmaldurumu), 
                        dbc.CreateParameter("@Aciklama", SqlDbType.Int, aciklama), 
                        dbc.CreateParameter("@AciklamaID", SqlDbType.NVarChar, aciklamaID), 
                        dbc.CreateParameter("@Kontrol", SqlDbType.Int, kontrol)
                    };

            // BelgeID must be a valid GUID text.
            dbc.ExecuteStoredPrecodure("E_EPDK_008030", parameters);
        }

        internal DataTable YakitKodu()
        {
            // Returns at most one row: the lowest fuel code other than 0 and 100, with the average
            // of KasaSatis minus KasaIptal rounded to two decimals, or '0' when that average is
            // null. For example, if codes 3 and 5 have rows, only code 3's average comes back.
            return dbc.GetDataTable("Select Top(1) YakitKodu,ISNULL(ROUND(AVG((KasaSatis-KasaIptal)),2),'0') as DepoUrunToplam from SatisOzet where YakitKodu <> 0 and YakitKodu <> 100 group by YakitKodu order by YakitKodu ASC");
        }
    }
}
