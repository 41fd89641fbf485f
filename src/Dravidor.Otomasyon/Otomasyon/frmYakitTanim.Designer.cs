namespace Dravidor.Otomasyon.Otomasyon
{
    partial class frmYakitTanim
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmYakitTanim));
            this.gcYakit = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnYakitlariGetir = new DevExpress.XtraEditors.SimpleButton();
            this.lblYakitAdi = new DevExpress.XtraEditors.LabelControl();
            this.txtYakitAdi = new DevExpress.XtraEditors.TextEdit();
            this.txtYakitKisaAdi = new DevExpress.XtraEditors.TextEdit();
            this.lblYakitKisaAdi = new DevExpress.XtraEditors.LabelControl();
            this.txtYakitBirimFiyati = new DevExpress.XtraEditors.TextEdit();
            this.lblYakitBirimFiyati = new DevExpress.XtraEditors.LabelControl();
            this.chkYakitDurumu = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcYakit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYakitAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYakitKisaAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYakitBirimFiyati.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkYakitDurumu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcYakit
            // 
            resources.ApplyResources(this.gcYakit, "gcYakit");
            // 
            // 
            // 
            this.gcYakit.EmbeddedNavigator.AccessibleDescription = resources.GetString("gcYakit.EmbeddedNavigator.AccessibleDescription");
            this.gcYakit.EmbeddedNavigator.AccessibleName = resources.GetString("gcYakit.EmbeddedNavigator.AccessibleName");
            this.gcYakit.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gcYakit.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gcYakit.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gcYakit.EmbeddedNavigator.Anchor")));
            this.gcYakit.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gcYakit.EmbeddedNavigator.BackgroundImage")));
            this.gcYakit.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gcYakit.EmbeddedNavigator.BackgroundImageLayout")));
            this.gcYakit.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gcYakit.EmbeddedNavigator.ImeMode")));
            this.gcYakit.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gcYakit.EmbeddedNavigator.MaximumSize")));
            this.gcYakit.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gcYakit.EmbeddedNavigator.TextLocation")));
            this.gcYakit.EmbeddedNavigator.ToolTip = resources.GetString("gcYakit.EmbeddedNavigator.ToolTip");
            this.gcYakit.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gcYakit.EmbeddedNavigator.ToolTipIconType")));
            this.gcYakit.EmbeddedNavigator.ToolTipTitle = resources.GetString("gcYakit.EmbeddedNavigator.ToolTipTitle");
            this.gcYakit.LookAndFeel.SkinName = "Blue";
            this.gcYakit.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcYakit.MainView = this.gridView1;
            this.gcYakit.Name = "gcYakit";
            this.gcYakit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gridView1.GridControl = this.gcYakit;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsFind.AllowFindPanel = false;
            this.gridView1.OptionsFind.FindDelay = 100;
            this.gridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "YakitAdi2";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "YakitBirimFiyati";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "YakitDurum";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // btnYakitlariGetir
            // 
            resources.ApplyResources(this.btnYakitlariGetir, "btnYakitlariGetir");
            this.btnYakitlariGetir.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnYakitlariGetir.Appearance.Font")));
            this.btnYakitlariGetir.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnYakitlariGetir.Appearance.GradientMode")));
            this.btnYakitlariGetir.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnYakitlariGetir.Appearance.Image")));
            this.btnYakitlariGetir.Appearance.Options.UseFont = true;
            this.btnYakitlariGetir.LookAndFeel.SkinName = "Blue";
            this.btnYakitlariGetir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnYakitlariGetir.Name = "btnYakitlariGetir";
            this.btnYakitlariGetir.Click += new System.EventHandler(this.btnYakitlariGetir_Click);
            // 
            // lblYakitAdi
            // 
            resources.ApplyResources(this.lblYakitAdi, "lblYakitAdi");
            this.lblYakitAdi.Name = "lblYakitAdi";
            // 
            // txtYakitAdi
            // 
            resources.ApplyResources(this.txtYakitAdi, "txtYakitAdi");
            this.txtYakitAdi.Name = "txtYakitAdi";
            this.txtYakitAdi.Properties.AccessibleDescription = resources.GetString("txtYakitAdi.Properties.AccessibleDescription");
            this.txtYakitAdi.Properties.AccessibleName = resources.GetString("txtYakitAdi.Properties.AccessibleName");
            this.txtYakitAdi.Properties.AutoHeight = ((bool)(resources.GetObject("txtYakitAdi.Properties.AutoHeight")));
            this.txtYakitAdi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtYakitAdi.Properties.Mask.AutoComplete")));
            this.txtYakitAdi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtYakitAdi.Properties.Mask.BeepOnError")));
            this.txtYakitAdi.Properties.Mask.EditMask = resources.GetString("txtYakitAdi.Properties.Mask.EditMask");
            this.txtYakitAdi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtYakitAdi.Properties.Mask.IgnoreMaskBlank")));
            this.txtYakitAdi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtYakitAdi.Properties.Mask.MaskType")));
            this.txtYakitAdi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtYakitAdi.Properties.Mask.PlaceHolder")));
            this.txtYakitAdi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtYakitAdi.Properties.Mask.SaveLiteral")));
            this.txtYakitAdi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtYakitAdi.Properties.Mask.ShowPlaceHolders")));
            this.txtYakitAdi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtYakitAdi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtYakitAdi.Properties.NullValuePrompt = resources.GetString("txtYakitAdi.Properties.NullValuePrompt");
            this.txtYakitAdi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtYakitAdi.Properties.NullValuePromptShowForEmptyValue")));
            this.txtYakitAdi.Properties.ReadOnly = true;
            // 
            // txtYakitKisaAdi
            // 
            resources.ApplyResources(this.txtYakitKisaAdi, "txtYakitKisaAdi");
            this.txtYakitKisaAdi.Name = "txtYakitKisaAdi";
            this.txtYakitKisaAdi.Properties.AccessibleDescription = resources.GetString("txtYakitKisaAdi.Properties.AccessibleDescription");
            this.txtYakitKisaAdi.Properties.AccessibleName = resources.GetString("txtYakitKisaAdi.Properties.AccessibleName");
            this.txtYakitKisaAdi.Properties.AutoHeight = ((bool)(resources.GetObject("txtYakitKisaAdi.Properties.AutoHeight")));
            this.txtYakitKisaAdi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtYakitKisaAdi.Properties.Mask.AutoComplete")));
            this.txtYakitKisaAdi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtYakitKisaAdi.Properties.Mask.BeepOnError")));
            this.txtYakitKisaAdi.Properties.Mask.EditMask = resources.GetString("txtYakitKisaAdi.Properties.Mask.EditMask");
            this.txtYakitKisaAdi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtYakitKisaAdi.Properties.Mask.IgnoreMaskBlank")));
            this.txtYakitKisaAdi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtYakitKisaAdi.Properties.Mask.MaskType")));
            this.txtYakitKisaAdi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtYakitKisaAdi.Properties.Mask.PlaceHolder")));
            this.txtYakitKisaAdi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtYakitKisaAdi.Properties.Mask.SaveLiteral")));
            this.txtYakitKisaAdi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtYakitKisaAdi.Properties.Mask.ShowPlaceHolders")));
            this.txtYakitKisaAdi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtYakitKisaAdi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtYakitKisaAdi.Properties.NullValuePrompt = resources.GetString("txtYakitKisaAdi.Properties.NullValuePrompt");
            this.txtYakitKisaAdi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtYakitKisaAdi.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // lblYakitKisaAdi
            // 
            resources.ApplyResources(this.lblYakitKisaAdi, "lblYakitKisaAdi");
            this.lblYakitKisaAdi.Name = "lblYakitKisaAdi";
            // 
            // txtYakitBirimFiyati
            // 
            resources.ApplyResources(this.txtYakitBirimFiyati, "txtYakitBirimFiyati");
            this.txtYakitBirimFiyati.Name = "txtYakitBirimFiyati";
            this.txtYakitBirimFiyati.Properties.AccessibleDescription = resources.GetString("txtYakitBirimFiyati.Properties.AccessibleDescription");
            this.txtYakitBirimFiyati.Properties.AccessibleName = resources.GetString("txtYakitBirimFiyati.Properties.AccessibleName");
            this.txtYakitBirimFiyati.Properties.AutoHeight = ((bool)(resources.GetObject("txtYakitBirimFiyati.Properties.AutoHeight")));
            this.txtYakitBirimFiyati.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtYakitBirimFiyati.Properties.Mask.AutoComplete")));
            this.txtYakitBirimFiyati.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtYakitBirimFiyati.Properties.Mask.BeepOnError")));
            this.txtYakitBirimFiyati.Properties.Mask.EditMask = resources.GetString("txtYakitBirimFiyati.Properties.Mask.EditMask");
            this.txtYakitBirimFiyati.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtYakitBirimFiyati.Properties.Mask.IgnoreMaskBlank")));
            this.txtYakitBirimFiyati.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtYakitBirimFiyati.Properties.Mask.MaskType")));
            this.txtYakitBirimFiyati.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtYakitBirimFiyati.Properties.Mask.PlaceHolder")));
            this.txtYakitBirimFiyati.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtYakitBirimFiyati.Properties.Mask.SaveLiteral")));
            this.txtYakitBirimFiyati.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtYakitBirimFiyati.Properties.Mask.ShowPlaceHolders")));
            this.txtYakitBirimFiyati.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtYakitBirimFiyati.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtYakitBirimFiyati.Properties.NullValuePrompt = resources.GetString("txtYakitBirimFiyati.Properties.NullValuePrompt");
            this.txtYakitBirimFiyati.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtYakitBirimFiyati.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // lblYakitBirimFiyati
            // 
            resources.ApplyResources(this.lblYakitBirimFiyati, "lblYakitBirimFiyati");
            this.lblYakitBirimFiyati.Name = "lblYakitBirimFiyati";
            // 
            // chkYakitDurumu
            // 
            resources.ApplyResources(this.chkYakitDurumu, "chkYakitDurumu");
            this.chkYakitDurumu.Name = "chkYakitDurumu";
            this.chkYakitDurumu.Properties.AccessibleDescription = resources.GetString("chkYakitDurumu.Properties.AccessibleDescription");
            this.chkYakitDurumu.Properties.AccessibleName = resources.GetString("chkYakitDurumu.Properties.AccessibleName");
            this.chkYakitDurumu.Properties.AutoHeight = ((bool)(resources.GetObject("chkYakitDurumu.Properties.AutoHeight")));
            this.chkYakitDurumu.Properties.Caption = resources.GetString("chkYakitDurumu.Properties.Caption");
            this.chkYakitDurumu.Properties.DisplayValueChecked = resources.GetString("chkYakitDurumu.Properties.DisplayValueChecked");
            this.chkYakitDurumu.Properties.DisplayValueGrayed = resources.GetString("chkYakitDurumu.Properties.DisplayValueGrayed");
            this.chkYakitDurumu.Properties.DisplayValueUnchecked = resources.GetString("chkYakitDurumu.Properties.DisplayValueUnchecked");
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // btnKaydet
            // 
            resources.ApplyResources(this.btnKaydet, "btnKaydet");
            this.btnKaydet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnKaydet.Appearance.Font")));
            this.btnKaydet.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnKaydet.Appearance.ForeColor")));
            this.btnKaydet.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnKaydet.Appearance.GradientMode")));
            this.btnKaydet.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnKaydet.Appearance.Image")));
            this.btnKaydet.Appearance.Options.UseFont = true;
            this.btnKaydet.Appearance.Options.UseForeColor = true;
            this.btnKaydet.Image = global::Dravidor.Otomasyon.Properties.Resources.save;
            this.btnKaydet.LookAndFeel.SkinName = "Blue";
            this.btnKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControl1.AppearanceCaption.Font")));
            this.groupControl1.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("groupControl1.AppearanceCaption.GradientMode")));
            this.groupControl1.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("groupControl1.AppearanceCaption.Image")));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.btnKaydet);
            this.groupControl1.Controls.Add(this.gcYakit);
            this.groupControl1.Controls.Add(this.btnYakitlariGetir);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.lblYakitAdi);
            this.groupControl1.Controls.Add(this.chkYakitDurumu);
            this.groupControl1.Controls.Add(this.txtYakitAdi);
            this.groupControl1.Controls.Add(this.txtYakitBirimFiyati);
            this.groupControl1.Controls.Add(this.lblYakitKisaAdi);
            this.groupControl1.Controls.Add(this.lblYakitBirimFiyati);
            this.groupControl1.Controls.Add(this.txtYakitKisaAdi);
            this.groupControl1.LookAndFeel.SkinName = "Money Twins";
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            // 
            // frmYakitTanim
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "frmYakitTanim";
            ((System.ComponentModel.ISupportInitialize)(this.gcYakit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYakitAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYakitKisaAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYakitBirimFiyati.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkYakitDurumu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcYakit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btnYakitlariGetir;
        private DevExpress.XtraEditors.LabelControl lblYakitAdi;
        private DevExpress.XtraEditors.TextEdit txtYakitAdi;
        private DevExpress.XtraEditors.TextEdit txtYakitKisaAdi;
        private DevExpress.XtraEditors.LabelControl lblYakitKisaAdi;
        private DevExpress.XtraEditors.TextEdit txtYakitBirimFiyati;
        private DevExpress.XtraEditors.LabelControl lblYakitBirimFiyati;
        private DevExpress.XtraEditors.CheckEdit chkYakitDurumu;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
    }
}
