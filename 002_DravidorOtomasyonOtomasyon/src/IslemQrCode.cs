using System;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// The query texts of the shift close (FrmVardiyaSec): the recipients of the shift mail and the
    /// shift's sales lists written to the Excel files. The caller runs the text as it is
    /// (DataBaseConnection.GetDataTable / SelectSQLCalistir / MyReader), so the values go into it
    /// as quoted literals.
    /// </summary>
    public static class IslemQrCode
    {
        static string Metin(object deger)
        {
            return Convert.ToString(deger).Replace("'", "''");
        }

        /// <summary>The active mail addresses (column Email) of a category.</summary>
        public static string MailGonder(string kategori)
        {
            return "Select Email from MailBilgileri where Aktif=1 and Kategori='" + Metin(kategori) + "'";
        }

        /// <summary>The shift's pump sales one by one, with the pump and nozzle they came from.</summary>
        public static string PompaTest(string tablo, Guid vardiyaHID, string tarih)
        {
            return "Select S." + tarih + ",Beyin.PompaNo,Tabanca.TabancaNo,Yakit.YakitAdi,S.YakitMiktari,S.YakitBirimFiyati,S.YakitTutar as GenelToplam,S.Plaka from " + tablo + " S left join Tabanca on Tabanca.TabancaID=S.TabancaID left join Beyin on Beyin.BeyinID=Tabanca.BeyinID left join Yakit on Yakit.YakitKodu=S.YakitKodu" + Vardiyada(vardiyaHID) + " order by Beyin.PompaNo,Tabanca.TabancaNo,S." + tarih;
        }

        /// <summary>The shift's sales summed per pump and nozzle, with the first and last sale time.</summary>
        public static string PompaToplamTablo(string tablo, Guid vardiyaHID, string tarih)
        {
            return "Select Beyin.PompaNo,Tabanca.TabancaNo,min(S." + tarih + ") as IlkSatis,max(S." + tarih + ") as SonSatis,count(*) as SatisSayisi,sum(S.YakitMiktari) as ToplamLitre,sum(S.YakitTutar) as GenelToplam from " + tablo + " S left join Tabanca on Tabanca.TabancaID=S.TabancaID left join Beyin on Beyin.BeyinID=Tabanca.BeyinID" + Vardiyada(vardiyaHID) + " group by Beyin.PompaNo,Tabanca.TabancaNo order by Beyin.PompaNo,Tabanca.TabancaNo";
        }

        /// <summary>The shift's sales summed per payment type.</summary>
        public static string SatisTurleri(string tablo, Guid vardiyaHID, string tarih)
        {
            return "Select OdemeTipi.OdemeTipiAdi,min(S." + tarih + ") as IlkSatis,max(S." + tarih + ") as SonSatis,count(*) as SatisSayisi,sum(S.YakitMiktari) as ToplamLitre,sum(S.YakitTutar) as GenelToplam from " + tablo + " S left join OdemeTipi on OdemeTipi.OdemeTipiID=S.OdemeTuru" + Vardiyada(vardiyaHID) + " group by OdemeTipi.OdemeTipiAdi";
        }

        /// <summary>The shift's sales summed per material (fuel), tablo being the material table.</summary>
        public static string MalzemeTesti(string tablo, Guid vardiyaHID, string tarih)
        {
            return "Select M.YakitKodu,M.YakitAdi,min(S." + tarih + ") as IlkSatis,max(S." + tarih + ") as SonSatis,count(*) as SatisSayisi,sum(S.YakitMiktari) as ToplamLitre,sum(S.YakitTutar) as GenelToplam from " + IslemTablo.VardiyaSatisTablo + " S inner join " + tablo + " M on M.YakitKodu=S.YakitKodu" + Vardiyada(vardiyaHID) + " group by M.YakitKodu,M.YakitAdi order by M.YakitKodu";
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

        static string Vardiyada(Guid vardiyaHID)
        {
            return " where S.VardiyaHID='" + vardiyaHID + "' and (S.HareketTipi=1 or S.HareketTipi=14)";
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
        public const string textsatýs = "textsatis";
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
