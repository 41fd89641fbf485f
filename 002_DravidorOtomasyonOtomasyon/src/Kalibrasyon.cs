using System;
using System.Collections.Generic;
using System.Data;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Level-to-volume conversion of a tank probe through its calibration table
    /// (KalibrasyonTablosu: Yukseklik level, Litre volume, per PropID and PropAdres). Between two
    /// rows the volume is interpolated linearly; below the first and above the last row the
    /// nearest row's volume is used.
    /// </summary>
    public class Kalibrasyon
    {
        public Kalibrasyon()
        {
        }

        public decimal Yukseklik { get; set; }
        public decimal Litre { get; set; }

        /// <summary>
        /// Number of active table rows for the probe address: 0 means the probe has no active
        /// table of its own, and the automatic calibration (by PropID) is used instead.
        /// </summary>
        public int AktiflikKontrol(string propAdres)
        {
            object sayi = ParametreliSql.Scalar("SELECT COUNT(*) FROM KalibrasyonTablosu WHERE PropAdres = @PropAdres AND Aktif = 1",
                ParametreliSql.Parametre("@PropAdres", propAdres));
            return sayi == null || sayi == DBNull.Value ? 0 : Convert.ToInt32(sayi);
        }

        /// <summary>Volume from every table row stored for the probe id.</summary>
        public decimal OtomatikKalibrasyon(string propID, decimal seviye)
        {
            return Hesapla(ParametreliSql.Sorgu("SELECT Yukseklik, Litre FROM KalibrasyonTablosu WHERE PropID = @PropID ORDER BY Yukseklik",
                ParametreliSql.Parametre("@PropID", propID)), seviye);
        }

        /// <summary>Volume from the active table rows of the probe address.</summary>
        public decimal ondalikHesaplama(decimal seviye, string propAdres)
        {
            return Hesapla(ParametreliSql.Sorgu("SELECT Yukseklik, Litre FROM KalibrasyonTablosu WHERE PropAdres = @PropAdres AND Aktif = 1 ORDER BY Yukseklik",
                ParametreliSql.Parametre("@PropAdres", propAdres)), seviye);
        }

        private static decimal Hesapla(DataTable tablo, decimal seviye)
        {
            List<Kalibrasyon> satirlar = new List<Kalibrasyon>();
            foreach (DataRow row in tablo.Rows)
            {
                satirlar.Add(new Kalibrasyon { Yukseklik = Convert.ToDecimal(row["Yukseklik"]), Litre = Convert.ToDecimal(row["Litre"]) });
            }
            if (satirlar.Count == 0)
            {
                return 0;
            }
            if (seviye <= satirlar[0].Yukseklik)
            {
                return satirlar[0].Litre;
            }
            for (int i = 1; i < satirlar.Count; i++)
            {
                if (seviye <= satirlar[i].Yukseklik)
                {
                    Kalibrasyon alt = satirlar[i - 1];
                    Kalibrasyon ust = satirlar[i];
                    if (ust.Yukseklik == alt.Yukseklik)
                    {
                        return ust.Litre;
                    }
                    return alt.Litre + (ust.Litre - alt.Litre) * (seviye - alt.Yukseklik) / (ust.Yukseklik - alt.Yukseklik);
                }
            }
            return satirlar[satirlar.Count - 1].Litre;
        }
    }
}
