/*
 * Drives the shift screen and two report screens on seeded shifts, accounts, cards and sales, then
 * checks what the screens show and what they write. Helpers open a shift, add staff or customer
 * accounts with cards, and insert sales of a fuel whose code no other fuel uses. Ac builds a main
 * form for the test and opens a screen through one of its buttons. The constructor makes the
 * folders and icon the screens need and switches the thread to tr-TR. Dispose disposes forms left
 * open, closes the main form and restores the culture. VardiyaIslemAnaFormTests checks the main
 * form's shift password on a station database from IstasyonVeritabani.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using Dravidor.Otomasyon.Otomasyon;
using Dravidor.Otomasyon.Servis;
using Xunit;

namespace Dravidor.Otomasyon.Tests
{
    /// <summary>
    /// The shift screen (reports, shift close, credit slips, staff movements), the pump sales report and the
    /// staff report, each opened through the main form's button and driven through its controls.
    /// </summary>
    [Collection("Db")]
    public class VardiyaIslemTests : IDisposable
    {
        /// <summary>
        /// The thread's culture before the test, put back in Dispose.
        /// </summary>
        readonly CultureInfo kultur = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// Forms already open when the test began. Dispose leaves these alone and disposes every
        /// other form.
        /// </summary>
        readonly HashSet<Form> onceki = new HashSet<Form>(Application.OpenForms.Cast<Form>());
        /// <summary>
        /// Random is not thread-safe, so Kod locks this shared instance around each use.
        /// </summary>
        static readonly Random rastgele = new Random();
        frmOtomasyon ana;

        /// <summary>
        /// symlink from the C library, used to give each export file a second name written with
        /// backslashes.
        /// </summary>
        [DllImport("libc")]
        static extern int symlink(string hedef, string ad);

        public VardiyaIslemTests()
        {
            // The folders of CreateForm's icon and of the shift close's exports (scripts/runfolder.sh makes them for a run).
            foreach (string klasor in new[] { "X:/icons_Otomasyon", "D:/VardiyaKayitlarý", "C:/ADM-FILES" })
                Directory.CreateDirectory(klasor);
            // The icon is written from the system's application icon only if no earlier run left
            // one.
            if (!File.Exists(@"X:\icons_Otomasyon\DRAVIDOR.ico"))
                using (var f = File.Create(@"X:\icons_Otomasyon\DRAVIDOR.ico")) SystemIcons.Application.Save(f);
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("tr-TR");
        }

        public void Dispose()
        {
            // ToArray first, because disposing a form changes Application.OpenForms while it is
            // being enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !onceki.Contains(f) && f != ana).ToArray()) f.Dispose();
            if (ana != null) Ekranlar.Kapat(ana);
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = kultur;
        }

        /// <summary>
        /// Reads a field by name, public or private, through reflection. A missing name makes
        /// GetField return null, so GetValue then throws NullReferenceException.
        /// </summary>
        static T Alan<T>(object o, string ad) => (T)o.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        /// <summary>
        /// Returns the first direct child of type T on f, or null when f hosts some other screen.
        /// The DigerForm handlers use that null to tell dialogs apart.
        /// </summary>
        static T Ekran<T>(Form f) where T : Control => f.Controls.OfType<T>().FirstOrDefault();
        static DataTable Sql(string sql, params object[] d) => Db.Sorgu(sql, d.Select((v, i) => new SqlParameter("@" + (i + 1), v)).ToArray());
        /// <summary>
        /// Index of the first row whose kolon text equals deger's. First throws
        /// InvalidOperationException when no row matches.
        /// </summary>
        static int Satiri(GridView v, string kolon, object deger) => Enumerable.Range(0, v.RowCount).First(i => Convert.ToString(v.GetRowCellValue(i, kolon)) == deger.ToString());
        /// <summary>
        /// Two letters from a 21-letter set, giving 441 possible codes.
        /// </summary>
        static string Kod() { lock (rastgele) return new string(new[] { "ABCDEFGHJKLMNPRSTUVYZ"[rastgele.Next(21)], "ABCDEFGHJKLMNPRSTUVYZ"[rastgele.Next(21)] }); }

        static void Tanimla(string kod)
        {
            Vardiya v = new Vardiya { VardiyaID = Guid.NewGuid(), VardiyaKodu = kod, VardiyaAdi = "Vardiya " + kod };
            // The shift is defined through the Vardiya class itself, and the test fails if that
            // reports false.
            Assert.True(v.VardiyaTanimla(v));
        }

        /// <summary>Closes the open shift and opens one of a new definition; its VardiyaHID.</summary>
        static Guid VardiyaAc(string kod)
        {
            Tanimla(kod);
            // Every open shift is closed directly in SQL first, so after VardiyaOlustur exactly
            // one row has VardiyaDurumu 1, and the select returns the new shift.
            Sql("update VardiyaHareketi set VardiyaDurumu=0 where VardiyaDurumu=1");
            new Vardiya().VardiyaOlustur(kod);
            return (Guid)Sql("select VardiyaHID from VardiyaHareketi where VardiyaDurumu=1").Rows[0][0];
        }

        /// <summary>An account (type 1 staff, 2 customer) with a card; its CariID.</summary>
        static Guid Cari(string ad, int tip, string plaka = "")
        {
            Guid id = Guid.NewGuid();
            Sql("insert into Cariler (CariID,CariKodu,CariAdi,CariTipID) values (@1,@2,@3,@4)", id, Db.Benzersiz(), ad, tip);
            // Each account gets one card whose serial starts with K. Satis reads that serial back
            // through CariID.
            Sql("insert into Kartlar (KartSeriNo,CariID,Plaka) values (@1,@2,@3)", "K" + Db.Benzersiz(), id, plaka);
            return id;
        }

        /// <summary>
        /// The fuel is made by the first Satis call and reused by every later one for the life of
        /// the process.
        /// </summary>
        static string yakit;
        static int yakitKodu;

        /// <summary>A sale in the shift by the staff member's card, of a fuel (priced 32.5) whose code no other fuel has; its name.</summary>
        static string Satis(Guid vHID, Guid personel, string plaka, decimal litre, decimal tutar, int tip = 1)
        {
            if (yakit == null)
            {
                var kodlar = Sql("select YakitKodu from Yakit").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0]));
                // Range(100, 156) covers 100 to 255, so after Reverse this picks the highest free
                // code in that band. First throws if all of them are taken.
                yakitKodu = Enumerable.Range(100, 156).Reverse().First(k => !kodlar.Contains(k));
                yakit = "Yakit " + Db.Benzersiz();
                Sql("insert into Yakit (YakitID,YakitKodu,YakitAdi,YakitBirimFiyati) values (@1,@2,@3,32.5)", Guid.NewGuid(), yakitKodu, yakit);
            }
            // The insert selects from Kartlar so that the staff member's card serial becomes
            // PompaciKartNo, which means an account without a card inserts nothing. The unit price
            // is tutar divided by litre: 650 over 20 gives 32.5. OdemeTuru is always 1.
            Sql("insert into YakitHareketleri (HareketID,VardiyaHID,Tarih,YakitKodu,YakitMiktari,YakitBirimFiyati,YakitTutar,HareketTipi,OdemeTuru,Plaka,PompaciKartNo) select @1,@2,@3,@4,@5,@6,@7,@8,1,@9,KartSeriNo from Kartlar where CariID=@10",
                Guid.NewGuid(), vHID, DateTime.Now, yakitKodu, litre, tutar / litre, tutar, tip, plaka, personel);
            return yakit;
        }

        /// <summary>The screen the main form's button opens.</summary>
        T Ac<T>(string dugme) where T : class
        {
            // Each call builds a new main form and keeps it in ana, which Dispose closes.
            ana = Ekranlar.AnaForm();
            return Ekranlar.Ac<T>(ana, dugme);
        }

        FrmVardiya VardiyaEkrani() => Ac<FrmVardiya>("BtnVardiyaIslem");

        /// <summary>Clicks the row of the grid, as the mouse does: focused, then its cell clicked.</summary>
        static void SatiraBas(GridView v, int satir)
        {
            // Focus is set first. CellMouseClick is then raised on the grid's DataGridView child,
            // carrying the row index and a single left click.
            v.FocusedRowHandle = satir;
            Ekranlar.Olay(v.GridControl.Controls.OfType<DataGridView>().Single(), "CellMouseClick",
                new DataGridViewCellMouseEventArgs(0, satir, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
        }

        [Fact]
        public void VardiyaEkrani_ListsTheShiftItsDeliveriesAndReports()
        {
            Guid hid = VardiyaAc(Kod());
            string personel = "Personel " + Db.Benzersiz();
            Satis(hid, Cari(personel, 1), "06 AB " + Db.Benzersiz(), 40m, 1300m);
            // the sale at a nozzle of a tank read twice in the shift
            Guid tank = Guid.NewGuid(), tabanca = Guid.NewGuid();
            string tankAdi = "Tank " + Db.Benzersiz();
            Sql("insert into Tank (TankID,TankKodu,TankAdi,YakitKodu) values (@1,@2,@2,@3)", tank, tankAdi, yakitKodu);
            // The nozzle hangs from a new brain id and is tied to the new tank and the test fuel,
            // so it serves only this test's sale.
            Sql("insert into Tabanca (TabancaID,TabancaNo,TabancaYakitKodu,BeyinID,TankID,IlkEndeks,SonEndeks,TasitID,TTS) values (@1,1,@2,@3,@4,0,0,'',0)", tabanca, yakitKodu, Guid.NewGuid(), tank);
            Sql("update YakitHareketleri set TabancaID=@1 where VardiyaHID=@2", tabanca, hid);
            // Readings of 1000 and then 960, dated 0 and 40 minutes ahead, so 1000 is the earlier
            // one and serves as the opening stock.
            foreach (int okuma in new[] { 1000, 960 })
                Sql("insert into TankHareketleri (HareketID,TankID,VardiyaHID,Tarih,YakitKodu,YakitMiktari,HareketTipi) values (@1,@2,@3,@4,@5,@6,0)", Guid.NewGuid(), tank, hid, DateTime.Now.AddMinutes(1000 - okuma), yakitKodu, okuma);
            FrmVardiya ekran = VardiyaEkrani();
            using (var m = new MesajKutulari())
            {
                // Any other form the screen opens is closed at once, so the reports and charts do
                // not wait on it.
                m.DigerForm = d => d.Close();
                TreeList agac = Alan<TreeList>(ekran, "treeListVardiya");
                // Column 11 of the focused tree node must hold the open shift's VardiyaHID.
                Assert.Equal(hid.ToString(), agac.FocusedNode.GetValue(11).ToString());
                Assert.NotNull(Db.Satir(Alan<DataTable>(ekran, "dtTeslimat"), "Personel", personel));

                Ekranlar.Bas(ekran, "Vardiya Raporu");
                RaporVardiya rapor = Alan<RaporVardiya>(ekran, "raporVardiyaTr");
                // The report's shift code label must match column 5 of the focused node.
                Assert.Equal(agac.FocusedNode.GetValue(5).ToString(), rapor.xLblVardiyaKoduData.Text);
                // Parsed under the thread's tr-TR culture, the culture the label was written in.
                Assert.Equal(1300m, decimal.Parse(rapor.xLblToplamTutar.Text));
                // the average unit price of the fuel: 1300 over 40 litres, divided exactly
                Assert.Equal(32.5m, Convert.ToDecimal(((DataTable)rapor.gridControl5.DataSource).Rows[0]["OrtBirimFiyat"]));
                // the tank's line: the shift's own sale, and its first reading as the opening stock
                DataRow tankSatiri = Db.Satir((DataTable)rapor.gridControl4.DataSource, "TankAdı", tankAdi);
                // A tuple comparison checks the pump sale of 40 and the opening of 1000 in one
                // assertion.
                Assert.Equal((40m, 1000m), (decimal.Parse(tankSatiri["PompaSatış"].ToString()), decimal.Parse(tankSatiri["TankAçılış"].ToString())));
                Ekranlar.Bas(ekran, "Endeks Raporu");
                Ekranlar.Bas(ekran, "BtnGrafikRaporu");
                Ekranlar.Bas(Ekranlar.Denetim<Control>(ekran, "Vardiya Özeti"), "Yazdır");
                Assert.Equal(40m, Convert.ToDecimal(((DataTable)Alan<DevExpress.XtraGrid.GridControl>(ekran, "grdVardiyaOzet").DataSource).Rows[0]["ToplamLitre"]));
            }
        }

        [Fact]
        public void VardiyaKapat_ClosesTheShiftOpensTheChosenOneMailsAndExports()
        {
            // Two codes: one for the shift being closed and one for the shift chosen to open next.
            string kod = Kod(), sonraki = Kod();
            Guid hid = VardiyaAc(kod);
            Tanimla(sonraki);
            Satis(hid, Cari("Personel " + Db.Benzersiz(), 1), "34 KP " + Db.Benzersiz(), 20m, 650m);
            string eposta = Db.Benzersiz() + "@istasyon.example", kart = "S" + Db.Benzersiz();
            // An active address in category VardiyaIslemleri receives the close's mail, which is
            // found later by this address.
            Sql("insert into MailBilgileri (MailID,Email,Kategori,Aktif) values (@1,@2,'VardiyaIslemleri',1)", Guid.NewGuid(), eposta);
            // A row with AKTARMADURUMU 0 whose card id is kart, which must appear in one of the
            // day's text exports.
            Sql("insert into TSSAPROBLLG (AKTARMADURUMU,SatisZamani,SwipecardID,MerkezNo,OkumaNo,Miktar,MyChdr,IlkID,SonID,KasaIDNo,KasaIsmi) values (0,@1,@2,'1','2',3,'4','5','6','7','Kasa')", DateTime.Now, kart);
            string hkodu = Sql("select VardiyaHKodu from VardiyaHareketi where VardiyaHID=@1", hid).Rows[0][0].ToString();
            // Turns on the flags for the export steps. The finally block turns them off again so
            // later tests do not run those steps.
            Sql("update Parametreler set satiszornata=1,textsatis=1,excelkaydet=1");
            // Ten exports of the day are there already (File.Exists finds a Windows path here only under its literal
            // name, see the README, so each is linked under it too): the eleventh adds its rows to the tenth file.
            string gun = "C:/ADM-FILES/" + DateTime.Now.ToString("ddMMyyyy") + "-", onceki = "onceki aktarim\r\n";
            for (int i = 1; i <= 10; i++)
            {
                // Files that already exist are kept, so a second run on the same day builds on
                // them.
                if (!File.Exists(gun + i + ".txt")) File.WriteAllText(gun + i + ".txt", onceki);
                // The second name, with backslashes, points at the same file. If the link already
                // exists the call fails and the existing link stays.
                symlink(gun + i + ".txt", (gun + i + ".txt").Replace('/', '\\'));
            }
            // The tenth file's content before the close, which must remain its prefix afterwards.
            onceki = File.ReadAllText(gun + "10.txt");
            FrmVardiya ekran = VardiyaEkrani();
            try
            {
                using (var m = new MesajKutulari())
                {
                    // Picks the next shift on FrmVardiyaSec and closes any other dialog.
                    // BeginInvoke holds the picks back until the dialog's own message loop is
                    // running.
                    m.DigerForm = d =>
                    {
                        FrmVardiyaSec sec = Ekran<FrmVardiyaSec>(d);
                        if (sec == null) { d.Close(); return; }
                        d.BeginInvoke((MethodInvoker)delegate
                        {
                            // Combo items read "code - Vardiya code", matching the name Tanimla
                            // gives each shift.
                            Alan<ComboBoxEdit>(sec, "cmbVardiyaSec").SelectedItem = sonraki + " - Vardiya " + sonraki;
                            Alan<SimpleButton>(sec, "btnOnayla").PerformClick();
                        });
                    };
                    Alan<Control>(ekran, "pnlButonlar").Controls.OfType<SimpleButton>().Single(b => b.Text == "Vardiya Kapat").PerformClick();
                }
            }
            finally
            {
                Sql("update Parametreler set satiszornata=0,textsatis=0,excelkaydet=0");
                Sql("update MailBilgileri set Aktif=0 where Email=@1", eposta);
            }
            Assert.Equal(0, Convert.ToInt32(Sql("select VardiyaDurumu from VardiyaHareketi where VardiyaHID=@1", hid).Rows[0][0]));
            Assert.EndsWith(sonraki, Sql("select VardiyaHKodu from VardiyaHareketi where VardiyaDurumu=1").Rows[0][0].ToString());
            // The mail is stored as .eml files under DRAVIDOR_MAIL_DIR. Single requires exactly
            // one file naming this test's address.
            string posta = Directory.GetFiles(Environment.GetEnvironmentVariable("DRAVIDOR_MAIL_DIR"), "*.eml").Select(File.ReadAllText).Single(t => t.Contains(eposta));
            Assert.Contains("VardiyaRaporu.pdf", posta);
            Assert.Contains(Directory.GetFiles("C:/ADM-FILES", DateTime.Now.ToString("ddMMyyyy") + "-*.txt"), t => File.ReadAllText(t).Contains(kart));
            Assert.StartsWith(onceki, File.ReadAllText(gun + "10.txt"));
            // The Excel file name uses today's short date under tr-TR and the closed shift's
            // VardiyaHKodu, read before the close.
            Assert.True(File.Exists("D:/VardiyaKayitlarý/MalzemeSatislari_" + DateTime.Now.ToShortDateString() + "_" + hkodu + "_.xlsx"));
        }

        [Fact]
        public void VeresiyeFis_SavesASlipAndItsMovementAndTheShiftDeletesIt()
        {
            Guid hid = VardiyaAc(Kod());
            string musteri = "Musteri " + Db.Benzersiz(), plaka = "06 VF " + Db.Benzersiz();
            // The customer carries the sale's plate, so the slip screen can find that sale among
            // the customer's.
            Guid musteriID = Cari(musteri, 2, plaka);
            string yakit = Satis(hid, Cari("Personel " + Db.Benzersiz(), 1), plaka, 10m, 300m);
            FrmVardiya ekran = VardiyaEkrani();
            // On the shift screen, buttons are found by their text in pnlButonlar; on the slip
            // screen, by field name.
            Func<Control, string, SimpleButton> buton = (c, ad) => c is FrmVardiya ? Alan<FlowLayoutPanel>(c, "pnlButonlar").Controls.OfType<SimpleButton>().Single(b => b.Text == ad) : Alan<SimpleButton>(c, ad);
            GridView secilenler = null;
            using (var m = new MesajKutulari())
            {
                m.DigerForm = d =>
                {
                    FrmVeresiye fis = Ekran<FrmVeresiye>(d);
                    if (fis == null) { d.Close(); return; }
                    d.BeginInvoke((MethodInvoker)delegate
                    {
                        fis.CbMusteri.SelectedItem = musteri;
                        buton(fis, "BtnBul").PerformClick();
                        buton(fis, "BtnYeni").PerformClick();
                        DataGridView satirlar = Alan<DataGridView>(fis, "dataGridView1");
                        foreach (string miktar in new[] { "40", "2" })
                        {
                            // Two lines of 40 and 2 litres at 32,5, typed with a comma as tr-TR
                            // expects, give slips of 1300 and 65.
                            DataGridViewRow s = satirlar.Rows[satirlar.Rows.Add(yakit, plaka, miktar, "32,5")];
                            // Entering and leaving edit on the amount cell raises the grid's edit
                            // events, as typing would.
                            satirlar.CurrentCell = s.Cells[2];
                            satirlar.BeginEdit(false);
                            satirlar.EndEdit();
                        }
                        buton(fis, "BtnKaydet").PerformClick();
                        buton(fis, "BtnBul").PerformClick();
                        GridView satislar = Alan<GridView>(fis, "gridView4");
                        satislar.FocusedRowHandle = Satiri(satislar, "Plaka", plaka);
                        buton(fis, "btnvarlikLarimTamam").PerformClick();
                        // Kept in a variable so it can be checked after the dialog has closed.
                        secilenler = Alan<GridView>(fis, "gridView2");
                        d.Close();
                    });
                };
                buton(ekran, "Veresiye Fiş").PerformClick();

                DataRow[] fisler = Sql("select * from VeresiyeFis where MusteriID=@1 order by Tutar", musteriID).Rows.Cast<DataRow>().ToArray();
                // Ordered by Tutar, so the smaller slip comes first.
                Assert.Equal(new[] { 65m, 1300m }, fisler.Select(r => Convert.ToDecimal(r["Tutar"])));
                Assert.All(fisler, r => Assert.Equal(hid, (Guid)r["VardiyaHID"]));
                // Only the 1300 slip's movement is checked: its Borc equals the slip's Tutar.
                Assert.Equal(1300m, Convert.ToDecimal(Sql("select Borc from CariHareketler where BelgeID=@1", fisler[1]["VeresiyeID"]).Rows[0][0]));
                Veresiye secilen = (Veresiye)secilenler.GetRow(0);
                // The selected line is the 10-litre sale of 300 at the customer's plate.
                Assert.Equal((plaka, 300m), (secilen.Plaka, secilen.Tutar));

                // the shift screen opened again, as the main form's button opens it, lists the saved slips
                m.DigerForm = null;
                ekran.FindForm().Close();
                ekran = Ekranlar.Ac<FrmVardiya>(ana, "BtnVardiyaIslem");
                GridView teslimat = Alan<GridView>(ekran, "ViewTeslimat");
                // Slips appear in ViewTeslimat with VeresiyeID as ID. Deleting the 1300 slip
                // leaves exactly one.
                teslimat.FocusedRowHandle = Satiri(teslimat, "ID", fisler[1]["VeresiyeID"]);
                buton(ekran, "Fiş Sil").PerformClick();
                Assert.Single(Sql("select * from VeresiyeFis where MusteriID=@1", musteriID).Rows);
            }
        }

        [Fact]
        public void CariHareket_NeedsAStaffMemberOfTheShift()
        {
            Guid hid = VardiyaAc(Kod());
            string personel = "Personel " + Db.Benzersiz();
            Satis(hid, Cari(personel, 1), "", 5m, 150m);
            FrmVardiya ekran = VardiyaEkrani();
            using (var m = new MesajKutulari())
            {
                Ekranlar.Bas(ekran, "Cari Hareket");
                // With no staff row picked, the button only shows this message.
                Assert.Equal(new[] { "Personel Seçili Değil" }, m.Metinler);
                GridView teslimat = Alan<GridView>(ekran, "ViewTeslimat");
                // The simulated cell click sets the selected staff member, whom the screen keeps
                // in pID.
                SatiraBas(teslimat, Satiri(teslimat, "Personel", personel));
                FrmCariHareket hareket = Ekranlar.Ac<FrmCariHareket>(ekran, "Cari Ödeme");
                // The movement form carries the open shift's id as BelgeID.
                Assert.Equal(hid.ToString(), hareket.BelgeID);
                Alan<DateEdit>(hareket, "GDuzenlenme").DateTime = DateTime.Today;
                Alan<DateEdit>(hareket, "ValorTarihi").DateTime = DateTime.Today;
                Ekranlar.Yaz(hareket, "cbtutar", "250");
                Ekranlar.Bas(hareket, "BtnDegisiklikleriKaydet");
                Assert.Equal("Hareket Kaydedildi", m.Metinler.Last());
                DataRow satir = Sql("select * from CariHareketler where BelgeID=@1", hid).Rows[0];
                // The 250 typed into cbtutar is written as Alacak on the selected staff account.
                Assert.Equal(250m, Convert.ToDecimal(satir["Alacak"]));
                Assert.Equal(ekran.pID, satir["CariHesapID"].ToString());
            }
        }

        [Fact]
        public void PompaSatislari_FiltersSavesThePlateAndTakesTheOdometer()
        {
            Guid hid = VardiyaAc(Kod());
            string plaka = "35 PS " + Db.Benzersiz();
            Guid personel = Cari("Personel " + Db.Benzersiz(), 1);
            Satis(hid, personel, plaka, 10m, 300m);
            // The second sale is recorded with HareketTipi 50.
            Satis(hid, personel, plaka, 5m, 150m, 50);
            FrmPompaSatislari ekran = Ac<FrmPompaSatislari>("BtnSatisRapor");
            using (var m = new MesajKutulari())
            {
                // An end time of 23:59 keeps the rest of today's sales in range.
                Alan<TimeEdit>(ekran, "BitSaat").Time = DateTime.Today.AddHours(23).AddMinutes(59);
                Ekranlar.Yaz(ekran, "txtAnahtar", plaka);
                Ekranlar.Bas(ekran, "button1");
                DataTable rapor = Alan<DataTable>(ekran, "Rapor");
                Assert.Equal(2, rapor.Rows.Count);
                // textEdit21 shows the total: 300 + 150 = 450.
                Assert.Equal(450m, decimal.Parse(Alan<TextEdit>(ekran, "textEdit21").Text));
                // After the listing, every sale at the plate has HareketTipi 1, the one inserted
                // as 50 included.
                Assert.All(Sql("select HareketTipi from YakitHareketleri where Plaka=@1", plaka).Rows.Cast<DataRow>(), r => Assert.Equal(1, Convert.ToInt32(r[0])));
                Ekranlar.Bas(ekran, "button2");

                Alan<ToolStripMenuItem>(ekran, "toolStripMenuItem1").PerformClick();
                // The odometer form is found among the open forms by its child control.
                FrmKilometreGirisi km = Application.OpenForms.Cast<Form>().Select(Ekran<FrmKilometreGirisi>).Single(k => k != null);
                Ekranlar.Yaz(km, "txtKm", "yüz");
                // A km that is not a number is refused before the valid one is written to both
                // sales.
                Ekranlar.Bas(km, "btnKaydet");
                Ekranlar.Yaz(km, "txtKm", "123456");
                Ekranlar.Bas(km, "btnKaydet");
                Assert.Equal(new[] { "Lütfen geçerli bir kilometre giriniz..!", "2 satış kaydına kilometre yazıldı." }, m.Metinler);
                // Km is compared as the text "123456".
                Assert.All(Sql("select Km from YakitHareketleri where Plaka=@1", plaka).Rows.Cast<DataRow>(), r => Assert.Equal("123456", r[0]));
                // A sale with no amount (YakitTutar NULL) adds 0 to the totals.
                Satis(hid, personel, plaka, 1m, 1m);
                Sql("update YakitHareketleri set YakitTutar=null where Plaka=@1 and YakitMiktari=1", plaka);
                Ekranlar.Bas(ekran, "button1");
                Assert.Equal(3, Alan<DataTable>(ekran, "Rapor").Rows.Count);
                // Three rows but still 450, because the amount-less row adds nothing.
                Assert.Equal(450m, decimal.Parse(Alan<TextEdit>(ekran, "textEdit21").Text));
            }
        }

        [Fact]
        public void PersonelRapor_SumsTheStaffSalesOfTheRange()
        {
            Guid hid = VardiyaAc(Kod());
            string personel = "Personel " + Db.Benzersiz();
            Guid id = Cari(personel, 1);
            Satis(hid, id, "", 10m, 300m);
            Satis(hid, id, "", 5m, 150m);
            frmPersonelRapor ekran = Ac<frmPersonelRapor>("BtnPersonelRapor");
            Alan<TimeEdit>(ekran, "tmeBitisSaat").Time = DateTime.Today.AddHours(23).AddMinutes(59);
            // The report button is smpYazdir, the print button smpGetir (their images in the designer).
            Ekranlar.Bas(ekran, "smpYazdir");
            // The row is found by staff name and must show 2 sales totalling 300 + 150 = 450.
            DataRow satir = Db.Satir((DataTable)Alan<DevExpress.XtraGrid.GridControl>(ekran, "grid").DataSource, "Personel", personel);
            Assert.Equal(2, Convert.ToInt32(satir["Satış Sayısı"]));
            Assert.Equal(450m, Convert.ToDecimal(satir["Toplam Tutar"]));
            Ekranlar.Bas(ekran, "smpGetir");
        }
    }

    /// <summary>The main form's shift button, on a station database of its own (the main form opens its devices).</summary>
    [Collection("Db")]
    public class VardiyaIslemAnaFormTests : IClassFixture<IstasyonVeritabani>
    {
        readonly IstasyonVeritabani vt;
        /// <summary>
        /// xUnit builds IstasyonVeritabani once for the class and passes it to every test.
        /// </summary>
        public VardiyaIslemAnaFormTests(IstasyonVeritabani vt) { this.vt = vt; }

        [Fact]
        public void VardiyaIslem_OpensTheShiftScreenOnlyForTheShiftPassword()
        {
            using (vt.Kullan())
            using (var m = new MesajKutulari())
            {
                // Turns on the shift password and sets the password of the Vardiya module to 1234.
                Db.Sorgu("update Parametreler set SifreliVardiya=1");
                Db.Sorgu("update Yetkilendirme set Sifre='1234' where ModulAdi='Vardiya'");
                frmOtomasyon ana = Ekranlar.AnaForm();
                string sifre = "9999";
                // Types sifre into any InputBox once the box's loop is running. The variable is
                // read at that moment, so changing it to 1234 later affects the second press.
                m.DigerForm = d => d.BeginInvoke((MethodInvoker)delegate
                {
                    if (!(d is InputBox)) return;
                    Ekranlar.Yaz(d, "txtDeger", sifre);
                    Ekranlar.Bas(d, "btnTamam");
                });
                Ekranlar.Bas(ana, "BtnVardiyaIslem");
                Assert.Equal(new[] { "Hatalı şifre girdiniz" }, m.Metinler);
                // A wrong password leaves frmvard unset.
                Assert.Null(ana.frmvard);
                sifre = "1234";
                Ekranlar.Bas(ana, "BtnVardiyaIslem");
                // The right password shows the shift screen's form, which is disposed before the
                // main form closes.
                Assert.True(ana.frmvard.FindForm().Visible);
                ana.frmvard.FindForm().Dispose();
                Ekranlar.Kapat(ana);
            }
        }
    }
}
