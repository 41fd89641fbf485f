namespace Dravidor.Otomasyon.Otomasyon
{
    partial class FrmTankMutabakat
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
            this.lblBaslangic = new DevExpress.XtraEditors.LabelControl();
            this.dtBaslangic = new DevExpress.XtraEditors.DateEdit();
            this.lblBitis = new DevExpress.XtraEditors.LabelControl();
            this.dtBitis = new DevExpress.XtraEditors.DateEdit();
            this.btnRaporGetir = new DevExpress.XtraEditors.SimpleButton();
            this.btnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.grdRapor = new DevExpress.XtraGrid.GridControl();
            this.grdvRapor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTankKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTankAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYakit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcilisStok = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDolum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSatis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeklenenStok = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOlculenStok = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFark = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRaporKriter)).BeginInit();
            this.pnlRaporKriter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtBaslangic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBitis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRapor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvRapor)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlRaporKriter
            // 
            this.pnlRaporKriter.Controls.Add(this.lblBaslangic);
            this.pnlRaporKriter.Controls.Add(this.dtBaslangic);
            this.pnlRaporKriter.Controls.Add(this.lblBitis);
            this.pnlRaporKriter.Controls.Add(this.dtBitis);
            this.pnlRaporKriter.Controls.Add(this.btnRaporGetir);
            this.pnlRaporKriter.Controls.Add(this.btnYazdir);
            this.pnlRaporKriter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRaporKriter.Location = new System.Drawing.Point(0, 0);
            this.pnlRaporKriter.Name = "pnlRaporKriter";
            this.pnlRaporKriter.Size = new System.Drawing.Size(1000, 56);
            this.pnlRaporKriter.TabIndex = 0;
            // 
            // lblBaslangic
            // 
            this.lblBaslangic.Location = new System.Drawing.Point(12, 20);
            this.lblBaslangic.Name = "lblBaslangic";
            this.lblBaslangic.Size = new System.Drawing.Size(90, 13);
            this.lblBaslangic.Text = "Başlangıç Tarihi";
            // 
            // dtBaslangic
            // 
            this.dtBaslangic.Location = new System.Drawing.Point(106, 17);
            this.dtBaslangic.Name = "dtBaslangic";
            this.dtBaslangic.Size = new System.Drawing.Size(110, 20);
            this.dtBaslangic.TabIndex = 0;
            // 
            // lblBitis
            // 
            this.lblBitis.Location = new System.Drawing.Point(230, 20);
            this.lblBitis.Name = "lblBitis";
            this.lblBitis.Size = new System.Drawing.Size(70, 13);
            this.lblBitis.Text = "Bitiş Tarihi";
            // 
            // dtBitis
            // 
            this.dtBitis.Location = new System.Drawing.Point(300, 17);
            this.dtBitis.Name = "dtBitis";
            this.dtBitis.Size = new System.Drawing.Size(110, 20);
            this.dtBitis.TabIndex = 1;
            // 
            // btnRaporGetir
            // 
            this.btnRaporGetir.Location = new System.Drawing.Point(430, 10);
            this.btnRaporGetir.Name = "btnRaporGetir";
            this.btnRaporGetir.Size = new System.Drawing.Size(110, 36);
            this.btnRaporGetir.TabIndex = 2;
            this.btnRaporGetir.Text = "Raporu Getir";
            this.btnRaporGetir.Click += new System.EventHandler(this.btnRaporGetir_Click);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Location = new System.Drawing.Point(550, 10);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(110, 36);
            this.btnYazdir.TabIndex = 3;
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // 
            // grdRapor
            // 
            this.grdRapor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRapor.Location = new System.Drawing.Point(0, 56);
            this.grdRapor.MainView = this.grdvRapor;
            this.grdRapor.Name = "grdRapor";
            this.grdRapor.Size = new System.Drawing.Size(1000, 544);
            this.grdRapor.TabIndex = 1;
            this.grdRapor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvRapor});
            // 
            // grdvRapor
            // 
            this.grdvRapor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTankKodu,
            this.colTankAdi,
            this.colYakit,
            this.colAcilisStok,
            this.colDolum,
            this.colSatis,
            this.colBeklenenStok,
            this.colOlculenStok,
            this.colFark});
            this.grdvRapor.GridControl = this.grdRapor;
            this.grdvRapor.Name = "grdvRapor";
            this.grdvRapor.OptionsBehavior.Editable = false;
            this.grdvRapor.OptionsView.ShowFooter = true;
            this.grdvRapor.OptionsView.ShowGroupPanel = false;
            // 
            // colTankKodu
            // 
            this.colTankKodu.Caption = "Tank Kodu";
            this.colTankKodu.FieldName = "TankKodu";
            this.colTankKodu.Name = "colTankKodu";
            this.colTankKodu.Visible = true;
            this.colTankKodu.VisibleIndex = 0;
            // 
            // colTankAdi
            // 
            this.colTankAdi.Caption = "Tank Adı";
            this.colTankAdi.FieldName = "TankAdi";
            this.colTankAdi.Name = "colTankAdi";
            this.colTankAdi.Visible = true;
            this.colTankAdi.VisibleIndex = 1;
            // 
            // colYakit
            // 
            this.colYakit.Caption = "Yakıt";
            this.colYakit.FieldName = "YakitAdi";
            this.colYakit.Name = "colYakit";
            this.colYakit.Visible = true;
            this.colYakit.VisibleIndex = 2;
            // 
            // colAcilisStok
            // 
            this.colAcilisStok.Caption = "Açılış Stoku";
            this.colAcilisStok.FieldName = "AcilisStok";
            this.colAcilisStok.Name = "colAcilisStok";
            this.colAcilisStok.SummaryItem.DisplayFormat = "{0:n3}";
            this.colAcilisStok.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAcilisStok.Visible = true;
            this.colAcilisStok.VisibleIndex = 3;
            // 
            // colDolum
            // 
            this.colDolum.Caption = "Dolum";
            this.colDolum.FieldName = "Dolum";
            this.colDolum.Name = "colDolum";
            this.colDolum.SummaryItem.DisplayFormat = "{0:n3}";
            this.colDolum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDolum.Visible = true;
            this.colDolum.VisibleIndex = 4;
            // 
            // colSatis
            // 
            this.colSatis.Caption = "Satış";
            this.colSatis.FieldName = "Satis";
            this.colSatis.Name = "colSatis";
            this.colSatis.SummaryItem.DisplayFormat = "{0:n3}";
            this.colSatis.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSatis.Visible = true;
            this.colSatis.VisibleIndex = 5;
            // 
            // colBeklenenStok
            // 
            this.colBeklenenStok.Caption = "Beklenen Stok";
            this.colBeklenenStok.FieldName = "BeklenenStok";
            this.colBeklenenStok.Name = "colBeklenenStok";
            this.colBeklenenStok.SummaryItem.DisplayFormat = "{0:n3}";
            this.colBeklenenStok.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBeklenenStok.Visible = true;
            this.colBeklenenStok.VisibleIndex = 6;
            // 
            // colOlculenStok
            // 
            this.colOlculenStok.Caption = "Ölçülen Stok";
            this.colOlculenStok.FieldName = "OlculenStok";
            this.colOlculenStok.Name = "colOlculenStok";
            this.colOlculenStok.SummaryItem.DisplayFormat = "{0:n3}";
            this.colOlculenStok.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOlculenStok.Visible = true;
            this.colOlculenStok.VisibleIndex = 7;
            // 
            // colFark
            // 
            this.colFark.Caption = "Fark";
            this.colFark.FieldName = "Fark";
            this.colFark.Name = "colFark";
            this.colFark.SummaryItem.DisplayFormat = "{0:n3}";
            this.colFark.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFark.Visible = true;
            this.colFark.VisibleIndex = 8;
            // 
            // FrmTankMutabakat
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.grdRapor);
            this.Controls.Add(this.pnlRaporKriter);
            this.Name = "FrmTankMutabakat";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += new System.EventHandler(this.FrmTankMutabakat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRaporKriter)).EndInit();
            this.pnlRaporKriter.ResumeLayout(false);
            this.pnlRaporKriter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtBaslangic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBitis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRapor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvRapor)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlRaporKriter;
        private DevExpress.XtraEditors.LabelControl lblBaslangic;
        private DevExpress.XtraEditors.DateEdit dtBaslangic;
        private DevExpress.XtraEditors.LabelControl lblBitis;
        private DevExpress.XtraEditors.DateEdit dtBitis;
        private DevExpress.XtraEditors.SimpleButton btnRaporGetir;
        private DevExpress.XtraEditors.SimpleButton btnYazdir;
        private DevExpress.XtraGrid.GridControl grdRapor;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvRapor;
        private DevExpress.XtraGrid.Columns.GridColumn colTankKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colTankAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colYakit;
        private DevExpress.XtraGrid.Columns.GridColumn colAcilisStok;
        private DevExpress.XtraGrid.Columns.GridColumn colDolum;
        private DevExpress.XtraGrid.Columns.GridColumn colSatis;
        private DevExpress.XtraGrid.Columns.GridColumn colBeklenenStok;
        private DevExpress.XtraGrid.Columns.GridColumn colOlculenStok;
        private DevExpress.XtraGrid.Columns.GridColumn colFark;
    }
}
