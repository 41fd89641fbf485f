using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Dravidor.Otomasyon.Otomasyon;
using Xunit;

namespace Dravidor.Otomasyon.Tests
{
    /// <summary>
    /// The screens of the main form's definitions tab: each test opens a screen in General.CreateForm as the main
    /// form does, under tr-TR (the culture the program sets), fills its controls, runs its handlers (a dialog they
    /// open is filled once its loop runs) and reads the rows back.
    /// </summary>
    [Collection("Db")]
    public class TanimTests
    {
        static TanimTests()
        {
            // General.CreateForm loads this icon; the start script puts a blank one in the run folder.
            Directory.CreateDirectory("X:/icons_Otomasyon");
            if (!File.Exists(@"X:\icons_Otomasyon\DRAVIDOR.ico"))
                using (FileStream f = File.Create(@"X:\icons_Otomasyon\DRAVIDOR.ico"))
                    SystemIcons.Application.Save(f);
        }

        public TanimTests()
        {
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("tr-TR");
        }

        static Form Ac(UserControl ekran)
        {
            Form f = General.CreateForm(ekran, "DRAVIDOR", 690, 1100);
            f.Show();
            Application.DoEvents();
            return f;
        }

        const BindingFlags Hepsi = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        static T Alan<T>(object ekran, string ad) => (T)ekran.GetType().GetField(ad, Hepsi).GetValue(ekran);
        static void Tikla(object ekran, string isleyici) => ekran.GetType().GetMethod(isleyici, Hepsi).Invoke(ekran, new object[] { null, EventArgs.Empty });
        static void Yaz(object ekran, string ad, string metin) => Alan<BaseEdit>(ekran, ad).Text = metin;
        static DataTable Sorgu(string sql, object deger) => Db.Sorgu(sql, new SqlParameter("@D", deger));
        static int Say(string tablo, string kolon, object deger) => Sorgu("select * from " + tablo + " where " + kolon + "=@D", deger).Rows.Count;

        /// <summary>Runs a handler that opens a dialog; doldur gets the dialog's screen, then the dialog closes.</summary>
        static MesajKutulari Diyalog(object ekran, string isleyici, Action<Control> doldur)
        {
            using (MesajKutulari m = new MesajKutulari())
            {
                m.DigerForm = f => f.BeginInvoke((Action)delegate { doldur(f.Controls[0]); f.Close(); });
                Tikla(ekran, isleyici);
                return m;
            }
        }

        static void Sec(GridView v, string kolon, object deger)
        {
            for (int i = 0; i < v.RowCount; i++)
                if (deger.ToString() == Convert.ToString(v.GetRowCellValue(i, kolon)))
                    v.FocusedRowHandle = i;
            Assert.Equal(deger.ToString(), Convert.ToString(v.GetFocusedRowCellValue(kolon)));
        }

        /// <summary>An active fuel under the highest code no fuel has yet (YakitKodu is a tinyint).</summary>
        static int YakitEkle(string ad)
        {
            DataTable kodlar = Db.Sorgu("select YakitKodu from Yakit");
            int kod = 255;
            while (Db.Satir(kodlar, "YakitKodu", kod) != null) kod--;
            Db.Sorgu("insert into Yakit (YakitID, YakitKodu, YakitAdi, YakitAdi2, YakitBirimFiyati, YakitDurum) values (@ID, @Kod, @Ad, @Ad, 40, 1)",
                new SqlParameter("@ID", Guid.NewGuid()), new SqlParameter("@Kod", kod), new SqlParameter("@Ad", ad));
            return kod;
        }

        static void SeriPortYaz(Control sp, string ad)
        {
            Yaz(sp, "txtPortAdi", ad);
            Yaz(sp, "CbBaudRate", "9600"); Yaz(sp, "CbParity", "None"); Yaz(sp, "CbStopBiti", "One"); Yaz(sp, "CbDataBit", "8");
            Yaz(sp, "txtBeklemeSuresi", "250");
            Tikla(sp, "SpBtnSave_Click");
        }

