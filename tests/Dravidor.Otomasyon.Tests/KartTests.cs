using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Otomasyon;
using Xunit;

namespace Dravidor.Otomasyon.Tests
{
    /// <summary>
    /// Cards, card types and fleets: the screens are opened through the main form's buttons, on the main form built
    /// from the station's rows: its card readers are those of the KartOkuyucu and Port rows, on the card-module
    /// stand-in (stubs/devices/cardmodule.py) on a socat pty, which is given its card through its control lines.
    /// The test process needs LD_PRELOAD=ptyshim.so. The rows a test adds are deleted after it.
    /// </summary>
    [Collection("Db")]
    public class KartTests : IDisposable
    {
        /// <summary>
        /// Shared by all the helpers and locked wherever it is used, because Random is not
        /// thread-safe.
        /// </summary>
        static readonly Random Rastgele = new Random();
        /// <summary>
        /// The undo steps of the test. They are run in reverse, so a KartOkuyucu row goes before
        /// the Port row its PortID names, and a main form made later is closed before the rows it
        /// read are deleted.
        /// </summary>
        readonly List<Action> sonra = new List<Action>();

        public KartTests()
        {
            // The screens' messages depend on the UI culture, and the texts compared below are the
            // ones these tests expect under tr-TR.
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("tr-TR");
        }

        public void Dispose()
        {
            for (int i = sonra.Count - 1; i >= 0; i--) sonra[i]();
        }

        /// <summary>
        /// A linked pty pair with the card-module script on its ".dev" end; the screen's reader
        /// opens the other end through the Port row of the same name.
        /// </summary>
        sealed class KartModulu : IDisposable
        {
            readonly Process socat, modul;
            readonly string Pty;

            public KartModulu(string pty, string tur, byte adres)
            {
                Pty = pty;
                socat = Baslat("socat", "pty,raw,echo=0,link=" + Pty + " pty,raw,echo=0,link=" + Pty + ".dev");
                // Waits up to 5 s (50 × 100 ms) for socat to create the link.
                for (int i = 0; i < 50 && !File.Exists(Pty + ".dev"); i++) Thread.Sleep(100);
                // The script is found from the test assembly's folder, three levels up.
                string betik = Path.Combine(Path.GetDirectoryName(typeof(KartTests).Assembly.Location), "../../../stubs/devices/cardmodule.py");
                modul = Baslat("python3", betik + " " + Pty + ".dev --kind " + tur + " --addr " + adres);
                // A fresh module must report "no card", which also shows that it has started and
                // is answering before a screen opens the port.
                Assert.Contains("no card", Komut("status"));
            }

            static Process Baslat(string dosya, string arg)
            {
                return Process.Start(new ProcessStartInfo(dosya, arg) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true });
            }

            /// <summary>
            /// One command line in, one answer line out; the read blocks until the module prints a
            /// line.
            /// </summary>
            public string Komut(string satir)
            {
                modul.StandardInput.WriteLine(satir);
                return modul.StandardOutput.ReadLine();
            }

            public void Dispose()
            {
                modul.Kill();
                socat.Kill();
                // socat leaves its link names behind, so they are deleted here.
                File.Delete(Pty);
                File.Delete(Pty + ".dev");
            }
        }

        /// <summary>A pty name for a card module.</summary>
        static string Pty() => Path.Combine(Path.GetTempPath(), "kart" + Db.Benzersiz());

