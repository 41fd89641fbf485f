/*
 * Drives a technical-service screen built as a WinForms UserControl with DevExpress editors, where
 * four tabs list service calls for the current dealer between two dates, each filtered by a status
 * code and an optional service type. Each query handler reads its tab's date editors and type
 * lookup, calls ServisListe on the shared TeknikServis instance and rebinds that tab's grid, and
 * switching tabs reruns the matching query. Adding an entry takes two overlay steps: the add panel
 * is opened, then a service type is picked by double-clicking a grid in a second panel, which
 * stores servisID for the save that calls ServisCagrisiEkle. While an overlay is shown, the tab
 * control and info panel are disabled, and the closing or cancelling handler re-enables them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Otomasyon;
using Dravidor.Otomasyon.Servis;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Net.Mail;
using System.Resources;
using DevExpress.XtraCharts;
using System.Data.OleDb;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.LookAndFeel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;

namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class FrmTeknikServis : UserControl
    {
        /// <summary>
        /// Single data-access object shared by every handler; all queries, inserts and deletes go
        /// through it, and its bayiID() supplies the dealer key for each call.
        /// </summary>
        TeknikServis servis = new TeknikServis();

        /// <summary>
        /// Screen position for the add panel when it opens; konumEkle below is the position of the
        /// service-type picker panel that appears over it.
        /// </summary>
        private Point konumBildirilen = new Point(0, 195);
        private Point konumEkle = new Point(20, 210);
        /// <summary>
        /// Set by viewMusteriServisTuru_DoubleClick from the picked row's ServisKodu and converted
        /// to int when saving; it keeps the last pick, so a second save without a new pick reuses
        /// the same type code.
        /// </summary>
        string servisID;
        string cihazKodu;
        /// <summary>
        /// Receives the ServisHareketiID of the focused row in btnIslemGecmisiSil_Click and is
        /// passed to ServisCagrisiSil.
        /// </summary>
        string islemAciklamasi;
        /// <summary>
        /// Service-type filter shared by all four query handlers; each handler overwrites it before
        /// use, so its value between queries carries no meaning.
        /// </summary>
        int servisTuru;
        public FrmTeknikServis()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Defaults every tab's range to now through the same time tomorrow, fills the type
        /// lookups, hides the code column of the first tab's lookup dropdown and runs the first
        /// tab's query so its grid is populated when the control opens.
        /// </summary>
        private void FrmTeknikServis_Load(object sender, EventArgs e)
        {
            DateTime d;
            d = DateTime.Now;
            DateTime d2 = DateTime.Now;
            DateTime d3;
            // Example: opened at 14:30 on a given day, the range runs from 14:30 that day to 14:30
            // the next, so both endpoints carry the current clock time, not midnight.
            d3 = d2.AddDays(1);

            Tarih1Bildirilen.DateTime = d;
            Tarih2Bildirilen.DateTime = d3;
            Tarih1Musteri.DateTime = d;
            Tarih2Musteri.DateTime = d3;
            Tarih1SA.DateTime = d;
            Tarih2SA.DateTime = d3;
            Tarih1SG.DateTime = d;
            Tarih2SG.DateTime = d3;

            gridlerdoldur();
            CbBildirilenServisTuru.Properties.Columns["ServisKodu"].Visible = false;
            BtnBildirilenSorgu_Click(sender, e);
        }

        /// <summary>
        /// Clears the type and description inputs and shows the add panel at konumBildirilen;
        /// disabling the tabs and info panel makes the panel act as a modal step until save or
        /// cancel re-enables them.
        /// </summary>
        private void btnIslemGecmisiEkleEkranAc_Click(object sender, EventArgs e)
        {
            txtCihazKodu.Text = "";
            txtAciklama.Text = "";

            panelIslemEkle.Visible = true;
            tabTumCagrilar.Enabled = false;
            panelIslemBilgi.Enabled = false;
            panelIslemEkle.Location = konumBildirilen;
        }

        /// <summary>
        /// Closes the service-type picker without choosing, and re-enables the add panel that
        /// btnMusteriServisIslemEkle_Click disabled.
        /// </summary>
        private void btnEkleMusteriIptal_Click(object sender, EventArgs e)
        {
            panelEkleMusteri.Visible = false;
            panelIslemEkle.Enabled = true;
        }

        /// <summary>
        /// A double-click closes the picker and, when a row is focused, stores its name in
        /// cihazKodu for display in txtCihazKodu and its code in servisID for the save. With no
        /// focused row the picker still closes and the earlier pick is kept.
        /// </summary>
        private void viewMusteriServisTuru_DoubleClick(object sender, EventArgs e)
        {
            panelEkleMusteri.Visible = false;
            panelIslemEkle.Enabled = true;

            DataRow dr = viewMusteriServisTuru.GetFocusedDataRow();
            if (dr!=null)
            {
                cihazKodu = dr["ServisTuruAdi"].ToString();
                servisID = dr["ServisKodu"].ToString();
                
                
                txtCihazKodu.Text = cihazKodu;
            }
        }

        /// <summary>
        /// Cancel hides the add panel and restores the tabs and info panel; the action and
        /// guarantee text are left as typed.
        /// </summary>
        private void btnIslemEkleIptal_Click(object sender, EventArgs e)
        {
            panelIslemEkle.Visible = false;
            tabTumCagrilar.Enabled = true;
            panelIslemBilgi.Enabled = true;
        }

        /// <summary>
        /// Saves only when txtIslem is not the placeholder text. It closes the overlay first,
        /// builds a fresh GUID string as the movement key, sends both timestamps as the current
        /// time, the dealer key twice, the literal 1 (the same code the Bildirilen query passes to
        /// ServisListe) and the type code from servisID. Afterwards the lookups are refilled and
        /// the action and guarantee fields are cleared; no grid is requeried here.
        /// </summary>
        private void btnEkleIslemKaydet_Click(object sender, EventArgs e)
        {
            if (txtIslem.Text != "Seçiniz...")
            {
                panelIslemEkle.Visible = false;
                tabTumCagrilar.Enabled = true;
                panelIslemBilgi.Enabled = true;

                Guid id = Guid.NewGuid();
                string servisHareketiID = id.ToString();

                Guid kullaniciID = new Guid();
                string personelID = kullaniciID.ToString();

                servis.ServisCagrisiEkle(servisHareketiID, DateTime.Now, DateTime.Now, servis.bayiID(), txtIslem.Text, Convert.ToInt32(servisID), txtAciklama.Text, 1, servis.bayiID(), personelID, txtIslemGarantiDurumu.Text);
                gridlerdoldur();
                txtIslem.Text = "";
                txtIslemGarantiDurumu.Text = "";
            }
            else
            {
                MessageBox.Show("Yapılan İşlem Seçilmemiş.");
            }
        }

        /// <summary>
        /// Deletes only while the Bildirilen tab is selected, using that grid's focused row. Rows
        /// whose KullaniciAdi equals the placeholder text are refused with a message. On that tab
        /// the lookups are refilled in every branch, even when nothing was deleted.
        /// </summary>
        private void btnIslemGecmisiSil_Click(object sender, EventArgs e)
        {
            DataRow dr = ViewBildirilen.GetFocusedDataRow();
            if (tabTumCagrilar.SelectedTabPageIndex == 0)
            {
                if (dr!=null)
                {
                    islemAciklamasi = dr["ServisHareketiID"].ToString();
                    if (dr["KullaniciAdi"].ToString() != "Seçiniz...")
                    {
                       servis.ServisCagrisiSil(islemAciklamasi);
                    }
                    else
                    {
                        MessageBox.Show("Sadece Teknik Servis Personeli Tarafından Girilen Açıklamalar Silinebilir");
                    }
                }
               else
                {
                    MessageBox.Show("Silinecek Açıklama Seçilmemiş.");
                }
                gridlerdoldur();
            }
            else
            {
                MessageBox.Show("Lütfen 'Bildirilen' Sekmesini Seçiniz.");
            }
        }

       /// <summary>
       /// Servis türlerini veritabanından çekip combolara atıyor.
       /// </summary>
        public void gridlerdoldur()
        {
            // Applies the same pattern to each tab's lookup: a service-type list as data,
            // ServisTuruAdi shown, ServisKodu as the value the queries convert to int. A fresh
            // list is fetched for each DataSource and each binding. Any exception is swallowed
            // with no message, so the lookups after the failing step keep their earlier settings.
            try
            {
                //Bildirilen sekmesindeki servis türü combosu
                CbBildirilenServisTuru.Properties.DataSource = servis.gridServisListesiCek2();
                // EditValue is bound to ServisTuruAdi of a second list while ValueMember is
                // ServisKodu; the query handlers convert EditValue to int, and a value that fails
                // conversion falls back to -1 there.
                CbBildirilenServisTuru.DataBindings.Add("EditValue", servis.gridServisListesiCek2(), "ServisTuruAdi");
                CbBildirilenServisTuru.Properties.DisplayMember = "ServisTuruAdi";
                CbBildirilenServisTuru.Properties.ValueMember = "ServisKodu";
                

                //Müşteri Servis Türü Sekmesindeki servis türü combosu
                CbMusteriServisTuru.Properties.DataSource = servis.gridServisListesiCek2();
                CbMusteriServisTuru.DataBindings.Add("EditValue", servis.gridServisListesiCek2(), "ServisTuruAdi");
                CbMusteriServisTuru.Properties.DisplayMember = "ServisTuruAdi";
                CbMusteriServisTuru.Properties.ValueMember = "ServisKodu";


                //Servise Alınanlar Sekmesindeki servis türü combosu
                CbServisSA.Properties.DataSource = servis.gridServisListesiCek2();
                CbServisSA.DataBindings.Add("EditValue", servis.gridServisListesiCek2(), "ServisTuruAdi");
                CbServisSA.Properties.DisplayMember = "ServisTuruAdi";
                CbServisSA.Properties.ValueMember = "ServisKodu";


                //Servis Geçmişi sekmesindeki servis türü combosu
                CbServisTuruSG.Properties.DataSource = servis.gridServisListesiCek2();
                CbServisTuruSG.DataBindings.Add("EditValue", servis.gridServisListesiCek2(), "ServisTuruAdi");
                CbServisTuruSG.Properties.DisplayMember = "ServisTuruAdi";
                CbServisTuruSG.Properties.ValueMember = "ServisKodu";
            }
            catch (Exception)
            {

            }
            
        }
        /// <summary>
        /// Sekmeler arasındaki Açıklamalar panelini gizler.Aynı zamanda panelleri aktif hale getirir.
        /// </summary>
        private void btnIslemGecmisiKapat_Click(object sender, EventArgs e)
        {
            // Closes the detail panel and re-enables the tabs and info panel that
            // gridTumCagrilar_MouseDoubleClick disabled.
            panelIslemGecmisi.Visible = false;
            tabTumCagrilar.Enabled = true;
            panelIslemBilgi.Enabled = true;
        }


        /// <summary>
        /// Seçili sekmedeki kaydın detaylarını panelde gösterir.
        /// </summary>
        public void gridTumCagrilar_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Takes the focused row from the grid view matching the selected tab index 0 to 3; for
            // any other index the Bildirilen row read here is kept.
            DataRow dr= ViewBildirilen.GetFocusedDataRow(); 
            switch (tabTumCagrilar.SelectedTabPageIndex)
            {
                    case 0:
                    dr = ViewBildirilen.GetFocusedDataRow();
                    break;
                    case 1:
                    dr = ViewServiseAlinan.GetFocusedDataRow();
                    break; 
                    case 2:
                    dr = ViewMusteri.GetFocusedDataRow();
                     break;
                     case 3:
                     dr = ViewServisGecmisi.GetFocusedDataRow();
                     break;
            }
            if (dr == null)
            {
                return;
            }
                
                // ServisKodu, CihazKodu, Tarih, ServisTuruAdi and Aciklama must exist as columns
                // in every tab's data, otherwise the DataRow indexer throws ArgumentException.
                string servisKodu = dr["ServisKodu"].ToString();//Grıdlerde arkada tuttuğumuz değerleri çektik.
                servis.ServisHareketiCek(servisKodu);
                string cihazKodu = dr["CihazKodu"].ToString();
                string islemTarihi = dr["Tarih"].ToString();

                string yapilanIslem = dr["ServisTuruAdi"].ToString();//Grıdlerde gözüken değerler
                string servisTuru = dr["ServisTuruAdi"].ToString();
                string aciklama = dr["Aciklama"].ToString();

                lblDetayServisKodu.Text = servisKodu;//Grıdlerdeki değerleri Panelindeki ilgili alanlara bastırıyoruz.
                lblDetayYapilanIslem.Text = yapilanIslem;
                lblDetayTarih.Text = islemTarihi;
                lblDetayCihazKodu.Text = cihazKodu;
                lblDetayServisTuru.Text = servisTuru;
                memoAciklama.Text = aciklama;

                // Places the detail panel and disables the tabs and info panel so only the panel
                // responds; btnIslemGecmisiKapat_Click re-enables them.
                Point konumTumCagrilar = new Point(250, 100);
                panelIslemGecmisi.Location = konumTumCagrilar;
                panelIslemGecmisi.Visible = true;//Gridleri aç kapa yapmak için 
                tabTumCagrilar.Enabled = false;
                panelIslemBilgi.Enabled = false;
        }

        /// <summary>
        /// gridler için konulan date timeların gridde işlem yapılırken filtre olarak kullanılmasını sağlar.
        /// </summary>
        public void BtnBildirilenSorgu_Click(object sender, EventArgs e)
        {
            
            // A null EditValue, as after ServisTuru_KeyDown clears the lookup, converts to 0
            // through Convert.ToInt32; only a value that cannot convert, such as non-numeric text,
            // lands in the catch and yields -1.
            try
            {
                servisTuru = Convert.ToInt32(CbBildirilenServisTuru.EditValue);
            }
            catch (Exception)
            {
                servisTuru = -1;
            }
            // Status code 1 selects this tab's rows; the other tabs pass 2, 4 and 100 in the same
            // position, with the dealer key first and the type filter last.
            gridBildirilen.DataSource = servis.ServisListe(servis.bayiID(), Tarih1Bildirilen.DateTime, Tarih2Bildirilen.DateTime, 1,servisTuru);
            gridBildirilen.Refresh();
            ViewBildirilen.RefreshData();
        }
        /// <summary>
        /// Opens the type picker over the add panel and disables the add panel until a pick or
        /// cancel, loads a fresh service-type list into the picker grid and shows
        /// gridMusteriServisTuru in place of gridServisTuru.
        /// </summary>
        private void btnMusteriServisIslemEkle_Click(object sender, EventArgs e)
        {
            panelIslemEkle.Enabled = false;
            panelEkleMusteri.Visible = true;
            panelEkleMusteri.Location = konumEkle;
            panelEkleMusteri.BringToFront();

            gridMusteriServisTuru.DataSource = servis.gridServisListesiCek2();
            gridServisTuru.Visible = false;
            gridMusteriServisTuru.Visible = true;
            
        }

        /// <summary>
        /// Same conversion and -1 fallback as BtnBildirilenSorgu_Click, with status 2 and this
        /// tab's own date range and lookup.
        /// </summary>
        private void BtnServiseAlinanSorgu_Click(object sender, EventArgs e)
        {
            try
            {
                servisTuru = Convert.ToInt32(CbServisSA.EditValue);
            }
            catch (Exception)
            {
                servisTuru = -1;
            }
            gridServiseAlinan.DataSource = servis.ServisListe(servis.bayiID(), Tarih1SA.DateTime, Tarih2SA.DateTime, 2, servisTuru);
            gridServiseAlinan.Refresh();
            ViewServiseAlinan.RefreshData();
        }

        /// <summary>
        /// This tab sits at index 2 but passes status 4, so tab indexes and status codes do not
        /// line up one to one.
        /// </summary>
        private void BtnMusteriSorgu_Click(object sender, EventArgs e)
        {
            try
            {
                servisTuru = Convert.ToInt32(CbMusteriServisTuru.EditValue);
            }
            catch (Exception)
            {
                servisTuru = -1;
            }
            gridMusteri.DataSource = servis.ServisListe(servis.bayiID(), Tarih1Musteri.DateTime, Tarih2Musteri.DateTime, 4, servisTuru);
            gridMusteri.Refresh();
            ViewMusteri.RefreshData();
        }

        /// <summary>
        /// History tab query with status 100; otherwise it follows the same steps as the other
        /// query handlers.
        /// </summary>
        private void BtnServisGecmisiSorgu_Click(object sender, EventArgs e)
        {
            try
            {
                servisTuru = Convert.ToInt32(CbServisTuruSG.EditValue);
            }
            catch (Exception)
            {
                servisTuru = -1;
            }
            gridServisGecmisi.DataSource = servis.ServisListe(servis.bayiID(), Tarih1SG.DateTime, Tarih2SG.DateTime, 100, servisTuru);
            gridServisGecmisi.Refresh();
            ViewServisGecmisi.RefreshData();
        }

        /// <summary>
        /// Reruns the query of the tab that became active so its grid reflects the current date and
        /// type filters; indexes 0, 1, 2 and 3 map to status codes 1, 2, 4 and 100.
        /// </summary>
        private void tabTumCagrilar_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            switch (tabTumCagrilar.SelectedTabPageIndex)
            {
                case 0:
                    BtnBildirilenSorgu_Click(sender, e);
                    break;
                case 1:
                    BtnServiseAlinanSorgu_Click(sender, e);
                    break;
                case 2:
                    BtnMusteriSorgu_Click(sender, e);
                    break;
                case 3:
                    BtnServisGecmisiSorgu_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Delete clears the lookup so the next query of that tab converts a null EditValue; sender
        /// is cast with as, so the handler assumes it is attached only to LookUpEdit controls.
        /// </summary>
        private void ServisTuru_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                (sender as LookUpEdit).EditValue = null;
            }
        }

        private IContainer components;

        /// <summary>
        /// Info panel disabled together with the tab control whenever an overlay panel opens.
        /// </summary>
        private PanelControl panelIslemBilgi;
        private SimpleButton btnIslemGecmiSil;
        private SimpleButton btnIslemGecmisiEkleEkranAc;

        /// <summary>
        /// Add panel opened by btnIslemGecmisiEkleEkranAc_Click; txtCihazKodu shows the
        /// ServisTuruAdi value taken from the picker row.
        /// </summary>
        private PanelControl panelIslemEkle;
        private GroupControl groupIslemEkle;
        private TextEdit txtAciklama;
        private ButtonEdit txtCihazKodu;
        private LabelControl labelControl1;
        private LabelControl labelControl2;

        /// <summary>
        /// Picker panel placed at konumEkle; its grid view supplies servisID and the displayed name
        /// on double-click.
        /// </summary>
        private PanelControl panelEkleMusteri;
        private PanelControl panelEkleMusteriButonlar;
        private SimpleButton btnEkleMusteriSec;
        private SimpleButton btnEkleMusteriIptal;
        private GroupControl groupEkleMusteri;
        private GridControl gridMusteriServisTuru;
        private GridView viewMusteriServisTuru;

        /// <summary>
        /// Detail panel filled and shown by gridTumCagrilar_MouseDoubleClick; its labels receive
        /// the focused row's values as text.
        /// </summary>
        private PanelControl panelIslemGecmisi;
        private GroupControl groupControl1;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private SimpleButton btnIslemGecmisiKapat;
        private LabelControl lblDetayServisTuru;
        private LabelControl lblDetayCihazKodu;
        private LabelControl lblDetayTarih;
        private LabelControl lblDetayYapilanIslem;
        private LabelControl lblDetayServisKodu;
        private MemoEdit memoAciklama;
        private LabelControl labelControl20;
        private GridView gridView1;
        private GridView gridView2;

        private XtraTabPage tabBildirilen;
        private GroupControl groupControl2;
        private SimpleButton btnBildirilenSorgu;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        /// <summary>
        /// Public date editors and grid of the first tab; the query reads both dates as they stand,
        /// and Load sets them to now and now plus one day.
        /// </summary>
        public DevExpress.XtraEditors.DateEdit Tarih2Bildirilen;
        public DevExpress.XtraEditors.DateEdit Tarih1Bildirilen;
        public GridControl gridBildirilen;
        public GridView ViewBildirilen;
        public GridView gridView3;

        /// <summary>
        /// Its SelectedTabPageIndex chooses the grid in the detail and delete handlers and the
        /// query in the page-change handler.
        /// </summary>
        private XtraTabControl tabTumCagrilar;
        private TextEdit txtIslem;
        private LabelControl lblYapilanIslem;
        /// <summary>
        /// Public lookups for the four tabs are filled by gridlerdoldur and read as int by the
        /// query handlers.
        /// </summary>
        public LookUpEdit CbBildirilenServisTuru;

        private PanelControl panelIslemEkleButonlar;
        private SimpleButton btnIslemEkleIptal;
        private SimpleButton btnIslemEkleKaydet;
        /// <summary>
        /// Guarantee text goes as the last argument of ServisCagrisiEkle and is cleared after each
        /// save.
        /// </summary>
        private TextEdit txtIslemGarantiDurumu;
        private LabelControl lblGarantiDurumu;
        private GridControl gridServisTuru;
        private GridView viewServisTuru;

        private XtraTabPage tabServiseAlinan;
        
        private GroupControl groupControl3;
        private LabelControl labelControl22;
        private LabelControl labelControl23;
        private LabelControl labelControl24;
        public DateEdit Tarih2SA;
        public DateEdit Tarih1SA;
        public GridControl gridServiseAlinan;
        public GridView ViewServiseAlinan;
        public GridView gridView5;

        private XtraTabPage tabMusteriServisTuru;

        private GroupControl groupControl4;
        private LabelControl labelControl29;
        private LabelControl labelControl30;
        private LabelControl labelControl31;
        public DateEdit Tarih2Musteri;
        public DateEdit Tarih1Musteri;
        public GridControl gridMusteri;
        public GridView ViewMusteri;
        public GridView gridView7;

        private XtraTabPage tabServisGecmisi;
        
        private GroupControl groupControl5;
        private LabelControl labelControl36;
        private LabelControl labelControl37;
        private LabelControl labelControl38;
        public DateEdit Tarih2SG;
        public DateEdit Tarih1SG;
        public GridControl gridServisGecmisi;
        public GridView ViewServisGecmisi;
        public GridView gridView9;

        public LookUpEdit CbServisSA;
        public LookUpEdit CbMusteriServisTuru;
        public LookUpEdit CbServisTuruSG;
        private SimpleButton btnRapor;
        private SimpleButton btnTeknisyenGoster;
        private SimpleButton btnAramaTemizle;

        /// <summary>
        /// Designer-created grid columns; the handlers above never refer to them and read row data
        /// by column name through DataRow instead.
        /// </summary>
        private GridColumn col1;
        private GridColumn col2;
        private GridColumn col3;
        private GridColumn col4;
        private GridColumn col5;
        private GridColumn col6;
        private GridColumn col7;
        private GridColumn col8;
        private GridColumn col9;
        private GridColumn col10;
        private GridColumn col11;
        private GridColumn col12;
        private GridColumn col13;
        private GridColumn col14;
        private GridColumn col15;
        private GridColumn col16;
        private GridColumn col17;
        private GridColumn col18;
        private GridColumn col19;
        private GridColumn col20;
        private GridColumn col21;
        private GridColumn col22;
        private GridColumn col23;
        private GridColumn col24;
        private GridColumn col25;
        private GridColumn col26;
        private GridColumn col27;
        private GridColumn col28;
        private GridColumn col29;
        private GridColumn col30;
        private GridColumn col31;
        private GridColumn col32;
        private GridColumn col33;
        private GridColumn col34;
        private GridColumn col35;
        private GridColumn col36;
        private GridColumn col37;
        private GridColumn col38;
        private GridColumn col39;
        private GridColumn col40;
        private GridColumn col41;
        private GridColumn col42;
        private GridColumn col43;
        private GridColumn col44;
        private GridColumn col45;
        private GridColumn col46;
        private GridColumn col47;
        private GridColumn col48;
        private GridColumn col49;
        private GridColumn col50;
        private GridColumn col51;
        private GridColumn col52;
        private GridColumn col53;
        private GridColumn col54;
        private GridColumn col55;
        private GridColumn col56;
        private GridColumn col57;
        private GridColumn col58;
        private GridColumn col59;
        private GridColumn col60;
        private GridColumn col61;
        private GridColumn col62;
        private GridColumn col63;
        private GridColumn col64;
        private GridColumn col65;
        private GridColumn col66;
        private GridColumn col67;
        private GridColumn col68;
        private GridColumn col69;
        private GridColumn col70;
        private GridColumn col71;
        private GridColumn col72;
        private GridColumn col73;
        private GridColumn col74;
        private GridColumn col75;
        private GridColumn col76;
        private GridColumn col77;
        private GridColumn col78;
        private GridColumn col79;
        private GridColumn col80;
        private GridColumn col81;
        private GridColumn col82;
        private GridColumn col83;
        private GridColumn col84;
        private GridColumn col85;
        private GridColumn col86;
        private GridColumn col87;
        private GridColumn col88;
        private GridColumn col89;
        private GridColumn col90;
        private GridColumn col91;
        private GridColumn col92;
        private GridColumn col93;
        private GridColumn col94;
        private GridColumn col95;
        private GridColumn col96;
        private GridColumn col97;
        private GridColumn col98;
        private GridColumn col99;
        private GridColumn col100;
    }
}
