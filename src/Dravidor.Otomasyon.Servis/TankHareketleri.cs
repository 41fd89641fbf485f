/*
 * Records tank movements through a stored procedure and reads them back from SQL Server, each row
 * becoming an instance of this same class. StokHareket loads one tank's or one fuel code's rows
 * for a date range, ordered by time. TankHareketListe and StokHareketListe walk those rows in
 * pairs and choose which rows to report. Between two consecutive type 0 rows they attach a pump
 * sales total from SatisHareket, and for a type 5 row they use DolumBitisBul to find the next type
 * 101 row. Every instance, including each result row, builds its own DataBaseConnection.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using Dravidor.Otomasyon.Data;
using System.Threading;

namespace Dravidor.Otomasyon.Servis
{
    public class TankHareketleri
    {
        /// <summary>
        /// Created in both constructors, so every query and procedure call in this class can go
        /// through it without a null check.
        /// </summary>
        DataBaseConnection DBLocal;
        /// <summary>
        /// Only stored and returned through DevirAl; no method in this class starts, joins or reads
        /// this thread.
        /// </summary>
        private Thread devir;
        public Thread DevirAl
        {
            get { return devir; }
            set { devir = value; }
        }

        /// <summary>
        /// Keeps the caller's list reference, so later changes the caller makes to that list are
        /// seen through TankListe.
        /// </summary>
        public TankHareketleri(List<PetrolTank> tankList)
        {
            DBLocal = new DataBaseConnection();
            this.TankListe = tankList;
        }
        /// <summary>
        /// StokHareket uses this constructor for each result row; TankListe stays null on those
        /// instances.
        /// </summary>
        public TankHareketleri()
        {
            DBLocal = new DataBaseConnection();
        }

        private Guid bayiID;

        public Guid BayiID
        {
            get { return bayiID; }
            set { bayiID = value; }
        }
        private Guid hareketID;

        public Guid HareketID
        {
            get { return hareketID; }
            set { hareketID = value; }
        }

        private Guid tankID;

        public Guid TankID
        {
            get { return tankID; }
            set { tankID = value; }
        }
        private string tankKodu;

        public string TankKodu
        {
            get { return tankKodu; }
            set { tankKodu = value; }
        }
        private string tankAdi;

        public string TankAdi
        {
            get { return tankAdi; }
            set { tankAdi = value; }
        }

        private int yakitKodu;

        public int YakitKodu
        {
            get { return yakitKodu; }
            set { yakitKodu = value; }
        }

        private decimal yakitMiktar;

        public decimal YakitMiktar
        {
            get { return yakitMiktar; }
            set { yakitMiktar = value; }
        }

        private decimal yakitBirimFiyat;

        public decimal YakitBirimFiyat
        {
            get { return yakitBirimFiyat; }
            set { yakitBirimFiyat = value; }
        }

        private DateTime tarih;

        public DateTime Tarih
        {
            get { return tarih; }
            set { tarih = value; }
        }

        private string saat;

        public string Saat
        {
            get { return saat; }
            set { saat = value; }
        }

        private Guid vardiyaHID;

        public Guid VardiyaHID
        {
            get { return vardiyaHID; }
            set { vardiyaHID = value; }
        }

        private int kontrol;

        public int Kontrol
        {
            get { return kontrol; }
            set { kontrol = value; }
        }

        private Guid belgeID;

        public Guid BelgeID
        {
            get { return belgeID; }
            set { belgeID = value; }
        }

        private int hareketTipi;

        public int HareketTipi
        {
            get { return hareketTipi; }
            set { hareketTipi = value; }
        }

        /// <summary>
        /// StokHareket fills this for reading rows. For a type 5 row the list methods overwrite it
        /// with the quantity of the matching type 101 row, or with 0 when there is none.
        /// </summary>
        private decimal okunanDeger;

        public decimal OkunanDeger
        {
            get { return okunanDeger; }
            set { okunanDeger = value; }
        }

        /// <summary>
        /// Copy of YakitMiktar, set only on type 5 rows; on every other row it stays 0.
        /// </summary>
        private decimal tankGiris;

        public decimal TankGiris
        {
            get { return tankGiris; }
            set { tankGiris = value; }
        }

        private string yakitAdi;

        public string YakitAdi
        {
            get { return yakitAdi; }
            set { yakitAdi = value; }
        }

        private string hareketAdi;

        public string HareketAdi
        {
            get { return hareketAdi; }
            set { hareketAdi = value; }
        }

        /// <summary>
        /// Filled only by the list methods, and only on the second of two consecutive type 0 rows;
        /// on every other row it stays 0.
        /// </summary>
        private decimal pompaSatis;

        public decimal PompaSatis
        {
            get { return pompaSatis; }
            set { pompaSatis = value; }
        }

        private List<PetrolTank> tankListe;

        public List<PetrolTank> TankListe
        {
            get { return tankListe; }
            set { tankListe = value; }
        }

        /// <summary>
        /// Opens a fresh connection for each call and disposes of it afterwards; DataAdapter.Fill
        /// opens and closes the connection itself. A query that matches nothing returns an empty
        /// table rather than null.
        /// </summary>
        private System.Data.DataTable SorguGetir(string sorgu, params System.Data.SqlClient.SqlParameter[] prms)
        {
            System.Data.DataTable tbl = new System.Data.DataTable();
            using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(DBLocal.SqlConnStringOlustur()))
            using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sorgu, con))
            {
                cmd.Parameters.AddRange(prms);
                using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd))
                {
                    da.Fill(tbl);
                }
            }
            return tbl;
        }

        /// <summary>
        /// A quantity of zero or less is silently ignored: nothing is written and no error is
        /// raised. Because of the order of evaluation, new Guid throws on a null or non-GUID tankid
        /// before any database call is made.
        /// </summary>
        public void TankHareketKaydet(string tankid, int ykodu, decimal ymiktar, byte harekettipi)
        {
            if (ymiktar > 0)
            {
                System.Data.SqlClient.SqlParameter[] prms = new System.Data.SqlClient.SqlParameter[]
        {DBLocal.CreateParameter("@TankID", System.Data.SqlDbType.UniqueIdentifier, new Guid(tankid)),
        DBLocal.CreateParameter("@YakitKodu", System.Data.SqlDbType.Int, ykodu),      
        DBLocal.CreateParameter("@YakitMiktari", System.Data.SqlDbType.Decimal, ymiktar),    
        DBLocal.CreateParameter("@HareketTipID", System.Data.SqlDbType.TinyInt, harekettipi)    
        };
                DBLocal.ExecuteStoredPrecodure("TankHareketiKaydet", prms);
            }

        }

        public List<TankHareketleri> StokHareket(String TankID, DateTime TarihBaslangic, DateTime TarihBitis)
        {
            // Dates are embedded as DateTime.ToString text in the current culture and parsed by
            // SQL Server with style 103, which is day/month/year. The range therefore depends on
            // that text matching, and BETWEEN includes both ends. The ISNULL gives rows without a
            // matching type name the label 'Okunan Miktar'. The ORDER BY on Tarih is what the list
            // methods rely on when they pair each row with the next.
            String sorgu = "Select TankHareketleri.BayiID,TankKodu+' - '+TankAdi As TankAdi,TankHareketleri.TankID,Tarih,CONVERT(nvarchar(50),Tarih,8) AS Saat,TankHareketleri.YakitKodu,YakitAdi,TankHareketleri.HareketTipi,YakitMiktari,ISNULL(AkaryakitHareketTipleri.HareketAdi,'Okunan Miktar') as HareketAdi from TankHareketleri inner join Tank on Tank.TankID=TankHareketleri.TankID inner join Yakit on  Yakit.YakitKodu=TankHareketleri.YakitKodu left outer join AkaryakitHareketTipleri on AkaryakitHareketTipleri.HareketTipID=TankHareketleri.HareketTipi where TankHareketleri.TankID=@TankID and Tarih between CONVERT(datetime,'" + TarihBaslangic + "',103) and CONVERT(datetime,'" + TarihBitis + "',103)  order by Tarih";
            // A null TankID is sent as an empty string, which matches no rows, so the result is an
            // empty list.
            System.Data.DataTable StokTbl = SorguGetir(sorgu, DBLocal.CreateParameter("@TankID", System.Data.SqlDbType.NVarChar, TankID ?? ""));
            List<TankHareketleri> stok = new List<TankHareketleri>();
            foreach (System.Data.DataRow row in StokTbl.Rows)
            {
                {
                    TankHareketleri tank = new TankHareketleri();
                    // The GUID is rebuilt from its string form, so this works whether the column
                    // comes back as a Guid or as text.
                    tank.BayiID = row["BayiID"] == DBNull.Value ? Guid.Empty : new Guid(row["BayiID"].ToString());                                                                                                      
                    tank.TankID = row["TankID"] == DBNull.Value ? Guid.Empty : new Guid(row["TankID"].ToString());
                    tank.TankAdi = row["TankAdi"] == DBNull.Value ? "" : (string)row["TankAdi"];
                    // A missing timestamp falls back to the current time, and a row with that
                    // fallback can sort out of place in the pairing done later.
                    tank.Tarih = row["Tarih"] == DBNull.Value ? DateTime.Now : (DateTime)row["Tarih"];
                    tank.Saat = row["Saat"] == DBNull.Value ? DateTime.Now.ToLongDateString() : (string)row["Saat"];
                    // A direct unboxing cast, so the column must come back as a SQL int; any other
                    // numeric type throws InvalidCastException.
                    tank.YakitKodu = row["YakitKodu"] == DBNull.Value ? 0 : (int)row["YakitKodu"];
                    // Going through the string lets tinyint, smallint or int columns all convert.
                    tank.HareketTipi = row["HareketTipi"] == DBNull.Value ? 0 : Convert.ToInt32(row["HareketTipi"].ToString());
                    tank.YakitMiktar = row["YakitMiktari"] == DBNull.Value ? 0 : (decimal)row["YakitMiktari"];
                    tank.YakitAdi = row["YakitAdi"] == DBNull.Value ? "" : (string)row["YakitAdi"];
                    tank.HareketAdi = row["HareketAdi"] == DBNull.Value ? "" : (string)row["HareketAdi"];
                    // Splits the quantity by type: type 5 goes to TankGiris, types 0, 100 and 101
                    // go to OkunanDeger, and any other type keeps only YakitMiktar.
                    if (tank.HareketTipi == 5)
                    {
                        tank.TankGiris = tank.YakitMiktar;
                    }
                    else
                        if (tank.HareketTipi == 0 || tank.HareketTipi == 100 || tank.HareketTipi == 101)
                        {
                            tank.OkunanDeger = tank.YakitMiktar;
                        }
                    stok.Add(tank);
                }
            }
            return stok;
        }
        public List<TankHareketleri> StokHareket(int YakitKodu, DateTime TarihBaslangic, DateTime TarihBitis)
        {
            // Per-fuel variant: quantities are summed per timestamp, type, dealer and fuel, so
            // rows sharing all of these become one row. For example, two type 0 rows of 400 and
            // 600 at the same Tarih for one dealer come back as a single row of 1000. The fuel
            // code is inlined as an integer, and the dates follow the same style 103 rule as the
            // tank overload.
            String sorgu = "Select TankHareketleri.BayiID,BayiLisansNo,BayiAdi,Tarih,CONVERT(nvarchar(50),Tarih,8) AS Saat,TankHareketleri.YakitKodu,YakitAdi,TankHareketleri.HareketTipi,ISNULL(SUM(YakitMiktari),0) as YakitMiktari,ISNULL(AkaryakitHareketTipleri.HareketAdi,'Okunan Miktar') as HareketAdi from TankHareketleri inner join BayiBilgisi on BayiBilgisi.BayiID=TankHareketleri.BayiID inner join Yakit on Yakit.YakitKodu=TankHareketleri.YakitKodu left outer join AkaryakitHareketTipleri on AkaryakitHareketTipleri.HareketTipID=TankHareketleri.HareketTipi where TankHareketleri.YakitKodu=" + YakitKodu + " and Tarih between CONVERT(datetime,'" + TarihBaslangic + "',103) and CONVERT(datetime,'" + TarihBitis + "',103) group by Tarih,HareketAdi,TankHareketleri.BayiID,BayiLisansNo,BayiAdi,TankHareketleri.YakitKodu,YakitAdi,TankHareketleri.HareketTipi Order by Tarih";
            System.Data.DataTable StokTbl = DBLocal.GetDataTable(sorgu);
            List<TankHareketleri> stok = new List<TankHareketleri>();
            foreach (System.Data.DataRow row in StokTbl.Rows)
            {
                {
                    TankHareketleri tank = new TankHareketleri();
                    // No TankID or TankAdi is selected here, so those properties keep their
                    // defaults on these rows.
                    tank.BayiID = row["BayiID"] == DBNull.Value ? Guid.Empty : new Guid(row["BayiID"].ToString()); ;
                    tank.Saat = row["Saat"] == DBNull.Value ? DateTime.Now.ToLongDateString() : (string)row["Saat"];
                    tank.Tarih = row["Tarih"] == DBNull.Value ? DateTime.Now : (DateTime)row["Tarih"];
                    tank.YakitKodu = row["YakitKodu"] == DBNull.Value ? 0 : (int)row["YakitKodu"];
                    tank.HareketTipi = row["HareketTipi"] == DBNull.Value ? 0 : Convert.ToInt32(row["HareketTipi"].ToString());
                    tank.YakitMiktar = row["YakitMiktari"] == DBNull.Value ? 0 : (decimal)row["YakitMiktari"];
                    tank.YakitAdi = row["YakitAdi"] == DBNull.Value ? "" : (string)row["YakitAdi"];
                    tank.HareketAdi = row["HareketAdi"] == DBNull.Value ? "" : (string)row["HareketAdi"];
                    // Unlike the tank overload, only type 0 fills OkunanDeger here; type 100 and
                    // 101 rows keep it at 0.
                    if (tank.HareketTipi == 5)
                    {
                        tank.TankGiris = tank.YakitMiktar;
                    }
                    else
                        if (tank.HareketTipi == 0)
                        {
                            tank.OkunanDeger = tank.YakitMiktar;
                        }
                    stok.Add(tank);
                }
            }
            return stok;
        }
        /// <summary>
        /// Repeats the pairing walk for each fuel with YakitDurum=1 and appends everything to one
        /// list, fuel after fuel.
        /// </summary>
        public List<TankHareketleri> StokHareketListe(DateTime TarihBaslangic, DateTime TarihBitis)
        {
            System.Data.DataTable yakit = DBLocal.GetDataTable("Select YakitKodu from Yakit where YakitDurum=1");
            List<TankHareketleri> stok = new List<TankHareketleri>();
            foreach (System.Data.DataRow row in yakit.Rows)
            {
                List<TankHareketleri> StokHareketler = StokHareket(int.Parse(row["YakitKodu"].ToString()), TarihBaslangic, TarihBitis);
                // Stops at Count-2 so that index i+1 is always valid; a fuel with zero or one row
                // adds nothing.
                for (int i = 0; i < StokHareketler.Count - 1; i++)
                {
                    // Rows with zero or negative quantity are skipped entirely, including the
                    // check that appends the last row.
                    if (StokHareketler[i].YakitMiktar > 0)
                    {
                        // Example: rows 0@08:00, 0@12:00, 5@13:00, 101@14:00 and 0@18:00, all with
                        // positive quantities. At i=0, row 1 gets the sales from 08:00 to 12:00
                        // and row 0 is added. At i=1, row 1 is added. At i=2, DolumBitisBul finds
                        // the 14:00 row, row 2 is added and i jumps to 3. Since 3 equals Count-2,
                        // the 18:00 row is appended. The 101 row itself is never added.
                        if (StokHareketler[i].HareketTipi == 0 && StokHareketler[i + 1].HareketTipi == 0)
                        {
                            StokHareketler[i + 1].PompaSatis = SatisHareket(int.Parse(row["YakitKodu"].ToString()), StokHareketler[i].Tarih, StokHareketler[i + 1].Tarih);
                            stok.Add(StokHareketler[i]);
                        }
                        else
                            if (StokHareketler[i].HareketTipi == 0)
                            {
                                stok.Add(StokHareketler[i]);
                            }
                            else
                                if (StokHareketler[i].HareketTipi == 5)
                                {
                                    // The search starts from the first row of the list, not from
                                    // i, and returns the first type 101 row at or after this
                                    // timestamp.
                                    TankHareketleri tm = DolumBitisBul(StokHareketler, StokHareketler[i].Tarih);
                                    StokHareketler[i].OkunanDeger = tm == null ? 0 : tm.YakitMiktar;
                                    stok.Add(StokHareketler[i]);
                                    if (tm != null)
                                    {
                                        // Moves the loop past the matched row so it is not visited
                                        // again. Math.Max keeps i from going backwards when
                                        // IndexOf lands on an earlier index, as can happen with
                                        // equal timestamps.
                                        i = Math.Max(i, StokHareketler.IndexOf(tm));
                                    }
                                }
                                else
                                    if (StokHareketler[i].HareketTipi == 100)
                                    {
                                        stok.Add(StokHareketler[i]);
                                    }
                        // Runs after any jump made for a type 5 row, so reaching Count-2 through
                        // that jump also appends the final row, whatever its type.
                        if (i == StokHareketler.Count - 2)
                            stok.Add(StokHareketler[i + 1]);
                    }
                }
            }
            return stok;
        }
        /// <summary>
        /// Same walk as StokHareketListe, but over every tank with no status filter. It calls the
        /// tank overloads of StokHareket and SatisHareket.
        /// </summary>
        public List<TankHareketleri> TankHareketListe(DateTime TarihBaslangic, DateTime TarihBitis)
        {
            System.Data.DataTable tank = DBLocal.GetDataTable("Select TankID From Tank");
            List<TankHareketleri> stok = new List<TankHareketleri>();
            foreach (System.Data.DataRow row in tank.Rows)
            {
                List<TankHareketleri> StokHareketler = StokHareket(row["TankID"].ToString(), TarihBaslangic, TarihBitis);
                for (int i = 0; i < StokHareketler.Count - 1; i++)
                {
                    if (StokHareketler[i].YakitMiktar > 0)
                    {
                        if (StokHareketler[i].HareketTipi == 0 && StokHareketler[i + 1].HareketTipi == 0)
                        {
                            // Sales are counted between the two reading timestamps, both ends
                            // included. A sale stamped exactly on a reading therefore falls into
                            // both neighbouring intervals.
                            StokHareketler[i + 1].PompaSatis = SatisHareket(row["TankID"].ToString(), StokHareketler[i].Tarih, StokHareketler[i + 1].Tarih);
                            stok.Add(StokHareketler[i]);
                        }
                        else
                            if (StokHareketler[i].HareketTipi == 0)
                            {
                                stok.Add(StokHareketler[i]);
                            }
                            else
                                if (StokHareketler[i].HareketTipi == 5)
                                {
                                    TankHareketleri tm = DolumBitisBul(StokHareketler, StokHareketler[i].Tarih);
                                    StokHareketler[i].OkunanDeger = tm == null ? 0 : tm.YakitMiktar;
                                    stok.Add(StokHareketler[i]);
                                    if (tm != null)
                                    {
                                        i = Math.Max(i, StokHareketler.IndexOf(tm));
                                    }
                                }
                                else
                                    if (StokHareketler[i].HareketTipi == 100)
                                    {
                                        stok.Add(StokHareketler[i]);
                                    }
                        if (i == StokHareketler.Count - 2)
                            stok.Add(StokHareketler[i + 1]);
                    }
                }
            }
            return stok;
        }
        /// <summary>
        /// Sums the type 1 and type 14 rows of YakitHareketleri for the Tabanca rows linked to this
        /// tank. The inner joins drop any sale whose dealer, fuel or Tabanca link is missing.
        /// </summary>
        public Decimal SatisHareket(String TankID, DateTime TarihBaslangic, DateTime TarihBitis)
        {
            Decimal SatisMiktar = 0;
            System.Data.DataTable PompaSatis = SorguGetir("Select ISNULL(SUM(YakitMiktari),0) as YakitMiktari from YakitHareketleri inner join Tabanca on Tabanca.TabancaID=YakitHareketleri.TabancaID inner join Tank on Tank.TankID=Tabanca.TankID inner join BayiBilgisi on BayiBilgisi.BayiID=YakitHareketleri.BayiID inner join Yakit on Yakit.YakitKodu=YakitHareketleri.YakitKodu where Tabanca.TankID=@TankID"
                                                                   + " and Tarih between CONVERT(datetime,'" + TarihBaslangic.ToString()
                                                                   + "',103) and CONVERT(datetime,'" + TarihBitis.ToString() + "',103)  and (HareketTipi=1 or HareketTipi=14)",
                                                                   DBLocal.CreateParameter("@TankID", System.Data.SqlDbType.NVarChar, TankID ?? ""));
            // ISNULL(SUM(...),0) without GROUP BY always returns exactly one row, so Rows[0]
            // exists even when no sales match, and the total is 0.
            SatisMiktar = System.Convert.ToDecimal(PompaSatis.Rows[0]["YakitMiktari"]);
            return SatisMiktar;
        }

        /// <summary>
        /// Not limited to any tank: sums every dealer's type 1 and type 14 rows for this fuel code
        /// within the range.
        /// </summary>
        public Decimal SatisHareket(int YakitKodu, DateTime TarihBaslangic, DateTime TarihBitis)
        {
            Decimal SatisMiktar = 0;
            System.Data.DataTable PompaSatis = DBLocal.GetDataTable("Select ISNULL(SUM(YakitMiktari),0) as YakitMiktari from YakitHareketleri inner join BayiBilgisi on BayiBilgisi.BayiID=YakitHareketleri.BayiID inner join Yakit on Yakit.YakitKodu=YakitHareketleri.YakitKodu where YakitHareketleri.YakitKodu=" + YakitKodu
                                                                  + " and Tarih between CONVERT(datetime,'" + TarihBaslangic.ToString()
                                                                  + "',103) and CONVERT(datetime,'" + TarihBitis.ToString() + "',103)  and (HareketTipi=1 or HareketTipi=14)");
            // As in the tank overload, the aggregate guarantees a single row, so an empty range
            // yields 0 rather than an exception.
            SatisMiktar = System.Convert.ToDecimal(PompaSatis.Rows[0]["YakitMiktari"]);
            return SatisMiktar;
        }

        /// <summary>
        /// Linear scan in list order. Returns the first row with type 101 at or after the given
        /// time, or null when there is none. A later type 5 row does not stop the search, so two
        /// type 5 rows before one type 101 row both get that same row.
        /// </summary>
        public TankHareketleri DolumBitisBul(List<TankHareketleri> StokHareket, DateTime tarih)
        {
            foreach (TankHareketleri th in StokHareket)
            {
                if (th.Tarih >= tarih)
                {
                    if (th.HareketTipi == 101)
                    {
                        return th;
                    }
                }
            }
            return null;
        }

    }
}
