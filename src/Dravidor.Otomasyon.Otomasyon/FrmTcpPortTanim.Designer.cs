namespace Dravidor.Otomasyon.Otomasyon
{
    partial class FrmTcpPortTanim
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl GPort;
        private DevExpress.XtraEditors.LabelControl txtID;
        private DevExpress.XtraEditors.TextEdit txtBeklemeSuresi;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton SpBtnDel;
        private DevExpress.XtraEditors.SimpleButton SpBtnSave;
        private DevExpress.XtraEditors.TextEdit txtTCPPORT;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtPortAdi;
        private DevExpress.XtraEditors.SimpleButton btnKapat;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTcpPortTanim));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GPort = new DevExpress.XtraEditors.GroupControl();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.txtPortAdi = new DevExpress.XtraEditors.TextEdit();
            this.txtTCPPORT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtID = new DevExpress.XtraEditors.LabelControl();
            this.txtBeklemeSuresi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SpBtnDel = new DevExpress.XtraEditors.SimpleButton();
            this.SpBtnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GPort)).BeginInit();
            this.GPort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCPPORT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeklemeSuresi.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.gridControl1.LookAndFeel.SkinName = "SkinA";
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // GPort
            // 
            resources.ApplyResources(this.GPort, "GPort");
            this.GPort.Controls.Add(this.btnKapat);
            this.GPort.Controls.Add(this.txtPortAdi);
            this.GPort.Controls.Add(this.txtTCPPORT);
            this.GPort.Controls.Add(this.labelControl3);
            this.GPort.Controls.Add(this.txtID);
            this.GPort.Controls.Add(this.txtBeklemeSuresi);
            this.GPort.Controls.Add(this.labelControl2);
            this.GPort.Controls.Add(this.labelControl1);
            this.GPort.Controls.Add(this.SpBtnDel);
            this.GPort.Controls.Add(this.SpBtnSave);
            this.GPort.LookAndFeel.SkinName = "SkinB";
            this.GPort.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GPort.Name = "GPort";
            // 
            // btnKapat
            // 
            resources.ApplyResources(this.btnKapat, "btnKapat");
            this.btnKapat.LookAndFeel.SkinName = "SkinA";
            this.btnKapat.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Click += new System.EventHandler(this.SpBtnEdt_Click);
            // 
            // txtPortAdi
            // 
            resources.ApplyResources(this.txtPortAdi, "txtPortAdi");
            this.txtPortAdi.Name = "txtPortAdi";
            this.txtPortAdi.Properties.AccessibleDescription = resources.GetString("txtPortAdi.Properties.AccessibleDescription");
            this.txtPortAdi.Properties.AccessibleName = resources.GetString("txtPortAdi.Properties.AccessibleName");
            this.txtPortAdi.Properties.AutoHeight = ((bool)(resources.GetObject("txtPortAdi.Properties.AutoHeight")));
            this.txtPortAdi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtPortAdi.Properties.Mask.AutoComplete")));
            this.txtPortAdi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtPortAdi.Properties.Mask.BeepOnError")));
            this.txtPortAdi.Properties.Mask.EditMask = resources.GetString("txtPortAdi.Properties.Mask.EditMask");
            this.txtPortAdi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtPortAdi.Properties.Mask.IgnoreMaskBlank")));
            this.txtPortAdi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtPortAdi.Properties.Mask.MaskType")));
            this.txtPortAdi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtPortAdi.Properties.Mask.PlaceHolder")));
            this.txtPortAdi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtPortAdi.Properties.Mask.SaveLiteral")));
            this.txtPortAdi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtPortAdi.Properties.Mask.ShowPlaceHolders")));
            this.txtPortAdi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtPortAdi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtPortAdi.Properties.NullValuePrompt = resources.GetString("txtPortAdi.Properties.NullValuePrompt");
            this.txtPortAdi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtPortAdi.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // txtTCPPORT
            // 
            resources.ApplyResources(this.txtTCPPORT, "txtTCPPORT");
            this.txtTCPPORT.Name = "txtTCPPORT";
            this.txtTCPPORT.Properties.AccessibleDescription = resources.GetString("txtTCPPORT.Properties.AccessibleDescription");
            this.txtTCPPORT.Properties.AccessibleName = resources.GetString("txtTCPPORT.Properties.AccessibleName");
            this.txtTCPPORT.Properties.AutoHeight = ((bool)(resources.GetObject("txtTCPPORT.Properties.AutoHeight")));
            this.txtTCPPORT.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtTCPPORT.Properties.Mask.AutoComplete")));
            this.txtTCPPORT.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtTCPPORT.Properties.Mask.BeepOnError")));
            this.txtTCPPORT.Properties.Mask.EditMask = resources.GetString("txtTCPPORT.Properties.Mask.EditMask");
            this.txtTCPPORT.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtTCPPORT.Properties.Mask.IgnoreMaskBlank")));
            this.txtTCPPORT.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtTCPPORT.Properties.Mask.MaskType")));
            this.txtTCPPORT.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtTCPPORT.Properties.Mask.PlaceHolder")));
            this.txtTCPPORT.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtTCPPORT.Properties.Mask.SaveLiteral")));
            this.txtTCPPORT.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtTCPPORT.Properties.Mask.ShowPlaceHolders")));
            this.txtTCPPORT.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtTCPPORT.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtTCPPORT.Properties.NullValuePrompt = resources.GetString("txtTCPPORT.Properties.NullValuePrompt");
            this.txtTCPPORT.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtTCPPORT.Properties.NullValuePromptShowForEmptyValue")));
            this.txtTCPPORT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNO_KeyPress);
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // txtID
            // 
            resources.ApplyResources(this.txtID, "txtID");
            this.txtID.Name = "txtID";
            // 
            // txtBeklemeSuresi
            // 
            resources.ApplyResources(this.txtBeklemeSuresi, "txtBeklemeSuresi");
            this.txtBeklemeSuresi.Name = "txtBeklemeSuresi";
            this.txtBeklemeSuresi.Properties.AccessibleDescription = resources.GetString("txtBeklemeSuresi.Properties.AccessibleDescription");
            this.txtBeklemeSuresi.Properties.AccessibleName = resources.GetString("txtBeklemeSuresi.Properties.AccessibleName");
            this.txtBeklemeSuresi.Properties.AutoHeight = ((bool)(resources.GetObject("txtBeklemeSuresi.Properties.AutoHeight")));
            this.txtBeklemeSuresi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtBeklemeSuresi.Properties.Mask.AutoComplete")));
            this.txtBeklemeSuresi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtBeklemeSuresi.Properties.Mask.BeepOnError")));
            this.txtBeklemeSuresi.Properties.Mask.EditMask = resources.GetString("txtBeklemeSuresi.Properties.Mask.EditMask");
            this.txtBeklemeSuresi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtBeklemeSuresi.Properties.Mask.IgnoreMaskBlank")));
            this.txtBeklemeSuresi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtBeklemeSuresi.Properties.Mask.MaskType")));
            this.txtBeklemeSuresi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtBeklemeSuresi.Properties.Mask.PlaceHolder")));
            this.txtBeklemeSuresi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtBeklemeSuresi.Properties.Mask.SaveLiteral")));
            this.txtBeklemeSuresi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtBeklemeSuresi.Properties.Mask.ShowPlaceHolders")));
            this.txtBeklemeSuresi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtBeklemeSuresi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtBeklemeSuresi.Properties.NullValuePrompt = resources.GetString("txtBeklemeSuresi.Properties.NullValuePrompt");
            this.txtBeklemeSuresi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtBeklemeSuresi.Properties.NullValuePromptShowForEmptyValue")));
            this.txtBeklemeSuresi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBeklemeSuresi_KeyPress);
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // SpBtnDel
            // 
            resources.ApplyResources(this.SpBtnDel, "SpBtnDel");
            this.SpBtnDel.LookAndFeel.SkinName = "SkinA";
            this.SpBtnDel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.SpBtnDel.Name = "SpBtnDel";
            this.SpBtnDel.Click += new System.EventHandler(this.SpBtnDel_Click);
            // 
            // SpBtnSave
            // 
            resources.ApplyResources(this.SpBtnSave, "SpBtnSave");
            this.SpBtnSave.LookAndFeel.SkinName = "SkinA";
            this.SpBtnSave.LookAndFeel.UseDefaultLookAndFeel = false;
            this.SpBtnSave.Name = "SpBtnSave";
            this.SpBtnSave.Click += new System.EventHandler(this.SpBtnSave_Click);
            // 
            // FrmTcpPortTanim
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.GPort);
            this.Name = "FrmTcpPortTanim";
            this.Load += new System.EventHandler(this.BtnRef_Click);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GPort)).EndInit();
            this.GPort.ResumeLayout(false);
            this.GPort.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCPPORT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeklemeSuresi.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