        // F1-F4: pump, serial port, interface, brain, two nozzles; empty name and address refused; deletes.
        [Fact]
        public void Pompa_ArabirimBeyinTabanca_KaydetSil()
        {
            string u = Db.Benzersiz();
            int yakitKodu = YakitEkle("Yakıt " + u);
            Guid tankID = Guid.NewGuid();
            Db.Sorgu("insert into Tank (TankID, TankKodu, TankAdi, YakitKodu) values (@ID, @Kod, @Kod, @Yakit)",
                new SqlParameter("@ID", tankID), new SqlParameter("@Kod", "T" + u), new SqlParameter("@Yakit", yakitKodu));
            using (FrmAdaPompaList ekran = new FrmAdaPompaList())
            using (Ac(ekran))
            {
                ErrorProvider hata = Alan<ErrorProvider>(ekran, "ErrorProvider1");
                ekran.TxtPompaNoOn.Text = "7";
                ekran.TxtPompaNoArka.Text = "8";
                Tikla(ekran, "btnAdaKaydet_Click");
                Assert.NotEqual("", hata.GetError(ekran.BtnAdaKaydet));
                ekran.TxtPompaAdi.Text = "Ada " + u;
                Tikla(ekran, "btnAdaKaydet_Click");
                Guid pompaID = (Guid)Sorgu("select PompaID from PompaTanim where PompaKodu=@D", "Ada " + u).Rows[0][0];
                foreach (Control c in ekran.Controls)
                    if (c is UCPompa && ((UCPompa)c).PompaID == pompaID)
                        Tikla(c, "LblPompaNo_Click");
                Assert.Equal(pompaID.ToString(), ekran.LblPompaID.Text);

                Tikla(ekran, "btnAbuEkle_Click");
                ekran.CbAbuTip.SelectedIndex = 1;
                ekran.CbPortTipi.SelectedIndex = 0;
                Assert.Contains("Port Cihaz Tanımlandı.", Diyalog(ekran, "BtnPortTanim_Click", sp => SeriPortYaz(sp, "COM" + u)).Metinler);
                Assert.Equal("COM" + u, ekran.CbAbuPort.Text);
                Assert.Equal("ADApomp", Sorgu("select Parametre from Port where PortAdi=@D", "COM" + u).Rows[0][0]);
                Tikla(ekran, "btnAbuKaydet_Click");
                Assert.NotEqual("", hata.GetError(Alan<Control>(ekran, "grpAbuKaydet")));
                Assert.Equal(0, Say("Arabirim", "PompaID", pompaID));
                ekran.TxtAbuAdres.Text = new Random().Next(100, 30000).ToString();
                Tikla(ekran, "btnAbuKaydet_Click");
                DataTable a = Sorgu("select * from Arabirim where PompaID=@D", pompaID);
                Assert.Equal(2, Convert.ToInt32(a.Rows[0]["ArabirimTipi"]));

                ekran.TxtBeyinSayisi.Text = "1";
                ekran.TxtTabancaSay.Text = "2";
                Tikla(ekran, "btnBeyinKaydet_Click");
                Guid beyinID = (Guid)Sorgu("select BeyinID from Beyin where BeyinArabirimID=@D and TabancaSayisi=2", a.Rows[0]["ArabirimID"]).Rows[0][0];

                ekran.ViewBeyinTabanca.FocusedRowHandle = 0;
                ekran.CbPompaNo.SelectedIndex = 0;
                ekran.cbHaneleriKaydirma.SelectedIndex = 2;
                for (int i = 0; i < 2; i++)
                {
                    ekran.CbYTuruDizi[i].SelectedItem = "Yakıt " + u;
                    ekran.CbTankDizi[i].SelectedItem = "T" + u;
                }
                Tikla(ekran, "btnBSil_TextChanged");
                DataTable t = Sorgu("select * from Tabanca where BeyinID=@D order by TabancaNo", beyinID);
                Assert.Equal(2, t.Rows.Count);
                Assert.Equal(yakitKodu, Convert.ToInt32(t.Rows[1]["TabancaYakitKodu"]));
                Assert.Equal(tankID, t.Rows[1]["TankID"]);
                DataTable b = Sorgu("select * from Beyin where BeyinID=@D", beyinID);
                Assert.Equal("07/1", b.Rows[0]["PompaNo"]);
                Assert.Equal(2, Convert.ToInt32(b.Rows[0]["HaneleriKaydir"]));

                using (MesajKutulari m = new MesajKutulari())
                {
                    Tikla(ekran, "btnBeyinSil_Click");
                    Assert.Equal(new[] { "Beyinler silinemedi: önce tabancalarını siliniz." }, m.Metinler);
                }
                Assert.Equal(1, Say("Beyin", "BeyinID", beyinID));
                Tikla(ekran, "BtnSil1_Click");
                Tikla(ekran, "BtnSil2_Click");
                Tikla(ekran, "btnBeyinSil_Click");
                Tikla(ekran, "btnAbuSil_Click");
                Tikla(ekran, "btnAdaSil_Click");
                Assert.Equal(0, Say("Tabanca", "BeyinID", beyinID) + Say("Beyin", "BeyinID", beyinID) + Say("Arabirim", "PompaID", pompaID) + Say("PompaTanim", "PompaID", pompaID));
            }
        }

