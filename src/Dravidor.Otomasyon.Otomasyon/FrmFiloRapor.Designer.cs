namespace Dravidor.Otomasyon.Otomasyon
{
    partial class FrmFiloRapor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFiloRapor));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtAracSahibi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnExcelAktar = new DevExpress.XtraEditors.SimpleButton();
            this.btnRaporDisariAktar = new DevExpress.XtraEditors.SimpleButton();
            this.btnRaporGetir = new DevExpress.XtraEditors.SimpleButton();
            this.cbFilo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtPlaka = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.tmBitis = new DevExpress.XtraEditors.TimeEdit();
            this.tmBaslangic = new DevExpress.XtraEditors.TimeEdit();
            this.dtBitis = new DevExpress.XtraEditors.DateEdit();
            this.dtBaslangic = new DevExpress.XtraEditors.DateEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.Gc_Fiyatlar = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAracSahibi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbFilo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlaka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmBitis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmBaslangic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBitis.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBitis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBaslangic.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBaslangic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gc_Fiyatlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Controls.Add(this.txtAracSahibi);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.cbFilo);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtPlaka);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.tmBitis);
            this.panelControl1.Controls.Add(this.tmBaslangic);
            this.panelControl1.Controls.Add(this.dtBitis);
            this.panelControl1.Controls.Add(this.dtBaslangic);
            this.panelControl1.Name = "panelControl1";
            // 
            // txtAracSahibi
            // 
            resources.ApplyResources(this.txtAracSahibi, "txtAracSahibi");
            this.txtAracSahibi.Name = "txtAracSahibi";
            this.txtAracSahibi.Properties.AccessibleDescription = resources.GetString("txtAracSahibi.Properties.AccessibleDescription");
            this.txtAracSahibi.Properties.AccessibleName = resources.GetString("txtAracSahibi.Properties.AccessibleName");
            this.txtAracSahibi.Properties.AutoHeight = ((bool)(resources.GetObject("txtAracSahibi.Properties.AutoHeight")));
            this.txtAracSahibi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtAracSahibi.Properties.Mask.AutoComplete")));
            this.txtAracSahibi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtAracSahibi.Properties.Mask.BeepOnError")));
            this.txtAracSahibi.Properties.Mask.EditMask = resources.GetString("txtAracSahibi.Properties.Mask.EditMask");
            this.txtAracSahibi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtAracSahibi.Properties.Mask.IgnoreMaskBlank")));
            this.txtAracSahibi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtAracSahibi.Properties.Mask.MaskType")));
            this.txtAracSahibi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtAracSahibi.Properties.Mask.PlaceHolder")));
            this.txtAracSahibi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtAracSahibi.Properties.Mask.SaveLiteral")));
            this.txtAracSahibi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtAracSahibi.Properties.Mask.ShowPlaceHolders")));
            this.txtAracSahibi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtAracSahibi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtAracSahibi.Properties.NullValuePrompt = resources.GetString("txtAracSahibi.Properties.NullValuePrompt");
            this.txtAracSahibi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtAracSahibi.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.DisabledImage")));
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl1.Appearance.ForeColor")));
            this.labelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl1.Appearance.GradientMode")));
            this.labelControl1.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.HoverImage")));
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.PressedImage")));
            this.labelControl1.LookAndFeel.SkinName = "";
            this.labelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl1.Name = "labelControl1";
            // 
            // panelControl3
            // 
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Controls.Add(this.btnExcelAktar);
            this.panelControl3.Controls.Add(this.btnRaporDisariAktar);
            this.panelControl3.Controls.Add(this.btnRaporGetir);
            this.panelControl3.Name = "panelControl3";
            // 
            // btnExcelAktar
            // 
            resources.ApplyResources(this.btnExcelAktar, "btnExcelAktar");
            this.btnExcelAktar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnExcelAktar.Appearance.Font")));
            this.btnExcelAktar.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnExcelAktar.Appearance.ForeColor")));
            this.btnExcelAktar.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnExcelAktar.Appearance.GradientMode")));
            this.btnExcelAktar.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnExcelAktar.Appearance.Image")));
            this.btnExcelAktar.Appearance.Options.UseFont = true;
            this.btnExcelAktar.Appearance.Options.UseForeColor = true;
            this.btnExcelAktar.Appearance.Options.UseTextOptions = true;
            this.btnExcelAktar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnExcelAktar.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.excel;
            this.btnExcelAktar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnExcelAktar.LookAndFeel.SkinName = "";
            this.btnExcelAktar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnExcelAktar.Name = "btnExcelAktar";
            this.btnExcelAktar.Click += new System.EventHandler(this.btnExcelAktar_Click);
            // 
            // btnRaporDisariAktar
            // 
            resources.ApplyResources(this.btnRaporDisariAktar, "btnRaporDisariAktar");
            this.btnRaporDisariAktar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnRaporDisariAktar.Appearance.Font")));
            this.btnRaporDisariAktar.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnRaporDisariAktar.Appearance.GradientMode")));
            this.btnRaporDisariAktar.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnRaporDisariAktar.Appearance.Image")));
            this.btnRaporDisariAktar.Appearance.Options.UseFont = true;
            this.btnRaporDisariAktar.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.print;
            this.btnRaporDisariAktar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnRaporDisariAktar.LookAndFeel.SkinName = "";
            this.btnRaporDisariAktar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnRaporDisariAktar.Name = "btnRaporDisariAktar";
            this.btnRaporDisariAktar.Click += new System.EventHandler(this.btnRaporDisariAktar_Click);
            // 
            // btnRaporGetir
            // 
            resources.ApplyResources(this.btnRaporGetir, "btnRaporGetir");
            this.btnRaporGetir.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnRaporGetir.Appearance.Font")));
            this.btnRaporGetir.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnRaporGetir.Appearance.ForeColor")));
            this.btnRaporGetir.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnRaporGetir.Appearance.GradientMode")));
            this.btnRaporGetir.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnRaporGetir.Appearance.Image")));
            this.btnRaporGetir.Appearance.Options.UseFont = true;
            this.btnRaporGetir.Appearance.Options.UseForeColor = true;
            this.btnRaporGetir.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.Parameter40;
            this.btnRaporGetir.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnRaporGetir.LookAndFeel.SkinName = "";
            this.btnRaporGetir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnRaporGetir.Name = "btnRaporGetir";
            this.btnRaporGetir.Click += new System.EventHandler(this.btnRaporGetir_Click);
            // 
            // cbFilo
            // 
            resources.ApplyResources(this.cbFilo, "cbFilo");
            this.cbFilo.Name = "cbFilo";
            this.cbFilo.Properties.AccessibleDescription = resources.GetString("cbFilo.Properties.AccessibleDescription");
            this.cbFilo.Properties.AccessibleName = resources.GetString("cbFilo.Properties.AccessibleName");
            this.cbFilo.Properties.AutoHeight = ((bool)(resources.GetObject("cbFilo.Properties.AutoHeight")));
            this.cbFilo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbFilo.Properties.Buttons"))))});
            this.cbFilo.Properties.NullValuePrompt = resources.GetString("cbFilo.Properties.NullValuePrompt");
            this.cbFilo.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cbFilo.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.DisabledImage")));
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl2.Appearance.ForeColor")));
            this.labelControl2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl2.Appearance.GradientMode")));
            this.labelControl2.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.HoverImage")));
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.PressedImage")));
            this.labelControl2.LookAndFeel.SkinName = "";
            this.labelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl2.Name = "labelControl2";
            // 
            // txtPlaka
            // 
            resources.ApplyResources(this.txtPlaka, "txtPlaka");
            this.txtPlaka.Name = "txtPlaka";
            this.txtPlaka.Properties.AccessibleDescription = resources.GetString("txtPlaka.Properties.AccessibleDescription");
            this.txtPlaka.Properties.AccessibleName = resources.GetString("txtPlaka.Properties.AccessibleName");
            this.txtPlaka.Properties.AutoHeight = ((bool)(resources.GetObject("txtPlaka.Properties.AutoHeight")));
            this.txtPlaka.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtPlaka.Properties.Mask.AutoComplete")));
            this.txtPlaka.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtPlaka.Properties.Mask.BeepOnError")));
            this.txtPlaka.Properties.Mask.EditMask = resources.GetString("txtPlaka.Properties.Mask.EditMask");
            this.txtPlaka.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtPlaka.Properties.Mask.IgnoreMaskBlank")));
            this.txtPlaka.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtPlaka.Properties.Mask.MaskType")));
            this.txtPlaka.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtPlaka.Properties.Mask.PlaceHolder")));
            this.txtPlaka.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtPlaka.Properties.Mask.SaveLiteral")));
            this.txtPlaka.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtPlaka.Properties.Mask.ShowPlaceHolders")));
            this.txtPlaka.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtPlaka.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtPlaka.Properties.NullValuePrompt = resources.GetString("txtPlaka.Properties.NullValuePrompt");
            this.txtPlaka.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtPlaka.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.DisabledImage")));
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            this.labelControl3.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl3.Appearance.ForeColor")));
            this.labelControl3.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl3.Appearance.GradientMode")));
            this.labelControl3.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.HoverImage")));
            this.labelControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.Image")));
            this.labelControl3.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.PressedImage")));
            this.labelControl3.LookAndFeel.SkinName = "";
            this.labelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.DisabledImage")));
            this.labelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl4.Appearance.Font")));
            this.labelControl4.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl4.Appearance.ForeColor")));
            this.labelControl4.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl4.Appearance.GradientMode")));
            this.labelControl4.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.HoverImage")));
            this.labelControl4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.Image")));
            this.labelControl4.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.PressedImage")));
            this.labelControl4.LookAndFeel.SkinName = "";
            this.labelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl5.Appearance.DisabledImage")));
            this.labelControl5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl5.Appearance.Font")));
            this.labelControl5.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl5.Appearance.ForeColor")));
            this.labelControl5.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl5.Appearance.GradientMode")));
            this.labelControl5.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl5.Appearance.HoverImage")));
            this.labelControl5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.Appearance.Image")));
            this.labelControl5.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl5.Appearance.PressedImage")));
            this.labelControl5.LookAndFeel.SkinName = "";
            this.labelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl5.Name = "labelControl5";
            // 
            // tmBitis
            // 
            resources.ApplyResources(this.tmBitis, "tmBitis");
            this.tmBitis.Name = "tmBitis";
            this.tmBitis.Properties.AccessibleDescription = resources.GetString("tmBitis.Properties.AccessibleDescription");
            this.tmBitis.Properties.AccessibleName = resources.GetString("tmBitis.Properties.AccessibleName");
            this.tmBitis.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tmBitis.Properties.Appearance.Font")));
            this.tmBitis.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("tmBitis.Properties.Appearance.GradientMode")));
            this.tmBitis.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("tmBitis.Properties.Appearance.Image")));
            this.tmBitis.Properties.Appearance.Options.UseFont = true;
            this.tmBitis.Properties.AutoHeight = ((bool)(resources.GetObject("tmBitis.Properties.AutoHeight")));
            this.tmBitis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tmBitis.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("tmBitis.Properties.Mask.AutoComplete")));
            this.tmBitis.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("tmBitis.Properties.Mask.BeepOnError")));
            this.tmBitis.Properties.Mask.EditMask = resources.GetString("tmBitis.Properties.Mask.EditMask");
            this.tmBitis.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("tmBitis.Properties.Mask.IgnoreMaskBlank")));
            this.tmBitis.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("tmBitis.Properties.Mask.MaskType")));
            this.tmBitis.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("tmBitis.Properties.Mask.PlaceHolder")));
            this.tmBitis.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("tmBitis.Properties.Mask.SaveLiteral")));
            this.tmBitis.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("tmBitis.Properties.Mask.ShowPlaceHolders")));
            this.tmBitis.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("tmBitis.Properties.Mask.UseMaskAsDisplayFormat")));
            this.tmBitis.Properties.NullValuePrompt = resources.GetString("tmBitis.Properties.NullValuePrompt");
            this.tmBitis.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("tmBitis.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // tmBaslangic
            // 
            resources.ApplyResources(this.tmBaslangic, "tmBaslangic");
            this.tmBaslangic.Name = "tmBaslangic";
            this.tmBaslangic.Properties.AccessibleDescription = resources.GetString("tmBaslangic.Properties.AccessibleDescription");
            this.tmBaslangic.Properties.AccessibleName = resources.GetString("tmBaslangic.Properties.AccessibleName");
            this.tmBaslangic.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tmBaslangic.Properties.Appearance.Font")));
            this.tmBaslangic.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("tmBaslangic.Properties.Appearance.GradientMode")));
            this.tmBaslangic.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("tmBaslangic.Properties.Appearance.Image")));
            this.tmBaslangic.Properties.Appearance.Options.UseFont = true;
            this.tmBaslangic.Properties.AutoHeight = ((bool)(resources.GetObject("tmBaslangic.Properties.AutoHeight")));
            this.tmBaslangic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tmBaslangic.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("tmBaslangic.Properties.Mask.AutoComplete")));
            this.tmBaslangic.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("tmBaslangic.Properties.Mask.BeepOnError")));
            this.tmBaslangic.Properties.Mask.EditMask = resources.GetString("tmBaslangic.Properties.Mask.EditMask");
            this.tmBaslangic.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("tmBaslangic.Properties.Mask.IgnoreMaskBlank")));
            this.tmBaslangic.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("tmBaslangic.Properties.Mask.MaskType")));
            this.tmBaslangic.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("tmBaslangic.Properties.Mask.PlaceHolder")));
            this.tmBaslangic.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("tmBaslangic.Properties.Mask.SaveLiteral")));
            this.tmBaslangic.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("tmBaslangic.Properties.Mask.ShowPlaceHolders")));
            this.tmBaslangic.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("tmBaslangic.Properties.Mask.UseMaskAsDisplayFormat")));
            this.tmBaslangic.Properties.NullValuePrompt = resources.GetString("tmBaslangic.Properties.NullValuePrompt");
            this.tmBaslangic.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("tmBaslangic.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // dtBitis
            // 
            resources.ApplyResources(this.dtBitis, "dtBitis");
            this.dtBitis.Name = "dtBitis";
            this.dtBitis.Properties.AccessibleDescription = resources.GetString("dtBitis.Properties.AccessibleDescription");
            this.dtBitis.Properties.AccessibleName = resources.GetString("dtBitis.Properties.AccessibleName");
            this.dtBitis.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dtBitis.Properties.Appearance.Font")));
            this.dtBitis.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("dtBitis.Properties.Appearance.GradientMode")));
            this.dtBitis.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("dtBitis.Properties.Appearance.Image")));
            this.dtBitis.Properties.Appearance.Options.UseFont = true;
            this.dtBitis.Properties.AutoHeight = ((bool)(resources.GetObject("dtBitis.Properties.AutoHeight")));
            this.dtBitis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtBitis.Properties.Buttons"))))});
            this.dtBitis.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dtBitis.Properties.Mask.AutoComplete")));
            this.dtBitis.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("dtBitis.Properties.Mask.BeepOnError")));
            this.dtBitis.Properties.Mask.EditMask = resources.GetString("dtBitis.Properties.Mask.EditMask");
            this.dtBitis.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dtBitis.Properties.Mask.IgnoreMaskBlank")));
            this.dtBitis.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dtBitis.Properties.Mask.MaskType")));
            this.dtBitis.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("dtBitis.Properties.Mask.PlaceHolder")));
            this.dtBitis.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dtBitis.Properties.Mask.SaveLiteral")));
            this.dtBitis.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dtBitis.Properties.Mask.ShowPlaceHolders")));
            this.dtBitis.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dtBitis.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dtBitis.Properties.NullValuePrompt = resources.GetString("dtBitis.Properties.NullValuePrompt");
            this.dtBitis.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("dtBitis.Properties.NullValuePromptShowForEmptyValue")));
            this.dtBitis.Properties.VistaTimeProperties.AccessibleDescription = resources.GetString("dtBitis.Properties.VistaTimeProperties.AccessibleDescription");
            this.dtBitis.Properties.VistaTimeProperties.AccessibleName = resources.GetString("dtBitis.Properties.VistaTimeProperties.AccessibleName");
            this.dtBitis.Properties.VistaTimeProperties.AutoHeight = ((bool)(resources.GetObject("dtBitis.Properties.VistaTimeProperties.AutoHeight")));
            this.dtBitis.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtBitis.Properties.VistaTimeProperties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dtBitis.Properties.VistaTimeProperties.Mask.AutoComplete")));
            this.dtBitis.Properties.VistaTimeProperties.Mask.BeepOnError = ((bool)(resources.GetObject("dtBitis.Properties.VistaTimeProperties.Mask.BeepOnError")));
            this.dtBitis.Properties.VistaTimeProperties.Mask.EditMask = resources.GetString("dtBitis.Properties.VistaTimeProperties.Mask.EditMask");
            this.dtBitis.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dtBitis.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank")));
            this.dtBitis.Properties.VistaTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dtBitis.Properties.VistaTimeProperties.Mask.MaskType")));
            this.dtBitis.Properties.VistaTimeProperties.Mask.PlaceHolder = ((char)(resources.GetObject("dtBitis.Properties.VistaTimeProperties.Mask.PlaceHolder")));
            this.dtBitis.Properties.VistaTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("dtBitis.Properties.VistaTimeProperties.Mask.SaveLiteral")));
            this.dtBitis.Properties.VistaTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dtBitis.Properties.VistaTimeProperties.Mask.ShowPlaceHolders")));
            this.dtBitis.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dtBitis.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat")));
            this.dtBitis.Properties.VistaTimeProperties.NullValuePrompt = resources.GetString("dtBitis.Properties.VistaTimeProperties.NullValuePrompt");
            this.dtBitis.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("dtBitis.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue")));
            // 
            // dtBaslangic
            // 
            resources.ApplyResources(this.dtBaslangic, "dtBaslangic");
            this.dtBaslangic.Name = "dtBaslangic";
            this.dtBaslangic.Properties.AccessibleDescription = resources.GetString("dtBaslangic.Properties.AccessibleDescription");
            this.dtBaslangic.Properties.AccessibleName = resources.GetString("dtBaslangic.Properties.AccessibleName");
            this.dtBaslangic.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dtBaslangic.Properties.Appearance.Font")));
            this.dtBaslangic.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("dtBaslangic.Properties.Appearance.GradientMode")));
            this.dtBaslangic.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("dtBaslangic.Properties.Appearance.Image")));
            this.dtBaslangic.Properties.Appearance.Options.UseFont = true;
            this.dtBaslangic.Properties.AutoHeight = ((bool)(resources.GetObject("dtBaslangic.Properties.AutoHeight")));
            this.dtBaslangic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtBaslangic.Properties.Buttons"))))});
            this.dtBaslangic.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dtBaslangic.Properties.Mask.AutoComplete")));
            this.dtBaslangic.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("dtBaslangic.Properties.Mask.BeepOnError")));
            this.dtBaslangic.Properties.Mask.EditMask = resources.GetString("dtBaslangic.Properties.Mask.EditMask");
            this.dtBaslangic.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dtBaslangic.Properties.Mask.IgnoreMaskBlank")));
            this.dtBaslangic.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dtBaslangic.Properties.Mask.MaskType")));
            this.dtBaslangic.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("dtBaslangic.Properties.Mask.PlaceHolder")));
            this.dtBaslangic.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dtBaslangic.Properties.Mask.SaveLiteral")));
            this.dtBaslangic.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dtBaslangic.Properties.Mask.ShowPlaceHolders")));
            this.dtBaslangic.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dtBaslangic.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dtBaslangic.Properties.NullValuePrompt = resources.GetString("dtBaslangic.Properties.NullValuePrompt");
            this.dtBaslangic.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("dtBaslangic.Properties.NullValuePromptShowForEmptyValue")));
            this.dtBaslangic.Properties.VistaTimeProperties.AccessibleDescription = resources.GetString("dtBaslangic.Properties.VistaTimeProperties.AccessibleDescription");
            this.dtBaslangic.Properties.VistaTimeProperties.AccessibleName = resources.GetString("dtBaslangic.Properties.VistaTimeProperties.AccessibleName");
            this.dtBaslangic.Properties.VistaTimeProperties.AutoHeight = ((bool)(resources.GetObject("dtBaslangic.Properties.VistaTimeProperties.AutoHeight")));
            this.dtBaslangic.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtBaslangic.Properties.VistaTimeProperties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dtBaslangic.Properties.VistaTimeProperties.Mask.AutoComplete")));
            this.dtBaslangic.Properties.VistaTimeProperties.Mask.BeepOnError = ((bool)(resources.GetObject("dtBaslangic.Properties.VistaTimeProperties.Mask.BeepOnError")));
            this.dtBaslangic.Properties.VistaTimeProperties.Mask.EditMask = resources.GetString("dtBaslangic.Properties.VistaTimeProperties.Mask.EditMask");
            this.dtBaslangic.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dtBaslangic.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank")));
            this.dtBaslangic.Properties.VistaTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dtBaslangic.Properties.VistaTimeProperties.Mask.MaskType")));
            this.dtBaslangic.Properties.VistaTimeProperties.Mask.PlaceHolder = ((char)(resources.GetObject("dtBaslangic.Properties.VistaTimeProperties.Mask.PlaceHolder")));
            this.dtBaslangic.Properties.VistaTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("dtBaslangic.Properties.VistaTimeProperties.Mask.SaveLiteral")));
            this.dtBaslangic.Properties.VistaTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dtBaslangic.Properties.VistaTimeProperties.Mask.ShowPlaceHolders")));
            this.dtBaslangic.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dtBaslangic.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat")));
            this.dtBaslangic.Properties.VistaTimeProperties.NullValuePrompt = resources.GetString("dtBaslangic.Properties.VistaTimeProperties.NullValuePrompt");
            this.dtBaslangic.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("dtBaslangic.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue")));
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Controls.Add(this.Gc_Fiyatlar);
            this.panelControl2.Name = "panelControl2";
            // 
            // Gc_Fiyatlar
            // 
            resources.ApplyResources(this.Gc_Fiyatlar, "Gc_Fiyatlar");
            this.Gc_Fiyatlar.EmbeddedNavigator.AccessibleDescription = resources.GetString("Gc_Fiyatlar.EmbeddedNavigator.AccessibleDescription");
            this.Gc_Fiyatlar.EmbeddedNavigator.AccessibleName = resources.GetString("Gc_Fiyatlar.EmbeddedNavigator.AccessibleName");
            this.Gc_Fiyatlar.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("Gc_Fiyatlar.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.Gc_Fiyatlar.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Gc_Fiyatlar.EmbeddedNavigator.Anchor")));
            this.Gc_Fiyatlar.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Gc_Fiyatlar.EmbeddedNavigator.BackgroundImage")));
            this.Gc_Fiyatlar.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("Gc_Fiyatlar.EmbeddedNavigator.BackgroundImageLayout")));
            this.Gc_Fiyatlar.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Gc_Fiyatlar.EmbeddedNavigator.ImeMode")));
            this.Gc_Fiyatlar.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("Gc_Fiyatlar.EmbeddedNavigator.MaximumSize")));
            this.Gc_Fiyatlar.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("Gc_Fiyatlar.EmbeddedNavigator.TextLocation")));
            this.Gc_Fiyatlar.EmbeddedNavigator.ToolTip = resources.GetString("Gc_Fiyatlar.EmbeddedNavigator.ToolTip");
            this.Gc_Fiyatlar.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("Gc_Fiyatlar.EmbeddedNavigator.ToolTipIconType")));
            this.Gc_Fiyatlar.EmbeddedNavigator.ToolTipTitle = resources.GetString("Gc_Fiyatlar.EmbeddedNavigator.ToolTipTitle");
            this.Gc_Fiyatlar.LookAndFeel.SkinName = "";
            this.Gc_Fiyatlar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Gc_Fiyatlar.MainView = this.gridView1;
            this.Gc_Fiyatlar.Name = "Gc_Fiyatlar";
            this.Gc_Fiyatlar.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1});
            this.Gc_Fiyatlar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.GridControl = this.Gc_Fiyatlar;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView1.GroupSummary"))), resources.GetString("gridView1.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridView1.GroupSummary2"))), resources.GetString("gridView1.GroupSummary3"))});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsPrint.PrintDetails = true;
            this.gridView1.OptionsPrint.PrintFilterInfo = true;
            this.gridView1.OptionsPrint.UsePrintStyles = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.PaintStyleName = "";
            // 
            // repositoryItemDateEdit1
            // 
            resources.ApplyResources(this.repositoryItemDateEdit1, "repositoryItemDateEdit1");
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit1.Buttons"))))});
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "";
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.EditFormat.FormatString = "";
            this.repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.LookAndFeel.SkinName = "";
            this.repositoryItemDateEdit1.LookAndFeel.UseDefaultLookAndFeel = false;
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
            // saveFileDialog1
            // 
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            // 
            // FrmFiloRapor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmFiloRapor";
            this.Load += new System.EventHandler(this.FrmFiloRapor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAracSahibi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbFilo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlaka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmBitis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmBaslangic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBitis.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBitis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBaslangic.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBaslangic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gc_Fiyatlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtAracSahibi;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnRaporDisariAktar;
        private DevExpress.XtraEditors.SimpleButton btnRaporGetir;
        private DevExpress.XtraEditors.ComboBoxEdit cbFilo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtPlaka;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TimeEdit tmBitis;
        private DevExpress.XtraEditors.TimeEdit tmBaslangic;
        private DevExpress.XtraEditors.DateEdit dtBitis;
        private DevExpress.XtraEditors.DateEdit dtBaslangic;
        private DevExpress.XtraGrid.GridControl Gc_Fiyatlar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.SimpleButton btnExcelAktar;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
