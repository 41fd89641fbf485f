using System;
using Dravidor.Otomasyon.Data;

namespace Dravidor.Otomasyon.Otomasyon
{
    partial class frmIstasyonCariRapor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl lblCariBakiye;        
        private DevExpress.XtraGrid.GridControl gridPersonel;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPersonel;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemTextEdit1;        
        private DevExpress.XtraEditors.LabelControl lblBaslangic;
        private DevExpress.XtraEditors.SimpleButton btnRaporGetir;
        private DevExpress.XtraEditors.LabelControl lblBitis;
        private DevExpress.XtraEditors.LabelControl lblBaslangic1;
        private DevExpress.XtraEditors.PanelControl pnlRapor;
        private DevExpress.XtraEditors.TimeEdit tmeSon;
        private DevExpress.XtraEditors.TimeEdit tmeIlk;
        private DevExpress.XtraEditors.DateEdit dttSon;
        private DevExpress.XtraEditors.DateEdit dttIlk;
        private DevExpress.XtraEditors.LabelControl lblBaslangic2;
        private DevExpress.XtraEditors.SimpleButton btnYazdir;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn colad;
        private DevExpress.XtraGrid.Columns.GridColumn collisans;
        private DevExpress.XtraGrid.Columns.GridColumn coltarih;
        private DevExpress.XtraGrid.Columns.GridColumn coltutar;
        private DevExpress.XtraGrid.Columns.GridColumn coldurum;
        private DevExpress.XtraGrid.Columns.GridColumn colislemTarih;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPersonel;
        private DevExpress.XtraTab.XtraTabPage xtraTabMusteri;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemTextEdit2;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIstasyonCariRapor));
            this.lblCariBakiye = new DevExpress.XtraEditors.LabelControl();            
            this.gridPersonel = new DevExpress.XtraGrid.GridControl();
            this.viewPersonel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collisans = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldurum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colislemTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.lblBaslangic = new DevExpress.XtraEditors.LabelControl();
            this.btnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.btnRaporGetir = new DevExpress.XtraEditors.SimpleButton();
            this.lblBitis = new DevExpress.XtraEditors.LabelControl();
            this.lblBaslangic1 = new DevExpress.XtraEditors.LabelControl();
            this.pnlRapor = new DevExpress.XtraEditors.PanelControl();
            this.tmeSon = new DevExpress.XtraEditors.TimeEdit();
            this.tmeIlk = new DevExpress.XtraEditors.TimeEdit();
            this.dttSon = new DevExpress.XtraEditors.DateEdit();
            this.dttIlk = new DevExpress.XtraEditors.DateEdit();
            this.lblBaslangic2 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPersonel = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabMusteri = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridPersonel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPersonel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRapor)).BeginInit();
            this.pnlRapor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tmeSon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmeIlk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttSon.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttSon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttIlk.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttIlk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPersonel.SuspendLayout();
            this.xtraTabMusteri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCariBakiye
            // 
            this.lblCariBakiye.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblCariBakiye.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCariBakiye.Location = new System.Drawing.Point(900, 5);
            this.lblCariBakiye.Name = "lblCariBakiye";
            this.lblCariBakiye.Size = new System.Drawing.Size(15, 18);
            this.lblCariBakiye.TabIndex = 79;
            this.lblCariBakiye.Text = "0";            
            // 
            // gridControl2
            // 
            this.gridPersonel.Location = new System.Drawing.Point(0, 43);
            this.gridPersonel.LookAndFeel.SkinName = "Money Twins";
            this.gridPersonel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridPersonel.MainView = this.viewPersonel;
            this.gridPersonel.Name = "gridControl2";
            this.gridPersonel.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.gridPersonel.Size = new System.Drawing.Size(1019, 387);
            this.gridPersonel.TabIndex = 75;
            this.gridPersonel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPersonel});
            // 
            // viewPersonel
            // 
            this.viewPersonel.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.viewPersonel.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.viewPersonel.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid,
            this.colad,
            this.collisans,
            this.coltarih,
            this.coltutar,
            this.coldurum,
            this.colislemTarih});
            this.viewPersonel.GridControl = this.gridPersonel;
            this.viewPersonel.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "tutar", this.viewPersonel.GroupCount > 0 ? this.viewPersonel.Columns["tutar"] : null, "Özet {0:#,#.##}"),});
            this.viewPersonel.Name = "viewPersonel";
            this.viewPersonel.OptionsFind.AlwaysVisible = true;
            this.viewPersonel.OptionsPrint.ExpandAllGroups = false;
            this.viewPersonel.OptionsPrint.PrintGroupFooter = false;
            this.viewPersonel.OptionsPrint.UsePrintStyles = true;
            this.viewPersonel.OptionsView.ShowAutoFilterRow = true;
            this.viewPersonel.OptionsView.ShowFooter = true;
            this.viewPersonel.OptionsView.ShowViewCaption = true;
            // 
            // colid
            // 
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            this.colid.Caption = "No";
            this.colid.Visible = true;
            this.colid.VisibleIndex = 0;
            // 
            // colad
            // 
            this.colad.FieldName = "ad";
            this.colad.Name = "colad";
            this.colad.Caption = "Isim";
            this.colad.Visible = true;
            this.colad.VisibleIndex = 1;
            // 
            // collisans
            // 
            this.collisans.FieldName = "lisans";
            this.collisans.Name = "collisans";
            this.collisans.Caption = "Lisans No";
            this.collisans.Visible = true;
            this.collisans.VisibleIndex = 2;
            // 
            // coltarih
            // 
            this.coltarih.FieldName = "tarih";
            this.coltarih.Name = "coltarih";
            this.coltarih.Caption = "Giris Tarihi";
            this.coltarih.Visible = true;
            this.coltarih.VisibleIndex = 3;
            // 
            // coltutar
            // 
            this.coltutar.FieldName = "tutar";
            this.coltutar.Name = "coltutar";
            this.coltutar.Caption = "Tutar";
            this.coltutar.Visible = true;
            this.coltutar.VisibleIndex = 4;
            // 
            // coldurum
            // 
            this.coldurum.FieldName = "durum";
            this.coldurum.Name = "coldurum";
            this.coldurum.Caption = "Odeme Durum";
            this.coldurum.Visible = true;
            this.coldurum.VisibleIndex = 5;
            // 
            // colislemTarih
            // 
            this.colislemTarih.FieldName = "islemtarihi";
            this.colislemTarih.Name = "colislemTarih";
            this.colislemTarih.Visible = true;
            this.colislemTarih.VisibleIndex = 6;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "dd.MM.yyyy";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTextEdit1.Mask.EditMask = "dd.MM.yyyy";
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // lblBaslangic
            // 
            this.lblBaslangic.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblBaslangic.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblBaslangic.Location = new System.Drawing.Point(765, 7);
            this.lblBaslangic.Name = "lblBaslangic";
            this.lblBaslangic.Size = new System.Drawing.Size(93, 16);
            this.lblBaslangic.TabIndex = 71;
            this.lblBaslangic.Text = "Tahsilat Durumu :";
            // 
            // btnYazdir
            // 
            this.btnYazdir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnYazdir.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.btnYazdir.Appearance.Options.UseFont = true;
            this.btnYazdir.Appearance.Options.UseForeColor = true;
            this.btnYazdir.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.print1;
            this.btnYazdir.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnYazdir.Location = new System.Drawing.Point(645, 3);
            this.btnYazdir.LookAndFeel.SkinName = "Money Twins";
            this.btnYazdir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(109, 24);
            this.btnYazdir.TabIndex = 70;
            this.btnYazdir.Text = "Yazdir";
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // 
            // btnRaporGetir
            // 
            this.btnRaporGetir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnRaporGetir.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.btnRaporGetir.Appearance.Options.UseFont = true;
            this.btnRaporGetir.Appearance.Options.UseForeColor = true;
            this.btnRaporGetir.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.Parameter40;
            this.btnRaporGetir.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnRaporGetir.Location = new System.Drawing.Point(517, 3);
            this.btnRaporGetir.LookAndFeel.SkinName = "Money Twins";
            this.btnRaporGetir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnRaporGetir.Name = "btnRaporGetir";
            this.btnRaporGetir.Size = new System.Drawing.Size(123, 24);
            this.btnRaporGetir.TabIndex = 69;
            this.btnRaporGetir.Text = " Rapor Getir";
            this.btnRaporGetir.Click += new System.EventHandler(this.btnRaporGetir_Click);
            // 
            // lblBitis
            // 
            this.lblBitis.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblBitis.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.lblBitis.LookAndFeel.SkinName = "Money Twins";
            this.lblBitis.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblBitis.Location = new System.Drawing.Point(152, 7);
            this.lblBitis.Name = "lblBitis";
            this.lblBitis.Size = new System.Drawing.Size(34, 20);
            this.lblBitis.TabIndex = 68;
            this.lblBitis.Text = "Saat :";
            // 
            // lblBaslangic1
            // 
            this.lblBaslangic1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblBaslangic1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.lblBaslangic1.LookAndFeel.SkinName = "Money Twins";
            this.lblBaslangic1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblBaslangic1.Location = new System.Drawing.Point(5, 7);
            this.lblBaslangic1.Name = "lblBaslangic1";
            this.lblBaslangic1.Size = new System.Drawing.Size(34, 20);
            this.lblBaslangic1.TabIndex = 66;
            this.lblBaslangic1.Text = "Tarih :";
            // 
            // pnlRapor
            // 
            this.pnlRapor.Controls.Add(this.lblCariBakiye);
            this.pnlRapor.Controls.Add(this.lblBaslangic);            
            this.pnlRapor.Controls.Add(this.btnYazdir);
            this.pnlRapor.Controls.Add(this.btnRaporGetir);
            this.pnlRapor.Controls.Add(this.lblBitis);
            this.pnlRapor.Controls.Add(this.lblBaslangic1);
            this.pnlRapor.Controls.Add(this.tmeSon);
            this.pnlRapor.Controls.Add(this.tmeIlk);
            this.pnlRapor.Controls.Add(this.dttSon);
            this.pnlRapor.Controls.Add(this.dttIlk);
            this.pnlRapor.Controls.Add(this.lblBaslangic2);
            this.pnlRapor.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRapor.LookAndFeel.SkinName = "Money Twins";
            this.pnlRapor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlRapor.Name = "pnlRapor";
            this.pnlRapor.Size = new System.Drawing.Size(1025, 31);
            this.pnlRapor.TabIndex = 12;
            // 
            // tmeSon
            // 
            this.tmeSon.EditValue = new System.DateTime(2009, 4, 13, 11, 57, 0, 0);
            this.tmeSon.Location = new System.Drawing.Point(427, 5);
            this.tmeSon.Name = "tmeSon";
            this.tmeSon.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tmeSon.Properties.Appearance.Options.UseFont = true;
            this.tmeSon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tmeSon.Size = new System.Drawing.Size(80, 20);
            this.tmeSon.TabIndex = 78;
            this.tmeSon.EditValueChanged += new EventHandler(tmeSon_EditValueChanged);
            // 
            // tmeIlk
            // 
            this.tmeIlk.EditValue = new System.DateTime(2009, 4, 12, 11, 57, 0, 0);
            this.tmeIlk.Location = new System.Drawing.Point(190, 5);
            this.tmeIlk.Name = "tmeIlk";
            this.tmeIlk.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tmeIlk.Properties.Appearance.Options.UseFont = true;
            this.tmeIlk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tmeIlk.Size = new System.Drawing.Size(80, 20);
            this.tmeIlk.TabIndex = 77;
            this.tmeIlk.EditValueChanged += new EventHandler(tmeIlk_EditValueChanged);
            // 
            // dttSon
            // 
            this.dttSon.EditValue = null;
            this.dttSon.Location = new System.Drawing.Point(322, 5);
            this.dttSon.Name = "dttSon";
            this.dttSon.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dttSon.Properties.Appearance.Options.UseFont = true;
            this.dttSon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dttSon.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dttSon.Size = new System.Drawing.Size(100, 20);
            this.dttSon.TabIndex = 76;
            this.dttSon.EditValueChanged += new EventHandler(dttSon_EditValueChanged);
            // 
            // dttIlk
            // 
            this.dttIlk.EditValue = null;
            this.dttIlk.Location = new System.Drawing.Point(45, 5);
            this.dttIlk.Name = "dttIlk";
            this.dttIlk.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dttIlk.Properties.Appearance.Options.UseFont = true;
            this.dttIlk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dttIlk.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dttIlk.Size = new System.Drawing.Size(100, 20);
            this.dttIlk.TabIndex = 75;
            this.dttIlk.EditValueChanged += new EventHandler(dttIlk_EditValueChanged);
            // 
            // lblBaslangic2
            // 
            this.lblBaslangic2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblBaslangic2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.lblBaslangic2.LookAndFeel.SkinName = "Money Twins";
            this.lblBaslangic2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblBaslangic2.Location = new System.Drawing.Point(282, 7);
            this.lblBaslangic2.Name = "lblBaslangic2";
            this.lblBaslangic2.Size = new System.Drawing.Size(34, 20);
            this.lblBaslangic2.TabIndex = 61;
            this.lblBaslangic2.Text = "Tarih :";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.LookAndFeel.SkinName = "Office 2007 Blue";
            this.xtraTabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPersonel;
            this.xtraTabControl1.TabIndex = 13;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPersonel,
            this.xtraTabMusteri});
            // 
            // xtraTabPersonel
            // 
            this.xtraTabPersonel.Controls.Add(this.gridPersonel);
            this.xtraTabPersonel.Name = "xtraTabPersonel";
            this.xtraTabPersonel.Size = new System.Drawing.Size(1019, 430);
            this.xtraTabPersonel.Text = "PERSONEL";
            // 
            // xtraTabMusteri
            // 
            this.xtraTabMusteri.Controls.Add(this.gridControl1);
            this.xtraTabMusteri.Name = "xtraTabMusteri";
            this.xtraTabMusteri.Size = new System.Drawing.Size(1019, 430);
            this.xtraTabMusteri.Text = "MÜŞTERİLER";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.LookAndFeel.SkinName = "Money Twins";
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit2});
            this.gridControl1.Size = new System.Drawing.Size(1019, 430);
            this.gridControl1.TabIndex = 76;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTextEdit2.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.repositoryItemTextEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTextEdit2.EditFormat.FormatString = "dd.MM.yyyy";
            this.repositoryItemTextEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTextEdit2.Mask.EditMask = "dd.MM.yyyy";
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit2.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // gridView1
            // 
            this.gridView1.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gridView1.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "tutar", this.gridView1.GroupCount > 0 ? this.gridView1.Columns["tutar"] : null, "Özet {0:#,#.##}"),});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsPrint.ExpandAllGroups = false;
            this.gridView1.OptionsPrint.PrintGroupFooter = false;
            this.gridView1.OptionsPrint.UsePrintStyles = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowViewCaption = true;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Id";
            this.gridColumn1.FieldName = "id";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "ad";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Lisans no";
            this.gridColumn3.FieldName = "lisans";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Tarih";
            this.gridColumn4.FieldName = "tarih";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Tutar";
            this.gridColumn5.FieldName = "tutar";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Odeme durum";
            this.gridColumn6.FieldName = "durum";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.FieldName = "islemtarihi";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // frmIstasyonCariRapor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.pnlRapor);
            this.Location = new System.Drawing.Point(150, 0);
            this.Name = "frmIstasyonCariRapor";
            this.Load += new System.EventHandler(this.IstasyonCariRapor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridPersonel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPersonel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRapor)).EndInit();
            this.pnlRapor.ResumeLayout(false);
            this.pnlRapor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tmeSon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmeIlk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttSon.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttSon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttIlk.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttIlk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPersonel.ResumeLayout(false);
            this.xtraTabMusteri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        

       
    }
}