        // F4/F7: a TCP port, tagged by the interface type and listed as "name:port" on the pump screen; deleted.
        [Fact]
        public void TcpPort_KaydetSil()
        {
            string ad = "TCP" + Db.Benzersiz();
            using (FrmAdaPompaList ekran = new FrmAdaPompaList())
            using (Ac(ekran))
            {
                ekran.CbAbuTip.SelectedIndex = 0;
                ekran.CbPortTipi.SelectedIndex = 1;
                MesajKutulari m = Diyalog(ekran, "BtnPortTanim_Click", tp =>
                {
                    Yaz(tp, "txtTCPPORT", "");
                    Tikla(tp, "SpBtnSave_Click");
                    Yaz(tp, "txtPortAdi", ad + "b"); Yaz(tp, "txtTCPPORT", "4002"); Yaz(tp, "txtBeklemeSuresi", "300");
                    Tikla(tp, "SpBtnSave_Click");
                    Yaz(tp, "txtPortAdi", ad); Yaz(tp, "txtTCPPORT", "4001");
                    Tikla(tp, "SpBtnSave_Click");
                });
                Assert.Equal(new[] { "Lütfen gerekli alanların hepsini doldurunuz..!", "Port Cihaz Tanımlandı.", "Port Cihaz Tanımlandı." }, m.Metinler);
                Assert.Contains(ad + "b:4002", ekran.CbAbuPort.Properties.Items);
                DataRow p = Sorgu("select * from Port where PortAdi=@D", ad).Rows[0];
                Assert.Equal("2 4001 TANKter", p["PortTipi"] + " " + p["TcpPort"] + " " + p["Parametre"]);
                Assert.Contains(ad + ":4001", ekran.CbAbuPort.Properties.Items);
                Assert.True(ekran.CbAbuPort.SelectedIndex >= 0);

                Diyalog(ekran, "BtnPortTanim_Click", tp =>
                {
                    Sec(Alan<GridView>(tp, "gridView1"), "PortAdi", ad);
                    Tikla(tp, "SpBtnDel_Click");
                });
                Assert.Equal(0, Say("Port", "PortAdi", ad));
                Assert.DoesNotContain(ad + ":4001", ekran.CbAbuPort.Properties.Items);
            }
        }

