/*
 * Reads and writes the sales, tank, lookup, fault and account data behind the reports and
 * selectors of this service layer. Most queries go through three private helpers. Each helper
 * opens its own SqlConnection from DBLocal's connection string, attaches parameters built fresh
 * for that call, and disposes everything when it returns. The other methods call DBLocal's own
 * MyReader, GetDataTable and stored-procedure methods. The date-range reports take their bounds as
 * text that SQL Server parses with style 103 (dd/mm/yyyy), so callers must format dates that way.
 * Apart from the DBLocal instance made in the constructor, no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Globalization;
using System.Data;
using Dravidor.Otomasyon.Data;

namespace Dravidor.Otomasyon.Servis
{
    public class Servisler
    {
            /// <summary>
            /// Created once in the constructor and used by every method, both for its connection
            /// string and for its own query methods.
            /// </summary>
            private DataBaseConnection DBLocal;
            DataTable dt = new DataTable();
            public Servisler()
            {
                DBLocal = new DataBaseConnection();
            }
            /// <summary>
            /// Builds an NVarChar parameter. A null value becomes DBNull.Value because SqlClient
            /// treats a parameter whose Value is null as not supplied and rejects the command.
            /// </summary>
            private static SqlParameter Parametre(string name, string value)
            {
                SqlParameter parameter = new SqlParameter(name, SqlDbType.NVarChar);
                parameter.Value = (object)value ?? DBNull.Value;
                return parameter;
            }
            /// <summary>
            /// Runs a SELECT and returns all rows in a new DataTable. The connection is not opened
            /// here because SqlDataAdapter.Fill opens a closed connection and closes it again. The
            /// using blocks dispose the command and connection even when Fill throws. A
            /// SqlParameter can belong to only one command's collection, so callers must build new
            /// ones for each call, as Parametre does.
            /// </summary>
            private DataTable ParametreliSorgu(string sql, params SqlParameter[] parameters)
            {
                DataTable table = new DataTable();
                using (SqlConnection connection = new SqlConnection(DBLocal.SqlConnStringOlustur()))
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddRange(parameters);
                    using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                    {
                        adapter.Fill(table);
                    }
                }
                return table;
            }
            /// <summary>
            /// Returns the first column of the first row, or null when the query yields no rows.
            /// Unlike the query helper, the connection must be opened explicitly before
            /// ExecuteScalar.
            /// </summary>
            private object ParametreliScalar(string sql, params SqlParameter[] parameters)
            {
                using (SqlConnection connection = new SqlConnection(DBLocal.SqlConnStringOlustur()))
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddRange(parameters);
                    connection.Open();
                    return command.ExecuteScalar();
                }
            }
            /// <summary>
            /// Runs an UPDATE or INSERT and returns the number of affected rows, so 0 means no row
            /// matched.
            /// </summary>
            private int ParametreliKomut(string sql, params SqlParameter[] parameters)
            {
                using (SqlConnection connection = new SqlConnection(DBLocal.SqlConnStringOlustur()))
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddRange(parameters);
                    connection.Open();
                    return command.ExecuteNonQuery();
                }
            }
            /// <summary>
            /// Lists every sale with HareketTipi 1 or 14, newest first. Fuel is an inner join, so a
            /// movement whose YakitKodu has no Yakit row is dropped. Card, staff and payment type
            /// are outer joins and come back as DBNull when missing.
            /// </summary>
            public DataTable PompaSatislariGetir()
            {
                return DBLocal.MyReader("Select YakitHareketleri.Tarih,Yakit.YakitAdi,YakitMiktari,YakitHareketleri.YakitBirimFiyati, YakitTutar,  YakitHareketleri.Plaka,Cariler.CariAdi as Personel,OdemeTipi.OdemeTipiAdi as OdemeTuru from YakitHareketleri   inner join Yakit on Yakit.YakitKodu=YakitHareketleri.YakitKodu left outer join Kartlar on Kartlar.KartSeriNo=YakitHareketleri.PompaciKartNo left outer join Cariler on Cariler.CariID=Kartlar.CariID left outer join OdemeTipi on OdemeTipi.OdemeTipiID=YakitHareketleri.OdemeTuru where (YakitHareketleri.HareketTipi=1 or YakitHareketleri.HareketTipi=14) order by Tarih desc");
            }
            public void YakitHareketUpdate(string Plaka, string Tarih1, string Tarih2)
            {
                // Moves the plate's type 50 movements to type 1 with Kontrol 0, which puts them in
                // the set the sales reports read (types 1 and 14). BETWEEN makes both bounds
                // inclusive.
                ParametreliKomut("Update YakitHareketleri Set HareketTipi=1,Kontrol=0 where Plaka=@Plaka and HareketTipi=50 and Tarih Between @Tarih1 and @Tarih2", Parametre("@Plaka", Plaka), Parametre("@Tarih1", Tarih1), Parametre("@Tarih2", Tarih2));
            }
            public DataTable PompaSatislariGetir(DateTime Tarih1, DateTime Tarih2, int YakitKodu, int HareketTipi, int IndirimkartID, string PersonelID, string PompaNo, string Plaka, string TankID)
            {
                // PersonelID and TankID must be GUID strings, because new Guid throws on null or
                // on any other format before the database is reached. How each value filters the
                // rows is decided inside spSelectPompaSatislariOtomasyon.
                SqlParameter[] Parameters = { DBLocal.CreateParameter("@Personel", SqlDbType.UniqueIdentifier, new Guid(PersonelID)), DBLocal.CreateParameter("@PompaNo", SqlDbType.NVarChar, PompaNo), DBLocal.CreateParameter("@IndirimKartID", SqlDbType.Int, IndirimkartID), DBLocal.CreateParameter("@YakitKodu", SqlDbType.Int, YakitKodu), DBLocal.CreateParameter("@TarihBaslangic", SqlDbType.DateTime, Tarih1), DBLocal.CreateParameter("@TarihBitis", SqlDbType.DateTime, Tarih2), DBLocal.CreateParameter("@HareketTipi", SqlDbType.Int, HareketTipi), DBLocal.CreateParameter("@Plaka", SqlDbType.NVarChar, Plaka) ,DBLocal.CreateParameter("@TankID", SqlDbType.UniqueIdentifier, new Guid(TankID))};

                return DBLocal.GetDataTableByStoredProcedure("[spSelectPompaSatislariOtomasyon]", Parameters);

            }
            public DataTable PersonelRaporGetir(string tarih)
            {

                // Returns one day's sales, ordered by staff name so each person's rows sit
                // together. Appending ' 00:00:00.000' and ' 23:59:59.999' to a dd/mm/yyyy text and
                // converting with style 103 turns day D into the range D 00:00:00.000 to D
                // 23:59:59.999. The inner join on AkaryakitHareketTipleri drops movements whose
                // type has no row there.
                return ParametreliSorgu("Select YakitHareketleri.Tarih,Cariler.CariAdi as Personel, YakitHareketleri.YakitMiktari as Litre,YakitHareketleri.YakitTutar as Tutar,OdemeTipi.OdemeTipiAdi as OdemeTipi,YakitHareketleri.Plaka from YakitHareketleri inner join AkaryakitHareketTipleri on AkaryakitHareketTipleri.HareketTipID=YakitHareketleri.HAreketTipi left outer join Kartlar on Kartlar.KartSeriNo=YakitHareketleri.PompaciKartNo left outer join Cariler on Cariler.CariID=Kartlar.CariID left outer join OdemeTipi on OdemeTipi.OdemeTipiID=YakitHareketleri.OdemeTuru  where YakitHareketleri.Tarih between convert(datetime,@tarih+' 00:00:00.000',103) and convert(datetime,@tarih+' 23:59:59.999',103) and (YakitHareketleri.HareketTipi=1 or YakitHareketleri.HareketTipi=14) order by Cariler.CariAdi", Parametre("@tarih", tarih));
            }
            public DataTable YakitSatisGetir(string tarih)
            {
                // Uses the same day window and movement types as PersonelRaporGetir, but shows
                // fuel and payment type and orders by fuel name.
                return ParametreliSorgu("Select YakitHareketleri.Tarih,Yakit.YakitAdi,YakitHareketleri.YakitMiktari as Litre,YakitHareketleri.YakitTutar as Tutar, OdemeTipi.OdemeTipiAdi,YakitHareketleri.Plaka from YakitHareketleri inner join AkaryakitHareketTipleri on AkaryakitHareketTipleri.HareketTipID=YakitHareketleri.HAreketTipi left outer join Yakit on Yakit.YakitKodu=YakitHareketleri.YakitKodu left outer join OdemeTipi on OdemeTipi.OdemeTipiID=YakitHareketleri.OdemeTuru where (YakitHareketleri.HareketTipi=1 or YakitHareketleri.HareketTipi=14) and YakitHareketleri.Tarih between convert(datetime,@tarih+' 00:00:00.000',103) and convert(datetime,@tarih+' 23:59:59.999',103) order by Yakit.YakitAdi ", Parametre("@tarih", tarih));
            }
            public DataTable PompaSatisGetir(string tarih)
            {
                // Shows each sale's nozzle (Tabanca) and, through it, the Beyin whose PompaNo
                // appears under 'AdaNo/PompaNo'. There is no ORDER BY, so rows come back in no
                // guaranteed order.
                return ParametreliSorgu("select YakitHareketleri.Tarih,Beyin.PompaNo as 'AdaNo/PompaNo', Tabanca.TabancaNo as 'TabancaNo', YakitHareketleri.YakitMiktari as Litre ,YakitHareketleri.YakitTutar as Tutar,YakitHareketleri.Plaka from YakitHareketleri inner join AkaryakitHareketTipleri on AkaryakitHareketTipleri.HareketTipID=YakitHareketleri.HAreketTipi left outer join Tabanca on  Tabanca.TabancaID=YakitHareketleri.TabancaID left outer join Beyin on Beyin.BeyinID=Tabanca.BeyinID   where YakitHareketleri.Tarih between CONVERT (datetime,@tarih+' 00:00:00.000',103) and CONVERT(datetime,@tarih+' 23:59:59.999',103) and (YakitHareketleri.HareketTipi=1 or YakitHareketleri.HareketTipi=14)", Parametre("@tarih", tarih));
            }
            public DataTable SatisTuruGetir(string tarih)
            {
                // Uses the same day window and types, keyed by payment type and fuel type, with no
                // ORDER BY.
                return ParametreliSorgu("Select OdemeTipi.OdemeTipiAdi as OdemeTuru,YakitHareketleri.YakitMiktari as Litre,YakitHareketleri.YakitTutar as Tutar, Yakit.YakitAdi as YakitTuru, YakitHareketleri.Tarih,YakitHareketleri.Plaka from YakitHareketleri inner join AkaryakitHareketTipleri on AkaryakitHareketTipleri.HareketTipID=YakitHareketleri.HAreketTipi left outer join OdemeTipi on OdemeTipi.OdemeTipiID=YakİtHareketleri.OdemeTuru left outer join  Yakit on Yakit.YakitKodu=YakitHareketleri.YakitKodu where YakitHareketleri.Tarih between convert(datetime,@tarih+' 00:00:00.000',103) and convert(datetime,@tarih+' 23:59:59.999',103) and (YakitHareketleri.HareketTipi=1 or YakitHareketleri.HareketTipi=14)", Parametre("@tarih", tarih));
            }
            public DataTable GenelRaporGetir(string TarihBaslangic, string Tarihbitis)
            {
                DataTable dt = new DataTable();
                // Here the bounds already carry a time, and only milliseconds are appended, so
                // each must read dd/MM/yyyy HH:mm:ss. A start of 08:00:00 becomes 08:00:00.000,
                // and an end of 17:00:00 becomes 17:00:00.999, which keeps the final second inside
                // the range.
                dt = ParametreliSorgu("Select YakitHareketleri.Tarih, Cariler.CariAdi as 'Personel', YakitHareketleri.Plaka,OdemeTipi.OdemeTipiAdi as 'Ödeme Türü',Yakit.YakitAdi as 'Yakit Türü',YakitHareketleri.YakitMiktari as 'Litre', YakitHareketleri.YakitTutar as 'Tutar',YakitHareketleri.YakitBirimFiyati as 'Birim Fiyatı' from YakitHareketleri  inner join AkaryakitHareketTipleri on AkaryakitHareketTipleri.HareketTipID=YakitHareketleri.HAreketTipi  left outer join Kartlar on Kartlar.KartSeriNo=YakitHareketleri.PompaciKartNo left outer join Cariler on Cariler.CariID=kartlar.CariID left outer join OdemeTipi on OdemeTipi.OdemeTipiID=YakitHareketleri.OdemeTuru left outer join Yakit on Yakit.YakitKodu=YakitHareketleri.YakitKodu where YakitHareketleri.Tarih between CONVERT(datetime,@TarihBaslangic+'.000',103) and CONVERT(datetime,@Tarihbitis+'.999',103) and (YakitHareketleri.HareketTipi=1 or YakitHareketleri.HareketTipi=14) order by YakitHareketleri.Tarih desc", Parametre("@TarihBaslangic", TarihBaslangic), Parametre("@Tarihbitis", Tarihbitis));
                return dt;
            }
            public DataTable IstasyonCariRaporGetir(string TarihBaslangic, string Tarihbitis)
            {
                // Returns the same rows, range and order as GenelRaporGetir, without the plate
                // column.
                return ParametreliSorgu("Select YakitHareketleri.Tarih, Cariler.CariAdi as 'Personel',OdemeTipi.OdemeTipiAdi as 'Ödeme Türü',Yakit.YakitAdi as 'Yakit Türü',YakitHareketleri.YakitMiktari as 'Litre', YakitHareketleri.YakitTutar as 'Tutar',YakitHareketleri.YakitBirimFiyati as 'Birim Fiyatı' from YakitHareketleri  inner join AkaryakitHareketTipleri on AkaryakitHareketTipleri.HareketTipID=YakitHareketleri.HAreketTipi  left outer join Kartlar on Kartlar.KartSeriNo=YakitHareketleri.PompaciKartNo left outer join Cariler on Cariler.CariID=kartlar.CariID left outer join OdemeTipi on OdemeTipi.OdemeTipiID=YakitHareketleri.OdemeTuru left outer join Yakit on Yakit.YakitKodu=YakitHareketleri.YakitKodu where YakitHareketleri.Tarih between CONVERT(datetime,@TarihBaslangic+'.000',103) and CONVERT(datetime,@Tarihbitis+'.999',103) and (YakitHareketleri.HareketTipi=1 or YakitHareketleri.HareketTipi=14) order by YakitHareketleri.Tarih desc", Parametre("@TarihBaslangic", TarihBaslangic), Parametre("@Tarihbitis", Tarihbitis));
            }
            public DataTable Toplam_getir(string TarihBaslangic, string Tarihbitis)
            {
                // Sums litres and amount and counts sales per fuel name over the range. Grouping
                // by YakitAdi merges two fuel codes that share a name into one row. Sales without
                // a matching Yakit row are left out by the inner join.
                return ParametreliSorgu("select Yakit.YakitAdi as 'Yakıt Türü' , sum(YakitHareketleri.YakitMiktari) as 'Toplam Litre',SUM(YakitHareketleri.YakitTutar) as 'Toplam Tutar', COUNT(YakitHareketleri.HareketID) as 'Satış Sayısı'  from YakitHareketleri  inner Join AkaryakitHareketTipleri on AkaryakitHareketTipleri.HareketTipID=YakitHareketleri.HareketTipi inner join Yakit on Yakit.YakitKodu=YakitHareketleri.YakitKodu where (YakitHareketleri.HareketTipi=1 or YakitHareketleri.HareketTipi=14) and YakitHareketleri.Tarih between CONVERT(datetime,@TarihBaslangic+'.000',103) and CONVERT(datetime,@Tarihbitis+'.999',103) group by Yakit.YakitAdi", Parametre("@TarihBaslangic", TarihBaslangic), Parametre("@Tarihbitis", Tarihbitis));
            }
            public DataTable PersonelRaporGetir2(string TarihBaslangic, string Tarihbitis)
            {
                // Totals per staff name over the range. Sales with no card, or whose card has no
                // account, get a NULL name and are summed together into one row.
                return ParametreliSorgu("select Cariler.CariAdi as Personel, Count(YakitHareketleri.HareketID) as 'Satış Sayısı',sum(YakitHareketleri.YakitMiktari) as 'Toplam Litre' ,sum(YakitHareketleri.YakitTutar) as 'Toplam Tutar' from YakitHareketleri  inner join AkaryakitHareketTipleri on AkaryakitHareketTipleri.HareketTipID=YakitHareketleri.HareketTipi left outer join Kartlar on kartlar.KartSeriNo=YakitHareketleri.PompaciKartNo  left outer join Cariler on Cariler.CariID=Kartlar.CariID  where YakitHareketleri.Tarih between CONVERT(datetime,@TarihBaslangic+'.000',103) and CONVERT(datetime,@Tarihbitis+'.999',103) and (YakitHareketleri.HareketTipi=1 or YakitHareketleri.HareketTipi=14) group by Cariler.CariAdi", Parametre("@TarihBaslangic", TarihBaslangic), Parametre("@Tarihbitis", Tarihbitis));
            }
             public DataTable TankHareketRaporGetir(string TarihBaslangic, string Tarihbitis)
            {
               // Shows the date with style 4 (dd.mm.yy) and the time with style 8 (hh:mi:ss). A
               // movement type with no AkaryakitHareketTipleri row is labelled 'StokMiktar'. Rows
               // are ordered by day ascending, then by the Saat text descending, which follows
               // time order because the text is zero-padded. On one day, 18:05:00 is listed before
               // 09:30:00.
               return ParametreliSorgu("select CONVERT(nvarchar(50),TankHareketleri.Tarih,4) AS Tarih,CONVERT(nvarchar(50),TankHareketleri.Tarih,8) AS Saat, Tank.TankKodu+' - '+Tank.TankAdi as TankAdi,TankHareketleri.YakitKodu,Yakit.YakitAdi,TankHareketleri.YakitMiktari,TankHareketleri.YakitBirimFiyati,ISNULL(AkaryakitHareketTipleri.HareketAdi,'StokMiktar') as HareketAdi from TankHareketleri left join Tank on Tank.TankID=TankHareketleri.TankID left join Yakit on yakit.YakitKodu=TankHareketleri.YakitKodu left outer join AkaryakitHareketTipleri on AkaryakitHareketTipleri.HareketTipID=TankHareketleri.HareketTipi where TankHareketleri.Tarih between CONVERT(datetime,@TarihBaslangic+'.000',103) and CONVERT(datetime,@Tarihbitis+'.999',103) order by DATEADD(day,DATEDIFF(day,0,TankHareketleri.Tarih),0),Saat desc", Parametre("@TarihBaslangic", TarihBaslangic), Parametre("@Tarihbitis", Tarihbitis));
            }
            public DataTable TankDolumRaporGetir(string TarihBaslangic, string Tarihbitis)
            {
                // Uses the same layout, limited to HareketTipi 5. The fuel code here comes from
                // the Tank row rather than from the movement.
                return ParametreliSorgu("select CONVERT(nvarchar(50),TankHareketleri.Tarih,4) AS Tarih,CONVERT(nvarchar(50),TankHareketleri.Tarih,8) AS Saat, Tank.TankKodu+' - '+Tank.TankAdi as TankAdi,Tank.YakitKodu,Yakit.YakitAdi,TankHareketleri.YakitMiktari,TankHareketleri.YakitBirimFiyati,ISNULL(AkaryakitHareketTipleri.HareketAdi,'StokMiktar') as HareketAdi from TankHareketleri left join Tank on Tank.TankID=TankHareketleri.TankID left join Yakit on yakit.YakitKodu=TankHareketleri.YakitKodu left outer join AkaryakitHareketTipleri on AkaryakitHareketTipleri.HareketTipID=TankHareketleri.HareketTipi where TankHareketleri.HareketTipi=5 and TankHareketleri.Tarih between CONVERT(datetime,@TarihBaslangic+'.000',103) and CONVERT(datetime,@Tarihbitis+'.999',103) order by DATEADD(day,DATEDIFF(day,0,TankHareketleri.Tarih),0),Saat desc", Parametre("@TarihBaslangic", TarihBaslangic), Parametre("@Tarihbitis", Tarihbitis));
            }
            public DataTable MevcutStokRaporuGetir(string TarihBaslangic)
            {
                // The start is parsed with the current culture and written back as dd/MM/yyyy
                // HH:mm:ss for style 103. The window covers the 30 minutes that follow: a start of
                // 14:00:00 ends at 14:30:00, and a start of 23:45:00 rolls to 00:15:00 of the next
                // day. Amounts are summed per fuel, movement type and exact Tarih.
                DateTime _tarihBaslangic = Convert.ToDateTime(TarihBaslangic);
                return DBLocal.GetDataTable("Select Tarih,TankHareketleri.YakitKodu,Yakit.YakitAdi,SUM(TankHareketleri.YakitMiktari) as YakitMiktari,ISNULL(AkaryakitHareketTipleri.HareketAdi,'StokMiktar') as HareketAdi from TankHareketleri left outer join AkaryakitHareketTipleri on AkaryakitHareketTipleri.HareketTipID=TankHareketleri.HareketTipi inner join Yakit on  Yakit.YakitKodu=TankHareketleri.YakitKodu where Tarih  between convert(datetime,'"+_tarihBaslangic.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture)+"',103) and convert(datetime,'"+_tarihBaslangic.AddMinutes(30).ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture)+"',103)  group by TankHareketleri.YakitKodu,Yakit.YakitAdi,Tarih,AkaryakitHareketTipleri.HareketAdi");
            }
            public DataTable TankKoduGetir()
            {
                // Each TankID here can be passed, as a string, as the TankID of the filtered
                // PompaSatislariGetir.
                return DBLocal.MyReader("Select TankID,TankKodu,TankAdi From Tank");
            }
            public DataTable SatisaGoreStokGetir(string TarihBaslangic, string Tarihbitis)
            {
                DataTable dt=new DataTable();
                return dt;
            }
            public DataTable SubeAdiFill()
            {
                return DBLocal.MyReader("Select FirmaAdi From Firmalar");
            }
            public DataTable YakitFillCombo()
            {
                // Returns only fuels with YakitDurum 1, ordered by code, each with its current
                // unit price.
                return DBLocal.MyReader("Select YakitKodu,YakitAdi,YakitBirimFiyati from Yakit where YakitDurum=1 order by YakitKodu ");
            }
            public DataTable PompaFillCombo()
            {
                return DBLocal.GetDataTable("Select BeyinID,PompaNo from Beyin");
            }
            public DataTable KartTuruFillCombo()
            {
                // Returns only card types with no parent, that is, top-level types.
                return DBLocal.GetDataTable("select KartAdi,KartTurID from KartTurleri where KartTurParentID is null ");
            }
            public DataTable HareketTipiFill()
            {
                return DBLocal.MyReader("Select HareketAdi,AnahtarKelime from HareketTipleri ");
            }
            public byte HareketTipIDFromHareket(string HareketTipi, string HareketTuru)
            {
                // When no row matches, ExecuteScalar returns null and Convert.ToByte turns null
                // into 0, so 0 also means not found. An id above 255 throws OverflowException.
                return Convert.ToByte(ParametreliScalar("Select HareketTipID from HareketTipleri  where HareketTipi=@HareketTipi and HareketTuru=@HareketTuru", Parametre("@HareketTipi", HareketTipi), Parametre("@HareketTuru", HareketTuru)));
            }
            public string[] HareketTipTurFromID(byte HareketTipiID)
            {
                // Index 0 holds HareketTipi and index 1 holds HareketTuru. When no row matches,
                // both entries stay null. If several rows match, the last one read wins.
                string[] HareketTipTur = new string[2];
                DataTable dt = DBLocal.MyReader("Select HareketTipi,HareketTuru from HareketTipleri where HareketTipID=" + HareketTipiID);
                foreach (DataRow row in dt.Rows)
                {
                    HareketTipTur[0] = row.ItemArray[0].ToString();
                    HareketTipTur[1] = row.ItemArray[1].ToString();
                }
                return HareketTipTur;
            }
            public Guid ReturnGuid()
            {
                return DataBaseConnection.GuidOlustur();
            }
            public DataTable FillPort(byte porttipi)
            {
                // A porttipi of 0 returns every port; any other value returns only the ports of
                // that PortTipi.
                if (porttipi == 0)
                {
                    return DBLocal.MyReader("Select PortID,PortAdi,TcpPort from Port ");
                }
                else
                {
                    return DBLocal.MyReader("Select PortID,PortAdi,TcpPort from Port where PortTipi=" + porttipi);
                }
            }
            public DataTable DagiticiBilgi()
            {
                return DBLocal.MyReader("Select * from Dagitici");
            }
            public int KmKaydet(string KmDeger, string Tarih1, string Tarih2, string Plaka)
            {
                // Writes the reading onto every movement of the plate within the range and returns
                // the row count. Any exception is reported as 0, the same value as when no row
                // matches.
                try
                {
                    string sql = "Update YakitHareketleri  Set Km=@KmDeger where  Tarih between @Tarih1 and @Tarih2 and Plaka=@Plaka";
                    int result=ParametreliKomut(sql, Parametre("@KmDeger", KmDeger), Parametre("@Tarih1", Tarih1), Parametre("@Tarih2", Tarih2), Parametre("@Plaka", Plaka));
                    return result;
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            /// <summary>
            /// Opens a fault record (ServisHareketleri) for a device that stopped answering: the
            /// description starts with the device's address, ServisTurID is the fault type (1 pump,
            /// 6 tank probe). No second record is opened while one with the same description and
            /// type is still open.
            /// </summary>
            public int ArizaKaydiOlustur(string Aciklama, int ServisTurID)
            {
                // The open-record check compares the description exactly, not by prefix, so any
                // change in the text counts as a separate fault. The result is guarded against
                // both null and DBNull before it is converted.
                object acik = ParametreliScalar("Select count(*) from ServisHareketleri where TuketiciSikayeti=@Aciklama and ServisTurID=@ServisTurID and ArizaBitisTarihi is null", Parametre("@Aciklama", Aciklama), new SqlParameter("@ServisTurID", ServisTurID));
                if (acik != null && acik != DBNull.Value && Convert.ToInt32(acik) > 0)
                {
                    // Returning 0 tells the caller that no record was inserted.
                    return 0;
                }
                // Inserts one row with status 1, using the same time for the report and the start.
                // SubeID comes from the first BayiBilgisi row and is NULL when that table is
                // empty. A successful insert returns 1.
                return ParametreliKomut("Insert into ServisHareketleri (HareketID,ServisBildirimTarihi,ArizaBaslangicTarihi,ServisiBildiren,ServisTurID,TuketiciSikayeti,ServisDurumID,SubeID) values (@HareketID,@Tarih,@Tarih,@ServisiBildiren,@ServisTurID,@Aciklama,1,(Select top 1 BayiID from BayiBilgisi))", new SqlParameter("@HareketID", Guid.NewGuid()), new SqlParameter("@Tarih", DateTime.Now), Parametre("@ServisiBildiren", "Otomasyon"), new SqlParameter("@ServisTurID", ServisTurID), Parametre("@Aciklama", Aciklama));
            }
            /// <summary>
            /// Closes the open fault records of the device (description starting with its address)
            /// and type by setting their end time.
            /// </summary>
            public int ArizaKapat(string Adres, int ServisTurID)
            {
                // The pattern is the address followed by %, so an Adres of '10' also closes
                // records whose description starts with '101'. A null Adres becomes '%' and closes
                // every open record of the type. The method returns how many records were closed.
                return ParametreliKomut("Update ServisHareketleri set ArizaBitisTarihi=@Tarih where TuketiciSikayeti like @Desen and ServisTurID=@ServisTurID and ArizaBitisTarihi is null", new SqlParameter("@Tarih", DateTime.Now), Parametre("@Desen", (Adres ?? "") + "%"), new SqlParameter("@ServisTurID", ServisTurID));
            }
            /// <summary>
            /// Account movements of the staff (cards of type 'P') between the two times, as the
            /// station account report shows them: id, ad, lisans (card), tarih, tutar (debit), durum
            /// (credit paid) and islemtarihi. The times are texts in the current culture.
            /// </summary>
            public DataTable PersonelCariRaporGetir(string Baslangic, string Bitis)
            {
                return CariRaporGetir("P", Baslangic, Bitis);
            }
            /// <summary>
            /// The same report for the customers (cards of type 'M').
            /// </summary>
            public DataTable MusteriCariRaporGetir(string Baslangic, string Bitis)
            {
                return CariRaporGetir("M", Baslangic, Bitis);
            }
            private DataTable CariRaporGetir(string KartTipi, string Baslangic, string Bitis)
            {
                // Each account movement is joined to every card of the requested type that the
                // account holds. An account with two such cards therefore shows each movement
                // twice, and accounts with no such card are left out. Both bounds are inclusive,
                // and Convert.ToDateTime throws FormatException on text it cannot parse.
                return ParametreliSorgu("Select Cariler.CariKodu as id,Cariler.CariAdi as ad,Kartlar.KartSeriNo as lisans,Cariler.OlusturulmaTarihi as tarih,CariHareketler.Borc as tutar,CariHareketler.Alacak as durum,CariHareketler.Tarih as islemtarihi from CariHareketler inner join Cariler on Cariler.CariID=CariHareketler.CariID inner join Kartlar on Kartlar.CariID=Cariler.CariID and Kartlar.KartTipi=@KartTipi where CariHareketler.Tarih between @Baslangic and @Bitis order by CariHareketler.Tarih", Parametre("@KartTipi", KartTipi), new SqlParameter("@Baslangic", Convert.ToDateTime(Baslangic)), new SqlParameter("@Bitis", Convert.ToDateTime(Bitis)));
            }
           
      
    }
}
