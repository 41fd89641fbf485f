/*
 * Reads fuel movements from YakitHareketleri for one shift key (VardiyaHID), returning either row
 * tables or decimal totals. Most queries keep only HareketTipi 1 or 14. The two-argument
 * YakitHareketiGetir and BayiBilgisi apply no such filter. Overloads that take the key as a string
 * first pass it through GuidMetni. Totals are summed in C# by walking the returned rows, not with
 * SQL SUM.
 */
using System;
using Dravidor.Otomasyon.Data;
using System.Data;

namespace Dravidor.Otomasyon.Servis
{
    public class YakitHareket
    {
        /// <summary>
        /// Shared by every query method except GenelPerformansTablosu, which opens its own
        /// connection object.
        /// </summary>
        DataBaseConnection DBLocal;
        Guid hareketID;
        public YakitHareket() 
        {
            this.DBLocal = new DataBaseConnection();
        }

        public Guid HareketID
        {
            get { return hareketID; }
            set { hareketID = value; }
        }

        /// <summary>
        /// Guid.Parse accepts forms such as braces or no hyphens and throws on null or malformed
        /// text. ToString then gives the 36-character hyphenated form, so every string key reaches
        /// SQL in one shape.
        /// </summary>
        private static string GuidMetni(string deger)
        {
            return Guid.Parse(deger).ToString();
        }

        public DataTable YakitHareketiGetir(Guid vHID)
        {
            // CONVERT style 4 formats the date as dd.mm.yy and style 8 formats the time as
            // hh:mi:ss. Kartlar and Cariler are left-joined, so a sale with no card appears with a
            // null PersonelAdı. Beyin is inner-joined through Tabanca.BeyinID, so a movement
            // without a matching Tabanca row does not appear.
            DataTable iData = DBLocal.MyReader("Select CONVERT(nvarchar(50),YakitHareketleri.Tarih,4) AS Tarih,CONVERT(nvarchar(50),YakitHareketleri.Tarih,8) AS Saat,Yakit.YakitAdi,Beyin.PompaNo,Tabanca.TabancaNo,YakitMiktari,YakitHareketleri.YakitBirimFiyati,"+
                "YakitTutar,YakitHareketleri.Plaka,Cariler.CariAdi as PersonelAdı,Cariler.CariID,OdemeTipi.OdemeTipiAdi from YakitHareketleri inner join Yakit on Yakit.YakitKodu=YakitHareketleri.YakitKodu " +
                " left outer join Kartlar on Kartlar.KartSeriNo=YakitHareketleri.PompaciKartNo left outer join Cariler on Cariler.CariID=Kartlar.CariID inner join OdemeTipi on OdemeTipi.OdemeTipiID=YakitHareketleri.OdemeTuru "+
                "inner join BayiBilgisi on BayiBilgisi.BayiID=YakitHareketleri.BayiID left outer join Tabanca on Tabanca.TabancaID=YakitHareketleri.TabancaID inner join Beyin on Beyin.BeyinID=Tabanca.BeyinID where (YakitHareketleri.HareketTipi=1 or YakitHareketleri.HareketTipi=14) "+
                "and VardiyaHID='"+vHID+ "' order by YakitHareketleri.Tarih,Saat desc");

            return iData;
        }

        /// <summary>
        /// Compared with the one-argument overload, this returns no date, time, pump or nozzle
        /// columns and has no HareketTipi filter, so every movement type of the shift is included.
        /// With no ORDER BY, the row order is whatever the server returns.
        /// </summary>
        public DataTable YakitHareketiGetir(Guid vHID, bool t)
        {
            DataTable iData = DBLocal.MyReader(" select Yakit.YakitAdi,YakitMiktari,YakitHareketleri.YakitBirimFiyati,"+
                "YakitTutar,YakitHareketleri.Plaka,Cariler.CariAdi as PersonelAdı,  OdemeTipi.OdemeTipiAdi from YakitHareketleri inner join Yakit on Yakit.YakitKodu=YakitHareketleri.YakitKodu " +
                " left outer join Kartlar on Kartlar.KartSeriNo=YakitHareketleri.PompaciKartNo left outer join Cariler on Cariler.CariID=Kartlar.CariID inner join OdemeTipi on OdemeTipi.OdemeTipiID=YakitHareketleri.OdemeTuru "+
                "inner join BayiBilgisi on BayiBilgisi.BayiID=YakitHareketleri.BayiID where VardiyaHID='" + vHID + "'");
           return iData;
        }