        // F6/F8/F9: from the pump screen, a serial port added on the card-reader screen, a reader saved and deleted.
        [Fact]
        public void KartOkuyucu_KaydetSil()
        {
            string port = "COM" + Db.Benzersiz();
            string adres = new Random().Next(100, 30000).ToString();
            using (FrmAdaPompaList ekran = new FrmAdaPompaList())
            using (Ac(ekran))
            {
                Tikla(ekran, "butKOOzellikleri_Click");
                Form kf = Application.OpenForms[Application.OpenForms.Count - 1];
                FrmKartOkuyucuTanim k = (FrmKartOkuyucuTanim)kf.Controls[0];
                Application.DoEvents();
                Diyalog(k, "btnSerialPortEkle_Click", sp => SeriPortYaz(sp, port));
                Assert.Equal("K", Sorgu("select Parametre from Port where PortAdi=@D", port).Rows[0][0]);
                Assert.Equal(port, k.CbPort.SelectedItem);
                Alan<ComboBoxEdit>(k, "cmbKartOkuyucuNo").Text = adres;
                using (MesajKutulari m = new MesajKutulari())
                {
                    Tikla(k, "btnKaydet_Click");
                    Assert.Single(m.Metinler);
                }
                k.CbKartOkuyucuTip.SelectedItem = "TOMS-ELITE";
                Tikla(k, "btnKaydet_Click");
                DataTable r = Sorgu("select * from KartOkuyucu where Adres=@D", Convert.ToInt32(adres));
                Assert.Equal(3, Convert.ToInt32(r.Rows[0]["Tip"]));
                Assert.Equal(Sorgu("select PortID from Port where PortAdi=@D", port).Rows[0][0], r.Rows[0]["PortID"]);

                kf.Close();
                Assert.Contains(adres, ekran.cmbKartOkuyuculumu.Properties.Items);

                Tikla(ekran, "butKOOzellikleri_Click");
                kf = Application.OpenForms[Application.OpenForms.Count - 1];
                k = (FrmKartOkuyucuTanim)kf.Controls[0];
                Application.DoEvents();
                Alan<ComboBoxEdit>(k, "cmbKartOkuyucuNo").SelectedItem = adres;
                Tikla(k, "btnKartSil_Click");
                Assert.Equal(0, Say("KartOkuyucu", "Adres", Convert.ToInt32(adres)));
                kf.Close();
            }
        }

        // F5/M10: the tank screen from a nozzle's tank; an empty name refused; the tank picked; deleted.
        [Fact]
        public void Tank_KaydetSil()
        {
            string u = Db.Benzersiz();
            YakitEkle("Yakıt " + u);
            using (FrmAdaPompaList ekran = new FrmAdaPompaList())
            using (Ac(ekran))
            {
                // A station with no tanks yet: entering a nozzle's tank opens the tank screen.
                ekran.dtank = ekran.dtank.Clone();
                MesajKutulari m = Diyalog(ekran, "CbTank_Enter", t =>
                {
                    Tikla(t, "btnYeni_Click");
                    Yaz(t, "txtTankKodu", "T" + u);
                    Yaz(t, "CbYakit", "Yakıt " + u);
                    Tikla(t, "btnKaydet_Click");
                    Yaz(t, "txtTankAdi", "Tank " + u);
                    Yaz(t, "txtTankKapasitesi", "20000");
                    Tikla(t, "btnKaydet_Click");
                });
                Assert.Equal(new[] { "Lütfen tank kodu, tank adı ve yakıt türünü giriniz..!", "Tank Kaydedildi." }, m.Metinler);
                DataRow t1 = Sorgu("select * from Tank where TankKodu=@D", "T" + u).Rows[0];
                Assert.Equal("Tank " + u + " 20000", t1["TankAdi"] + " " + t1["TankKapasitesi"]);
                Assert.Equal("T" + u, ekran.CbTankDizi[0].SelectedItem);
            }
            using (FrmTank ekran = new FrmTank())
            using (Ac(ekran))
            {
                Sec(Alan<GridView>(ekran, "gridView1"), "TankKodu", "T" + u);
                using (new MesajKutulari())
                    Tikla(ekran, "btnSil_Click");
                Assert.Equal(0, Say("Tank", "TankKodu", "T" + u));
            }
        }

