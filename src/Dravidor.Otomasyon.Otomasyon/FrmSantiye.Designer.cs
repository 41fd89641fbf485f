namespace Dravidor.Otomasyon.Otomasyon
{
    partial class FrmSantiye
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSantiye));
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.cmbKmHesabi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.grpKart = new DevExpress.XtraEditors.GroupControl();
            this.cmbFilo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnOkuyucuBaslat = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtKartNo = new DevExpress.XtraEditors.ButtonEdit();
            this.txtKartSeriNo = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtKartTuru = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbKartOkuyucular = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlAlt = new DevExpress.XtraEditors.PanelControl();
            this.label7 = new System.Windows.Forms.Label();
            this.grpCari = new DevExpress.XtraEditors.GroupControl();
            this.txtCariAdi = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbCariTip = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKmHesabi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpKart)).BeginInit();
            this.grpKart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKartNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKartSeriNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKartTuru.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKartOkuyucular.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlt)).BeginInit();
            this.pnlAlt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCari)).BeginInit();
            this.grpCari.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCariTip.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnKaydet
            // 
            resources.ApplyResources(this.btnKaydet, "cxi");
            this.btnKaydet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxi.Appearance.Font")));
            this.btnKaydet.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxi.Appearance.GradientMode")));
            this.btnKaydet.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxi.Appearance.Image")));
            this.btnKaydet.Appearance.Options.UseFont = true;
            this.btnKaydet.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.save1;
            this.btnKaydet.LookAndFeel.SkinName = "Money Twins";
            this.btnKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnKaydet.Name = "cxi";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // cmbKmHesabi
            // 
            resources.ApplyResources(this.cmbKmHesabi, "cmbKmHesabi");
            this.cmbKmHesabi.Name = "cmbKmHesabi";
            this.cmbKmHesabi.Properties.AccessibleDescription = resources.GetString("cmbKmHesabi.Properties.AccessibleDescription");
            this.cmbKmHesabi.Properties.AccessibleName = resources.GetString("cmbKmHesabi.Properties.AccessibleName");
            this.cmbKmHesabi.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbKmHesabi.Properties.Appearance.Font")));
            this.cmbKmHesabi.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cmbKmHesabi.Properties.Appearance.GradientMode")));
            this.cmbKmHesabi.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cmbKmHesabi.Properties.Appearance.Image")));
            this.cmbKmHesabi.Properties.Appearance.Options.UseFont = true;
            this.cmbKmHesabi.Properties.AutoHeight = ((bool)(resources.GetObject("cmbKmHesabi.Properties.AutoHeight")));
            this.cmbKmHesabi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbKmHesabi.Properties.Buttons"))))});
            this.cmbKmHesabi.Properties.Items.AddRange(new object[] {
            resources.GetString("cmbKmHesabi.Properties.Items"),
            resources.GetString("cmbKmHesabi.Properties.Items1")});
            this.cmbKmHesabi.Properties.LookAndFeel.SkinName = "Seven Classic";
            this.cmbKmHesabi.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbKmHesabi.Properties.NullValuePrompt = resources.GetString("cmbKmHesabi.Properties.NullValuePrompt");
            this.cmbKmHesabi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cmbKmHesabi.Properties.NullValuePromptShowForEmptyValue")));
            this.cmbKmHesabi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "cxj");
            this.label1.Name = "cxj";
            // 
            // grpKart
            // 
            resources.ApplyResources(this.grpKart, "cxk");
            this.grpKart.Controls.Add(this.cmbFilo);
            this.grpKart.Controls.Add(this.btnOkuyucuBaslat);
            this.grpKart.Controls.Add(this.cmbKmHesabi);
            this.grpKart.Controls.Add(this.label1);
            this.grpKart.Controls.Add(this.label2);
            this.grpKart.Controls.Add(this.txtKartNo);
            this.grpKart.Controls.Add(this.txtKartSeriNo);
            this.grpKart.Controls.Add(this.label3);
            this.grpKart.Controls.Add(this.label4);
            this.grpKart.Controls.Add(this.txtKartTuru);
            this.grpKart.Controls.Add(this.label5);
            this.grpKart.Controls.Add(this.cmbKartOkuyucular);
            this.grpKart.Controls.Add(this.label6);
            this.grpKart.Controls.Add(this.pnlAlt);
            this.grpKart.LookAndFeel.SkinName = "Seven Classic";
            this.grpKart.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpKart.Name = "cxk";
            // 
            // cmbFilo
            // 
            resources.ApplyResources(this.cmbFilo, "cxw");
            this.cmbFilo.Name = "cxw";
            this.cmbFilo.Properties.AccessibleDescription = resources.GetString("cxw.Properties.AccessibleDescription");
            this.cmbFilo.Properties.AccessibleName = resources.GetString("cxw.Properties.AccessibleName");
            this.cmbFilo.Properties.AutoHeight = ((bool)(resources.GetObject("cxw.Properties.AutoHeight")));
            this.cmbFilo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cxw.Properties.Buttons"))))});
            this.cmbFilo.Properties.NullValuePrompt = resources.GetString("cxw.Properties.NullValuePrompt");
            this.cmbFilo.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cxw.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // btnOkuyucuBaslat
            // 
            resources.ApplyResources(this.btnOkuyucuBaslat, "cxu");
            this.btnOkuyucuBaslat.LookAndFeel.SkinName = "Money Twins";
            this.btnOkuyucuBaslat.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnOkuyucuBaslat.Name = "cxu";
            this.btnOkuyucuBaslat.Click += new System.EventHandler(this.btnOkuyucuBaslat_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "cxl");
            this.label2.Name = "cxl";
            // 
            // txtKartNo
            // 
            resources.ApplyResources(this.txtKartNo, "cxv");
            this.txtKartNo.Name = "cxv";
            this.txtKartNo.Properties.AccessibleDescription = resources.GetString("cxv.Properties.AccessibleDescription");
            this.txtKartNo.Properties.AccessibleName = resources.GetString("cxv.Properties.AccessibleName");
            this.txtKartNo.Properties.AutoHeight = ((bool)(resources.GetObject("cxv.Properties.AutoHeight")));
            this.txtKartNo.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("cxv.Properties.Mask.AutoComplete")));
            this.txtKartNo.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("cxv.Properties.Mask.BeepOnError")));
            this.txtKartNo.Properties.Mask.EditMask = resources.GetString("cxv.Properties.Mask.EditMask");
            this.txtKartNo.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("cxv.Properties.Mask.IgnoreMaskBlank")));
            this.txtKartNo.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("cxv.Properties.Mask.MaskType")));
            this.txtKartNo.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("cxv.Properties.Mask.PlaceHolder")));
            this.txtKartNo.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("cxv.Properties.Mask.SaveLiteral")));
            this.txtKartNo.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("cxv.Properties.Mask.ShowPlaceHolders")));
            this.txtKartNo.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("cxv.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtKartNo.Properties.NullValuePrompt = resources.GetString("cxv.Properties.NullValuePrompt");
            this.txtKartNo.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cxv.Properties.NullValuePromptShowForEmptyValue")));
            this.txtKartNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnOkuyucuBaslat_Click);
            // 
            // txtKartSeriNo
            // 
            resources.ApplyResources(this.txtKartSeriNo, "txtKartSeriNo");
            this.txtKartSeriNo.Name = "txtKartSeriNo";
            this.txtKartSeriNo.Properties.AccessibleDescription = resources.GetString("txtKartSeriNo.Properties.AccessibleDescription");
            this.txtKartSeriNo.Properties.AccessibleName = resources.GetString("txtKartSeriNo.Properties.AccessibleName");
            this.txtKartSeriNo.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtKartSeriNo.Properties.Appearance.Font")));
            this.txtKartSeriNo.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtKartSeriNo.Properties.Appearance.GradientMode")));
            this.txtKartSeriNo.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtKartSeriNo.Properties.Appearance.Image")));
            this.txtKartSeriNo.Properties.Appearance.Options.UseFont = true;
            this.txtKartSeriNo.Properties.AutoHeight = ((bool)(resources.GetObject("txtKartSeriNo.Properties.AutoHeight")));
            this.txtKartSeriNo.Properties.LookAndFeel.SkinName = "Seven Classic";
            this.txtKartSeriNo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtKartSeriNo.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtKartSeriNo.Properties.Mask.AutoComplete")));
            this.txtKartSeriNo.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtKartSeriNo.Properties.Mask.BeepOnError")));
            this.txtKartSeriNo.Properties.Mask.EditMask = resources.GetString("txtKartSeriNo.Properties.Mask.EditMask");
            this.txtKartSeriNo.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtKartSeriNo.Properties.Mask.IgnoreMaskBlank")));
            this.txtKartSeriNo.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtKartSeriNo.Properties.Mask.MaskType")));
            this.txtKartSeriNo.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtKartSeriNo.Properties.Mask.PlaceHolder")));
            this.txtKartSeriNo.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtKartSeriNo.Properties.Mask.SaveLiteral")));
            this.txtKartSeriNo.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtKartSeriNo.Properties.Mask.ShowPlaceHolders")));
            this.txtKartSeriNo.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtKartSeriNo.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtKartSeriNo.Properties.NullValuePrompt = resources.GetString("txtKartSeriNo.Properties.NullValuePrompt");
            this.txtKartSeriNo.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtKartSeriNo.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "cxm");
            this.label3.Name = "cxm";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "cxn");
            this.label4.Name = "cxn";
            // 
            // txtKartTuru
            // 
            resources.ApplyResources(this.txtKartTuru, "txtKartTuru");
            this.txtKartTuru.Name = "txtKartTuru";
            this.txtKartTuru.Properties.AccessibleDescription = resources.GetString("txtKartTuru.Properties.AccessibleDescription");
            this.txtKartTuru.Properties.AccessibleName = resources.GetString("txtKartTuru.Properties.AccessibleName");
            this.txtKartTuru.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtKartTuru.Properties.Appearance.Font")));
            this.txtKartTuru.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtKartTuru.Properties.Appearance.GradientMode")));
            this.txtKartTuru.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtKartTuru.Properties.Appearance.Image")));
            this.txtKartTuru.Properties.Appearance.Options.UseFont = true;
            this.txtKartTuru.Properties.AutoHeight = ((bool)(resources.GetObject("txtKartTuru.Properties.AutoHeight")));
            this.txtKartTuru.Properties.LookAndFeel.SkinName = "Seven Classic";
            this.txtKartTuru.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtKartTuru.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtKartTuru.Properties.Mask.AutoComplete")));
            this.txtKartTuru.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtKartTuru.Properties.Mask.BeepOnError")));
            this.txtKartTuru.Properties.Mask.EditMask = resources.GetString("txtKartTuru.Properties.Mask.EditMask");
            this.txtKartTuru.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtKartTuru.Properties.Mask.IgnoreMaskBlank")));
            this.txtKartTuru.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtKartTuru.Properties.Mask.MaskType")));
            this.txtKartTuru.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtKartTuru.Properties.Mask.PlaceHolder")));
            this.txtKartTuru.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtKartTuru.Properties.Mask.SaveLiteral")));
            this.txtKartTuru.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtKartTuru.Properties.Mask.ShowPlaceHolders")));
            this.txtKartTuru.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtKartTuru.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtKartTuru.Properties.NullValuePrompt = resources.GetString("txtKartTuru.Properties.NullValuePrompt");
            this.txtKartTuru.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtKartTuru.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "cxo");
            this.label5.Name = "cxo";
            // 
            // cmbKartOkuyucular
            // 
            resources.ApplyResources(this.cmbKartOkuyucular, "cmbKartOkuyucular");
            this.cmbKartOkuyucular.Name = "cmbKartOkuyucular";
            this.cmbKartOkuyucular.Properties.AccessibleDescription = resources.GetString("cmbKartOkuyucular.Properties.AccessibleDescription");
            this.cmbKartOkuyucular.Properties.AccessibleName = resources.GetString("cmbKartOkuyucular.Properties.AccessibleName");
            this.cmbKartOkuyucular.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbKartOkuyucular.Properties.Appearance.Font")));
            this.cmbKartOkuyucular.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cmbKartOkuyucular.Properties.Appearance.GradientMode")));
            this.cmbKartOkuyucular.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cmbKartOkuyucular.Properties.Appearance.Image")));
            this.cmbKartOkuyucular.Properties.Appearance.Options.UseFont = true;
            this.cmbKartOkuyucular.Properties.AutoHeight = ((bool)(resources.GetObject("cmbKartOkuyucular.Properties.AutoHeight")));
            this.cmbKartOkuyucular.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbKartOkuyucular.Properties.Buttons"))))});
            this.cmbKartOkuyucular.Properties.LookAndFeel.SkinName = "Seven Classic";
            this.cmbKartOkuyucular.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbKartOkuyucular.Properties.NullValuePrompt = resources.GetString("cmbKartOkuyucular.Properties.NullValuePrompt");
            this.cmbKartOkuyucular.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cmbKartOkuyucular.Properties.NullValuePromptShowForEmptyValue")));
            this.cmbKartOkuyucular.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "cxp");
            this.label6.Name = "cxp";
            // 
            // pnlAlt
            // 
            resources.ApplyResources(this.pnlAlt, "cxq");
            this.pnlAlt.Controls.Add(this.btnKaydet);
            this.pnlAlt.LookAndFeel.SkinName = "Seven Classic";
            this.pnlAlt.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlAlt.Name = "cxq";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "cxr");
            this.label7.Name = "cxr";
            // 
            // grpCari
            // 
            resources.ApplyResources(this.grpCari, "cxs");
            this.grpCari.Controls.Add(this.txtCariAdi);
            this.grpCari.Controls.Add(this.label8);
            this.grpCari.Controls.Add(this.cmbCariTip);
            this.grpCari.Controls.Add(this.label7);
            this.grpCari.LookAndFeel.SkinName = "Seven Classic";
            this.grpCari.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpCari.Name = "cxs";
            // 
            // txtCariAdi
            // 
            resources.ApplyResources(this.txtCariAdi, "txtCariAdi");
            this.txtCariAdi.Name = "txtCariAdi";
            this.txtCariAdi.Properties.AccessibleDescription = resources.GetString("txtCariAdi.Properties.AccessibleDescription");
            this.txtCariAdi.Properties.AccessibleName = resources.GetString("txtCariAdi.Properties.AccessibleName");
            this.txtCariAdi.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtCariAdi.Properties.Appearance.Font")));
            this.txtCariAdi.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtCariAdi.Properties.Appearance.GradientMode")));
            this.txtCariAdi.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtCariAdi.Properties.Appearance.Image")));
            this.txtCariAdi.Properties.Appearance.Options.UseFont = true;
            this.txtCariAdi.Properties.AutoHeight = ((bool)(resources.GetObject("txtCariAdi.Properties.AutoHeight")));
            this.txtCariAdi.Properties.LookAndFeel.SkinName = "Seven Classic";
            this.txtCariAdi.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtCariAdi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtCariAdi.Properties.Mask.AutoComplete")));
            this.txtCariAdi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtCariAdi.Properties.Mask.BeepOnError")));
            this.txtCariAdi.Properties.Mask.EditMask = resources.GetString("txtCariAdi.Properties.Mask.EditMask");
            this.txtCariAdi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtCariAdi.Properties.Mask.IgnoreMaskBlank")));
            this.txtCariAdi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtCariAdi.Properties.Mask.MaskType")));
            this.txtCariAdi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtCariAdi.Properties.Mask.PlaceHolder")));
            this.txtCariAdi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtCariAdi.Properties.Mask.SaveLiteral")));
            this.txtCariAdi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtCariAdi.Properties.Mask.ShowPlaceHolders")));
            this.txtCariAdi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtCariAdi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtCariAdi.Properties.NullValuePrompt = resources.GetString("txtCariAdi.Properties.NullValuePrompt");
            this.txtCariAdi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtCariAdi.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "cxt");
            this.label8.Name = "cxt";
            // 
            // cmbCariTip
            // 
            resources.ApplyResources(this.cmbCariTip, "cmbCariTip");
            this.cmbCariTip.Name = "cmbCariTip";
            this.cmbCariTip.Properties.AccessibleDescription = resources.GetString("cmbCariTip.Properties.AccessibleDescription");
            this.cmbCariTip.Properties.AccessibleName = resources.GetString("cmbCariTip.Properties.AccessibleName");
            this.cmbCariTip.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbCariTip.Properties.Appearance.Font")));
            this.cmbCariTip.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cmbCariTip.Properties.Appearance.GradientMode")));
            this.cmbCariTip.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cmbCariTip.Properties.Appearance.Image")));
            this.cmbCariTip.Properties.Appearance.Options.UseFont = true;
            this.cmbCariTip.Properties.AutoHeight = ((bool)(resources.GetObject("cmbCariTip.Properties.AutoHeight")));
            this.cmbCariTip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbCariTip.Properties.Buttons"))))});
            this.cmbCariTip.Properties.LookAndFeel.SkinName = "Seven Classic";
            this.cmbCariTip.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbCariTip.Properties.NullValuePrompt = resources.GetString("cmbCariTip.Properties.NullValuePrompt");
            this.cmbCariTip.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cmbCariTip.Properties.NullValuePromptShowForEmptyValue")));
            this.cmbCariTip.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // FrmSantiye
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpKart);
            this.Controls.Add(this.grpCari);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmSantiye";
            this.Load += new System.EventHandler(this.FrmSantiye_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbKmHesabi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpKart)).EndInit();
            this.grpKart.ResumeLayout(false);
            this.grpKart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKartNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKartSeriNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKartTuru.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKartOkuyucular.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlt)).EndInit();
            this.pnlAlt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCari)).EndInit();
            this.grpCari.ResumeLayout(false);
            this.grpCari.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCariTip.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        public DevExpress.XtraEditors.ComboBoxEdit cmbKmHesabi;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.GroupControl grpKart;
        private System.Windows.Forms.Label label2;
        public DevExpress.XtraEditors.TextEdit txtKartSeriNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        public DevExpress.XtraEditors.TextEdit txtKartTuru;
        private System.Windows.Forms.Label label5;
        public DevExpress.XtraEditors.ComboBoxEdit cmbKartOkuyucular;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.PanelControl pnlAlt;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.GroupControl grpCari;
        public DevExpress.XtraEditors.TextEdit txtCariAdi;
        private System.Windows.Forms.Label label8;
        public DevExpress.XtraEditors.ComboBoxEdit cmbCariTip;
        private DevExpress.XtraEditors.SimpleButton btnOkuyucuBaslat;
        private DevExpress.XtraEditors.ButtonEdit txtKartNo;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFilo;
    }
}
