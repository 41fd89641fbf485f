namespace Dravidor.Otomasyon.Otomasyon
{
    partial class FrmCariListe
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCariListe));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtYetkiliTC = new DevExpress.XtraEditors.TextEdit();
            this.txtYetkiliTelefon = new DevExpress.XtraEditors.TextEdit();
            this.cmbSehir = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtCariAdi = new DevExpress.XtraEditors.MemoEdit();
            this.btnCariPopUp = new DevExpress.XtraEditors.SimpleButton();
            this.txtCariKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.txtFiyatFarki = new DevExpress.XtraEditors.TextEdit();
            this.txtRisk = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtIndirimOrani = new DevExpress.XtraEditors.TextEdit();
            this.dttBitis = new DevExpress.XtraEditors.DateEdit();
            this.cmbIslemleri = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dttBaslangic = new DevExpress.XtraEditors.DateEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.cmbFatGrupKodu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.txtVHesapKodu = new DevExpress.XtraEditors.TextEdit();
            this.txtAHesapKodu = new DevExpress.XtraEditors.TextEdit();
            this.txtGenHesapKodu = new DevExpress.XtraEditors.TextEdit();
            this.popupControlContainerEdit5 = new DevExpress.XtraEditors.ButtonEdit();
            this.popupControlContainerEdit6 = new DevExpress.XtraEditors.ButtonEdit();
            this.popupControlContainerEdit7 = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbTakipTipi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkPasif = new DevExpress.XtraEditors.CheckEdit();
            this.chkYurtDisi = new DevExpress.XtraEditors.CheckEdit();
            this.cmbCeptel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dttCeptelTarihi = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbCeptelIslem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dttFaxTarihi = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbFaxIslem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.chkTarihUygula = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.btnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.btnCariSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnAra = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYetkiliTC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYetkiliTelefon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSehir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiyatFarki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRisk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndirimOrani.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttBitis.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttBitis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIslemleri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttBaslangic.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttBaslangic.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFatGrupKodu.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVHesapKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAHesapKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGenHesapKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerEdit7.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTakipTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPasif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkYurtDisi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCeptel.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dttCeptelTarihi.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttCeptelTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCeptelIslem.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dttFaxTarihi.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttFaxTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFaxIslem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTarihUygula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.LookAndFeel.SkinName = "Blue";
            this.xtraTabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage4,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            this.xtraTabPage1.Controls.Add(this.panelControl2);
            this.xtraTabPage1.Controls.Add(this.panelControl1);
            this.xtraTabPage1.Controls.Add(this.panelControl3);
            this.xtraTabPage1.Name = "xtraTabPage1";
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Controls.Add(this.txtYetkiliTC);
            this.panelControl2.Controls.Add(this.txtYetkiliTelefon);
            this.panelControl2.Controls.Add(this.cmbSehir);
            this.panelControl2.Controls.Add(this.labelControl23);
            this.panelControl2.Controls.Add(this.labelControl24);
            this.panelControl2.Controls.Add(this.labelControl27);
            this.panelControl2.LookAndFeel.SkinName = "Blue";
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            // 
            // txtYetkiliTC
            // 
            resources.ApplyResources(this.txtYetkiliTC, "txtYetkiliTC");
            this.txtYetkiliTC.Name = "txtYetkiliTC";
            this.txtYetkiliTC.Properties.AccessibleDescription = resources.GetString("txtYetkiliTC.Properties.AccessibleDescription");
            this.txtYetkiliTC.Properties.AccessibleName = resources.GetString("txtYetkiliTC.Properties.AccessibleName");
            this.txtYetkiliTC.Properties.AutoHeight = ((bool)(resources.GetObject("txtYetkiliTC.Properties.AutoHeight")));
            this.txtYetkiliTC.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtYetkiliTC.Properties.Mask.AutoComplete")));
            this.txtYetkiliTC.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtYetkiliTC.Properties.Mask.BeepOnError")));
            this.txtYetkiliTC.Properties.Mask.EditMask = resources.GetString("txtYetkiliTC.Properties.Mask.EditMask");
            this.txtYetkiliTC.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtYetkiliTC.Properties.Mask.IgnoreMaskBlank")));
            this.txtYetkiliTC.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtYetkiliTC.Properties.Mask.MaskType")));
            this.txtYetkiliTC.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtYetkiliTC.Properties.Mask.PlaceHolder")));
            this.txtYetkiliTC.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtYetkiliTC.Properties.Mask.SaveLiteral")));
            this.txtYetkiliTC.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtYetkiliTC.Properties.Mask.ShowPlaceHolders")));
            this.txtYetkiliTC.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtYetkiliTC.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtYetkiliTC.Properties.NullValuePrompt = resources.GetString("txtYetkiliTC.Properties.NullValuePrompt");
            this.txtYetkiliTC.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtYetkiliTC.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // txtYetkiliTelefon
            // 
            resources.ApplyResources(this.txtYetkiliTelefon, "txtYetkiliTelefon");
            this.txtYetkiliTelefon.Name = "txtYetkiliTelefon";
            this.txtYetkiliTelefon.Properties.AccessibleDescription = resources.GetString("txtYetkiliTelefon.Properties.AccessibleDescription");
            this.txtYetkiliTelefon.Properties.AccessibleName = resources.GetString("txtYetkiliTelefon.Properties.AccessibleName");
            this.txtYetkiliTelefon.Properties.AutoHeight = ((bool)(resources.GetObject("txtYetkiliTelefon.Properties.AutoHeight")));
            this.txtYetkiliTelefon.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtYetkiliTelefon.Properties.Mask.AutoComplete")));
            this.txtYetkiliTelefon.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtYetkiliTelefon.Properties.Mask.BeepOnError")));
            this.txtYetkiliTelefon.Properties.Mask.EditMask = resources.GetString("txtYetkiliTelefon.Properties.Mask.EditMask");
            this.txtYetkiliTelefon.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtYetkiliTelefon.Properties.Mask.IgnoreMaskBlank")));
            this.txtYetkiliTelefon.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtYetkiliTelefon.Properties.Mask.MaskType")));
            this.txtYetkiliTelefon.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtYetkiliTelefon.Properties.Mask.PlaceHolder")));
            this.txtYetkiliTelefon.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtYetkiliTelefon.Properties.Mask.SaveLiteral")));
            this.txtYetkiliTelefon.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtYetkiliTelefon.Properties.Mask.ShowPlaceHolders")));
            this.txtYetkiliTelefon.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtYetkiliTelefon.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtYetkiliTelefon.Properties.NullValuePrompt = resources.GetString("txtYetkiliTelefon.Properties.NullValuePrompt");
            this.txtYetkiliTelefon.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtYetkiliTelefon.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // cmbSehir
            // 
            resources.ApplyResources(this.cmbSehir, "cmbSehir");
            this.cmbSehir.Name = "cmbSehir";
            this.cmbSehir.Properties.AccessibleDescription = resources.GetString("cmbSehir.Properties.AccessibleDescription");
            this.cmbSehir.Properties.AccessibleName = resources.GetString("cmbSehir.Properties.AccessibleName");
            this.cmbSehir.Properties.AutoHeight = ((bool)(resources.GetObject("cmbSehir.Properties.AutoHeight")));
            this.cmbSehir.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbSehir.Properties.Buttons"))))});
            this.cmbSehir.Properties.Items.AddRange(new object[] {
            resources.GetString("cmbSehir.Properties.Items"),
            resources.GetString("cmbSehir.Properties.Items1"),
            resources.GetString("cmbSehir.Properties.Items2")});
            this.cmbSehir.Properties.LookAndFeel.SkinName = "Blue";
            this.cmbSehir.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbSehir.Properties.NullValuePrompt = resources.GetString("cmbSehir.Properties.NullValuePrompt");
            this.cmbSehir.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cmbSehir.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl23
            // 
            resources.ApplyResources(this.labelControl23, "labelControl23");
            this.labelControl23.Name = "labelControl23";
            // 
            // labelControl24
            // 
            resources.ApplyResources(this.labelControl24, "labelControl24");
            this.labelControl24.Name = "labelControl24";
            // 
            // labelControl27
            // 
            resources.ApplyResources(this.labelControl27, "labelControl27");
            this.labelControl27.Name = "labelControl27";
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Controls.Add(this.txtCariAdi);
            this.panelControl1.Controls.Add(this.btnCariPopUp);
            this.panelControl1.Controls.Add(this.txtCariKodu);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.LookAndFeel.SkinName = "Blue";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            // 
            // txtCariAdi
            // 
            resources.ApplyResources(this.txtCariAdi, "txtCariAdi");
            this.txtCariAdi.Name = "txtCariAdi";
            this.txtCariAdi.Properties.AccessibleDescription = resources.GetString("txtCariAdi.Properties.AccessibleDescription");
            this.txtCariAdi.Properties.AccessibleName = resources.GetString("txtCariAdi.Properties.AccessibleName");
            this.txtCariAdi.Properties.LookAndFeel.SkinName = "Blue";
            this.txtCariAdi.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtCariAdi.Properties.NullValuePrompt = resources.GetString("txtCariAdi.Properties.NullValuePrompt");
            this.txtCariAdi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtCariAdi.Properties.NullValuePromptShowForEmptyValue")));
            this.txtCariAdi.Properties.ReadOnly = true;
            // 
            // btnCariPopUp
            // 
            resources.ApplyResources(this.btnCariPopUp, "btnCariPopUp");
            this.btnCariPopUp.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.YOzellikler_1;
            this.btnCariPopUp.LookAndFeel.SkinName = "Blue";
            this.btnCariPopUp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCariPopUp.Name = "btnCariPopUp";
            this.btnCariPopUp.Click += new System.EventHandler(this.btnCariPopUp_Click);
            // 
            // txtCariKodu
            // 
            resources.ApplyResources(this.txtCariKodu, "txtCariKodu");
            this.txtCariKodu.Name = "txtCariKodu";
            this.txtCariKodu.Properties.AccessibleDescription = resources.GetString("txtCariKodu.Properties.AccessibleDescription");
            this.txtCariKodu.Properties.AccessibleName = resources.GetString("txtCariKodu.Properties.AccessibleName");
            this.txtCariKodu.Properties.AutoHeight = ((bool)(resources.GetObject("txtCariKodu.Properties.AutoHeight")));
            this.txtCariKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCariKodu.Properties.LookAndFeel.SkinName = "Blue";
            this.txtCariKodu.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtCariKodu.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtCariKodu.Properties.Mask.AutoComplete")));
            this.txtCariKodu.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtCariKodu.Properties.Mask.BeepOnError")));
            this.txtCariKodu.Properties.Mask.EditMask = resources.GetString("txtCariKodu.Properties.Mask.EditMask");
            this.txtCariKodu.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtCariKodu.Properties.Mask.IgnoreMaskBlank")));
            this.txtCariKodu.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtCariKodu.Properties.Mask.MaskType")));
            this.txtCariKodu.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtCariKodu.Properties.Mask.PlaceHolder")));
            this.txtCariKodu.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtCariKodu.Properties.Mask.SaveLiteral")));
            this.txtCariKodu.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtCariKodu.Properties.Mask.ShowPlaceHolders")));
            this.txtCariKodu.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtCariKodu.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtCariKodu.Properties.NullValuePrompt = resources.GetString("txtCariKodu.Properties.NullValuePrompt");
            this.txtCariKodu.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtCariKodu.Properties.NullValuePromptShowForEmptyValue")));
            this.txtCariKodu.Properties.ReadOnly = true;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // panelControl3
            // 
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Controls.Add(this.txtFiyatFarki);
            this.panelControl3.Controls.Add(this.txtRisk);
            this.panelControl3.Controls.Add(this.labelControl17);
            this.panelControl3.Controls.Add(this.txtIndirimOrani);
            this.panelControl3.Controls.Add(this.dttBitis);
            this.panelControl3.Controls.Add(this.cmbIslemleri);
            this.panelControl3.Controls.Add(this.dttBaslangic);
            this.panelControl3.Controls.Add(this.labelControl30);
            this.panelControl3.Controls.Add(this.labelControl31);
            this.panelControl3.Controls.Add(this.labelControl32);
            this.panelControl3.Controls.Add(this.labelControl18);
            this.panelControl3.Controls.Add(this.labelControl20);
            this.panelControl3.LookAndFeel.SkinName = "Blue";
            this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl3.Name = "panelControl3";
            // 
            // txtFiyatFarki
            // 
            resources.ApplyResources(this.txtFiyatFarki, "txtFiyatFarki");
            this.txtFiyatFarki.Name = "txtFiyatFarki";
            this.txtFiyatFarki.Properties.AccessibleDescription = resources.GetString("txtFiyatFarki.Properties.AccessibleDescription");
            this.txtFiyatFarki.Properties.AccessibleName = resources.GetString("txtFiyatFarki.Properties.AccessibleName");
            this.txtFiyatFarki.Properties.AutoHeight = ((bool)(resources.GetObject("txtFiyatFarki.Properties.AutoHeight")));
            this.txtFiyatFarki.Properties.LookAndFeel.SkinName = "Blue";
            this.txtFiyatFarki.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtFiyatFarki.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtFiyatFarki.Properties.Mask.AutoComplete")));
            this.txtFiyatFarki.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtFiyatFarki.Properties.Mask.BeepOnError")));
            this.txtFiyatFarki.Properties.Mask.EditMask = resources.GetString("txtFiyatFarki.Properties.Mask.EditMask");
            this.txtFiyatFarki.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtFiyatFarki.Properties.Mask.IgnoreMaskBlank")));
            this.txtFiyatFarki.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtFiyatFarki.Properties.Mask.MaskType")));
            this.txtFiyatFarki.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtFiyatFarki.Properties.Mask.PlaceHolder")));
            this.txtFiyatFarki.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtFiyatFarki.Properties.Mask.SaveLiteral")));
            this.txtFiyatFarki.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtFiyatFarki.Properties.Mask.ShowPlaceHolders")));
            this.txtFiyatFarki.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtFiyatFarki.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtFiyatFarki.Properties.NullValuePrompt = resources.GetString("txtFiyatFarki.Properties.NullValuePrompt");
            this.txtFiyatFarki.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtFiyatFarki.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // txtRisk
            // 
            resources.ApplyResources(this.txtRisk, "txtRisk");
            this.txtRisk.Name = "txtRisk";
            this.txtRisk.Properties.AccessibleDescription = resources.GetString("txtRisk.Properties.AccessibleDescription");
            this.txtRisk.Properties.AccessibleName = resources.GetString("txtRisk.Properties.AccessibleName");
            this.txtRisk.Properties.AutoHeight = ((bool)(resources.GetObject("txtRisk.Properties.AutoHeight")));
            this.txtRisk.Properties.LookAndFeel.SkinName = "Blue";
            this.txtRisk.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtRisk.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtRisk.Properties.Mask.AutoComplete")));
            this.txtRisk.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtRisk.Properties.Mask.BeepOnError")));
            this.txtRisk.Properties.Mask.EditMask = resources.GetString("txtRisk.Properties.Mask.EditMask");
            this.txtRisk.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtRisk.Properties.Mask.IgnoreMaskBlank")));
            this.txtRisk.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtRisk.Properties.Mask.MaskType")));
            this.txtRisk.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtRisk.Properties.Mask.PlaceHolder")));
            this.txtRisk.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtRisk.Properties.Mask.SaveLiteral")));
            this.txtRisk.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtRisk.Properties.Mask.ShowPlaceHolders")));
            this.txtRisk.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtRisk.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtRisk.Properties.NullValuePrompt = resources.GetString("txtRisk.Properties.NullValuePrompt");
            this.txtRisk.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtRisk.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl17
            // 
            resources.ApplyResources(this.labelControl17, "labelControl17");
            this.labelControl17.Name = "labelControl17";
            // 
            // txtIndirimOrani
            // 
            resources.ApplyResources(this.txtIndirimOrani, "txtIndirimOrani");
            this.txtIndirimOrani.Name = "txtIndirimOrani";
            this.txtIndirimOrani.Properties.AccessibleDescription = resources.GetString("txtIndirimOrani.Properties.AccessibleDescription");
            this.txtIndirimOrani.Properties.AccessibleName = resources.GetString("txtIndirimOrani.Properties.AccessibleName");
            this.txtIndirimOrani.Properties.AutoHeight = ((bool)(resources.GetObject("txtIndirimOrani.Properties.AutoHeight")));
            this.txtIndirimOrani.Properties.LookAndFeel.SkinName = "Blue";
            this.txtIndirimOrani.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtIndirimOrani.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtIndirimOrani.Properties.Mask.AutoComplete")));
            this.txtIndirimOrani.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtIndirimOrani.Properties.Mask.BeepOnError")));
            this.txtIndirimOrani.Properties.Mask.EditMask = resources.GetString("txtIndirimOrani.Properties.Mask.EditMask");
            this.txtIndirimOrani.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtIndirimOrani.Properties.Mask.IgnoreMaskBlank")));
            this.txtIndirimOrani.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtIndirimOrani.Properties.Mask.MaskType")));
            this.txtIndirimOrani.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtIndirimOrani.Properties.Mask.PlaceHolder")));
            this.txtIndirimOrani.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtIndirimOrani.Properties.Mask.SaveLiteral")));
            this.txtIndirimOrani.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtIndirimOrani.Properties.Mask.ShowPlaceHolders")));
            this.txtIndirimOrani.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtIndirimOrani.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtIndirimOrani.Properties.NullValuePrompt = resources.GetString("txtIndirimOrani.Properties.NullValuePrompt");
            this.txtIndirimOrani.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtIndirimOrani.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // dttBitis
            // 
            resources.ApplyResources(this.dttBitis, "dttBitis");
            this.dttBitis.Name = "dttBitis";
            this.dttBitis.Properties.AccessibleDescription = resources.GetString("dttBitis.Properties.AccessibleDescription");
            this.dttBitis.Properties.AccessibleName = resources.GetString("dttBitis.Properties.AccessibleName");
            this.dttBitis.Properties.AutoHeight = ((bool)(resources.GetObject("dttBitis.Properties.AutoHeight")));
            this.dttBitis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dttBitis.Properties.Buttons"))))});
            this.dttBitis.Properties.LookAndFeel.SkinName = "Blue";
            this.dttBitis.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dttBitis.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dttBitis.Properties.Mask.AutoComplete")));
            this.dttBitis.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("dttBitis.Properties.Mask.BeepOnError")));
            this.dttBitis.Properties.Mask.EditMask = resources.GetString("dttBitis.Properties.Mask.EditMask");
            this.dttBitis.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dttBitis.Properties.Mask.IgnoreMaskBlank")));
            this.dttBitis.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dttBitis.Properties.Mask.MaskType")));
            this.dttBitis.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("dttBitis.Properties.Mask.PlaceHolder")));
            this.dttBitis.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dttBitis.Properties.Mask.SaveLiteral")));
            this.dttBitis.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dttBitis.Properties.Mask.ShowPlaceHolders")));
            this.dttBitis.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dttBitis.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dttBitis.Properties.NullValuePrompt = resources.GetString("dttBitis.Properties.NullValuePrompt");
            this.dttBitis.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("dttBitis.Properties.NullValuePromptShowForEmptyValue")));
            this.dttBitis.Properties.VistaTimeProperties.AccessibleDescription = resources.GetString("dttBitis.Properties.VistaTimeProperties.AccessibleDescription");
            this.dttBitis.Properties.VistaTimeProperties.AccessibleName = resources.GetString("dttBitis.Properties.VistaTimeProperties.AccessibleName");
            this.dttBitis.Properties.VistaTimeProperties.AutoHeight = ((bool)(resources.GetObject("dttBitis.Properties.VistaTimeProperties.AutoHeight")));
            this.dttBitis.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dttBitis.Properties.VistaTimeProperties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dttBitis.Properties.VistaTimeProperties.Mask.AutoComplete")));
            this.dttBitis.Properties.VistaTimeProperties.Mask.BeepOnError = ((bool)(resources.GetObject("dttBitis.Properties.VistaTimeProperties.Mask.BeepOnError")));
            this.dttBitis.Properties.VistaTimeProperties.Mask.EditMask = resources.GetString("dttBitis.Properties.VistaTimeProperties.Mask.EditMask");
            this.dttBitis.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dttBitis.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank")));
            this.dttBitis.Properties.VistaTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dttBitis.Properties.VistaTimeProperties.Mask.MaskType")));
            this.dttBitis.Properties.VistaTimeProperties.Mask.PlaceHolder = ((char)(resources.GetObject("dttBitis.Properties.VistaTimeProperties.Mask.PlaceHolder")));
            this.dttBitis.Properties.VistaTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("dttBitis.Properties.VistaTimeProperties.Mask.SaveLiteral")));
            this.dttBitis.Properties.VistaTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dttBitis.Properties.VistaTimeProperties.Mask.ShowPlaceHolders")));
            this.dttBitis.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dttBitis.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat")));
            this.dttBitis.Properties.VistaTimeProperties.NullValuePrompt = resources.GetString("dttBitis.Properties.VistaTimeProperties.NullValuePrompt");
            this.dttBitis.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("dttBitis.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue")));
            // 
            // cmbIslemleri
            // 
            resources.ApplyResources(this.cmbIslemleri, "cmbIslemleri");
            this.cmbIslemleri.Name = "cmbIslemleri";
            this.cmbIslemleri.Properties.AccessibleDescription = resources.GetString("cmbIslemleri.Properties.AccessibleDescription");
            this.cmbIslemleri.Properties.AccessibleName = resources.GetString("cmbIslemleri.Properties.AccessibleName");
            this.cmbIslemleri.Properties.AutoHeight = ((bool)(resources.GetObject("cmbIslemleri.Properties.AutoHeight")));
            this.cmbIslemleri.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbIslemleri.Properties.Buttons"))))});
            this.cmbIslemleri.Properties.Items.AddRange(new object[] {
            resources.GetString("cmbIslemleri.Properties.Items"),
            resources.GetString("cmbIslemleri.Properties.Items1"),
            resources.GetString("cmbIslemleri.Properties.Items2"),
            resources.GetString("cmbIslemleri.Properties.Items3"),
            resources.GetString("cmbIslemleri.Properties.Items4"),
            resources.GetString("cmbIslemleri.Properties.Items5"),
            resources.GetString("cmbIslemleri.Properties.Items6"),
            resources.GetString("cmbIslemleri.Properties.Items7")});
            this.cmbIslemleri.Properties.LookAndFeel.SkinName = "Blue";
            this.cmbIslemleri.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbIslemleri.Properties.NullValuePrompt = resources.GetString("cmbIslemleri.Properties.NullValuePrompt");
            this.cmbIslemleri.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cmbIslemleri.Properties.NullValuePromptShowForEmptyValue")));
            this.cmbIslemleri.SelectedIndexChanged += new System.EventHandler(this.cmbZamanAraligi_SelectedIndexChanged);
            // 
            // dttBaslangic
            // 
            resources.ApplyResources(this.dttBaslangic, "dttBaslangic");
            this.dttBaslangic.Name = "dttBaslangic";
            this.dttBaslangic.Properties.AccessibleDescription = resources.GetString("dttBaslangic.Properties.AccessibleDescription");
            this.dttBaslangic.Properties.AccessibleName = resources.GetString("dttBaslangic.Properties.AccessibleName");
            this.dttBaslangic.Properties.AutoHeight = ((bool)(resources.GetObject("dttBaslangic.Properties.AutoHeight")));
            this.dttBaslangic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dttBaslangic.Properties.Buttons"))))});
            this.dttBaslangic.Properties.LookAndFeel.SkinName = "Blue";
            this.dttBaslangic.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dttBaslangic.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dttBaslangic.Properties.Mask.AutoComplete")));
            this.dttBaslangic.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("dttBaslangic.Properties.Mask.BeepOnError")));
            this.dttBaslangic.Properties.Mask.EditMask = resources.GetString("dttBaslangic.Properties.Mask.EditMask");
            this.dttBaslangic.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dttBaslangic.Properties.Mask.IgnoreMaskBlank")));
            this.dttBaslangic.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dttBaslangic.Properties.Mask.MaskType")));
            this.dttBaslangic.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("dttBaslangic.Properties.Mask.PlaceHolder")));
            this.dttBaslangic.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dttBaslangic.Properties.Mask.SaveLiteral")));
            this.dttBaslangic.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dttBaslangic.Properties.Mask.ShowPlaceHolders")));
            this.dttBaslangic.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dttBaslangic.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dttBaslangic.Properties.NullValuePrompt = resources.GetString("dttBaslangic.Properties.NullValuePrompt");
            this.dttBaslangic.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("dttBaslangic.Properties.NullValuePromptShowForEmptyValue")));
            this.dttBaslangic.Properties.VistaTimeProperties.AccessibleDescription = resources.GetString("dttBaslangic.Properties.VistaTimeProperties.AccessibleDescription");
            this.dttBaslangic.Properties.VistaTimeProperties.AccessibleName = resources.GetString("dttBaslangic.Properties.VistaTimeProperties.AccessibleName");
            this.dttBaslangic.Properties.VistaTimeProperties.AutoHeight = ((bool)(resources.GetObject("dttBaslangic.Properties.VistaTimeProperties.AutoHeight")));
            this.dttBaslangic.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dttBaslangic.Properties.VistaTimeProperties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dttBaslangic.Properties.VistaTimeProperties.Mask.AutoComplete")));
            this.dttBaslangic.Properties.VistaTimeProperties.Mask.BeepOnError = ((bool)(resources.GetObject("dttBaslangic.Properties.VistaTimeProperties.Mask.BeepOnError")));
            this.dttBaslangic.Properties.VistaTimeProperties.Mask.EditMask = resources.GetString("dttBaslangic.Properties.VistaTimeProperties.Mask.EditMask");
            this.dttBaslangic.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dttBaslangic.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank")));
            this.dttBaslangic.Properties.VistaTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dttBaslangic.Properties.VistaTimeProperties.Mask.MaskType")));
            this.dttBaslangic.Properties.VistaTimeProperties.Mask.PlaceHolder = ((char)(resources.GetObject("dttBaslangic.Properties.VistaTimeProperties.Mask.PlaceHolder")));
            this.dttBaslangic.Properties.VistaTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("dttBaslangic.Properties.VistaTimeProperties.Mask.SaveLiteral")));
            this.dttBaslangic.Properties.VistaTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dttBaslangic.Properties.VistaTimeProperties.Mask.ShowPlaceHolders")));
            this.dttBaslangic.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dttBaslangic.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat")));
            this.dttBaslangic.Properties.VistaTimeProperties.NullValuePrompt = resources.GetString("dttBaslangic.Properties.VistaTimeProperties.NullValuePrompt");
            this.dttBaslangic.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("dttBaslangic.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl30
            // 
            resources.ApplyResources(this.labelControl30, "labelControl30");
            this.labelControl30.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl30.Appearance.DisabledImage")));
            this.labelControl30.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl30.Appearance.Font")));
            this.labelControl30.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl30.Appearance.ForeColor")));
            this.labelControl30.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl30.Appearance.GradientMode")));
            this.labelControl30.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl30.Appearance.HoverImage")));
            this.labelControl30.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl30.Appearance.Image")));
            this.labelControl30.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl30.Appearance.PressedImage")));
            this.labelControl30.Name = "labelControl30";
            // 
            // labelControl31
            // 
            resources.ApplyResources(this.labelControl31, "labelControl31");
            this.labelControl31.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl31.Appearance.DisabledImage")));
            this.labelControl31.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl31.Appearance.Font")));
            this.labelControl31.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl31.Appearance.ForeColor")));
            this.labelControl31.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl31.Appearance.GradientMode")));
            this.labelControl31.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl31.Appearance.HoverImage")));
            this.labelControl31.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl31.Appearance.Image")));
            this.labelControl31.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl31.Appearance.PressedImage")));
            this.labelControl31.Name = "labelControl31";
            // 
            // labelControl32
            // 
            resources.ApplyResources(this.labelControl32, "labelControl32");
            this.labelControl32.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl32.Appearance.DisabledImage")));
            this.labelControl32.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl32.Appearance.Font")));
            this.labelControl32.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl32.Appearance.ForeColor")));
            this.labelControl32.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl32.Appearance.GradientMode")));
            this.labelControl32.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl32.Appearance.HoverImage")));
            this.labelControl32.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl32.Appearance.Image")));
            this.labelControl32.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl32.Appearance.PressedImage")));
            this.labelControl32.Name = "labelControl32";
            // 
            // labelControl18
            // 
            resources.ApplyResources(this.labelControl18, "labelControl18");
            this.labelControl18.Name = "labelControl18";
            // 
            // labelControl20
            // 
            resources.ApplyResources(this.labelControl20, "labelControl20");
            this.labelControl20.Name = "labelControl20";
            // 
            // xtraTabPage4
            // 
            resources.ApplyResources(this.xtraTabPage4, "xtraTabPage4");
            this.xtraTabPage4.Controls.Add(this.cmbFatGrupKodu);
            this.xtraTabPage4.Controls.Add(this.labelControl25);
            this.xtraTabPage4.Name = "xtraTabPage4";
            // 
            // cmbFatGrupKodu
            // 
            resources.ApplyResources(this.cmbFatGrupKodu, "cmbFatGrupKodu");
            this.cmbFatGrupKodu.Name = "cmbFatGrupKodu";
            this.cmbFatGrupKodu.Properties.AccessibleDescription = resources.GetString("cmbFatGrupKodu.Properties.AccessibleDescription");
            this.cmbFatGrupKodu.Properties.AccessibleName = resources.GetString("cmbFatGrupKodu.Properties.AccessibleName");
            this.cmbFatGrupKodu.Properties.AutoHeight = ((bool)(resources.GetObject("cmbFatGrupKodu.Properties.AutoHeight")));
            this.cmbFatGrupKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbFatGrupKodu.Properties.Buttons"))))});
            this.cmbFatGrupKodu.Properties.LookAndFeel.SkinName = "Blue";
            this.cmbFatGrupKodu.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbFatGrupKodu.Properties.NullValuePrompt = resources.GetString("cmbFatGrupKodu.Properties.NullValuePrompt");
            this.cmbFatGrupKodu.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cmbFatGrupKodu.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl25
            // 
            resources.ApplyResources(this.labelControl25, "labelControl25");
            this.labelControl25.Name = "labelControl25";
            // 
            // xtraTabPage2
            // 
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            this.xtraTabPage2.Controls.Add(this.txtVHesapKodu);
            this.xtraTabPage2.Controls.Add(this.txtAHesapKodu);
            this.xtraTabPage2.Controls.Add(this.txtGenHesapKodu);
            this.xtraTabPage2.Controls.Add(this.popupControlContainerEdit5);
            this.xtraTabPage2.Controls.Add(this.popupControlContainerEdit6);
            this.xtraTabPage2.Controls.Add(this.popupControlContainerEdit7);
            this.xtraTabPage2.Controls.Add(this.labelControl8);
            this.xtraTabPage2.Controls.Add(this.labelControl13);
            this.xtraTabPage2.Controls.Add(this.labelControl15);
            this.xtraTabPage2.Name = "xtraTabPage2";
            // 
            // txtVHesapKodu
            // 
            resources.ApplyResources(this.txtVHesapKodu, "txtVHesapKodu");
            this.txtVHesapKodu.Name = "txtVHesapKodu";
            this.txtVHesapKodu.Properties.AccessibleDescription = resources.GetString("txtVHesapKodu.Properties.AccessibleDescription");
            this.txtVHesapKodu.Properties.AccessibleName = resources.GetString("txtVHesapKodu.Properties.AccessibleName");
            this.txtVHesapKodu.Properties.AutoHeight = ((bool)(resources.GetObject("txtVHesapKodu.Properties.AutoHeight")));
            this.txtVHesapKodu.Properties.LookAndFeel.SkinName = "Blue";
            this.txtVHesapKodu.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtVHesapKodu.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtVHesapKodu.Properties.Mask.AutoComplete")));
            this.txtVHesapKodu.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtVHesapKodu.Properties.Mask.BeepOnError")));
            this.txtVHesapKodu.Properties.Mask.EditMask = resources.GetString("txtVHesapKodu.Properties.Mask.EditMask");
            this.txtVHesapKodu.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtVHesapKodu.Properties.Mask.IgnoreMaskBlank")));
            this.txtVHesapKodu.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtVHesapKodu.Properties.Mask.MaskType")));
            this.txtVHesapKodu.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtVHesapKodu.Properties.Mask.PlaceHolder")));
            this.txtVHesapKodu.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtVHesapKodu.Properties.Mask.SaveLiteral")));
            this.txtVHesapKodu.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtVHesapKodu.Properties.Mask.ShowPlaceHolders")));
            this.txtVHesapKodu.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtVHesapKodu.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtVHesapKodu.Properties.NullValuePrompt = resources.GetString("txtVHesapKodu.Properties.NullValuePrompt");
            this.txtVHesapKodu.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtVHesapKodu.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // txtAHesapKodu
            // 
            resources.ApplyResources(this.txtAHesapKodu, "txtAHesapKodu");
            this.txtAHesapKodu.Name = "txtAHesapKodu";
            this.txtAHesapKodu.Properties.AccessibleDescription = resources.GetString("txtAHesapKodu.Properties.AccessibleDescription");
            this.txtAHesapKodu.Properties.AccessibleName = resources.GetString("txtAHesapKodu.Properties.AccessibleName");
            this.txtAHesapKodu.Properties.AutoHeight = ((bool)(resources.GetObject("txtAHesapKodu.Properties.AutoHeight")));
            this.txtAHesapKodu.Properties.LookAndFeel.SkinName = "Blue";
            this.txtAHesapKodu.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtAHesapKodu.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtAHesapKodu.Properties.Mask.AutoComplete")));
            this.txtAHesapKodu.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtAHesapKodu.Properties.Mask.BeepOnError")));
            this.txtAHesapKodu.Properties.Mask.EditMask = resources.GetString("txtAHesapKodu.Properties.Mask.EditMask");
            this.txtAHesapKodu.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtAHesapKodu.Properties.Mask.IgnoreMaskBlank")));
            this.txtAHesapKodu.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtAHesapKodu.Properties.Mask.MaskType")));
            this.txtAHesapKodu.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtAHesapKodu.Properties.Mask.PlaceHolder")));
            this.txtAHesapKodu.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtAHesapKodu.Properties.Mask.SaveLiteral")));
            this.txtAHesapKodu.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtAHesapKodu.Properties.Mask.ShowPlaceHolders")));
            this.txtAHesapKodu.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtAHesapKodu.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtAHesapKodu.Properties.NullValuePrompt = resources.GetString("txtAHesapKodu.Properties.NullValuePrompt");
            this.txtAHesapKodu.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtAHesapKodu.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // txtGenHesapKodu
            // 
            resources.ApplyResources(this.txtGenHesapKodu, "txtGenHesapKodu");
            this.txtGenHesapKodu.Name = "txtGenHesapKodu";
            this.txtGenHesapKodu.Properties.AccessibleDescription = resources.GetString("txtGenHesapKodu.Properties.AccessibleDescription");
            this.txtGenHesapKodu.Properties.AccessibleName = resources.GetString("txtGenHesapKodu.Properties.AccessibleName");
            this.txtGenHesapKodu.Properties.AutoHeight = ((bool)(resources.GetObject("txtGenHesapKodu.Properties.AutoHeight")));
            this.txtGenHesapKodu.Properties.LookAndFeel.SkinName = "Blue";
            this.txtGenHesapKodu.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtGenHesapKodu.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtGenHesapKodu.Properties.Mask.AutoComplete")));
            this.txtGenHesapKodu.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtGenHesapKodu.Properties.Mask.BeepOnError")));
            this.txtGenHesapKodu.Properties.Mask.EditMask = resources.GetString("txtGenHesapKodu.Properties.Mask.EditMask");
            this.txtGenHesapKodu.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtGenHesapKodu.Properties.Mask.IgnoreMaskBlank")));
            this.txtGenHesapKodu.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtGenHesapKodu.Properties.Mask.MaskType")));
            this.txtGenHesapKodu.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtGenHesapKodu.Properties.Mask.PlaceHolder")));
            this.txtGenHesapKodu.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtGenHesapKodu.Properties.Mask.SaveLiteral")));
            this.txtGenHesapKodu.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtGenHesapKodu.Properties.Mask.ShowPlaceHolders")));
            this.txtGenHesapKodu.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtGenHesapKodu.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtGenHesapKodu.Properties.NullValuePrompt = resources.GetString("txtGenHesapKodu.Properties.NullValuePrompt");
            this.txtGenHesapKodu.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtGenHesapKodu.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // popupControlContainerEdit5
            // 
            resources.ApplyResources(this.popupControlContainerEdit5, "popupControlContainerEdit5");
            this.popupControlContainerEdit5.Name = "popupControlContainerEdit5";
            this.popupControlContainerEdit5.Properties.AccessibleDescription = resources.GetString("popupControlContainerEdit5.Properties.AccessibleDescription");
            this.popupControlContainerEdit5.Properties.AccessibleName = resources.GetString("popupControlContainerEdit5.Properties.AccessibleName");
            this.popupControlContainerEdit5.Properties.AutoHeight = ((bool)(resources.GetObject("popupControlContainerEdit5.Properties.AutoHeight")));
            this.popupControlContainerEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.popupControlContainerEdit5.Properties.LookAndFeel.SkinName = "Blue";
            this.popupControlContainerEdit5.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.popupControlContainerEdit5.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("popupControlContainerEdit5.Properties.Mask.AutoComplete")));
            this.popupControlContainerEdit5.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("popupControlContainerEdit5.Properties.Mask.BeepOnError")));
            this.popupControlContainerEdit5.Properties.Mask.EditMask = resources.GetString("popupControlContainerEdit5.Properties.Mask.EditMask");
            this.popupControlContainerEdit5.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("popupControlContainerEdit5.Properties.Mask.IgnoreMaskBlank")));
            this.popupControlContainerEdit5.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("popupControlContainerEdit5.Properties.Mask.MaskType")));
            this.popupControlContainerEdit5.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("popupControlContainerEdit5.Properties.Mask.PlaceHolder")));
            this.popupControlContainerEdit5.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("popupControlContainerEdit5.Properties.Mask.SaveLiteral")));
            this.popupControlContainerEdit5.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("popupControlContainerEdit5.Properties.Mask.ShowPlaceHolders")));
            this.popupControlContainerEdit5.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("popupControlContainerEdit5.Properties.Mask.UseMaskAsDisplayFormat")));
            this.popupControlContainerEdit5.Properties.NullValuePrompt = resources.GetString("popupControlContainerEdit5.Properties.NullValuePrompt");
            this.popupControlContainerEdit5.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("popupControlContainerEdit5.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // popupControlContainerEdit6
            // 
            resources.ApplyResources(this.popupControlContainerEdit6, "popupControlContainerEdit6");
            this.popupControlContainerEdit6.Name = "popupControlContainerEdit6";
            this.popupControlContainerEdit6.Properties.AccessibleDescription = resources.GetString("popupControlContainerEdit6.Properties.AccessibleDescription");
            this.popupControlContainerEdit6.Properties.AccessibleName = resources.GetString("popupControlContainerEdit6.Properties.AccessibleName");
            this.popupControlContainerEdit6.Properties.AutoHeight = ((bool)(resources.GetObject("popupControlContainerEdit6.Properties.AutoHeight")));
            this.popupControlContainerEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.popupControlContainerEdit6.Properties.LookAndFeel.SkinName = "Blue";
            this.popupControlContainerEdit6.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.popupControlContainerEdit6.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("popupControlContainerEdit6.Properties.Mask.AutoComplete")));
            this.popupControlContainerEdit6.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("popupControlContainerEdit6.Properties.Mask.BeepOnError")));
            this.popupControlContainerEdit6.Properties.Mask.EditMask = resources.GetString("popupControlContainerEdit6.Properties.Mask.EditMask");
            this.popupControlContainerEdit6.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("popupControlContainerEdit6.Properties.Mask.IgnoreMaskBlank")));
            this.popupControlContainerEdit6.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("popupControlContainerEdit6.Properties.Mask.MaskType")));
            this.popupControlContainerEdit6.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("popupControlContainerEdit6.Properties.Mask.PlaceHolder")));
            this.popupControlContainerEdit6.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("popupControlContainerEdit6.Properties.Mask.SaveLiteral")));
            this.popupControlContainerEdit6.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("popupControlContainerEdit6.Properties.Mask.ShowPlaceHolders")));
            this.popupControlContainerEdit6.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("popupControlContainerEdit6.Properties.Mask.UseMaskAsDisplayFormat")));
            this.popupControlContainerEdit6.Properties.NullValuePrompt = resources.GetString("popupControlContainerEdit6.Properties.NullValuePrompt");
            this.popupControlContainerEdit6.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("popupControlContainerEdit6.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // popupControlContainerEdit7
            // 
            resources.ApplyResources(this.popupControlContainerEdit7, "popupControlContainerEdit7");
            this.popupControlContainerEdit7.Name = "popupControlContainerEdit7";
            this.popupControlContainerEdit7.Properties.AccessibleDescription = resources.GetString("popupControlContainerEdit7.Properties.AccessibleDescription");
            this.popupControlContainerEdit7.Properties.AccessibleName = resources.GetString("popupControlContainerEdit7.Properties.AccessibleName");
            this.popupControlContainerEdit7.Properties.AutoHeight = ((bool)(resources.GetObject("popupControlContainerEdit7.Properties.AutoHeight")));
            this.popupControlContainerEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.popupControlContainerEdit7.Properties.LookAndFeel.SkinName = "Blue";
            this.popupControlContainerEdit7.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.popupControlContainerEdit7.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("popupControlContainerEdit7.Properties.Mask.AutoComplete")));
            this.popupControlContainerEdit7.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("popupControlContainerEdit7.Properties.Mask.BeepOnError")));
            this.popupControlContainerEdit7.Properties.Mask.EditMask = resources.GetString("popupControlContainerEdit7.Properties.Mask.EditMask");
            this.popupControlContainerEdit7.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("popupControlContainerEdit7.Properties.Mask.IgnoreMaskBlank")));
            this.popupControlContainerEdit7.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("popupControlContainerEdit7.Properties.Mask.MaskType")));
            this.popupControlContainerEdit7.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("popupControlContainerEdit7.Properties.Mask.PlaceHolder")));
            this.popupControlContainerEdit7.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("popupControlContainerEdit7.Properties.Mask.SaveLiteral")));
            this.popupControlContainerEdit7.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("popupControlContainerEdit7.Properties.Mask.ShowPlaceHolders")));
            this.popupControlContainerEdit7.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("popupControlContainerEdit7.Properties.Mask.UseMaskAsDisplayFormat")));
            this.popupControlContainerEdit7.Properties.NullValuePrompt = resources.GetString("popupControlContainerEdit7.Properties.NullValuePrompt");
            this.popupControlContainerEdit7.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("popupControlContainerEdit7.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // labelControl15
            // 
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // xtraTabPage3
            // 
            resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
            this.xtraTabPage3.Controls.Add(this.groupBox1);
            this.xtraTabPage3.Controls.Add(this.groupBox2);
            this.xtraTabPage3.Controls.Add(this.groupBox3);
            this.xtraTabPage3.Name = "xtraTabPage3";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.cmbTakipTipi);
            this.groupBox1.Controls.Add(this.chkPasif);
            this.groupBox1.Controls.Add(this.chkYurtDisi);
            this.groupBox1.Controls.Add(this.cmbCeptel);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cmbTakipTipi
            // 
            resources.ApplyResources(this.cmbTakipTipi, "cmbTakipTipi");
            this.cmbTakipTipi.Name = "cmbTakipTipi";
            this.cmbTakipTipi.Properties.AccessibleDescription = resources.GetString("cmbTakipTipi.Properties.AccessibleDescription");
            this.cmbTakipTipi.Properties.AccessibleName = resources.GetString("cmbTakipTipi.Properties.AccessibleName");
            this.cmbTakipTipi.Properties.AutoHeight = ((bool)(resources.GetObject("cmbTakipTipi.Properties.AutoHeight")));
            this.cmbTakipTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbTakipTipi.Properties.Buttons"))))});
            this.cmbTakipTipi.Properties.LookAndFeel.SkinName = "Blue";
            this.cmbTakipTipi.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbTakipTipi.Properties.NullValuePrompt = resources.GetString("cmbTakipTipi.Properties.NullValuePrompt");
            this.cmbTakipTipi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cmbTakipTipi.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // chkPasif
            // 
            resources.ApplyResources(this.chkPasif, "chkPasif");
            this.chkPasif.Name = "chkPasif";
            this.chkPasif.Properties.AccessibleDescription = resources.GetString("chkPasif.Properties.AccessibleDescription");
            this.chkPasif.Properties.AccessibleName = resources.GetString("chkPasif.Properties.AccessibleName");
            this.chkPasif.Properties.AutoHeight = ((bool)(resources.GetObject("chkPasif.Properties.AutoHeight")));
            this.chkPasif.Properties.Caption = resources.GetString("chkPasif.Properties.Caption");
            this.chkPasif.Properties.DisplayValueChecked = resources.GetString("chkPasif.Properties.DisplayValueChecked");
            this.chkPasif.Properties.DisplayValueGrayed = resources.GetString("chkPasif.Properties.DisplayValueGrayed");
            this.chkPasif.Properties.DisplayValueUnchecked = resources.GetString("chkPasif.Properties.DisplayValueUnchecked");
            this.chkPasif.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("chkPasif.Properties.GlyphAlignment")));
            // 
            // chkYurtDisi
            // 
            resources.ApplyResources(this.chkYurtDisi, "chkYurtDisi");
            this.chkYurtDisi.Name = "chkYurtDisi";
            this.chkYurtDisi.Properties.AccessibleDescription = resources.GetString("chkYurtDisi.Properties.AccessibleDescription");
            this.chkYurtDisi.Properties.AccessibleName = resources.GetString("chkYurtDisi.Properties.AccessibleName");
            this.chkYurtDisi.Properties.AutoHeight = ((bool)(resources.GetObject("chkYurtDisi.Properties.AutoHeight")));
            this.chkYurtDisi.Properties.Caption = resources.GetString("chkYurtDisi.Properties.Caption");
            this.chkYurtDisi.Properties.DisplayValueChecked = resources.GetString("chkYurtDisi.Properties.DisplayValueChecked");
            this.chkYurtDisi.Properties.DisplayValueGrayed = resources.GetString("chkYurtDisi.Properties.DisplayValueGrayed");
            this.chkYurtDisi.Properties.DisplayValueUnchecked = resources.GetString("chkYurtDisi.Properties.DisplayValueUnchecked");
            this.chkYurtDisi.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("chkYurtDisi.Properties.GlyphAlignment")));
            // 
            // cmbCeptel
            // 
            resources.ApplyResources(this.cmbCeptel, "cmbCeptel");
            this.cmbCeptel.Name = "cmbCeptel";
            this.cmbCeptel.Properties.AccessibleDescription = resources.GetString("cmbCeptel.Properties.AccessibleDescription");
            this.cmbCeptel.Properties.AccessibleName = resources.GetString("cmbCeptel.Properties.AccessibleName");
            this.cmbCeptel.Properties.AutoHeight = ((bool)(resources.GetObject("cmbCeptel.Properties.AutoHeight")));
            this.cmbCeptel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbCeptel.Properties.Buttons"))))});
            this.cmbCeptel.Properties.LookAndFeel.SkinName = "Blue";
            this.cmbCeptel.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbCeptel.Properties.NullValuePrompt = resources.GetString("cmbCeptel.Properties.NullValuePrompt");
            this.cmbCeptel.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cmbCeptel.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.dttCeptelTarihi);
            this.groupBox2.Controls.Add(this.labelControl2);
            this.groupBox2.Controls.Add(this.cmbCeptelIslem);
            this.groupBox2.Controls.Add(this.labelControl3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // dttCeptelTarihi
            // 
            resources.ApplyResources(this.dttCeptelTarihi, "dttCeptelTarihi");
            this.dttCeptelTarihi.Name = "dttCeptelTarihi";
            this.dttCeptelTarihi.Properties.AccessibleDescription = resources.GetString("dttCeptelTarihi.Properties.AccessibleDescription");
            this.dttCeptelTarihi.Properties.AccessibleName = resources.GetString("dttCeptelTarihi.Properties.AccessibleName");
            this.dttCeptelTarihi.Properties.AutoHeight = ((bool)(resources.GetObject("dttCeptelTarihi.Properties.AutoHeight")));
            this.dttCeptelTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dttCeptelTarihi.Properties.Buttons"))))});
            this.dttCeptelTarihi.Properties.LookAndFeel.SkinName = "Blue";
            this.dttCeptelTarihi.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dttCeptelTarihi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dttCeptelTarihi.Properties.Mask.AutoComplete")));
            this.dttCeptelTarihi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("dttCeptelTarihi.Properties.Mask.BeepOnError")));
            this.dttCeptelTarihi.Properties.Mask.EditMask = resources.GetString("dttCeptelTarihi.Properties.Mask.EditMask");
            this.dttCeptelTarihi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dttCeptelTarihi.Properties.Mask.IgnoreMaskBlank")));
            this.dttCeptelTarihi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dttCeptelTarihi.Properties.Mask.MaskType")));
            this.dttCeptelTarihi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("dttCeptelTarihi.Properties.Mask.PlaceHolder")));
            this.dttCeptelTarihi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dttCeptelTarihi.Properties.Mask.SaveLiteral")));
            this.dttCeptelTarihi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dttCeptelTarihi.Properties.Mask.ShowPlaceHolders")));
            this.dttCeptelTarihi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dttCeptelTarihi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dttCeptelTarihi.Properties.NullValuePrompt = resources.GetString("dttCeptelTarihi.Properties.NullValuePrompt");
            this.dttCeptelTarihi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("dttCeptelTarihi.Properties.NullValuePromptShowForEmptyValue")));
            this.dttCeptelTarihi.Properties.VistaTimeProperties.AccessibleDescription = resources.GetString("dttCeptelTarihi.Properties.VistaTimeProperties.AccessibleDescription");
            this.dttCeptelTarihi.Properties.VistaTimeProperties.AccessibleName = resources.GetString("dttCeptelTarihi.Properties.VistaTimeProperties.AccessibleName");
            this.dttCeptelTarihi.Properties.VistaTimeProperties.AutoHeight = ((bool)(resources.GetObject("dttCeptelTarihi.Properties.VistaTimeProperties.AutoHeight")));
            this.dttCeptelTarihi.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dttCeptelTarihi.Properties.VistaTimeProperties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dttCeptelTarihi.Properties.VistaTimeProperties.Mask.AutoComplete")));
            this.dttCeptelTarihi.Properties.VistaTimeProperties.Mask.BeepOnError = ((bool)(resources.GetObject("dttCeptelTarihi.Properties.VistaTimeProperties.Mask.BeepOnError")));
            this.dttCeptelTarihi.Properties.VistaTimeProperties.Mask.EditMask = resources.GetString("dttCeptelTarihi.Properties.VistaTimeProperties.Mask.EditMask");
            this.dttCeptelTarihi.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dttCeptelTarihi.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank")));
            this.dttCeptelTarihi.Properties.VistaTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dttCeptelTarihi.Properties.VistaTimeProperties.Mask.MaskType")));
            this.dttCeptelTarihi.Properties.VistaTimeProperties.Mask.PlaceHolder = ((char)(resources.GetObject("dttCeptelTarihi.Properties.VistaTimeProperties.Mask.PlaceHolder")));
            this.dttCeptelTarihi.Properties.VistaTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("dttCeptelTarihi.Properties.VistaTimeProperties.Mask.SaveLiteral")));
            this.dttCeptelTarihi.Properties.VistaTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dttCeptelTarihi.Properties.VistaTimeProperties.Mask.ShowPlaceHolders")));
            this.dttCeptelTarihi.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dttCeptelTarihi.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat")));
            this.dttCeptelTarihi.Properties.VistaTimeProperties.NullValuePrompt = resources.GetString("dttCeptelTarihi.Properties.VistaTimeProperties.NullValuePrompt");
            this.dttCeptelTarihi.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("dttCeptelTarihi.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // cmbCeptelIslem
            // 
            resources.ApplyResources(this.cmbCeptelIslem, "cmbCeptelIslem");
            this.cmbCeptelIslem.Name = "cmbCeptelIslem";
            this.cmbCeptelIslem.Properties.AccessibleDescription = resources.GetString("cmbCeptelIslem.Properties.AccessibleDescription");
            this.cmbCeptelIslem.Properties.AccessibleName = resources.GetString("cmbCeptelIslem.Properties.AccessibleName");
            this.cmbCeptelIslem.Properties.AutoHeight = ((bool)(resources.GetObject("cmbCeptelIslem.Properties.AutoHeight")));
            this.cmbCeptelIslem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbCeptelIslem.Properties.Buttons"))))});
            this.cmbCeptelIslem.Properties.LookAndFeel.SkinName = "Blue";
            this.cmbCeptelIslem.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbCeptelIslem.Properties.NullValuePrompt = resources.GetString("cmbCeptelIslem.Properties.NullValuePrompt");
            this.cmbCeptelIslem.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cmbCeptelIslem.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.dttFaxTarihi);
            this.groupBox3.Controls.Add(this.labelControl4);
            this.groupBox3.Controls.Add(this.cmbFaxIslem);
            this.groupBox3.Controls.Add(this.labelControl9);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // dttFaxTarihi
            // 
            resources.ApplyResources(this.dttFaxTarihi, "dttFaxTarihi");
            this.dttFaxTarihi.Name = "dttFaxTarihi";
            this.dttFaxTarihi.Properties.AccessibleDescription = resources.GetString("dttFaxTarihi.Properties.AccessibleDescription");
            this.dttFaxTarihi.Properties.AccessibleName = resources.GetString("dttFaxTarihi.Properties.AccessibleName");
            this.dttFaxTarihi.Properties.AutoHeight = ((bool)(resources.GetObject("dttFaxTarihi.Properties.AutoHeight")));
            this.dttFaxTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dttFaxTarihi.Properties.Buttons"))))});
            this.dttFaxTarihi.Properties.LookAndFeel.SkinName = "Blue";
            this.dttFaxTarihi.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dttFaxTarihi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dttFaxTarihi.Properties.Mask.AutoComplete")));
            this.dttFaxTarihi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("dttFaxTarihi.Properties.Mask.BeepOnError")));
            this.dttFaxTarihi.Properties.Mask.EditMask = resources.GetString("dttFaxTarihi.Properties.Mask.EditMask");
            this.dttFaxTarihi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dttFaxTarihi.Properties.Mask.IgnoreMaskBlank")));
            this.dttFaxTarihi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dttFaxTarihi.Properties.Mask.MaskType")));
            this.dttFaxTarihi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("dttFaxTarihi.Properties.Mask.PlaceHolder")));
            this.dttFaxTarihi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dttFaxTarihi.Properties.Mask.SaveLiteral")));
            this.dttFaxTarihi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dttFaxTarihi.Properties.Mask.ShowPlaceHolders")));
            this.dttFaxTarihi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dttFaxTarihi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dttFaxTarihi.Properties.NullValuePrompt = resources.GetString("dttFaxTarihi.Properties.NullValuePrompt");
            this.dttFaxTarihi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("dttFaxTarihi.Properties.NullValuePromptShowForEmptyValue")));
            this.dttFaxTarihi.Properties.VistaTimeProperties.AccessibleDescription = resources.GetString("dttFaxTarihi.Properties.VistaTimeProperties.AccessibleDescription");
            this.dttFaxTarihi.Properties.VistaTimeProperties.AccessibleName = resources.GetString("dttFaxTarihi.Properties.VistaTimeProperties.AccessibleName");
            this.dttFaxTarihi.Properties.VistaTimeProperties.AutoHeight = ((bool)(resources.GetObject("dttFaxTarihi.Properties.VistaTimeProperties.AutoHeight")));
            this.dttFaxTarihi.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dttFaxTarihi.Properties.VistaTimeProperties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dttFaxTarihi.Properties.VistaTimeProperties.Mask.AutoComplete")));
            this.dttFaxTarihi.Properties.VistaTimeProperties.Mask.BeepOnError = ((bool)(resources.GetObject("dttFaxTarihi.Properties.VistaTimeProperties.Mask.BeepOnError")));
            this.dttFaxTarihi.Properties.VistaTimeProperties.Mask.EditMask = resources.GetString("dttFaxTarihi.Properties.VistaTimeProperties.Mask.EditMask");
            this.dttFaxTarihi.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dttFaxTarihi.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank")));
            this.dttFaxTarihi.Properties.VistaTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dttFaxTarihi.Properties.VistaTimeProperties.Mask.MaskType")));
            this.dttFaxTarihi.Properties.VistaTimeProperties.Mask.PlaceHolder = ((char)(resources.GetObject("dttFaxTarihi.Properties.VistaTimeProperties.Mask.PlaceHolder")));
            this.dttFaxTarihi.Properties.VistaTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("dttFaxTarihi.Properties.VistaTimeProperties.Mask.SaveLiteral")));
            this.dttFaxTarihi.Properties.VistaTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dttFaxTarihi.Properties.VistaTimeProperties.Mask.ShowPlaceHolders")));
            this.dttFaxTarihi.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dttFaxTarihi.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat")));
            this.dttFaxTarihi.Properties.VistaTimeProperties.NullValuePrompt = resources.GetString("dttFaxTarihi.Properties.VistaTimeProperties.NullValuePrompt");
            this.dttFaxTarihi.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("dttFaxTarihi.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // cmbFaxIslem
            // 
            resources.ApplyResources(this.cmbFaxIslem, "cmbFaxIslem");
            this.cmbFaxIslem.Name = "cmbFaxIslem";
            this.cmbFaxIslem.Properties.AccessibleDescription = resources.GetString("cmbFaxIslem.Properties.AccessibleDescription");
            this.cmbFaxIslem.Properties.AccessibleName = resources.GetString("cmbFaxIslem.Properties.AccessibleName");
            this.cmbFaxIslem.Properties.AutoHeight = ((bool)(resources.GetObject("cmbFaxIslem.Properties.AutoHeight")));
            this.cmbFaxIslem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbFaxIslem.Properties.Buttons"))))});
            this.cmbFaxIslem.Properties.LookAndFeel.SkinName = "Blue";
            this.cmbFaxIslem.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbFaxIslem.Properties.NullValuePrompt = resources.GetString("cmbFaxIslem.Properties.NullValuePrompt");
            this.cmbFaxIslem.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cmbFaxIslem.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // gridControl1
            // 
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl1.EmbeddedNavigator.AccessibleDescription");
            this.gridControl1.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl1.EmbeddedNavigator.AccessibleName");
            this.gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControl1.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl1.EmbeddedNavigator.Anchor")));
            this.gridControl1.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImage")));
            this.gridControl1.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl1.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl1.EmbeddedNavigator.ImeMode")));
            this.gridControl1.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControl1.EmbeddedNavigator.MaximumSize")));
            this.gridControl1.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl1.EmbeddedNavigator.TextLocation")));
            this.gridControl1.EmbeddedNavigator.ToolTip = resources.GetString("gridControl1.EmbeddedNavigator.ToolTip");
            this.gridControl1.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl1.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl1.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl1.EmbeddedNavigator.ToolTipTitle");
            this.gridControl1.LookAndFeel.SkinName = "Blue";
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            resources.ApplyResources(this.gridView2, "gridView2");
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn37,
            this.gridColumn38,
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn42});
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsView.ShowFooter = true;
            // 
            // gridColumn37
            // 
            resources.ApplyResources(this.gridColumn37, "gridColumn37");
            this.gridColumn37.FieldName = "CariKodu";
            this.gridColumn37.Name = "gridColumn37";
            // 
            // gridColumn38
            // 
            resources.ApplyResources(this.gridColumn38, "gridColumn38");
            this.gridColumn38.FieldName = "Adi";
            this.gridColumn38.Name = "gridColumn38";
            // 
            // gridColumn39
            // 
            resources.ApplyResources(this.gridColumn39, "gridColumn39");
            this.gridColumn39.FieldName = "Tarih";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.SummaryItem.DisplayFormat = resources.GetString("gridColumn39.SummaryItem.DisplayFormat");
            this.gridColumn39.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // gridColumn40
            // 
            resources.ApplyResources(this.gridColumn40, "gridColumn40");
            this.gridColumn40.FieldName = "Yorum";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.SummaryItem.DisplayFormat = resources.GetString("gridColumn40.SummaryItem.DisplayFormat");
            this.gridColumn40.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // gridColumn41
            // 
            resources.ApplyResources(this.gridColumn41, "gridColumn41");
            this.gridColumn41.FieldName = "Ekleyen";
            this.gridColumn41.Name = "gridColumn41";
            // 
            // gridColumn42
            // 
            resources.ApplyResources(this.gridColumn42, "gridColumn42");
            this.gridColumn42.FieldName = "Cinsi";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.SummaryItem.DisplayFormat = resources.GetString("gridColumn42.SummaryItem.DisplayFormat");
            this.gridColumn42.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // btnKapat
            // 
            resources.ApplyResources(this.btnKapat, "btnKapat");
            this.btnKapat.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.shut_down2;
            this.btnKapat.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnKapat.LookAndFeel.SkinName = "Blue";
            this.btnKapat.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // panelControl4
            // 
            resources.ApplyResources(this.panelControl4, "panelControl4");
            this.panelControl4.Controls.Add(this.radioGroup1);
            this.panelControl4.Controls.Add(this.chkTarihUygula);
            this.panelControl4.LookAndFeel.SkinName = "Blue";
            this.panelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl4.Name = "panelControl4";
            // 
            // radioGroup1
            // 
            resources.ApplyResources(this.radioGroup1, "radioGroup1");
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.AccessibleDescription = resources.GetString("radioGroup1.Properties.AccessibleDescription");
            this.radioGroup1.Properties.AccessibleName = resources.GetString("radioGroup1.Properties.AccessibleName");
            this.radioGroup1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroup1.Properties.Appearance.BackColor")));
            this.radioGroup1.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("radioGroup1.Properties.Appearance.GradientMode")));
            this.radioGroup1.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("radioGroup1.Properties.Appearance.Image")));
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup1.Properties.Items"), resources.GetString("radioGroup1.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup1.Properties.Items2"), resources.GetString("radioGroup1.Properties.Items3"))});
            this.radioGroup1.Properties.LookAndFeel.SkinName = "Blue";
            // 
            // chkTarihUygula
            // 
            resources.ApplyResources(this.chkTarihUygula, "chkTarihUygula");
            this.chkTarihUygula.Name = "chkTarihUygula";
            this.chkTarihUygula.Properties.AccessibleDescription = resources.GetString("chkTarihUygula.Properties.AccessibleDescription");
            this.chkTarihUygula.Properties.AccessibleName = resources.GetString("chkTarihUygula.Properties.AccessibleName");
            this.chkTarihUygula.Properties.AutoHeight = ((bool)(resources.GetObject("chkTarihUygula.Properties.AutoHeight")));
            this.chkTarihUygula.Properties.Caption = resources.GetString("chkTarihUygula.Properties.Caption");
            this.chkTarihUygula.Properties.DisplayValueChecked = resources.GetString("chkTarihUygula.Properties.DisplayValueChecked");
            this.chkTarihUygula.Properties.DisplayValueGrayed = resources.GetString("chkTarihUygula.Properties.DisplayValueGrayed");
            this.chkTarihUygula.Properties.DisplayValueUnchecked = resources.GetString("chkTarihUygula.Properties.DisplayValueUnchecked");
            this.chkTarihUygula.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("chkTarihUygula.Properties.GlyphAlignment")));
            this.chkTarihUygula.CheckedChanged += new System.EventHandler(this.chkTarihUygula_CheckedChanged);
            // 
            // panelControl6
            // 
            resources.ApplyResources(this.panelControl6, "panelControl6");
            this.panelControl6.Controls.Add(this.btnYazdir);
            this.panelControl6.Controls.Add(this.btnCariSil);
            this.panelControl6.Controls.Add(this.btnAra);
            this.panelControl6.Controls.Add(this.panelControl4);
            this.panelControl6.Controls.Add(this.btnKapat);
            this.panelControl6.Controls.Add(this.gridControl1);
            this.panelControl6.Controls.Add(this.xtraTabControl1);
            this.panelControl6.LookAndFeel.SkinName = "Blue";
            this.panelControl6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl6.Name = "panelControl6";
            // 
            // btnYazdir
            // 
            resources.ApplyResources(this.btnYazdir, "btnYazdir");
            this.btnYazdir.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.print1;
            this.btnYazdir.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnYazdir.LookAndFeel.SkinName = "Blue";
            this.btnYazdir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnYazdir.Name = "btnYazdir";
            // 
            // btnCariSil
            // 
            resources.ApplyResources(this.btnCariSil, "btnCariSil");
            this.btnCariSil.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnCariSil.Appearance.Font")));
            this.btnCariSil.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnCariSil.Appearance.GradientMode")));
            this.btnCariSil.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnCariSil.Appearance.Image")));
            this.btnCariSil.Appearance.Options.UseFont = true;
            this.btnCariSil.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.YSil1;
            this.btnCariSil.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCariSil.LookAndFeel.SkinName = "Blue";
            this.btnCariSil.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCariSil.Name = "btnCariSil";
            // 
            // btnAra
            // 
            resources.ApplyResources(this.btnAra, "btnAra");
            this.btnAra.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.search1;
            this.btnAra.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAra.LookAndFeel.SkinName = "Blue";
            this.btnAra.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAra.Name = "btnAra";
            this.btnAra.Click += new System.EventHandler(this.btnAra_Click);
            // 
            // FrmCariListe
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl6);
            this.Name = "FrmCariListe";
            this.Load += new System.EventHandler(this.FrmCariListe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYetkiliTC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYetkiliTelefon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSehir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiyatFarki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRisk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndirimOrani.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttBitis.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttBitis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIslemleri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttBaslangic.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttBaslangic.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFatGrupKodu.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVHesapKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAHesapKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGenHesapKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerEdit7.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTakipTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPasif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkYurtDisi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCeptel.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dttCeptelTarihi.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttCeptelTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCeptelIslem.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dttFaxTarihi.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttFaxTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFaxIslem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTarihUygula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSehir;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCariPopUp;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.TextEdit txtFiyatFarki;
        private DevExpress.XtraEditors.TextEdit txtRisk;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtIndirimOrani;
        private DevExpress.XtraEditors.DateEdit dttBitis;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIslemleri;
        private DevExpress.XtraEditors.DateEdit dttBaslangic;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFatGrupKodu;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.TextEdit txtVHesapKodu;
        private DevExpress.XtraEditors.TextEdit txtAHesapKodu;
        private DevExpress.XtraEditors.TextEdit txtGenHesapKodu;
        private DevExpress.XtraEditors.ButtonEdit popupControlContainerEdit5;
        private DevExpress.XtraEditors.ButtonEdit popupControlContainerEdit6;
        private DevExpress.XtraEditors.ButtonEdit popupControlContainerEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTakipTipi;
        private DevExpress.XtraEditors.CheckEdit chkPasif;
        private DevExpress.XtraEditors.CheckEdit chkYurtDisi;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCeptel;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.DateEdit dttCeptelTarihi;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCeptelIslem;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.DateEdit dttFaxTarihi;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFaxIslem;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.CheckEdit chkTarihUygula;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.SimpleButton btnYazdir;
        private DevExpress.XtraEditors.SimpleButton btnCariSil;
        private DevExpress.XtraEditors.SimpleButton btnAra;
        public DevExpress.XtraEditors.MemoEdit txtCariAdi;
        public DevExpress.XtraEditors.ButtonEdit txtCariKodu;
        private DevExpress.XtraEditors.TextEdit txtYetkiliTC;
        private DevExpress.XtraEditors.TextEdit txtYetkiliTelefon;
        public DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
    }
}
