/*
 * Drives the price, live, market and SignalR settings screens through the main form's buttons,
 * then checks what they write to the database, to a serial board and to hub clients. The price
 * tests put a socat pty pair behind the board's settings row. They read the first frame on the far
 * end and compare it, the pump interface Arabirim builds and the Urun and change-log rows with the
 * prices typed. The hub tests share one static frmOnline that Ekran builds and keeps across tests,
 * and talk to its hubs through client connections that Sayfa makes. Dispose disposes the forms the
 * test opened, then closes the main form through Ekranlar.Kapat.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Dravidor.Otomasyon.Otomasyon;
using SignalR.Client.Hubs;
using Xunit;

namespace Dravidor.Otomasyon.Tests
{
    /// <summary>
    /// frmFiyat, frmOnline (its hub jobs through the relay stand-in), frmMarket and the SignalR settings, opened
    /// through the main form's buttons. For the hub jobs a live screen is built once, as the main form builds Ekrn
    /// (whose own hubs the test's main form does not join), so the hubs' handlers are its own.
    /// </summary>
    [Collection("Db")]
    public class FiyatOnlineTests : IDisposable
    {
        /// <summary>
        /// Static, so the live screen and its hub handlers outlive each test object: xUnit makes a
        /// new instance per test, and Ekran builds the screen only on the first call.
        /// </summary>
        static frmOnline ekran;
        /// <summary>
        /// The filled tile of that screen; the WEBOPEN test compares the pushed "Web[...]" line
        /// with its label values and BeyinId.
        /// </summary>
        static UcBeyin dolu;
        frmOtomasyon ana;
        /// <summary>
        /// The forms open when this test object is made, so Dispose can tell which forms the test
        /// itself opened.
        /// </summary>
        readonly HashSet<Form> onceki = new HashSet<Form>(Application.OpenForms.Cast<Form>());

        /// <summary>
        /// Disposes the forms the test opened except the main form and its live and market screens,
        /// since disposing those does nothing. Kapat then hides and unnames those screens and lets
        /// the main form close.
        /// </summary>
        public void Dispose()
        {
            // ToArray takes a copy first, because disposing a form removes it from
            // Application.OpenForms while the loop would still be walking it.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !onceki.Contains(f) && f != ana && f != ana?.Ekrn && f != ana?.MarketEkrn).ToArray())
                f.Dispose();
            if (ana != null)
                Ekranlar.Kapat(ana);
        }

        /// <summary>The screen the main form's button opens.</summary>
        T Ac<T>(string dugme) where T : class
        {
            // A fresh main form for each call; the field keeps it so that Dispose can close it.
            ana = Ekranlar.AnaForm();
            return Ekranlar.Ac<T>(ana, dugme);
        }

        static frmOnline Ekran()
        {
            if (ekran == null)
            {
                // One tile with sale values and one empty tile ("0.00" total), in that order, so
                // the screen has to pick out the filled one.
                dolu = new UcBeyin(0x50, 1, "03-1", "", Guid.NewGuid().ToString());
                dolu.lblPompaci.Text = "Ali"; dolu.lblYakitAdi.Text = "Benzin"; dolu.lblBirimFiyat.Text = "45,50";
                dolu.lblPlaka.Text = "34ABC"; dolu.lblToplamLitre.Text = "3,30"; dolu.lblToplamTutuar.Text = "150.00";
                UcBeyin bos = new UcBeyin(0x50, 2, "03-2", "", Guid.NewGuid().ToString());
                bos.lblToplamTutuar.Text = "0.00";
                ekran = new frmOnline(new List<UcBeyin> { bos, dolu }, new List<Islem>());
            }
            // The hub connections are static on frmOnline and start on their own. Waits up to 10 s
            // for both to report Connected, and ignores the result, so a hub that never connects
            // fails later at the assertions.
            Bekle(() => frmOnline.hubConnection.State == SignalR.Client.ConnectionState.Connected
                && frmOnline.hubConnectionOnline.State == SignalR.Client.ConnectionState.Connected);
            return ekran;
        }

        /// <summary>
        /// Reads a control or field by name through Ekranlar.Denetim, the same lookup the screens'
        /// own tests use.
        /// </summary>
        static object Alan(object o, string ad) { return Ekranlar.Denetim<object>(o, ad); }

        /// <summary>
        /// Polls every 100 ms and pumps the message loop in between, so screen timers and hub
        /// callbacks run. The condition is checked once more at the end, so a condition that turns
        /// true on the last pass still returns true.
        /// </summary>
        static bool Bekle(Func<bool> kosul, int saniye = 10)
        {
            for (DateTime son = DateTime.Now.AddSeconds(saniye); !kosul() && DateTime.Now < son; Thread.Sleep(100))
                Application.DoEvents();
            return kosul();
        }

        static void Ekle(string sql, params object[] degerler)
        {
            List<SqlParameter> p = new List<SqlParameter>();
            foreach (object d in degerler)
                p.Add(new SqlParameter("@p" + p.Count, d));
            Db.Sorgu(sql, p.ToArray());
        }

        /// <summary>The prices typed into the price form the main form opens, with its pumps' interface, and sent, once a
        /// list, under the culture given; the board's first frame.</summary>
        string FiyatDegistir(Teosis teosis, string dil, params Dictionary<int, string>[] basislar)
        {
            // socat joins two linked ptys: the board settings row points the program at the first,
            // and the test reads what it sends from the ".dev" end.
            string pty = Path.Combine(Path.GetTempPath(), "pano" + Db.Benzersiz());
            Process socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + pty + " pty,raw,echo=0,link=" + pty + ".dev") { UseShellExecute = false });
            CultureInfo kultur = Thread.CurrentThread.CurrentCulture;
            try
            {
                // The ".dev" link exists only once socat is up, so the settings row and the read
                // wait for it, for up to 10 s.
                Bekle(() => File.Exists(pty + ".dev"));
                // Leaves the board table with a single row, so the program sends only to this
                // test's pty.
                Ekle("delete from tbl_tSYSPanoAyarloari");
                Ekle("insert into tbl_tSYSPanoAyarloari (Id, Adres, PortNo, PortAdi, GondermeSuresi, AlmaSuresi, YakitTipi, Hiz, Aktif) values (@p0, 1, 1, @p1, 100, '100', 4, 9600, 'Aktif')", Guid.NewGuid(), pty);
                // Opened before the screen is made, so the frame sent on the first press reaches
                // this reader.
                FileStream pano = new FileStream(pty + ".dev", FileMode.Open, FileAccess.Read);
                // Collects the first frame on a worker thread: reading stops at byte 3 or at the
                // end of the stream, and byte 2 is dropped. A second press's frame is never read.
                Task<string> cerceve = Task.Run(() =>
                {
                    StringBuilder sb = new StringBuilder();
                    for (int b = pano.ReadByte(); b != 3 && b != -1; b = pano.ReadByte())
                        if (b != 2) sb.Append((char)b);
                    return sb.ToString();
                });

                // The culture decides how the typed prices' comma and dot are read; it is put back
                // in finally so later tests run under the culture they started with.
                Thread.CurrentThread.CurrentCulture = new CultureInfo(dil); // tr-TR: the station's Windows
                ana = Ekranlar.AnaForm();
                // The price form takes its pumps from IsList, so the interface built by Arabirim
                // is the one whose nozzles get the new prices.
                ana.IsList.Add(new Islem(teosis));
                frmFiyat frm = Ekranlar.Ac<frmFiyat>(ana, "BtnBirimFiyat");
                // Prices are matched to the fuel-code labels by index, so a code missing from the
                // dictionary leaves that box as the form filled it.
                Label[] kodlar = (Label[])Alan(frm, "lblYakitKodu");
                foreach (Dictionary<int, string> fiyatlar in basislar)
                {
                    for (int i = 0; i < kodlar.Length; i++)
                        if (fiyatlar.ContainsKey(int.Parse(kodlar[i].Text)))
                            ((MaskedTextBox[])Alan(frm, "txtFiyat"))[i].Text = fiyatlar[int.Parse(kodlar[i].Text)];
                    ((CheckBox)Alan(frm, "chkPanoGonder")).Checked = true;
                    // btnFiyatDegistir is an array of controls; the Click is raised on its first
                    // control through OnClick, as the control would raise it on input.
                    Ekranlar.Olay(((Control[])Alan(frm, "btnFiyatDegistir"))[0], "Click");
                }
                // Null when no frame ends within 5 s; the callers then fail on the null.
                return cerceve.Wait(5000) ? cerceve.Result : null;
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = kultur;
                // Killing socat ends both ptys, so a reader still blocked on the ".dev" end gets
                // the end of its stream.
                socat.Kill();
            }
        }

        /// <summary>
        /// Builds one pump unit with one nozzle per fuel code, numbered from 1. Each Yakit entry
        /// names its nozzle by that number, so codes 2 and 6 give nozzles 1 and 2. Prices start at
        /// 40, held on the nozzle as 40000 (40 × 1000).
        /// </summary>
        static Teosis Arabirim(List<Tabanca> tabancalar, params int[] yakitKodlari)
        {
            List<Yakit> yakitlar = new List<Yakit>();
            foreach (int kod in yakitKodlari)
            {
                tabancalar.Add(new Tabanca(tabancalar.Count + 1, kod, 40000, null, Guid.NewGuid(), 40m, "Yakit", 1, 0x50, 0, ""));
                yakitlar.Add(new Yakit(kod, "Yakit", 40m, 0x50, 1, (short)tabancalar.Count));
            }
            Teosis teosis = new Teosis(0x50, new List<Beyin> { new Beyin(tabancalar, 1, false, 0, null, 0x50, null) }, null);
            teosis.YakitListesi = yakitlar;
            return teosis;
        }

        [Fact]
        public void FiyatDegistir_SendsThePricesToPumpsAndBoardLogsAndStoresThem()
        {
            // The Urun rows carry the old price (40) that the change log records as EskiFiyat; the
            // unique names keep the rows of separate runs apart.
            Ekle("insert into Urun (PLU, YakitAd, BirimFiyat) values (2, @p0, 40)", "Benzin " + Db.Benzersiz());
            Ekle("insert into Urun (PLU, YakitAd, BirimFiyat) values (6, @p0, 40)", "Motorin " + Db.Benzersiz());
            List<Tabanca> tabancalar = new List<Tabanca>();
            Teosis teosis = Arabirim(tabancalar, 2, 6);

            Assert.StartsWith("0145,5;6,45;", FiyatDegistir(teosis, "tr-TR", new Dictionary<int, string> { { 2, "45,5" }, { 6, "6.45" } }));
            Assert.True(teosis.fiyatdegistir);
            Assert.Equal(6, teosis.fiyatdegykodu);
            // The nozzle's whole-number price is the unit price × 1000: 45.5 gives 45500.
            Assert.Equal(45500, tabancalar[0].Fiyat);
            Assert.Equal(45.5m, tabancalar[0].BirimFiyat);
            Assert.Equal(45.5m, teosis.YakitListesi[0].YakitBirimFiyati);
            DataTable degisim = Db.Sorgu("select BirimFiyat, EskiFiyat from UrunFiyatDegisim where PLU = 2");
            Assert.Equal(1, degisim.Rows.Count);
            Assert.Equal(45.5m, Convert.ToDecimal(degisim.Rows[0]["BirimFiyat"]));
            Assert.Equal(40m, Convert.ToDecimal(degisim.Rows[0]["EskiFiyat"]));
            Assert.Equal(6.45m, Convert.ToDecimal(Db.Sorgu("select YeniFiyat from UrunFiyatUygulama where YakitKod = 6").Rows[0][0]));
            Assert.Equal(45.5m, Convert.ToDecimal(Db.Sorgu("select BirimFiyat from Urun where PLU = 2").Rows[0][0]));
        }

        [Fact]
        public void FiyatDegistir_EmptyOrZeroPriceChangesNothingAndTheBoardKeepsTheOldPrice()
        {
            Ekle("insert into Urun (PLU, YakitAd, BirimFiyat) values (100, @p0, 33.25)", "LPG " + Db.Benzersiz());
            Ekle("insert into Urun (PLU, YakitAd, BirimFiyat) values (101, @p0, 31.5)", "Gaz " + Db.Benzersiz());
            Teosis teosis = Arabirim(new List<Tabanca>(), 100, 101);

            // The first two characters of the frame are skipped and the rest is split on ';'. The
            // empty price's field must read "****" and the zero price's field "33,2", the old
            // 33.25 as the board shows it.
            string[] alanlar = FiyatDegistir(teosis, "tr-TR", new Dictionary<int, string> { { 100, "" }, { 101, "0,0" } }).Substring(2).Split(';');
            Assert.Equal("****", alanlar[2]);
            Assert.Equal("33,2", alanlar[3]);
            Assert.False(teosis.fiyatdegistir);
            // Neither an empty nor a zero price may write a change-log row or touch Urun.
            Assert.Equal(0, Db.Sorgu("select * from UrunFiyatDegisim where PLU = 100 or PLU = 101").Rows.Count);
            Assert.Equal(33.25m, Convert.ToDecimal(Db.Sorgu("select BirimFiyat from Urun where PLU = 100").Rows[0][0]));
        }

        [Fact]
        public void FiyatDegistir_StoresThePriceUnderEnUsToo()
        {
            Ekle("insert into Urun (PLU, YakitAd, BirimFiyat) values (7, @p0, 40)", "Euro " + Db.Benzersiz());
            Teosis teosis = Arabirim(new List<Tabanca>(), 7);

            // A comma typed under en-US has to be stored as 24.5, not as 245 or 0.
            FiyatDegistir(teosis, "en-US", new Dictionary<int, string> { { 7, "24,5" } });
            Assert.Equal(24.5m, teosis.YakitListesi[0].YakitBirimFiyati);
            Assert.Equal(24.5m, Convert.ToDecimal(Db.Sorgu("select BirimFiyat from UrunFiyatDegisim where PLU = 7").Rows[0][0]));
            Assert.Equal(24.5m, Convert.ToDecimal(Db.Sorgu("select BirimFiyat from Urun where PLU = 7").Rows[0][0]));
        }

        [Fact]
        public void FiyatDegistir_ASecondPressLogsThePriceOfTheFirstAsTheOldPrice()
        {
            Ekle("insert into Urun (PLU, YakitAd, BirimFiyat) values (8, @p0, 40)", "Gazyagi " + Db.Benzersiz());
            Teosis teosis = Arabirim(new List<Tabanca>(), 8);

            // Two presses with two prices: the second log row has to record the first price (45.5)
            // as EskiFiyat, ordered by BirimFiyat so that row comes first.
            FiyatDegistir(teosis, "tr-TR", new Dictionary<int, string> { { 8, "45,5" } }, new Dictionary<int, string> { { 8, "40,0" } });
            DataTable degisim = Db.Sorgu("select BirimFiyat, EskiFiyat from UrunFiyatDegisim where PLU = 8 order by BirimFiyat");
            Assert.Equal(2, degisim.Rows.Count);
            Assert.Equal(40m, Convert.ToDecimal(degisim.Rows[0]["BirimFiyat"]));
            Assert.Equal(45.5m, Convert.ToDecimal(degisim.Rows[0]["EskiFiyat"]));
        }

        /// <summary>A tick of the screen's scroll timer, raised through the timer.</summary>
        static void Tik(frmOnline f)
        {
            // Timer.OnTick is protected, so it is called through reflection; this runs the
            // screen's Tick handler without waiting for the interval.
            typeof(System.Windows.Forms.Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Alan(f, "timer1"), new object[] { EventArgs.Empty });
        }

        [Fact]
        public void CanliEkran_LaysOutTheTilesListsActiveFuelsAndScrollsEveryTick()
        {
            Ekran();
            string aktif = "Aktif " + Db.Benzersiz(), pasif = "Pasif " + Db.Benzersiz();
            Ekle("insert into C_YakitTurleriKategori (YakitAdi, pasif, MenuGorunum) values (@p0, 0, 0)", aktif);
            Ekle("insert into C_YakitTurleriKategori (YakitAdi, pasif, MenuGorunum) values (@p0, 1, 0)", pasif);
            List<UcBeyin> pompalar = new List<UcBeyin>();
            // Sixty tiles in reverse order named "(i+10)-(i%4+1)": the one for i = 1 is "11-2",
            // which is why lblNo and lblNo2 must read "11" and "2".
            for (int i = 60; i > 0; i--)
                pompalar.Add(new UcBeyin(0x50, i, (i + 10) + "-" + (i % 4 + 1), "", Guid.NewGuid().ToString()));
            UcBeyin ilk = pompalar[59];

            frmOnline f = new frmOnline(pompalar, new List<Islem>());
            f.Show();
            Application.DoEvents();
            try
            {
                XtraScrollableControl alan = (XtraScrollableControl)Alan(f, "scrollPompalar");
                Assert.Equal(60, alan.Controls.Count);
                // The screen sorts the list passed to it in place, so the tile made last (pump 1)
                // has to move to index 0.
                Assert.Same(ilk, pompalar[0]);
                Assert.Equal("11", ilk.lblNo.Text);
                Assert.Equal("2", ilk.lblNo2.Text);
                Assert.True(pompalar[59].Top > ilk.Top);
                DataTable yakitlar = (DataTable)((GridControl)Alan(f, "gridYakitlar")).DataSource;
                Assert.NotNull(Db.Satir(yakitlar, "YakitAdi", aktif));
                Assert.Null(Db.Satir(yakitlar, "YakitAdi", pasif));

                // A scrolled panel reports a negative AutoScrollPosition.Y: one tick must move it
                // down to -651, and the next must go back to the top.
                Tik(f);
                Assert.Equal(-651, alan.AutoScrollPosition.Y);
                Tik(f);
                Assert.Equal(0, alan.AutoScrollPosition.Y);
            }
            finally
            {
                // Hidden, not disposed, in finally: the static hub handlers can belong to any live
                // screen of the process.
                f.Hide();
            }
        }

        [Fact]
        public void CanliEkran_ShowsTheLastSaleOfEachPump()
        {
            Guid beyin = Guid.NewGuid(), tabanca = Guid.NewGuid();
            string pompaNo = Db.Benzersiz();
            // Opened before the rows are in: the main form's pump lists would not take a nozzle without fuel.
            GridControl grid = (GridControl)Alan(Ac<frmOnline>("btnOtomasyonEkrani"), "gridSonSatislar");
            Ekle("insert into Beyin (BeyinID, BeyinNo, PompaNo) values (@p0, 1, @p1)", beyin, pompaNo);
            Ekle("insert into Tabanca (TabancaID, TabancaNo, BeyinID) values (@p0, 1, @p1)", tabanca, beyin);
            Ekle("insert into YakitHareketleri (HareketID, TabancaID, Tarih, YakitTutar, HareketTipi) values (@p0, @p1, @p2, 321.5, 1)", Guid.NewGuid(), tabanca, DateTime.Now);
            try
            {
                DataRow satir = null;
                // The grid's DataSource may be unset or not a table yet; an empty table then
                // stands in for it, so the poll just goes on.
                Assert.True(Bekle(() => (satir = Db.Satir(grid.DataSource as DataTable ?? new DataTable(), "PompaId", beyin)) != null, 20));
                Assert.Equal(pompaNo, satir["PompaNu"]);
                Assert.Equal(321.5m, Convert.ToDecimal(satir["ToplamTutar"]));
            }
            finally
            {
                // A nozzle without fuel, tank and meter readings would break the nozzle lists of later tests.
                Ekle("delete from YakitHareketleri where TabancaID=@p0", tabanca);
                // Deleted child first: the sale rows, then the nozzle, then the pump unit whose
                // BeyinID they name.
                Ekle("delete from Tabanca where TabancaID=@p0", tabanca);
                Ekle("delete from Beyin where BeyinID=@p0", beyin);
            }
        }

        [Fact]
        public void CanliEkran_RewritesTheCompanyFileOnDoubleClick()
        {
            Control firma = (Control)Alan(Ac<frmOnline>("btnOtomasyonEkrani"), "lblFirmaAdi");
            // With no file, a double-click must not create one.
            File.Delete("param_FirmaBilgileri.cs");
            Ekranlar.Olay(firma, "DoubleClick");
            Assert.False(File.Exists("param_FirmaBilgileri.cs"));
            File.WriteAllLines("param_FirmaBilgileri.cs", new[] { "    , KartBakiyeSorgulama=N'True'", "    , FirmaAdi=N'Test'" });
            Ekranlar.Olay(firma, "DoubleClick");
            // A double-click flips KartBakiyeSorgulama from N'True' to N'False' and leaves the
            // other lines as they are.
            Assert.Equal(new[] { "    , KartBakiyeSorgulama=N'False'", "    , FirmaAdi=N'Test'" }, File.ReadAllLines("param_FirmaBilgileri.cs"));
        }

        /// <summary>
        /// A client page on the hub at this address: it records each onMessage as a string under a
        /// lock, because hub callbacks come on other threads. It sends the message with the dealer
        /// id and returns the list, which keeps filling after the return.
        /// </summary>
        static List<string> Sayfa(string adres, string mesaj)
        {
            List<string> gelen = new List<string>();
            HubConnection baglanti = new HubConnection(adres);
            IHubProxy hub = baglanti.CreateProxy("class_hub");
            hub.On("onMessage", m => { object o = m; lock (gelen) gelen.Add(Convert.ToString(o)); });
            baglanti.Start().Wait();
            hub.Invoke("Send", mesaj, BayiBilgileri.sttBayiId).Wait();
            return gelen;
        }

        [Fact]
        public void CanliEkran_WebOpenPushesTheTileValuesAndHomeOpenIsAnswered()
        {
            frmOnline f = Ekran();
            string id = BayiBilgileri.sttBayiId;
            List<string> web = Sayfa("http://mserver.example/", "WEBOPEN[" + id);
            // WEBOPEN from a page must be answered with WEBCLOSE for the same dealer id, and must
            // set the screen's static flag.
            Assert.True(Bekle(() => { lock (web) return web.Contains("WEBCLOSE[" + id); }));
            Assert.True(frmOnline.isOpenedWebPage);
            // The hub's handler is the first live screen's of the process (other tests' main forms make one too),
            // so this screen's tile values are checked through DegerYaz2, the push WEBOPEN starts.
            web = Sayfa("http://mserver.example/", "HOMEOPEN[" + id);
            // Pushed directly, because the hub's handler may sit on another live screen (see the
            // comment above).
            f.DegerYaz2();
            Assert.True(Bekle(() => { lock (web) return web.Contains("WEBCLOSE[" + id); }));
            Assert.Equal(new[] { "Web[" + dolu.BeyinId + "][" + id + "][][][][Ali][3,30][Benzin][45,50][34ABC][150.00,00]" }, web.FindAll(s => s.StartsWith("Web[")));

            // The online hub answers HOMEOPEN with "User[id]" and sets isOpenedHomePage; a
            // WEBCLOSE sent later has to clear it again.
            List<string> online = Sayfa("http://onlineserver.example/", "HOMEOPEN[" + id);
            Assert.True(Bekle(() => { lock (online) return online.Contains("User[" + id); }));
            Assert.True(frmOnline.isOpenedHomePage);
            Sayfa("http://onlineserver.example/", "WEBCLOSE[" + id);
            Assert.True(Bekle(() => !frmOnline.isOpenedHomePage));
        }

        [Fact]
        public void Market_LaysOutTheTilesWithTheApplicationSettings()
        {
            Ekle("delete from tbl_ApplicationSettings");
            string firma = "Firma " + Db.Benzersiz();
            Ekle("insert into tbl_ApplicationSettings (FirmaAdi, Informasyon) values (@p0, @p1)", firma, "Bilgi");
            ana = Ekranlar.AnaForm();
            // The list is replaced with two tiles in reverse order, "07-2" then "07-1", so the
            // screen's layout has to sort them.
            ana.MarketEkranList.Clear();
            ana.MarketEkranList.AddRange(new[] { new UcBeyin2(0x50, 2, "07-2", "", Guid.NewGuid().ToString()), new UcBeyin2(0x50, 1, "07-1", "", Guid.NewGuid().ToString()) });
            frmMarket market = Ekranlar.Ac<frmMarket>(ana, "btn_Market");
            Assert.Equal(firma, ((Label)Alan(market, "lblFirmaaAdi")).Text);
            Assert.Equal("Bilgi", ((LabelControl)Alan(market, "lblInformasyon")).Text);
            Assert.Equal(2, ((XtraScrollableControl)Alan(market, "panel2")).Controls.Count);
            // After sorting, "07-1" is first, split into "07" and "1", and the second tile is
            // placed to its right.
            Assert.Equal("07", ana.MarketEkranList[0].lblNo.Text);
            Assert.Equal("1", ana.MarketEkranList[0].lblNo2.Text);
            Assert.True(ana.MarketEkranList[1].Left > ana.MarketEkranList[0].Left);
        }

        [Fact]
        public void SignalRAyarlari_ShowsReachabilityReconnectsTheOnlineHubAndSendsTheCrmTest()
        {
            // Makes sure the static hubs exist and are connected before the settings screen shows
            // their state.
            Ekran();
            // As at the program's start, the tank tiles' list (WPF) has been tried and failed on Mono; only then does
            // Mono load FrmTankOtomasyon, whose hub state this screen shows.
            try { new Action(() => new List<UcTank>()).Invoke(); } catch (Exception) { }
            // A listener on the CRM hub's "flush", which has to receive the test message sent by
            // btnCrmMessage.
            List<string> crm = new List<string>();
            HubConnection baglanti = new HubConnection(ServisTests.CrmAdresi);
            baglanti.CreateProxy("DravidorNotificationHub").On("flush", m => { object o = m; lock (crm) crm.Add(Convert.ToString(o)); });
            baglanti.Start().Wait();
            // Read before the main form is made, because AnaForm clears the variable until that
            // form is disposed.
            string relay = Environment.GetEnvironmentVariable("DRAVIDOR_HUB_RELAY");
            using (MesajKutulari m = new MesajKutulari())
            {
                FrmSignalRSettings ayar = Ac<FrmSignalRSettings>("simpleButton1");
                // The main form has made its live screen without the hubs; the screen's buttons reach them.
                Environment.SetEnvironmentVariable("DRAVIDOR_HUB_RELAY", relay);
                Ekranlar.Bas(ayar, "btnGoogleConResult");
                Ekranlar.Bas(ayar, "btnOnline");
                Ekranlar.Bas(ayar, "btnCrmMessage");

                // The messages in order: the reachability check's answer, the online hub's state,
                // then the CRM send's state. Only entries 0–2 and 4 are checked.
                Assert.Equal(new[] { "Bağlantı yok\nİnternet bağlantınızı kontrol ediniz.", "Connected", "Bağlantı Durumu: Connected" },
                    m.Metinler.GetRange(0, 3));
                Assert.Equal("Bağlantı Durumu: Connected", m.Metinler[4]);
                // The hub joined at the start keeps its one handler: a page's HOMEOPEN is answered once.
                Ekranlar.Bas(ayar, "btnOnline");
                List<string> sayfa = Sayfa("http://onlineserver.example/", "HOMEOPEN[" + BayiBilgileri.sttBayiId);
                Assert.True(Bekle(() => { lock (sayfa) return sayfa.Contains("User[" + BayiBilgileri.sttBayiId); }));
                // Always waits the full second, so that a second answer from a duplicated handler
                // would have time to arrive before Assert.Single.
                Bekle(() => false, 1);
                lock (sayfa) Assert.Single(sayfa, "User[" + BayiBilgileri.sttBayiId);
            }
            Assert.True(Bekle(() => { lock (crm) return crm.Exists(s => s.Contains("Test mesaj")); }));
        }
    }
}
