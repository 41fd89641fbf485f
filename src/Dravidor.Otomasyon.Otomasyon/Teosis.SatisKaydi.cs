using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Servis;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// The members of Teosis that the other four parts use but none holds: the lookups of a
    /// pump, nozzle and card, the nozzle's fuel and list price, the booking of a sale, and the
    /// fields behind the screen totals and the price change (Teosis.MesajTipiVeTotal.cs) and
    /// behind Durum (Teosis.KarHesaplamaVeAriza.cs).
    /// </summary>
    public partial class Teosis
    {
        /// <summary>Counts the status messages down to the next Bootup of an Arfid reader.</summary>
        private int okupartitalarbosalttir = 15;
        private string _toplamTutar;
        private string _birimFiyat;
        private string _toplamLitre;
        private int _fiyatdegykodu;
        private bool _fiyatdegistir;
        /// <summary>Last link state given to Durum (Teosis.KarHesaplamaVeAriza.cs).</summary>
        private bool _durum;

        /// <summary>The pump (Beyin) with this number; null when the controller has none.</summary>
        public Beyin BeyinGetir(int beyinNo)
        {
            foreach (Beyin beyin in Beyinlistesi)
            {
                if (beyin.BeyinNo == beyinNo)
                {
                    return beyin;
                }
            }
            return null;
        }

        /// <summary>The nozzle of the pump; null when the pump has no such nozzle.</summary>
        public Tabanca TabancaGetir(int beyinNo, int tabancaNo)
        {
            Beyin beyin = BeyinGetir(beyinNo);
            if (beyin != null)
            {
                foreach (Tabanca tabanca in beyin.TabancaListesi)
                {
                    if (tabanca.TabancaNo == tabancaNo)
                    {
                        return tabanca;
                    }
                }
            }
            return null;
        }

        /// <summary>The fuel name of the nozzle, shown on the pump screen.</summary>
        public string TabancaBul(int beyinNo, int tabancaNo)
        {
            Tabanca tabanca = TabancaGetir(beyinNo, tabancaNo);
            return tabanca == null ? "" : tabanca.YakitAdi;
        }

        /// <summary>The fuel code of the nozzle, with which its sale is booked.</summary>
        public int tabAdiAl(int beyinNo, int tabancaNo)
        {
            Tabanca tabanca = TabancaGetir(beyinNo, tabancaNo);
            return tabanca == null ? 0 : tabanca.YakitKodu;
        }

        /// <summary>
        /// The list price of the nozzle's fuel, from the controller's fuel list, else from the
        /// Yakit table (unlike TabancadanFiyatAl, which gives the price last sent to the pump).
        /// </summary>
        public decimal ListeFiyatiAl(int beyinNo, int tabancaNo)
        {
            Tabanca tabanca = TabancaGetir(beyinNo, tabancaNo);
            if (tabanca == null)
            {
                return 0;
            }
            if (YakitListesi != null)
            {
                foreach (Yakit yakit in YakitListesi)
                {
                    if (yakit.YakitKodu == tabanca.YakitKodu)
                    {
                        return yakit.YakitBirimFiyati;
                    }
                }
            }
            object fiyat = new DataBaseConnection().MyScalar("SELECT YakitBirimFiyati FROM Yakit WHERE YakitKodu = @YakitKodu", new[] { new SqlParameter("@YakitKodu", tabanca.YakitKodu) });
            return fiyat == null || fiyat == DBNull.Value ? 0 : Convert.ToDecimal(fiyat);
        }

        /// <summary>
        /// The card with this number: a staff card of PListesi (the same object, so that
        /// PListesi.Contains finds it), else a customer card; null when none has it.
        /// </summary>
        public Kart KartGetir(string kartNo)
        {
            if (string.IsNullOrEmpty(kartNo))
            {
                return null;
            }
            if (PListesi != null)
            {
                Kart kart = PListesi.FirstOrDefault(k => k.KartSeriNo == kartNo);
                if (kart != null)
                {
                    return kart;
                }
            }
            if (StaticClass.MusteriKartListesi != null)
            {
                return StaticClass.MusteriKartListesi.FirstOrDefault(k => k.KartSeriNo == kartNo);
            }
            return null;
        }

        /// <summary>
        /// What a staff card records with each sale (Kartlar.KmHesaplama, the fleet screen's item
        /// "1 Km" or "2 Çalışma Saati", read by its number): 1 the vehicle's km, 2 its working hours,
        /// 0 nothing.
        /// </summary>
        public int PersonelKartTipKontrol(string kartNo)
        {
            try
            {
                object tip = new DataBaseConnection().MyScalar("SELECT KmHesaplama FROM Kartlar WHERE KartSeriNo = @KartSeriNo", new[] { new SqlParameter("@KartSeriNo", kartNo ?? "") });
                int sonuc;
                return tip != null && tip != DBNull.Value && int.TryParse(tip.ToString().Split(' ')[0], out sonuc) ? sonuc : 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Books a pump sale as a fuel movement of type 1 in the open shift (YakitHareketleri),
        /// with the customer and staff cards, the plate and the km or hours (tasitTakip).
        /// </summary>
        public int SatisKaydet(int yakitKodu, decimal tutar, decimal litre, decimal birimFiyat, string musteriKartNo, string plaka, string personelKartNo, int odemeTipi, Guid tabancaID, string tasitTakip)
        {
            object vardiyaHID = new DataBaseConnection().MyScalar("SELECT VardiyaHID FROM VardiyaHareketi WHERE VardiyaDurumu = 1");
            object bayiID = new DataBaseConnection().MyScalar("SELECT BayiID FROM BayiBilgisi");
            return new DataBaseConnection().SQLCalistir("INSERT INTO YakitHareketleri (HareketID, Tarih, YakitKodu, YakitMiktari, YakitBirimFiyati, YakitTutar, HareketTipi, OdemeTuru, Plaka, MusteriKartNo, PompaciKartNo, TabancaID, VardiyaHID, BayiID, Km, Kontrol) " +
                "VALUES (@HareketID, @Tarih, @YakitKodu, @YakitMiktari, @YakitBirimFiyati, @YakitTutar, 1, @OdemeTuru, @Plaka, @MusteriKartNo, @PompaciKartNo, @TabancaID, @VardiyaHID, @BayiID, @Km, 0)", new[] {
                new SqlParameter("@HareketID", Guid.NewGuid()),
                new SqlParameter("@Tarih", DateTime.Now),
                new SqlParameter("@YakitKodu", yakitKodu),
                new SqlParameter("@YakitMiktari", litre),
                new SqlParameter("@YakitBirimFiyati", birimFiyat),
                new SqlParameter("@YakitTutar", tutar),
                new SqlParameter("@OdemeTuru", odemeTipi),
                new SqlParameter("@Plaka", plaka ?? ""),
                new SqlParameter("@MusteriKartNo", musteriKartNo ?? ""),
                new SqlParameter("@PompaciKartNo", personelKartNo ?? ""),
                new SqlParameter("@TabancaID", tabancaID),
                new SqlParameter("@VardiyaHID", vardiyaHID ?? DBNull.Value),
                new SqlParameter("@BayiID", bayiID ?? DBNull.Value),
                new SqlParameter("@Km", tasitTakip ?? "") });
        }

        /// <summary>
        /// Debits a credit sale to the customer card's account against the shift's account, as
        /// FrmVeresiye books a credit slip.
        /// </summary>
        public int VeresiyeSatisKaydet(string musteriKartNo, string plaka, string personelKartNo, decimal tutar)
        {
            object cariID = new DataBaseConnection().MyScalar("SELECT CariID FROM Kartlar WHERE KartSeriNo = @KartSeriNo", new[] { new SqlParameter("@KartSeriNo", musteriKartNo ?? "") });
            if (cariID == null || cariID == DBNull.Value)
            {
                return 0;
            }
            object personelID = new DataBaseConnection().MyScalar("SELECT CariID FROM Kartlar WHERE KartSeriNo = @KartSeriNo", new[] { new SqlParameter("@KartSeriNo", personelKartNo ?? "") });
            CariHareket ch = new CariHareket();
            ch.CariHareketID = Guid.NewGuid();
            ch.CariID = (Guid)cariID;
            ch.Tarih = DateTime.Now;
            ch.Alacak = 0;
            ch.Borc = tutar;
            ch.Aciklama = "Veresiye Satış " + plaka;
            ch.KullaniciID = new Guid();
            ch.OncelikSiraNo = 1;
            ch.BelgeID = ch.CariHareketID;
            ch.ValorTarihi = DateTime.Now.Date;
            ch.DegistirilmeTarihi = DateTime.Now.Date;
            ch.PersonelID = personelID == null || personelID == DBNull.Value ? new Guid() : (Guid)personelID;
            ch.KarsiHesapID = new Vardiya().VardiyaCariID();
            ch.DovizTutar = 0;
            ch.DovizTur = "₺";
            ch.HareketTipID = 0;
            ch.HareketTurID = 0;
            return ch.HareketKaydet(ch);
        }
    }
}
