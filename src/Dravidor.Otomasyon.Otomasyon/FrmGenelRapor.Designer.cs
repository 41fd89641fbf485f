namespace Dravidor.Otomasyon.Otomasyon
{
    partial class FrmGenelRapor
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
            this.tabRapor = new DevExpress.XtraTab.XtraTabControl();
            this.tabSatislar = new DevExpress.XtraTab.XtraTabPage();
            this.tabYakit = new DevExpress.XtraTab.XtraTabPage();
            this.tabOdemeTuru = new DevExpress.XtraTab.XtraTabPage();
            this.tabPompa = new DevExpress.XtraTab.XtraTabPage();
            this.grdSatislar = new DevExpress.XtraGrid.GridControl();
            this.grdvSatislar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSatisTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSatisPersonel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSatisPlaka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSatisOdemeTuru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSatisYakit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSatisLitre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSatisTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSatisBirimFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdYakit = new DevExpress.XtraGrid.GridControl();
            this.grdvYakit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colYakitTuru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYakitLitre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYakitTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYakitSatisSayisi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdOdemeTuru = new DevExpress.XtraGrid.GridControl();
            this.grdvOdemeTuru = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOdemeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOdemeAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOdemeSatisSayisi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOdemeLitre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOdemeTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdPompa = new DevExpress.XtraGrid.GridControl();
            this.grdvPompa = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPompaNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPompaYakit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPompaSatisSayisi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPompaLitre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPompaTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRaporKriter)).BeginInit();
            this.pnlRaporKriter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtBaslangic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBitis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRapor)).BeginInit();
            this.tabRapor.SuspendLayout();
            this.tabSatislar.SuspendLayout();
            this.tabYakit.SuspendLayout();
            this.tabOdemeTuru.SuspendLayout();
            this.tabPompa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSatislar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvSatislar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdYakit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvYakit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOdemeTuru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvOdemeTuru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPompa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvPompa)).BeginInit();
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
            this.pnlRaporKriter.Size = new System.Drawing.Size(1144, 56);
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
            // tabRapor
            // 
            this.tabRapor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabRapor.Location = new System.Drawing.Point(0, 56);
            this.tabRapor.Name = "tabRapor";
            this.tabRapor.SelectedTabPage = this.tabSatislar;
            this.tabRapor.Size = new System.Drawing.Size(1144, 630);
            this.tabRapor.TabIndex = 1;
            this.tabRapor.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabSatislar,
            this.tabYakit,
            this.tabOdemeTuru,
            this.tabPompa});
            // 
            // tabSatislar
            // 
            this.tabSatislar.Controls.Add(this.grdSatislar);
            this.tabSatislar.Name = "tabSatislar";
            this.tabSatislar.Size = new System.Drawing.Size(1138, 602);
            this.tabSatislar.Text = "Satışlar";
            // 
            // grdSatislar
            // 
            this.grdSatislar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSatislar.Location = new System.Drawing.Point(0, 0);
            this.grdSatislar.MainView = this.grdvSatislar;
            this.grdSatislar.Name = "grdSatislar";
            this.grdSatislar.Size = new System.Drawing.Size(1138, 602);
            this.grdSatislar.TabIndex = 0;
            this.grdSatislar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvSatislar});
            // 
            // grdvSatislar
            // 
            this.grdvSatislar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSatisTarih,
            this.colSatisPersonel,
            this.colSatisPlaka,
            this.colSatisOdemeTuru,
            this.colSatisYakit,
            this.colSatisLitre,
            this.colSatisTutar,
            this.colSatisBirimFiyat});
            this.grdvSatislar.GridControl = this.grdSatislar;
            this.grdvSatislar.Name = "grdvSatislar";
            this.grdvSatislar.OptionsBehavior.Editable = false;
            this.grdvSatislar.OptionsView.ShowFooter = true;
            this.grdvSatislar.OptionsView.ShowGroupPanel = false;
            // 
            // colSatisTarih
            // 
            this.colSatisTarih.Caption = "Tarih";
            this.colSatisTarih.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.colSatisTarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colSatisTarih.FieldName = "Tarih";
            this.colSatisTarih.Name = "colSatisTarih";
            this.colSatisTarih.Visible = true;
            this.colSatisTarih.VisibleIndex = 0;
            // 
            // colSatisPersonel
            // 
            this.colSatisPersonel.Caption = "Personel";
            this.colSatisPersonel.FieldName = "Personel";
            this.colSatisPersonel.Name = "colSatisPersonel";
            this.colSatisPersonel.Visible = true;
            this.colSatisPersonel.VisibleIndex = 1;
            // 
            // colSatisPlaka
            // 
            this.colSatisPlaka.Caption = "Plaka";
            this.colSatisPlaka.FieldName = "Plaka";
            this.colSatisPlaka.Name = "colSatisPlaka";
            this.colSatisPlaka.Visible = true;
            this.colSatisPlaka.VisibleIndex = 2;
            // 
            // colSatisOdemeTuru
            // 
            this.colSatisOdemeTuru.Caption = "Ödeme Türü";
            this.colSatisOdemeTuru.FieldName = "Ödeme Türü";
            this.colSatisOdemeTuru.Name = "colSatisOdemeTuru";
            this.colSatisOdemeTuru.Visible = true;
            this.colSatisOdemeTuru.VisibleIndex = 3;
            // 
            // colSatisYakit
            // 
            this.colSatisYakit.Caption = "Yakıt Türü";
            this.colSatisYakit.FieldName = "Yakit Türü";
            this.colSatisYakit.Name = "colSatisYakit";
            this.colSatisYakit.Visible = true;
            this.colSatisYakit.VisibleIndex = 4;
            // 
            // colSatisLitre
            // 
            this.colSatisLitre.Caption = "Litre";
            this.colSatisLitre.FieldName = "Litre";
            this.colSatisLitre.Name = "colSatisLitre";
            this.colSatisLitre.SummaryItem.DisplayFormat = "{0:n3}";
            this.colSatisLitre.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSatisLitre.Visible = true;
            this.colSatisLitre.VisibleIndex = 5;
            // 
            // colSatisTutar
            // 
            this.colSatisTutar.Caption = "Tutar";
            this.colSatisTutar.FieldName = "Tutar";
            this.colSatisTutar.Name = "colSatisTutar";
            this.colSatisTutar.SummaryItem.DisplayFormat = "{0:n3}";
            this.colSatisTutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSatisTutar.Visible = true;
            this.colSatisTutar.VisibleIndex = 6;
            // 
            // colSatisBirimFiyat
            // 
            this.colSatisBirimFiyat.Caption = "Birim Fiyatı";
            this.colSatisBirimFiyat.FieldName = "Birim Fiyatı";
            this.colSatisBirimFiyat.Name = "colSatisBirimFiyat";
            this.colSatisBirimFiyat.Visible = true;
            this.colSatisBirimFiyat.VisibleIndex = 7;
            // 
            // tabYakit
            // 
            this.tabYakit.Controls.Add(this.grdYakit);
            this.tabYakit.Name = "tabYakit";
            this.tabYakit.Size = new System.Drawing.Size(1138, 602);
            this.tabYakit.Text = "Yakıt Türleri";
            // 
            // grdYakit
            // 
            this.grdYakit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdYakit.Location = new System.Drawing.Point(0, 0);
            this.grdYakit.MainView = this.grdvYakit;
            this.grdYakit.Name = "grdYakit";
            this.grdYakit.Size = new System.Drawing.Size(1138, 602);
            this.grdYakit.TabIndex = 0;
            this.grdYakit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvYakit});
            // 
            // grdvYakit
            // 
            this.grdvYakit.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colYakitTuru,
            this.colYakitLitre,
            this.colYakitTutar,
            this.colYakitSatisSayisi});
            this.grdvYakit.GridControl = this.grdYakit;
            this.grdvYakit.Name = "grdvYakit";
            this.grdvYakit.OptionsBehavior.Editable = false;
            this.grdvYakit.OptionsView.ShowFooter = true;
            this.grdvYakit.OptionsView.ShowGroupPanel = false;
            // 
            // colYakitTuru
            // 
            this.colYakitTuru.Caption = "Yakıt Türü";
            this.colYakitTuru.FieldName = "Yakıt Türü";
            this.colYakitTuru.Name = "colYakitTuru";
            this.colYakitTuru.Visible = true;
            this.colYakitTuru.VisibleIndex = 0;
            // 
            // colYakitLitre
            // 
            this.colYakitLitre.Caption = "Toplam Litre";
            this.colYakitLitre.FieldName = "Toplam Litre";
            this.colYakitLitre.Name = "colYakitLitre";
            this.colYakitLitre.SummaryItem.DisplayFormat = "{0:n3}";
            this.colYakitLitre.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colYakitLitre.Visible = true;
            this.colYakitLitre.VisibleIndex = 1;
            // 
            // colYakitTutar
            // 
            this.colYakitTutar.Caption = "Toplam Tutar";
            this.colYakitTutar.FieldName = "Toplam Tutar";
            this.colYakitTutar.Name = "colYakitTutar";
            this.colYakitTutar.SummaryItem.DisplayFormat = "{0:n3}";
            this.colYakitTutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colYakitTutar.Visible = true;
            this.colYakitTutar.VisibleIndex = 2;
            // 
            // colYakitSatisSayisi
            // 
            this.colYakitSatisSayisi.Caption = "Satış Sayısı";
            this.colYakitSatisSayisi.FieldName = "Satış Sayısı";
            this.colYakitSatisSayisi.Name = "colYakitSatisSayisi";
            this.colYakitSatisSayisi.SummaryItem.DisplayFormat = "{0:n3}";
            this.colYakitSatisSayisi.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colYakitSatisSayisi.Visible = true;
            this.colYakitSatisSayisi.VisibleIndex = 3;
            // 
            // tabOdemeTuru
            // 
            this.tabOdemeTuru.Controls.Add(this.grdOdemeTuru);
            this.tabOdemeTuru.Name = "tabOdemeTuru";
            this.tabOdemeTuru.Size = new System.Drawing.Size(1138, 602);
            this.tabOdemeTuru.Text = "Ödeme Türleri";
            // 
            // grdOdemeTuru
            // 
            this.grdOdemeTuru.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOdemeTuru.Location = new System.Drawing.Point(0, 0);
            this.grdOdemeTuru.MainView = this.grdvOdemeTuru;
            this.grdOdemeTuru.Name = "grdOdemeTuru";
            this.grdOdemeTuru.Size = new System.Drawing.Size(1138, 602);
            this.grdOdemeTuru.TabIndex = 0;
            this.grdOdemeTuru.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvOdemeTuru});
            // 
            // grdvOdemeTuru
            // 
            this.grdvOdemeTuru.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOdemeKodu,
            this.colOdemeAdi,
            this.colOdemeSatisSayisi,
            this.colOdemeLitre,
            this.colOdemeTutar});
            this.grdvOdemeTuru.GridControl = this.grdOdemeTuru;
            this.grdvOdemeTuru.Name = "grdvOdemeTuru";
            this.grdvOdemeTuru.OptionsBehavior.Editable = false;
            this.grdvOdemeTuru.OptionsView.ShowFooter = true;
            this.grdvOdemeTuru.OptionsView.ShowGroupPanel = false;
            // 
            // colOdemeKodu
            // 
            this.colOdemeKodu.Caption = "Kod";
            this.colOdemeKodu.FieldName = "OdemeTuru";
            this.colOdemeKodu.Name = "colOdemeKodu";
            this.colOdemeKodu.Visible = true;
            this.colOdemeKodu.VisibleIndex = 0;
            // 
            // colOdemeAdi
            // 
            this.colOdemeAdi.Caption = "Ödeme Türü";
            this.colOdemeAdi.FieldName = "OdemeTipiAdi";
            this.colOdemeAdi.Name = "colOdemeAdi";
            this.colOdemeAdi.Visible = true;
            this.colOdemeAdi.VisibleIndex = 1;
            // 
            // colOdemeSatisSayisi
            // 
            this.colOdemeSatisSayisi.Caption = "Satış Sayısı";
            this.colOdemeSatisSayisi.FieldName = "SatisSayisi";
            this.colOdemeSatisSayisi.Name = "colOdemeSatisSayisi";
            this.colOdemeSatisSayisi.SummaryItem.DisplayFormat = "{0:n3}";
            this.colOdemeSatisSayisi.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOdemeSatisSayisi.Visible = true;
            this.colOdemeSatisSayisi.VisibleIndex = 2;
            // 
            // colOdemeLitre
            // 
            this.colOdemeLitre.Caption = "Toplam Litre";
            this.colOdemeLitre.FieldName = "Litre";
            this.colOdemeLitre.Name = "colOdemeLitre";
            this.colOdemeLitre.SummaryItem.DisplayFormat = "{0:n3}";
            this.colOdemeLitre.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOdemeLitre.Visible = true;
            this.colOdemeLitre.VisibleIndex = 3;
            // 
            // colOdemeTutar
            // 
            this.colOdemeTutar.Caption = "Toplam Tutar";
            this.colOdemeTutar.FieldName = "Tutar";
            this.colOdemeTutar.Name = "colOdemeTutar";
            this.colOdemeTutar.SummaryItem.DisplayFormat = "{0:n3}";
            this.colOdemeTutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOdemeTutar.Visible = true;
            this.colOdemeTutar.VisibleIndex = 4;
            // 
            // tabPompa
            // 
            this.tabPompa.Controls.Add(this.grdPompa);
            this.tabPompa.Name = "tabPompa";
            this.tabPompa.Size = new System.Drawing.Size(1138, 602);
            this.tabPompa.Text = "Pompalar";
            // 
            // grdPompa
            // 
            this.grdPompa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPompa.Location = new System.Drawing.Point(0, 0);
            this.grdPompa.MainView = this.grdvPompa;
            this.grdPompa.Name = "grdPompa";
            this.grdPompa.Size = new System.Drawing.Size(1138, 602);
            this.grdPompa.TabIndex = 0;
            this.grdPompa.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvPompa});
            // 
            // grdvPompa
            // 
            this.grdvPompa.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPompaNo,
            this.colPompaYakit,
            this.colPompaSatisSayisi,
            this.colPompaLitre,
            this.colPompaTutar});
            this.grdvPompa.GridControl = this.grdPompa;
            this.grdvPompa.Name = "grdvPompa";
            this.grdvPompa.OptionsBehavior.Editable = false;
            this.grdvPompa.OptionsView.ShowFooter = true;
            this.grdvPompa.OptionsView.ShowGroupPanel = false;
            // 
            // colPompaNo
            // 
            this.colPompaNo.Caption = "Pompa No";
            this.colPompaNo.FieldName = "PompaNo";
            this.colPompaNo.Name = "colPompaNo";
            this.colPompaNo.Visible = true;
            this.colPompaNo.VisibleIndex = 0;
            // 
            // colPompaYakit
            // 
            this.colPompaYakit.Caption = "Yakıt";
            this.colPompaYakit.FieldName = "YakitAdi";
            this.colPompaYakit.Name = "colPompaYakit";
            this.colPompaYakit.Visible = true;
            this.colPompaYakit.VisibleIndex = 1;
            // 
            // colPompaSatisSayisi
            // 
            this.colPompaSatisSayisi.Caption = "Satış Sayısı";
            this.colPompaSatisSayisi.FieldName = "SatisSayisi";
            this.colPompaSatisSayisi.Name = "colPompaSatisSayisi";
            this.colPompaSatisSayisi.SummaryItem.DisplayFormat = "{0:n3}";
            this.colPompaSatisSayisi.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPompaSatisSayisi.Visible = true;
            this.colPompaSatisSayisi.VisibleIndex = 2;
            // 
            // colPompaLitre
            // 
            this.colPompaLitre.Caption = "Toplam Litre";
            this.colPompaLitre.FieldName = "Litre";
            this.colPompaLitre.Name = "colPompaLitre";
            this.colPompaLitre.SummaryItem.DisplayFormat = "{0:n3}";
            this.colPompaLitre.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPompaLitre.Visible = true;
            this.colPompaLitre.VisibleIndex = 3;
            // 
            // colPompaTutar
            // 
            this.colPompaTutar.Caption = "Toplam Tutar";
            this.colPompaTutar.FieldName = "Tutar";
            this.colPompaTutar.Name = "colPompaTutar";
            this.colPompaTutar.SummaryItem.DisplayFormat = "{0:n3}";
            this.colPompaTutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPompaTutar.Visible = true;
            this.colPompaTutar.VisibleIndex = 4;
            // 
            // FrmGenelRapor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabRapor);
            this.Controls.Add(this.pnlRaporKriter);
            this.Name = "FrmGenelRapor";
            this.Size = new System.Drawing.Size(1144, 686);
            this.Load += new System.EventHandler(this.FrmGenelRapor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRaporKriter)).EndInit();
            this.pnlRaporKriter.ResumeLayout(false);
            this.pnlRaporKriter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtBaslangic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBitis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRapor)).EndInit();
            this.tabRapor.ResumeLayout(false);
            this.tabSatislar.ResumeLayout(false);
            this.tabYakit.ResumeLayout(false);
            this.tabOdemeTuru.ResumeLayout(false);
            this.tabPompa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSatislar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvSatislar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdYakit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvYakit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOdemeTuru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvOdemeTuru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPompa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvPompa)).EndInit();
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
        private DevExpress.XtraTab.XtraTabControl tabRapor;
        private DevExpress.XtraTab.XtraTabPage tabSatislar;
        private DevExpress.XtraTab.XtraTabPage tabYakit;
        private DevExpress.XtraTab.XtraTabPage tabOdemeTuru;
        private DevExpress.XtraTab.XtraTabPage tabPompa;
        private DevExpress.XtraGrid.GridControl grdSatislar;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvSatislar;
        private DevExpress.XtraGrid.Columns.GridColumn colSatisTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colSatisPersonel;
        private DevExpress.XtraGrid.Columns.GridColumn colSatisPlaka;
        private DevExpress.XtraGrid.Columns.GridColumn colSatisOdemeTuru;
        private DevExpress.XtraGrid.Columns.GridColumn colSatisYakit;
        private DevExpress.XtraGrid.Columns.GridColumn colSatisLitre;
        private DevExpress.XtraGrid.Columns.GridColumn colSatisTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colSatisBirimFiyat;
        private DevExpress.XtraGrid.GridControl grdYakit;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvYakit;
        private DevExpress.XtraGrid.Columns.GridColumn colYakitTuru;
        private DevExpress.XtraGrid.Columns.GridColumn colYakitLitre;
        private DevExpress.XtraGrid.Columns.GridColumn colYakitTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colYakitSatisSayisi;
        private DevExpress.XtraGrid.GridControl grdOdemeTuru;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvOdemeTuru;
        private DevExpress.XtraGrid.Columns.GridColumn colOdemeKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colOdemeAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colOdemeSatisSayisi;
        private DevExpress.XtraGrid.Columns.GridColumn colOdemeLitre;
        private DevExpress.XtraGrid.Columns.GridColumn colOdemeTutar;
        private DevExpress.XtraGrid.GridControl grdPompa;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvPompa;
        private DevExpress.XtraGrid.Columns.GridColumn colPompaNo;
        private DevExpress.XtraGrid.Columns.GridColumn colPompaYakit;
        private DevExpress.XtraGrid.Columns.GridColumn colPompaSatisSayisi;
        private DevExpress.XtraGrid.Columns.GridColumn colPompaLitre;
        private DevExpress.XtraGrid.Columns.GridColumn colPompaTutar;
    }
}
