namespace Dravidor.Otomasyon.Otomasyon
{
    partial class frmGunlukRapor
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

        #region Designer generated code

        private void InitializeComponent()
        {
            this.pnlRaporKriter = new DevExpress.XtraEditors.PanelControl();
            this.lblTarih = new DevExpress.XtraEditors.LabelControl();
            this.dtTarih = new DevExpress.XtraEditors.DateEdit();
            this.btnRaporGetir = new DevExpress.XtraEditors.SimpleButton();
            this.btnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.tabRapor = new DevExpress.XtraTab.XtraTabControl();
            this.tabYakit = new DevExpress.XtraTab.XtraTabPage();
            this.tabPompa = new DevExpress.XtraTab.XtraTabPage();
            this.tabToplam = new DevExpress.XtraTab.XtraTabPage();
            this.grdYakit = new DevExpress.XtraGrid.GridControl();
            this.grdvYakit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colYakitTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYakitAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYakitLitre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYakitTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYakitOdemeTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYakitPlaka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdPompa = new DevExpress.XtraGrid.GridControl();
            this.grdvPompa = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPompaTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPompaNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPompaTabancaNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPompaLitre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPompaTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPompaPlaka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdToplam = new DevExpress.XtraGrid.GridControl();
            this.grdvToplam = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colToplamYakit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToplamLitre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToplamTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToplamSatisSayisi = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRaporKriter)).BeginInit();
            this.pnlRaporKriter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRapor)).BeginInit();
            this.tabRapor.SuspendLayout();
            this.tabYakit.SuspendLayout();
            this.tabPompa.SuspendLayout();
            this.tabToplam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdYakit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvYakit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPompa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvPompa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdToplam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvToplam)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlRaporKriter
            // 
            this.pnlRaporKriter.Controls.Add(this.lblTarih);
            this.pnlRaporKriter.Controls.Add(this.dtTarih);
            this.pnlRaporKriter.Controls.Add(this.btnRaporGetir);
            this.pnlRaporKriter.Controls.Add(this.btnYazdir);
            this.pnlRaporKriter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRaporKriter.Location = new System.Drawing.Point(0, 0);
            this.pnlRaporKriter.Name = "pnlRaporKriter";
            this.pnlRaporKriter.Size = new System.Drawing.Size(1144, 56);
            this.pnlRaporKriter.TabIndex = 0;
            // 
            // lblTarih
            // 
            this.lblTarih.Location = new System.Drawing.Point(12, 20);
            this.lblTarih.Name = "lblTarih";
            this.lblTarih.Size = new System.Drawing.Size(40, 13);
            this.lblTarih.Text = "Tarih";
            // 
            // dtTarih
            // 
            this.dtTarih.Location = new System.Drawing.Point(56, 17);
            this.dtTarih.Name = "dtTarih";
            this.dtTarih.Size = new System.Drawing.Size(110, 20);
            this.dtTarih.TabIndex = 0;
            // 
            // btnRaporGetir
            // 
            this.btnRaporGetir.Location = new System.Drawing.Point(190, 10);
            this.btnRaporGetir.Name = "btnRaporGetir";
            this.btnRaporGetir.Size = new System.Drawing.Size(110, 36);
            this.btnRaporGetir.TabIndex = 1;
            this.btnRaporGetir.Text = "Raporu Getir";
            this.btnRaporGetir.Click += new System.EventHandler(this.btnRaporGetir_Click);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Location = new System.Drawing.Point(310, 10);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(110, 36);
            this.btnYazdir.TabIndex = 2;
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // 
            // tabRapor
            // 
            this.tabRapor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabRapor.Location = new System.Drawing.Point(0, 56);
            this.tabRapor.Name = "tabRapor";
            this.tabRapor.SelectedTabPage = this.tabYakit;
            this.tabRapor.Size = new System.Drawing.Size(1144, 530);
            this.tabRapor.TabIndex = 1;
            this.tabRapor.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabYakit,
            this.tabPompa,
            this.tabToplam});
            // 
            // tabYakit
            // 
            this.tabYakit.Controls.Add(this.grdYakit);
            this.tabYakit.Name = "tabYakit";
            this.tabYakit.Size = new System.Drawing.Size(1138, 502);
            this.tabYakit.Text = "Yakıt Satışları";
            // 
            // grdYakit
            // 
            this.grdYakit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdYakit.Location = new System.Drawing.Point(0, 0);
            this.grdYakit.MainView = this.grdvYakit;
            this.grdYakit.Name = "grdYakit";
            this.grdYakit.Size = new System.Drawing.Size(1138, 502);
            this.grdYakit.TabIndex = 0;
            this.grdYakit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvYakit});
            // 
            // grdvYakit
            // 
            this.grdvYakit.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colYakitTarih,
            this.colYakitAdi,
            this.colYakitLitre,
            this.colYakitTutar,
            this.colYakitOdemeTipi,
            this.colYakitPlaka});
            this.grdvYakit.GridControl = this.grdYakit;
            this.grdvYakit.Name = "grdvYakit";
            this.grdvYakit.OptionsBehavior.Editable = false;
            this.grdvYakit.OptionsView.ShowFooter = true;
            this.grdvYakit.OptionsView.ShowGroupPanel = false;
            // 
            // colYakitTarih
            // 
            this.colYakitTarih.Caption = "Tarih";
            this.colYakitTarih.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.colYakitTarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colYakitTarih.FieldName = "Tarih";
            this.colYakitTarih.Name = "colYakitTarih";
            this.colYakitTarih.Visible = true;
            this.colYakitTarih.VisibleIndex = 0;
            // 
            // colYakitAdi
            // 
            this.colYakitAdi.Caption = "Yakıt";
            this.colYakitAdi.FieldName = "YakitAdi";
            this.colYakitAdi.Name = "colYakitAdi";
            this.colYakitAdi.Visible = true;
            this.colYakitAdi.VisibleIndex = 1;
            // 
            // colYakitLitre
            // 
            this.colYakitLitre.Caption = "Litre";
            this.colYakitLitre.FieldName = "Litre";
            this.colYakitLitre.Name = "colYakitLitre";
            this.colYakitLitre.SummaryItem.DisplayFormat = "{0:n3}";
            this.colYakitLitre.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colYakitLitre.Visible = true;
            this.colYakitLitre.VisibleIndex = 2;
            // 
            // colYakitTutar
            // 
            this.colYakitTutar.Caption = "Tutar";
            this.colYakitTutar.FieldName = "Tutar";
            this.colYakitTutar.Name = "colYakitTutar";
            this.colYakitTutar.SummaryItem.DisplayFormat = "{0:n3}";
            this.colYakitTutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colYakitTutar.Visible = true;
            this.colYakitTutar.VisibleIndex = 3;
            // 
            // colYakitOdemeTipi
            // 
            this.colYakitOdemeTipi.Caption = "Ödeme Türü";
            this.colYakitOdemeTipi.FieldName = "OdemeTipiAdi";
            this.colYakitOdemeTipi.Name = "colYakitOdemeTipi";
            this.colYakitOdemeTipi.Visible = true;
            this.colYakitOdemeTipi.VisibleIndex = 4;
            // 
            // colYakitPlaka
            // 
            this.colYakitPlaka.Caption = "Plaka";
            this.colYakitPlaka.FieldName = "Plaka";
            this.colYakitPlaka.Name = "colYakitPlaka";
            this.colYakitPlaka.Visible = true;
            this.colYakitPlaka.VisibleIndex = 5;
            // 
            // tabPompa
            // 
            this.tabPompa.Controls.Add(this.grdPompa);
            this.tabPompa.Name = "tabPompa";
            this.tabPompa.Size = new System.Drawing.Size(1138, 502);
            this.tabPompa.Text = "Pompa Satışları";
            // 
            // grdPompa
            // 
            this.grdPompa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPompa.Location = new System.Drawing.Point(0, 0);
            this.grdPompa.MainView = this.grdvPompa;
            this.grdPompa.Name = "grdPompa";
            this.grdPompa.Size = new System.Drawing.Size(1138, 502);
            this.grdPompa.TabIndex = 0;
            this.grdPompa.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvPompa});
            // 
            // grdvPompa
            // 
            this.grdvPompa.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPompaTarih,
            this.colPompaNo,
            this.colPompaTabancaNo,
            this.colPompaLitre,
            this.colPompaTutar,
            this.colPompaPlaka});
            this.grdvPompa.GridControl = this.grdPompa;
            this.grdvPompa.Name = "grdvPompa";
            this.grdvPompa.OptionsBehavior.Editable = false;
            this.grdvPompa.OptionsView.ShowFooter = true;
            this.grdvPompa.OptionsView.ShowGroupPanel = false;
            // 
            // colPompaTarih
            // 
            this.colPompaTarih.Caption = "Tarih";
            this.colPompaTarih.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.colPompaTarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPompaTarih.FieldName = "Tarih";
            this.colPompaTarih.Name = "colPompaTarih";
            this.colPompaTarih.Visible = true;
            this.colPompaTarih.VisibleIndex = 0;
            // 
            // colPompaNo
            // 
            this.colPompaNo.Caption = "Ada / Pompa No";
            this.colPompaNo.FieldName = "AdaNo/PompaNo";
            this.colPompaNo.Name = "colPompaNo";
            this.colPompaNo.Visible = true;
            this.colPompaNo.VisibleIndex = 1;
            // 
            // colPompaTabancaNo
            // 
            this.colPompaTabancaNo.Caption = "Tabanca No";
            this.colPompaTabancaNo.FieldName = "TabancaNo";
            this.colPompaTabancaNo.Name = "colPompaTabancaNo";
            this.colPompaTabancaNo.Visible = true;
            this.colPompaTabancaNo.VisibleIndex = 2;
            // 
            // colPompaLitre
            // 
            this.colPompaLitre.Caption = "Litre";
            this.colPompaLitre.FieldName = "Litre";
            this.colPompaLitre.Name = "colPompaLitre";
            this.colPompaLitre.SummaryItem.DisplayFormat = "{0:n3}";
            this.colPompaLitre.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPompaLitre.Visible = true;
            this.colPompaLitre.VisibleIndex = 3;
            // 
            // colPompaTutar
            // 
            this.colPompaTutar.Caption = "Tutar";
            this.colPompaTutar.FieldName = "Tutar";
            this.colPompaTutar.Name = "colPompaTutar";
            this.colPompaTutar.SummaryItem.DisplayFormat = "{0:n3}";
            this.colPompaTutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPompaTutar.Visible = true;
            this.colPompaTutar.VisibleIndex = 4;
            // 
            // colPompaPlaka
            // 
            this.colPompaPlaka.Caption = "Plaka";
            this.colPompaPlaka.FieldName = "Plaka";
            this.colPompaPlaka.Name = "colPompaPlaka";
            this.colPompaPlaka.Visible = true;
            this.colPompaPlaka.VisibleIndex = 5;
            // 
            // tabToplam
            // 
            this.tabToplam.Controls.Add(this.grdToplam);
            this.tabToplam.Name = "tabToplam";
            this.tabToplam.Size = new System.Drawing.Size(1138, 502);
            this.tabToplam.Text = "Toplamlar";
            // 
            // grdToplam
            // 
            this.grdToplam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdToplam.Location = new System.Drawing.Point(0, 0);
            this.grdToplam.MainView = this.grdvToplam;
            this.grdToplam.Name = "grdToplam";
            this.grdToplam.Size = new System.Drawing.Size(1138, 502);
            this.grdToplam.TabIndex = 0;
            this.grdToplam.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvToplam});
            // 
            // grdvToplam
            // 
            this.grdvToplam.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colToplamYakit,
            this.colToplamLitre,
            this.colToplamTutar,
            this.colToplamSatisSayisi});
            this.grdvToplam.GridControl = this.grdToplam;
            this.grdvToplam.Name = "grdvToplam";
            this.grdvToplam.OptionsBehavior.Editable = false;
            this.grdvToplam.OptionsView.ShowFooter = true;
            this.grdvToplam.OptionsView.ShowGroupPanel = false;
            // 
            // colToplamYakit
            // 
            this.colToplamYakit.Caption = "Yakıt Türü";
            this.colToplamYakit.FieldName = "Yakıt Türü";
            this.colToplamYakit.Name = "colToplamYakit";
            this.colToplamYakit.Visible = true;
            this.colToplamYakit.VisibleIndex = 0;
            // 
            // colToplamLitre
            // 
            this.colToplamLitre.Caption = "Toplam Litre";
            this.colToplamLitre.FieldName = "Toplam Litre";
            this.colToplamLitre.Name = "colToplamLitre";
            this.colToplamLitre.SummaryItem.DisplayFormat = "{0:n3}";
            this.colToplamLitre.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colToplamLitre.Visible = true;
            this.colToplamLitre.VisibleIndex = 1;
            // 
            // colToplamTutar
            // 
            this.colToplamTutar.Caption = "Toplam Tutar";
            this.colToplamTutar.FieldName = "Toplam Tutar";
            this.colToplamTutar.Name = "colToplamTutar";
            this.colToplamTutar.SummaryItem.DisplayFormat = "{0:n3}";
            this.colToplamTutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colToplamTutar.Visible = true;
            this.colToplamTutar.VisibleIndex = 2;
            // 
            // colToplamSatisSayisi
            // 
            this.colToplamSatisSayisi.Caption = "Satış Sayısı";
            this.colToplamSatisSayisi.FieldName = "Satış Sayısı";
            this.colToplamSatisSayisi.Name = "colToplamSatisSayisi";
            this.colToplamSatisSayisi.SummaryItem.DisplayFormat = "{0:n3}";
            this.colToplamSatisSayisi.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colToplamSatisSayisi.Visible = true;
            this.colToplamSatisSayisi.VisibleIndex = 3;
            // 
            // frmGunlukRapor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabRapor);
            this.Controls.Add(this.pnlRaporKriter);
            this.Name = "frmGunlukRapor";
            this.Size = new System.Drawing.Size(1144, 586);
            this.Load += new System.EventHandler(this.frmGunlukRapor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRaporKriter)).EndInit();
            this.pnlRaporKriter.ResumeLayout(false);
            this.pnlRaporKriter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRapor)).EndInit();
            this.tabRapor.ResumeLayout(false);
            this.tabYakit.ResumeLayout(false);
            this.tabPompa.ResumeLayout(false);
            this.tabToplam.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdYakit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvYakit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPompa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvPompa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdToplam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvToplam)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlRaporKriter;
        private DevExpress.XtraEditors.LabelControl lblTarih;
        private DevExpress.XtraEditors.DateEdit dtTarih;
        private DevExpress.XtraEditors.SimpleButton btnRaporGetir;
        private DevExpress.XtraEditors.SimpleButton btnYazdir;
        private DevExpress.XtraTab.XtraTabControl tabRapor;
        private DevExpress.XtraTab.XtraTabPage tabYakit;
        private DevExpress.XtraTab.XtraTabPage tabPompa;
        private DevExpress.XtraTab.XtraTabPage tabToplam;
        private DevExpress.XtraGrid.GridControl grdYakit;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvYakit;
        private DevExpress.XtraGrid.Columns.GridColumn colYakitTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colYakitAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colYakitLitre;
        private DevExpress.XtraGrid.Columns.GridColumn colYakitTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colYakitOdemeTipi;
        private DevExpress.XtraGrid.Columns.GridColumn colYakitPlaka;
        private DevExpress.XtraGrid.GridControl grdPompa;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvPompa;
        private DevExpress.XtraGrid.Columns.GridColumn colPompaTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colPompaNo;
        private DevExpress.XtraGrid.Columns.GridColumn colPompaTabancaNo;
        private DevExpress.XtraGrid.Columns.GridColumn colPompaLitre;
        private DevExpress.XtraGrid.Columns.GridColumn colPompaTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colPompaPlaka;
        private DevExpress.XtraGrid.GridControl grdToplam;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvToplam;
        private DevExpress.XtraGrid.Columns.GridColumn colToplamYakit;
        private DevExpress.XtraGrid.Columns.GridColumn colToplamLitre;
        private DevExpress.XtraGrid.Columns.GridColumn colToplamTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colToplamSatisSayisi;
    }
}
