using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Otomasyon;
using Optumus.Automation.Orbus;
using Xunit;

namespace Dravidor.Otomasyon.Tests
{
    /// <summary>
    /// Cards, card types and fleets: the screens are created as the main form's buttons create them, with readers
    /// built as its start code builds them, on the card-module stand-in (stubs/devices/cardmodule.py) on a socat
    /// pty, which is given its card through its control lines. The test process needs LD_PRELOAD=ptyshim.so.
    /// The rows a test adds are deleted after it.
    /// </summary>
    [Collection("Db")]
    public class KartTests : IDisposable
    {
        static readonly Random Rastgele = new Random();
        readonly List<Action> sonra = new List<Action>();

        public void Dispose()
        {
            for (int i = sonra.Count - 1; i >= 0; i--) sonra[i]();
        }

        sealed class KartModulu : IDisposable
        {
            readonly Process socat, modul;
            readonly string pty = Path.Combine(Path.GetTempPath(), "kart" + Db.Benzersiz());
            public readonly SerialPort Port;

            public KartModulu(string tur, byte adres)
            {
                socat = Baslat("socat", "pty,raw,echo=0,link=" + pty + " pty,raw,echo=0,link=" + pty + ".dev");
                for (int i = 0; i < 50 && !File.Exists(pty + ".dev"); i++) Thread.Sleep(100);
                string betik = Path.Combine(Path.GetDirectoryName(typeof(KartTests).Assembly.Location), "../../../stubs/devices/cardmodule.py");
                modul = Baslat("python3", betik + " " + pty + ".dev --kind " + tur + " --addr " + adres);
                Assert.Contains("no card", Komut("status"));
                Port = new SerialPort(pty, 9600, Parity.None, 8, StopBits.One);
            }

            static Process Baslat(string dosya, string arg)
            {
                return Process.Start(new ProcessStartInfo(dosya, arg) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true });
            }

            public string Komut(string satir)
            {
                modul.StandardInput.WriteLine(satir);
                return modul.StandardOutput.ReadLine();
            }

            public void Dispose()
            {
                Port.Close();
                modul.Kill();
                socat.Kill();
                File.Delete(pty);
                File.Delete(pty + ".dev");
            }
        }

        /// <summary>A Tuva reader (KartOkuyucu.Tip 6) on its module; the class is internal.</summary>
        static KartOkuyucu Tuva(byte adres, TuvaModul modul)
        {
            Type tip = typeof(TuvaModul).Assembly.GetType("Dravidor.Otomasyon.Otomasyon.TuvaReader");
            return (KartOkuyucu)Activator.CreateInstance(tip, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { adres, Guid.NewGuid(), modul, null }, null);
        }

        /// <summary>A KartOkuyucu row: the screens list its address.</summary>
        byte Okuyucu(int tip)
        {
            byte adres;
            lock (Rastgele) adres = (byte)Rastgele.Next(1, 100);
            Guid id = Guid.NewGuid();
            Komut("insert into KartOkuyucu (KartOkuyucuID, Adres, Tip) values (@ID, @Adres, @Tip)", P("@ID", id), P("@Adres", (int)adres), P("@Tip", tip));
            Sil("KartOkuyucu", "KartOkuyucuID", id);
            return adres;
        }

        static int Sayi()
        {
            lock (Rastgele) return Rastgele.Next(1000000, int.MaxValue - 10);
        }

        static string Hex()
        {
            return Sayi().ToString("X8");
        }

        static IEnumerable<Control> Denetimler(Control c) => c.Controls.Cast<Control>().SelectMany(a => new[] { a }.Concat(Denetimler(a)));

        void Sil(string tablo, string kolon, object deger)
        {
            sonra.Add(() => new DataBaseConnection().SQLCalistir("delete from " + tablo + " where " + kolon + "=@D", new[] { P("@D", deger) }));
        }

        static void Komut(string sql, params SqlParameter[] parametreler)
        {
            Assert.Equal(1, new DataBaseConnection().SQLCalistir(sql, parametreler));
        }

        static SqlParameter P(string ad, object deger)
        {
            return new SqlParameter(ad, deger);
        }

        static T Alan<T>(object ekran, string ad)
        {
            return (T)ekran.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(ekran);
        }

