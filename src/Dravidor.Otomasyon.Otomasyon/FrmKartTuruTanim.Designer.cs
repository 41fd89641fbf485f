using System;
namespace Dravidor.Otomasyon.Otomasyon
{
    partial class FrmKartTuruTanim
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKartTuruTanim));
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.yenileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cbKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.Txt1KartTurID = new DevExpress.XtraEditors.TextEdit();
            this.lblBelgeNo = new System.Windows.Forms.Label();
            this.CmbUrunAdi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.cbYeni = new DevExpress.XtraEditors.SimpleButton();
            this.cbEkle = new DevExpress.XtraEditors.SimpleButton();
            this.cbSil = new DevExpress.XtraEditors.SimpleButton();
            this.cbDuzenle = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtPuanGetiri3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.txtPuanKatsayi3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.txtPuanGetiri2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.txtPuanKatsayi2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.label22 = new DevExpress.XtraEditors.LabelControl();
            this.txtPuanGetiri1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.txtPuanKatsayi1 = new DevExpress.XtraEditors.TextEdit();
            this.label23 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.CkbPuan = new DevExpress.XtraEditors.CheckEdit();
            this.txtKrediLimit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.CkbVeresiye = new DevExpress.XtraEditors.CheckEdit();
            this.txtArttirimOran = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.CkbArttirimYuzdemi = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.CkbArttirim = new DevExpress.XtraEditors.CheckEdit();
            this.txtIndirimOran = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.CkbIndirimYuzdemi = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.CkbIndirim = new DevExpress.XtraEditors.CheckEdit();
            this.txtKartAdi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt1KartTurID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbUrunAdi.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPuanGetiri3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPuanKatsayi3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPuanGetiri2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPuanKatsayi2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPuanGetiri1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPuanKatsayi1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CkbPuan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKrediLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CkbVeresiye.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArttirimOran.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CkbArttirimYuzdemi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CkbArttirim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndirimOran.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CkbIndirimYuzdemi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CkbIndirim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKartAdi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView2
            // 
            resources.ApplyResources(this.gridView2, "gridView2");
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            // 
            // gridControl2
            // 
            resources.ApplyResources(this.gridControl2, "gridControl2");
            this.gridControl2.ContextMenuStrip = this.contextMenuStrip;
            // 
            // gridControl2.EmbeddedNavigator
            // 
            this.gridControl2.EmbeddedNavigator.AccessibleDescription = resources.GetString("resource.AccessibleDescription");
            this.gridControl2.EmbeddedNavigator.AccessibleName = resources.GetString("resource.AccessibleName");
            this.gridControl2.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("resource.AllowHtmlTextInToolTip")));
            this.gridControl2.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor")));
            this.gridControl2.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("resource.BackgroundImage")));
            this.gridControl2.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("resource.BackgroundImageLayout")));
            this.gridControl2.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("resource.ImeMode")));
            this.gridControl2.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("resource.MaximumSize")));
            this.gridControl2.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("resource.TextLocation")));
            this.gridControl2.EmbeddedNavigator.ToolTip = resources.GetString("resource.ToolTip");
            this.gridControl2.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("resource.ToolTipIconType")));
            this.gridControl2.EmbeddedNavigator.ToolTipTitle = resources.GetString("resource.ToolTipTitle");
            this.gridControl2.LookAndFeel.SkinName = "Coffee";
            this.gridControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl2.MainView = this.gridView1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            this.gridControl2.ViewRegistered += new DevExpress.XtraGrid.ViewOperationEventHandler(this.gridView1_ViewRegistered);
            // 
            // contextMenuStrip
            // 
            resources.ApplyResources(this.contextMenuStrip, "contextMenuStrip");
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.yenileToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            // 
            // yenileToolStripMenuItem
            // 
            resources.ApplyResources(this.yenileToolStripMenuItem, "yenileToolStripMenuItem");
            this.yenileToolStripMenuItem.Name = "yenileToolStripMenuItem";
            this.yenileToolStripMenuItem.Click += new System.EventHandler(this.cmbYakitGroup_SelectedIndexChanged);
            // 
            // gridView1
            // 
            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.GridControl = this.gridControl2;
            this.gridView1.Name = "gridView1";
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // cbKaydet
            // 
            resources.ApplyResources(this.cbKaydet, "cbKaydet");
            this.cbKaydet.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.save;
            this.cbKaydet.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.cbKaydet.LookAndFeel.SkinName = "The Asphalt World";
            this.cbKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbKaydet.Name = "cbKaydet";
            this.cbKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Controls.Add(this.Txt1KartTurID);
            this.groupControl1.Controls.Add(this.lblBelgeNo);
            this.groupControl1.Controls.Add(this.CmbUrunAdi);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.cbYeni);
            this.groupControl1.Controls.Add(this.cbEkle);
            this.groupControl1.Controls.Add(this.cbSil);
            this.groupControl1.Controls.Add(this.cbDuzenle);
            this.groupControl1.Controls.Add(this.gridControl2);
            this.groupControl1.Controls.Add(this.groupBox1);
            this.groupControl1.Controls.Add(this.txtKartAdi);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.cbKaydet);
            this.groupControl1.LookAndFeel.SkinName = "Coffee";
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            // 
            // Txt1KartTurID
            // 
            resources.ApplyResources(this.Txt1KartTurID, "Txt1KartTurID");
            this.Txt1KartTurID.Name = "Txt1KartTurID";
            this.Txt1KartTurID.Properties.AccessibleDescription = resources.GetString("Txt1KartTurID.Properties.AccessibleDescription");
            this.Txt1KartTurID.Properties.AccessibleName = resources.GetString("Txt1KartTurID.Properties.AccessibleName");
            this.Txt1KartTurID.Properties.AutoHeight = ((bool)(resources.GetObject("Txt1KartTurID.Properties.AutoHeight")));
            this.Txt1KartTurID.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("Txt1KartTurID.Properties.Mask.AutoComplete")));
            this.Txt1KartTurID.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("Txt1KartTurID.Properties.Mask.BeepOnError")));
            this.Txt1KartTurID.Properties.Mask.EditMask = resources.GetString("Txt1KartTurID.Properties.Mask.EditMask");
            this.Txt1KartTurID.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("Txt1KartTurID.Properties.Mask.IgnoreMaskBlank")));
            this.Txt1KartTurID.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("Txt1KartTurID.Properties.Mask.MaskType")));
            this.Txt1KartTurID.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("Txt1KartTurID.Properties.Mask.PlaceHolder")));
            this.Txt1KartTurID.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("Txt1KartTurID.Properties.Mask.SaveLiteral")));
            this.Txt1KartTurID.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("Txt1KartTurID.Properties.Mask.ShowPlaceHolders")));
            this.Txt1KartTurID.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("Txt1KartTurID.Properties.Mask.UseMaskAsDisplayFormat")));
            this.Txt1KartTurID.Properties.NullValuePrompt = resources.GetString("Txt1KartTurID.Properties.NullValuePrompt");
            this.Txt1KartTurID.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("Txt1KartTurID.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // lblBelgeNo
            // 
            resources.ApplyResources(this.lblBelgeNo, "lblBelgeNo");
            this.lblBelgeNo.Name = "lblBelgeNo";
            // 
            // CmbUrunAdi
            // 
            resources.ApplyResources(this.CmbUrunAdi, "CmbUrunAdi");
            this.CmbUrunAdi.Name = "CmbUrunAdi";
            this.CmbUrunAdi.Properties.AccessibleDescription = resources.GetString("CmbUrunAdi.Properties.AccessibleDescription");
            this.CmbUrunAdi.Properties.AccessibleName = resources.GetString("CmbUrunAdi.Properties.AccessibleName");
            this.CmbUrunAdi.Properties.AutoHeight = ((bool)(resources.GetObject("CmbUrunAdi.Properties.AutoHeight")));
            this.CmbUrunAdi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CmbUrunAdi.Properties.Buttons"))))});
            this.CmbUrunAdi.Properties.NullValuePrompt = resources.GetString("CmbUrunAdi.Properties.NullValuePrompt");
            this.CmbUrunAdi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CmbUrunAdi.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cbYeni
            // 
            resources.ApplyResources(this.cbYeni, "cbYeni");
            this.cbYeni.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.refresh;
            this.cbYeni.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.cbYeni.LookAndFeel.SkinName = "The Asphalt World";
            this.cbYeni.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbYeni.Name = "cbYeni";
            this.cbYeni.Click += new System.EventHandler(this.btnYeni_Click);
            // 
            // cbEkle
            // 
            resources.ApplyResources(this.cbEkle, "cbEkle");
            this.cbEkle.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.add;
            this.cbEkle.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.cbEkle.LookAndFeel.SkinName = "The Asphalt World";
            this.cbEkle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbEkle.Name = "cbEkle";
            this.cbEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // cbSil
            // 
            resources.ApplyResources(this.cbSil, "cbSil");
            this.cbSil.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.delete2;
            this.cbSil.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.cbSil.LookAndFeel.SkinName = "The Asphalt World";
            this.cbSil.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbSil.Name = "cbSil";
            this.cbSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // cbDuzenle
            // 
            resources.ApplyResources(this.cbDuzenle, "cbDuzenle");
            this.cbDuzenle.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.pencil;
            this.cbDuzenle.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.cbDuzenle.LookAndFeel.SkinName = "The Asphalt World";
            this.cbDuzenle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbDuzenle.Name = "cbDuzenle";
            this.cbDuzenle.Click += new System.EventHandler(this.btnDuzenle_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.txtPuanGetiri3);
            this.groupBox1.Controls.Add(this.labelControl28);
            this.groupBox1.Controls.Add(this.txtPuanKatsayi3);
            this.groupBox1.Controls.Add(this.labelControl29);
            this.groupBox1.Controls.Add(this.txtPuanGetiri2);
            this.groupBox1.Controls.Add(this.labelControl26);
            this.groupBox1.Controls.Add(this.txtPuanKatsayi2);
            this.groupBox1.Controls.Add(this.labelControl27);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.txtPuanGetiri1);
            this.groupBox1.Controls.Add(this.labelControl25);
            this.groupBox1.Controls.Add(this.txtPuanKatsayi1);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.comboBoxEdit1);
            this.groupBox1.Controls.Add(this.labelControl22);
            this.groupBox1.Controls.Add(this.labelControl23);
            this.groupBox1.Controls.Add(this.CkbPuan);
            this.groupBox1.Controls.Add(this.txtKrediLimit);
            this.groupBox1.Controls.Add(this.labelControl13);
            this.groupBox1.Controls.Add(this.labelControl24);
            this.groupBox1.Controls.Add(this.CkbVeresiye);
            this.groupBox1.Controls.Add(this.txtArttirimOran);
            this.groupBox1.Controls.Add(this.labelControl18);
            this.groupBox1.Controls.Add(this.labelControl20);
            this.groupBox1.Controls.Add(this.CkbArttirimYuzdemi);
            this.groupBox1.Controls.Add(this.labelControl17);
            this.groupBox1.Controls.Add(this.CkbArttirim);
            this.groupBox1.Controls.Add(this.txtIndirimOran);
            this.groupBox1.Controls.Add(this.labelControl16);
            this.groupBox1.Controls.Add(this.labelControl19);
            this.groupBox1.Controls.Add(this.CkbIndirimYuzdemi);
            this.groupBox1.Controls.Add(this.labelControl15);
            this.groupBox1.Controls.Add(this.CkbIndirim);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // txtPuanGetiri3
            // 
            resources.ApplyResources(this.txtPuanGetiri3, "txtPuanGetiri3");
            this.txtPuanGetiri3.Name = "txtPuanGetiri3";
            this.txtPuanGetiri3.Properties.AccessibleDescription = resources.GetString("txtPuanGetiri3.Properties.AccessibleDescription");
            this.txtPuanGetiri3.Properties.AccessibleName = resources.GetString("txtPuanGetiri3.Properties.AccessibleName");
            this.txtPuanGetiri3.Properties.AutoHeight = ((bool)(resources.GetObject("txtPuanGetiri3.Properties.AutoHeight")));
            this.txtPuanGetiri3.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtPuanGetiri3.Properties.Mask.AutoComplete")));
            this.txtPuanGetiri3.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtPuanGetiri3.Properties.Mask.BeepOnError")));
            this.txtPuanGetiri3.Properties.Mask.EditMask = resources.GetString("txtPuanGetiri3.Properties.Mask.EditMask");
            this.txtPuanGetiri3.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtPuanGetiri3.Properties.Mask.IgnoreMaskBlank")));
            this.txtPuanGetiri3.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtPuanGetiri3.Properties.Mask.MaskType")));
            this.txtPuanGetiri3.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtPuanGetiri3.Properties.Mask.PlaceHolder")));
            this.txtPuanGetiri3.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtPuanGetiri3.Properties.Mask.SaveLiteral")));
            this.txtPuanGetiri3.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtPuanGetiri3.Properties.Mask.ShowPlaceHolders")));
            this.txtPuanGetiri3.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtPuanGetiri3.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtPuanGetiri3.Properties.NullValuePrompt = resources.GetString("txtPuanGetiri3.Properties.NullValuePrompt");
            this.txtPuanGetiri3.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtPuanGetiri3.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl28
            // 
            resources.ApplyResources(this.labelControl28, "labelControl28");
            this.labelControl28.Name = "labelControl28";
            // 
            // txtPuanKatsayi3
            // 
            resources.ApplyResources(this.txtPuanKatsayi3, "txtPuanKatsayi3");
            this.txtPuanKatsayi3.Name = "txtPuanKatsayi3";
            this.txtPuanKatsayi3.Properties.AccessibleDescription = resources.GetString("txtPuanKatsayi3.Properties.AccessibleDescription");
            this.txtPuanKatsayi3.Properties.AccessibleName = resources.GetString("txtPuanKatsayi3.Properties.AccessibleName");
            this.txtPuanKatsayi3.Properties.AutoHeight = ((bool)(resources.GetObject("txtPuanKatsayi3.Properties.AutoHeight")));
            this.txtPuanKatsayi3.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtPuanKatsayi3.Properties.Mask.AutoComplete")));
            this.txtPuanKatsayi3.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtPuanKatsayi3.Properties.Mask.BeepOnError")));
            this.txtPuanKatsayi3.Properties.Mask.EditMask = resources.GetString("txtPuanKatsayi3.Properties.Mask.EditMask");
            this.txtPuanKatsayi3.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtPuanKatsayi3.Properties.Mask.IgnoreMaskBlank")));
            this.txtPuanKatsayi3.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtPuanKatsayi3.Properties.Mask.MaskType")));
            this.txtPuanKatsayi3.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtPuanKatsayi3.Properties.Mask.PlaceHolder")));
            this.txtPuanKatsayi3.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtPuanKatsayi3.Properties.Mask.SaveLiteral")));
            this.txtPuanKatsayi3.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtPuanKatsayi3.Properties.Mask.ShowPlaceHolders")));
            this.txtPuanKatsayi3.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtPuanKatsayi3.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtPuanKatsayi3.Properties.NullValuePrompt = resources.GetString("txtPuanKatsayi3.Properties.NullValuePrompt");
            this.txtPuanKatsayi3.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtPuanKatsayi3.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl29
            // 
            resources.ApplyResources(this.labelControl29, "labelControl29");
            this.labelControl29.Name = "labelControl29";
            // 
            // txtPuanGetiri2
            // 
            resources.ApplyResources(this.txtPuanGetiri2, "txtPuanGetiri2");
            this.txtPuanGetiri2.Name = "txtPuanGetiri2";
            this.txtPuanGetiri2.Properties.AccessibleDescription = resources.GetString("txtPuanGetiri2.Properties.AccessibleDescription");
            this.txtPuanGetiri2.Properties.AccessibleName = resources.GetString("txtPuanGetiri2.Properties.AccessibleName");
            this.txtPuanGetiri2.Properties.AutoHeight = ((bool)(resources.GetObject("txtPuanGetiri2.Properties.AutoHeight")));
            this.txtPuanGetiri2.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtPuanGetiri2.Properties.Mask.AutoComplete")));
            this.txtPuanGetiri2.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtPuanGetiri2.Properties.Mask.BeepOnError")));
            this.txtPuanGetiri2.Properties.Mask.EditMask = resources.GetString("txtPuanGetiri2.Properties.Mask.EditMask");
            this.txtPuanGetiri2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtPuanGetiri2.Properties.Mask.IgnoreMaskBlank")));
            this.txtPuanGetiri2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtPuanGetiri2.Properties.Mask.MaskType")));
            this.txtPuanGetiri2.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtPuanGetiri2.Properties.Mask.PlaceHolder")));
            this.txtPuanGetiri2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtPuanGetiri2.Properties.Mask.SaveLiteral")));
            this.txtPuanGetiri2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtPuanGetiri2.Properties.Mask.ShowPlaceHolders")));
            this.txtPuanGetiri2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtPuanGetiri2.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtPuanGetiri2.Properties.NullValuePrompt = resources.GetString("txtPuanGetiri2.Properties.NullValuePrompt");
            this.txtPuanGetiri2.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtPuanGetiri2.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl26
            // 
            resources.ApplyResources(this.labelControl26, "labelControl26");
            this.labelControl26.Name = "labelControl26";
            // 
            // txtPuanKatsayi2
            // 
            resources.ApplyResources(this.txtPuanKatsayi2, "txtPuanKatsayi2");
            this.txtPuanKatsayi2.Name = "txtPuanKatsayi2";
            this.txtPuanKatsayi2.Properties.AccessibleDescription = resources.GetString("txtPuanKatsayi2.Properties.AccessibleDescription");
            this.txtPuanKatsayi2.Properties.AccessibleName = resources.GetString("txtPuanKatsayi2.Properties.AccessibleName");
            this.txtPuanKatsayi2.Properties.AutoHeight = ((bool)(resources.GetObject("txtPuanKatsayi2.Properties.AutoHeight")));
            this.txtPuanKatsayi2.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtPuanKatsayi2.Properties.Mask.AutoComplete")));
            this.txtPuanKatsayi2.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtPuanKatsayi2.Properties.Mask.BeepOnError")));
            this.txtPuanKatsayi2.Properties.Mask.EditMask = resources.GetString("txtPuanKatsayi2.Properties.Mask.EditMask");
            this.txtPuanKatsayi2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtPuanKatsayi2.Properties.Mask.IgnoreMaskBlank")));
            this.txtPuanKatsayi2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtPuanKatsayi2.Properties.Mask.MaskType")));
            this.txtPuanKatsayi2.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtPuanKatsayi2.Properties.Mask.PlaceHolder")));
            this.txtPuanKatsayi2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtPuanKatsayi2.Properties.Mask.SaveLiteral")));
            this.txtPuanKatsayi2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtPuanKatsayi2.Properties.Mask.ShowPlaceHolders")));
            this.txtPuanKatsayi2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtPuanKatsayi2.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtPuanKatsayi2.Properties.NullValuePrompt = resources.GetString("txtPuanKatsayi2.Properties.NullValuePrompt");
            this.txtPuanKatsayi2.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtPuanKatsayi2.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl27
            // 
            resources.ApplyResources(this.labelControl27, "labelControl27");
            this.labelControl27.Name = "labelControl27";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // txtPuanGetiri1
            // 
            resources.ApplyResources(this.txtPuanGetiri1, "txtPuanGetiri1");
            this.txtPuanGetiri1.Name = "txtPuanGetiri1";
            this.txtPuanGetiri1.Properties.AccessibleDescription = resources.GetString("txtPuanGetiri1.Properties.AccessibleDescription");
            this.txtPuanGetiri1.Properties.AccessibleName = resources.GetString("txtPuanGetiri1.Properties.AccessibleName");
            this.txtPuanGetiri1.Properties.AutoHeight = ((bool)(resources.GetObject("txtPuanGetiri1.Properties.AutoHeight")));
            this.txtPuanGetiri1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtPuanGetiri1.Properties.Mask.AutoComplete")));
            this.txtPuanGetiri1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtPuanGetiri1.Properties.Mask.BeepOnError")));
            this.txtPuanGetiri1.Properties.Mask.EditMask = resources.GetString("txtPuanGetiri1.Properties.Mask.EditMask");
            this.txtPuanGetiri1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtPuanGetiri1.Properties.Mask.IgnoreMaskBlank")));
            this.txtPuanGetiri1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtPuanGetiri1.Properties.Mask.MaskType")));
            this.txtPuanGetiri1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtPuanGetiri1.Properties.Mask.PlaceHolder")));
            this.txtPuanGetiri1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtPuanGetiri1.Properties.Mask.SaveLiteral")));
            this.txtPuanGetiri1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtPuanGetiri1.Properties.Mask.ShowPlaceHolders")));
            this.txtPuanGetiri1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtPuanGetiri1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtPuanGetiri1.Properties.NullValuePrompt = resources.GetString("txtPuanGetiri1.Properties.NullValuePrompt");
            this.txtPuanGetiri1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtPuanGetiri1.Properties.NullValuePromptShowForEmptyValue")));
            this.txtPuanGetiri1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPuanGetiri1_KeyPress);
            // 
            // labelControl25
            // 
            resources.ApplyResources(this.labelControl25, "labelControl25");
            this.labelControl25.Name = "labelControl25";
            // 
            // txtPuanKatsayi1
            // 
            resources.ApplyResources(this.txtPuanKatsayi1, "txtPuanKatsayi1");
            this.txtPuanKatsayi1.Name = "txtPuanKatsayi1";
            this.txtPuanKatsayi1.Properties.AccessibleDescription = resources.GetString("txtPuanKatsayi1.Properties.AccessibleDescription");
            this.txtPuanKatsayi1.Properties.AccessibleName = resources.GetString("txtPuanKatsayi1.Properties.AccessibleName");
            this.txtPuanKatsayi1.Properties.AutoHeight = ((bool)(resources.GetObject("txtPuanKatsayi1.Properties.AutoHeight")));
            this.txtPuanKatsayi1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtPuanKatsayi1.Properties.Mask.AutoComplete")));
            this.txtPuanKatsayi1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtPuanKatsayi1.Properties.Mask.BeepOnError")));
            this.txtPuanKatsayi1.Properties.Mask.EditMask = resources.GetString("txtPuanKatsayi1.Properties.Mask.EditMask");
            this.txtPuanKatsayi1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtPuanKatsayi1.Properties.Mask.IgnoreMaskBlank")));
            this.txtPuanKatsayi1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtPuanKatsayi1.Properties.Mask.MaskType")));
            this.txtPuanKatsayi1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtPuanKatsayi1.Properties.Mask.PlaceHolder")));
            this.txtPuanKatsayi1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtPuanKatsayi1.Properties.Mask.SaveLiteral")));
            this.txtPuanKatsayi1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtPuanKatsayi1.Properties.Mask.ShowPlaceHolders")));
            this.txtPuanKatsayi1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtPuanKatsayi1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtPuanKatsayi1.Properties.NullValuePrompt = resources.GetString("txtPuanKatsayi1.Properties.NullValuePrompt");
            this.txtPuanKatsayi1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtPuanKatsayi1.Properties.NullValuePromptShowForEmptyValue")));
            this.txtPuanKatsayi1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPuanKatsayi1_KeyPress);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // comboBoxEdit1
            // 
            resources.ApplyResources(this.comboBoxEdit1, "comboBoxEdit1");
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.AccessibleDescription = resources.GetString("comboBoxEdit1.Properties.AccessibleDescription");
            this.comboBoxEdit1.Properties.AccessibleName = resources.GetString("comboBoxEdit1.Properties.AccessibleName");
            this.comboBoxEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit1.Properties.AutoHeight")));
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEdit1.Properties.Buttons"))))});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit1.Properties.Items"),
            resources.GetString("comboBoxEdit1.Properties.Items1")});
            this.comboBoxEdit1.Properties.NullValuePrompt = resources.GetString("comboBoxEdit1.Properties.NullValuePrompt");
            this.comboBoxEdit1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEdit1.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEdit1.Properties.ReadOnly = true;
            this.comboBoxEdit1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged);
            // 
            // labelControl22
            // 
            resources.ApplyResources(this.labelControl22, "labelControl22");
            this.labelControl22.Name = "labelControl22";
            // 
            // labelControl23
            // 
            resources.ApplyResources(this.labelControl23, "labelControl23");
            this.labelControl23.Name = "labelControl23";
            // 
            // CkbPuan
            // 
            resources.ApplyResources(this.CkbPuan, "CkbPuan");
            this.CkbPuan.Name = "CkbPuan";
            this.CkbPuan.Properties.AccessibleDescription = resources.GetString("CkbPuan.Properties.AccessibleDescription");
            this.CkbPuan.Properties.AccessibleName = resources.GetString("CkbPuan.Properties.AccessibleName");
            this.CkbPuan.Properties.AutoHeight = ((bool)(resources.GetObject("CkbPuan.Properties.AutoHeight")));
            this.CkbPuan.Properties.Caption = resources.GetString("CkbPuan.Properties.Caption");
            this.CkbPuan.Properties.DisplayValueChecked = resources.GetString("CkbPuan.Properties.DisplayValueChecked");
            this.CkbPuan.Properties.DisplayValueGrayed = resources.GetString("CkbPuan.Properties.DisplayValueGrayed");
            this.CkbPuan.Properties.DisplayValueUnchecked = resources.GetString("CkbPuan.Properties.DisplayValueUnchecked");
            this.CkbPuan.CheckedChanged += new System.EventHandler(this.CkbPuan_CheckedChanged);
            // 
            // txtKrediLimit
            // 
            resources.ApplyResources(this.txtKrediLimit, "txtKrediLimit");
            this.txtKrediLimit.Name = "txtKrediLimit";
            this.txtKrediLimit.Properties.AccessibleDescription = resources.GetString("txtKrediLimit.Properties.AccessibleDescription");
            this.txtKrediLimit.Properties.AccessibleName = resources.GetString("txtKrediLimit.Properties.AccessibleName");
            this.txtKrediLimit.Properties.AutoHeight = ((bool)(resources.GetObject("txtKrediLimit.Properties.AutoHeight")));
            this.txtKrediLimit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtKrediLimit.Properties.Mask.AutoComplete")));
            this.txtKrediLimit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtKrediLimit.Properties.Mask.BeepOnError")));
            this.txtKrediLimit.Properties.Mask.EditMask = resources.GetString("txtKrediLimit.Properties.Mask.EditMask");
            this.txtKrediLimit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtKrediLimit.Properties.Mask.IgnoreMaskBlank")));
            this.txtKrediLimit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtKrediLimit.Properties.Mask.MaskType")));
            this.txtKrediLimit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtKrediLimit.Properties.Mask.PlaceHolder")));
            this.txtKrediLimit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtKrediLimit.Properties.Mask.SaveLiteral")));
            this.txtKrediLimit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtKrediLimit.Properties.Mask.ShowPlaceHolders")));
            this.txtKrediLimit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtKrediLimit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtKrediLimit.Properties.NullValuePrompt = resources.GetString("txtKrediLimit.Properties.NullValuePrompt");
            this.txtKrediLimit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtKrediLimit.Properties.NullValuePromptShowForEmptyValue")));
            this.txtKrediLimit.Properties.ReadOnly = true;
            this.txtKrediLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKrediLimit_KeyPress);
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // labelControl24
            // 
            resources.ApplyResources(this.labelControl24, "labelControl24");
            this.labelControl24.Name = "labelControl24";
            // 
            // CkbVeresiye
            // 
            resources.ApplyResources(this.CkbVeresiye, "CkbVeresiye");
            this.CkbVeresiye.Name = "CkbVeresiye";
            this.CkbVeresiye.Properties.AccessibleDescription = resources.GetString("CkbVeresiye.Properties.AccessibleDescription");
            this.CkbVeresiye.Properties.AccessibleName = resources.GetString("CkbVeresiye.Properties.AccessibleName");
            this.CkbVeresiye.Properties.AutoHeight = ((bool)(resources.GetObject("CkbVeresiye.Properties.AutoHeight")));
            this.CkbVeresiye.Properties.Caption = resources.GetString("CkbVeresiye.Properties.Caption");
            this.CkbVeresiye.Properties.DisplayValueChecked = resources.GetString("CkbVeresiye.Properties.DisplayValueChecked");
            this.CkbVeresiye.Properties.DisplayValueGrayed = resources.GetString("CkbVeresiye.Properties.DisplayValueGrayed");
            this.CkbVeresiye.Properties.DisplayValueUnchecked = resources.GetString("CkbVeresiye.Properties.DisplayValueUnchecked");
            this.CkbVeresiye.CheckedChanged += new System.EventHandler(this.CkbVeresiye_CheckedChanged);
            // 
            // txtArttirimOran
            // 
            resources.ApplyResources(this.txtArttirimOran, "txtArttirimOran");
            this.txtArttirimOran.Name = "txtArttirimOran";
            this.txtArttirimOran.Properties.AccessibleDescription = resources.GetString("txtArttirimOran.Properties.AccessibleDescription");
            this.txtArttirimOran.Properties.AccessibleName = resources.GetString("txtArttirimOran.Properties.AccessibleName");
            this.txtArttirimOran.Properties.AutoHeight = ((bool)(resources.GetObject("txtArttirimOran.Properties.AutoHeight")));
            this.txtArttirimOran.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtArttirimOran.Properties.Mask.AutoComplete")));
            this.txtArttirimOran.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtArttirimOran.Properties.Mask.BeepOnError")));
            this.txtArttirimOran.Properties.Mask.EditMask = resources.GetString("txtArttirimOran.Properties.Mask.EditMask");
            this.txtArttirimOran.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtArttirimOran.Properties.Mask.IgnoreMaskBlank")));
            this.txtArttirimOran.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtArttirimOran.Properties.Mask.MaskType")));
            this.txtArttirimOran.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtArttirimOran.Properties.Mask.PlaceHolder")));
            this.txtArttirimOran.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtArttirimOran.Properties.Mask.SaveLiteral")));
            this.txtArttirimOran.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtArttirimOran.Properties.Mask.ShowPlaceHolders")));
            this.txtArttirimOran.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtArttirimOran.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtArttirimOran.Properties.NullValuePrompt = resources.GetString("txtArttirimOran.Properties.NullValuePrompt");
            this.txtArttirimOran.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtArttirimOran.Properties.NullValuePromptShowForEmptyValue")));
            this.txtArttirimOran.Properties.ReadOnly = true;
            this.txtArttirimOran.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtArttirimOran_KeyPress);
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
            // CkbArttirimYuzdemi
            // 
            resources.ApplyResources(this.CkbArttirimYuzdemi, "CkbArttirimYuzdemi");
            this.CkbArttirimYuzdemi.Name = "CkbArttirimYuzdemi";
            this.CkbArttirimYuzdemi.Properties.AccessibleDescription = resources.GetString("CkbArttirimYuzdemi.Properties.AccessibleDescription");
            this.CkbArttirimYuzdemi.Properties.AccessibleName = resources.GetString("CkbArttirimYuzdemi.Properties.AccessibleName");
            this.CkbArttirimYuzdemi.Properties.AutoHeight = ((bool)(resources.GetObject("CkbArttirimYuzdemi.Properties.AutoHeight")));
            this.CkbArttirimYuzdemi.Properties.Caption = resources.GetString("CkbArttirimYuzdemi.Properties.Caption");
            this.CkbArttirimYuzdemi.Properties.DisplayValueChecked = resources.GetString("CkbArttirimYuzdemi.Properties.DisplayValueChecked");
            this.CkbArttirimYuzdemi.Properties.DisplayValueGrayed = resources.GetString("CkbArttirimYuzdemi.Properties.DisplayValueGrayed");
            this.CkbArttirimYuzdemi.Properties.DisplayValueUnchecked = resources.GetString("CkbArttirimYuzdemi.Properties.DisplayValueUnchecked");
            this.CkbArttirimYuzdemi.Properties.ReadOnly = true;
            // 
            // labelControl17
            // 
            resources.ApplyResources(this.labelControl17, "labelControl17");
            this.labelControl17.Name = "labelControl17";
            // 
            // CkbArttirim
            // 
            resources.ApplyResources(this.CkbArttirim, "CkbArttirim");
            this.CkbArttirim.Name = "CkbArttirim";
            this.CkbArttirim.Properties.AccessibleDescription = resources.GetString("CkbArttirim.Properties.AccessibleDescription");
            this.CkbArttirim.Properties.AccessibleName = resources.GetString("CkbArttirim.Properties.AccessibleName");
            this.CkbArttirim.Properties.AutoHeight = ((bool)(resources.GetObject("CkbArttirim.Properties.AutoHeight")));
            this.CkbArttirim.Properties.Caption = resources.GetString("CkbArttirim.Properties.Caption");
            this.CkbArttirim.Properties.DisplayValueChecked = resources.GetString("CkbArttirim.Properties.DisplayValueChecked");
            this.CkbArttirim.Properties.DisplayValueGrayed = resources.GetString("CkbArttirim.Properties.DisplayValueGrayed");
            this.CkbArttirim.Properties.DisplayValueUnchecked = resources.GetString("CkbArttirim.Properties.DisplayValueUnchecked");
            this.CkbArttirim.CheckedChanged += new System.EventHandler(this.CkbArttirim_CheckedChanged);
            // 
            // txtIndirimOran
            // 
            resources.ApplyResources(this.txtIndirimOran, "txtIndirimOran");
            this.txtIndirimOran.Name = "txtIndirimOran";
            this.txtIndirimOran.Properties.AccessibleDescription = resources.GetString("txtIndirimOran.Properties.AccessibleDescription");
            this.txtIndirimOran.Properties.AccessibleName = resources.GetString("txtIndirimOran.Properties.AccessibleName");
            this.txtIndirimOran.Properties.AutoHeight = ((bool)(resources.GetObject("txtIndirimOran.Properties.AutoHeight")));
            this.txtIndirimOran.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtIndirimOran.Properties.Mask.AutoComplete")));
            this.txtIndirimOran.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtIndirimOran.Properties.Mask.BeepOnError")));
            this.txtIndirimOran.Properties.Mask.EditMask = resources.GetString("txtIndirimOran.Properties.Mask.EditMask");
            this.txtIndirimOran.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtIndirimOran.Properties.Mask.IgnoreMaskBlank")));
            this.txtIndirimOran.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtIndirimOran.Properties.Mask.MaskType")));
            this.txtIndirimOran.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtIndirimOran.Properties.Mask.PlaceHolder")));
            this.txtIndirimOran.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtIndirimOran.Properties.Mask.SaveLiteral")));
            this.txtIndirimOran.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtIndirimOran.Properties.Mask.ShowPlaceHolders")));
            this.txtIndirimOran.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtIndirimOran.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtIndirimOran.Properties.NullValuePrompt = resources.GetString("txtIndirimOran.Properties.NullValuePrompt");
            this.txtIndirimOran.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtIndirimOran.Properties.NullValuePromptShowForEmptyValue")));
            this.txtIndirimOran.Properties.ReadOnly = true;
            this.txtIndirimOran.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIndirimOran_KeyPress);
            // 
            // labelControl16
            // 
            resources.ApplyResources(this.labelControl16, "labelControl16");
            this.labelControl16.Name = "labelControl16";
            // 
            // labelControl19
            // 
            resources.ApplyResources(this.labelControl19, "labelControl19");
            this.labelControl19.Name = "labelControl19";
            // 
            // CkbIndirimYuzdemi
            // 
            resources.ApplyResources(this.CkbIndirimYuzdemi, "CkbIndirimYuzdemi");
            this.CkbIndirimYuzdemi.Name = "CkbIndirimYuzdemi";
            this.CkbIndirimYuzdemi.Properties.AccessibleDescription = resources.GetString("CkbIndirimYuzdemi.Properties.AccessibleDescription");
            this.CkbIndirimYuzdemi.Properties.AccessibleName = resources.GetString("CkbIndirimYuzdemi.Properties.AccessibleName");
            this.CkbIndirimYuzdemi.Properties.AutoHeight = ((bool)(resources.GetObject("CkbIndirimYuzdemi.Properties.AutoHeight")));
            this.CkbIndirimYuzdemi.Properties.Caption = resources.GetString("CkbIndirimYuzdemi.Properties.Caption");
            this.CkbIndirimYuzdemi.Properties.DisplayValueChecked = resources.GetString("CkbIndirimYuzdemi.Properties.DisplayValueChecked");
            this.CkbIndirimYuzdemi.Properties.DisplayValueGrayed = resources.GetString("CkbIndirimYuzdemi.Properties.DisplayValueGrayed");
            this.CkbIndirimYuzdemi.Properties.DisplayValueUnchecked = resources.GetString("CkbIndirimYuzdemi.Properties.DisplayValueUnchecked");
            this.CkbIndirimYuzdemi.Properties.ReadOnly = true;
            // 
            // labelControl15
            // 
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // CkbIndirim
            // 
            resources.ApplyResources(this.CkbIndirim, "CkbIndirim");
            this.CkbIndirim.Name = "CkbIndirim";
            this.CkbIndirim.Properties.AccessibleDescription = resources.GetString("CkbIndirim.Properties.AccessibleDescription");
            this.CkbIndirim.Properties.AccessibleName = resources.GetString("CkbIndirim.Properties.AccessibleName");
            this.CkbIndirim.Properties.AutoHeight = ((bool)(resources.GetObject("CkbIndirim.Properties.AutoHeight")));
            this.CkbIndirim.Properties.Caption = resources.GetString("CkbIndirim.Properties.Caption");
            this.CkbIndirim.Properties.DisplayValueChecked = resources.GetString("CkbIndirim.Properties.DisplayValueChecked");
            this.CkbIndirim.Properties.DisplayValueGrayed = resources.GetString("CkbIndirim.Properties.DisplayValueGrayed");
            this.CkbIndirim.Properties.DisplayValueUnchecked = resources.GetString("CkbIndirim.Properties.DisplayValueUnchecked");
            this.CkbIndirim.CheckedChanged += new System.EventHandler(this.CkbIndirim_CheckedChanged);
            // 
            // txtKartAdi
            // 
            resources.ApplyResources(this.txtKartAdi, "txtKartAdi");
            this.txtKartAdi.Name = "txtKartAdi";
            this.txtKartAdi.Properties.AccessibleDescription = resources.GetString("txtKartAdi.Properties.AccessibleDescription");
            this.txtKartAdi.Properties.AccessibleName = resources.GetString("txtKartAdi.Properties.AccessibleName");
            this.txtKartAdi.Properties.AutoHeight = ((bool)(resources.GetObject("txtKartAdi.Properties.AutoHeight")));
            this.txtKartAdi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtKartAdi.Properties.Mask.AutoComplete")));
            this.txtKartAdi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtKartAdi.Properties.Mask.BeepOnError")));
            this.txtKartAdi.Properties.Mask.EditMask = resources.GetString("txtKartAdi.Properties.Mask.EditMask");
            this.txtKartAdi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtKartAdi.Properties.Mask.IgnoreMaskBlank")));
            this.txtKartAdi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtKartAdi.Properties.Mask.MaskType")));
            this.txtKartAdi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtKartAdi.Properties.Mask.PlaceHolder")));
            this.txtKartAdi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtKartAdi.Properties.Mask.SaveLiteral")));
            this.txtKartAdi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtKartAdi.Properties.Mask.ShowPlaceHolders")));
            this.txtKartAdi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtKartAdi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtKartAdi.Properties.NullValuePrompt = resources.GetString("txtKartAdi.Properties.NullValuePrompt");
            this.txtKartAdi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtKartAdi.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl14
            // 
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // FrmKartTuruTanim
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmKartTuruTanim";
            this.Load += new System.EventHandler(this.FrmKartTuruTanim_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt1KartTurID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbUrunAdi.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPuanGetiri3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPuanKatsayi3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPuanGetiri2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPuanKatsayi2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPuanGetiri1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPuanKatsayi1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CkbPuan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKrediLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CkbVeresiye.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArttirimOran.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CkbArttirimYuzdemi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CkbArttirim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndirimOran.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CkbIndirimYuzdemi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CkbIndirim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKartAdi.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        private DevExpress.XtraEditors.SimpleButton cbKaydet;
        private DevExpress.XtraEditors.GroupControl groupControl1;
    
        private DevExpress.XtraEditors.TextEdit txtKartAdi;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtIndirimOran;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit txtKrediLimit;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CheckEdit CkbIndirimYuzdemi;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtArttirimOran;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.CheckEdit CkbArttirimYuzdemi;
        private DevExpress.XtraEditors.CheckEdit CkbArttirim;
        private DevExpress.XtraEditors.CheckEdit CkbIndirim;
        private DevExpress.XtraEditors.CheckEdit CkbPuan;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.CheckEdit CkbVeresiye;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraEditors.TextEdit txtPuanKatsayi3;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TextEdit txtPuanGetiri3;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit txtPuanKatsayi2;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit txtPuanGetiri2;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit txtPuanKatsayi1;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit txtPuanGetiri1;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl label22;
        private DevExpress.XtraEditors.LabelControl label23;
        private DevExpress.XtraEditors.SimpleButton cbYeni;
        private DevExpress.XtraEditors.SimpleButton cbEkle;
        private DevExpress.XtraEditors.SimpleButton cbSil;
        private DevExpress.XtraEditors.SimpleButton cbDuzenle;
        private DevExpress.XtraEditors.ComboBoxEdit CmbUrunAdi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem yenileToolStripMenuItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.TextEdit Txt1KartTurID;
        private System.Windows.Forms.Label lblBelgeNo;
    }
}
