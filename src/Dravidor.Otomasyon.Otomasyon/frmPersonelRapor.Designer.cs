namespace Dravidor.Otomasyon.Otomasyon {
    partial class frmPersonelRapor {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPersonelRapor));
            this.pnlRaporKriter = new DevExpress.XtraEditors.PanelControl();
            this.lblBaslangicTarih = new DevExpress.XtraEditors.LabelControl();
            this.lblBitisTarih = new DevExpress.XtraEditors.LabelControl();
            this.smpGetir = new DevExpress.XtraEditors.SimpleButton();
            this.smpYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.lblBitisSaat = new DevExpress.XtraEditors.LabelControl();
            this.lblBaslangicSaat = new DevExpress.XtraEditors.LabelControl();
            this.tmeBaslangicSaat = new DevExpress.XtraEditors.TimeEdit();
            this.tmeBitisSaat = new DevExpress.XtraEditors.TimeEdit();
            this.dtBaslangicTarihi = new DevExpress.XtraEditors.DateEdit();
            this.dtBitisTarih = new DevExpress.XtraEditors.DateEdit();
            this.lblSicil = new DevExpress.XtraEditors.LabelControl();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.grdlView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSicil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoyad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.crpVardiyaNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRaporKriter)).BeginInit();
            this.pnlRaporKriter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tmeBaslangicSaat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmeBitisSaat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBaslangicTarihi.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBaslangicTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBitisTarih.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBitisTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdlView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlRaporKriter
            // 
            resources.ApplyResources(this.pnlRaporKriter, "pnlRaporKriter");
            this.pnlRaporKriter.Controls.Add(this.lblBitisTarih);
            this.pnlRaporKriter.Controls.Add(this.lblBaslangicTarih);
            this.pnlRaporKriter.Controls.Add(this.smpGetir);
            this.pnlRaporKriter.Controls.Add(this.smpYazdir);
            this.pnlRaporKriter.Controls.Add(this.lblBitisSaat);
            this.pnlRaporKriter.Controls.Add(this.lblBaslangicSaat);
            this.pnlRaporKriter.Controls.Add(this.tmeBitisSaat);
            this.pnlRaporKriter.Controls.Add(this.tmeBaslangicSaat);
            this.pnlRaporKriter.Controls.Add(this.dtBitisTarih);
            this.pnlRaporKriter.Controls.Add(this.dtBaslangicTarihi);
            this.pnlRaporKriter.Controls.Add(this.lblSicil);
            this.pnlRaporKriter.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.pnlRaporKriter.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlRaporKriter.Name = "pnlRaporKriter";
            // 
            // lblBaslangicTarih
            // 
            resources.ApplyResources(this.lblBaslangicTarih, "lblBaslangicTarih");
            this.lblBaslangicTarih.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("lblBaslangicTarih.Appearance.DisabledImage")));
            this.lblBaslangicTarih.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblBaslangicTarih.Appearance.Font")));
            this.lblBaslangicTarih.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblBaslangicTarih.Appearance.ForeColor")));
            this.lblBaslangicTarih.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lblBaslangicTarih.Appearance.GradientMode")));
            this.lblBaslangicTarih.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("lblBaslangicTarih.Appearance.HoverImage")));
            this.lblBaslangicTarih.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblBaslangicTarih.Appearance.Image")));
            this.lblBaslangicTarih.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("lblBaslangicTarih.Appearance.PressedImage")));
            this.lblBaslangicTarih.Name = "lblBaslangicTarih";
            // 
            // lblBitisTarih
            // 
            resources.ApplyResources(this.lblBitisTarih, "lblBitisTarih");
            this.lblBitisTarih.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("lblBitisTarih.Appearance.DisabledImage")));
            this.lblBitisTarih.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblBitisTarih.Appearance.Font")));
            this.lblBitisTarih.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblBitisTarih.Appearance.ForeColor")));
            this.lblBitisTarih.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lblBitisTarih.Appearance.GradientMode")));
            this.lblBitisTarih.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("lblBitisTarih.Appearance.HoverImage")));
            this.lblBitisTarih.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblBitisTarih.Appearance.Image")));
            this.lblBitisTarih.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("lblBitisTarih.Appearance.PressedImage")));
            this.lblBitisTarih.Name = "lblBitisTarih";
            // 
            // smpGetir
            // 
            resources.ApplyResources(this.smpGetir, "smpGetir");
            this.smpGetir.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("smpGetir.Appearance.Font")));
            this.smpGetir.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("smpGetir.Appearance.ForeColor")));
            this.smpGetir.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("smpGetir.Appearance.GradientMode")));
            this.smpGetir.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("smpGetir.Appearance.Image")));
            this.smpGetir.Appearance.Options.UseFont = true;
            this.smpGetir.Appearance.Options.UseForeColor = true;
            this.smpGetir.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.print1;
            this.smpGetir.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.smpGetir.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.smpGetir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.smpGetir.Name = "smpGetir";
            this.smpGetir.Click += new System.EventHandler(this.smpYazdir_Click);
            // 
            // smpYazdir
            // 
            resources.ApplyResources(this.smpYazdir, "smpYazdir");
            this.smpYazdir.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("smpYazdir.Appearance.Font")));
            this.smpYazdir.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("smpYazdir.Appearance.ForeColor")));
            this.smpYazdir.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("smpYazdir.Appearance.GradientMode")));
            this.smpYazdir.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("smpYazdir.Appearance.Image")));
            this.smpYazdir.Appearance.Options.UseFont = true;
            this.smpYazdir.Appearance.Options.UseForeColor = true;
            this.smpYazdir.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.Parameter40;
            this.smpYazdir.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.smpYazdir.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.smpYazdir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.smpYazdir.Name = "smpYazdir";
            this.smpYazdir.Click += new System.EventHandler(this.smpRaporGetir_Click);
            // 
            // lblBitisSaat
            // 
            resources.ApplyResources(this.lblBitisSaat, "lblBitisSaat");
            this.lblBitisSaat.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("lblBitisSaat.Appearance.DisabledImage")));
            this.lblBitisSaat.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblBitisSaat.Appearance.Font")));
            this.lblBitisSaat.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblBitisSaat.Appearance.ForeColor")));
            this.lblBitisSaat.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lblBitisSaat.Appearance.GradientMode")));
            this.lblBitisSaat.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("lblBitisSaat.Appearance.HoverImage")));
            this.lblBitisSaat.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblBitisSaat.Appearance.Image")));
            this.lblBitisSaat.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("lblBitisSaat.Appearance.PressedImage")));
            this.lblBitisSaat.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.lblBitisSaat.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblBitisSaat.Name = "lblBitisSaat";
            // 
            // lblBaslangicSaat
            // 
            resources.ApplyResources(this.lblBaslangicSaat, "lblBaslangicSaat");
            this.lblBaslangicSaat.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("lblBaslangicSaat.Appearance.DisabledImage")));
            this.lblBaslangicSaat.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblBaslangicSaat.Appearance.Font")));
            this.lblBaslangicSaat.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblBaslangicSaat.Appearance.ForeColor")));
            this.lblBaslangicSaat.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lblBaslangicSaat.Appearance.GradientMode")));
            this.lblBaslangicSaat.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("lblBaslangicSaat.Appearance.HoverImage")));
            this.lblBaslangicSaat.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblBaslangicSaat.Appearance.Image")));
            this.lblBaslangicSaat.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("lblBaslangicSaat.Appearance.PressedImage")));
            this.lblBaslangicSaat.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.lblBaslangicSaat.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblBaslangicSaat.Name = "lblBaslangicSaat";
            // 
            // tmeBaslangicSaat
            // 
            resources.ApplyResources(this.tmeBaslangicSaat, "tmeBaslangicSaat");
            this.tmeBaslangicSaat.Name = "tmeBaslangicSaat";
            this.tmeBaslangicSaat.Properties.AccessibleDescription = resources.GetString("tmeBaslangicSaat.Properties.AccessibleDescription");
            this.tmeBaslangicSaat.Properties.AccessibleName = resources.GetString("tmeBaslangicSaat.Properties.AccessibleName");
            this.tmeBaslangicSaat.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tmeBaslangicSaat.Properties.Appearance.Font")));
            this.tmeBaslangicSaat.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("tmeBaslangicSaat.Properties.Appearance.GradientMode")));
            this.tmeBaslangicSaat.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("tmeBaslangicSaat.Properties.Appearance.Image")));
            this.tmeBaslangicSaat.Properties.Appearance.Options.UseFont = true;
            this.tmeBaslangicSaat.Properties.AutoHeight = ((bool)(resources.GetObject("tmeBaslangicSaat.Properties.AutoHeight")));
            this.tmeBaslangicSaat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tmeBaslangicSaat.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("tmeBaslangicSaat.Properties.Mask.AutoComplete")));
            this.tmeBaslangicSaat.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("tmeBaslangicSaat.Properties.Mask.BeepOnError")));
            this.tmeBaslangicSaat.Properties.Mask.EditMask = resources.GetString("tmeBaslangicSaat.Properties.Mask.EditMask");
            this.tmeBaslangicSaat.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("tmeBaslangicSaat.Properties.Mask.IgnoreMaskBlank")));
            this.tmeBaslangicSaat.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("tmeBaslangicSaat.Properties.Mask.MaskType")));
            this.tmeBaslangicSaat.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("tmeBaslangicSaat.Properties.Mask.PlaceHolder")));
            this.tmeBaslangicSaat.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("tmeBaslangicSaat.Properties.Mask.SaveLiteral")));
            this.tmeBaslangicSaat.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("tmeBaslangicSaat.Properties.Mask.ShowPlaceHolders")));
            this.tmeBaslangicSaat.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("tmeBaslangicSaat.Properties.Mask.UseMaskAsDisplayFormat")));
            this.tmeBaslangicSaat.Properties.NullValuePrompt = resources.GetString("tmeBaslangicSaat.Properties.NullValuePrompt");
            this.tmeBaslangicSaat.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("tmeBaslangicSaat.Properties.NullValuePromptShowForEmptyValue")));
            this.tmeBaslangicSaat.EditValueChanged += new System.EventHandler(this.tmeBaslangicSaat_EditValueChanged);
            // 
            // tmeBitisSaat
            // 
            resources.ApplyResources(this.tmeBitisSaat, "tmeBitisSaat");
            this.tmeBitisSaat.Name = "tmeBitisSaat";
            this.tmeBitisSaat.Properties.AccessibleDescription = resources.GetString("tmeBitisSaat.Properties.AccessibleDescription");
            this.tmeBitisSaat.Properties.AccessibleName = resources.GetString("tmeBitisSaat.Properties.AccessibleName");
            this.tmeBitisSaat.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tmeBitisSaat.Properties.Appearance.Font")));
            this.tmeBitisSaat.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("tmeBitisSaat.Properties.Appearance.GradientMode")));
            this.tmeBitisSaat.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("tmeBitisSaat.Properties.Appearance.Image")));
            this.tmeBitisSaat.Properties.Appearance.Options.UseFont = true;
            this.tmeBitisSaat.Properties.AutoHeight = ((bool)(resources.GetObject("tmeBitisSaat.Properties.AutoHeight")));
            this.tmeBitisSaat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tmeBitisSaat.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("tmeBitisSaat.Properties.Mask.AutoComplete")));
            this.tmeBitisSaat.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("tmeBitisSaat.Properties.Mask.BeepOnError")));
            this.tmeBitisSaat.Properties.Mask.EditMask = resources.GetString("tmeBitisSaat.Properties.Mask.EditMask");
            this.tmeBitisSaat.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("tmeBitisSaat.Properties.Mask.IgnoreMaskBlank")));
            this.tmeBitisSaat.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("tmeBitisSaat.Properties.Mask.MaskType")));
            this.tmeBitisSaat.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("tmeBitisSaat.Properties.Mask.PlaceHolder")));
            this.tmeBitisSaat.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("tmeBitisSaat.Properties.Mask.SaveLiteral")));
            this.tmeBitisSaat.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("tmeBitisSaat.Properties.Mask.ShowPlaceHolders")));
            this.tmeBitisSaat.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("tmeBitisSaat.Properties.Mask.UseMaskAsDisplayFormat")));
            this.tmeBitisSaat.Properties.NullValuePrompt = resources.GetString("tmeBitisSaat.Properties.NullValuePrompt");
            this.tmeBitisSaat.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("tmeBitisSaat.Properties.NullValuePromptShowForEmptyValue")));
            this.tmeBitisSaat.EditValueChanged += new System.EventHandler(this.tmeBitisSaat_EditValueChanged);
            // 
            // dtBaslangicTarihi
            // 
            resources.ApplyResources(this.dtBaslangicTarihi, "dtBaslangicTarihi");
            this.dtBaslangicTarihi.Name = "dtBaslangicTarihi";
            this.dtBaslangicTarihi.Properties.AccessibleDescription = resources.GetString("dtBaslangicTarihi.Properties.AccessibleDescription");
            this.dtBaslangicTarihi.Properties.AccessibleName = resources.GetString("dtBaslangicTarihi.Properties.AccessibleName");
            this.dtBaslangicTarihi.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dtBaslangicTarihi.Properties.Appearance.Font")));
            this.dtBaslangicTarihi.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("dtBaslangicTarihi.Properties.Appearance.GradientMode")));
            this.dtBaslangicTarihi.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("dtBaslangicTarihi.Properties.Appearance.Image")));
            this.dtBaslangicTarihi.Properties.Appearance.Options.UseFont = true;
            this.dtBaslangicTarihi.Properties.AutoHeight = ((bool)(resources.GetObject("dtBaslangicTarihi.Properties.AutoHeight")));
            this.dtBaslangicTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtBaslangicTarihi.Properties.Buttons"))))});
            this.dtBaslangicTarihi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dtBaslangicTarihi.Properties.Mask.AutoComplete")));
            this.dtBaslangicTarihi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("dtBaslangicTarihi.Properties.Mask.BeepOnError")));
            this.dtBaslangicTarihi.Properties.Mask.EditMask = resources.GetString("dtBaslangicTarihi.Properties.Mask.EditMask");
            this.dtBaslangicTarihi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dtBaslangicTarihi.Properties.Mask.IgnoreMaskBlank")));
            this.dtBaslangicTarihi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dtBaslangicTarihi.Properties.Mask.MaskType")));
            this.dtBaslangicTarihi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("dtBaslangicTarihi.Properties.Mask.PlaceHolder")));
            this.dtBaslangicTarihi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dtBaslangicTarihi.Properties.Mask.SaveLiteral")));
            this.dtBaslangicTarihi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dtBaslangicTarihi.Properties.Mask.ShowPlaceHolders")));
            this.dtBaslangicTarihi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dtBaslangicTarihi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dtBaslangicTarihi.Properties.NullValuePrompt = resources.GetString("dtBaslangicTarihi.Properties.NullValuePrompt");
            this.dtBaslangicTarihi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("dtBaslangicTarihi.Properties.NullValuePromptShowForEmptyValue")));
            this.dtBaslangicTarihi.Properties.VistaTimeProperties.AccessibleDescription = resources.GetString("dtBaslangicTarihi.Properties.VistaTimeProperties.AccessibleDescription");
            this.dtBaslangicTarihi.Properties.VistaTimeProperties.AccessibleName = resources.GetString("dtBaslangicTarihi.Properties.VistaTimeProperties.AccessibleName");
            this.dtBaslangicTarihi.Properties.VistaTimeProperties.AutoHeight = ((bool)(resources.GetObject("dtBaslangicTarihi.Properties.VistaTimeProperties.AutoHeight")));
            this.dtBaslangicTarihi.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtBaslangicTarihi.Properties.VistaTimeProperties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dtBaslangicTarihi.Properties.VistaTimeProperties.Mask.AutoComplete")));
            this.dtBaslangicTarihi.Properties.VistaTimeProperties.Mask.BeepOnError = ((bool)(resources.GetObject("dtBaslangicTarihi.Properties.VistaTimeProperties.Mask.BeepOnError")));
            this.dtBaslangicTarihi.Properties.VistaTimeProperties.Mask.EditMask = resources.GetString("dtBaslangicTarihi.Properties.VistaTimeProperties.Mask.EditMask");
            this.dtBaslangicTarihi.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dtBaslangicTarihi.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank")));
            this.dtBaslangicTarihi.Properties.VistaTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dtBaslangicTarihi.Properties.VistaTimeProperties.Mask.MaskType")));
            this.dtBaslangicTarihi.Properties.VistaTimeProperties.Mask.PlaceHolder = ((char)(resources.GetObject("dtBaslangicTarihi.Properties.VistaTimeProperties.Mask.PlaceHolder")));
            this.dtBaslangicTarihi.Properties.VistaTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("dtBaslangicTarihi.Properties.VistaTimeProperties.Mask.SaveLiteral")));
            this.dtBaslangicTarihi.Properties.VistaTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dtBaslangicTarihi.Properties.VistaTimeProperties.Mask.ShowPlaceHolders")));
            this.dtBaslangicTarihi.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dtBaslangicTarihi.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat")));
            this.dtBaslangicTarihi.Properties.VistaTimeProperties.NullValuePrompt = resources.GetString("dtBaslangicTarihi.Properties.VistaTimeProperties.NullValuePrompt");
            this.dtBaslangicTarihi.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("dtBaslangicTarihi.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue")));
            this.dtBaslangicTarihi.EditValueChanged += new System.EventHandler(this.dtBaslangicTarihi_EditValueChanged);
            // 
            // dtBitisTarih
            // 
            resources.ApplyResources(this.dtBitisTarih, "dtBitisTarih");
            this.dtBitisTarih.Name = "dtBitisTarih";
            this.dtBitisTarih.Properties.AccessibleDescription = resources.GetString("dtBitisTarih.Properties.AccessibleDescription");
            this.dtBitisTarih.Properties.AccessibleName = resources.GetString("dtBitisTarih.Properties.AccessibleName");
            this.dtBitisTarih.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dtBitisTarih.Properties.Appearance.Font")));
            this.dtBitisTarih.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("dtBitisTarih.Properties.Appearance.GradientMode")));
            this.dtBitisTarih.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("dtBitisTarih.Properties.Appearance.Image")));
            this.dtBitisTarih.Properties.Appearance.Options.UseFont = true;
            this.dtBitisTarih.Properties.AutoHeight = ((bool)(resources.GetObject("dtBitisTarih.Properties.AutoHeight")));
            this.dtBitisTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtBitisTarih.Properties.Buttons"))))});
            this.dtBitisTarih.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dtBitisTarih.Properties.Mask.AutoComplete")));
            this.dtBitisTarih.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("dtBitisTarih.Properties.Mask.BeepOnError")));
            this.dtBitisTarih.Properties.Mask.EditMask = resources.GetString("dtBitisTarih.Properties.Mask.EditMask");
            this.dtBitisTarih.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dtBitisTarih.Properties.Mask.IgnoreMaskBlank")));
            this.dtBitisTarih.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dtBitisTarih.Properties.Mask.MaskType")));
            this.dtBitisTarih.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("dtBitisTarih.Properties.Mask.PlaceHolder")));
            this.dtBitisTarih.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dtBitisTarih.Properties.Mask.SaveLiteral")));
            this.dtBitisTarih.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dtBitisTarih.Properties.Mask.ShowPlaceHolders")));
            this.dtBitisTarih.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dtBitisTarih.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dtBitisTarih.Properties.NullValuePrompt = resources.GetString("dtBitisTarih.Properties.NullValuePrompt");
            this.dtBitisTarih.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("dtBitisTarih.Properties.NullValuePromptShowForEmptyValue")));
            this.dtBitisTarih.Properties.VistaTimeProperties.AccessibleDescription = resources.GetString("dtBitisTarih.Properties.VistaTimeProperties.AccessibleDescription");
            this.dtBitisTarih.Properties.VistaTimeProperties.AccessibleName = resources.GetString("dtBitisTarih.Properties.VistaTimeProperties.AccessibleName");
            this.dtBitisTarih.Properties.VistaTimeProperties.AutoHeight = ((bool)(resources.GetObject("dtBitisTarih.Properties.VistaTimeProperties.AutoHeight")));
            this.dtBitisTarih.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtBitisTarih.Properties.VistaTimeProperties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dtBitisTarih.Properties.VistaTimeProperties.Mask.AutoComplete")));
            this.dtBitisTarih.Properties.VistaTimeProperties.Mask.BeepOnError = ((bool)(resources.GetObject("dtBitisTarih.Properties.VistaTimeProperties.Mask.BeepOnError")));
            this.dtBitisTarih.Properties.VistaTimeProperties.Mask.EditMask = resources.GetString("dtBitisTarih.Properties.VistaTimeProperties.Mask.EditMask");
            this.dtBitisTarih.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dtBitisTarih.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank")));
            this.dtBitisTarih.Properties.VistaTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dtBitisTarih.Properties.VistaTimeProperties.Mask.MaskType")));
            this.dtBitisTarih.Properties.VistaTimeProperties.Mask.PlaceHolder = ((char)(resources.GetObject("dtBitisTarih.Properties.VistaTimeProperties.Mask.PlaceHolder")));
            this.dtBitisTarih.Properties.VistaTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("dtBitisTarih.Properties.VistaTimeProperties.Mask.SaveLiteral")));
            this.dtBitisTarih.Properties.VistaTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dtBitisTarih.Properties.VistaTimeProperties.Mask.ShowPlaceHolders")));
            this.dtBitisTarih.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dtBitisTarih.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat")));
            this.dtBitisTarih.Properties.VistaTimeProperties.NullValuePrompt = resources.GetString("dtBitisTarih.Properties.VistaTimeProperties.NullValuePrompt");
            this.dtBitisTarih.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("dtBitisTarih.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue")));
            this.dtBitisTarih.EditValueChanged += new System.EventHandler(this.dtBitisTarih_EditValueChanged);
            // 
            // lblSicil
            // 
            resources.ApplyResources(this.lblSicil, "lblSicil");
            this.lblSicil.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("lblSicil.Appearance.DisabledImage")));
            this.lblSicil.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblSicil.Appearance.Font")));
            this.lblSicil.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblSicil.Appearance.ForeColor")));
            this.lblSicil.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lblSicil.Appearance.GradientMode")));
            this.lblSicil.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("lblSicil.Appearance.HoverImage")));
            this.lblSicil.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblSicil.Appearance.Image")));
            this.lblSicil.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("lblSicil.Appearance.PressedImage")));
            this.lblSicil.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.lblSicil.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblSicil.Name = "lblSicil";
            // 
            // grid
            // 
            resources.ApplyResources(this.grid, "grid");
            this.grid.EmbeddedNavigator.AccessibleDescription = resources.GetString("grid.EmbeddedNavigator.AccessibleDescription");
            this.grid.EmbeddedNavigator.AccessibleName = resources.GetString("grid.EmbeddedNavigator.AccessibleName");
            this.grid.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("grid.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.grid.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grid.EmbeddedNavigator.Anchor")));
            this.grid.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grid.EmbeddedNavigator.BackgroundImage")));
            this.grid.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("grid.EmbeddedNavigator.BackgroundImageLayout")));
            this.grid.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grid.EmbeddedNavigator.ImeMode")));
            this.grid.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("grid.EmbeddedNavigator.MaximumSize")));
            this.grid.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("grid.EmbeddedNavigator.TextLocation")));
            this.grid.EmbeddedNavigator.ToolTip = resources.GetString("grid.EmbeddedNavigator.ToolTip");
            this.grid.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("grid.EmbeddedNavigator.ToolTipIconType")));
            this.grid.EmbeddedNavigator.ToolTipTitle = resources.GetString("grid.EmbeddedNavigator.ToolTipTitle");
            this.grid.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grid.MainView = this.grdlView;
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1});
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdlView});
            // 
            // grdlView
            // 
            this.grdlView.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdlView.AppearancePrint.HeaderPanel.Font")));
            this.grdlView.AppearancePrint.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("grdlView.AppearancePrint.HeaderPanel.GradientMode")));
            this.grdlView.AppearancePrint.HeaderPanel.Image = ((System.Drawing.Image)(resources.GetObject("grdlView.AppearancePrint.HeaderPanel.Image")));
            this.grdlView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            resources.ApplyResources(this.grdlView, "grdlView");
            this.grdlView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSicil,
            this.colAd,
            this.colSoyad,
            this.crpVardiyaNo});
            this.grdlView.GridControl = this.grid;
            this.grdlView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdlView.GroupSummary"))), resources.GetString("grdlView.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("grdlView.GroupSummary2"))), resources.GetString("grdlView.GroupSummary3"))});
            this.grdlView.Name = "grdlView";
            this.grdlView.OptionsFind.AlwaysVisible = true;
            this.grdlView.OptionsPrint.ExpandAllGroups = false;
            this.grdlView.OptionsPrint.PrintGroupFooter = false;
            this.grdlView.OptionsPrint.UsePrintStyles = true;
            this.grdlView.OptionsView.ShowFooter = true;
            this.grdlView.OptionsView.ShowViewCaption = true;
            // 
            // colSicil
            // 
            resources.ApplyResources(this.colSicil, "colSicil");
            this.colSicil.FieldName = "Personel";
            this.colSicil.Name = "colSicil";
            // 
            // colAd
            // 
            resources.ApplyResources(this.colAd, "colAd");
            this.colAd.FieldName = "Satış Sayısı";
            this.colAd.Name = "colAd";
            // 
            // colSoyad
            // 
            resources.ApplyResources(this.colSoyad, "colSoyad");
            this.colSoyad.FieldName = "Toplam Litre";
            this.colSoyad.Name = "colSoyad";
            // 
            // crpVardiyaNo
            // 
            resources.ApplyResources(this.crpVardiyaNo, "crpVardiyaNo");
            this.crpVardiyaNo.FieldName = "Toplam Tutar";
            this.crpVardiyaNo.Name = "crpVardiyaNo";
            // 
            // repositoryItemDateEdit1
            // 
            resources.ApplyResources(this.repositoryItemDateEdit1, "repositoryItemDateEdit1");
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit1.Buttons"))))});
            this.repositoryItemDateEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemDateEdit1.Mask.AutoComplete")));
            this.repositoryItemDateEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemDateEdit1.Mask.BeepOnError")));
            this.repositoryItemDateEdit1.Mask.EditMask = resources.GetString("repositoryItemDateEdit1.Mask.EditMask");
            this.repositoryItemDateEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemDateEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemDateEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemDateEdit1.Mask.MaskType")));
            this.repositoryItemDateEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemDateEdit1.Mask.PlaceHolder")));
            this.repositoryItemDateEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemDateEdit1.Mask.SaveLiteral")));
            this.repositoryItemDateEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemDateEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemDateEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemDateEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.AccessibleDescription = resources.GetString("repositoryItemDateEdit1.VistaTimeProperties.AccessibleDescription");
            this.repositoryItemDateEdit1.VistaTimeProperties.AccessibleName = resources.GetString("repositoryItemDateEdit1.VistaTimeProperties.AccessibleName");
            this.repositoryItemDateEdit1.VistaTimeProperties.AutoHeight = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.AutoHeight")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.AutoComplete")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.BeepOnError")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.EditMask = resources.GetString("repositoryItemDateEdit1.VistaTimeProperties.Mask.EditMask");
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.IgnoreMaskBlank")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.MaskType")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.PlaceHolder")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.SaveLiteral")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.ShowPlaceHolders")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemDateEdit1.VistaTimeProperties.NullValuePrompt = resources.GetString("repositoryItemDateEdit1.VistaTimeProperties.NullValuePrompt");
            this.repositoryItemDateEdit1.VistaTimeProperties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.NullValuePromptShowForEmptyValue")));
            // 
            // frmPersonelRapor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grid);
            this.Controls.Add(this.pnlRaporKriter);
            this.Name = "frmPersonelRapor";
            this.Load += new System.EventHandler(this.Personel_raporGenel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRaporKriter)).EndInit();
            this.pnlRaporKriter.ResumeLayout(false);
            this.pnlRaporKriter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tmeBaslangicSaat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmeBitisSaat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBaslangicTarihi.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBaslangicTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBitisTarih.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBitisTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdlView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Dravidor.Otomasyon.Servis.Servisler servis;
        private DevExpress.XtraEditors.PanelControl pnlRaporKriter;
        private DevExpress.XtraEditors.LabelControl lblBitisTarih;
        private DevExpress.XtraEditors.LabelControl lblBaslangicTarih;
        private DevExpress.XtraEditors.SimpleButton smpGetir;
        private DevExpress.XtraEditors.SimpleButton smpYazdir;
        private DevExpress.XtraEditors.LabelControl lblBitisSaat;
        private DevExpress.XtraEditors.LabelControl lblBaslangicSaat;
        private DevExpress.XtraEditors.TimeEdit tmeBitisSaat;
        private DevExpress.XtraEditors.TimeEdit tmeBaslangicSaat;
        private DevExpress.XtraEditors.DateEdit dtBitisTarih;
        private DevExpress.XtraEditors.DateEdit dtBaslangicTarihi;
        private DevExpress.XtraEditors.LabelControl lblSicil;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView grdlView;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colSicil;
        private DevExpress.XtraGrid.Columns.GridColumn colAd;
        private DevExpress.XtraGrid.Columns.GridColumn colSoyad;
        private DevExpress.XtraGrid.Columns.GridColumn crpVardiyaNo;
    }
}