        static void Tikla(object ekran, string isleyici)
        {
            ekran.GetType().GetMethod(isleyici, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ekran, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Lets the screen's thread and the UI run until the condition holds or the time is up.</summary>
        static bool Bekle(Func<bool> kosul, int ms = 8000)
        {
            for (Stopwatch s = Stopwatch.StartNew(); s.ElapsedMilliseconds < ms; Thread.Sleep(20))
            {
                Application.DoEvents();
                if (kosul()) return true;
            }
            return false;
        }

        /// <summary>FrmKartTanim as BtnKartTanim_Click opens it (General.CreateForm needs the icon).</summary>
        static Form KartTanim(FrmKartTanim ekran)
        {
            Directory.CreateDirectory("X:/icons_Otomasyon");
            if (!File.Exists(@"X:\icons_Otomasyon\DRAVIDOR.ico"))
                using (FileStream f = File.Create(@"X:\icons_Otomasyon\DRAVIDOR.ico")) SystemIcons.Application.Save(f);
            Form form = General.CreateForm(ekran, "DRAVIDOR : Kart Tanımları", 590, 405);
            form.Show();
            return form;
        }

        static string[] Kartlar(FrmKartTanim ekran)
        {
            return Alan<DataGridView>(ekran, "grdKartTanim").Rows.Cast<DataGridViewRow>().Where(r => r.Cells[1].Value != null).Select(r => r.Cells[0].Value + "=" + r.Cells[1].Value).ToArray();
        }

        [Fact]
        public void KartTanim_ReadsTwoCardsOnTheChosenReaderAndSavesThem()
        {
            byte adres = Okuyucu(6);
            string kart1 = "F" + Hex().Substring(1), kart2 = Hex();
            string no1 = Convert.ToInt32(kart1, 16).ToString(), no2 = Convert.ToInt32(kart2, 16).ToString();
            Sil("Kartlar", "KartSeriNo", no1);
            Sil("Kartlar", "KartSeriNo", no2);
            using (KartModulu modul = new KartModulu("tuva", adres))
            {
                FrmKartTanim ekran = new FrmKartTanim(new List<KartOkuyucu> { Tuva(adres, new TuvaModul(modul.Port)) });
                Form form = KartTanim(ekran);
                try
                {
                    Alan<ComboBox>(ekran, "cbxOkuyucular").SelectedItem = adres.ToString();
                    Alan<TextEdit>(ekran, "seriNo").Text = "700";
                    Tikla(ekran, "btnOku_Click");
                    Assert.Equal("ok", modul.Komut("card " + adres + " " + kart1));
                    Assert.True(Bekle(() => Kartlar(ekran).Length == 1));
                    Assert.Equal("ok", modul.Komut("card " + adres + " " + kart2));
                    Assert.True(Bekle(() => Kartlar(ekran).Length == 2));
                    Assert.Equal(new[] { "700=" + no1, "701=" + no2 }, Kartlar(ekran));
                    using (MesajKutulari m = new MesajKutulari())
                    {
                        Tikla(ekran, "simpleButton2_Click");
                        Assert.Equal(new[] { "Die Karten wurden erfolgreich registriert" }, m.Metinler);
                    }
                }
                finally { form.Close(); }
            }
            DataTable kartlar = Db.Sorgu("select KartSeriNo, KartNo, KartTurID, KartTipi from Kartlar where KartSeriNo in (@K1, @K2) order by KartNo", P("@K1", no1), P("@K2", no2));
            Assert.Equal(new object[] { no1, "700", 1, "A", no2, "701", 1, "A" }, kartlar.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray));
        }

        [Fact]
        public void KartTanim_ListsNoCardFromASilentReaderOrAnEmptyOne()
        {
            byte adres = Okuyucu(6), sessiz;
            do sessiz = Okuyucu(6); while (sessiz == adres);
            string kart = Hex(), no = Convert.ToInt64(kart, 16).ToString();
            Sil("Kartlar", "KartSeriNo", no);
            using (KartModulu modul = new KartModulu("tuva", adres))
            {
                TuvaModul tuva = new TuvaModul(modul.Port);
                FrmKartTanim ekran = new FrmKartTanim(new List<KartOkuyucu> { Tuva(sessiz, tuva), Tuva(adres, tuva) });
                Form form = KartTanim(ekran);
                try
                {
                    ComboBox okuyucular = Alan<ComboBox>(ekran, "cbxOkuyucular");
                    okuyucular.SelectedItem = sessiz.ToString();
                    Alan<TextEdit>(ekran, "seriNo").Text = "1";
                    Tikla(ekran, "btnOku_Click");
                    Assert.False(Bekle(() => Kartlar(ekran).Length > 0, 1000));
                    okuyucular.SelectedItem = adres.ToString();
                    Assert.False(Bekle(() => Kartlar(ekran).Length > 0, 1000));
                    Assert.Equal("ok", modul.Komut("card " + adres + " " + kart));
                    Assert.True(Bekle(() => Kartlar(ekran).Length > 0));
                    Assert.Equal(new[] { "1=" + no }, Kartlar(ekran));
                }
                finally { form.Close(); }
            }
        }

        [Fact]
        public void KartTuruTanim_FromKartTanim_SavesEditsAndDeletesACardTypeWithItsFuelSubTypes()
        {
            Guid yakitID = Guid.NewGuid();
            string yakit = "Yakit " + Db.Benzersiz(), ad = "Tur " + Db.Benzersiz();
            Komut("insert into Yakit (YakitID, YakitKodu, YakitAdi, YakitDurum) values (@ID, 201, @Ad, 1)", P("@ID", yakitID), P("@Ad", yakit));
            Sil("Yakit", "YakitID", yakitID);
            using (Form kartTanim = KartTanim(new FrmKartTanim(new List<KartOkuyucu>())))
            {
                Tikla(kartTanim.Controls[0], "simpleButton1_Click");
                Form form = Application.OpenForms.Cast<Form>().Last(f => f.Controls.Count > 0 && f.Controls[0] is FrmKartTuruTanim);
                FrmKartTuruTanim ekran = (FrmKartTuruTanim)form.Controls[0];
                Tikla(ekran, "btnEkle_Click");
                TextEdit kimlik = Alan<TextEdit>(ekran, "Txt1KartTurID");
                int id = int.Parse(kimlik.Text);
                Sil("KartTurleri", "KartTurParentID", id);
                Sil("KartTurleri", "KartTurID", id);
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
                    Tikla(ekran, "btnKaydet_Click");
                    DataTable turler = Db.Sorgu(sorgu, P("@ID", id));
                    Assert.Equal(new object[] { ad, DBNull.Value, "", true, 5.0, true, 1000.0 }, Db.Satir(turler, "KartAdi", ad).ItemArray);
                    Assert.Equal(new object[] { yakit, id, "201", true, 5.0, true, 1000.0 }, Db.Satir(turler, "KartAdi", yakit).ItemArray);

                    doldur(ad + " 2", true, "7", false, "");
                    Tikla(ekran, "btnDuzenle_Click");
                    Tikla(ekran, "btnYeni_Click");
                    Assert.Equal(new object[] { ad + " 2", DBNull.Value, "", true, 7.0, false, 0.0 }, Db.Satir(Db.Sorgu(sorgu, P("@ID", id)), "KartAdi", ad + " 2").ItemArray);
                    Assert.Equal(new[] { "Kayıt eklendi.", "Kayıt güncellendi." }, m.Metinler);
                }
                kimlik.Text = id.ToString();
                Tikla(ekran, "btnSil_Click");
                Assert.Equal(0, Db.Sorgu(sorgu, P("@ID", id)).Rows.Count);
                form.Close();
            }
        }

