namespace Dravidor.Otomasyon.Otomasyon
{
    partial class FrmTank
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl grpTank;
        private DevExpress.XtraEditors.LabelControl lblTankKodu;
        private DevExpress.XtraEditors.TextEdit txtTankKodu;
        private DevExpress.XtraEditors.LabelControl lblTankAdi;
        private DevExpress.XtraEditors.TextEdit txtTankAdi;
        private DevExpress.XtraEditors.LabelControl lblYakit;
        private DevExpress.XtraEditors.ComboBoxEdit CbYakit;
        private DevExpress.XtraEditors.LabelControl lblTankKapasitesi;
        private DevExpress.XtraEditors.TextEdit txtTankKapasitesi;
        private DevExpress.XtraEditors.LabelControl lblYukseklik;
        private DevExpress.XtraEditors.TextEdit txtYukseklik;
        private DevExpress.XtraEditors.LabelControl lblAciklama;
        private DevExpress.XtraEditors.TextEdit txtAciklama;
        private DevExpress.XtraEditors.LabelControl lblTankPort;
        public DevExpress.XtraEditors.ComboBoxEdit CbTankPort;
        private DevExpress.XtraEditors.LabelControl lblAdres;
        private DevExpress.XtraEditors.TextEdit txtAdres;
        private DevExpress.XtraEditors.LabelControl lblProtokol;
        private DevExpress.XtraEditors.ComboBoxEdit CbProtokol;
        private DevExpress.XtraEditors.LabelControl lblOfset;
        private DevExpress.XtraEditors.TextEdit txtOfset;
        private DevExpress.XtraEditors.LabelControl lblSpeedOfWire;
        private DevExpress.XtraEditors.TextEdit txtSpeedOfWire;
        private DevExpress.XtraEditors.LabelControl lblYakitOfset;
        private DevExpress.XtraEditors.TextEdit txtYakitOfset;
        private DevExpress.XtraEditors.LabelControl lblSuOfset;
        private DevExpress.XtraEditors.TextEdit txtSuOfset;
        private DevExpress.XtraEditors.LabelControl lblProbeBoyu;
        private DevExpress.XtraEditors.TextEdit txtProbeBoyu;
        private DevExpress.XtraEditors.LabelControl lblMaxYakitMiktar;
        private DevExpress.XtraEditors.TextEdit txtMaxYakitMiktar;
        private DevExpress.XtraEditors.LabelControl lblMinYakitMiktar;
        private DevExpress.XtraEditors.TextEdit txtMinYakitMiktar;
        private DevExpress.XtraEditors.LabelControl lblMaxSuMiktar;
        private DevExpress.XtraEditors.TextEdit txtMaxSuMiktar;
        private DevExpress.XtraEditors.LabelControl lblYakitIhtiyacMiktar;
        private DevExpress.XtraEditors.TextEdit txtYakitIhtiyacMiktar;
        private DevExpress.XtraEditors.LabelControl lblSuAlarmSeviye;
        private DevExpress.XtraEditors.TextEdit txtSuAlarmSeviye;
        private DevExpress.XtraEditors.LabelControl lblSuAlarmMiktar;
        private DevExpress.XtraEditors.TextEdit txtSuAlarmMiktar;
        private DevExpress.XtraEditors.LabelControl lblYakitAlarmSeviye;
        private DevExpress.XtraEditors.TextEdit txtYakitAlarmSeviye;
        private DevExpress.XtraEditors.LabelControl lblYakitAlarmMiktar;
        private DevExpress.XtraEditors.TextEdit txtYakitAlarmMiktar;
        private DevExpress.XtraEditors.SimpleButton btnPortTanim;
        private DevExpress.XtraEditors.SimpleButton btnYeni;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnSil;
        private DevExpress.XtraEditors.LabelControl LblTankID;
        public DevExpress.XtraEditors.LabelControl LblPortID;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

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
            this.grpTank = new DevExpress.XtraEditors.GroupControl();
            this.lblTankKodu = new DevExpress.XtraEditors.LabelControl();
            this.txtTankKodu = new DevExpress.XtraEditors.TextEdit();
            this.lblTankAdi = new DevExpress.XtraEditors.LabelControl();
            this.txtTankAdi = new DevExpress.XtraEditors.TextEdit();
            this.lblYakit = new DevExpress.XtraEditors.LabelControl();
            this.CbYakit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTankKapasitesi = new DevExpress.XtraEditors.LabelControl();
            this.txtTankKapasitesi = new DevExpress.XtraEditors.TextEdit();
            this.lblYukseklik = new DevExpress.XtraEditors.LabelControl();
            this.txtYukseklik = new DevExpress.XtraEditors.TextEdit();
            this.lblAciklama = new DevExpress.XtraEditors.LabelControl();
            this.txtAciklama = new DevExpress.XtraEditors.TextEdit();
            this.lblTankPort = new DevExpress.XtraEditors.LabelControl();
            this.CbTankPort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAdres = new DevExpress.XtraEditors.LabelControl();
            this.txtAdres = new DevExpress.XtraEditors.TextEdit();
            this.lblProtokol = new DevExpress.XtraEditors.LabelControl();
            this.CbProtokol = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOfset = new DevExpress.XtraEditors.LabelControl();
            this.txtOfset = new DevExpress.XtraEditors.TextEdit();
            this.lblSpeedOfWire = new DevExpress.XtraEditors.LabelControl();
            this.txtSpeedOfWire = new DevExpress.XtraEditors.TextEdit();
            this.lblYakitOfset = new DevExpress.XtraEditors.LabelControl();
            this.txtYakitOfset = new DevExpress.XtraEditors.TextEdit();
            this.lblSuOfset = new DevExpress.XtraEditors.LabelControl();
            this.txtSuOfset = new DevExpress.XtraEditors.TextEdit();
            this.lblProbeBoyu = new DevExpress.XtraEditors.LabelControl();
            this.txtProbeBoyu = new DevExpress.XtraEditors.TextEdit();
            this.lblMaxYakitMiktar = new DevExpress.XtraEditors.LabelControl();
            this.txtMaxYakitMiktar = new DevExpress.XtraEditors.TextEdit();
            this.lblMinYakitMiktar = new DevExpress.XtraEditors.LabelControl();
            this.txtMinYakitMiktar = new DevExpress.XtraEditors.TextEdit();
            this.lblMaxSuMiktar = new DevExpress.XtraEditors.LabelControl();
            this.txtMaxSuMiktar = new DevExpress.XtraEditors.TextEdit();
            this.lblYakitIhtiyacMiktar = new DevExpress.XtraEditors.LabelControl();
            this.txtYakitIhtiyacMiktar = new DevExpress.XtraEditors.TextEdit();
            this.lblSuAlarmSeviye = new DevExpress.XtraEditors.LabelControl();
            this.txtSuAlarmSeviye = new DevExpress.XtraEditors.TextEdit();
            this.lblSuAlarmMiktar = new DevExpress.XtraEditors.LabelControl();
            this.txtSuAlarmMiktar = new DevExpress.XtraEditors.TextEdit();
            this.lblYakitAlarmSeviye = new DevExpress.XtraEditors.LabelControl();
            this.txtYakitAlarmSeviye = new DevExpress.XtraEditors.TextEdit();
            this.lblYakitAlarmMiktar = new DevExpress.XtraEditors.LabelControl();
            this.txtYakitAlarmMiktar = new DevExpress.XtraEditors.TextEdit();
            this.btnPortTanim = new DevExpress.XtraEditors.SimpleButton();
            this.btnYeni = new DevExpress.XtraEditors.SimpleButton();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnSil = new DevExpress.XtraEditors.SimpleButton();
            this.LblTankID = new DevExpress.XtraEditors.LabelControl();
            this.LblPortID = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.grpTank)).BeginInit();
            this.grpTank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTankKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTankAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbYakit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTankKapasitesi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYukseklik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbTankPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbProtokol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpeedOfWire.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYakitOfset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuOfset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProbeBoyu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxYakitMiktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinYakitMiktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxSuMiktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYakitIhtiyacMiktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuAlarmSeviye.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuAlarmMiktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYakitAlarmSeviye.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYakitAlarmMiktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpTank
            // 
            this.grpTank.Controls.Add(this.lblTankKodu);
            this.grpTank.Controls.Add(this.txtTankKodu);
            this.grpTank.Controls.Add(this.lblTankAdi);
            this.grpTank.Controls.Add(this.txtTankAdi);
            this.grpTank.Controls.Add(this.lblYakit);
            this.grpTank.Controls.Add(this.CbYakit);
            this.grpTank.Controls.Add(this.lblTankKapasitesi);
            this.grpTank.Controls.Add(this.txtTankKapasitesi);
            this.grpTank.Controls.Add(this.lblYukseklik);
            this.grpTank.Controls.Add(this.txtYukseklik);
            this.grpTank.Controls.Add(this.lblAciklama);
            this.grpTank.Controls.Add(this.txtAciklama);
            this.grpTank.Controls.Add(this.lblTankPort);
            this.grpTank.Controls.Add(this.CbTankPort);
            this.grpTank.Controls.Add(this.lblAdres);
            this.grpTank.Controls.Add(this.txtAdres);
            this.grpTank.Controls.Add(this.lblProtokol);
            this.grpTank.Controls.Add(this.CbProtokol);
            this.grpTank.Controls.Add(this.lblOfset);
            this.grpTank.Controls.Add(this.txtOfset);
            this.grpTank.Controls.Add(this.lblSpeedOfWire);
            this.grpTank.Controls.Add(this.txtSpeedOfWire);
            this.grpTank.Controls.Add(this.lblYakitOfset);
            this.grpTank.Controls.Add(this.txtYakitOfset);
            this.grpTank.Controls.Add(this.lblSuOfset);
            this.grpTank.Controls.Add(this.txtSuOfset);
            this.grpTank.Controls.Add(this.lblProbeBoyu);
            this.grpTank.Controls.Add(this.txtProbeBoyu);
            this.grpTank.Controls.Add(this.lblMaxYakitMiktar);
            this.grpTank.Controls.Add(this.txtMaxYakitMiktar);
            this.grpTank.Controls.Add(this.lblMinYakitMiktar);
            this.grpTank.Controls.Add(this.txtMinYakitMiktar);
            this.grpTank.Controls.Add(this.lblMaxSuMiktar);
            this.grpTank.Controls.Add(this.txtMaxSuMiktar);
            this.grpTank.Controls.Add(this.lblYakitIhtiyacMiktar);
            this.grpTank.Controls.Add(this.txtYakitIhtiyacMiktar);
            this.grpTank.Controls.Add(this.lblSuAlarmSeviye);
            this.grpTank.Controls.Add(this.txtSuAlarmSeviye);
            this.grpTank.Controls.Add(this.lblSuAlarmMiktar);
            this.grpTank.Controls.Add(this.txtSuAlarmMiktar);
            this.grpTank.Controls.Add(this.lblYakitAlarmSeviye);
            this.grpTank.Controls.Add(this.txtYakitAlarmSeviye);
            this.grpTank.Controls.Add(this.lblYakitAlarmMiktar);
            this.grpTank.Controls.Add(this.txtYakitAlarmMiktar);
            this.grpTank.Controls.Add(this.btnPortTanim);
            this.grpTank.Controls.Add(this.btnYeni);
            this.grpTank.Controls.Add(this.btnKaydet);
            this.grpTank.Controls.Add(this.btnSil);
            this.grpTank.Controls.Add(this.LblTankID);
            this.grpTank.Controls.Add(this.LblPortID);
            this.grpTank.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTank.Location = new System.Drawing.Point(5, 5);
            this.grpTank.Name = "grpTank";
            this.grpTank.Size = new System.Drawing.Size(634, 232);
            this.grpTank.Text = "Tank";
            // 
            // lblTankKodu
            // 
            this.lblTankKodu.Location = new System.Drawing.Point(8, 29);
            this.lblTankKodu.Name = "lblTankKodu";
            this.lblTankKodu.Size = new System.Drawing.Size(90, 13);
            this.lblTankKodu.Text = "Tank Kodu";
            // 
            // txtTankKodu
            // 
            this.txtTankKodu.Location = new System.Drawing.Point(100, 26);
            this.txtTankKodu.Name = "txtTankKodu";
            this.txtTankKodu.Size = new System.Drawing.Size(100, 20);
            this.txtTankKodu.TabIndex = 0;
            // 
            // lblTankAdi
            // 
            this.lblTankAdi.Location = new System.Drawing.Point(8, 54);
            this.lblTankAdi.Name = "lblTankAdi";
            this.lblTankAdi.Size = new System.Drawing.Size(90, 13);
            this.lblTankAdi.Text = "Tank Adı";
            // 
            // txtTankAdi
            // 
            this.txtTankAdi.Location = new System.Drawing.Point(100, 51);
            this.txtTankAdi.Name = "txtTankAdi";
            this.txtTankAdi.Size = new System.Drawing.Size(100, 20);
            this.txtTankAdi.TabIndex = 1;
            // 
            // lblYakit
            // 
            this.lblYakit.Location = new System.Drawing.Point(8, 79);
            this.lblYakit.Name = "lblYakit";
            this.lblYakit.Size = new System.Drawing.Size(90, 13);
            this.lblYakit.Text = "Yakıt";
            // 
            // CbYakit
            // 
            this.CbYakit.Location = new System.Drawing.Point(100, 76);
            this.CbYakit.Name = "CbYakit";
            this.CbYakit.Size = new System.Drawing.Size(100, 20);
            this.CbYakit.TabIndex = 2;
            // 
            // lblTankKapasitesi
            // 
            this.lblTankKapasitesi.Location = new System.Drawing.Point(8, 104);
            this.lblTankKapasitesi.Name = "lblTankKapasitesi";
            this.lblTankKapasitesi.Size = new System.Drawing.Size(90, 13);
            this.lblTankKapasitesi.Text = "Kapasite";
            // 
            // txtTankKapasitesi
            // 
            this.txtTankKapasitesi.Location = new System.Drawing.Point(100, 101);
            this.txtTankKapasitesi.Name = "txtTankKapasitesi";
            this.txtTankKapasitesi.Size = new System.Drawing.Size(100, 20);
            this.txtTankKapasitesi.TabIndex = 3;
            // 
            // lblYukseklik
            // 
            this.lblYukseklik.Location = new System.Drawing.Point(8, 129);
            this.lblYukseklik.Name = "lblYukseklik";
            this.lblYukseklik.Size = new System.Drawing.Size(90, 13);
            this.lblYukseklik.Text = "Yükseklik";
            // 
            // txtYukseklik
            // 
            this.txtYukseklik.Location = new System.Drawing.Point(100, 126);
            this.txtYukseklik.Name = "txtYukseklik";
            this.txtYukseklik.Size = new System.Drawing.Size(100, 20);
            this.txtYukseklik.TabIndex = 4;
            // 
            // lblAciklama
            // 
            this.lblAciklama.Location = new System.Drawing.Point(8, 154);
            this.lblAciklama.Name = "lblAciklama";
            this.lblAciklama.Size = new System.Drawing.Size(90, 13);
            this.lblAciklama.Text = "Açıklama";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(100, 151);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(100, 20);
            this.txtAciklama.TabIndex = 5;
            // 
            // lblTankPort
            // 
            this.lblTankPort.Location = new System.Drawing.Point(8, 179);
            this.lblTankPort.Name = "lblTankPort";
            this.lblTankPort.Size = new System.Drawing.Size(90, 13);
            this.lblTankPort.Text = "Port";
            // 
            // CbTankPort
            // 
            this.CbTankPort.Location = new System.Drawing.Point(100, 176);
            this.CbTankPort.Name = "CbTankPort";
            this.CbTankPort.Size = new System.Drawing.Size(75, 20);
            this.CbTankPort.TabIndex = 6;
            this.CbTankPort.EditValueChanged += new System.EventHandler(this.CbTankPort_EditValueChanged);
            // 
            // btnPortTanim
            // 
            this.btnPortTanim.Location = new System.Drawing.Point(178, 176);
            this.btnPortTanim.Name = "btnPortTanim";
            this.btnPortTanim.Size = new System.Drawing.Size(22, 20);
            this.btnPortTanim.TabIndex = 7;
            this.btnPortTanim.Text = "...";
            this.btnPortTanim.Click += new System.EventHandler(this.btnPortTanim_Click);
            // 
            // lblAdres
            // 
            this.lblAdres.Location = new System.Drawing.Point(8, 204);
            this.lblAdres.Name = "lblAdres";
            this.lblAdres.Size = new System.Drawing.Size(90, 13);
            this.lblAdres.Text = "Prob Adresi";
            // 
            // txtAdres
            // 
            this.txtAdres.Location = new System.Drawing.Point(100, 201);
            this.txtAdres.Name = "txtAdres";
            this.txtAdres.Size = new System.Drawing.Size(100, 20);
            this.txtAdres.TabIndex = 8;
            // 
            // lblProtokol
            // 
            this.lblProtokol.Location = new System.Drawing.Point(215, 29);
            this.lblProtokol.Name = "lblProtokol";
            this.lblProtokol.Size = new System.Drawing.Size(90, 13);
            this.lblProtokol.Text = "Protokol";
            // 
            // CbProtokol
            // 
            this.CbProtokol.Location = new System.Drawing.Point(310, 26);
            this.CbProtokol.Name = "CbProtokol";
            this.CbProtokol.Size = new System.Drawing.Size(100, 20);
            this.CbProtokol.TabIndex = 9;
            this.CbProtokol.Properties.Items.AddRange(new object[] {
            "MG2011-2",
            "HSM",
            "GREEN POWER V3",
            "VEEDER ROOT",
            "MEPSAN",
            "520-S",
            "OPW",
            "ASIS V2",
            "HECTRONIC",
            "FAFNIR-S",
            "FAFNIR-S V2"});
            // 
            // lblOfset
            // 
            this.lblOfset.Location = new System.Drawing.Point(215, 54);
            this.lblOfset.Name = "lblOfset";
            this.lblOfset.Size = new System.Drawing.Size(90, 13);
            this.lblOfset.Text = "Ofset";
            // 
            // txtOfset
            // 
            this.txtOfset.Location = new System.Drawing.Point(310, 51);
            this.txtOfset.Name = "txtOfset";
            this.txtOfset.Size = new System.Drawing.Size(100, 20);
            this.txtOfset.TabIndex = 10;
            // 
            // lblSpeedOfWire
            // 
            this.lblSpeedOfWire.Location = new System.Drawing.Point(215, 79);
            this.lblSpeedOfWire.Name = "lblSpeedOfWire";
            this.lblSpeedOfWire.Size = new System.Drawing.Size(90, 13);
            this.lblSpeedOfWire.Text = "Speed Of Wire";
            // 
            // txtSpeedOfWire
            // 
            this.txtSpeedOfWire.Location = new System.Drawing.Point(310, 76);
            this.txtSpeedOfWire.Name = "txtSpeedOfWire";
            this.txtSpeedOfWire.Size = new System.Drawing.Size(100, 20);
            this.txtSpeedOfWire.TabIndex = 11;
            // 
            // lblYakitOfset
            // 
            this.lblYakitOfset.Location = new System.Drawing.Point(215, 104);
            this.lblYakitOfset.Name = "lblYakitOfset";
            this.lblYakitOfset.Size = new System.Drawing.Size(90, 13);
            this.lblYakitOfset.Text = "Yakıt Ofset";
            // 
            // txtYakitOfset
            // 
            this.txtYakitOfset.Location = new System.Drawing.Point(310, 101);
            this.txtYakitOfset.Name = "txtYakitOfset";
            this.txtYakitOfset.Size = new System.Drawing.Size(100, 20);
            this.txtYakitOfset.TabIndex = 12;
            // 
            // lblSuOfset
            // 
            this.lblSuOfset.Location = new System.Drawing.Point(215, 129);
            this.lblSuOfset.Name = "lblSuOfset";
            this.lblSuOfset.Size = new System.Drawing.Size(90, 13);
            this.lblSuOfset.Text = "Su Ofset";
            // 
            // txtSuOfset
            // 
            this.txtSuOfset.Location = new System.Drawing.Point(310, 126);
            this.txtSuOfset.Name = "txtSuOfset";
            this.txtSuOfset.Size = new System.Drawing.Size(100, 20);
            this.txtSuOfset.TabIndex = 13;
            // 
            // lblProbeBoyu
            // 
            this.lblProbeBoyu.Location = new System.Drawing.Point(215, 154);
            this.lblProbeBoyu.Name = "lblProbeBoyu";
            this.lblProbeBoyu.Size = new System.Drawing.Size(90, 13);
            this.lblProbeBoyu.Text = "Prob Boyu";
            // 
            // txtProbeBoyu
            // 
            this.txtProbeBoyu.Location = new System.Drawing.Point(310, 151);
            this.txtProbeBoyu.Name = "txtProbeBoyu";
            this.txtProbeBoyu.Size = new System.Drawing.Size(100, 20);
            this.txtProbeBoyu.TabIndex = 14;
            // 
            // lblMaxYakitMiktar
            // 
            this.lblMaxYakitMiktar.Location = new System.Drawing.Point(215, 179);
            this.lblMaxYakitMiktar.Name = "lblMaxYakitMiktar";
            this.lblMaxYakitMiktar.Size = new System.Drawing.Size(90, 13);
            this.lblMaxYakitMiktar.Text = "Max Yakıt";
            // 
            // txtMaxYakitMiktar
            // 
            this.txtMaxYakitMiktar.Location = new System.Drawing.Point(310, 176);
            this.txtMaxYakitMiktar.Name = "txtMaxYakitMiktar";
            this.txtMaxYakitMiktar.Size = new System.Drawing.Size(100, 20);
            this.txtMaxYakitMiktar.TabIndex = 15;
            // 
            // lblMinYakitMiktar
            // 
            this.lblMinYakitMiktar.Location = new System.Drawing.Point(215, 204);
            this.lblMinYakitMiktar.Name = "lblMinYakitMiktar";
            this.lblMinYakitMiktar.Size = new System.Drawing.Size(90, 13);
            this.lblMinYakitMiktar.Text = "Min Yakıt";
            // 
            // txtMinYakitMiktar
            // 
            this.txtMinYakitMiktar.Location = new System.Drawing.Point(310, 201);
            this.txtMinYakitMiktar.Name = "txtMinYakitMiktar";
            this.txtMinYakitMiktar.Size = new System.Drawing.Size(100, 20);
            this.txtMinYakitMiktar.TabIndex = 16;
            // 
            // lblMaxSuMiktar
            // 
            this.lblMaxSuMiktar.Location = new System.Drawing.Point(420, 29);
            this.lblMaxSuMiktar.Name = "lblMaxSuMiktar";
            this.lblMaxSuMiktar.Size = new System.Drawing.Size(90, 13);
            this.lblMaxSuMiktar.Text = "Max Su";
            // 
            // txtMaxSuMiktar
            // 
            this.txtMaxSuMiktar.Location = new System.Drawing.Point(520, 26);
            this.txtMaxSuMiktar.Name = "txtMaxSuMiktar";
            this.txtMaxSuMiktar.Size = new System.Drawing.Size(100, 20);
            this.txtMaxSuMiktar.TabIndex = 17;
            // 
            // lblYakitIhtiyacMiktar
            // 
            this.lblYakitIhtiyacMiktar.Location = new System.Drawing.Point(420, 54);
            this.lblYakitIhtiyacMiktar.Name = "lblYakitIhtiyacMiktar";
            this.lblYakitIhtiyacMiktar.Size = new System.Drawing.Size(90, 13);
            this.lblYakitIhtiyacMiktar.Text = "Yakıt İhtiyaç";
            // 
            // txtYakitIhtiyacMiktar
            // 
            this.txtYakitIhtiyacMiktar.Location = new System.Drawing.Point(520, 51);
            this.txtYakitIhtiyacMiktar.Name = "txtYakitIhtiyacMiktar";
            this.txtYakitIhtiyacMiktar.Size = new System.Drawing.Size(100, 20);
            this.txtYakitIhtiyacMiktar.TabIndex = 18;
            // 
            // lblSuAlarmSeviye
            // 
            this.lblSuAlarmSeviye.Location = new System.Drawing.Point(420, 79);
            this.lblSuAlarmSeviye.Name = "lblSuAlarmSeviye";
            this.lblSuAlarmSeviye.Size = new System.Drawing.Size(90, 13);
            this.lblSuAlarmSeviye.Text = "Su Alarm Sev.";
            // 
            // txtSuAlarmSeviye
            // 
            this.txtSuAlarmSeviye.Location = new System.Drawing.Point(520, 76);
            this.txtSuAlarmSeviye.Name = "txtSuAlarmSeviye";
            this.txtSuAlarmSeviye.Size = new System.Drawing.Size(100, 20);
            this.txtSuAlarmSeviye.TabIndex = 19;
            // 
            // lblSuAlarmMiktar
            // 
            this.lblSuAlarmMiktar.Location = new System.Drawing.Point(420, 104);
            this.lblSuAlarmMiktar.Name = "lblSuAlarmMiktar";
            this.lblSuAlarmMiktar.Size = new System.Drawing.Size(90, 13);
            this.lblSuAlarmMiktar.Text = "Su Alarm Mik.";
            // 
            // txtSuAlarmMiktar
            // 
            this.txtSuAlarmMiktar.Location = new System.Drawing.Point(520, 101);
            this.txtSuAlarmMiktar.Name = "txtSuAlarmMiktar";
            this.txtSuAlarmMiktar.Size = new System.Drawing.Size(100, 20);
            this.txtSuAlarmMiktar.TabIndex = 20;
            // 
            // lblYakitAlarmSeviye
            // 
            this.lblYakitAlarmSeviye.Location = new System.Drawing.Point(420, 129);
            this.lblYakitAlarmSeviye.Name = "lblYakitAlarmSeviye";
            this.lblYakitAlarmSeviye.Size = new System.Drawing.Size(90, 13);
            this.lblYakitAlarmSeviye.Text = "Yakıt Alarm Sev.";
            // 
            // txtYakitAlarmSeviye
            // 
            this.txtYakitAlarmSeviye.Location = new System.Drawing.Point(520, 126);
            this.txtYakitAlarmSeviye.Name = "txtYakitAlarmSeviye";
            this.txtYakitAlarmSeviye.Size = new System.Drawing.Size(100, 20);
            this.txtYakitAlarmSeviye.TabIndex = 21;
            // 
            // lblYakitAlarmMiktar
            // 
            this.lblYakitAlarmMiktar.Location = new System.Drawing.Point(420, 154);
            this.lblYakitAlarmMiktar.Name = "lblYakitAlarmMiktar";
            this.lblYakitAlarmMiktar.Size = new System.Drawing.Size(90, 13);
            this.lblYakitAlarmMiktar.Text = "Yakıt Alarm Mik.";
            // 
            // txtYakitAlarmMiktar
            // 
            this.txtYakitAlarmMiktar.Location = new System.Drawing.Point(520, 151);
            this.txtYakitAlarmMiktar.Name = "txtYakitAlarmMiktar";
            this.txtYakitAlarmMiktar.Size = new System.Drawing.Size(100, 20);
            this.txtYakitAlarmMiktar.TabIndex = 22;
            // 
            // btnYeni
            // 
            this.btnYeni.Location = new System.Drawing.Point(420, 178);
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.Size = new System.Drawing.Size(65, 25);
            this.btnYeni.TabIndex = 23;
            this.btnYeni.Text = "Yeni";
            this.btnYeni.Click += new System.EventHandler(this.btnYeni_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(490, 178);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(65, 25);
            this.btnKaydet.TabIndex = 24;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnSil
            // 
            this.btnSil.Location = new System.Drawing.Point(560, 178);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(65, 25);
            this.btnSil.TabIndex = 25;
            this.btnSil.Text = "Sil";
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // LblTankID
            // 
            this.LblTankID.Location = new System.Drawing.Point(420, 210);
            this.LblTankID.Name = "LblTankID";
            this.LblTankID.Size = new System.Drawing.Size(60, 13);
            this.LblTankID.Visible = false;
            // 
            // LblPortID
            // 
            this.LblPortID.Location = new System.Drawing.Point(490, 210);
            this.LblPortID.Name = "LblPortID";
            this.LblPortID.Size = new System.Drawing.Size(60, 13);
            this.LblPortID.Visible = false;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(5, 242);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(634, 139);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.TabIndex = 26;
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
            // FrmTank
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.grpTank);
            this.Controls.Add(this.gridControl1);
            this.Name = "FrmTank";
            this.Size = new System.Drawing.Size(644, 386);
            this.Load += new System.EventHandler(this.FrmTank_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpTank)).EndInit();
            this.grpTank.ResumeLayout(false);
            this.grpTank.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTankKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTankAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbYakit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTankKapasitesi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYukseklik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbTankPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbProtokol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpeedOfWire.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYakitOfset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuOfset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProbeBoyu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxYakitMiktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinYakitMiktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxSuMiktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYakitIhtiyacMiktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuAlarmSeviye.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuAlarmMiktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYakitAlarmSeviye.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYakitAlarmMiktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
