namespace Dravidor.Otomasyon.Otomasyon
{
    partial class FrmGenelParametreler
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGenelParametreler));
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControlGenel = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.textEditCariAdi = new DevExpress.XtraEditors.TextEdit();
            this.buttonCariKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.textEditDisSatisCariAdi = new DevExpress.XtraEditors.TextEdit();
            this.buttonEditDisSatisCari = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlGenel)).BeginInit();
            this.xtraTabControlGenel.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCariAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCariKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDisSatisCariAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditDisSatisCari.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl3
            // 
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Controls.Add(this.xtraTabControlGenel);
            this.panelControl3.LookAndFeel.SkinName = "Money Twins";
            this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl3.Name = "panelControl3";
            // 
            // xtraTabControlGenel
            // 
            resources.ApplyResources(this.xtraTabControlGenel, "xtraTabControlGenel");
            this.xtraTabControlGenel.AppearancePage.Header.Font = ((System.Drawing.Font)(resources.GetObject("xtraTabControlGenel.AppearancePage.Header.Font")));
            this.xtraTabControlGenel.AppearancePage.Header.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("xtraTabControlGenel.AppearancePage.Header.GradientMode")));
            this.xtraTabControlGenel.AppearancePage.Header.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabControlGenel.AppearancePage.Header.Image")));
            this.xtraTabControlGenel.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControlGenel.LookAndFeel.SkinName = "Money Twins";
            this.xtraTabControlGenel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControlGenel.Name = "xtraTabControlGenel";
            this.xtraTabControlGenel.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControlGenel.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            this.xtraTabPage1.Controls.Add(this.panelControl4);
            this.xtraTabPage1.Controls.Add(this.panelControl5);
            this.xtraTabPage1.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.YCariParametre32;
            this.xtraTabPage1.Name = "xtraTabPage1";
            // 
            // panelControl4
            // 
            resources.ApplyResources(this.panelControl4, "panelControl4");
            this.panelControl4.Controls.Add(this.textEditCariAdi);
            this.panelControl4.Controls.Add(this.buttonCariKodu);
            this.panelControl4.Controls.Add(this.labelControl5);
            this.panelControl4.Controls.Add(this.labelControl11);
            this.panelControl4.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.panelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl4.Name = "panelControl4";
            // 
            // textEditCariAdi
            // 
            resources.ApplyResources(this.textEditCariAdi, "textEditCariAdi");
            this.textEditCariAdi.Name = "textEditCariAdi";
            this.textEditCariAdi.Properties.AccessibleDescription = resources.GetString("textEditCariAdi.Properties.AccessibleDescription");
            this.textEditCariAdi.Properties.AccessibleName = resources.GetString("textEditCariAdi.Properties.AccessibleName");
            this.textEditCariAdi.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditCariAdi.Properties.Appearance.BackColor")));
            this.textEditCariAdi.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditCariAdi.Properties.Appearance.Font")));
            this.textEditCariAdi.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("textEditCariAdi.Properties.Appearance.GradientMode")));
            this.textEditCariAdi.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("textEditCariAdi.Properties.Appearance.Image")));
            this.textEditCariAdi.Properties.Appearance.Options.UseBackColor = true;
            this.textEditCariAdi.Properties.Appearance.Options.UseFont = true;
            this.textEditCariAdi.Properties.AutoHeight = ((bool)(resources.GetObject("textEditCariAdi.Properties.AutoHeight")));
            this.textEditCariAdi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditCariAdi.Properties.Mask.AutoComplete")));
            this.textEditCariAdi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditCariAdi.Properties.Mask.BeepOnError")));
            this.textEditCariAdi.Properties.Mask.EditMask = resources.GetString("textEditCariAdi.Properties.Mask.EditMask");
            this.textEditCariAdi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditCariAdi.Properties.Mask.IgnoreMaskBlank")));
            this.textEditCariAdi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditCariAdi.Properties.Mask.MaskType")));
            this.textEditCariAdi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditCariAdi.Properties.Mask.PlaceHolder")));
            this.textEditCariAdi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditCariAdi.Properties.Mask.SaveLiteral")));
            this.textEditCariAdi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditCariAdi.Properties.Mask.ShowPlaceHolders")));
            this.textEditCariAdi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditCariAdi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditCariAdi.Properties.NullValuePrompt = resources.GetString("textEditCariAdi.Properties.NullValuePrompt");
            this.textEditCariAdi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditCariAdi.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditCariAdi.Properties.ReadOnly = true;
            // 
            // buttonCariKodu
            // 
            resources.ApplyResources(this.buttonCariKodu, "buttonCariKodu");
            this.buttonCariKodu.Name = "buttonCariKodu";
            this.buttonCariKodu.Properties.AccessibleDescription = resources.GetString("buttonCariKodu.Properties.AccessibleDescription");
            this.buttonCariKodu.Properties.AccessibleName = resources.GetString("buttonCariKodu.Properties.AccessibleName");
            this.buttonCariKodu.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("buttonCariKodu.Properties.Appearance.Font")));
            this.buttonCariKodu.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("buttonCariKodu.Properties.Appearance.GradientMode")));
            this.buttonCariKodu.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("buttonCariKodu.Properties.Appearance.Image")));
            this.buttonCariKodu.Properties.Appearance.Options.UseFont = true;
            this.buttonCariKodu.Properties.AutoHeight = ((bool)(resources.GetObject("buttonCariKodu.Properties.AutoHeight")));
            this.buttonCariKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonCariKodu.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("buttonCariKodu.Properties.Mask.AutoComplete")));
            this.buttonCariKodu.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("buttonCariKodu.Properties.Mask.BeepOnError")));
            this.buttonCariKodu.Properties.Mask.EditMask = resources.GetString("buttonCariKodu.Properties.Mask.EditMask");
            this.buttonCariKodu.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("buttonCariKodu.Properties.Mask.IgnoreMaskBlank")));
            this.buttonCariKodu.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("buttonCariKodu.Properties.Mask.MaskType")));
            this.buttonCariKodu.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("buttonCariKodu.Properties.Mask.PlaceHolder")));
            this.buttonCariKodu.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("buttonCariKodu.Properties.Mask.SaveLiteral")));
            this.buttonCariKodu.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("buttonCariKodu.Properties.Mask.ShowPlaceHolders")));
            this.buttonCariKodu.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("buttonCariKodu.Properties.Mask.UseMaskAsDisplayFormat")));
            this.buttonCariKodu.Properties.NullValuePrompt = resources.GetString("buttonCariKodu.Properties.NullValuePrompt");
            this.buttonCariKodu.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("buttonCariKodu.Properties.NullValuePromptShowForEmptyValue")));
            this.buttonCariKodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonCariKodu_ButtonClick);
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
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl11.Appearance.DisabledImage")));
            this.labelControl11.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl11.Appearance.Font")));
            this.labelControl11.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl11.Appearance.GradientMode")));
            this.labelControl11.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl11.Appearance.HoverImage")));
            this.labelControl11.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl11.Appearance.Image")));
            this.labelControl11.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl11.Appearance.PressedImage")));
            this.labelControl11.Name = "labelControl11";
            // 
            // panelControl5
            // 
            resources.ApplyResources(this.panelControl5, "panelControl5");
            this.panelControl5.Controls.Add(this.textEditDisSatisCariAdi);
            this.panelControl5.Controls.Add(this.buttonEditDisSatisCari);
            this.panelControl5.Controls.Add(this.labelControl2);
            this.panelControl5.Controls.Add(this.labelControl3);
            this.panelControl5.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.panelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl5.Name = "panelControl5";
            // 
            // textEditDisSatisCariAdi
            // 
            resources.ApplyResources(this.textEditDisSatisCariAdi, "textEditDisSatisCariAdi");
            this.textEditDisSatisCariAdi.Name = "textEditDisSatisCariAdi";
            this.textEditDisSatisCariAdi.Properties.AccessibleDescription = resources.GetString("textEditDisSatisCariAdi.Properties.AccessibleDescription");
            this.textEditDisSatisCariAdi.Properties.AccessibleName = resources.GetString("textEditDisSatisCariAdi.Properties.AccessibleName");
            this.textEditDisSatisCariAdi.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditDisSatisCariAdi.Properties.Appearance.BackColor")));
            this.textEditDisSatisCariAdi.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditDisSatisCariAdi.Properties.Appearance.Font")));
            this.textEditDisSatisCariAdi.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("textEditDisSatisCariAdi.Properties.Appearance.GradientMode")));
            this.textEditDisSatisCariAdi.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("textEditDisSatisCariAdi.Properties.Appearance.Image")));
            this.textEditDisSatisCariAdi.Properties.Appearance.Options.UseBackColor = true;
            this.textEditDisSatisCariAdi.Properties.Appearance.Options.UseFont = true;
            this.textEditDisSatisCariAdi.Properties.AutoHeight = ((bool)(resources.GetObject("textEditDisSatisCariAdi.Properties.AutoHeight")));
            this.textEditDisSatisCariAdi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditDisSatisCariAdi.Properties.Mask.AutoComplete")));
            this.textEditDisSatisCariAdi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditDisSatisCariAdi.Properties.Mask.BeepOnError")));
            this.textEditDisSatisCariAdi.Properties.Mask.EditMask = resources.GetString("textEditDisSatisCariAdi.Properties.Mask.EditMask");
            this.textEditDisSatisCariAdi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditDisSatisCariAdi.Properties.Mask.IgnoreMaskBlank")));
            this.textEditDisSatisCariAdi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditDisSatisCariAdi.Properties.Mask.MaskType")));
            this.textEditDisSatisCariAdi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditDisSatisCariAdi.Properties.Mask.PlaceHolder")));
            this.textEditDisSatisCariAdi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditDisSatisCariAdi.Properties.Mask.SaveLiteral")));
            this.textEditDisSatisCariAdi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditDisSatisCariAdi.Properties.Mask.ShowPlaceHolders")));
            this.textEditDisSatisCariAdi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditDisSatisCariAdi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditDisSatisCariAdi.Properties.NullValuePrompt = resources.GetString("textEditDisSatisCariAdi.Properties.NullValuePrompt");
            this.textEditDisSatisCariAdi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditDisSatisCariAdi.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditDisSatisCariAdi.Properties.ReadOnly = true;
            // 
            // buttonEditDisSatisCari
            // 
            resources.ApplyResources(this.buttonEditDisSatisCari, "buttonEditDisSatisCari");
            this.buttonEditDisSatisCari.Name = "buttonEditDisSatisCari";
            this.buttonEditDisSatisCari.Properties.AccessibleDescription = resources.GetString("buttonEditDisSatisCari.Properties.AccessibleDescription");
            this.buttonEditDisSatisCari.Properties.AccessibleName = resources.GetString("buttonEditDisSatisCari.Properties.AccessibleName");
            this.buttonEditDisSatisCari.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("buttonEditDisSatisCari.Properties.Appearance.Font")));
            this.buttonEditDisSatisCari.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("buttonEditDisSatisCari.Properties.Appearance.GradientMode")));
            this.buttonEditDisSatisCari.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("buttonEditDisSatisCari.Properties.Appearance.Image")));
            this.buttonEditDisSatisCari.Properties.Appearance.Options.UseFont = true;
            this.buttonEditDisSatisCari.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEditDisSatisCari.Properties.AutoHeight")));
            this.buttonEditDisSatisCari.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditDisSatisCari.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("buttonEditDisSatisCari.Properties.Mask.AutoComplete")));
            this.buttonEditDisSatisCari.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("buttonEditDisSatisCari.Properties.Mask.BeepOnError")));
            this.buttonEditDisSatisCari.Properties.Mask.EditMask = resources.GetString("buttonEditDisSatisCari.Properties.Mask.EditMask");
            this.buttonEditDisSatisCari.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("buttonEditDisSatisCari.Properties.Mask.IgnoreMaskBlank")));
            this.buttonEditDisSatisCari.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("buttonEditDisSatisCari.Properties.Mask.MaskType")));
            this.buttonEditDisSatisCari.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("buttonEditDisSatisCari.Properties.Mask.PlaceHolder")));
            this.buttonEditDisSatisCari.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("buttonEditDisSatisCari.Properties.Mask.SaveLiteral")));
            this.buttonEditDisSatisCari.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("buttonEditDisSatisCari.Properties.Mask.ShowPlaceHolders")));
            this.buttonEditDisSatisCari.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("buttonEditDisSatisCari.Properties.Mask.UseMaskAsDisplayFormat")));
            this.buttonEditDisSatisCari.Properties.NullValuePrompt = resources.GetString("buttonEditDisSatisCari.Properties.NullValuePrompt");
            this.buttonEditDisSatisCari.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("buttonEditDisSatisCari.Properties.NullValuePromptShowForEmptyValue")));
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
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.DisabledImage")));
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            this.labelControl3.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl3.Appearance.GradientMode")));
            this.labelControl3.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.HoverImage")));
            this.labelControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.Image")));
            this.labelControl3.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.PressedImage")));
            this.labelControl3.Name = "labelControl3";
            // 
            // xtraTabPage2
            // 
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            this.xtraTabPage2.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.YStokParametre32;
            this.xtraTabPage2.Name = "xtraTabPage2";
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Controls.Add(this.simpleButtonOk);
            this.panelControl1.Controls.Add(this.simpleButtonCancel);
            this.panelControl1.LookAndFeel.SkinName = "Money Twins";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOk.Appearance.Font")));
            this.simpleButtonOk.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonOk.Appearance.ForeColor")));
            this.simpleButtonOk.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("simpleButtonOk.Appearance.GradientMode")));
            this.simpleButtonOk.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonOk.Appearance.Image")));
            this.simpleButtonOk.Appearance.Options.UseFont = true;
            this.simpleButtonOk.Appearance.Options.UseForeColor = true;
            this.simpleButtonOk.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.save2;
            this.simpleButtonOk.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonOk.LookAndFeel.SkinName = "Money Twins";
            this.simpleButtonOk.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonCancel.Appearance.Font")));
            this.simpleButtonCancel.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonCancel.Appearance.ForeColor")));
            this.simpleButtonCancel.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("simpleButtonCancel.Appearance.GradientMode")));
            this.simpleButtonCancel.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonCancel.Appearance.Image")));
            this.simpleButtonCancel.Appearance.Options.UseFont = true;
            this.simpleButtonCancel.Appearance.Options.UseForeColor = true;
            this.simpleButtonCancel.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.shut_down2;
            this.simpleButtonCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonCancel.LookAndFeel.SkinName = "Money Twins";
            this.simpleButtonCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // FrmGenelParametreler
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl3);
            this.Name = "FrmGenelParametreler";
            this.Load += new System.EventHandler(this.FrmGenelParametreler_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlGenel)).EndInit();
            this.xtraTabControlGenel.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCariAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCariKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDisSatisCariAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditDisSatisCari.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlGenel;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.TextEdit textEditCariAdi;
        private DevExpress.XtraEditors.ButtonEdit buttonCariKodu;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.TextEdit textEditDisSatisCariAdi;
        private DevExpress.XtraEditors.ButtonEdit buttonEditDisSatisCari;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;


    }
}
