using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Otomasyon;
using Dravidor.Otomasyon.Servis;
using Xunit;

namespace Dravidor.Otomasyon.Tests
{
    /// <summary>
    /// The pump controller: each test starts the Teosis stand-in (stubs/devices/start.sh) on a pty of its own,
    /// defines a pump on it (Port, PompaTanim, Arabirim, Beyin, Tabanca and Yakit rows), builds the driver from
    /// those rows as the main form's start code does (SeriPort, Beyin/Tabanca/Yakit lists, UcBeyin tiles on the
    /// live pump screen, Teosis, TeosisWriter) and works the pump through the stand-in's control socket. The
    /// runner needs LD_PRELOAD=ptyshim.so (.ci/run). A writer polls until the process ends, so its stand-in is
    /// stopped only then (by a watcher of the runner's pid); the rows are deleted after each test.
    /// </summary>
    [Collection("Db")]
    public class TeosisTests : IDisposable
    {
        static readonly string Kok = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(TeosisTests).Assembly.Location), "../../.."));
        readonly List<Action> silinecekler = new List<Action>();
        readonly string dizin = Path.Combine(Path.GetTempPath(), "teosis-" + Db.Benzersiz());
        readonly Guid portID = Guid.NewGuid(), pompaID = Guid.NewGuid(), beyinID = Guid.NewGuid(), tabancaID = Guid.NewGuid();
        readonly string pompaNo = Db.Benzersiz(), yakitAdi = "Motorin " + Db.Benzersiz();
        readonly int yakitKodu;
        readonly List<UcBeyin> ekranList = new List<UcBeyin>();
        readonly List<UcBeyin2> marketEkranList = new List<UcBeyin2>();
        readonly List<Islem> isList = new List<Islem>();
        frmOnline canliEkran;
        frmMarket marketEkrani;
        Teosis teosis;

        readonly System.Globalization.CultureInfo kultur = Thread.CurrentThread.CurrentCulture;

        public TeosisTests()
        {
            // The station's culture, as scripts/start.sh runs the program, also on the writer's poll thread that parses.
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.DefaultThreadCurrentCulture = new System.Globalization.CultureInfo("tr-TR");
            // The writer logs to C:\Otomasyon\bin\Hatalar.txt (C:/Otomasyon/bin under MONO_IOMAP) in the working folder:
            // the runner's while the tests run (after them the run folder's, scripts/runfolder.sh).
            Directory.CreateDirectory("C:/Otomasyon/bin");
            Calistir("TEOSIS_RATE=25 sh '" + Kok + "/stubs/devices/start.sh' '" + dizin + "' 0x50 > '" + dizin + ".log' 2>&1; (while kill -0 " +
                Process.GetCurrentProcess().Id + "; do sleep 1; done; sh '" + Kok + "/stubs/devices/stop.sh' '" + dizin + "'; rm -rf '" + dizin + "' '" + dizin + ".log') > /dev/null 2>&1 &");
            DataTable kodlar = Db.Sorgu("select YakitKodu from Yakit union select PLU from Urun");
            for (yakitKodu = 254; Db.Satir(kodlar, "YakitKodu", yakitKodu) != null; yakitKodu--) { }
            Guid tankID = Guid.NewGuid(), arabirimID = Guid.NewGuid();
            Ekle("Yakit", "YakitKodu", "insert into Yakit (YakitID, YakitKodu, YakitAdi, YakitBirimFiyati) values (newid(), @1, @2, 42.579)", yakitKodu, yakitAdi);
            Ekle("Tank", "TankID", "insert into Tank (TankID, TankAdi, YakitKodu) values (@1, 'Tank', @2)", tankID, yakitKodu);
            Ekle("Port", "PortID", "insert into Port (PortID, PortAdi, Parity, StopBiti, BaudRate, DataBit, SorguBekleme, PortTipi, Parametre) values (@1, @2, 'None', 'One', 9600, 8, 100, 1, '')", portID, dizin + "/ttyTEOSIS");
            Ekle("PompaTanim", "PompaID", "insert into PompaTanim (PompaID, PompaNo, PompaKodu) values (@1, 1, @2)", pompaID, pompaNo);
            Ekle("Arabirim", "ArabirimID", "insert into Arabirim (ArabirimID, ArabirimAdresi, ArabirimTipi, PompaID, PortID) values (@1, 80, 1, @2, @3)", arabirimID, pompaID, portID);
            Ekle("Beyin", "BeyinID", "insert into Beyin (BeyinID, BeyinNo, BeyinArabirimID, TabancaSayisi, PompaNo, HaneKaydir, HaneleriKaydir) values (@1, 1, @2, 1, @3, 0, 0)", beyinID, arabirimID, pompaNo);
            Ekle("Tabanca", "TabancaID", "insert into Tabanca (TabancaID, TabancaNo, TabancaYakitKodu, BeyinID, TankID, IlkEndeks, SonEndeks, TasitID, TTS) values (@1, 1, @2, @3, @4, 0, 0, '', 0)", tabancaID, yakitKodu, beyinID, tankID);
        }

        public void Dispose()
        {
            // The program polls until it ends; the test ends the poll thread, or the runner's AppDomain would not unload.
            // Under Mono an abort that lands inside a reply's handling is lost, so the controller is silenced first.
            try
            {
                if (teosis != null && teosis.Writer != null)
                {
                    Thread yaz = (Thread)typeof(TeosisWriter).GetField("yazThread", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(teosis.Writer);
                    Cihaz("silent 0x50");
                    Bekle(() => teosis.HaberlesmeDurum == Haberlesme.yok, "the link to go down");
                    yaz.Abort();
                    Bekle(() => !yaz.IsAlive, "the poll thread to end");
                }
                if (canliEkran != null)
                    canliEkran.Dispose();
                if (marketEkrani != null)
                    marketEkrani.Dispose();
            }
            finally
            {
                for (int i = silinecekler.Count - 1; i >= 0; i--)
                    silinecekler[i]();
                Thread.CurrentThread.CurrentCulture = kultur;
                System.Globalization.CultureInfo.DefaultThreadCurrentCulture = null;
            }
        }

        /// <summary>Inserts a row (its key the first value, @1) and keeps the delete that takes it away again.</summary>
        void Ekle(string tablo, string anahtar, string sql, params object[] degerler)
        {
            SqlParameter[] p = new SqlParameter[degerler.Length];
            for (int i = 0; i < p.Length; i++)
                p[i] = new SqlParameter("@" + (i + 1), degerler[i]);
            Db.Sorgu(sql, p);
            silinecekler.Add(() => Db.Sorgu("delete from " + tablo + " where " + anahtar + " = @1", new SqlParameter("@1", degerler[0])));
        }

        static string Calistir(string komut)
        {
            ProcessStartInfo bilgi = new ProcessStartInfo("sh", "-c \"" + komut.Replace("\"", "\\\"") + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(bilgi))
            {
                string cikti = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return cikti;
            }
        }

        /// <summary>A control line to the stand-in (lift ADR PUMP NOZZLE, fill ADR PUMP LITRES, hang ADR PUMP, silent ADR, status).</summary>
        string Cihaz(string satir, string soket = "teosis.ctl")
        {
            return Calistir("echo '" + satir + "' | socat - UNIX-CONNECT:'" + dizin + "/" + soket + "'");
        }

        /// <summary>Waits for the condition while the screen thread takes the tiles' updates from the writer.</summary>
        static void Bekle(Func<bool> kosul, string ne)
        {
            DateTime son = DateTime.Now.AddSeconds(15);
            while (!kosul())
            {
                Assert.True(DateTime.Now < son, "timed out waiting for: " + ne);
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// The driver of the test's pump as the main form's start code builds it from the rows, with the tiles
        /// on the live pump screen (frmOnline) and, with a second screen, on the market screen (frmMarket).
        /// </summary>
        void Baslat(KartOkuyucu okuyucu = null, int ekranSayisi = 1, int tcpPort = 0)
        {
            DataRow port = Db.Sorgu("select * from Port where PortID = @ID", new SqlParameter("@ID", portID)).Rows[0];
            // A TCP port (PortTipi 2), as the start code opens one: socat hands the controller's pty on at a local port.
            if (tcpPort != 0)
            {
                Calistir("socat TCP-LISTEN:" + tcpPort + ",bind=127.0.0.1,reuseaddr FILE:'" + port["PortAdi"] + "',raw,echo=0 > /dev/null 2>&1 &");
                Thread.Sleep(1000);
            }
            PortBase seriPort = tcpPort != 0 ? (PortBase)new TcpIPPort("127.0.0.1", tcpPort, Convert.ToInt32(port["SorguBekleme"]), "") : new SeriPort(port["PortAdi"].ToString(), (Parity)Enum.Parse(typeof(Parity), port["Parity"].ToString()),
                (StopBits)Enum.Parse(typeof(StopBits), port["StopBiti"].ToString()), Convert.ToInt32(port["BaudRate"]),
                Convert.ToInt32(port["DataBit"]), Convert.ToInt32(port["SorguBekleme"]), port["Parametre"].ToString(), port["PortID"].ToString());
            Assert.True(seriPort.IsOpen());
            PetrolArabirim abu = new PetrolArabirim().ArabirimListesi(pompaID)[0];
            byte adres = (byte)abu.AbuAdres;
            List<Beyin> beyinler = new List<Beyin>();
            List<Yakit> yakitlar = new List<Yakit>();
            List<Kart> perKartlar = new Kart().PerKartListesi();
            StaticClass.SetKarts();
            foreach (PetrolBeyin pb in abu.BeyinListesi)
            {
                UcBeyin ekran = new UcBeyin(adres, pb.BeyinNo, pb.PompaNo, abu.PortID.ToString(), pb.BeyinID.ToString());
                UcBeyin2 ekran2 = new UcBeyin2(adres, pb.BeyinNo, pb.PompaNo, abu.PortID.ToString(), pb.BeyinID.ToString());
                ekranList.Add(ekran);
                marketEkranList.Add(ekran2);
                List<Tabanca> tabancalar = new List<Tabanca>();
                foreach (PetrolTabanca pt in pb.TabancaListesi)
                {
                    decimal fiyat = Convert.ToDecimal(Db.Sorgu("select YakitBirimFiyati from Yakit where YakitKodu = @K", new SqlParameter("@K", (int)pt.YakitKodu)).Rows[0][0]);
                    tabancalar.Add(new Tabanca(pt.TabancaNo, pt.YakitKodu, (int)(fiyat * 1000), new Tank(pt.TankID), pt.TabancaID, fiyat, pt.YakitAdi, pb.BeyinNo, abu.AbuAdres, pt.TTS, pt.TasitID));
                    yakitlar.Add(new Yakit(pt.YakitKodu, pt.YakitAdi, fiyat, adres, pb.BeyinNo, pt.TabancaNo));
                }
                beyinler.Add(okuyucu == null ? new Beyin(tabancalar, pb.BeyinNo, pb.HaneKaydir, pb.HaneleriKaydir, ekran, adres, ekran2)
                    : new Beyin(tabancalar, pb.BeyinNo, true, okuyucu, pb.HaneKaydir, 1, pb.HaneleriKaydir, ekran, adres, perKartlar, null, ekran2));
            }
            teosis = new Teosis(adres, beyinler, ekranList, null, yakitlar, new Pompa(), perKartlar, abu.PortID.ToString(), null,
                new List<TasitTanimaCihazlari>(), marketEkranList, ekranSayisi);
            isList.Add(new Islem(teosis));
            canliEkran = new frmOnline(ekranList, isList);
            canliEkran.Show();
            if (ekranSayisi > 1)
            {
                marketEkrani = new frmMarket(marketEkranList);
                marketEkrani.Show();
            }
            teosis.Writer = new TeosisWriter(seriPort, new List<Arabirim> { teosis }, ekranList);
            Bekle(() => teosis.HaberlesmeDurum == Haberlesme.seriport, "the controller to answer");
        }

        string Durum()
        {
            return Cihaz("status");
        }

        [Fact]
        public void KaldirilanTabanca_YetkilendirilirVeEkranindaGorunur()
        {
            Baslat();
            Assert.Equal("ok", Cihaz("lift 0x50 1 1").Trim());

            Bekle(() => Durum().Contains("pump 1 authorised nozzle 1"), "the nozzle to be authorised");
            Bekle(() => ekranList[0].lblYakitAdi.Text == yakitAdi && ekranList[0].lblBirimFiyat.Text == 42.579m.ToString("0.0000"), "the fuel and its price on the tile");

            // A nozzle the pump's record does not list is authorised as well: the CALL's nozzle lookup finds none.
            Assert.Equal("ok", Cihaz("hang 0x50 1").Trim());
            Assert.Equal("ok", Cihaz("lift 0x50 1 2").Trim());
            Bekle(() => Durum().Contains("pump 1 authorised nozzle 2"), "the unlisted nozzle to be authorised");
        }

        /// <summary>A fill of 12.5 L at the stand-in, from lifting the nozzle (unless it is up) to hanging it up; returns the sale.</summary>
        DataRow Doldur(bool kaldir = true)
        {
            if (kaldir)
                Cihaz("lift 0x50 1 1");
            Bekle(() => Durum().Contains("pump 1 authorised"), "the nozzle to be authorised");
            Cihaz("fill 0x50 1 12.5");
            Bekle(() => Durum().Contains("volume 12.50"), "the fill to run");
            Bekle(() => ekranList[0].lblToplamTutuar.Text == 532.24m.ToString("N2"), "the running amount on the tile");
            Assert.Equal("ok", Cihaz("hang 0x50 1").Trim());
            silinecekler.Add(() => Db.Sorgu("delete from YakitHareketleri where TabancaID = @ID", new SqlParameter("@ID", tabancaID)));
            DataTable satislar = null;
            Bekle(() => (satislar = Db.Sorgu("select * from YakitHareketleri where TabancaID = @ID", new SqlParameter("@ID", tabancaID))).Rows.Count > 0, "the sale");
            return satislar.Rows[0];
        }

        [Fact]
        public void Dolum_SatisOlarakKaydedilirVePompaSatislarindaGorunur()
        {
            Baslat(null, 2);

            DataRow satis = Doldur();
            Assert.Equal(12.5m, Convert.ToDecimal(satis["YakitMiktari"]));
            Assert.Equal(42.579m, Convert.ToDecimal(satis["YakitBirimFiyati"]));
            Assert.Equal(532.24m, Convert.ToDecimal(satis["YakitTutar"]));
            Assert.Equal(yakitKodu, Convert.ToInt32(satis["YakitKodu"]));
            Assert.Equal(1, Convert.ToInt32(satis["HareketTipi"]));
            DataTable rapor = new Servisler().PompaSatislariGetir(DateTime.Today, DateTime.Today.AddDays(1), -1, -1, -1, Guid.Empty.ToString(), pompaNo, "", Guid.Empty.ToString());
            Assert.Equal(1, rapor.Rows.Count);
            Assert.Equal(12.5m, Convert.ToDecimal(rapor.Rows[0]["ToplamLitre"]));
            Assert.Equal(yakitAdi, rapor.Rows[0]["Ad"]);
            Bekle(() => ekranList[0].lblToplamTutuar.Text == 532.24m.ToString("N2"), "the amount on the tile");
            Assert.Equal(12.5m.ToString("N2"), ekranList[0].lblToplamLitre.Text);
            Bekle(() => marketEkranList[0].lblToplamTutuar.Text == 532.24m.ToString("#0.00") && marketEkranList[0].lblToplamLitre.Text == 12.5m.ToString("#0.00"), "the sale on the market screen");
        }

        [Fact]
        public void Dolum_TcpPortundanOkunur()
        {
            // Over TCP the poll reads what waits on the socket, so it ends after each reply and a status frame keeps its 14 bytes.
            Baslat(null, 1, new Random().Next(20000, 30000));
            Assert.Equal(12.5m, Convert.ToDecimal(Doldur()["YakitMiktari"]));
        }

        [Fact]
        public void CevapVermeyenBeyin_EkranindaBaglantiHatasiGosterir()
        {
            Baslat();
            Assert.Equal("ok", Cihaz("silent 0x50").Trim());

            Bekle(() => teosis.HaberlesmeDurum == Haberlesme.yok, "the link to go down");
            Bekle(() => ekranList[0].lblError.Text == "Pomp Adaptör Baglanti Hatasi", "the fault on the tile");
            Cihaz("talk 0x50");
            Bekle(() => ekranList[0].lblError.Text == "", "the fault to clear");
        }

        [Fact]
        public void VardiyaKapanisinda_TabancaTotalleriOkunur()
        {
            Baslat();
            Doldur();

            // As the shift change (FrmVardiyaSec) asks the interfaces that answer on a serial port.
            FrmLoading yukleniyor = new FrmLoading();
            yukleniyor.Show();
            foreach (Islem islem in isList)
                if (islem.Arabirim.HaberlesmeDurum == Haberlesme.seriport)
                    Assert.Equal(1, islem.TotalSorgula(yukleniyor));
            Bekle(() => Convert.ToDecimal(Db.Sorgu("select isnull(Endeks, 0) from Tabanca where TabancaID = @ID", new SqlParameter("@ID", tabancaID)).Rows[0][0]) == 12.5m, "the nozzle's total");
            Assert.Equal(12.5m, teosis.Beyinlistesi[0].TabancaListesi[0].Endeks);
            yukleniyor.Dispose();
        }

        /// <summary>A card number (8 hex digits, as the Tuva module sends it) and the number the reader makes of it.</summary>
        static string[] YeniKart()
        {
            string kart = "0" + Guid.NewGuid().ToString("N").Substring(0, 7).ToUpper();
            return new[] { kart, Convert.ToInt64(kart, 16).ToString() };
        }

        /// <summary>The pump with a Tuva reader; its nozzle is lifted, and after it keeps calling the staff card is put on the reader.</summary>
        void PersonelKarti(string pompaci, string[] kart)
        {
            Guid cariID = Guid.NewGuid();
            Ekle("Cariler", "CariID", "insert into Cariler (CariID, CariKodu, CariAdi) values (@1, @2, @2)", cariID, pompaci);
            Ekle("Kartlar", "KartSeriNo", "insert into Kartlar (KartSeriNo, KartTurID, KartNo, CariID, Plaka, KartTipi, Aktif) values (@1, 0, @1, @2, '', 'P', 1)", kart[1], cariID);
            Baslat(new TuvaReader(1, Guid.NewGuid(), new TuvaModul(new SerialPort(dizin + "/ttyCARD", 9600, Parity.None, 8, StopBits.One)), new IskontoPromosyon("")));
            // Without a card the pump keeps calling.
            Cihaz("lift 0x50 1 1");
            Thread.Sleep(1500);
            Assert.Contains("pump 1 call nozzle 1", Durum());
            Assert.Equal("ok", Cihaz("card 1 " + kart[0], "card.ctl").Trim());
        }

        [Fact]
        public void PersonelKarti_DolumuYetkilendirirVeSatisaYazilir()
        {
            string pompaci = "Pompacı " + Db.Benzersiz();
            string[] kart = YeniKart();
            PersonelKarti(pompaci, kart);

            Bekle(() => ekranList[0].lblPompaci.Text == pompaci, "the attendant on the tile");
            Assert.Equal(kart[1], Doldur(false)["PompaciKartNo"]);
        }

        [Fact]
        public void PlakaliKart_DolumuPlakaninKalanLitresiyleSinirlar()
        {
            // The staff card stands for a vehicle (Horoz_Vadeli_Plaka) with 10 L left (FrmTasitArac, cut type 2).
            string arac = new Random().Next(100000, 999999).ToString();
            string[] kart = YeniKart();
            Ekle("FrmTasitArac", "tasitTanimaId", "insert into FrmTasitArac (tasitTanimaId, KesmeTipi, YakitKesmeMiktari) values (@1, 2, 10)", arac);
            Ekle("Horoz_Vadeli_Plaka", "YuruyenBilgi", "insert into Horoz_Vadeli_Plaka (PlakaNo, Status, YuruyenBilgi) values (@2, 1, @1)", arac, kart[1]);
            PersonelKarti("Pompacı " + Db.Benzersiz(), kart);

            Bekle(() => Durum().Contains("pump 1 authorised"), "the card to authorise the nozzle");
            Bekle(() => ekranList[0].lblPlaka.Text == arac, "the plate answer on the tile");
            Cihaz("fill 0x50 1 12.5");
            Thread.Sleep(1500);
            Assert.Contains("volume 10.00", Durum());
            Cihaz("hang 0x50 1");
            silinecekler.Add(() => Db.Sorgu("delete from YakitHareketleri where TabancaID = @ID", new SqlParameter("@ID", tabancaID)));
            DataTable satislar = null;
            Bekle(() => (satislar = Db.Sorgu("select * from YakitHareketleri where TabancaID = @ID", new SqlParameter("@ID", tabancaID))).Rows.Count > 0, "the sale");
            Assert.Equal(10m, Convert.ToDecimal(satislar.Rows[0]["YakitMiktari"]));
            Assert.Equal(arac, satislar.Rows[0]["Plaka"]);
        }
    }
}
