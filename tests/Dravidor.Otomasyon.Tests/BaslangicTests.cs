using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Dravidor.Otomasyon.Otomasyon;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using Xunit;

namespace Dravidor.Otomasyon.Tests
{
    /// <summary>
    /// A station database of its own for the start's tests, made from the database script as the first-run screen
    /// makes one: the main form opens every port and interface it finds, so it is started on a database that holds
    /// only the rows a test puts there. Kullan points X:\ConfigurationFile.txt at it until disposed.
    /// </summary>
    public class IstasyonVeritabani
    {
        public static readonly string Kok = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(IstasyonVeritabani).Assembly.Location), "../../.."));
        public readonly string Ad = "Istasyon" + Db.Benzersiz();
        public readonly string Sunucu = "127.0.0.1," + (Environment.GetEnvironmentVariable("DRAVIDOR_SQL_PORT") ?? "14330");

        public IstasyonVeritabani()
        {
            // The runner's working folder (xunit: the tests' bin folder) as the program's (scripts/runfolder.sh).
            Process.Start(new ProcessStartInfo("bash", "'" + Kok + "/scripts/runfolder.sh' . " + Sunucu + " Dravidor") { UseShellExecute = false }).WaitForExit();
            string script = File.ReadAllText(Path.Combine(Kok, "src/Dravidor.Otomasyon.Data/sql/Dravidor.sql")).Replace("kaay", "[" + Ad);
            using (SqlConnection baglanti = new SqlConnection("Data Source=" + Sunucu + ";Initial Catalog=master;User ID=sa;Password=sa;Pooling=false"))
                new Server(new ServerConnection(baglanti)).ConnectionContext.ExecuteNonQuery(script);
        }

        public IDisposable Kullan()
        {
            return new AyarDosyasi(new[] { Sunucu, Ad, "sa", "test" });
        }

        /// <summary>Writes the settings file and puts the earlier one back when disposed.</summary>
        public sealed class AyarDosyasi : IDisposable
        {
            readonly string eski = File.ReadAllText(@"X:\ConfigurationFile.txt");
            public AyarDosyasi(string[] satirlar) { File.WriteAllLines(@"X:\ConfigurationFile.txt", satirlar); }
            public void Dispose() { File.WriteAllText(@"X:\ConfigurationFile.txt", eski); }
        }

        public DataTable Sorgu(string sql, params object[] degerler)
        {
            using (Kullan())
                return Db.Sorgu(sql, degerler.Select((d, i) => new SqlParameter("@" + (i + 1), d)).ToArray());
        }
    }

    /// <summary>
    /// The start: Parametre's chain to the main form, the main form's devices built from the station's rows,
    /// the shift opened at start, the guarded exit, the version script and the first-run database screen. The start
    /// runs as Program runs it, in the working folder that scripts/runfolder.sh prepares (local.elp, the blank icon).
    /// </summary>
    [Collection("Db")]
    public class BaslangicTests : IClassFixture<IstasyonVeritabani>, IDisposable
    {
        readonly IstasyonVeritabani vt;
        readonly List<Form> formlar = new List<Form>();
        readonly string hubAdresi = Environment.GetEnvironmentVariable("DRAVIDOR_HUB_RELAY");

        public BaslangicTests(IstasyonVeritabani vt)
        {
            this.vt = vt;
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("tr-TR");
            // The main form's live screen (frmOnline) joins the hubs on static connections, whose message handlers
            // then stay its own; the start's tests run without the hubs, so that the screens other tests build
            // join them with their own handlers.
            Environment.SetEnvironmentVariable("DRAVIDOR_HUB_RELAY", null);
        }

        public void Dispose()
        {
            foreach (Form f in formlar)
            {
                if (f is frmOtomasyon)
                    ((frmOtomasyon)f).kapansinmi = true;
                f.Dispose();
            }
            Environment.SetEnvironmentVariable("DRAVIDOR_HUB_RELAY", hubAdresi);
        }

        static string Log()
        {
            return File.Exists("ErrorLog.txt") ? File.ReadAllText("ErrorLog.txt") : "";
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

        /// <summary>
        /// Runs the start as Program does (new Parametre()), answering the licence dialog it shows while BayiBilgisi
        /// holds no licence number: a service password goes to the licence server's stand-in, which refuses it.
        /// </summary>
        frmOtomasyon Baslat(MesajKutulari kutular)
        {
            int sifreEkrani = 0;
            kutular.DigerForm = f =>
            {
                FrmSifre sifre = f.Controls.OfType<FrmSifre>().FirstOrDefault();
                if (sifre == null)
                    return;
                sifreEkrani++;
                f.BeginInvoke((MethodInvoker)delegate
                {
                    Ekranlar.Yaz(sifre, "txtSifre", "1234");
                    Ekranlar.Bas(sifre, "btnTamam");
                });
            };
            Parametre prmt = new Parametre();
            Assert.Equal(1, sifreEkrani);
            Assert.Empty(frmOtomasyon.dtset.Tables.Cast<DataTable>());
            frmOtomasyon ana = Assert.IsType<frmOtomasyon>(prmt.MainForm);
            formlar.Add(ana);
            if (ana.Ekrn != null) formlar.Add(ana.Ekrn);
            if (ana.MarketEkrn != null) formlar.Add(ana.MarketEkrn);
            return ana;
        }

        [Fact]
        public void Baslangic_MainFormBuildsThePumpAndReaderOfTheRows()
        {
            // The controller and the card module on stand-in ptys of this test (stubs/devices), or, without them, on
            // a path with no device behind it.
            string dizin = Path.Combine(Path.GetTempPath(), "baslangic-" + Db.Benzersiz());
            Calistir("CARD_KIND=tuva CARD_ADDR=1 sh '" + IstasyonVeritabani.Kok + "/stubs/devices/start.sh' '" + dizin + "' 0x50 > '" + dizin + ".log' 2>&1");
            AppDomain.CurrentDomain.ProcessExit += delegate { Calistir("sh '" + IstasyonVeritabani.Kok + "/stubs/devices/stop.sh' '" + dizin + "'"); };
            bool cihaz = File.Exists(Path.Combine(dizin, "ttyTEOSIS"));
            string pompaPortu = cihaz ? dizin + "/ttyTEOSIS" : dizin + "/yok/ttyTEOSIS";
            string kartPortu = cihaz ? dizin + "/ttyCARD" : dizin + "/yok/ttyCARD";

            Guid portID = Guid.NewGuid(), kartPortID = Guid.NewGuid(), okuyucuID = Guid.NewGuid(), pompaID = Guid.NewGuid(),
                arabirimID = Guid.NewGuid(), beyinID = Guid.NewGuid(), tabancaID = Guid.NewGuid(), tankID = Guid.NewGuid();
            List<Action> sil = new List<Action>();
            Action<string, string, object[]> ekle = (tablo, sql, d) => { vt.Sorgu(sql, d); sil.Insert(0, () => vt.Sorgu("delete from " + tablo + " where " + sql.Split('(')[1].Split(',')[0] + " = @1", d[0])); };
            ekle("Yakit", "insert into Yakit (YakitKodu, YakitID, YakitAdi, YakitBirimFiyati) values (@1, @2, 'Motorin', 42.579)", new object[] { 90, Guid.NewGuid() });
            ekle("Tank", "insert into Tank (TankID, TankAdi, YakitKodu) values (@1, 'Tank 1', 90)", new object[] { tankID });
            ekle("Port", "insert into Port (PortID, PortAdi, Parity, StopBiti, BaudRate, DataBit, SorguBekleme, PortTipi, Parametre) values (@1, @2, 'None', 'One', 9600, 8, 100, 1, 'ADApomp')", new object[] { portID, pompaPortu });
            ekle("Port", "insert into Port (PortID, PortAdi, Parity, StopBiti, BaudRate, DataBit, SorguBekleme, PortTipi, Parametre) values (@1, @2, 'None', 'One', 9600, 8, 100, 1, 'K')", new object[] { kartPortID, kartPortu });
            ekle("KartOkuyucu", "insert into KartOkuyucu (KartOkuyucuID, Adres, Tip, PortID) values (@1, 1, 6, @2)", new object[] { okuyucuID, kartPortID });
            ekle("PompaTanim", "insert into PompaTanim (PompaID, PompaNo, PompaKodu) values (@1, 1, 'Ada 1')", new object[] { pompaID });
            ekle("Arabirim", "insert into Arabirim (ArabirimID, ArabirimAdresi, ArabirimTipi, PompaID, PortID) values (@1, 80, 2, @2, @3)", new object[] { arabirimID, pompaID, portID });
            ekle("Beyin", "insert into Beyin (BeyinID, BeyinNo, BeyinArabirimID, TabancaSayisi, PompaNo, KartOkuyucuAktif, KartOkuyucuID, HaneKaydir, HaneleriKaydir) values (@1, 1, @2, 1, '1', 1, @3, 0, 0)", new object[] { beyinID, arabirimID, okuyucuID });
            ekle("Tabanca", "insert into Tabanca (TabancaID, TabancaNo, TabancaYakitKodu, BeyinID, TankID, IlkEndeks, SonEndeks, TasitID, TTS) values (@1, 1, 90, @2, @3, 0, 0, '', 0)", new object[] { tabancaID, beyinID, tankID });
            try
            {
                using (vt.Kullan())
                using (MesajKutulari kutular = new MesajKutulari())
                {
                    frmOtomasyon ana = Baslat(kutular);
                    Assert.Contains(kutular.Metinler, m => m.Contains("Lisans sunucusu isteği reddetti"));

                    // The interface: a Teosis at its address with its dispenser, nozzle and price, an Islem, the tiles.
                    Teosis teosis = Assert.IsType<Teosis>(Assert.Single(ana.ArabirimListesi));
                    Assert.Equal(80, teosis.Adres);
                    Assert.Equal(portID.ToString(), teosis.PortID);
                    Assert.Same(teosis, Assert.Single(ana.IsList).Arabirim);
                    Beyin beyin = Assert.Single(teosis.Beyinlistesi);
                    Tabanca tabanca = Assert.Single(beyin.TabancaListesi);
                    Assert.Equal(42579, tabanca.Fiyat);
                    Assert.Equal(tabancaID, tabanca.TabancaID);
                    UcBeyin ekran = Assert.Single(ana.EkranList);
                    Assert.Same(ekran, beyin.Ekran);
                    Assert.Same(ekran, ana.UcBeyinBul(80, portID.ToString()));
                    Assert.Single(ana.MarketEkranList);
                    Assert.Equal("Ekrn", ana.Ekrn.Name);
                    Assert.Equal("MarketEkrn", ana.MarketEkrn.Name);

                    // Its port and writer; the card reader on the 'K' port, on a Tuva module found by the port name.
                    SeriPort port = Assert.Single(ana.Portlist);
                    Assert.Same(port, ana.PortBul(pompaPortu));
                    TeosisWriter writer = Assert.Single(ana.Writers);
                    Assert.Same(port, writer.PortBase);
                    Assert.Same(writer, teosis.Writer);
                    KartOkuyucu okuyucu = Assert.Single(ana.ReaderList);
                    Assert.Equal("TuvaReader", okuyucu.GetType().Name);
                    Assert.Equal(okuyucuID, okuyucu.KartOkuyucuID);
                    Assert.Same(okuyucu, beyin.KartOkuyucu);
                    Assert.Same(Assert.Single(ana.tuvaModulList), ana.TuvaModulBul(okuyucuID.ToString()));

                    // WPF is missing here: the tank tiles and probes are logged, the pumps go on.
                    Assert.Contains("Tank ekranları oluşturulamadı (WPF UcTank), problar ve prob servisleri başlatılmadı", Log());
                    if (cihaz)
                    {
                        DateTime son = DateTime.Now.AddSeconds(15);
                        while (teosis.HaberlesmeDurum != Haberlesme.seriport && DateTime.Now < son)
                            Thread.Sleep(50);
                        Assert.Equal(Haberlesme.seriport, teosis.HaberlesmeDurum);
                    }
                    else
                    {
                        Assert.Contains("Port açılamadı: " + pompaPortu, Log());
                        Assert.Contains("Kart okuyucu portu açılamadı: " + kartPortu, Log());
                    }
                }
            }
            finally
            {
                foreach (Action s in sil)
                    s();
            }
        }

        [Fact]
        public void Baslangic_OpensTheShiftOnlyWhenNoneIsOpen()
        {
            vt.Sorgu("update VardiyaHareketi set VardiyaDurumu=0");
            using (vt.Kullan())
            using (MesajKutulari kutular = new MesajKutulari())
            {
                Baslat(kutular);
                DataTable acik = vt.Sorgu("select VardiyaHKodu from VardiyaHareketi inner join Vardiya on Vardiya.VardiyaID=VardiyaHareketi.VardiyaID where VardiyaDurumu=1 and VardiyaKodu='99'");
                Assert.Equal(DateTime.Now.ToString("ddMMyy") + "99", Assert.Single(acik.Rows.Cast<DataRow>())[0]);

                Baslat(kutular);
                Assert.Single(vt.Sorgu("select VardiyaHID from VardiyaHareketi where VardiyaDurumu=1").Rows.Cast<DataRow>());
                Assert.Equal(DateTime.Now.ToString("ddMMyy") + "99", Parametre.VardiyaKodu());
            }
        }

        frmOtomasyon AnaForm()
        {
            using (vt.Kullan())
            {
                frmOtomasyon ana = Ekranlar.AnaForm();
                formlar.Add(ana);
                return ana;
            }
        }

        [Fact]
        public void Cikis_ClosingAsksForThePasswordAndAWrongOneKeepsTheForm()
        {
            frmOtomasyon ana = AnaForm();
            Control grup = Ekranlar.Denetim<Control>(ana, "grp_Kapat");
            KeyEventArgs altF4 = new KeyEventArgs(Keys.Alt | Keys.F4);
            Ekranlar.Olay(ana, "KeyDown", altF4);
            Assert.True(altF4.Handled);

            Ekranlar.Bas(ana, "Btn_Exit");
            Assert.False(ana.IsDisposed);
            Assert.True(ana.Visible);
            Assert.True(grup.Visible);

            Ekranlar.Yaz(ana, "te_Sifre", "yanlis");
            Ekranlar.Bas(ana, "Btn_Tamam");
            Assert.False(ana.kapansinmi);
            Ekranlar.Bas(ana, "Btn_Exit");
            Assert.False(ana.IsDisposed);

            Ekranlar.Bas(ana, "Btn_Iptal");
            Assert.False(grup.Visible);
        }

        [Fact]
        public void Cikis_TheExitPasswordCloses()
        {
            // Btn_Tamam kills the processes named Dravidor.Otomasyon: under Mono a process sees only itself under its
            // assembly's name (the others are mono-sgen), and this one is the test runner, so nothing is killed.
            frmOtomasyon ana = AnaForm();
            int kayit = System.Text.RegularExpressions.Regex.Matches(Log(), "Automation was closed").Count;
            Ekranlar.Yaz(ana, "te_Sifre", "EXIT_PASSWORD");
            Ekranlar.Olay(Ekranlar.Denetim<Control>(ana, "te_Sifre"), "KeyPress", new KeyPressEventArgs('\r'));
            Assert.True(ana.kapansinmi);
            Assert.Equal(kayit + 1, System.Text.RegularExpressions.Regex.Matches(Log(), "Automation was closed").Count);
            Ekranlar.Bas(ana, "Btn_Exit");
            Assert.True(ana.IsDisposed);
        }

        /// <summary>The version script C:\Dravidor\versiyon_126.dll, run through SMO and logged.</summary>
        void Versiyon(string script)
        {
            // FileInfo opens the script under the mapped name C:/Dravidor/versiyon_126.dll, File.Exists finds it only
            // under its literal name, which is linked to it.
            Directory.CreateDirectory("C:/Dravidor");
            File.WriteAllText("C:/Dravidor/versiyon_126.dll", script);
            Calistir("ln -sf C:/Dravidor/versiyon_126.dll 'C:\\Dravidor\\versiyon_126.dll'");
            try
            {
                vt.Sorgu("insert into SQLScriptCalistirmaLog (SID, Tarih, Durum, HataMesaji, Kontrol) values (0, @1, 1, '', 0)", DateTime.Now);
                Thread.Sleep(20);
                using (vt.Kullan())
                    new DataVersiyon65();
            }
            finally
            {
                Calistir("rm -f C:/Dravidor/versiyon_126.dll 'C:\\Dravidor\\versiyon_126.dll'");
            }
        }

        static DataRow SonKayit(IstasyonVeritabani vt)
        {
            return vt.Sorgu("select top 1 SID, Durum, HataMesaji from SQLScriptCalistirmaLog order by Tarih desc").Rows[0];
        }

        [Fact]
        public void Versiyon_RunsTheScriptAndLogsIt()
        {
            string tablo = "Versiyon" + Db.Benzersiz();
            Versiyon("CREATE TABLE " + tablo + " (ID int)\nGO\nINSERT INTO " + tablo + " (ID) VALUES (126)\nGO\n");
            Assert.Equal(126, Convert.ToInt32(vt.Sorgu("select ID from " + tablo).Rows[0][0]));
            DataRow kayit = SonKayit(vt);
            Assert.Equal(126, Convert.ToInt32(kayit["SID"]));
            Assert.True((bool)kayit["Durum"]);
        }

        [Fact]
        public void Versiyon_AFailingScriptIsLoggedAsFailed()
        {
            Versiyon("SELECT * FROM YokBoyleBirTablo\nGO\n");
            DataRow kayit = SonKayit(vt);
            Assert.Equal(126, Convert.ToInt32(kayit["SID"]));
            Assert.False((bool)kayit["Durum"]);
            Assert.Contains("YokBoyleBirTablo", kayit["HataMesaji"].ToString());
        }

        [Fact]
        public void IlkKurulum_TheNewDatabaseScreenSavesTheSettings()
        {
            // The first run's screen as Parametre makes it (FrmYeniFirmaVeritabanı(server)), on this test's server:
            // Parametre opens it on localhost's fixed port.
            string ad = "Firma " + Db.Benzersiz();
            // Parametre runs the installer's script first (scripts/runfolder.sh: it makes the database the screen opens).
            Db.Sorgu(File.ReadAllText(@"C:\Dravidor\sqluser.sql"));
            using (new IstasyonVeritabani.AyarDosyasi(new string[0]))
            using (MesajKutulari kutular = new MesajKutulari())
            using (FrmYeniFirmaVeritabanı ekran = new FrmYeniFirmaVeritabanı(vt.Sunucu))
            {
                Ekranlar.Yaz(ekran, "txtBoxDB", ad);
                Ekranlar.Bas(ekran, "KaydetButton");
                Assert.Contains(kutular.Metinler, m => m.StartsWith("[" + ad + " Verit"));
                Assert.DoesNotContain(kutular.Metinler, m => m.Contains("Exception"));
                Assert.Equal(new[] { vt.Sunucu, "[" + ad, "sa", "<SA_PASSWORD>" }, File.ReadAllLines(@"X:\ConfigurationFile.txt"));
            }
            // The company database, made from the script, with its base rows.
            using (new IstasyonVeritabani.AyarDosyasi(new[] { vt.Sunucu, ad, "sa", "test" }))
                Assert.NotEmpty(Db.Sorgu("select * from Parametreler").Rows);
        }

        [Fact]
        public void IlkKurulum_ANameWithAForbiddenCharacterIsRefused()
        {
            using (new IstasyonVeritabani.AyarDosyasi(new string[0]))
            using (FrmYeniFirmaVeritabanı ekran = new FrmYeniFirmaVeritabanı(vt.Sunucu))
            {
                Ekranlar.Yaz(ekran, "txtBoxDB", "Firma;DROP");
                Ekranlar.Bas(ekran, "KaydetButton");
                Assert.NotEqual("", Ekranlar.Denetim<ErrorProvider>(ekran, "errorDB").GetError(Ekranlar.Denetim<Control>(ekran, "txtBoxDB")));
                Assert.Equal("", File.ReadAllText(@"X:\ConfigurationFile.txt"));
            }
        }
    }
}
