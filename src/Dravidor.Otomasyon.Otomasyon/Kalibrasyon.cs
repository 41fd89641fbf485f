using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dravidor.Otomasyon.Data;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Level-to-volume conversion of a tank probe. While the probe's calibration table is active
    /// (KalibrasyonTablosu rows of its address with Aktif=1) the volume is interpolated linearly
    /// between two rows, and below the first and above the last row the nearest row's volume is
    /// used; otherwise the volume is calculated from the tank's capacity and height (the automatic
    /// calibration of PetrolTank, which gives it as text, as the probes' Convert.ToDecimal calls take it).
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
            object sayi = new DataBaseConnection().MyScalar("SELECT COUNT(*) FROM KalibrasyonTablosu WHERE PropAdres = @PropAdres AND Aktif = 1", new[] { new SqlParameter("@PropAdres", propAdres) });
            return sayi == null || sayi == DBNull.Value ? 0 : Convert.ToInt32(sayi);
        }

        /// <summary>Volume calculated from the capacity and height of the tank at the probe's address.</summary>
        public string OtomatikKalibrasyon(string propID, decimal seviye)
        {
            return new Servis.PetrolTank().OtomatikKalibrasyon(propID, seviye);
        }

        /// <summary>Volume from the active table rows of the probe address.</summary>
        public decimal ondalikHesaplama(decimal seviye, string propAdres)
        {
            return Hesapla(new DataBaseConnection().GetDataTable("SELECT Yukseklik, Litre FROM KalibrasyonTablosu WHERE PropAdres = @PropAdres AND Aktif = 1 ORDER BY Yukseklik", new[] { new SqlParameter("@PropAdres", propAdres) }), seviye);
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
