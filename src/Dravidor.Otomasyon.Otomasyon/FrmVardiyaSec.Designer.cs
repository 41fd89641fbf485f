namespace Dravidor.Otomasyon.Otomasyon
{
    using System;
    using System.Runtime.CompilerServices;

    partial class FrmVardiyaSec : System.Windows.Forms.UserControl
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dravidor.Otomasyon.Otomasyon.FrmVardiyaSec));
            this.cmbVardiyaSec = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblVardiyaKodu = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnIptal = new DevExpress.XtraEditors.SimpleButton();
            this.btnOnayla = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVardiyaSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbVardiyaSec
            // 
            resources.ApplyResources(this.cmbVardiyaSec, "cmbVardiyaSec");
            this.cmbVardiyaSec.Name = "cmbVardiyaSec";
            this.cmbVardiyaSec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbVardiyaSec.Properties.Buttons"))))});
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // lblVardiyaKodu
            // 
            resources.ApplyResources(this.lblVardiyaKodu, "lblVardiyaKodu");
            this.lblVardiyaKodu.Name = "lblVardiyaKodu";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnIptal);
            this.groupControl1.Controls.Add(this.btnOnayla);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.cmbVardiyaSec);
            this.groupControl1.Controls.Add(this.lblVardiyaKodu);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.LookAndFeel.SkinName = "MetroOrange";
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            // 
            // btnIptal
            // 
            this.btnIptal.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.delete7;
            this.btnIptal.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.btnIptal, "btnIptal");
            this.btnIptal.LookAndFeel.SkinName = "DevExpress Style";
            this.btnIptal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Click += new System.EventHandler(this.vazgecVardiya);
            // 
            // btnOnayla
            // 
            this.btnOnayla.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.accept3;
            this.btnOnayla.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.btnOnayla, "btnOnayla");
            this.btnOnayla.LookAndFeel.SkinName = "DevExpress Style";
            this.btnOnayla.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnOnayla.Name = "btnOnayla";
            this.btnOnayla.Click += new System.EventHandler(this.vardiyaAc);
            // 
            // VardiyaSec
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupControl1);
            this.Name = "VardiyaSec";
            this.Load += new System.EventHandler(this.vardiyaSec_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbVardiyaSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #region Windows Form Designer generated code

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ComboBoxEdit cmbVardiyaSec;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblVardiyaKodu;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnOnayla;
        private DevExpress.XtraEditors.SimpleButton btnIptal;
        public DevExpress.XtraEditors.GroupControl groupControl1;
    }
}