        public decimal PompaSatisToplam(Guid vHID, int odemetipi)
        {
            decimal yekun = 0;
            // Like the other totals, this one counts only sales types 1 and 14. It sums every
            // sale of the shift with the given payment type.
            DataTable iData = DBLocal.MyReader("Select YakitTutar from YakitHareketleri where VardiyaHID='"+vHID+"' and (HareketTipi=1 or HareketTipi=14) and OdemeTuru="+odemetipi);
            foreach (DataRow dr in iData.Rows)
            {
                // Convert.ToDecimal throws InvalidCastException on a DBNull amount. With no rows
                // the loop never runs and the result is 0. For rows 100.50 and 49.50 the result is
                // 150.00.
                yekun += Convert.ToDecimal(dr.ItemArray[0]);
            }
            return yekun;
        }
        /// <summary>
        /// Unlike the Guid overload, this applies no OdemeTuru filter, so it totals every payment
        /// type of the shift.
        /// </summary>
        public decimal PompaSatisToplam(string vHID)
        {
            decimal yekun = 0;
            DataTable iData = DBLocal.MyReader("Select YakitTutar from YakitHareketleri where VardiyaHID='" + GuidMetni(vHID) + "' and (HareketTipi=1 or HareketTipi=14)");
            foreach (DataRow dr in iData.Rows)
            {
                yekun += Convert.ToDecimal(dr.ItemArray[0]);
            }
            return yekun;
        }

        /// <summary>
        /// Sums litres (YakitMiktari) rather than amounts, using the same row filter as the amount
        /// totals.
        /// </summary>
        public decimal PompaSatisToplamLitre(Guid vHID)
        {
            decimal yekun = 0;
            DataTable iData = DBLocal.MyReader("Select YakitMiktari from YakitHareketleri where VardiyaHID='" + vHID.ToString() + "' and (HareketTipi=1 or HareketTipi=14)");
            foreach (DataRow dr in iData.Rows)
            {
                yekun += Convert.ToDecimal(dr.ItemArray[0]);
            }
            return yekun;
        }

        /// <summary>
        /// Same query as the Guid overload, except the key first goes through GuidMetni, which
        /// throws on malformed text.
        /// </summary>
        public decimal PompaSatisToplamLitre(string vHID)
        {
            decimal yekun = 0;
            DataTable iData = DBLocal.MyReader("Select YakitMiktari from YakitHareketleri where VardiyaHID='" + GuidMetni(vHID) + "' and (HareketTipi=1 or HareketTipi=14)");
            foreach (DataRow dr in iData.Rows)
            {
                yekun += Convert.ToDecimal(dr.ItemArray[0]);
            }
            return yekun;
        }

        public DataTable PompaSatislari(Guid vHID,int odemetipi)
        {
           // The inner joins on Yakit, OdemeTipi and BayiBilgisi can drop movements that
           // PompaSatisToplam(Guid, int) still counts. In that case, summing YakitTutar here gives
           // less than that total.
           return DBLocal.MyReader("Select BayiBilgisi.BayiLisansNo,Yakit.YakitAdi,YakitMiktari,YakitHareketleri.YakitBirimFiyati,YakitTutar,YakitHareketleri.Plaka,Cariler.CariAdi as PersonelAdı,"+
               "Cariler.CariID, OdemeTipi.OdemeTipiAdi,CONVERT(nvarchar(50),YakitHareketleri.Tarih,4) AS Tarih,CONVERT(nvarchar(50),YakitHareketleri.Tarih,8) AS Saat from YakitHareketleri inner join Yakit on Yakit.YakitKodu=YakitHareketleri.YakitKodu " +
               " left outer join Kartlar on Kartlar.KartSeriNo=YakitHareketleri.PompaciKartNo left outer join Cariler on Cariler.CariID=Kartlar.CariID inner join OdemeTipi on OdemeTipi.OdemeTipiID=YakitHareketleri.OdemeTuru "+
               "inner join BayiBilgisi on BayiBilgisi.BayiID=YakitHareketleri.BayiID where VardiyaHID='"+vHID+"' and (HareketTipi=1 or HareketTipi=14) and OdemeTuru="+odemetipi+"");    
        }