        /// <summary>A KartOkuyucu row of the type, on a card port row of this name when one is given.</summary>
        byte Okuyucu(int tip, string port = null)
        {
            // Addresses 1–99, chosen at random so readers left by other tests are unlikely to
            // share the address the combo box is set to.
            byte adres;
            lock (Rastgele) adres = (byte)Rastgele.Next(1, 100);
            Guid id = Guid.NewGuid(), portID = Guid.NewGuid();
            // With a name, the reader gets a card port row of that name, which the reader opens as
            // its serial port; without one, its PortID is NULL.
            if (port != null)
            {
                Komut("insert into Port (PortID, PortAdi, Parity, StopBiti, BaudRate, DataBit, SorguBekleme, PortTipi, Parametre) values (@ID, @Ad, 'None', 'One', 9600, 8, 100, 1, 'K')", P("@ID", portID), P("@Ad", port));
                Sil("Port", "PortID", portID);
            }
            Komut("insert into KartOkuyucu (KartOkuyucuID, Adres, Tip, PortID) values (@ID, @Adres, @Tip, @Port)", P("@ID", id), P("@Adres", (int)adres), P("@Tip", tip), P("@Port", port == null ? (object)DBNull.Value : portID));
            Sil("KartOkuyucu", "KartOkuyucuID", id);
            return adres;
        }

        /// <summary>The main form, built on the rows there are now; closed after the test.</summary>
        frmOtomasyon AnaForm()
        {
            // Built after the test's rows are in, because the main form reads its readers and
            // ports when it is made.
            frmOtomasyon ana = Ekranlar.AnaForm();
            sonra.Add(() => Ekranlar.Kapat(ana));
            return ana;
        }

        static int Sayi()
        {
            // The upper bound stays 10 below int.MaxValue, so FiloRapor's giris + i (i up to 2)
            // cannot overflow.
            lock (Rastgele) return Rastgele.Next(1000000, int.MaxValue - 10);
        }

        static string Hex()
        {
            // Always eight hex digits, since the number is at least 1000000 (0xF4240): for example
            // "000F4240".
            return Sayi().ToString("X8");
        }

        static IEnumerable<Control> Denetimler(Control c) => c.Controls.Cast<Control>().SelectMany(a => new[] { a }.Concat(Denetimler(a)));

        void Sil(string tablo, string kolon, object deger)
        {
            // Registers the delete now; it runs in Dispose, through the program's own SQLCalistir.
            sonra.Add(() => new DataBaseConnection().SQLCalistir("delete from " + tablo + " where " + kolon + "=@D", new[] { P("@D", deger) }));
        }

        static void Komut(string sql, params SqlParameter[] parametreler)
        {
            // Each insert must touch exactly one row.
            Assert.Equal(1, new DataBaseConnection().SQLCalistir(sql, parametreler));
        }

        static SqlParameter P(string ad, object deger)
        {
            return new SqlParameter(ad, deger);
        }

        static T Alan<T>(object ekran, string ad) => Ekranlar.Denetim<T>(ekran, ad);
        static void Bas(object ekran, string ad) => Ekranlar.Bas(ekran, ad);

        /// <summary>Lets the screen's thread and the UI run until the condition holds or the time is up.</summary>
        static bool Bekle(Func<bool> kosul, int ms = 8000)
        {
            // Checks the condition after each message pump and 20 ms sleep, and gives false once
            // the time is up, so it can also assert that nothing happens within a short wait.
            for (Stopwatch s = Stopwatch.StartNew(); s.ElapsedMilliseconds < ms; Thread.Sleep(20))
            {
                Application.DoEvents();
                if (kosul()) return true;
            }
            return false;
        }

        static string[] Kartlar(FrmKartTanim ekran)
        {
            // The card grid's filled rows as "number=serial"; rows whose second cell is empty,
            // such as the grid's new-row line, are left out.
            return Alan<DataGridView>(ekran, "grdKartTanim").Rows.Cast<DataGridViewRow>().Where(r => r.Cells[1].Value != null).Select(r => r.Cells[0].Value + "=" + r.Cells[1].Value).ToArray();
        }

