/*
 * Drives the screens of the main form's definitions tab through their own controls and checks the
 * rows they leave in the database. Each test gets a new main form built in the constructor, and
 * one MesajKutulari that closes each message box with OK and keeps its text, so a test can compare
 * the messages shown, in order. A modal screen is worked on inside the callback given to Ana or
 * Ekranlar.Diyalog, because its code runs only while it is open; a modeless screen is opened with
 * Ekranlar.Ac and closed through its form. Names carry a Db.Benzersiz value, so a test finds its
 * own rows and selects its own combo items by text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Dravidor.Otomasyon.Otomasyon;
using Xunit;

namespace Dravidor.Otomasyon.Tests
{
    /// <summary>
    /// The screens of the main form's definitions tab: each test builds the main form, presses the button that opens
    /// its screen (a dialog's work runs while it is open), types into its controls, presses its buttons, under tr-TR
    /// (the culture the program sets), and reads the rows back.
    /// </summary>
    [Collection("Db")]
    public class TanimTests : IDisposable
    {
        /// <summary>
        /// Built again for each test, since xUnit makes a new instance of the class for every test
        /// and calls Dispose after it.
        /// </summary>
        readonly frmOtomasyon ana;
        /// <summary>
        /// A field initializer, so it runs before the constructor body builds ana, and a message
        /// box the main form opens while it loads is already answered.
        /// </summary>
        readonly MesajKutulari m = new MesajKutulari();

        public TanimTests()
        {
            // Only the UI culture is set here. Parsing and ToString use CurrentCulture, so
            // Yakit_Duzenle writes its price with 41.25m.ToString() rather than a fixed text.
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("tr-TR");
            ana = Ekranlar.AnaForm();
        }

        public void Dispose()
        {
            // Disposing m disposes its timer, so it stops answering before the next test makes its
            // own instance; two live instances would both close the same boxes.
            m.Dispose();
            Ekranlar.Kapat(ana);
        }

        static T Alan<T>(object ekran, string ad) => Ekranlar.Denetim<T>(ekran, ad);
        static void Bas(object ekran, string ad) => Ekranlar.Bas(ekran, ad);
        static void Yaz(object ekran, string ad, string metin) => Ekranlar.Yaz(ekran, ad, metin);
        static DataTable Sorgu(string sql, object deger) => Db.Sorgu(sql, new SqlParameter("@D", deger));
        /// <summary>
        /// Table and column names are put into the SQL text and only the value is bound. This is
        /// used after deletes, where 0 means that every matching row is gone.
        /// </summary>
        static int Say(string tablo, string kolon, object deger) => Sorgu("select * from " + tablo + " where " + kolon + "=@D", deger).Rows.Count;

        /// <summary>Presses the main form's button of a dialog screen; is_ works on the screen while it is open.</summary>
        void Ana<T>(string dugme, Action<T> is_) where T : class => Ekranlar.Diyalog(m, ana, dugme, is_);

        /// <summary>
        /// Compares cell text with deger's text, so an int code or a Guid matches its cell whatever
        /// the column's type. It focuses the last matching row, and the assert fails if no row
        /// matched. Focusing a row loads it into the screen's editors; Vardiya_EkleDuzenleSil reads
        /// txtAdi back after it.
        /// </summary>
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
            // Codes are tried downward from 255: if 255 and 254 are taken, kod becomes 253.
            DataTable kodlar = Db.Sorgu("select YakitKodu from Yakit");
            int kod = 255;
            while (Db.Satir(kodlar, "YakitKodu", kod) != null) kod--;
            // Active (YakitDurum 1) and priced 40, with the same name in both name columns;
            // Yakit_Duzenle relies on YakitAdi2 holding this name.
            Db.Sorgu("insert into Yakit (YakitID, YakitKodu, YakitAdi, YakitAdi2, YakitBirimFiyati, YakitDurum) values (@ID, @Kod, @Ad, @Ad, 40, 1)",
                new SqlParameter("@ID", Guid.NewGuid()), new SqlParameter("@Kod", kod), new SqlParameter("@Ad", ad));
            return kod;
        }

        /// <summary>
        /// Only the port name varies. The Parametre of the saved Port row depends on the screen
        /// that opened this one: "ADApomp" from the pump screen, "K" from the card-reader screen.
        /// </summary>
        static void SeriPortYaz(Control sp, string ad)
        {
            Yaz(sp, "txtPortAdi", ad);
            Yaz(sp, "CbBaudRate", "9600"); Yaz(sp, "CbParity", "None"); Yaz(sp, "CbStopBiti", "One"); Yaz(sp, "CbDataBit", "8");
            Yaz(sp, "txtBeklemeSuresi", "250");
            Bas(sp, "SpBtnSave");
        }

        // Pump, serial port, interface, brain, two nozzles; empty name and address refused; deletes.
        [Fact]
        public void Pompa_ArabirimBeyinTabanca_KaydetSil()
        {
            // Shared by the fuel, tank and pump names, so the screen's combos can be set by text.
            string u = Db.Benzersiz();
            int yakitKodu = YakitEkle("Yakıt " + u);
            Guid tankID = Guid.NewGuid();
            // Made before the screen opens, so its tank combos list this tank.
            Db.Sorgu("insert into Tank (TankID, TankKodu, TankAdi, YakitKodu) values (@ID, @Kod, @Kod, @Yakit)",
                new SqlParameter("@ID", tankID), new SqlParameter("@Kod", "T" + u), new SqlParameter("@Yakit", yakitKodu));
            // Every step below runs inside the open pump dialog; once the callback returns, the
            // dialog has been closed.
            Ana<FrmAdaPompaList>("btnPompaTanim", ekran =>
            {
                ErrorProvider hata = Alan<ErrorProvider>(ekran, "ErrorProvider1");
                ekran.TxtPompaNoOn.Text = "7";
                ekran.TxtPompaNoArka.Text = "8";
                // No pump name yet, so the save is refused with an error on the save button.
                Bas(ekran, "BtnAdaKaydet");
                Assert.NotEqual("", hata.GetError(ekran.BtnAdaKaydet));
                ekran.TxtPompaAdi.Text = "Ada " + u;
                Bas(ekran, "BtnAdaKaydet");
                // The pump's name is stored in PompaKodu, which is how the new row is found.
                Guid pompaID = (Guid)Sorgu("select PompaID from PompaTanim where PompaKodu=@D", "Ada " + u).Rows[0][0];
                // Clicking the number label of the pump's UCPompa selects that pump, which
                // LblPompaID then shows.
                foreach (Control c in ekran.Controls)
                    if (c is UCPompa && ((UCPompa)c).PompaID == pompaID)
                        Bas(c, "LblPompaNo");
                Assert.Equal(pompaID.ToString(), ekran.LblPompaID.Text);

                Bas(ekran, "BtnAbuEkle");
                ekran.CbAbuTip.SelectedIndex = 1;
                ekran.CbPortTipi.SelectedIndex = 0;
                // The nested serial-port dialog saves a port and puts its name in CbAbuPort.
                Ekranlar.Diyalog<FrmSeriPortTanim>(m, ekran, "BtnPortTanim", sp => SeriPortYaz(sp, "COM" + u));
                Assert.Contains("Port Cihaz Tanımlandı.", m.Metinler);
                Assert.Equal("COM" + u, ekran.CbAbuPort.Text);
                Assert.Equal("ADApomp", Sorgu("select Parametre from Port where PortAdi=@D", "COM" + u).Rows[0][0]);
                // No address yet: the error goes on grpAbuKaydet and no Arabirim row is written.
                Bas(ekran, "BtnAbuKaydet");
                Assert.NotEqual("", hata.GetError(Alan<Control>(ekran, "grpAbuKaydet")));
                Assert.Equal(0, Say("Arabirim", "PompaID", pompaID));
                // Random so that it does not clash with addresses left by other runs; adres + 1 is
                // used for the second interface, which stays below 30001.
                int adres = new Random().Next(100, 30000);
                ekran.TxtAbuAdres.Text = adres.ToString();
                Bas(ekran, "BtnAbuKaydet");
                DataTable a = Sorgu("select * from Arabirim where PompaID=@D", pompaID);
                // Combo index 1 of CbAbuTip is stored as ArabirimTipi 2.
                Assert.Equal(2, Convert.ToInt32(a.Rows[0]["ArabirimTipi"]));

                ekran.TxtBeyinSayisi.Text = "1";
                ekran.TxtTabancaSay.Text = "2";
                Bas(ekran, "BtnBeyinKaydet");
                // The head is found by its interface and its nozzle count.
                Guid beyinID = (Guid)Sorgu("select BeyinID from Beyin where BeyinArabirimID=@D and TabancaSayisi=2", a.Rows[0]["ArabirimID"]).Rows[0][0];
                // Counts that do not split (3 nozzles on 2 heads) keep the saved head.
                ekran.TxtBeyinSayisi.Text = "2";
                ekran.TxtTabancaSay.Text = "3";
                Bas(ekran, "BtnBeyinKaydet");
                Assert.Equal(1, Say("Beyin", "BeyinID", beyinID));
                ekran.TxtBeyinSayisi.Text = "1";
                ekran.TxtTabancaSay.Text = "2";

                // Focusing the saved head's row selects it for the nozzle editors below.
                ekran.ViewBeyinTabanca.FocusedRowHandle = 0;
                // Nozzle i+1 on row i, named by its number, beside its own delete button (FrmAdaPompaList_Load's arrays).
                for (int i = 0; i < 5; i++)
                {
                    Assert.Equal(ekran.CbYTuruDizi[i].Top, ekran.BtnTSilDizi[i].Top);
                    Assert.Equal("Tabanca " + (i + 1), ekran.LblTDizi[i].Text);
                    Assert.True(i == 0 || ekran.CbYTuruDizi[i - 1].Top < ekran.CbYTuruDizi[i].Top);
                }
                // The asserts below expect pump-number index 0 to save as "07/1" (front pump
                // number 7 was typed above) and digit-shift index 2 to save as HaneleriKaydir 2.
                ekran.CbPompaNo.SelectedIndex = 0;
                ekran.cbHaneleriKaydirma.SelectedIndex = 2;
                for (int i = 0; i < 2; i++)
                {
                    // Selected by text; these items exist only because YakitEkle and the Tank
                    // insert ran before the screen opened.
                    ekran.CbYTuruDizi[i].SelectedItem = "Yakıt " + u;
                    ekran.CbTankDizi[i].SelectedItem = "T" + u;
                }
                Bas(ekran, "BtnTKaydet");
                DataTable t = Sorgu("select * from Tabanca where BeyinID=@D order by TabancaNo", beyinID);
                Assert.Equal(2, t.Rows.Count);
                // Row 1 is the second nozzle, so these checks show that fuel and tank were saved
                // for more than the first nozzle.
                Assert.Equal(yakitKodu, Convert.ToInt32(t.Rows[1]["TabancaYakitKodu"]));
                Assert.Equal(tankID, t.Rows[1]["TankID"]);
                DataTable b = Sorgu("select * from Beyin where BeyinID=@D", beyinID);
                Assert.Equal("07/1", b.Rows[0]["PompaNo"]);
                Assert.Equal(2, Convert.ToInt32(b.Rows[0]["HaneleriKaydir"]));

                // A head with nozzles is not deleted, so saving the counts again adds no second head.
                Bas(ekran, "BtnBeyinKaydet");
                Assert.Equal(1, Say("Beyin", "BeyinArabirimID", a.Rows[0]["ArabirimID"]));
                // Cleared so that only the delete's message is compared.
                m.Metinler.Clear();
                Bas(ekran, "BtnBeyinSil");
                // The head keeps its two nozzles, so the delete is refused with this single
                // message.
                Assert.Equal(new[] { "Beyinler silinemedi: önce tabancalarını siliniz." }, m.Metinler);
                Assert.Equal(1, Say("Beyin", "BeyinID", beyinID));
                // A second interface, listed after the first: its heads go to it, not to the grid's first row.
                Bas(ekran, "BtnAbuEkle");
                ekran.CbAbuTip.SelectedIndex = 1;
                ekran.CbPortTipi.SelectedIndex = 0;
                ekran.CbAbuPort.SelectedItem = "COM" + u;
                ekran.TxtAbuAdres.Text = (adres + 1).ToString();
                Bas(ekran, "BtnAbuKaydet");
                ekran.TxtBeyinSayisi.Text = "1";
                ekran.TxtTabancaSay.Text = "1";
                Bas(ekran, "BtnBeyinKaydet");
                // The second interface is found by its address, adres + 1.
                object ikinci = Sorgu("select ArabirimID from Arabirim where ArabirimAdresi=@D", adres + 1).Rows[0][0];
                Assert.Equal(1, Say("Beyin", "BeyinArabirimID", ikinci));
                // The heads' save rebinds the interfaces and keeps the second one chosen for the next save.
                Assert.Equal(ikinci.ToString(), FrmAdaPompaList.AbuID);
                // Back on the first interface: its last head deleted, saving with a pump number and no head focused saves nothing.
                ekran.ViewAbu.FocusedRowHandle = 0;
                // Nozzles 1 and 2 go first, then the head; only then can the head be deleted.
                foreach (string dugme in new[] { "BtnTSil1", "BtnTSil2", "BtnBeyinSil" })
                    Bas(ekran, dugme);
                ekran.CbPompaNo.SelectedIndex = 0;
                Bas(ekran, "BtnTKaydet");
                // The final sum must be 0 whatever grid row each of these presses acts on: every
                // nozzle, head, interface and pump row this test made is gone.
                foreach (string dugme in new[] { "BtnAbuSil", "BtnBeyinSil", "BtnAbuSil", "BtnAdaSil" })
                    Bas(ekran, dugme);
                // Adds the five counts, so a single assert covers every table.
                Assert.Equal(0, Say("Tabanca", "BeyinID", beyinID) + Say("Beyin", "BeyinID", beyinID) + Say("Beyin", "BeyinArabirimID", ikinci) + Say("Arabirim", "PompaID", pompaID) + Say("PompaTanim", "PompaID", pompaID));
            });
        }

        // A TCP port, tagged by the interface type and listed as "name:port" on the pump screen; deleted.
        [Fact]
        public void TcpPort_KaydetSil()
        {
            string ad = "TCP" + Db.Benzersiz();
            Ana<FrmAdaPompaList>("btnPompaTanim", ekran =>
            {
                // Interface type index 0 with port type index 1 (TCP).
                ekran.CbAbuTip.SelectedIndex = 0;
                ekran.CbPortTipi.SelectedIndex = 1;
                Ekranlar.Diyalog<FrmTcpPortTanim>(m, ekran, "BtnPortTanim", tp =>
                {
                    // An empty TCP port is refused; it shows the first message of the three
                    // asserted below.
                    Yaz(tp, "txtTCPPORT", "");
                    Bas(tp, "SpBtnSave");
                    Yaz(tp, "txtPortAdi", ad + "b"); Yaz(tp, "txtTCPPORT", "4002"); Yaz(tp, "txtBeklemeSuresi", "300");
                    Bas(tp, "SpBtnSave");
                    Yaz(tp, "txtPortAdi", ad); Yaz(tp, "txtTCPPORT", "4001");
                    Bas(tp, "SpBtnSave");
                });
                // One refusal, then one success for each of the two ports, in that order.
                Assert.Equal(new[] { "Lütfen gerekli alanların hepsini doldurunuz..!", "Port Cihaz Tanımlandı.", "Port Cihaz Tanımlandı." }, m.Metinler);
                Assert.Contains(ad + "b:4002", ekran.CbAbuPort.Properties.Items);
                DataRow p = Sorgu("select * from Port where PortAdi=@D", ad).Rows[0];
                // The TCP port row gets PortTipi 2, the typed port and Parametre "TANKter" for
                // interface type index 0.
                Assert.Equal("2 4001 TANKter", p["PortTipi"] + " " + p["TcpPort"] + " " + p["Parametre"]);
                Assert.Contains(ad + ":4001", ekran.CbAbuPort.Properties.Items);
                // After saving, the pump screen has a port selected.
                Assert.True(ekran.CbAbuPort.SelectedIndex >= 0);

                // Deleting in the TCP dialog also drops the port from the pump screen's combo.
                Ekranlar.Diyalog<FrmTcpPortTanim>(m, ekran, "BtnPortTanim", tp =>
                {
                    Sec(Alan<GridView>(tp, "gridView1"), "PortAdi", ad);
                    Bas(tp, "SpBtnDel");
                });
                Assert.Equal(0, Say("Port", "PortAdi", ad));
                Assert.DoesNotContain(ad + ":4001", ekran.CbAbuPort.Properties.Items);
            });
        }

        // From the pump screen, a serial port added on the card-reader screen, a reader saved and deleted.
        [Fact]
        public void KartOkuyucu_KaydetSil()
        {
            string port = "COM" + Db.Benzersiz();
            string adres = new Random().Next(100, 30000).ToString();
            Ana<FrmAdaPompaList>("btnPompaTanim", ekran =>
            {
                // A modeless screen: Ac returns it still open, and it is closed by hand below.
                FrmKartOkuyucuTanim k = Ekranlar.Ac<FrmKartOkuyucuTanim>(ekran, "BtnKartOkuyucu");
                Ekranlar.Diyalog<FrmSeriPortTanim>(m, k, "btnSerialPortEkle", sp => SeriPortYaz(sp, port));
                Assert.Equal("K", Sorgu("select Parametre from Port where PortAdi=@D", port).Rows[0][0]);
                // The port just added is chosen on the reader screen.
                Assert.Equal(port, k.CbPort.SelectedItem);
                Alan<ComboBoxEdit>(k, "cmbKartOkuyucuNo").Text = adres;
                m.Metinler.Clear();
                Bas(k, "btnKaydet");
                // Saving with no reader type is refused with a single message.
                Assert.Single(m.Metinler);
                k.CbKartOkuyucuTip.SelectedItem = "TOMS-ELITE";
                Bas(k, "btnKaydet");
                DataTable r = Sorgu("select * from KartOkuyucu where Adres=@D", Convert.ToInt32(adres));
                // TOMS-ELITE is stored as Tip 3; TOMS-ANKA is stored as Tip 1 below.
                Assert.Equal(3, Convert.ToInt32(r.Rows[0]["Tip"]));
                Assert.Equal(Sorgu("select PortID from Port where PortAdi=@D", port).Rows[0][0], r.Rows[0]["PortID"]);
                // Saved again, the new reader is updated, not inserted twice; with the fields cleared, delete deletes nothing.
                k.CbKartOkuyucuTip.SelectedItem = "TOMS-ANKA";
                Bas(k, "btnKaydet");
                r = Sorgu("select * from KartOkuyucu where Adres=@D", Convert.ToInt32(adres));
                // One row with Tip 1: the second save updated the row and did not add one.
                Assert.Equal("1 1", r.Rows.Count + " " + r.Rows[0]["Tip"]);
                Bas(k, "btnTemizle");
                Bas(k, "btnKartSil");
                // After btnTemizle cleared the fields, btnKartSil deleted nothing, and the address
                // is still listed.
                Assert.Equal(1, Say("KartOkuyucu", "Adres", Convert.ToInt32(adres)));
                Assert.Contains(adres, Alan<ComboBoxEdit>(k, "cmbKartOkuyucuNo").Properties.Items);
                Alan<ComboBoxEdit>(k, "cmbKartOkuyucuNo").SelectedItem = adres;
                // An address typed over it that is no number is refused with the form's message.
                k.CbKartOkuyucuTip.SelectedItem = "TOMS-ANKA";
                k.CbPort.SelectedItem = port;
                Alan<ComboBoxEdit>(k, "cmbKartOkuyucuNo").Text = "x" + adres;
                m.Metinler.Clear();
                Bas(k, "btnKaydet");
                Assert.Single(m.Metinler);
                Alan<ComboBoxEdit>(k, "cmbKartOkuyucuNo").SelectedItem = adres;

                // Closing the reader screen refreshes the pump screen's reader list, which now
                // holds the address.
                k.FindForm().Close();
                Assert.Contains(adres, ekran.cmbKartOkuyuculumu.Properties.Items);

                // Opened again, the saved address is selected and deleted.
                k = Ekranlar.Ac<FrmKartOkuyucuTanim>(ekran, "BtnKartOkuyucu");
                Alan<ComboBoxEdit>(k, "cmbKartOkuyucuNo").SelectedItem = adres;
                Bas(k, "btnKartSil");
                Assert.Equal(0, Say("KartOkuyucu", "Adres", Convert.ToInt32(adres)));
                k.FindForm().Close();
            });
        }

        // The tank screen from a nozzle's tank; an empty name refused; the tank picked; deleted on the main form's.
        [Fact]
        public void Tank_KaydetSil()
        {
            string u = Db.Benzersiz();
            YakitEkle("Yakıt " + u);
            Ana<FrmAdaPompaList>("btnPompaTanim", ekran =>
            {
                // A station with no tanks yet: entering a nozzle's tank opens the tank screen.
                ekran.dtank = ekran.dtank.Clone();
                // This overload runs the given action to open the dialog: raising Enter on CbTank1
                // opens FrmTank.
                Ekranlar.Diyalog<FrmTank>(m, () => Ekranlar.Olay(Alan<Control>(ekran, "CbTank1"), "Enter"), "CbTank1", t =>
                {
                    Bas(t, "btnYeni");
                    Yaz(t, "txtTankKodu", "T" + u);
                    Yaz(t, "CbYakit", "Yakıt " + u);
                    // The first save has no tank name yet and is refused; the second is saved.
                    Bas(t, "btnKaydet");
                    Yaz(t, "txtTankAdi", "Tank " + u);
                    Yaz(t, "txtTankKapasitesi", "20000");
                    Bas(t, "btnKaydet");
                });
                Assert.Equal(new[] { "Lütfen tank kodu, tank adı ve yakıt türünü giriniz..!", "Tank Kaydedildi." }, m.Metinler);
                DataRow t1 = Sorgu("select * from Tank where TankKodu=@D", "T" + u).Rows[0];
                Assert.Equal("Tank " + u + " 20000", t1["TankAdi"] + " " + t1["TankKapasitesi"]);
                // After the tank screen closes, the new tank is selected in the first nozzle's
                // combo.
                Assert.Equal("T" + u, ekran.CbTankDizi[0].SelectedItem);
            });
            // Opened from the main form's own tank button; the using closes its form after the
            // delete.
            FrmTank tank = Ekranlar.Ac<FrmTank>(ana, "BtnTankTnm");
            using (tank.FindForm())
            {
                Sec(Alan<GridView>(tank, "gridView1"), "TankKodu", "T" + u);
                Bas(tank, "btnSil");
                Assert.Equal(0, Say("Tank", "TankKodu", "T" + u));
            }
        }

        // An empty field refused; the price-board settings saved and shown again.
        [Fact]
        public void PanoAyarlari_Kaydet()
        {
            string portAdi = "COM" + Db.Benzersiz();
            FrmYakitPanoTanimlari ekran = Ekranlar.Ac<FrmYakitPanoTanimlari>(ana, "BtnPanoTanimlari");
            using (ekran.FindForm())
            {
                Yaz(ekran, "txtAdres", "");
                // An empty address is refused: m.Metinler[0] below.
                Bas(ekran, "btnKaydet");
                Yaz(ekran, "txtAdres", "3"); Yaz(ekran, "txtPortNo", "4"); Yaz(ekran, "txtPortAdi", portAdi);
                Yaz(ekran, "txtGondermeSuresi", "500"); Yaz(ekran, "txtAlmaSuresi", "700"); Yaz(ekran, "txtYakitTipi", "2");
                // Index 0 of cmbHiz is stored as 9600, and index 0 of cmbAktif as "Aktif".
                Alan<ComboBoxEdit>(ekran, "cmbHiz").SelectedIndex = 0;
                Alan<ComboBoxEdit>(ekran, "cmbAktif").SelectedIndex = 0;
                Bas(ekran, "btnKaydet");
                Assert.Equal("Lütfen Tüm Alanları Giriniz.", m.Metinler[0]);
                // Only the start of the success message is compared.
                Assert.StartsWith("Panbo Ayarları Başarıyla Kaydedildi.", m.Metinler[1]);
            }
            // The settings table is read as a single row.
            DataRow p = Db.Sorgu("select * from tbl_tSYSPanoAyarloari").Rows[0];
            Assert.Equal("3 " + portAdi + " 9600 Aktif", p["Adres"] + " " + p["PortAdi"] + " " + p["Hiz"] + " " + p["Aktif"]);
            ekran = Ekranlar.Ac<FrmYakitPanoTanimlari>(ana, "BtnPanoTanimlari");
            using (ekran.FindForm())
            {
                // Each entry is a control name and its expected text, split at the space.
                foreach (string alan in new[] { "txtAdres 3", "txtPortAdi " + portAdi, "txtYakitTipi 2", "cmbHiz 9600" })
                    Assert.Equal(alan.Split(' ')[1], Alan<BaseEdit>(ekran, alan.Split(' ')[0]).Text);
                // Saved with no Aktif choice (the screen does not load it): asked for, and the saved settings stay.
                m.Metinler.Clear();
                Bas(ekran, "btnKaydet");
                Assert.Equal(new[] { "Lütfen Tüm Alanları Giriniz." }, m.Metinler);
                // A port number that is not a number is not saved, and the saved settings stay.
                Yaz(ekran, "txtPortNo", "dört");
                Alan<ComboBoxEdit>(ekran, "cmbAktif").SelectedIndex = 0;
                Bas(ekran, "btnKaydet");
            }
            Assert.Equal(portAdi, Db.Sorgu("select * from tbl_tSYSPanoAyarloari").Rows[0]["PortAdi"]);
        }

        // A shift without a name refused; one added, edited and deleted.
        [Fact]
        public void Vardiya_EkleDuzenleSil()
        {
            // Six characters of the unique value are used as the shift code.
            string kod = Db.Benzersiz().Substring(0, 6);
            Ana<FrmVardiyaMain>("BtnVardiyaTnm", ekran =>
            {
                Bas(ekran, "btnYeni");
                Yaz(ekran, "txtKodu", kod);
                // No name yet: refused with "Alanlari Bos Gecmeyin".
                Bas(ekran, "btnEkle");
                Yaz(ekran, "txtAdi", "Sabah " + kod);
                Alan<DateTimePicker>(ekran, "dtpBaslangicSaati").Value = DateTime.Today.AddHours(8);
                Alan<DateTimePicker>(ekran, "dtpBitisSaati").Value = DateTime.Today.AddHours(16);
                Bas(ekran, "btnEkle");
                Assert.Equal(new[] { "Alanlari Bos Gecmeyin", "Kayıt Ekleme Başarılı" }, m.Metinler);
                Assert.Equal("Sabah " + kod, Sorgu("select VardiyaAdi from Vardiya where VardiyaKodu=@D", kod).Rows[0][0]);

                // The name is cleared first, so the assert after Sec shows the grid row loaded it
                // back.
                Yaz(ekran, "txtAdi", "");
                Sec(Alan<GridView>(ekran, "gridView1"), "VardiyaKodu", kod);
                Assert.Equal("Sabah " + kod, Alan<BaseEdit>(ekran, "txtAdi").Text);
                Yaz(ekran, "txtAdi", "Akşam " + kod);
                Alan<DateTimePicker>(ekran, "dtpBitisSaati").Value = DateTime.Today.AddHours(23);
                Bas(ekran, "btnDuzenle");
                DataRow v = Sorgu("select * from Vardiya where VardiyaKodu=@D", kod).Rows[0];
                // Times are stored as times of day: the start stays 08:00 and the end changes to
                // 23:00.
                Assert.Equal("Akşam " + kod + " 08:00:00 23:00:00", v["VardiyaAdi"] + " " + v["BaslangicSaati"] + " " + v["BitisSaati"]);

                // Selected again before the delete, so it acts on this shift.
                Sec(Alan<GridView>(ekran, "gridView1"), "VardiyaKodu", kod);
                Bas(ekran, "btnSil");
                Assert.Equal(0, Say("Vardiya", "VardiyaKodu", kod));
            });
        }

        // A price that does not parse saves nothing; short name, price and active flag saved.
        [Fact]
        public void Yakit_Duzenle()
        {
            string u = Db.Benzersiz();
            int kod = YakitEkle("Yakıt " + u);
            Ana<frmYakitTanim>("btnYakitTanimlari", ekran =>
            {
                // Focusing the fuel's row loads its name into the editors.
                Sec(Alan<GridView>(ekran, "gridView1"), "YakitKodu", kod);
                Assert.Equal("Yakıt " + u, Alan<BaseEdit>(ekran, "txtYakitAdi").Text);
                Yaz(ekran, "txtYakitKisaAdi", "K" + u);
                // A price that does not parse: the save writes nothing, so YakitAdi2 keeps the
                // name YakitEkle gave it.
                Yaz(ekran, "txtYakitBirimFiyati", "fiyat");
                Bas(ekran, "btnKaydet");
                Assert.Equal("Yakıt " + u, Sorgu("select YakitAdi2 from Yakit where YakitKodu=@D", kod).Rows[0][0]);

                // Written in the current culture, so the screen can parse it.
                Yaz(ekran, "txtYakitBirimFiyati", 41.25m.ToString());
                Alan<CheckEdit>(ekran, "chkYakitDurumu").Checked = false;
                Bas(ekran, "btnKaydet");
                DataRow y = Sorgu("select * from Yakit where YakitKodu=@D", kod).Rows[0];
                // The price is compared as a decimal, so 41.2500 from the database still counts as
                // 41.25.
                Assert.Equal("K" + u + " 41.25 False", y["YakitAdi2"] + " " + (41.25m == Convert.ToDecimal(y["YakitBirimFiyati"]) ? "41.25" : "") + " " + y["YakitDurum"]);
            });
        }

        // The fuel import asks the licence server's stand-in, which refuses the service password: dtset stays
        // empty and no fuel is imported.
        [Fact]
        public void LisansSunucusu_Reddeder()
        {
            // The fuel count before the import, compared after it.
            int yakitlar = Db.Sorgu("select * from Yakit").Rows.Count;
            Ana<frmYakitTanim>("btnYakitTanimlari", ekran =>
                Ekranlar.Diyalog<FrmSifre>(m, ekran, "btnYakitlariGetir", sifre =>
                {
                    Yaz(sifre, "txtSifre", "1234");
                    Bas(sifre, "btnTamam");
                }));
            // dtset is static on frmOtomasyon; no tables means the import got nothing back.
            Assert.Equal(0, frmOtomasyon.dtset.Tables.Count);
            Assert.Equal(yakitlar, Db.Sorgu("select * from Yakit").Rows.Count);
        }
    }
}
