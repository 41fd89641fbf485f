namespace Dravidor.Otomasyon.Otomasyon
{
    partial class FrmTTS_MTSRapor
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
            this.colSistem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKartNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMusteri = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPompaNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTabancaNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYakit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLitre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirimFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTutar = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colSistem,
            this.colTarih,
            this.colPlaka,
            this.colKartNo,
            this.colMusteri,
            this.colPompaNo,
            this.colTabancaNo,
            this.colYakit,
            this.colLitre,
            this.colBirimFiyat,
            this.colTutar});
            this.grdvRapor.GridControl = this.grdRapor;
            this.grdvRapor.Name = "grdvRapor";
            this.grdvRapor.OptionsBehavior.Editable = false;
            this.grdvRapor.OptionsView.ShowFooter = true;
            this.grdvRapor.OptionsView.ShowGroupPanel = false;
            // 
            // colSistem
            // 
            this.colSistem.Caption = "Sistem";
            this.colSistem.FieldName = "Sistem";
            this.colSistem.Name = "colSistem";
            this.colSistem.Visible = true;
            this.colSistem.VisibleIndex = 0;
            // 
            // colTarih
            // 
            this.colTarih.Caption = "Tarih";
            this.colTarih.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.colTarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTarih.FieldName = "Tarih";
            this.colTarih.Name = "colTarih";
            this.colTarih.Visible = true;
            this.colTarih.VisibleIndex = 1;
            // 
            // colPlaka
            // 
            this.colPlaka.Caption = "Plaka";
            this.colPlaka.FieldName = "Plaka";
            this.colPlaka.Name = "colPlaka";
            this.colPlaka.Visible = true;
            this.colPlaka.VisibleIndex = 2;
            // 
            // colKartNo
            // 
            this.colKartNo.Caption = "Kart No";
            this.colKartNo.FieldName = "MusteriKartNo";
            this.colKartNo.Name = "colKartNo";
            this.colKartNo.Visible = true;
            this.colKartNo.VisibleIndex = 3;
            // 
            // colMusteri
            // 
            this.colMusteri.Caption = "Müşteri";
            this.colMusteri.FieldName = "Musteri";
            this.colMusteri.Name = "colMusteri";
            this.colMusteri.Visible = true;
            this.colMusteri.VisibleIndex = 4;
            // 
            // colPompaNo
            // 
            this.colPompaNo.Caption = "Pompa No";
            this.colPompaNo.FieldName = "PompaNo";
            this.colPompaNo.Name = "colPompaNo";
            this.colPompaNo.Visible = true;
            this.colPompaNo.VisibleIndex = 5;
            // 
            // colTabancaNo
            // 
            this.colTabancaNo.Caption = "Tabanca No";
            this.colTabancaNo.FieldName = "TabancaNo";
            this.colTabancaNo.Name = "colTabancaNo";
            this.colTabancaNo.Visible = true;
            this.colTabancaNo.VisibleIndex = 6;
            // 
            // colYakit
            // 
            this.colYakit.Caption = "Yakıt";
            this.colYakit.FieldName = "YakitAdi";
            this.colYakit.Name = "colYakit";
            this.colYakit.Visible = true;
            this.colYakit.VisibleIndex = 7;
            // 
            // colLitre
            // 
            this.colLitre.Caption = "Litre";
            this.colLitre.FieldName = "Litre";
            this.colLitre.Name = "colLitre";
            this.colLitre.SummaryItem.DisplayFormat = "{0:n3}";
            this.colLitre.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colLitre.Visible = true;
            this.colLitre.VisibleIndex = 8;
            // 
            // colBirimFiyat
            // 
            this.colBirimFiyat.Caption = "Birim Fiyat";
            this.colBirimFiyat.FieldName = "BirimFiyat";
            this.colBirimFiyat.Name = "colBirimFiyat";
            this.colBirimFiyat.Visible = true;
            this.colBirimFiyat.VisibleIndex = 9;
            // 
            // colTutar
            // 
            this.colTutar.Caption = "Tutar";
            this.colTutar.FieldName = "Tutar";
            this.colTutar.Name = "colTutar";
            this.colTutar.SummaryItem.DisplayFormat = "{0:n3}";
            this.colTutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTutar.Visible = true;
            this.colTutar.VisibleIndex = 10;
            // 
            // FrmTTS_MTSRapor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.grdRapor);
            this.Controls.Add(this.pnlRaporKriter);
            this.Name = "FrmTTS_MTSRapor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DRAVIDOR : TTS / MTS Raporu";
            this.Load += new System.EventHandler(this.FrmTTS_MTSRapor_Load);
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
        private DevExpress.XtraGrid.Columns.GridColumn colSistem;
        private DevExpress.XtraGrid.Columns.GridColumn colTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaka;
        private DevExpress.XtraGrid.Columns.GridColumn colKartNo;
        private DevExpress.XtraGrid.Columns.GridColumn colMusteri;
        private DevExpress.XtraGrid.Columns.GridColumn colPompaNo;
        private DevExpress.XtraGrid.Columns.GridColumn colTabancaNo;
        private DevExpress.XtraGrid.Columns.GridColumn colYakit;
        private DevExpress.XtraGrid.Columns.GridColumn colLitre;
        private DevExpress.XtraGrid.Columns.GridColumn colBirimFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colTutar;
    }
}