        [Fact]
        public void KartTanim_ReadsTwoCardsOnTheChosenReaderAndSavesThem()
        {
            string pty = Pty();
            byte adres = Okuyucu(6, pty);
            // The first card starts with F, so Convert.ToInt32 reads it as a negative serial:
            // "FFFFFFFF" becomes -1. The second card's serial stays positive.
            string kart1 = "F" + Hex().Substring(1), kart2 = Hex();
            string no1 = Convert.ToInt32(kart1, 16).ToString(), no2 = Convert.ToInt32(kart2, 16).ToString(), tur = "Tur " + Db.Benzersiz();
            int turID = Sayi();
            Sil("Kartlar", "KartSeriNo", no1);
            Sil("Kartlar", "KartSeriNo", no2);
            Komut("insert into KartTurleri (KartTurID, KartAdi) values (@ID, @Ad)", P("@ID", turID), P("@Ad", tur));
            Sil("KartTurleri", "KartTurID", turID);
            using (KartModulu modul = new KartModulu(pty, "tuva", adres))
            {
                FrmKartTanim ekran = Ekranlar.Ac<FrmKartTanim>(AnaForm(), "BtnKartTanim");
                try
                {
                    // The readers are listed by their address as text.
                    Alan<ComboBox>(ekran, "cbxOkuyucular").SelectedItem = adres.ToString();
                    // A starting number that is no number is asked for again.
                    Alan<TextEdit>(ekran, "seriNo").Text = "70O";
                    using (MesajKutulari m = new MesajKutulari())
                    {
                        Bas(ekran, "btnOku");
                        Assert.Equal(new[] { "Bitte geben Sie eine serielle Nummer ein" }, m.Metinler);
                    }
                    Alan<TextEdit>(ekran, "seriNo").Text = "700";
                    Alan<ComboBoxEdit>(ekran, "cbxKartTuru").SelectedItem = tur;
                    Bas(ekran, "btnOku");
                    // Each card given to the module is read and listed: the numbers go up from the
                    // starting number, 700 then 701.
                    Assert.Equal("ok", modul.Komut("card " + adres + " " + kart1));
                    Assert.True(Bekle(() => Kartlar(ekran).Length == 1));
                    Assert.Equal("ok", modul.Komut("card " + adres + " " + kart2));
                    Assert.True(Bekle(() => Kartlar(ekran).Length == 2));
                    Assert.Equal(new[] { "700=" + no1, "701=" + no2 }, Kartlar(ekran));
                    using (MesajKutulari m = new MesajKutulari())
                    {
                        Bas(ekran, "simpleButton2");
                        Assert.Equal(new[] { "Die Karten wurden erfolgreich registriert" }, m.Metinler);
                    }
                }
                finally { ekran.FindForm().Close(); }
            }
            DataTable kartlar = Db.Sorgu("select KartSeriNo, KartNo, KartTurID, KartTipi from Kartlar where KartSeriNo in (@K1, @K2) order by KartNo", P("@K1", no1), P("@K2", no2));
            // Both cards must be saved with their number, the chosen type and KartTipi "A",
            // ordered by number.
            Assert.Equal(new object[] { no1, "700", turID, "A", no2, "701", turID, "A" }, kartlar.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray));
        }

        [Fact]
        public void KartTanim_ListsNoCardFromASilentReaderOrAnEmptyOne()
        {
            string pty = Pty();
            // Both readers are rows on the same pty name; only the first address is the module's.
            byte adres = Okuyucu(6, pty), sessiz;
            // The silent reader shares the module's port (a row of its own with the same name).
            do sessiz = Okuyucu(6, pty); while (sessiz == adres);
            // Read as Int64 here, so the serial is never negative.
            string kart = Hex(), no = Convert.ToInt64(kart, 16).ToString();
            Sil("Kartlar", "KartSeriNo", no);
            using (KartModulu modul = new KartModulu(pty, "tuva", adres))
            {
                FrmKartTanim ekran = Ekranlar.Ac<FrmKartTanim>(AnaForm(), "BtnKartTanim");
                try
                {
                    ComboBox okuyucular = Alan<ComboBox>(ekran, "cbxOkuyucular");
                    okuyucular.SelectedItem = sessiz.ToString();
                    Alan<TextEdit>(ekran, "seriNo").Text = "1";
                    Bas(ekran, "btnOku");
                    // A reader that never answers must list nothing within one second; switching
                    // to the module's reader with no card must list nothing either.
                    Assert.False(Bekle(() => Kartlar(ekran).Length > 0, 1000));
                    okuyucular.SelectedItem = adres.ToString();
                    Assert.False(Bekle(() => Kartlar(ekran).Length > 0, 1000));
                    Assert.Equal("ok", modul.Komut("card " + adres + " " + kart));
                    Assert.True(Bekle(() => Kartlar(ekran).Length > 0));
                    Assert.Equal(new[] { "1=" + no }, Kartlar(ekran));
                }
                finally { ekran.FindForm().Close(); }
            }
        }

        [Fact]
        public void KartTuruTanim_FromKartTanim_SavesEditsAndDeletesACardTypeWithItsFuelSubTypes()
        {
            Guid yakitID = Guid.NewGuid();
            string yakit = "Yakit " + Db.Benzersiz(), ad = "Tur " + Db.Benzersiz();
            // A fuel row with code 201: saving a card type must add a sub-type under it for this
            // fuel, with UrunKodu "201" and the parent's discount and credit values.
            Komut("insert into Yakit (YakitID, YakitKodu, YakitAdi, YakitDurum) values (@ID, 201, @Ad, 1)", P("@ID", yakitID), P("@Ad", yakit));
            Sil("Yakit", "YakitID", yakitID);
            FrmKartTanim kartTanim = Ekranlar.Ac<FrmKartTanim>(AnaForm(), "BtnKartTanim");
            using (kartTanim.FindForm())
            {
                FrmKartTuruTanim ekran = Ekranlar.Ac<FrmKartTuruTanim>(kartTanim, "simpleButton1");
                Bas(ekran, "cbEkle");
                TextEdit kimlik = Alan<TextEdit>(ekran, "Txt1KartTurID");
                // cbEkle fills in the new type's id, and the undo steps are registered for it and
                // for its sub-types.
                int id = int.Parse(kimlik.Text);
                Sil("KartTurleri", "KartTurParentID", id);
                Sil("KartTurleri", "KartTurID", id);
                // Fills the type's boxes; the id box is written again on each call.
                Action<string, bool, string, bool, string> doldur = (kartAdi, indirim, oran, veresiye, limit) =>
                {
                    kimlik.Text = id.ToString();
                    Alan<TextEdit>(ekran, "txtKartAdi").Text = kartAdi;
                    Alan<CheckEdit>(ekran, "CkbIndirim").Checked = indirim;
                    Alan<TextEdit>(ekran, "txtIndirimOran").Text = oran;
                    Alan<CheckEdit>(ekran, "CkbVeresiye").Checked = veresiye;
                    Alan<TextEdit>(ekran, "txtKrediLimit").Text = limit;
                };
                string sorgu = "select KartAdi, KartTurParentID, UrunKodu, Indirim, IndirimOran, Veresiye, KrediLimit from KartTurleri where KartTurID=@ID or KartTurParentID=@ID";
                using (MesajKutulari m = new MesajKutulari())
                {
                    doldur(ad, true, "5", true, "1000");
                    Bas(ekran, "cbKaydet");
                    DataTable turler = Db.Sorgu(sorgu, P("@ID", id));
                    // The main type has no parent and an empty UrunKodu; 5 and 1000 come back as
                    // the doubles 5.0 and 1000.0.
                    Assert.Equal(new object[] { ad, DBNull.Value, "", true, 5.0, true, 1000.0 }, Db.Satir(turler, "KartAdi", ad).ItemArray);
                    Assert.Equal(new object[] { yakit, id, "201", true, 5.0, true, 1000.0 }, Db.Satir(turler, "KartAdi", yakit).ItemArray);

                    doldur(ad + " 2", true, "7", false, "");
                    Bas(ekran, "cbDuzenle");
                    Bas(ekran, "cbYeni");
                    // The edit is kept after cbYeni, and an empty credit limit is saved as 0.
                    Assert.Equal(new object[] { ad + " 2", DBNull.Value, "", true, 7.0, false, 0.0 }, Db.Satir(Db.Sorgu(sorgu, P("@ID", id)), "KartAdi", ad + " 2").ItemArray);
                    Assert.Equal(new[] { "Kayıt eklendi.", "Kayıt güncellendi." }, m.Metinler);
                }
                kimlik.Text = id.ToString();
                Bas(ekran, "cbSil");
                // Deleting the type must also remove its fuel sub-types, so no row with this id or
                // this parent is left.
                Assert.Equal(0, Db.Sorgu(sorgu, P("@ID", id)).Rows.Count);
                ekran.FindForm().Close();
            }
        }

        [Fact]
        public void Santiye_ReadsACardAndSignsUpTheFleetAccountWithItsCard()
        {
            string pty = Pty();
            byte adres = Okuyucu(2, pty);
            int filoID = Sayi();
            string filo = "Filo " + Db.Benzersiz(), cari = "Santiye " + Db.Benzersiz(), kartNo = Db.Benzersiz(), kart = Hex();
            Komut("insert into Filo (FiloId, FiloAdi) values (@ID, @Ad)", P("@ID", filoID), P("@Ad", filo));
            Sil("Filo", "FiloId", filoID);
            Sil("Kartlar", "KartSeriNo", kart);
            Sil("Cariler", "CariAdi", cari);
            // The account type box needs a top-level account of type 1; when there is none, a
            // 'Personel' account with code 41 is added, and removed afterwards.
            if (Db.Sorgu("SELECT CariKodu FROM CARI WHERE CariTipID =1 AND ParentID IS NULL").Rows.Count == 0)
            {
                Guid personel = Guid.NewGuid();
                Komut("insert into Cariler (CariID, CariKodu, CariAdi, CariTipID) values (@ID, '41', 'Personel', 1)", P("@ID", personel));
                Sil("Cariler", "CariID", personel);
            }
            using (KartModulu modul = new KartModulu(pty, "optumus", adres))
            using (FrmSantiye ekran = Ekranlar.Ac<FrmSantiye>(AnaForm(), "btnFiloYonetimi"))
            {
                // The reader is chosen by its address typed into the box.
                Alan<ComboBoxEdit>(ekran, "cmbKartOkuyucular").Text = adres.ToString();
                try
                {
                    Bas(ekran, "btnOkuyucuBaslat");
                    // Nothing may be read within a second before a card is given.
                    Assert.False(Bekle(() => Alan<TextEdit>(ekran, "txtKartSeriNo").Text != "", 1000));
                    Assert.Equal("ok", modul.Komut("card " + adres + " " + kart));
                    Assert.True(Bekle(() => Alan<TextEdit>(ekran, "txtKartSeriNo").Text == kart));
                }
                finally
                {
                    // The screen has no closing handler that would end its reading thread.
                    ekran.SendData.Abort();
                    ekran.SendData.Join();
                }
                Alan<TextEdit>(ekran, "txtCariAdi").Text = cari;
                Alan<ComboBoxEdit>(ekran, "cmbCariTip").Text = "Personel";
                Alan<ComboBoxEdit>(ekran, "cmbFilo").Text = filo;
                Alan<ButtonEdit>(ekran, "txtKartNo").Text = kartNo;
                using (MesajKutulari m = new MesajKutulari())
                {
                    Bas(ekran, "btnKaydet");
                    Assert.Equal(new[] { "Cari Başarı ile Kaydedildi." }, m.Metinler);
                }
                Assert.Equal(1, Convert.ToInt32(Db.Sorgu("select CariTipID from Cariler where CariAdi=@Ad", P("@Ad", cari)).Rows[0][0]));
                // The card has to be saved with the typed number, type 1, "Sayaçsız", the fleet's
                // name and the first km option of the screen.
                Assert.Equal(new object[] { kartNo, 1, "Sayaçsız", filo, Alan<ComboBoxEdit>(ekran, "cmbKmHesabi").Properties.Items[0] },
                    Db.Sorgu("select KartNo, KartTurID, KartTipi, Filo, KmHesaplama from Kartlar where KartSeriNo=@K", P("@K", kart)).Rows[0].ItemArray);
                // the pump asks this card for the vehicle's km (the first item)
                Assert.Equal(1, new Teosis(0x50, new List<Beyin>(), null).PersonelKartTipKontrol(kart));
            }
        }

        [Fact]
        public void FiloRapor_ListsTheFleetsEntriesOfTheRange()
        {
            // A day picked at random from a span of 36000 days, so entries of other runs are
            // unlikely to fall in its range.
            DateTime gun = new DateTime(2100, 1, 1).AddDays(Sayi() % 36000);
            int filoID = Sayi(), giris = Sayi();
            string filo = "Filo " + Db.Benzersiz(), plaka = "34 " + Db.Benzersiz();
            Komut("insert into Filo (FiloId, FiloAdi) values (@ID, @Ad)", P("@ID", filoID), P("@Ad", filo));
            Sil("Filo", "FiloId", filoID);
            for (int i = 0; i < 3; i++)
            {
                // Three entries on the day, at hours 8, 9 and 10; only the first two belong to the
                // fleet, so the report must list those two and not the third.
                Komut("insert into GirisCikis (Id, GirisTarihi, FiloId, Plaka) values (@ID, @Tarih, @Filo, @Plaka)",
                    P("@ID", giris + i), P("@Tarih", gun.AddHours(8 + i)), P("@Filo", i < 2 ? (object)filoID : DBNull.Value), P("@Plaka", plaka + i));
                Sil("GirisCikis", "Id", giris + i);
            }
            using (FrmFiloRapor ekran = Ekranlar.Ac<FrmFiloRapor>(AnaForm(), "Btn_FiloRapor"))
            {
                Alan<DateEdit>(ekran, "dtBaslangic").DateTime = gun;
                Alan<DateEdit>(ekran, "dtBitis").DateTime = gun;
                Alan<TimeEdit>(ekran, "tmBaslangic").Time = gun;
                Alan<TimeEdit>(ekran, "tmBitis").Time = gun.AddHours(23);
                ComboBoxEdit filolar = Alan<ComboBoxEdit>(ekran, "cbFilo");
                filolar.SelectedIndex = filolar.Properties.Items.IndexOf(filo);
                Bas(ekran, "btnRaporGetir");
                DataTable rapor = (DataTable)Alan<DevExpress.XtraGrid.GridControl>(ekran, "Gc_Fiyatlar").DataSource;
                Assert.Equal(new[] { plaka + "0 " + filo, plaka + "1 " + filo }, rapor.Rows.Cast<DataRow>().Select(r => r["Plaka"] + " " + r["FiloAdi"]));

                // Excel export: the file is named in the save dialog (Mono's: its editable name box) and saved.
                string dosya = Path.Combine(Path.GetTempPath(), "FiloRapor" + Db.Benzersiz() + ".xlsx");
                using (MesajKutulari m = new MesajKutulari())
                {
                    // The save dialog opens as another form: its editable name box gets the file's
                    // path and its Save button is pressed, on the dialog's own loop.
                    m.DigerForm = f =>
                    {
                        Denetimler(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = dosya;
                        Denetimler(f).OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    };
                    Bas(ekran, "btnExcelAktar");
                }
                // An .xlsx file is a zip, and the plates have to appear in the first sheet's XML.
                using (var xlsx = System.IO.Compression.ZipFile.OpenRead(dosya))
                using (var sayfa = new StreamReader(xlsx.GetEntry("xl/worksheets/sheet1.xml").Open()))
                {
                    string metin = sayfa.ReadToEnd();
                    Assert.Contains(plaka + "0", metin);
                    Assert.Contains(plaka + "1", metin);
                }
                File.Delete(dosya);
            }
        }
    }
}
