using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Servis;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Discount or mark-up of a customer card, from its card type (KartTurleri, loaded with the
    /// customer card list). The caller sets YakitKodu and reads Fiyat, the price to send to the
    /// pump in thousandths (as Tabanca.Fiyat): the fuel's list price lowered by the discount or
    /// raised by the mark-up, either as a percentage or as an amount.
    /// </summary>
    public class IskontoPromosyon
    {
        private Kart _kart;

        public IskontoPromosyon(string kartNo)
        {
            List<Kart> kartlar = StaticClass.MusteriKartListesi ?? new Kart().MusteriKartListesi();
            _kart = kartlar.Find(k => k.KartSeriNo == kartNo || k.KartNo == kartNo);
            if (_kart != null)
            {
                Indirim = _kart.Indirim;
                Arttirim = _kart.Arttirim;
                Veresiye = _kart.Veresiye;
            }
        }

        public bool Indirim { get; set; }
        public bool Arttirim { get; set; }
        public bool Veresiye { get; set; }
        public int YakitKodu { get; set; }

        public int Fiyat
        {
            get
            {
                decimal fiyat = ListeFiyati(YakitKodu);
                if (_kart != null && Indirim)
                {
                    fiyat = _kart.IndirimYuzdemi ? fiyat - fiyat * (decimal)_kart.IndirimOran / 100 : fiyat - (decimal)_kart.IndirimOran;
                }
                else if (_kart != null && Arttirim)
                {
                    fiyat = _kart.ArttirimYuzdemi ? fiyat + fiyat * (decimal)_kart.ArttirimOran / 100 : fiyat + (decimal)_kart.ArttirimOran;
                }
                return Convert.ToInt32(Math.Round(fiyat * 1000));
            }
        }

        private static decimal ListeFiyati(int yakitKodu)
        {
            object fiyat = new DataBaseConnection().MyScalar("SELECT YakitBirimFiyati FROM Yakit WHERE YakitKodu = @YakitKodu", new[] { new SqlParameter("@YakitKodu", yakitKodu) });
            return fiyat == null || fiyat == DBNull.Value ? 0 : Convert.ToDecimal(fiyat);
        }
    }
}
