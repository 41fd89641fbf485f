using System;
using System.Data.SqlClient;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// The query texts of the shift close (FrmVardiyaSec): the recipients of the shift mail and the
    /// shift's sales lists written to the Excel files. A query with values is a command holding them
    /// as parameters, which DataBaseConnection.GetDataTable / SelectSQLCalistir run.
    /// </summary>
    public static class IslemQrCode
    {
        /// <summary>The active mail addresses (column Email) of a category.</summary>
        public static SqlCommand MailGonder(string kategori)
        {
            SqlCommand komut = new SqlCommand("Select Email from MailBilgileri where Aktif=1 and Kategori=@Kategori");
            komut.Parameters.AddWithValue("@Kategori", kategori);
            return komut;
        }

        /// <summary>The shift's pump sales one by one, with the pump and nozzle they came from.</summary>
        public static SqlCommand PompaTest(string tablo, Guid vardiyaHID, string tarih)
        {
            return Vardiyada("Select S." + tarih + ",Beyin.PompaNo,Tabanca.TabancaNo,Yakit.YakitAdi,S.YakitMiktari,S.YakitBirimFiyati,S.YakitTutar as GenelToplam,S.Plaka from " + tablo + " S left join Tabanca on Tabanca.TabancaID=S.TabancaID left join Beyin on Beyin.BeyinID=Tabanca.BeyinID left join Yakit on Yakit.YakitKodu=S.YakitKodu", vardiyaHID, " order by Beyin.PompaNo,Tabanca.TabancaNo,S." + tarih);
        }

        /// <summary>The shift's sales summed per pump and nozzle, with the first and last sale time.</summary>
        public static SqlCommand PompaToplamTablo(string tablo, Guid vardiyaHID, string tarih)
        {
            return Vardiyada("Select Beyin.PompaNo,Tabanca.TabancaNo,min(S." + tarih + ") as IlkSatis,max(S." + tarih + ") as SonSatis,count(*) as SatisSayisi,sum(S.YakitMiktari) as ToplamLitre,sum(S.YakitTutar) as GenelToplam from " + tablo + " S left join Tabanca on Tabanca.TabancaID=S.TabancaID left join Beyin on Beyin.BeyinID=Tabanca.BeyinID", vardiyaHID, " group by Beyin.PompaNo,Tabanca.TabancaNo order by Beyin.PompaNo,Tabanca.TabancaNo");
        }

        /// <summary>The shift's sales summed per payment type.</summary>
        public static SqlCommand SatisTurleri(string tablo, Guid vardiyaHID, string tarih)
        {
            return Vardiyada("Select OdemeTipi.OdemeTipiAdi,min(S." + tarih + ") as IlkSatis,max(S." + tarih + ") as SonSatis,count(*) as SatisSayisi,sum(S.YakitMiktari) as ToplamLitre,sum(S.YakitTutar) as GenelToplam from " + tablo + " S left join OdemeTipi on OdemeTipi.OdemeTipiID=S.OdemeTuru", vardiyaHID, " group by OdemeTipi.OdemeTipiAdi");
        }

        /// <summary>The shift's sales summed per material (fuel), tablo being the material table.</summary>
        public static SqlCommand MalzemeTesti(string tablo, Guid vardiyaHID, string tarih)
        {
            return Vardiyada("Select M.YakitKodu,M.YakitAdi,min(S." + tarih + ") as IlkSatis,max(S." + tarih + ") as SonSatis,count(*) as SatisSayisi,sum(S.YakitMiktari) as ToplamLitre,sum(S.YakitTutar) as GenelToplam from " + IslemTablo.VardiyaSatisTablo + " S inner join " + tablo + " M on M.YakitKodu=S.YakitKodu", vardiyaHID, " group by M.YakitKodu,M.YakitAdi order by M.YakitKodu");
        }

        /// <summary>The number of sales recorded.</summary>
        public static string MaxSatisNo()
        {
            return "Select count(*) from " + IslemTablo.VardiyaSatisTablo + " where HareketTipi=1 or HareketTipi=14";
        }

        /// <summary>The number of sales recorded in shifts (any shift, open or closed).</summary>
        public static string MaxVardiyaSatisNo()
        {
            return "Select count(*) from " + IslemTablo.VardiyaSatisTablo + " S inner join VardiyaHareketi on VardiyaHareketi.VardiyaHID=S.VardiyaHID where S.HareketTipi=1 or S.HareketTipi=14";
        }

        /// <summary>The query with its sales limited to the shift's: the text up to the condition, and after it.</summary>
        static SqlCommand Vardiyada(string bas, Guid vardiyaHID, string son)
        {
            SqlCommand komut = new SqlCommand(bas + " where S.VardiyaHID=@VardiyaHID and (S.HareketTipi=1 or S.HareketTipi=14)" + son);
            komut.Parameters.AddWithValue("@VardiyaHID", vardiyaHID);
            return komut;
        }
    }

    /// <summary>Categories of the mail recipients (MailBilgileri.Kategori).</summary>
    public static class IslemKategori
    {
        public const string VardiyaIslemleri = "VardiyaIslemleri";
    }

    /// <summary>The tables the shift-close lists read: the fuel sales and the material (fuel) table.</summary>
    public static class IslemTablo
    {
        public const string VardiyaSatisTablo = "YakitHareketleri";
        public const string VardiyaMalzemeTablo = "Yakit";
    }

    /// <summary>The Parametreler columns of the shift-close options.</summary>
    public static class ParametreIslemleri
    {
        public const string satiszornata = "satiszornata";
        public const string textsatis = "textsatis";
        public const string excelkaydet = "excelkaydet";
    }

    /// <summary>The text a set Parametreler flag reads as.</summary>
    public static class VeriTipi
    {
        public const string tamsayi = "1";
    }

    /// <summary>Column names the shift-close lists use.</summary>
    public static class VeriTabaniOzellikleri
    {
        public const string VardiyaTarih = "Tarih";
    }
}
