/*
 * Runs two background loops that act once a day on every unit in IslemList. At 23:59 GunlukTotalAl
 * asks each connected interface for its totals: it flags every brain of a Teosis interface and
 * calls TotalSorgula on a Beko one. At 00:50 GunlukTotalKaydet writes one row per nozzle into
 * EORTTABLOSU, carrying its fuel code, Endeks and price. Both loops check the clock and then sleep
 * to the next minute boundary. They log failures to Hata.txt and keep running.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Servis;
using System.Threading;
using System.Windows;


namespace Dravidor.Otomasyon.Otomasyon
{
    public class GunlukTotal
    {
        DataBaseConnection db;
        private Thread _totalkaydet;
        private Thread _totalal;
        private List<Islem> _islemList;
        private BayiBilgileri _bBilgi;

        /// <summary>
        /// The database connection, unit list and dealer info are set before either thread starts,
        /// since both threads read them.
        /// </summary>
        public GunlukTotal(List<Islem> IsList, BayiBilgileri bayi)
        {
            db = new DataBaseConnection();
            IslemList = IsList;
            BBilgi = bayi;
          
            _totalal = new Thread(this.GunlukTotalAl);
            _totalal.IsBackground = true;
            _totalal.Priority = ThreadPriority.Lowest;
            _totalal.Start();
            _totalkaydet = new Thread(this.GunlukTotalKaydet);
            _totalkaydet.IsBackground = true;
            _totalkaydet.Priority = ThreadPriority.Lowest;
            _totalkaydet.Start();
        }
        public Thread TotalKaydet
        {
            get { return _totalkaydet; }
            set { _totalkaydet = value; }
        }
        public Thread TotalAl
        {
            get { return _totalal; }
            set { _totalal = value; }
        }
        public List<Islem> IslemList
        {
            get { return _islemList; }
            set { _islemList = value; }
        }
        public BayiBilgileri BBilgi
        {
            get { return _bBilgi; }
            set { _bBilgi = value; }
        }
        public void GunlukTotalAl()
        {
            while (true)
            {
                try
                {
                    DateTime dt = DateTime.Now;
                    // This matches during the minute 23:59 whatever the culture. The loop wakes at
                    // the start of each minute, so a long pass does not make it skip a minute.
                    if (dt.Hour == 23 && dt.Minute == 59)
                    {
                        foreach (Islem item in IslemList)
                        {
                            try
                            {
                                // Only interfaces whose HaberlesmeDurum is 1 are queried. For
                                // Teosis this loop only sets TotalSor on each Beyin and sends
                                // nothing itself.
                                if (item.Arabirim.HaberlesmeDurum == 1 && item.Arabirim is Teosis)
                                {

                                    foreach (Beyin beyin in item.Arabirim.Beyinlistesi)
                                    {
                                        beyin.TotalSor = true;
                                    }
                                }




                                if (item.Arabirim.HaberlesmeDurum == 1 && item.Arabirim is Beko)
                                {
                                    item.TotalSorgula();
                                }



                            }
                            catch (Exception ex)
                            {
                                string s;
                                s = "Hata.txt içeriğine yazıldı : " + DateTime.Now;     // log file string.
                                s = s + "-->" + item.Arabirim.Adres;
                                s = s + "Exception caught.-->" + ex.Message + "Source-->" + ex.Source.ToString() + "Hata-->" + ex.StackTrace.ToString();

                                System.IO.File.AppendAllText(@"/Hata.txt", s);

                            }
                        }
                        // This extra minute, plus the sleep at the bottom of the loop,
                        // moves the clock past 23:59 so the same day is not triggered twice.
                        System.Threading.Thread.Sleep(60000);
                    }
                }
                catch (Exception ex)
                {
                    string s;
                    s = "/Hata.txt içeriğine yazıldı : " + DateTime.Now;     // log file string.

                    s = s + "(IslemList[i].Arabirim.HaberlesmeDurum)";

                    s = s + "Exception caught.-->" + ex.Message + "Source-->" + ex.Source.ToString() + "Hata-->" + ex.StackTrace.ToString();

                    System.IO.File.AppendAllText(@"/Hata.txt", s);
                }

                // At 12:34:45.500 the remainder is 45500 ms, so it sleeps 14500 ms and wakes at
                // 12:35:00.
                System.Threading.Thread.Sleep(60000 - (int)(DateTime.Now.TimeOfDay.TotalMilliseconds % 60000));
            }
        }
        /// <summary>
        /// Saves totals 51 minutes after GunlukTotalAl requests them. It walks every unit, brain
        /// and nozzle without checking HaberlesmeDurum.
        /// </summary>
        public void GunlukTotalKaydet()
        {
            while (true)
            {
                try
                {
                    DateTime dt = DateTime.Now;

                    if (dt.Hour == 0 && dt.Minute == 50)
                    {
                        foreach (Islem isi in IslemList)
                        {
                            foreach (Beyin beyin in isi.Arabirim.Beyinlistesi)
                            {
                                foreach (Tabanca tb in beyin.TabancaListesi)
                                {
                                    // Each nozzle has its own try, so one failure is logged with
                                    // the unit address, brain and nozzle numbers and the other
                                    // nozzles are still saved. Insert errors are caught inside the
                                    // helper, so this catch mainly sees a failed BayiID lookup.
                                    try
                                    {

                                        gunlukTotalKaydetForEachTabanca(tb);
                                    }


                                    catch (Exception ex)
                                    {
                                        string s;
                                        s = "Hata.txt içeriğine yazıldı : " + DateTime.Now;     // log file string.


                                        s = s + "-->" + isi.Arabirim.Adres+"/Ana Beyin No:" +beyin.BeyinNo+"/"+"Tabanca No  :"+tb.TabancaNo;
                                        s = s + "Exception caught.-->" + ex.Message + "Source-->" + ex.Source.ToString() + "Hata-->" + ex.StackTrace.ToString();

                                        System.IO.File.AppendAllText(@"/Hata.txt", s);

                                    }
                                }
                            }
                        }
                        // Pushes the clock past 00:50 before the minute-boundary sleep, so the
                        // save runs once a day.
                        System.Threading.Thread.Sleep(60000);
                    }
                }
                catch (Exception ex)
                {
                    string s;
                    s = "/Hata.txt içeriğine yazıldı : " + DateTime.Now;     // log file string.
                    s = s + "NULL TOTAL-->";
                    s = s + "Exception caught.-->" + ex.Message + "Source-->" + ex.Source.ToString() + "Hata-->" + ex.StackTrace.ToString();

                    System.IO.File.AppendAllText(@"/Hata.txt", s);
                }

                System.Threading.Thread.Sleep(60000 - (int)(DateTime.Now.TimeOfDay.TotalMilliseconds % 60000));
            }
        }

        /// <summary>
        /// Inserts one EORTTABLOSU row for a nozzle, timestamped now. The BayiSistemTanimlari
        /// lookup runs outside the try on every call, so an empty table or a failed query throws to
        /// the caller and is not logged here.
        /// </summary>
        private void gunlukTotalKaydetForEachTabanca( Tabanca tb)
        {
            string BayiID = db.GetDataTable("Select BayiID from BayiSistemTanimlari").Rows[0]["BayiID"].ToString();
            string query = string.Empty;
            try
            {

                // Harga inserts a comma after the first digit of Fiyat and parses the result with
                // the current culture; where the comma is the decimal mark, 3459 becomes 3.459.
                // @BayiID comes from BBilgi, while @SatisID gets the BayiID read from the table,
                // or Guid.Empty when that is empty.
                SqlParameter[] pr =
            {
                               db.CreateParameter("@SaatTarih",SqlDbType.DateTime,DateTime.Now),
                               db.CreateParameter("@YakitKodu",SqlDbType.Int,tb.YakitKodu),
                               db.CreateParameter("@TankOlcumNo",SqlDbType.Decimal,0),
                               db.CreateParameter("@Keypad",SqlDbType.Decimal,tb.Endeks),
                               db.CreateParameter("@Harga",SqlDbType.Decimal,Convert.ToDecimal(tb.Fiyat.ToString().Insert(1,","))),
                               db.CreateParameter("@SatisNo",SqlDbType.NVarChar,""),
                               db.CreateParameter("@LiftNumarası",SqlDbType.NVarChar,""),
                               db.CreateParameter("@LiftAnaBilgi",SqlDbType.NVarChar,""),
                               db.CreateParameter("@TabancaID",SqlDbType.UniqueIdentifier,tb.TabancaID),
                               db.CreateParameter("@Durum",SqlDbType.Int,1),
                               db.CreateParameter("@KayitTipi",SqlDbType.TinyInt,17),
                               db.CreateParameter("@GlobalIrsaliyeMi",SqlDbType.Bit,(Boolean)false),
                               db.CreateParameter("@BayiID",SqlDbType.UniqueIdentifier,BBilgi.BayiID),
                               db.CreateParameter("@SatisID",SqlDbType.UniqueIdentifier,((!String.IsNullOrEmpty(BayiID))?new Guid(BayiID):Guid.Empty)),
                               db.CreateParameter("@Donus",SqlDbType.Int,1),
                               db.CreateParameter("@Giden_Satis",SqlDbType.UniqueIdentifier,Guid.Empty)


            };

                query = "insert into EORTTABLOSU (SAATTARIH,YAKITKODU,TANKOLCUMNO,KEYPAD,HARGA,SATISNO,LIFTNUMARASI,LIFTANABILGI,TABANCAID,DURUM,KAYITTIPI,GLOBALIRSALIYEMI,BAYIID,SATISID,Donus,Giden_Satis)  " +

                "VALUES(@SaatTarih,@YakitKodu,@TankOlcumNo,@Keypad,@Harga,@SatisNo,@LiftNumarası,@LiftAnaBilgi,@TabancaID,@Durum,@KayitTipi,@GlobalIrsaliyeMi,@BayiID,@SatisID,@Donus,@Giden_Satis)";



                // Any exception from building the parameters or running the insert is logged here
                // and not rethrown. If the parameters fail to build, query is still empty in the
                // log line.
                db.SQLCalistir(query, pr);
            }
            catch (Exception ex)
            {

                string s;
                s = "Hata.txt içeriğine yazıldı : " + DateTime.Now;

                s = s + "" + query;     // log file string.
                s = s + "Exception caught.-->" + ex.Message + "Source-->";

                System.IO.File.AppendAllText(@"/Hata.txt", s);
            }
        }

    }
}
