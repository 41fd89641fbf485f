/*
 * Builds the shift screen's controls in code and loads its data: a shift tree on the left, a
 * button strip on top, and tabs for charts, deliveries, summaries, counters, credit slips, nozzle
 * sales and the printed report. Each constructor builds the layout first and then calls
 * LoadTreeList, which binds the shift list and hands the focused shift to LoadVardiya. LoadVardiya
 * stores the focused shift's ID in the static vHID and its code, name and date in fields, then
 * fills the grids and calls the chart binders. The report and close handlers read those fields and
 * the same tree.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Dravidor.Otomasyon.Servis;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// The part of the shift screen that FrmVardiya.cs and FrmVardiya.Yazdirma.cs use but neither
    /// holds: the fields, the constructors, the screen's layout and the loading of the shift list
    /// and of the focused shift. treeListVardiya1 is the shift tree of the screen the main form
    /// opened, which FrmVardiyaSec reads.
    /// </summary>
    public partial class FrmVardiya
    {
        /// <summary>VardiyaHID of the focused shift.</summary>
        public static string vHID;
        /// <summary>The shift tree of the screen the main form opened last.</summary>
        public static TreeList treeListVardiya1;
        /// <summary>Personnel chosen in the delivery grid.</summary>
        public string pID = "";
        /// <summary>
        /// Staff name from the last clicked delivery row; it stays empty until a row is clicked.
        /// </summary>
        private string PersonelAdi = "";
        // The main form's tank tiles (List<UcTank>). UcTank is a WPF control: a member typed with it
        // keeps this screen from loading where WPF is missing (Mono), so the list is taken as an
        // object and its tiles are reached late-bound.
        private dynamic Tanklar;
        /// <summary>
        /// Handed to FrmVardiyaSec when a shift is closed; the parameterless constructor leaves it
        /// null.
        /// </summary>
        private List<Islem> Islist;

        private System.ComponentModel.IContainer components;
        private YakitHareket yakitHareket = new YakitHareket();
        private Vardiya vardiya = new Vardiya();
        private PetrolTank petrolTank = new PetrolTank();
        private Veresiye veresiye = new Veresiye();
        private DataTable dtBayiBilgisi;
        private DataRow drTeslimat;
        private DataTable dtTeslimat;
        private RaporVardiya raporVardiyaTr = new RaporVardiya();
        private RaporVardiya raporVardiyaEn = new RaporVardiya();
        private RaporVardiyaEndeks raporEndeksTr = new RaporVardiyaEndeks();
        private RaporVardiyaEndeks raporEndeksEn = new RaporVardiyaEndeks();
        private string vardiyaHKodu = "";
        private string vardiyaAdi = "";
        private string vardiyaTarihi = "";
        /// <summary>
        /// Axis maxima kept between loads; RaporOlustur reads them to size the report charts' Y
        /// axes.
        /// </summary>
        private int maxGenelPerformans;
        private int maxSatisSayisi;
        private int maxSatisTutari;
        private int maxSatisMiktari;

        private TreeList treeListVardiya;
        private GridControl grdTeslimat;
        private GridView ViewTeslimat;
        private GridControl grdVardiyaOzet;
        private GridControl grdPersonelOzet;
        private GridControl grdSayaclar;
        private GridControl grdVeresiyeFisleri;
        private GridControl grdPompaNozulSatislari;
        private XtraTabControl TabKontrol;
        private SimpleButton BtnGrafikRaporu;
        private ChartControl chartSatisMiktari;
        private ChartControl chartSatisTutari;
        private ChartControl chartSatisSayisi;
        private ChartControl chartSatisMiktari2;
        private ChartControl chartSatisTutari2;
        private ChartControl chartSatisSayisi2;
        private ChartControl chartGenelPerformans;
        private GridControl grdGenelPerformans;
        private GridView ViewGenelPerformans;
        private LabelControl lblVardiyaBilgi;
        private DevExpress.XtraPrinting.Control.PrintControl printRapor;
        private FlowLayoutPanel pnlButonlar;

        /// <summary>
        /// Leaves Tanklar null, so closing a shift here books no tank movements, and it does not
        /// set treeListVardiya1.
        /// </summary>
        public FrmVardiya()
        {
            InitializeComponent();
            LoadTreeList();
        }

        public FrmVardiya(object tankList, List<Islem> isList)
        {
            Tanklar = tankList;
            Islist = isList;
            InitializeComponent();
            // Set only after InitializeComponent, because the tree does not exist before it.
            treeListVardiya1 = this.treeListVardiya;
            LoadTreeList();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.treeListVardiya = new TreeList();
            this.grdTeslimat = new GridControl();
            this.ViewTeslimat = new GridView();
            this.grdVardiyaOzet = Izgara();
            this.grdPersonelOzet = Izgara();
            this.grdSayaclar = Izgara();
            this.grdVeresiyeFisleri = Izgara();
            this.grdPompaNozulSatislari = Izgara();
            this.TabKontrol = new XtraTabControl();
            this.BtnGrafikRaporu = new SimpleButton();
            this.chartSatisMiktari = Grafik("Satış Miktarı (lt)", 1);
            this.chartSatisTutari = Grafik("Satış Tutarı", 1);
            this.chartSatisSayisi = Grafik("Satış Sayısı", 1);
            this.chartSatisMiktari2 = Grafik("Satış Miktarı (lt)", 1);
            this.chartSatisTutari2 = Grafik("Satış Tutarı", 1);
            this.chartSatisSayisi2 = Grafik("Satış Sayısı", 1);
            this.chartGenelPerformans = Grafik("Genel Performans", 3);
            this.grdGenelPerformans = new GridControl();
            this.ViewGenelPerformans = new GridView();
            this.lblVardiyaBilgi = new LabelControl();
            this.printRapor = new DevExpress.XtraPrinting.Control.PrintControl();
            this.pnlButonlar = new FlowLayoutPanel();

            this.SuspendLayout();
            // The shift tree's columns follow the properties of the Vardiya rows it lists
            // (VardiyaHList), so column 2 is the name, 5 the movement code, 6 the opening date
            // and 11 the movement ID; only the name, code, date and state are shown.
            string[] alanlar = { "VardiyaID", "VardiyaKodu", "VardiyaAdi", "VardiyaSiraNo", "VardiyaDurumu", "VardiyaHKodu", "VardiyaHTarih", "BaslangicSaati", "BitisSaati", "VardiyaSorumlusu", "SorumluAdi", "VardiyaHID", "VardiyaDurum" };
            foreach (string alan in alanlar)
            {
                TreeListColumn kolon = new TreeListColumn();
                kolon.FieldName = alan;
                kolon.Caption = alan;
                kolon.Visible = alan == "VardiyaAdi" || alan == "VardiyaHKodu" || alan == "VardiyaHTarih" || alan == "VardiyaDurum";
                this.treeListVardiya.Columns.AddRange(new TreeListColumn[] { kolon });
            }
            this.treeListVardiya.Dock = DockStyle.Left;
            this.treeListVardiya.Width = 330;
            this.treeListVardiya.FocusedNodeChanged += this.treeListVardiya_FocusedNodeChanged;

            this.pnlButonlar.Dock = DockStyle.Top;
            this.pnlButonlar.Height = 36;
            this.pnlButonlar.Controls.Add(Buton("Vardiya Kapat", this.BtnKapat_Click));
            this.pnlButonlar.Controls.Add(Buton("Vardiya Raporu", this.btnRapor_Click_1));
            this.pnlButonlar.Controls.Add(Buton("Endeks Raporu", this.btnRaporEnd_Click));
            this.pnlButonlar.Controls.Add(Buton("Cari Hareket", this.BtnCariHareket_Click));
            this.pnlButonlar.Controls.Add(Buton("Cari Ödeme", this.BtnCariOde_Click));
            this.pnlButonlar.Controls.Add(Buton("Veresiye Fiş", this.btnTransaction_Click));
            this.pnlButonlar.Controls.Add(Buton("Fiş Sil", this.btnKasaEkstreSil_Click));
            this.pnlButonlar.Controls.Add(Buton("Çıkış", this.BtnCikis_Click));

            // The charts' page: the performance charts of the focused shift and the report
            // button that copies them into RaporGrafik.
            FlowLayoutPanel grafikler = new FlowLayoutPanel();
            grafikler.Dock = DockStyle.Fill;
            grafikler.AutoScroll = true;
            this.lblVardiyaBilgi.Dock = DockStyle.Top;
            this.BtnGrafikRaporu.Text = "Grafik Raporu";
            this.BtnGrafikRaporu.Width = 120;
            this.BtnGrafikRaporu.Click += this.BtnRapor_Click;
            this.grdGenelPerformans.MainView = this.ViewGenelPerformans;
            this.grdGenelPerformans.Visible = false;
            grafikler.Controls.AddRange(new Control[] { this.BtnGrafikRaporu, this.chartGenelPerformans, this.chartSatisSayisi, this.chartSatisTutari, this.chartSatisMiktari, this.chartSatisSayisi2, this.chartSatisTutari2, this.chartSatisMiktari2, this.grdGenelPerformans });
            XtraTabPage sayfaGrafik = Sayfa("Grafikler", grafikler);
            sayfaGrafik.Controls.Add(this.lblVardiyaBilgi);

            this.grdTeslimat.MainView = this.ViewTeslimat;
            this.grdTeslimat.Dock = DockStyle.Fill;
            this.grdTeslimat.Paint += this.grdTeslimat_Paint;
            this.ViewTeslimat.RowClick += this.ViewTeslimat_RowClick;

            this.printRapor.Dock = DockStyle.Fill;
            this.TabKontrol.Dock = DockStyle.Fill;
            this.TabKontrol.TabPages.AddRange(new XtraTabPage[] {
                sayfaGrafik,
                Sayfa("Teslimat", this.grdTeslimat),
                Sayfa("Vardiya Özeti", this.grdVardiyaOzet, this.BtnIlkVardiyaOzetYazdir_Click),
                Sayfa("Personel Özeti", this.grdPersonelOzet, this.BtnIkinciVardiyaOzetYazdir_Click),
                Sayfa("Sayaçlar", this.grdSayaclar, this.BtnVardiyaSayacYazdir_Click),
                Sayfa("Veresiye Fişleri", this.grdVeresiyeFisleri, this.BtnFisturCikislariYazdir_Click),
                Sayfa("Pompa Nozul Satışları", this.grdPompaNozulSatislari, this.BtnPompaNozulSatislarYazdir_Click),
                Sayfa("Rapor", this.printRapor) });
            this.TabKontrol.SelectedPageChanged += this.TabKontrol_SelectedPageChanged;

            this.Controls.Add(this.TabKontrol);
            this.Controls.Add(this.treeListVardiya);
            this.Controls.Add(this.pnlButonlar);
            this.Name = "FrmVardiya";
            this.Size = new System.Drawing.Size(1100, 620);
            this.ResumeLayout(false);
        }

        private static SimpleButton Buton(string metin, EventHandler tikla)
        {
            SimpleButton buton = new SimpleButton();
            buton.Text = metin;
            buton.Width = 110;
            buton.Click += tikla;
            return buton;
        }

        /// <summary>
        /// Gives each page grid its own GridView and fills its tab page.
        /// </summary>
        private static GridControl Izgara()
        {
            GridControl izgara = new GridControl();
            izgara.MainView = new GridView();
            izgara.Dock = DockStyle.Fill;
            return izgara;
        }

        private static ChartControl Grafik(string baslik, int seriSayisi)
        {
            ChartControl grafik = new ChartControl();
            ChartTitle title = new ChartTitle();
            title.Text = baslik;
            grafik.Titles.Add(title);
            for (int i = 0; i < seriSayisi; i++)
            {
                grafik.Series.Add(new Series());
            }
            grafik.Size = new System.Drawing.Size(360, 200);
            return grafik;
        }

        private static XtraTabPage Sayfa(string baslik, Control icerik, EventHandler yazdir = null)
        {
            XtraTabPage sayfa = new XtraTabPage();
            sayfa.Text = baslik;
            // The content goes in before the Top-docked print button, so the button is laid out
            // first and the Fill content takes the space below it.
            sayfa.Controls.Add(icerik);
            if (yazdir != null)
            {
                SimpleButton buton = Buton("Yazdır", yazdir);
                buton.Dock = DockStyle.Top;
                sayfa.Controls.Add(buton);
            }
            return sayfa;
        }

        /// <summary>Loads the newest shift movements into the tree.</summary>
        private void LoadTreeList()
        {
            // Rebinding refreshes the tree after a shift is closed as well as at start-up.
            this.treeListVardiya.DataSource = vardiya.VardiyaHList();
            if (this.treeListVardiya.FocusedNode != null)
            {
                LoadVardiya();
            }
        }

        /// <summary>
        /// Takes the focused shift (its VardiyaHID is column 11) and loads its deliveries, its
        /// summaries and its figures into the charts.
        /// </summary>
        private void LoadVardiya()
        {
            // With an empty list nothing is focused, and the grids and charts keep what they
            // showed before.
            if (this.treeListVardiya.FocusedNode == null)
            {
                return;
            }
            // Column 11 must hold a Guid string, since new Guid(vHID) below throws on anything
            // else.
            vHID = this.treeListVardiya.FocusedNode.GetValue(11).ToString();
            vardiyaHKodu = this.treeListVardiya.FocusedNode.GetValue(5).ToString();
            vardiyaAdi = this.treeListVardiya.FocusedNode.GetValue(2).ToString();
            vardiyaTarihi = this.treeListVardiya.FocusedNode.GetValue(6).ToString();
            // The delivery grid: the shift's staff with their pump sales (a row picks the staff
            // member for the account and credit-slip buttons), then the shift's credit slips (a row
            // picks the slip the delete button removes); column 0 is the staff or the slip ID.
            dtTeslimat = new DataTable();
            dtTeslimat.Columns.Add("ID");
            dtTeslimat.Columns.Add("Personel");
            dtTeslimat.Columns.Add("PersonelID");
            dtTeslimat.Columns.Add("Aciklama");
            dtTeslimat.Columns.Add("Tutar");
            // Column 0 fills both ID and PersonelID. Column 1 is the name and column 2 the amount,
            // so a row (id, "Ali", 500) becomes (id, "Ali", id, "Pompa Satışları", 500).
            foreach (DataRow dr in vardiya.VPersonelListesi(new Guid(vHID)).Rows)
            {
                dtTeslimat.Rows.Add(dr[0], dr[1], dr[0], "Pompa Satışları", dr[2]);
            }
            DataTable fisler = veresiye.VeresiyeListesi(new Guid(vHID));
            foreach (DataRow dr in fisler.Rows)
            {
                // Slip rows leave Personel empty, so clicking one resets PersonelAdi to "" and the
                // account buttons then report that no staff member is chosen.
                dtTeslimat.Rows.Add(dr["VeresiyeID"], "", "", "Veresiye " + dr["CariAdi"] + " " + dr["Plaka"], dr["Tutar"]);
            }
            grdTeslimat.DataSource = dtTeslimat;
            grdVardiyaOzet.DataSource = yakitHareket.VardiyaStokDurumu(vHID);
            grdPersonelOzet.DataSource = yakitHareket.VardiyaPersonelSatisLari(vHID);
            grdSayaclar.DataSource = vardiya.TabancaEndeksRaporu(vHID);
            // The slip table read above is reused here without a second query.
            grdVeresiyeFisleri.DataSource = fisler;
            grdPompaNozulSatislari.DataSource = vardiya.PompaEndeksler(vHID);
            // Veri_Donustur reads grdGenelPerformans.DataSource, which Veri_Yenile sets, so
            // Veri_Yenile must run first.
            Veri_Yenile();
            Veri_Donustur();
        }
    }
}
