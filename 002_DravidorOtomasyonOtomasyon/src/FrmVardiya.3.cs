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

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// The part of the shift screen that FrmVardiya.cs and FrmVardiya.2.cs use but neither holds:
    /// the fields (under the names of the obfuscated build those two come from), the
    /// constructors, the screen's layout and the loading of the shift list and of the focused
    /// shift. treeListVardiya1 is the open screen's shift tree, which FrmVardiyaSec reads.
    /// </summary>
    public partial class FrmVardiya
    {
        /// <summary>VardiyaHID of the focused shift.</summary>
        public static string vHID;
        /// <summary>The shift tree of the screen opened last.</summary>
        public static TreeList treeListVardiya1;
        /// <summary>Personnel chosen in the delivery grid.</summary>
        public string pID = "";
        private string PersonelAdi = "";
        private List<UcTank> Tanklar;
        private List<Islem> Islist;

        private System.ComponentModel.IContainer edb;
        private YakitHareket ebz = new YakitHareket();
        private Vardiya eca = new Vardiya();
        private PetrolTank ecc = new PetrolTank();
        private Veresiye ecf = new Veresiye();
        private DataTable ecj;
        private DataRow eck;
        private DataTable ece;
        private RaporVardiya ecl = new RaporVardiya();
        private RaporVardiya ecm = new RaporVardiya();
        private RaporVardiya ecn = new RaporVardiya();
        private RaporVardiya eco = new RaporVardiya();
        private string ect = "";
        private string ecu = "";
        private string ecv = "";
        private int ecx;
        private int ecy;
        private int ecz;
        private int eda;

        private TreeList treeListVardiya;
        private GridControl grdTeslimat;
        private GridView ViewTeslimat;
        private GridControl eia;
        private GridControl eif;
        private GridControl eik;
        private GridControl eip;
        private GridControl eiu;
        private XtraTabControl eix;
        private SimpleButton ejh;
        private ChartControl eiz;
        private ChartControl eja;
        private ChartControl ejb;
        private ChartControl ejd;
        private ChartControl eje;
        private ChartControl ejf;
        private ChartControl eji;
        private GridControl ejj;
        private GridView ejk;
        private LabelControl ejl;
        private DevExpress.XtraPrinting.Control.PrintControl ejy;

        public FrmVardiya()
        {
            InitializeComponent();
            LoadTreeList();
        }

        public FrmVardiya(List<UcTank> tankList, List<Islem> isList)
        {
            Tanklar = tankList;
            Islist = isList;
            InitializeComponent();
            LoadTreeList();
        }

        private void InitializeComponent()
        {
            this.edb = new System.ComponentModel.Container();
            this.treeListVardiya = new TreeList();
            this.grdTeslimat = new GridControl();
            this.ViewTeslimat = new GridView();
            this.eia = new GridControl();
            this.eif = new GridControl();
            this.eik = new GridControl();
            this.eip = new GridControl();
            this.eiu = new GridControl();
            this.eix = new XtraTabControl();
            this.ejh = new SimpleButton();
            this.eiz = new ChartControl();
            this.eja = new ChartControl();
            this.ejb = new ChartControl();
            this.ejd = new ChartControl();
            this.eje = new ChartControl();
            this.ejf = new ChartControl();
            this.eji = new ChartControl();
            this.ejj = new GridControl();
            this.ejk = new GridView();
            this.ejl = new LabelControl();
            this.ejy = new DevExpress.XtraPrinting.Control.PrintControl();

            this.SuspendLayout();
            this.grdTeslimat.MainView = this.ViewTeslimat;
            this.ejj.MainView = this.ejk;
            this.treeListVardiya.Dock = DockStyle.Left;
            this.treeListVardiya.Width = 300;
            this.treeListVardiya.FocusedNodeChanged += this.treeListVardiya_FocusedNodeChanged;
            this.grdTeslimat.Dock = DockStyle.Fill;
            this.grdTeslimat.Paint += this.grdTeslimat_Paint;
            this.ViewTeslimat.RowClick += this.ViewTeslimat_RowClick;
            this.eix.SelectedPageChanged += this.TabKontrol_SelectedPageChanged;
            this.ejl.Dock = DockStyle.Top;
            this.Controls.Add(this.grdTeslimat);
            this.Controls.Add(this.ejl);
            this.Controls.Add(this.treeListVardiya);
            this.Name = "FrmVardiya";
            this.Size = new System.Drawing.Size(1000, 600);
            this.ResumeLayout(false);

            treeListVardiya1 = this.treeListVardiya;
        }

        /// <summary>Loads the newest shift movements into the tree.</summary>
        private void LoadTreeList()
        {
            this.treeListVardiya.DataSource = eca.VardiyaHList();
            if (this.treeListVardiya.FocusedNode != null)
            {
                LoadVardiya();
            }
        }

        /// <summary>
        /// Takes the focused shift (its VardiyaHID is column 11) and loads its personnel sales into
        /// the delivery grid and its figures into the charts.
        /// </summary>
        private void LoadVardiya()
        {
            if (this.treeListVardiya.FocusedNode == null)
            {
                return;
            }
            vHID = this.treeListVardiya.FocusedNode.GetValue(11).ToString();
            ect = this.treeListVardiya.FocusedNode.GetValue(5).ToString();
            ecu = this.treeListVardiya.FocusedNode.GetValue(2).ToString();
            ecv = this.treeListVardiya.FocusedNode.GetValue(6).ToString();
            ece = eca.VPersonelListesi(new Guid(vHID));
            grdTeslimat.DataSource = ece;
            Veri_Yenile();
            Veri_Donustur();
        }
    }
}
