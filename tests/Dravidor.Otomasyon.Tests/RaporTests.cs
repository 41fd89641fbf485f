/*
 * Checks the main form's report screens against the real database by booking rows, opening each
 * screen and reading its grids. The builders PompaKur, MusteriKarti, Satis and TankHareketi all
 * insert through Ekle, which records a matching delete for each row. A test opens its screen with
 * Ac, fills the dates with Getir and reads a grid's bound table with Tablo. Dispose then closes
 * the forms and runs the recorded deletes. The deletes run in reverse order, so rows that point at
 * earlier rows go first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Otomasyon;
using Xunit;

namespace Dravidor.Otomasyon.Tests
{
    /// <summary>
    /// The report screens of the main form: each test books its own sales or tank movements on a day no
    /// other row is on, opens the screen through the main form's button, sets its dates, presses its report
    /// button and reads the rows its grid shows. The rows a test adds are deleted after it, so the other
    /// tests' lists of pumps, tanks and cards do not meet them.
    /// </summary>
    [Collection("Db")]
    public class RaporTests : IDisposable
    {
        /// <summary>
        /// Shared by every test instance, so each draw takes a lock on it because Random is not
        /// safe for concurrent use.
        /// </summary>
        static readonly Random Rastgele = new Random();
        readonly List<KeyValuePair<string, object>> eklenenler = new List<KeyValuePair<string, object>>();
        /// <summary>
        /// Forms already open when the test instance is built; Dispose leaves these alone and
        /// disposes only the ones the test opened.
        /// </summary>
        readonly HashSet<Form> onceki = new HashSet<Form>(Application.OpenForms.Cast<Form>());
        /// <summary>
        /// Set by Ac, or directly in the mutabakat test; it stays null if a test fails before any
        /// screen opens, and Dispose then skips closing it.
        /// </summary>
        frmOtomasyon ana;

        /// <summary>Runs an insert and keeps the delete that takes its row away again.</summary>
        void Ekle(string sil, object anahtar, string sql, params SqlParameter[] parametreler)
        {
            // Komut fails the test unless exactly one row was written, so the delete is recorded
            // only for a row that exists.
            Komut(sql, parametreler);
            eklenenler.Add(new KeyValuePair<string, object>(sil, anahtar));
        }

        public void Dispose()
        {
            // ToArray takes a snapshot first, because disposing a form changes
            // Application.OpenForms while it is being walked; the main form is left for
            // Ekranlar.Kapat.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !onceki.Contains(f) && f != ana).ToArray())
                f.Dispose();
            if (ana != null)
                Ekranlar.Kapat(ana);
            // Walks backwards, so a nozzle goes before its Beyin and tank and a card goes before
            // its account and card type. SQLCalistir is called directly rather than through Komut,
            // so a delete that finds nothing does not fail the teardown.
            for (int i = eklenenler.Count - 1; i >= 0; i--)
                new DataBaseConnection().SQLCalistir(eklenenler[i].Key, new[] { P("@Anahtar", eklenenler[i].Value) });
        }

        /// <summary>A day far ahead, so the range holds only this test's rows.</summary>
        static DateTime BosGun()
        {
            // Adds 0 to 35,999 days to 1 January 2100, so a draw of 0 gives 2100-01-01 itself.
            lock (Rastgele)
                return new DateTime(2100, 1, 1).AddDays(Rastgele.Next(0, 36000));
        }

        /// <summary>The report screen the main form's button opens.</summary>
        T Ac<T>(string dugme) where T : class
        {
            // Kept in ana so Dispose can close the main form after the screens it opened.
            ana = Ekranlar.AnaForm();
            return Ekranlar.Ac<T>(ana, dugme);
        }

        static DataTable Tablo(object ekran, string grid)
        {
            // The cast assumes the grid is bound straight to a DataTable; any other data source
            // throws InvalidCastException.
            return (DataTable)Ekranlar.Denetim<GridControl>(ekran, grid).DataSource;
        }

        /// <summary>Enters the range and presses the report button.</summary>
        static void Getir(object ekran, DateTime baslangic, DateTime bitis)
        {
            // Both dates are set before the button is pressed, so the report is built with this
            // test's range.
            Ekranlar.Denetim<DateEdit>(ekran, "dtBaslangic").DateTime = baslangic;
            Ekranlar.Denetim<DateEdit>(ekran, "dtBitis").DateTime = bitis;
            Ekranlar.Bas(ekran, "btnRaporGetir");
        }

        static void Komut(string sql, params SqlParameter[] parametreler)
        {
            // The test fails unless SQLCalistir reports exactly one affected row.
            Assert.Equal(1, new DataBaseConnection().SQLCalistir(sql, parametreler));
        }

        static SqlParameter P(string ad, object deger)
        {
            // A null argument becomes DBNull.Value, because ADO.NET does not send a parameter
            // whose Value is null.
            return new SqlParameter(ad, deger ?? DBNull.Value);
        }

        /// <summary>A fuel, a tank of it, and a pump with one nozzle on that tank.</summary>
        sealed class Pompa
        {
            /// <summary>
            /// Fuel code shared by the fuel, its tank, the nozzle and every sale booked on this
            /// pump.
            /// </summary>
            public int YakitKodu;
            public string YakitAdi, TankKodu, PompaNo;
            /// <summary>
            /// Ids the tank movements and sales point at; TankKodu and PompaNo are what the report
            /// rows are matched by.
            /// </summary>
            public Guid TankID, TabancaID;
        }

        Pompa PompaKur(bool tts)
        {
            // One suffix ties the fuel name, tank code and pump number to this call, so the
            // assertions can find them among other rows.
            string u = Db.Benzersiz();
            // The existing codes are read once; the loop then steps down from 255 until Db.Satir
            // finds no row, so with 255 and 254 taken it stops at 253.
            DataTable kodlar = Db.Sorgu("select YakitKodu from Yakit");
            Pompa p = new Pompa { YakitAdi = "Yakıt " + u, TankKodu = "T" + u, PompaNo = "P" + u, TankID = Guid.NewGuid(), TabancaID = Guid.NewGuid() };
            // Yakit.YakitKodu is a tinyint: the highest code no fuel has yet.
            for (p.YakitKodu = 255; Db.Satir(kodlar, "YakitKodu", p.YakitKodu) != null; p.YakitKodu--) { }
            // Only Dispose needs the Beyin and fuel ids, so they stay local instead of going into
            // Pompa.
            Guid beyinID = Guid.NewGuid();
            Guid yakitID = Guid.NewGuid();
            // The price is 40 per litre, the same figure Satis uses for every sale's amount.
            Ekle("delete from Yakit where YakitID=@Anahtar", yakitID,
                "insert into Yakit (YakitID, YakitKodu, YakitAdi, YakitBirimFiyati, YakitDurum) values (@ID, @Kod, @Ad, 40, 1)",
                P("@ID", yakitID), P("@Kod", p.YakitKodu), P("@Ad", p.YakitAdi));
            // The tank points at the fuel by YakitKodu with a capacity of 20000, so the fuel row
            // must already exist.
            Ekle("delete from Tank where TankID=@Anahtar", p.TankID,
                "insert into Tank (TankID, TankKodu, TankAdi, YakitKodu, TankKapasitesi) values (@ID, @Kod, @Ad, @YakitKodu, 20000)",
                P("@ID", p.TankID), P("@Kod", p.TankKodu), P("@Ad", "Tank " + u), P("@YakitKodu", p.YakitKodu));
            // One Beyin with number 1 and a single nozzle, carrying the pump number the reports
            // show.
            Ekle("delete from Beyin where BeyinID=@Anahtar", beyinID,
                "insert into Beyin (BeyinID, BeyinNo, TabancaSayisi, PompaNo) values (@ID, 1, 1, @PompaNo)", P("@ID", beyinID), P("@PompaNo", p.PompaNo));
            // The nozzle links the Beyin, the tank and the fuel, and the tts argument decides its
            // TTS flag, which the tag-based reports use to pick it out. Both indexes start at 0
            // and TasitID is left empty.
            Ekle("delete from Tabanca where TabancaID=@Anahtar", p.TabancaID,
                "insert into Tabanca (TabancaID, TabancaNo, TabancaYakitKodu, BeyinID, TankID, IlkEndeks, SonEndeks, TasitID, TTS) values (@ID, 1, @YakitKodu, @BeyinID, @TankID, 0, 0, '', @TTS)",
                P("@ID", p.TabancaID), P("@YakitKodu", p.YakitKodu), P("@BeyinID", beyinID), P("@TankID", p.TankID), P("@TTS", tts ? 1 : 0));
            return p;
        }

        /// <summary>A sale (movement type 1) at the pump's nozzle, as Teosis.SatisKaydet books it.</summary>
        void Satis(Pompa p, DateTime tarih, decimal litre, string plaka, string km = "", string musteriKartNo = "", int odemeTuru = 1)
        {
            // The amount is litre × 40, so 10.5 litres gives 420 and 20 litres gives 800, together
            // 1220. Km and the card number default to empty strings, not NULL.
            Guid hareketID = Guid.NewGuid();
            Ekle("delete from YakitHareketleri where HareketID=@Anahtar", hareketID,
                "insert into YakitHareketleri (HareketID, TabancaID, Tarih, YakitKodu, YakitMiktari, YakitBirimFiyati, YakitTutar, HareketTipi, OdemeTuru, Plaka, Km, MusteriKartNo, PompaciKartNo, Kontrol) " +
                "values (@ID, @TabancaID, @Tarih, @YakitKodu, @Litre, 40, @Tutar, 1, @OdemeTuru, @Plaka, @Km, @MusteriKartNo, '', 0)",
                P("@ID", hareketID), P("@TabancaID", p.TabancaID), P("@Tarih", tarih), P("@YakitKodu", p.YakitKodu), P("@Litre", litre),
                P("@Tutar", litre * 40), P("@OdemeTuru", odemeTuru), P("@Plaka", plaka), P("@Km", km), P("@MusteriKartNo", musteriKartNo));
        }

        /// <summary>A customer card of a new card type, with or without a discount.</summary>
        string MusteriKarti(bool indirim, string musteri)
        {
            // The same serial is used as the card's KartSeriNo and KartNo and as the account's
            // CariKodu.
            string kartNo = "K" + Db.Benzersiz();
            int kartTurID;
            // Drawn from 1,000,000 up to but not including int.MaxValue, under the same lock as
            // BosGun.
            lock (Rastgele)
                kartTurID = Rastgele.Next(1000000, int.MaxValue);
            Guid cariID = Guid.NewGuid();
            // A new card type per call, with a 5 rate and IndirimYuzdemi set; the indirim flag
            // alone decides whether it counts as a discount card.
            Ekle("delete from KartTurleri where KartTurID=@Anahtar", kartTurID,
                "insert into KartTurleri (KartTurID, KartAdi, Indirim, IndirimOran, IndirimYuzdemi) values (@ID, @Ad, @Indirim, 5, 1)",
                P("@ID", kartTurID), P("@Ad", "Tür " + kartNo), P("@Indirim", indirim));
            // The account holds the customer's name, which links the card to its owner through
            // CariID.
            Ekle("delete from Cariler where CariID=@Anahtar", cariID,
                "insert into Cariler (CariID, CariKodu, CariAdi, OlusturulmaTarihi, CariAktif) values (@ID, @Kod, @Ad, @Tarih, 1)",
                P("@ID", cariID), P("@Kod", kartNo), P("@Ad", musteri), P("@Tarih", DateTime.Now));
            // The delete is keyed by KartSeriNo, the value this method returns.
            Ekle("delete from Kartlar where KartSeriNo=@Anahtar", kartNo,
                "insert into Kartlar (KartSeriNo, KartTurID, KartNo, CariID, KartTipi) values (@No, @TurID, @No, @CariID, 'M')",
                P("@No", kartNo), P("@TurID", kartTurID), P("@CariID", cariID));
            return kartNo;
        }

        /// <summary>
        /// Books a tank movement of the given type. The mutabakat test uses type 0 for the readings
        /// that come back as AcilisStok and OlculenStok and type 5 for the one that comes back as
        /// Dolum.
        /// </summary>
        void TankHareketi(Pompa p, DateTime tarih, decimal miktar, int hareketTipi)
        {
            Guid hareketID = Guid.NewGuid();
            Ekle("delete from TankHareketleri where HareketID=@Anahtar", hareketID,
                "insert into TankHareketleri (HareketID, TankID, Tarih, YakitKodu, YakitMiktari, HareketTipi, Kontrol) values (@ID, @TankID, @Tarih, @YakitKodu, @Miktar, @Tip, 0)",
                P("@ID", hareketID), P("@TankID", p.TankID), P("@Tarih", tarih), P("@YakitKodu", p.YakitKodu), P("@Miktar", miktar), P("@Tip", hareketTipi));
        }

        /// <summary>
        /// Two sales on one day at one pump: the fuel and pump grids show one row per sale, and the
        /// totals grid shows one row with 10.5 + 20 = 30.5 litres and 30.5 × 40 = 1220.
        /// </summary>
        [Fact]
        public void GunlukRapor_ListsTheDaysSalesPerFuelAndPumpWithTheirTotals()
        {
            DateTime gun = BosGun();
            Pompa p = PompaKur(false);
            string plaka = "34G" + Db.Benzersiz();
            Satis(p, gun.AddHours(8), 10.5m, plaka);
            Satis(p, gun.AddHours(17), 20m, plaka);

            frmGunlukRapor ekran = Ac<frmGunlukRapor>("btnGunlukRapor");
            // This screen takes a single day in dtTarih instead of a range, so Getir is not used.
            Ekranlar.Denetim<DateEdit>(ekran, "dtTarih").DateTime = gun;
            Ekranlar.Bas(ekran, "btnRaporGetir");

            DataTable yakit = Tablo(ekran, "grdYakit");
            Assert.Equal(2, yakit.Rows.Count);
            foreach (DataRow dr in yakit.Rows)
            {
                Assert.Equal(p.YakitAdi, dr["YakitAdi"]);
                Assert.Equal(plaka, dr["Plaka"]);
            }
            DataTable pompa = Tablo(ekran, "grdPompa");
            Assert.Equal(2, pompa.Rows.Count);
            Assert.Equal(p.PompaNo, pompa.Rows[0]["AdaNo/PompaNo"]);
            Assert.Equal(30.5m, Convert.ToDecimal(pompa.Compute("sum(Litre)", "")));
            DataTable toplam = Tablo(ekran, "grdToplam");
            Assert.Equal(1, toplam.Rows.Count);
            Assert.Equal(p.YakitAdi, toplam.Rows[0]["Yakıt Türü"]);
            Assert.Equal(30.5m, Convert.ToDecimal(toplam.Rows[0]["Toplam Litre"]));
            Assert.Equal(1220m, Convert.ToDecimal(toplam.Rows[0]["Toplam Tutar"]));
            Assert.Equal(2, Convert.ToInt32(toplam.Rows[0]["Satış Sayısı"]));
        }

        /// <summary>
        /// The second sale falls at 09:00 on the range's last day, and both rows are expected, so
        /// the end day counts in full.
        /// </summary>
        [Fact]
        public void GenelRapor_SumsTheRangesSalesPerFuelPaymentTypeAndPump()
        {
            DateTime gun = BosGun();
            Pompa p = PompaKur(false);
            string plaka = "34E" + Db.Benzersiz();
            Satis(p, gun.AddHours(8), 10.5m, plaka, odemeTuru: 1);
            Satis(p, gun.AddDays(1).AddHours(9), 20m, plaka, odemeTuru: 2);

            FrmGenelRapor ekran = Ac<FrmGenelRapor>("btnGenelRapor");
            Getir(ekran, gun, gun.AddDays(1));

            DataTable satislar = Tablo(ekran, "grdSatislar");
            Assert.Equal(2, satislar.Rows.Count);
            Assert.Equal(plaka, satislar.Rows[0]["Plaka"]);
            DataTable yakit = Tablo(ekran, "grdYakit");
            Assert.Equal(1, yakit.Rows.Count);
            Assert.Equal(30.5m, Convert.ToDecimal(yakit.Rows[0]["Toplam Litre"]));
            DataTable odeme = Tablo(ekran, "grdOdemeTuru");
            Assert.Equal(2, odeme.Rows.Count);
            // Each payment type keeps its own sale: type 1 has the 10.5 litres and type 2 has 20 ×
            // 40 = 800.
            Assert.Equal(10.5m, Convert.ToDecimal(Db.Satir(odeme, "OdemeTuru", 1)["Litre"]));
            Assert.Equal(800m, Convert.ToDecimal(Db.Satir(odeme, "OdemeTuru", 2)["Tutar"]));
            DataTable pompa = Tablo(ekran, "grdPompa");
            Assert.Equal(1, pompa.Rows.Count);
            Assert.Equal(p.PompaNo, pompa.Rows[0]["PompaNo"]);
            Assert.Equal(2, Convert.ToInt32(pompa.Rows[0]["SatisSayisi"]));
            Assert.Equal(1220m, Convert.ToDecimal(pompa.Rows[0]["Tutar"]));
        }

        /// <summary>
        /// Both sales carry a customer card, but only the card whose type has the discount flag set
        /// may be listed.
        /// </summary>
        [Fact]
        public void IndirimliSatislar_ListsOnlyTheSalesWithADiscountCard()
        {
            DateTime gun = BosGun();
            Pompa p = PompaKur(false);
            string indirimli = MusteriKarti(true, "Müşteri " + Db.Benzersiz());
            string indirimsiz = MusteriKarti(false, "Müşteri " + Db.Benzersiz());
            Satis(p, gun.AddHours(8), 10.5m, "34I" + Db.Benzersiz(), musteriKartNo: indirimli);
            Satis(p, gun.AddHours(9), 20m, "34J" + Db.Benzersiz(), musteriKartNo: indirimsiz);

            FrmIndirimliSatislar ekran = Ac<FrmIndirimliSatislar>("Btn_IndirimliSatisRapor");
            Getir(ekran, gun, gun);

            DataTable rapor = Tablo(ekran, "grdRapor");
            Assert.Equal(1, rapor.Rows.Count);
            Assert.Equal(indirimli, rapor.Rows[0]["MusteriKartNo"]);
            Assert.Equal("Tür " + indirimli, rapor.Rows[0]["KartAdi"]);
            // The 5 comes from the IndirimOran that MusteriKarti gives every card type.
            Assert.Equal(5m, Convert.ToDecimal(rapor.Rows[0]["IndirimOran"]));
            Assert.Equal(10.5m, Convert.ToDecimal(rapor.Rows[0]["Litre"]));
        }

        /// <summary>
        /// Both sales are at a recognition nozzle, but only the first plate has a vehicle tag, so
        /// only that sale may be listed.
        /// </summary>
        [Fact]
        public void TasitTanima_ListsTheSalesOfTaggedVehiclesAtRecognitionNozzles()
        {
            DateTime gun = BosGun();
            Pompa p = PompaKur(true);
            string plaka = "34T" + Db.Benzersiz(), etiket = "E" + Db.Benzersiz();
            // The tag row links the plate to its tag and owner name, and the delete is keyed by
            // the tag in the [īd] column.
            Ekle("delete from FrmTasitArac where [īd]=@Anahtar", etiket,
                "insert into FrmTasitArac ([īd], tasitTanimaId, sahibiAdi, Plaka) values (@Etiket, @ID, @Sahip, @Plaka)",
                P("@Etiket", etiket), P("@ID", Db.Benzersiz()), P("@Sahip", "Sahip " + plaka), P("@Plaka", plaka));
            Satis(p, gun.AddHours(8), 10.5m, plaka);
            Satis(p, gun.AddHours(9), 20m, "34U" + Db.Benzersiz());

            frmTasitTanima ekran = Ac<frmTasitTanima>("Btn_TasitTanima");
            Getir(ekran, gun, gun);

            DataTable rapor = Tablo(ekran, "grdRapor");
            Assert.Equal(1, rapor.Rows.Count);
            Assert.Equal(plaka, rapor.Rows[0]["Plaka"]);
            Assert.Equal(etiket, rapor.Rows[0]["TasitEtiket"]);
            Assert.Equal("Sahip " + plaka, rapor.Rows[0]["AracSahibi"]);
            Assert.Equal(p.PompaNo, rapor.Rows[0]["PompaNo"]);
        }

        /// <summary>
        /// The sale at the TTS nozzle should show as TTS and the card sale at the plain pump as
        /// MTS. The third sale has neither a tag nozzle nor a card, so the report holds 2 rows.
        /// </summary>
        [Fact]
        public void TTS_MTSRapor_ListsTheTagSalesAndTheCustomerCardSales()
        {
            DateTime gun = BosGun();
            Pompa tts = PompaKur(true), kartli = PompaKur(false);
            string kartNo = MusteriKarti(false, "Müşteri " + Db.Benzersiz());
            string ttsPlaka = "34S" + Db.Benzersiz(), mtsPlaka = "34M" + Db.Benzersiz();
            Satis(tts, gun.AddHours(8), 10.5m, ttsPlaka);
            Satis(kartli, gun.AddHours(9), 20m, mtsPlaka, musteriKartNo: kartNo);
            Satis(kartli, gun.AddHours(10), 5m, "34N" + Db.Benzersiz());

            FrmTTS_MTSRapor ekran = Ac<FrmTTS_MTSRapor>("Btn_TTSorMTS");
            Getir(ekran, gun, gun);

            DataTable rapor = Tablo(ekran, "grdRapor");
            Assert.Equal(2, rapor.Rows.Count);
            Assert.Equal("TTS", Db.Satir(rapor, "Plaka", ttsPlaka)["Sistem"]);
            Assert.Equal("MTS", Db.Satir(rapor, "Plaka", mtsPlaka)["Sistem"]);
            Assert.Equal(kartNo, Db.Satir(rapor, "Plaka", mtsPlaka)["MusteriKartNo"]);
        }

        [Fact]
        public void KmRaporu_ListsTheKmEnteredForThePlate()
        {
            DateTime gun = BosGun();
            Pompa p = PompaKur(false);
            string plaka = "34K" + Db.Benzersiz();
            // Km is stored as text, so it is compared as the strings "12000" and "12450".
            Satis(p, gun.AddHours(8), 10.5m, plaka, km: "12000");
            Satis(p, gun.AddHours(17), 20m, plaka, km: "12450");

            FrmKmRaporu ekran = Ac<FrmKmRaporu>("btn_KmRaporu");
            // The plate must be typed before the button is pressed; Getir presses it.
            Ekranlar.Yaz(ekran, "txtPlaka", plaka);
            Getir(ekran, gun, gun);

            DataTable rapor = Tablo(ekran, "grdRapor");
            Assert.Equal(2, rapor.Rows.Count);
            Assert.Equal(plaka, rapor.Rows[0]["Plaka"]);
            Assert.Equal("12000", rapor.Rows[0]["Km"]);
            // The rows are expected in time order, with the 08:00 sale first.
            Assert.Equal("12450", rapor.Rows[1]["Km"]);
        }

        /// <summary>
        /// The opening stock is 1000 from the reading at 22:00 the evening before, and a filling of
        /// 500 follows. Expected stock is 1000 + 500 − 30.5 = 1469.5, and the 22:00 reading of 1465
        /// gives a difference of 1465 − 1469.5 = −4.5.
        /// </summary>
        [Fact]
        public void TankMutabakat_ComparesTheReadStockWithTheExpectedOne()
        {
            DateTime gun = BosGun();
            Pompa p = PompaKur(false);
            TankHareketi(p, gun.AddHours(-2), 1000m, 0);
            TankHareketi(p, gun.AddHours(9), 500m, 5);
            Satis(p, gun.AddHours(10), 10.5m, "34Y" + Db.Benzersiz());
            Satis(p, gun.AddHours(11), 20m, "34Z" + Db.Benzersiz());
            TankHareketi(p, gun.AddHours(22), 1465m, 0);

            // Set directly because this screen opens through Ekranlar.Diyalog instead of Ac.
            ana = Ekranlar.AnaForm();
            using (MesajKutulari m = new MesajKutulari())
            Ekranlar.Diyalog<FrmTankMutabakat>(m, ana, "Btn_Mutabakat", ekran =>
            {
                // Every check runs inside the callback, while the screen opened from Btn_Mutabakat
                // is still showing.
                Getir(ekran, gun, gun);

                // Other tanks can be in the list, so the row is picked by this test's tank code
                // and must exist.
                DataRow tank = Db.Satir(Tablo(ekran, "grdRapor"), "TankKodu", p.TankKodu);
                Assert.NotNull(tank);
                Assert.Equal(1000m, Convert.ToDecimal(tank["AcilisStok"]));
                Assert.Equal(500m, Convert.ToDecimal(tank["Dolum"]));
                Assert.Equal(30.5m, Convert.ToDecimal(tank["Satis"]));
                Assert.Equal(1469.5m, Convert.ToDecimal(tank["BeklenenStok"]));
                Assert.Equal(1465m, Convert.ToDecimal(tank["OlculenStok"]));
                Assert.Equal(-4.5m, Convert.ToDecimal(tank["Fark"]));
            });
        }
    }
}