        public DataTable VardiyaStokDurumu(string vHID)
        {
            // Grouping includes the unit price, so a fuel sold at two prices in one shift comes
            // back as two rows, each with its own litre and amount sums.
            return  DBLocal.MyReader("Select distinct(YakitHareketleri.YakitKodu) as StokKodu ,Yakit.YakitAdi as StokAdi,YakitHareketleri.YakitBirimFiyati as BirimFiyat,SUM(YakitHareketleri.YakitMiktari) as ToplamLitre, "+
                "SUM(YakitHareketleri.YakitTutar) as ToplamSatis from YakitHareketleri inner join Yakit on Yakit.YakitKodu=YakitHareketleri.YakitKodu " +
                " where (HareketTipi=1 or HareketTipi=14) and VardiyaHID='"+GuidMetni(vHID)+"' group by YakitHareketleri.YakitKodu,Yakit.YakitAdi,YakitHareketleri.YakitBirimFiyati");
        }

        public DataTable VardiyaPersonelSatisLari(string vHID)
        {
            // Grouping is by name only. All cardless sales fall into one row with a null
            // PersonelAdi, and two people with the same CariAdi are merged into one row.
            return DBLocal.MyReader("Select Distinct(Cariler.CariAdi) as PersonelAdi,SUM(YakitHareketleri.YakitTutar) as 'ToplamTutar',SUM(YakitHareketleri.YakitMiktari) as 'ToplamLitre' from YakitHareketleri " +
               " left outer join Kartlar on Kartlar.KartSeriNo=YakitHareketleri.PompaciKartNo left outer join Cariler on Cariler.CariID=Kartlar.CariID where  (HareketTipi=1 or HareketTipi=14) " +
               " and VardiyaHID='"+GuidMetni(vHID)+"' group by Cariler.CariAdi");
        }


        public DataTable BayiBilgisi()
        {
            // Returns BayiAdi from every BayiBilgisi row, with no filter.
            return DBLocal.MyReader("select BayiAdi from BayiBilgisi");
        }

        public DataTable OrtalamaBrFiyatSatislar(string vHID)
        {
               // The average price is weighted by volume: total amount divided by total litres,
               // cast to three decimals. For example, 100 litres sold for 3000 gives 30.000.
               return DBLocal.MyReader("  select Yakit.YakitAdi, sum(YakitHareketleri.YakitMiktari) as ToplamLitre, sum(YakitHareketleri.YakitTutar) as ToplamTutar,cast((sum(YakitHareketleri.YakitTutar)/sum(YakitHareketleri.YakitMiktari)) as decimal(18,3)) as OrtBirimFiyat from YakitHareketleri inner join Yakit on Yakit.YakitKodu=YakitHareketleri.YakitKodu where (YakitHareketleri.HareketTipi=1 or YakitHareketleri.HareketTipi=14) "+
                   "and VardiyaHID ='" + GuidMetni(vHID) + "' group by Yakit.YakitAdi");
        }


        public DataTable GenelPerformansTablosu(string HareketID)
        {  
            // Uses its own connection object rather than DBLocal. Despite its name, the argument
            // is matched against YakitHareketleri.VardiyaHID. The CASE puts every sale with no
            // matching card holder under the label 'Kartsız Satış'.
            DataBaseConnection dbgenel =new DataBaseConnection();
            return dbgenel.MyReader("select (CASE WHEN (Cariler.CariAdi IS null) THEN 'Kartsız Satış' ELSE Cariler.CariAdi END) as CariAdi ,COUNT(*)as SatisSayisi,SUM(YakitTutar)as SatisTutari, SUM(YakitMiktari) as SatisMiktari from YakitHareketleri left join Kartlar on Kartlar.KartSeriNo=YakitHareketleri.PompaciKartNo left join Cariler on cariler.CariID=Kartlar.CariID left join VardiyaHareketi on YakitHareketleri.HareketID=VardiyaHareketi.VardiyaHID where (YakitHareketleri.HareketTipi=1 or YakitHareketleri.HareketTipi=14) and YakitHareketleri.VardiyaHID='"+GuidMetni(HareketID)+"' group by Cariler.CariAdi");
        }

    }
}