        // M31: an empty field refused; the price-board settings saved and shown again.
        [Fact]
        public void PanoAyarlari_Kaydet()
        {
            string portAdi = "COM" + Db.Benzersiz();
            using (FrmYakitPanoTanimlari ekran = new FrmYakitPanoTanimlari())
            using (Ac(ekran))
            using (MesajKutulari m = new MesajKutulari())
            {
                Yaz(ekran, "txtAdres", "");
                Tikla(ekran, "btnKaydet_Click");
                Yaz(ekran, "txtAdres", "3"); Yaz(ekran, "txtPortNo", "4"); Yaz(ekran, "txtPortAdi", portAdi);
                Yaz(ekran, "txtGondermeSuresi", "500"); Yaz(ekran, "txtAlmaSuresi", "700"); Yaz(ekran, "txtYakitTipi", "2");
                Alan<ComboBoxEdit>(ekran, "cmbHiz").SelectedIndex = 0;
                Alan<ComboBoxEdit>(ekran, "cmbAktif").SelectedIndex = 0;
                Tikla(ekran, "btnKaydet_Click");
                Assert.Equal("Lütfen Tüm Alanları Giriniz.", m.Metinler[0]);
                Assert.StartsWith("Panbo Ayarları Başarıyla Kaydedildi.", m.Metinler[1]);
            }
            DataRow p = Db.Sorgu("select * from tbl_tSYSPanoAyarloari").Rows[0];
            Assert.Equal("3 " + portAdi + " 9600 Aktif", p["Adres"] + " " + p["PortAdi"] + " " + p["Hiz"] + " " + p["Aktif"]);
            using (FrmYakitPanoTanimlari ekran = new FrmYakitPanoTanimlari())
            using (Ac(ekran))
            {
                foreach (string alan in new[] { "txtAdres 3", "txtPortAdi " + portAdi, "txtYakitTipi 2", "cmbHiz 9600" })
                    Assert.Equal(alan.Split(' ')[1], Alan<BaseEdit>(ekran, alan.Split(' ')[0]).Text);
            }
        }

        // M14: a shift without a name refused; one added, edited and deleted.
        [Fact]
        public void Vardiya_EkleDuzenleSil()
        {
            string kod = Db.Benzersiz().Substring(0, 6);
            using (FrmVardiyaMain ekran = new FrmVardiyaMain())
            using (Ac(ekran))
            using (MesajKutulari m = new MesajKutulari())
            {
                Tikla(ekran, "btnYeni_Click");
                Yaz(ekran, "txtKodu", kod);
                Tikla(ekran, "btnEkle_Click");
                Yaz(ekran, "txtAdi", "Sabah " + kod);
                Alan<DateTimePicker>(ekran, "dtpBaslangicSaati").Value = DateTime.Today.AddHours(8);
                Alan<DateTimePicker>(ekran, "dtpBitisSaati").Value = DateTime.Today.AddHours(16);
                Tikla(ekran, "btnEkle_Click");
                Assert.Equal(new[] { "Alanlari Bos Gecmeyin", "Kayıt Ekleme Başarılı" }, m.Metinler);
                Assert.Equal("Sabah " + kod, Sorgu("select VardiyaAdi from Vardiya where VardiyaKodu=@D", kod).Rows[0][0]);

                Yaz(ekran, "txtAdi", "");
                Sec(Alan<GridView>(ekran, "gridView1"), "VardiyaKodu", kod);
                Assert.Equal("Sabah " + kod, Alan<BaseEdit>(ekran, "txtAdi").Text);
                Yaz(ekran, "txtAdi", "Akşam " + kod);
                Alan<DateTimePicker>(ekran, "dtpBitisSaati").Value = DateTime.Today.AddHours(23);
                Tikla(ekran, "btnDuzenle_Click");
                DataRow v = Sorgu("select * from Vardiya where VardiyaKodu=@D", kod).Rows[0];
                Assert.Equal("Akşam " + kod + " 08:00:00 23:00:00", v["VardiyaAdi"] + " " + v["BaslangicSaati"] + " " + v["BitisSaati"]);

                Sec(Alan<GridView>(ekran, "gridView1"), "VardiyaKodu", kod);
                Tikla(ekran, "btnSil_Click");
                Assert.Equal(0, Say("Vardiya", "VardiyaKodu", kod));
            }
        }

