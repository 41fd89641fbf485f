using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dravidor.Otomasyon.Otomasyon
{
    // TODO: written by the shift report's issue (the query texts of the shift mail and report)
    public static class IslemQrCode
    {
        public static string MailGonder(string kategori) { return string.Empty; }
        public static string PompaTest(string tablo, int vardiyaHID, string tarih) { return string.Empty; }
        public static string PompaToplamTablo(string tablo, int vardiyaHID, string tarih) { return string.Empty; }
        public static string SatisTurleri(string tablo, int vardiyaHID, string tarih) { return string.Empty; }
        public static string MalzemeTesti(string tablo, int vardiyaHID, string tarih) { return string.Empty; }
        public static string MaxSatisNo() { return string.Empty; }
        public static string MaxVardiyaSatisNo() { return string.Empty; }
    }

    // TODO: written by the shift report's issue
    public static class IslemKategori
    {
        public const string VardiyaIslemleri = "";
    }

    // TODO: written by the shift report's issue
    public static class IslemTablo
    {
        public const string VardiyaSatisTablo = "";
        public const string VardiyaMalzemeTablo = "";
    }

    // TODO: written by the shift report's issue
    public static class ParametreIslemleri
    {
        public const string satiszornata = "";
        public const string textsatýs = "";
        public const string excelkaydet = "";
    }

    // TODO: written by the shift report's issue
    public static class VeriTipi
    {
        public const string tamsayi = "";
    }

    // TODO: written by the shift report's issue
    public static class VeriTabaniOzellikleri
    {
        public const string VardiyaTarih = "";
    }
}
