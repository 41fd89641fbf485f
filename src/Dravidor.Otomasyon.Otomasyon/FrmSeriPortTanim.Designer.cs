namespace Dravidor.Otomasyon.Otomasyon
{
    partial class FrmSeriPortTanim
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl GPort;
        private DevExpress.XtraEditors.LabelControl lblPortAdi;
        private DevExpress.XtraEditors.TextEdit txtPortAdi;
        private DevExpress.XtraEditors.LabelControl lblBaudRate;
        private DevExpress.XtraEditors.ComboBoxEdit CbBaudRate;
        private DevExpress.XtraEditors.LabelControl lblParity;
        private DevExpress.XtraEditors.ComboBoxEdit CbParity;
        private DevExpress.XtraEditors.LabelControl lblStopBiti;
        private DevExpress.XtraEditors.ComboBoxEdit CbStopBiti;
        private DevExpress.XtraEditors.LabelControl lblDataBit;
        private DevExpress.XtraEditors.ComboBoxEdit CbDataBit;
        private DevExpress.XtraEditors.LabelControl lblBekleme;
        private DevExpress.XtraEditors.TextEdit txtBeklemeSuresi;
        private DevExpress.XtraEditors.LabelControl txtID;
        private DevExpress.XtraEditors.SimpleButton SpBtnYeni;
        private DevExpress.XtraEditors.SimpleButton SpBtnSave;
        private DevExpress.XtraEditors.SimpleButton SpBtnDel;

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
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GPort = new DevExpress.XtraEditors.GroupControl();
            this.lblPortAdi = new DevExpress.XtraEditors.LabelControl();
            this.txtPortAdi = new DevExpress.XtraEditors.TextEdit();
            this.lblBaudRate = new DevExpress.XtraEditors.LabelControl();
            this.CbBaudRate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblParity = new DevExpress.XtraEditors.LabelControl();
            this.CbParity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblStopBiti = new DevExpress.XtraEditors.LabelControl();
            this.CbStopBiti = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDataBit = new DevExpress.XtraEditors.LabelControl();
            this.CbDataBit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBekleme = new DevExpress.XtraEditors.LabelControl();
            this.txtBeklemeSuresi = new DevExpress.XtraEditors.TextEdit();
            this.txtID = new DevExpress.XtraEditors.LabelControl();
            this.SpBtnYeni = new DevExpress.XtraEditors.SimpleButton();
            this.SpBtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.SpBtnDel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GPort)).BeginInit();
            this.GPort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbBaudRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbParity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbStopBiti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbDataBit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeklemeSuresi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GPort
            // 
            this.GPort.Controls.Add(this.lblPortAdi);
            this.GPort.Controls.Add(this.txtPortAdi);
            this.GPort.Controls.Add(this.lblBaudRate);
            this.GPort.Controls.Add(this.CbBaudRate);
            this.GPort.Controls.Add(this.lblParity);
            this.GPort.Controls.Add(this.CbParity);
            this.GPort.Controls.Add(this.lblStopBiti);
            this.GPort.Controls.Add(this.CbStopBiti);
            this.GPort.Controls.Add(this.lblDataBit);
            this.GPort.Controls.Add(this.CbDataBit);
            this.GPort.Controls.Add(this.lblBekleme);
            this.GPort.Controls.Add(this.txtBeklemeSuresi);
            this.GPort.Controls.Add(this.txtID);
            this.GPort.Controls.Add(this.SpBtnYeni);
            this.GPort.Controls.Add(this.SpBtnSave);
            this.GPort.Controls.Add(this.SpBtnDel);
            this.GPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GPort.Location = new System.Drawing.Point(5, 5);
            this.GPort.Name = "GPort";
            this.GPort.Size = new System.Drawing.Size(739, 100);
            this.GPort.Text = "Seri Port";
            // 
            // lblPortAdi
            // 
            this.lblPortAdi.Location = new System.Drawing.Point(8, 31);
            this.lblPortAdi.Name = "lblPortAdi";
            this.lblPortAdi.Size = new System.Drawing.Size(65, 13);
            this.lblPortAdi.Text = "Port Adı";
            // 
            // txtPortAdi
            // 
            this.txtPortAdi.Location = new System.Drawing.Point(80, 28);
            this.txtPortAdi.Name = "txtPortAdi";
            this.txtPortAdi.Size = new System.Drawing.Size(120, 20);
            this.txtPortAdi.TabIndex = 0;
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.Location = new System.Drawing.Point(215, 31);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(65, 13);
            this.lblBaudRate.Text = "Baud Rate";
            // 
            // CbBaudRate
            // 
            this.CbBaudRate.Location = new System.Drawing.Point(285, 28);
            this.CbBaudRate.Name = "CbBaudRate";
            this.CbBaudRate.Size = new System.Drawing.Size(100, 20);
            this.CbBaudRate.Properties.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.CbBaudRate.Text = "9600";
            this.CbBaudRate.TabIndex = 1;
            // 
            // lblParity
            // 
            this.lblParity.Location = new System.Drawing.Point(400, 31);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(65, 13);
            this.lblParity.Text = "Parity";
            // 
            // CbParity
            // 
            this.CbParity.Location = new System.Drawing.Point(455, 28);
            this.CbParity.Name = "CbParity";
            this.CbParity.Size = new System.Drawing.Size(100, 20);
            this.CbParity.Properties.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even",
            "Mark",
            "Space"});
            this.CbParity.Text = "None";
            this.CbParity.TabIndex = 2;
            // 
            // lblStopBiti
            // 
            this.lblStopBiti.Location = new System.Drawing.Point(570, 31);
            this.lblStopBiti.Name = "lblStopBiti";
            this.lblStopBiti.Size = new System.Drawing.Size(65, 13);
            this.lblStopBiti.Text = "Stop Biti";
            // 
            // CbStopBiti
            // 
            this.CbStopBiti.Location = new System.Drawing.Point(630, 28);
            this.CbStopBiti.Name = "CbStopBiti";
            this.CbStopBiti.Size = new System.Drawing.Size(100, 20);
            this.CbStopBiti.Properties.Items.AddRange(new object[] {
            "One",
            "Two",
            "OnePointFive"});
            this.CbStopBiti.Text = "One";
            this.CbStopBiti.TabIndex = 3;
            // 
            // lblDataBit
            // 
            this.lblDataBit.Location = new System.Drawing.Point(8, 61);
            this.lblDataBit.Name = "lblDataBit";
            this.lblDataBit.Size = new System.Drawing.Size(65, 13);
            this.lblDataBit.Text = "Data Biti";
            // 
            // CbDataBit
            // 
            this.CbDataBit.Location = new System.Drawing.Point(80, 58);
            this.CbDataBit.Name = "CbDataBit";
            this.CbDataBit.Size = new System.Drawing.Size(120, 20);
            this.CbDataBit.Properties.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this.CbDataBit.Text = "8";
            this.CbDataBit.TabIndex = 4;
            // 
            // lblBekleme
            // 
            this.lblBekleme.Location = new System.Drawing.Point(215, 61);
            this.lblBekleme.Name = "lblBekleme";
            this.lblBekleme.Size = new System.Drawing.Size(65, 13);
            this.lblBekleme.Text = "Bekleme (ms)";
            // 
            // txtBeklemeSuresi
            // 
            this.txtBeklemeSuresi.Location = new System.Drawing.Point(285, 58);
            this.txtBeklemeSuresi.Name = "txtBeklemeSuresi";
            this.txtBeklemeSuresi.Size = new System.Drawing.Size(100, 20);
            this.txtBeklemeSuresi.TabIndex = 5;
            this.txtBeklemeSuresi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBeklemeSuresi_KeyPress);
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(400, 61);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(40, 13);
            this.txtID.Visible = false;
            // 
            // SpBtnYeni
            // 
            this.SpBtnYeni.Location = new System.Drawing.Point(455, 56);
            this.SpBtnYeni.Name = "SpBtnYeni";
            this.SpBtnYeni.Size = new System.Drawing.Size(85, 26);
            this.SpBtnYeni.TabIndex = 6;
            this.SpBtnYeni.Text = "Yeni";
            this.SpBtnYeni.Click += new System.EventHandler(this.SpBtnYeni_Click);
            // 
            // SpBtnSave
            // 
            this.SpBtnSave.Location = new System.Drawing.Point(545, 56);
            this.SpBtnSave.Name = "SpBtnSave";
            this.SpBtnSave.Size = new System.Drawing.Size(85, 26);
            this.SpBtnSave.TabIndex = 7;
            this.SpBtnSave.Text = "Kaydet";
            this.SpBtnSave.Click += new System.EventHandler(this.SpBtnSave_Click);
            // 
            // SpBtnDel
            // 
            this.SpBtnDel.Location = new System.Drawing.Point(635, 56);
            this.SpBtnDel.Name = "SpBtnDel";
            this.SpBtnDel.Size = new System.Drawing.Size(85, 26);
            this.SpBtnDel.TabIndex = 8;
            this.SpBtnDel.Text = "Sil";
            this.SpBtnDel.Click += new System.EventHandler(this.SpBtnDel_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(5, 110);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(739, 116);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.TabIndex = 9;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // FrmSeriPortTanim
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.GPort);
            this.Controls.Add(this.gridControl1);
            this.Name = "FrmSeriPortTanim";
            this.Size = new System.Drawing.Size(749, 231);
            this.Load += new System.EventHandler(this.FrmSeriPortTanim_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GPort)).EndInit();
            this.GPort.ResumeLayout(false);
            this.GPort.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbBaudRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbParity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbStopBiti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbDataBit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeklemeSuresi.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
