/*
 * Writes signed quantity rows to tblKarlilik from stock movements, gives the start dates of the
 * current week and month, and opens or closes pump fault records from the pump's running state.
 * degerleriKaydet reads Kalan for one stock movement and inserts it, escaping every value with
 * sqlMetni before putting it into the SQL text. The Durum setter keeps the time the pump last went
 * from true to false in _sonIslemZamani. Later false updates compare the clock against that time
 * and call DegerYaz, which passes the fault open or close on to svs.
 */
using System;
using System.Data;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Servis;

namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class Teosis : Arabirim
    {
        #region Kar Hesaplama
        /// <summary>
        /// Only movements in the given depot whose Kalan is not zero are read, and only the first
        /// row is used. i picks the sign: 1 writes miktar as given, 2 writes it with a leading
        /// minus (miktar "5" is stored as '-5'), and any other value writes nothing. The Kalan
        /// value goes into the StokKodu column.
        /// </summary>
        private void degerleriKaydet(string stokHareketID, string depo, string miktar, int i)
        {
            DataTable tbl = new DataTable();
            tbl = Db.GetDataTable("SELECT Kalan FROM tblStokHareketleri WHERE (StokHareketID = '" + sqlMetni(stokHareketID) + "') AND (Depo = '" + sqlMetni(depo) + "') AND (Kalan <> 0)");

            if (i == 1 && tbl.Rows.Count > 0)
            {
                Db.SQLCalistir("INSERT INTO tblKarlilik (StokKodu, Miktar) VALUES ('" + sqlMetni(tbl.Rows[0][0].ToString()) + "', '" + sqlMetni(miktar) + "')");
            }
            else if (i == 2 && tbl.Rows.Count > 0)
            {
                Db.SQLCalistir("INSERT INTO tblKarlilik (StokKodu, Miktar) VALUES ('" + sqlMetni(tbl.Rows[0][0].ToString()) + "', '-" + sqlMetni(miktar) + "')");
            }

            // This check runs after the inserts, which test the row count on their own before
            // reading row 0.
            if (tbl.Rows.Count > 0)
            {
                int kalan = Convert.ToInt32(tbl.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a SQL string literal: a'b becomes
        /// a''b. A null value is returned as null.
        /// </summary>
        private static string sqlMetni(string deger)
        {
            return deger == null ? null : deger.Replace("'", "''");
        }

        /// <summary>
        /// Returns midnight of the Monday of the current week, with Sunday counted as the last day:
        /// a Wednesday goes back 2 days and a Sunday goes back 6. The date is formatted as a short
        /// date string and parsed back with the current culture to drop the time.
        /// </summary>
        public DateTime HaftaninIlkGunu() 
        {
            DateTime ToDay = DateTime.Now;
            DateTime FirstDay = DateTime.Now;
            DayOfWeek BaslangicGunu = ToDay.DayOfWeek;

            switch (BaslangicGunu)
            {
                case DayOfWeek.Sunday:
                    FirstDay = Convert.ToDateTime(ToDay.AddDays(-6).ToShortDateString() + " 00:00:00");
                    break;
                case DayOfWeek.Monday:
                    FirstDay = Convert.ToDateTime(ToDay.ToShortDateString() + " 00:00:00");
                    break;
                case DayOfWeek.Tuesday:
                    FirstDay = Convert.ToDateTime(ToDay.AddDays(-1).ToShortDateString() + " 00:00:00");
                    break;
                case DayOfWeek.Wednesday:
                    FirstDay = Convert.ToDateTime(ToDay.AddDays(-2).ToShortDateString() + " 00:00:00");
                    break;
                case DayOfWeek.Thursday:
                    FirstDay = Convert.ToDateTime(ToDay.AddDays(-3).ToShortDateString() + " 00:00:00");
                    break;
                case DayOfWeek.Friday:
                    FirstDay = Convert.ToDateTime(ToDay.AddDays(-4).ToShortDateString() + " 00:00:00");
                    break;
                case DayOfWeek.Saturday:
                    FirstDay = Convert.ToDateTime(ToDay.AddDays(-5).ToShortDateString() + " 00:00:00");
                    break;
                default:
                    break;
            }
            return FirstDay;
        }

        /// <summary>
        /// Midnight on day 1 of the current month and year.
        /// </summary>
        public DateTime AyinIlkGunu() 
        {
            DateTime FirstDay;
            FirstDay = new DateTime(DateTime.Now.Year,DateTime.Now.Month,1);
            return FirstDay;
        }
        #endregion

        #region Teosis Pompalar için özelleştirme   
        /// <summary>
        /// status 1 ise açık arıza kaydını kapatır, aksi halde pompa için arıza kaydı oluşturur.
        /// </summary>
        /// <param name="status">1: arıza kaydını kapat, diğer: arıza kaydı oluştur</param>
        public void DegerYaz(int status)
        {
            // Both calls pass the pump address as text and the value 1. Only the call that opens a
            // fault adds the _Pompa_Bozuldu suffix.
            if (status == 1)
            {
                //arıza kaydını bitimini  ekleme
                svs.ArizaKapat(Adres.ToString(),1);
            }
            else
            {
                //arıza kaydını başlatma
               svs.ArizaKaydiOlustur(Adres.ToString() + "_Pompa_Bozuldu", 1);
            }
        }

        public bool Durum
        {
            get
            {
                return this._durum;
            }
            set
            {
                // A change from true to false stamps the moment the pump stopped, which starts the
                // 10-minute wait before a fault opens.
                if (this._durum && !value)
                {
                    this._sonIslemZamani = DateTime.Now;
                }     
                else if (!this._durum && value && Durum == false)
                {
                    // A change from false to true closes the open fault record.
                    DegerYaz(1);
                   
                }

                if (!value)
                {
                    // On the update that turns the pump off, the old state is still true, so no
                    // fault opens then. For example, if the pump stopped at 10:00, a false update
                    // at 10:05 does nothing and a false update at 10:11 opens the fault.
                    TimeSpan sfr = DateTime.Now - this._sonIslemZamani;
                    // Durum still returns the old _durum value here, because _durum is only updated
                    // at the end of the setter.
                    if (sfr.TotalMinutes > 10 && !Durum)
                    {                   

                        DegerYaz(0);                   
                        // Pushing _sonIslemZamani a year ahead stops a second fault record from
                        // opening on later false updates. It is reset when the pump next goes from
                        // true to false.
                        this._sonIslemZamani = DateTime.Now.AddYears(1);
                     
                    }
                }
                this._durum = value;
            }
        } 
        #endregion

        #region Beyin Özelleştirme
        private delegate void CloseFormLoadDelegate(); 
        #endregion
    }
}