        // F10: a price that does not parse saves nothing; short name, price and active flag saved.
        [Fact]
        public void Yakit_Duzenle()
        {
            string u = Db.Benzersiz();
            int kod = YakitEkle("Yakıt " + u);
            using (frmYakitTanim ekran = new frmYakitTanim())
            using (Ac(ekran))
            {
                Sec(Alan<GridView>(ekran, "gridView1"), "YakitKodu", kod);
                Assert.Equal("Yakıt " + u, Alan<BaseEdit>(ekran, "txtYakitAdi").Text);
                Yaz(ekran, "txtYakitKisaAdi", "K" + u);
                Yaz(ekran, "txtYakitBirimFiyati", "fiyat");
                Tikla(ekran, "btnKaydet_Click");
                Assert.Equal("Yakıt " + u, Sorgu("select YakitAdi2 from Yakit where YakitKodu=@D", kod).Rows[0][0]);

                Yaz(ekran, "txtYakitBirimFiyati", 41.25m.ToString());
                Alan<CheckEdit>(ekran, "chkYakitDurumu").Checked = false;
                Tikla(ekran, "btnKaydet_Click");
                DataRow y = Sorgu("select * from Yakit where YakitKodu=@D", kod).Rows[0];
                Assert.Equal("K" + u + " 41.25 False", y["YakitAdi2"] + " " + (41.25m == Convert.ToDecimal(y["YakitBirimFiyati"]) ? "41.25" : "") + " " + y["YakitDurum"]);
            }
        }

        // M2/F11: the licence server's stand-in refuses the service password: dtset stays empty, the dealer
        // screen does not open, no fuel is imported.
        [Fact]
        public void LisansSunucusu_Reddeder()
        {
            List<string> ekranlar = new List<string>();
            Action<Control> sifre = c =>
            {
                ekranlar.Add(c.GetType().Name);
                Yaz(c, "txtSifre", "1234");
                Tikla(c, "btnTamam_Click");
            };
            object ana = FormatterServices.GetUninitializedObject(typeof(frmOtomasyon));
            GC.SuppressFinalize(ana);
            MesajKutulari m = Diyalog(ana, "DagiticTanimla", sifre);
            Assert.Equal(new[] { "FrmSifre" }, ekranlar);
            Assert.Equal(new[] { "Lisans sunucusu isteği reddetti (DT)." }, m.Metinler);
            Assert.Equal(0, frmOtomasyon.dtset.Tables.Count);

            int yakitlar = Db.Sorgu("select * from Yakit").Rows.Count;
            using (frmYakitTanim ekran = new frmYakitTanim())
            using (Ac(ekran))
                m = Diyalog(ekran, "btnYakitlariGetir_Click", sifre);
            Assert.Equal(new[] { "FrmSifre", "FrmSifre" }, ekranlar);
            Assert.Equal(new[] { "Lisans sunucusu isteği reddetti (YT)." }, m.Metinler);
            Assert.Equal(0, frmOtomasyon.dtset.Tables.Count);
            Assert.Equal(yakitlar, Db.Sorgu("select * from Yakit").Rows.Count);
        }
    }
}
