#pragma warning disable 1591

namespace Dravidor.Otomasyon.Otomasyon
{
    partial class FrmPompaKartıCariEslestir
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds contextMenuStrip1, which was created on it, so disposing it here
            // releases the menu as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPompaKartıCariEslestir));
            this.gridkartlar = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmSecimAc = new System.Windows.Forms.ToolStripMenuItem();
            this.txmKaydet = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Viewkartlar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bqPlakaKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbPompaKartd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bqCariID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bqBayiID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bqCariAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bqBayiAciklamasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bqEklenmeTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bqKayitEdenKullanici = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bqizinGirisTur = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bqizinGirisTurID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bqKartTuru = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridkartlar)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Viewkartlar)).BeginInit();
            this.SuspendLayout();
            // 
            // gridkartlar
            // 
            resources.ApplyResources(this.gridkartlar, "gridkartlar");
            this.gridkartlar.ContextMenuStrip = this.contextMenuStrip1;
            this.gridkartlar.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridkartlar.EmbeddedNavigator.AccessibleDescription");
            this.gridkartlar.EmbeddedNavigator.AccessibleName = resources.GetString("gridkartlar.EmbeddedNavigator.AccessibleName");
            this.gridkartlar.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridkartlar.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridkartlar.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridkartlar.EmbeddedNavigator.Anchor")));
            this.gridkartlar.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridkartlar.EmbeddedNavigator.BackgroundImage")));
            this.gridkartlar.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridkartlar.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridkartlar.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridkartlar.EmbeddedNavigator.ImeMode")));
            this.gridkartlar.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridkartlar.EmbeddedNavigator.MaximumSize")));
            this.gridkartlar.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridkartlar.EmbeddedNavigator.TextLocation")));
            this.gridkartlar.EmbeddedNavigator.ToolTip = resources.GetString("gridkartlar.EmbeddedNavigator.ToolTip");
            this.gridkartlar.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridkartlar.EmbeddedNavigator.ToolTipIconType")));
            this.gridkartlar.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridkartlar.EmbeddedNavigator.ToolTipTitle");
            this.gridkartlar.LookAndFeel.SkinName = "Blue";
            this.gridkartlar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridkartlar.MainView = this.Viewkartlar;
            this.gridkartlar.Name = "gridkartlar";
            this.gridkartlar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Viewkartlar});
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSecimAc,
            this.txmKaydet,
            this.loadToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.deleteToolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // tsmSecimAc
            // 
            resources.ApplyResources(this.tsmSecimAc, "tsmSecimAc");
            this.tsmSecimAc.Name = "tsmSecimAc";
            this.tsmSecimAc.Click += new System.EventHandler(this.tsmSecimAc_Click);
            // 
            // txmKaydet
            // 
            resources.ApplyResources(this.txmKaydet, "txmKaydet");
            this.txmKaydet.Name = "txmKaydet";
            this.txmKaydet.Click += new System.EventHandler(this.txmKaydet_Click);
            // 
            // loadToolStripMenuItem
            // 
            resources.ApplyResources(this.loadToolStripMenuItem, "loadToolStripMenuItem");
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            // 
            // deleteToolStripMenuItem
            // 
            resources.ApplyResources(this.deleteToolStripMenuItem, "deleteToolStripMenuItem");
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            // 
            // deleteToolStripMenuItem1
            // 
            resources.ApplyResources(this.deleteToolStripMenuItem1, "deleteToolStripMenuItem1");
            this.deleteToolStripMenuItem1.Name = "deleteToolStripMenuItem1";
            this.deleteToolStripMenuItem1.Click += new System.EventHandler(this.tsmkartSil_Click);
            // 
            // Viewkartlar
            // 
            resources.ApplyResources(this.Viewkartlar, "Viewkartlar");
            this.Viewkartlar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.bqPlakaKodu,
            this.cmbPompaKartd,
            this.bqCariID,
            this.bqBayiID,
            this.bqCariAdi,
            this.bqBayiAciklamasi,
            this.bqEklenmeTarihi,
            this.bqKayitEdenKullanici,
            this.bqizinGirisTur,
            this.bqizinGirisTurID,
            this.bqKartTuru});
            this.Viewkartlar.GridControl = this.gridkartlar;
            this.Viewkartlar.Name = "Viewkartlar";
            this.Viewkartlar.OptionsSelection.MultiSelect = true;
            this.Viewkartlar.OptionsView.ShowAutoFilterRow = true;
            // 
            // bqPlakaKodu
            // 
            resources.ApplyResources(this.bqPlakaKodu, "bqPlakaKodu");
            this.bqPlakaKodu.FieldName = "KartSeriNo";
            this.bqPlakaKodu.Name = "bqPlakaKodu";
            // 
            // cmbPompaKart
            // 
            resources.ApplyResources(this.cmbPompaKartd, "cmbPompaKart");
            this.cmbPompaKartd.FieldName = "KartTurID";
            this.cmbPompaKartd.Name = "cmbPompaKart";
            // 
            // bqCariID
            // 
            resources.ApplyResources(this.bqCariID, "bqCariID");
            this.bqCariID.FieldName = "KartAdi";
            this.bqCariID.Name = "bqCariID";
            // 
            // bqBayiID
            // 
            resources.ApplyResources(this.bqBayiID, "bqBayiID");
            this.bqBayiID.FieldName = "KartNo";
            this.bqBayiID.Name = "bqBayiID";
            // 
            // bqCariAdi
            // 
            resources.ApplyResources(this.bqCariAdi, "bqCariAdi");
            this.bqCariAdi.FieldName = "Plaka";
            this.bqCariAdi.Name = "bqCariAdi";
            // 
            // bqBayiAciklamasi
            // 
            resources.ApplyResources(this.bqBayiAciklamasi, "bqBayiAciklamasi");
            this.bqBayiAciklamasi.FieldName = "Aktif";
            this.bqBayiAciklamasi.Name = "bqBayiAciklamasi";
            // 
            // bqEklenmeTarihi
            // 
            resources.ApplyResources(this.bqEklenmeTarihi, "bqEklenmeTarihi");
            this.bqEklenmeTarihi.FieldName = "EklenmeTarihi";
            this.bqEklenmeTarihi.Name = "bqEklenmeTarihi";
            // 
            // bqKayitEdenKullanici
            // 
            resources.ApplyResources(this.bqKayitEdenKullanici, "bqKayitEdenKullanici");
            this.bqKayitEdenKullanici.FieldName = "KartTipi";
            this.bqKayitEdenKullanici.Name = "bqKayitEdenKullanici";
            // 
            // bqizinGirisTur
            // 
            resources.ApplyResources(this.bqizinGirisTur, "bqizinGirisTur");
            this.bqizinGirisTur.FieldName = "CariID";
            this.bqizinGirisTur.Name = "bqizinGirisTur";
            // 
            // bqizinGirisTurID
            // 
            resources.ApplyResources(this.bqizinGirisTurID, "bqizinGirisTurID");
            this.bqizinGirisTurID.FieldName = "BayiID";
            this.bqizinGirisTurID.Name = "bqizinGirisTurID";
            // 
            // bqKartTuru
            // 
            resources.ApplyResources(this.bqKartTuru, "bqKartTuru");
            this.bqKartTuru.FieldName = "CariAdi";
            this.bqKartTuru.Name = "bqKartTuru";
            // 
            // FrmPompaKartıCariEslestir
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridkartlar);
            this.Name = "FrmPompaKartıCariEslestir";
            this.Load += new System.EventHandler(this.FrmPompaKartıCariEslestir_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridkartlar)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Viewkartlar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Public, unlike the columns, so code holding this form can reach the grid and its view.
        /// </summary>
        public DevExpress.XtraGrid.GridControl gridkartlar;
        public DevExpress.XtraGrid.Views.Grid.GridView Viewkartlar;
        private DevExpress.XtraGrid.Columns.GridColumn bqPlakaKodu;
        private DevExpress.XtraGrid.Columns.GridColumn cmbPompaKartd;
        /// <summary>
        /// Bound to field KartAdi, so this is the column LoadGrid gives the card-type combo.
        /// Columns are looked up by field name, not by these member names.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn bqCariID;
        private DevExpress.XtraGrid.Columns.GridColumn bqBayiID;
        private DevExpress.XtraGrid.Columns.GridColumn bqCariAdi;
        private DevExpress.XtraGrid.Columns.GridColumn bqBayiAciklamasi;
        private DevExpress.XtraGrid.Columns.GridColumn bqEklenmeTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn bqKayitEdenKullanici;
        private DevExpress.XtraGrid.Columns.GridColumn bqizinGirisTur;
        private DevExpress.XtraGrid.Columns.GridColumn bqizinGirisTurID;
        private DevExpress.XtraGrid.Columns.GridColumn bqKartTuru;
        private System.Windows.Forms.ToolStripMenuItem txmKaydet;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmSecimAc;
        /// <summary>
        /// This item, not deleteToolStripMenuItem, is the one that runs tsmkartSil_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    }
}
