namespace Dravidor.Otomasyon
{
    partial class InputBox
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblMesaj;
        private DevExpress.XtraEditors.TextEdit txtDeger;
        private DevExpress.XtraEditors.SimpleButton btnTamam;
        private DevExpress.XtraEditors.SimpleButton btnIptal;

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
            this.lblMesaj = new DevExpress.XtraEditors.LabelControl();
            this.txtDeger = new DevExpress.XtraEditors.TextEdit();
            this.btnTamam = new DevExpress.XtraEditors.SimpleButton();
            this.btnIptal = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeger.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMesaj
            // 
            this.lblMesaj.AutoSize = false;
            this.lblMesaj.Location = new System.Drawing.Point(12, 10);
            this.lblMesaj.Name = "lblMesaj";
            this.lblMesaj.Size = new System.Drawing.Size(306, 30);
            // 
            // txtDeger
            // 
            this.txtDeger.Location = new System.Drawing.Point(12, 45);
            this.txtDeger.Name = "txtDeger";
            this.txtDeger.Properties.PasswordChar = '*';
            this.txtDeger.Size = new System.Drawing.Size(306, 20);
            this.txtDeger.TabIndex = 0;
            // 
            // btnTamam
            // 
            this.btnTamam.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnTamam.Location = new System.Drawing.Point(162, 75);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(75, 25);
            this.btnTamam.TabIndex = 1;
            this.btnTamam.Text = "Tamam";
            // 
            // btnIptal
            // 
            this.btnIptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnIptal.Location = new System.Drawing.Point(243, 75);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new System.Drawing.Size(75, 25);
            this.btnIptal.TabIndex = 2;
            this.btnIptal.Text = "İptal";
            // 
            // InputBox
            // 
            this.AcceptButton = this.btnTamam;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnIptal;
            this.ClientSize = new System.Drawing.Size(330, 110);
            this.Controls.Add(this.lblMesaj);
            this.Controls.Add(this.txtDeger);
            this.Controls.Add(this.btnTamam);
            this.Controls.Add(this.btnIptal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.txtDeger.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