        [Fact]
        public void Santiye_ReadsACardAndSignsUpTheFleetAccountWithItsCard()
        {
            byte adres = Okuyucu(2);
            int filoID = Sayi();
            string filo = "Filo " + Db.Benzersiz(), cari = "Santiye " + Db.Benzersiz(), kartNo = Db.Benzersiz(), kart = Hex();
            Komut("insert into Filo (FiloId, FiloAdi) values (@ID, @Ad)", P("@ID", filoID), P("@Ad", filo));
            Sil("Filo", "FiloId", filoID);
            Sil("Kartlar", "KartSeriNo", kart);
            Sil("Cariler", "CariAdi", cari);
            if (Db.Sorgu("SELECT CariKodu FROM CARI WHERE CariTipID =1 AND ParentID IS NULL").Rows.Count == 0)
            {
                Guid personel = Guid.NewGuid();
                Komut("insert into Cariler (CariID, CariKodu, CariAdi, CariTipID) values (@ID, '41', 'Personel', 1)", P("@ID", personel));
                Sil("Cariler", "CariID", personel);
            }
            using (KartModulu modul = new KartModulu("optumus", adres))
            using (FrmSantiye ekran = new FrmSantiye(new List<KartOkuyucu> { new Arfid10Reader(new RS485OrbusMaster(modul.Port), adres, null) }))
            {
                ekran.Show();
                Alan<ComboBoxEdit>(ekran, "cmbKartOkuyucular").Text = adres.ToString();
                try
                {
                    Tikla(ekran, "btnOkuyucuBaslat_Click");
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
                    Tikla(ekran, "btnKaydet_Click");
                    Assert.Equal(new[] { "Cari Başarı ile Kaydedildi." }, m.Metinler);
                }
                Assert.Equal(1, Convert.ToInt32(Db.Sorgu("select CariTipID from Cariler where CariAdi=@Ad", P("@Ad", cari)).Rows[0][0]));
                Assert.Equal(new object[] { kartNo, 1, "Sayaçsız", filo, Alan<ComboBoxEdit>(ekran, "cmbKmHesabi").Properties.Items[0] },
                    Db.Sorgu("select KartNo, KartTurID, KartTipi, Filo, KmHesaplama from Kartlar where KartSeriNo=@K", P("@K", kart)).Rows[0].ItemArray);
            }
        }

