namespace Dravidor.Otomasyon.Otomasyon
{
    partial class FrmKilometreGirisi
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblArac;
        private DevExpress.XtraEditors.LabelControl lblTarih;
        private DevExpress.XtraEditors.DateEdit dtTarih;
        private DevExpress.XtraEditors.LabelControl lblKm;
        private DevExpress.XtraEditors.TextEdit txtKm;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;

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
            this.lblArac = new DevExpress.XtraEditors.LabelControl();
            this.lblTarih = new DevExpress.XtraEditors.LabelControl();
            this.dtTarih = new DevExpress.XtraEditors.DateEdit();
            this.lblKm = new DevExpress.XtraEditors.LabelControl();
            this.txtKm = new DevExpress.XtraEditors.TextEdit();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dtTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKm.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblArac
            // 
            this.lblArac.Location = new System.Drawing.Point(8, 8);
            this.lblArac.Name = "lblArac";
            this.lblArac.Size = new System.Drawing.Size(268, 13);
            // 
            // lblTarih
            // 
            this.lblTarih.Location = new System.Drawing.Point(8, 36);
            this.lblTarih.Name = "lblTarih";
            this.lblTarih.Size = new System.Drawing.Size(60, 13);
            this.lblTarih.Text = "Tarih";
            // 
            // dtTarih
            // 
            this.dtTarih.Location = new System.Drawing.Point(80, 33);
            this.dtTarih.Name = "dtTarih";
            this.dtTarih.Size = new System.Drawing.Size(120, 20);
            this.dtTarih.TabIndex = 0;
            // 
            // lblKm
            // 
            this.lblKm.Location = new System.Drawing.Point(8, 62);
            this.lblKm.Name = "lblKm";
            this.lblKm.Size = new System.Drawing.Size(60, 13);
            this.lblKm.Text = "Kilometre";
            // 
            // txtKm
            // 
            this.txtKm.Location = new System.Drawing.Point(80, 59);
            this.txtKm.Name = "txtKm";
            this.txtKm.Size = new System.Drawing.Size(120, 20);
            this.txtKm.TabIndex = 1;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(206, 33);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(72, 46);
            this.btnKaydet.TabIndex = 2;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // FrmKilometreGirisi
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblArac);
            this.Controls.Add(this.lblTarih);
            this.Controls.Add(this.dtTarih);
            this.Controls.Add(this.lblKm);
            this.Controls.Add(this.txtKm);
            this.Controls.Add(this.btnKaydet);
            this.Name = "FrmKilometreGirisi";
            this.Size = new System.Drawing.Size(284, 111);
            ((System.ComponentModel.ISupportInitialize)(this.dtTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKm.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
