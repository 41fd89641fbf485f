namespace Dravidor.Otomasyon.Otomasyon
{
    partial class FrmTankListesi
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTankListesi));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton19 = new DevExpress.XtraEditors.SimpleButton();
            this.Button5Frm_Tertibi = new DevExpress.XtraEditors.SimpleButton();
            this.colTankKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTankAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTankKapasitesi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYakitAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colYakitKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKonum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl2);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.LookAndFeel.SkinName = "PANEL_SKIN_NAME";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.simpleButton19);
            this.panelControl2.Controls.Add(this.Button5Frm_Tertibi);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.LookAndFeel.SkinName = "PANEL_SKIN_NAME";
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            // 
            // simpleButton19
            // 
            this.simpleButton19.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton19.Appearance.Font")));
            this.simpleButton19.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("simpleButton19.Appearance.ForeColor")));
            this.simpleButton19.Appearance.Options.UseFont = true;
            this.simpleButton19.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.simpleButton19, "simpleButton19");
            this.simpleButton19.LookAndFeel.SkinName = "BUTTON_SKIN_NAME";
            this.simpleButton19.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton19.Name = "simpleButton19";
            this.simpleButton19.Click += new System.EventHandler(this.simpleButton19_Click);
            // 
            // Button5Frm_Tertibi
            // 
            this.Button5Frm_Tertibi.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("Button5Frm_Tertibi.Appearance.Font")));
            this.Button5Frm_Tertibi.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("Button5Frm_Tertibi.Appearance.ForeColor")));
            this.Button5Frm_Tertibi.Appearance.Options.UseFont = true;
            this.Button5Frm_Tertibi.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.Button5Frm_Tertibi, "Button5Frm_Tertibi");
            this.Button5Frm_Tertibi.LookAndFeel.SkinName = "BUTTON_SKIN_NAME";
            this.Button5Frm_Tertibi.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Button5Frm_Tertibi.Name = "Button5Frm_Tertibi";
            this.Button5Frm_Tertibi.Click += new System.EventHandler(this.Button5Frm_Tertibi_Click);
            // 
            // colTankKodu
            // 
            resources.ApplyResources(this.colTankKodu, "colTankKodu");
            this.colTankKodu.FieldName = "TankKodu";
            this.colTankKodu.Name = "colTankKodu";
            this.colTankKodu.OptionsColumn.AllowEdit = false;
            // 
            // colTankAdi
            // 
            resources.ApplyResources(this.colTankAdi, "colTankAdi");
            this.colTankAdi.FieldName = "TankAdi";
            this.colTankAdi.Name = "colTankAdi";
            this.colTankAdi.OptionsColumn.AllowEdit = false;
            this.colTankAdi.OptionsFilter.AllowFilter = false;
            // 
            // colTankKapasitesi
            // 
            resources.ApplyResources(this.colTankKapasitesi, "colTankKapasitesi");
            this.colTankKapasitesi.FieldName = "TankKapasitesi";
            this.colTankKapasitesi.Name = "colTankKapasitesi";
            this.colTankKapasitesi.OptionsColumn.AllowEdit = false;
            // 
            // colYakitAdi
            // 
            resources.ApplyResources(this.colYakitAdi, "colYakitAdi");
            this.colYakitAdi.FieldName = "YakitAdi";
            this.colYakitAdi.Name = "colYakitAdi";
            this.colYakitAdi.OptionsColumn.AllowEdit = false;
            // 
            // colID
            // 
            resources.ApplyResources(this.colID, "colID");
            this.colID.FieldName = "TankID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colTankKodu,
            this.colTankAdi,
            this.colTankKapasitesi,
            this.colYakitAdi,
            this.colYakitKodu,
            this.colKonum});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFilter.MRUFilterListCount = 9;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colYakitKodu
            // 
            resources.ApplyResources(this.colYakitKodu, "colYakitKodu");
            this.colYakitKodu.FieldName = "YakitKodu";
            this.colYakitKodu.Name = "colYakitKodu";
            this.colYakitKodu.OptionsColumn.AllowEdit = false;
            // 
            // colKonum
            // 
            resources.ApplyResources(this.colKonum, "colKonum");
            this.colKonum.FieldName = "Adres";
            this.colKonum.Name = "colKonum";
            // 
            // gridControl1
            // 
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.LookAndFeel.SkinName = "PANEL_SKIN_NAME";
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // FrmTankListesi
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTankListesi";
            this.Load += new System.EventHandler(this.hosgeldinizToolStripMenuItem_Click);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton19;
        private DevExpress.XtraEditors.SimpleButton Button5Frm_Tertibi;
        private DevExpress.XtraGrid.Columns.GridColumn colTankKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colTankAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colTankKapasitesi;
        private DevExpress.XtraGrid.Columns.GridColumn colYakitAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colYakitKodu;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colKonum;
    }
}