        [Fact]
        public void FiloRapor_ListsTheFleetsEntriesOfTheRange()
        {
            DateTime gun = new DateTime(2100, 1, 1).AddDays(Sayi() % 36000);
            int filoID = Sayi(), giris = Sayi();
            string filo = "Filo " + Db.Benzersiz(), plaka = "34 " + Db.Benzersiz();
            Komut("insert into Filo (FiloId, FiloAdi) values (@ID, @Ad)", P("@ID", filoID), P("@Ad", filo));
            Sil("Filo", "FiloId", filoID);
            for (int i = 0; i < 3; i++)
            {
                Komut("insert into GirisCikis (Id, GirisTarihi, FiloId, Plaka) values (@ID, @Tarih, @Filo, @Plaka)",
                    P("@ID", giris + i), P("@Tarih", gun.AddHours(8 + i)), P("@Filo", i < 2 ? (object)filoID : DBNull.Value), P("@Plaka", plaka + i));
                Sil("GirisCikis", "Id", giris + i);
            }
            using (FrmFiloRapor ekran = new FrmFiloRapor())
            {
                ekran.Show();
                Alan<DateEdit>(ekran, "dtBaslangic").DateTime = gun;
                Alan<DateEdit>(ekran, "dtBitis").DateTime = gun;
                Alan<TimeEdit>(ekran, "tmBaslangic").Time = gun;
                Alan<TimeEdit>(ekran, "tmBitis").Time = gun.AddHours(23);
                ComboBoxEdit filolar = Alan<ComboBoxEdit>(ekran, "cbFilo");
                filolar.SelectedIndex = filolar.Properties.Items.IndexOf(filo);
                Tikla(ekran, "btnRaporGetir_Click");
                DataTable rapor = (DataTable)Alan<DevExpress.XtraGrid.GridControl>(ekran, "Gc_Fiyatlar").DataSource;
                Assert.Equal(new[] { plaka + "0 " + filo, plaka + "1 " + filo }, rapor.Rows.Cast<DataRow>().Select(r => r["Plaka"] + " " + r["FiloAdi"]));

                // Excel export: the file is named in the save dialog (Mono's: its editable name box) and saved.
                string dosya = Path.Combine(Path.GetTempPath(), "FiloRapor" + Db.Benzersiz() + ".xlsx");
                using (MesajKutulari m = new MesajKutulari())
                {
                    m.DigerForm = f =>
                    {
                        Denetimler(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = dosya;
                        Denetimler(f).OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    };
                    Tikla(ekran, "btnExcelAktar_Click");
                }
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
