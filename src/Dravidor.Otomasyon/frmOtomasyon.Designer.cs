namespace Dravidor.Otomasyon
{
    partial class frmOtomasyon
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageIslemler = new DevExpress.XtraTab.XtraTabPage();
            this.TabPageTanimlamalar = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageRaporlar = new DevExpress.XtraTab.XtraTabPage();
            this.btnOtomasyonEkrani = new DevExpress.XtraEditors.SimpleButton();
            this.btnTankOtomasyonu = new DevExpress.XtraEditors.SimpleButton();
            this.BtnBirimFiyat = new DevExpress.XtraEditors.SimpleButton();
            this.BtnVardiyaIslem = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Market = new DevExpress.XtraEditors.SimpleButton();
            this.btnFiloYonetimi = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_TankKontrol = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_VersiyonNumaraGoster = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Irak = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDagiticiTanim = new DevExpress.XtraEditors.SimpleButton();
            this.btnYakitTanimlari = new DevExpress.XtraEditors.SimpleButton();
            this.btnPompaTanim = new DevExpress.XtraEditors.SimpleButton();
            this.BtnTankTnm = new DevExpress.XtraEditors.SimpleButton();
            this.BtnVardiyaTnm = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCariKartTnm = new DevExpress.XtraEditors.SimpleButton();
            this.BtnPompaciKartlari = new DevExpress.XtraEditors.SimpleButton();
            this.BtnKartTanim = new DevExpress.XtraEditors.SimpleButton();
            this.BtnKartTuruTanim = new DevExpress.XtraEditors.SimpleButton();
            this.BtnPanoTanimlari = new DevExpress.XtraEditors.SimpleButton();
            this.btn_MusteriTanima = new DevExpress.XtraEditors.SimpleButton();
            this.BtnMail = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSatisRapor = new DevExpress.XtraEditors.SimpleButton();
            this.btnIstasyonCariRapor = new DevExpress.XtraEditors.SimpleButton();
            this.btnGunlukRapor = new DevExpress.XtraEditors.SimpleButton();
            this.btnGenelRapor = new DevExpress.XtraEditors.SimpleButton();
            this.BtnPersonelRapor = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_FiloRapor = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_IndirimliSatisRapor = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_TasitTanima = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_TTSorMTS = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Mutabakat = new DevExpress.XtraEditors.SimpleButton();
            this.btn_KmRaporu = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Tamam = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Iptal = new DevExpress.XtraEditors.SimpleButton();
            this.grp_Kapat = new DevExpress.XtraEditors.GroupControl();
            this.lblSifre = new DevExpress.XtraEditors.LabelControl();
            this.te_Sifre = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grp_Kapat)).BeginInit();
            this.grp_Kapat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_Sifre.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabPageIslemler;
            this.xtraTabControl1.Size = new System.Drawing.Size(884, 461);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageIslemler,
            this.TabPageTanimlamalar,
            this.tabPageRaporlar});
            // 
            // tabPageIslemler
            // 
            this.tabPageIslemler.Controls.Add(this.btnOtomasyonEkrani);
            this.tabPageIslemler.Controls.Add(this.btnTankOtomasyonu);
            this.tabPageIslemler.Controls.Add(this.BtnBirimFiyat);
            this.tabPageIslemler.Controls.Add(this.BtnVardiyaIslem);
            this.tabPageIslemler.Controls.Add(this.btn_Market);
            this.tabPageIslemler.Controls.Add(this.btnFiloYonetimi);
            this.tabPageIslemler.Controls.Add(this.Btn_TankKontrol);
            this.tabPageIslemler.Controls.Add(this.simpleButton1);
            this.tabPageIslemler.Controls.Add(this.Btn_VersiyonNumaraGoster);
            this.tabPageIslemler.Controls.Add(this.Btn_Irak);
            this.tabPageIslemler.Controls.Add(this.Btn_Exit);
            this.tabPageIslemler.Name = "tabPageIslemler";
            this.tabPageIslemler.Size = new System.Drawing.Size(877, 432);
            this.tabPageIslemler.Text = "İşlemler";
            // 
            // btnOtomasyonEkrani
            // 
            this.btnOtomasyonEkrani.Location = new System.Drawing.Point(20, 20);
            this.btnOtomasyonEkrani.Name = "btnOtomasyonEkrani";
            this.btnOtomasyonEkrani.Size = new System.Drawing.Size(190, 60);
            this.btnOtomasyonEkrani.TabIndex = 0;
            this.btnOtomasyonEkrani.Text = "Otomasyon Ekranı";
            this.btnOtomasyonEkrani.Click += new System.EventHandler(this.btnOtomasyonEkrani_Click);
            // 
            // btnTankOtomasyonu
            // 
            this.btnTankOtomasyonu.Location = new System.Drawing.Point(230, 20);
            this.btnTankOtomasyonu.Name = "btnTankOtomasyonu";
            this.btnTankOtomasyonu.Size = new System.Drawing.Size(190, 60);
            this.btnTankOtomasyonu.TabIndex = 1;
            this.btnTankOtomasyonu.Text = "Tank Otomasyonu";
            this.btnTankOtomasyonu.Click += new System.EventHandler(this.btnTankOtomasyonu_Click);
            // 
            // BtnBirimFiyat
            // 
            this.BtnBirimFiyat.Location = new System.Drawing.Point(440, 20);
            this.BtnBirimFiyat.Name = "BtnBirimFiyat";
            this.BtnBirimFiyat.Size = new System.Drawing.Size(190, 60);
            this.BtnBirimFiyat.TabIndex = 2;
            this.BtnBirimFiyat.Text = "Birim Fiyat";
            this.BtnBirimFiyat.Click += new System.EventHandler(this.BtnBirimFiyat_Click);
            // 
            // BtnVardiyaIslem
            // 
            this.BtnVardiyaIslem.Location = new System.Drawing.Point(650, 20);
            this.BtnVardiyaIslem.Name = "BtnVardiyaIslem";
            this.BtnVardiyaIslem.Size = new System.Drawing.Size(190, 60);
            this.BtnVardiyaIslem.TabIndex = 3;
            this.BtnVardiyaIslem.Text = "Vardiya İşlemleri";
            this.BtnVardiyaIslem.Click += new System.EventHandler(this.BtnVardiyaIslem_Click);
            // 
            // btn_Market
            // 
            this.btn_Market.Location = new System.Drawing.Point(20, 100);
            this.btn_Market.Name = "btn_Market";
            this.btn_Market.Size = new System.Drawing.Size(190, 60);
            this.btn_Market.TabIndex = 4;
            this.btn_Market.Text = "Market Ekranı";
            this.btn_Market.Click += new System.EventHandler(this.btn_Market_Click);
            // 
            // btnFiloYonetimi
            // 
            this.btnFiloYonetimi.Location = new System.Drawing.Point(230, 100);
            this.btnFiloYonetimi.Name = "btnFiloYonetimi";
            this.btnFiloYonetimi.Size = new System.Drawing.Size(190, 60);
            this.btnFiloYonetimi.TabIndex = 5;
            this.btnFiloYonetimi.Text = "Filo Yönetimi";
            this.btnFiloYonetimi.Click += new System.EventHandler(this.btnFiloYonetimi_Click);
            // 
            // Btn_TankKontrol
            // 
            this.Btn_TankKontrol.Location = new System.Drawing.Point(440, 100);
            this.Btn_TankKontrol.Name = "Btn_TankKontrol";
            this.Btn_TankKontrol.Size = new System.Drawing.Size(190, 60);
            this.Btn_TankKontrol.TabIndex = 6;
            this.Btn_TankKontrol.Text = "Tank Kontrol Sistemi";
            this.Btn_TankKontrol.Click += new System.EventHandler(this.Btn_TankKontrol_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(650, 100);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(190, 60);
            this.simpleButton1.TabIndex = 7;
            this.simpleButton1.Text = "SignalR";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // Btn_VersiyonNumaraGoster
            // 
            this.Btn_VersiyonNumaraGoster.Location = new System.Drawing.Point(20, 180);
            this.Btn_VersiyonNumaraGoster.Name = "Btn_VersiyonNumaraGoster";
            this.Btn_VersiyonNumaraGoster.Size = new System.Drawing.Size(190, 60);
            this.Btn_VersiyonNumaraGoster.TabIndex = 8;
            this.Btn_VersiyonNumaraGoster.Text = "Versiyon";
            this.Btn_VersiyonNumaraGoster.Click += new System.EventHandler(this.Btn_VersiyonNumaraGoster_Click);
            // 
            // Btn_Irak
            // 
            this.Btn_Irak.Location = new System.Drawing.Point(230, 180);
            this.Btn_Irak.Name = "Btn_Irak";
            this.Btn_Irak.Size = new System.Drawing.Size(190, 60);
            this.Btn_Irak.TabIndex = 9;
            this.Btn_Irak.Text = "العربية";
            this.Btn_Irak.Click += new System.EventHandler(this.Btn_Irak_Click);
            // 
            // Btn_Exit
            // 
            this.Btn_Exit.Location = new System.Drawing.Point(440, 180);
            this.Btn_Exit.Name = "Btn_Exit";
            this.Btn_Exit.Size = new System.Drawing.Size(190, 60);
            this.Btn_Exit.TabIndex = 10;
            this.Btn_Exit.Text = "Çıkış";
            this.Btn_Exit.Click += new System.EventHandler(this.Btn_Exit_Click);
            // 
            // TabPageTanimlamalar
            // 
            this.TabPageTanimlamalar.Controls.Add(this.btnDagiticiTanim);
            this.TabPageTanimlamalar.Controls.Add(this.btnYakitTanimlari);
            this.TabPageTanimlamalar.Controls.Add(this.btnPompaTanim);
            this.TabPageTanimlamalar.Controls.Add(this.BtnTankTnm);
            this.TabPageTanimlamalar.Controls.Add(this.BtnVardiyaTnm);
            this.TabPageTanimlamalar.Controls.Add(this.BtnCariKartTnm);
            this.TabPageTanimlamalar.Controls.Add(this.BtnPompaciKartlari);
            this.TabPageTanimlamalar.Controls.Add(this.BtnKartTanim);
            this.TabPageTanimlamalar.Controls.Add(this.BtnKartTuruTanim);
            this.TabPageTanimlamalar.Controls.Add(this.BtnPanoTanimlari);
            this.TabPageTanimlamalar.Controls.Add(this.btn_MusteriTanima);
            this.TabPageTanimlamalar.Controls.Add(this.BtnMail);
            this.TabPageTanimlamalar.Name = "TabPageTanimlamalar";
            this.TabPageTanimlamalar.Size = new System.Drawing.Size(877, 432);
            this.TabPageTanimlamalar.Text = "Tanımlamalar";
            this.TabPageTanimlamalar.Enter += new System.EventHandler(this.TabPageTanimlamalar_Enter);
            // 
            // btnDagiticiTanim
            // 
            this.btnDagiticiTanim.Location = new System.Drawing.Point(20, 20);
            this.btnDagiticiTanim.Name = "btnDagiticiTanim";
            this.btnDagiticiTanim.Size = new System.Drawing.Size(190, 60);
            this.btnDagiticiTanim.TabIndex = 0;
            this.btnDagiticiTanim.Text = "Bayi ve Dağıtıcı Tanım";
            this.btnDagiticiTanim.Click += new System.EventHandler(this.DagiticTanimla);
            // 
            // btnYakitTanimlari
            // 
            this.btnYakitTanimlari.Location = new System.Drawing.Point(230, 20);
            this.btnYakitTanimlari.Name = "btnYakitTanimlari";
            this.btnYakitTanimlari.Size = new System.Drawing.Size(190, 60);
            this.btnYakitTanimlari.TabIndex = 1;
            this.btnYakitTanimlari.Text = "Yakıt Tanımları";
            this.btnYakitTanimlari.Click += new System.EventHandler(this.btnYakitTanimlari_Click);
            // 
            // btnPompaTanim
            // 
            this.btnPompaTanim.Location = new System.Drawing.Point(440, 20);
            this.btnPompaTanim.Name = "btnPompaTanim";
            this.btnPompaTanim.Size = new System.Drawing.Size(190, 60);
            this.btnPompaTanim.TabIndex = 2;
            this.btnPompaTanim.Text = "Pompa Tanımları";
            this.btnPompaTanim.Click += new System.EventHandler(this.btnPompaTanim_Click);
            // 
            // BtnTankTnm
            // 
            this.BtnTankTnm.Location = new System.Drawing.Point(650, 20);
            this.BtnTankTnm.Name = "BtnTankTnm";
            this.BtnTankTnm.Size = new System.Drawing.Size(190, 60);
            this.BtnTankTnm.TabIndex = 3;
            this.BtnTankTnm.Text = "Tank Tanımları";
            this.BtnTankTnm.Click += new System.EventHandler(this.BtnTankTnm_Click);
            // 
            // BtnVardiyaTnm
            // 
            this.BtnVardiyaTnm.Location = new System.Drawing.Point(20, 100);
            this.BtnVardiyaTnm.Name = "BtnVardiyaTnm";
            this.BtnVardiyaTnm.Size = new System.Drawing.Size(190, 60);
            this.BtnVardiyaTnm.TabIndex = 4;
            this.BtnVardiyaTnm.Text = "Vardiya Tanımları";
            this.BtnVardiyaTnm.Click += new System.EventHandler(this.BtnVardiyaTnm_Click);
            // 
            // BtnCariKartTnm
            // 
            this.BtnCariKartTnm.Location = new System.Drawing.Point(230, 100);
            this.BtnCariKartTnm.Name = "BtnCariKartTnm";
            this.BtnCariKartTnm.Size = new System.Drawing.Size(190, 60);
            this.BtnCariKartTnm.TabIndex = 5;
            this.BtnCariKartTnm.Text = "Cari Kartlar";
            this.BtnCariKartTnm.Click += new System.EventHandler(this.BtnCariKartTnm_Click);
            // 
            // BtnPompaciKartlari
            // 
            this.BtnPompaciKartlari.Location = new System.Drawing.Point(440, 100);
            this.BtnPompaciKartlari.Name = "BtnPompaciKartlari";
            this.BtnPompaciKartlari.Size = new System.Drawing.Size(190, 60);
            this.BtnPompaciKartlari.TabIndex = 6;
            this.BtnPompaciKartlari.Text = "Pompacı Kartları";
            this.BtnPompaciKartlari.Click += new System.EventHandler(this.BtnPompaciKartlari_Click);
            // 
            // BtnKartTanim
            // 
            this.BtnKartTanim.Location = new System.Drawing.Point(650, 100);
            this.BtnKartTanim.Name = "BtnKartTanim";
            this.BtnKartTanim.Size = new System.Drawing.Size(190, 60);
            this.BtnKartTanim.TabIndex = 7;
            this.BtnKartTanim.Text = "Kart Tanımları";
            this.BtnKartTanim.Click += new System.EventHandler(this.BtnKartTanim_Click);
            // 
            // BtnKartTuruTanim
            // 
            this.BtnKartTuruTanim.Location = new System.Drawing.Point(20, 180);
            this.BtnKartTuruTanim.Name = "BtnKartTuruTanim";
            this.BtnKartTuruTanim.Size = new System.Drawing.Size(190, 60);
            this.BtnKartTuruTanim.TabIndex = 8;
            this.BtnKartTuruTanim.Text = "Kart Türü Tanımları";
            this.BtnKartTuruTanim.Click += new System.EventHandler(this.BtnKartTuruTanim_Click);
            // 
            // BtnPanoTanimlari
            // 
            this.BtnPanoTanimlari.Location = new System.Drawing.Point(230, 180);
            this.BtnPanoTanimlari.Name = "BtnPanoTanimlari";
            this.BtnPanoTanimlari.Size = new System.Drawing.Size(190, 60);
            this.BtnPanoTanimlari.TabIndex = 9;
            this.BtnPanoTanimlari.Text = "Pano Tanımları";
            this.BtnPanoTanimlari.Click += new System.EventHandler(this.BtnPanoTanimlari_Click);
            // 
            // btn_MusteriTanima
            // 
            this.btn_MusteriTanima.Location = new System.Drawing.Point(440, 180);
            this.btn_MusteriTanima.Name = "btn_MusteriTanima";
            this.btn_MusteriTanima.Size = new System.Drawing.Size(190, 60);
            this.btn_MusteriTanima.TabIndex = 10;
            this.btn_MusteriTanima.Text = "Müşteri Tanıma";
            this.btn_MusteriTanima.Click += new System.EventHandler(this.btn_MusteriTanima_Click);
            // 
            // BtnMail
            // 
            this.BtnMail.Location = new System.Drawing.Point(650, 180);
            this.BtnMail.Name = "BtnMail";
            this.BtnMail.Size = new System.Drawing.Size(190, 60);
            this.BtnMail.TabIndex = 11;
            this.BtnMail.Text = "Mail Bilgileri";
            this.BtnMail.Click += new System.EventHandler(this.BtnMail_Click);
            // 
            // tabPageRaporlar
            // 
            this.tabPageRaporlar.Controls.Add(this.BtnSatisRapor);
            this.tabPageRaporlar.Controls.Add(this.btnIstasyonCariRapor);
            this.tabPageRaporlar.Controls.Add(this.btnGunlukRapor);
            this.tabPageRaporlar.Controls.Add(this.btnGenelRapor);
            this.tabPageRaporlar.Controls.Add(this.BtnPersonelRapor);
            this.tabPageRaporlar.Controls.Add(this.Btn_FiloRapor);
            this.tabPageRaporlar.Controls.Add(this.Btn_IndirimliSatisRapor);
            this.tabPageRaporlar.Controls.Add(this.Btn_TasitTanima);
            this.tabPageRaporlar.Controls.Add(this.Btn_TTSorMTS);
            this.tabPageRaporlar.Controls.Add(this.Btn_Mutabakat);
            this.tabPageRaporlar.Controls.Add(this.btn_KmRaporu);
            this.tabPageRaporlar.Name = "tabPageRaporlar";
            this.tabPageRaporlar.Size = new System.Drawing.Size(877, 432);
            this.tabPageRaporlar.Text = "Raporlar";
            this.tabPageRaporlar.Enter += new System.EventHandler(this.tabPageRaporlar_Enter);
            // 
            // BtnSatisRapor
            // 
            this.BtnSatisRapor.Location = new System.Drawing.Point(20, 20);
            this.BtnSatisRapor.Name = "BtnSatisRapor";
            this.BtnSatisRapor.Size = new System.Drawing.Size(190, 60);
            this.BtnSatisRapor.TabIndex = 0;
            this.BtnSatisRapor.Text = "Satış Raporu";
            this.BtnSatisRapor.Click += new System.EventHandler(this.BtnSatisRapor_Click);
            // 
            // btnIstasyonCariRapor
            // 
            this.btnIstasyonCariRapor.Location = new System.Drawing.Point(230, 20);
            this.btnIstasyonCariRapor.Name = "btnIstasyonCariRapor";
            this.btnIstasyonCariRapor.Size = new System.Drawing.Size(190, 60);
            this.btnIstasyonCariRapor.TabIndex = 1;
            this.btnIstasyonCariRapor.Text = "İstasyon Cari Rapor";
            this.btnIstasyonCariRapor.Click += new System.EventHandler(this.btnIstasyonCariRapor_Click);
            // 
            // btnGunlukRapor
            // 
            this.btnGunlukRapor.Location = new System.Drawing.Point(440, 20);
            this.btnGunlukRapor.Name = "btnGunlukRapor";
            this.btnGunlukRapor.Size = new System.Drawing.Size(190, 60);
            this.btnGunlukRapor.TabIndex = 2;
            this.btnGunlukRapor.Text = "Günlük Rapor";
            this.btnGunlukRapor.Click += new System.EventHandler(this.btnGunlukRapor_Click);
            // 
            // btnGenelRapor
            // 
            this.btnGenelRapor.Location = new System.Drawing.Point(650, 20);
            this.btnGenelRapor.Name = "btnGenelRapor";
            this.btnGenelRapor.Size = new System.Drawing.Size(190, 60);
            this.btnGenelRapor.TabIndex = 3;
            this.btnGenelRapor.Text = "Genel Rapor";
            this.btnGenelRapor.Click += new System.EventHandler(this.btnGenelRapor_Click);
            // 
            // BtnPersonelRapor
            // 
            this.BtnPersonelRapor.Location = new System.Drawing.Point(20, 100);
            this.BtnPersonelRapor.Name = "BtnPersonelRapor";
            this.BtnPersonelRapor.Size = new System.Drawing.Size(190, 60);
            this.BtnPersonelRapor.TabIndex = 4;
            this.BtnPersonelRapor.Text = "Personel Raporu";
            this.BtnPersonelRapor.Click += new System.EventHandler(this.BtnPersonelRapor_Click);
            // 
            // Btn_FiloRapor
            // 
            this.Btn_FiloRapor.Location = new System.Drawing.Point(230, 100);
            this.Btn_FiloRapor.Name = "Btn_FiloRapor";
            this.Btn_FiloRapor.Size = new System.Drawing.Size(190, 60);
            this.Btn_FiloRapor.TabIndex = 5;
            this.Btn_FiloRapor.Text = "Filo Raporu";
            this.Btn_FiloRapor.Click += new System.EventHandler(this.Btn_FiloRapor_Click);
            // 
            // Btn_IndirimliSatisRapor
            // 
            this.Btn_IndirimliSatisRapor.Location = new System.Drawing.Point(440, 100);
            this.Btn_IndirimliSatisRapor.Name = "Btn_IndirimliSatisRapor";
            this.Btn_IndirimliSatisRapor.Size = new System.Drawing.Size(190, 60);
            this.Btn_IndirimliSatisRapor.TabIndex = 6;
            this.Btn_IndirimliSatisRapor.Text = "İndirimli Satışlar";
            this.Btn_IndirimliSatisRapor.Click += new System.EventHandler(this.Btn_IndirimliSatisRapor_Click);
            // 
            // Btn_TasitTanima
            // 
            this.Btn_TasitTanima.Location = new System.Drawing.Point(650, 100);
            this.Btn_TasitTanima.Name = "Btn_TasitTanima";
            this.Btn_TasitTanima.Size = new System.Drawing.Size(190, 60);
            this.Btn_TasitTanima.TabIndex = 7;
            this.Btn_TasitTanima.Text = "Taşıt Tanıma";
            this.Btn_TasitTanima.Click += new System.EventHandler(this.Btn_TasitTanima_Click);
            // 
            // Btn_TTSorMTS
            // 
            this.Btn_TTSorMTS.Location = new System.Drawing.Point(20, 180);
            this.Btn_TTSorMTS.Name = "Btn_TTSorMTS";
            this.Btn_TTSorMTS.Size = new System.Drawing.Size(190, 60);
            this.Btn_TTSorMTS.TabIndex = 8;
            this.Btn_TTSorMTS.Text = "TTS / MTS Raporu";
            this.Btn_TTSorMTS.Click += new System.EventHandler(this.Btn_TTSorMTS_Click);
            // 
            // Btn_Mutabakat
            // 
            this.Btn_Mutabakat.Location = new System.Drawing.Point(230, 180);
            this.Btn_Mutabakat.Name = "Btn_Mutabakat";
            this.Btn_Mutabakat.Size = new System.Drawing.Size(190, 60);
            this.Btn_Mutabakat.TabIndex = 9;
            this.Btn_Mutabakat.Text = "Tank Mutabakat";
            this.Btn_Mutabakat.Click += new System.EventHandler(this.Btn_Mutabakat_Click);
            // 
            // btn_KmRaporu
            // 
            this.btn_KmRaporu.Location = new System.Drawing.Point(440, 180);
            this.btn_KmRaporu.Name = "btn_KmRaporu";
            this.btn_KmRaporu.Size = new System.Drawing.Size(190, 60);
            this.btn_KmRaporu.TabIndex = 10;
            this.btn_KmRaporu.Text = "Km Raporu";
            this.btn_KmRaporu.Click += new System.EventHandler(this.btn_KmRaporu_Click);
            // 
            // grp_Kapat
            // 
            this.grp_Kapat.Controls.Add(this.lblSifre);
            this.grp_Kapat.Controls.Add(this.te_Sifre);
            this.grp_Kapat.Controls.Add(this.Btn_Tamam);
            this.grp_Kapat.Controls.Add(this.Btn_Iptal);
            this.grp_Kapat.Location = new System.Drawing.Point(342, 190);
            this.grp_Kapat.Name = "grp_Kapat";
            this.grp_Kapat.Size = new System.Drawing.Size(200, 120);
            this.grp_Kapat.TabIndex = 1;
            this.grp_Kapat.Text = "Çıkış Şifresi";
            this.grp_Kapat.Visible = false;
            // 
            // lblSifre
            // 
            this.lblSifre.Location = new System.Drawing.Point(10, 30);
            this.lblSifre.Name = "lblSifre";
            this.lblSifre.Size = new System.Drawing.Size(40, 13);
            this.lblSifre.Text = "Şifre";
            // 
            // te_Sifre
            // 
            this.te_Sifre.Location = new System.Drawing.Point(10, 50);
            this.te_Sifre.Name = "te_Sifre";
            this.te_Sifre.Properties.PasswordChar = '*';
            this.te_Sifre.Size = new System.Drawing.Size(180, 20);
            this.te_Sifre.TabIndex = 0;
            this.te_Sifre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.te_Sifre_KeyPress);
            // 
            // Btn_Tamam
            // 
            this.Btn_Tamam.Location = new System.Drawing.Point(10, 80);
            this.Btn_Tamam.Name = "Btn_Tamam";
            this.Btn_Tamam.Size = new System.Drawing.Size(85, 28);
            this.Btn_Tamam.TabIndex = 1;
            this.Btn_Tamam.Text = "Tamam";
            this.Btn_Tamam.Click += new System.EventHandler(this.Btn_Tamam_Click);
            // 
            // Btn_Iptal
            // 
            this.Btn_Iptal.Location = new System.Drawing.Point(105, 80);
            this.Btn_Iptal.Name = "Btn_Iptal";
            this.Btn_Iptal.Size = new System.Drawing.Size(85, 28);
            this.Btn_Iptal.TabIndex = 2;
            this.Btn_Iptal.Text = "İptal";
            this.Btn_Iptal.Click += new System.EventHandler(this.Btn_Iptal_Click);
            // 
            // frmOtomasyon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.grp_Kapat);
            this.Controls.Add(this.xtraTabControl1);
            this.KeyPreview = true;
            this.Name = "frmOtomasyon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DRAVIDOR Otomasyon";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOtomasyon_FormClosing);
            this.Load += new System.EventHandler(this.frmOtomasyon_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmOtomasyon_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grp_Kapat)).EndInit();
            this.grp_Kapat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.te_Sifre.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        internal DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        internal DevExpress.XtraTab.XtraTabPage tabPageIslemler;
        private DevExpress.XtraTab.XtraTabPage TabPageTanimlamalar;
        private DevExpress.XtraTab.XtraTabPage tabPageRaporlar;
        private DevExpress.XtraEditors.SimpleButton btnOtomasyonEkrani;
        private DevExpress.XtraEditors.SimpleButton btnTankOtomasyonu;
        private DevExpress.XtraEditors.SimpleButton BtnBirimFiyat;
        private DevExpress.XtraEditors.SimpleButton BtnVardiyaIslem;
        private DevExpress.XtraEditors.SimpleButton btn_Market;
        private DevExpress.XtraEditors.SimpleButton btnFiloYonetimi;
        private DevExpress.XtraEditors.SimpleButton Btn_TankKontrol;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton Btn_VersiyonNumaraGoster;
        private DevExpress.XtraEditors.SimpleButton Btn_Irak;
        private DevExpress.XtraEditors.SimpleButton Btn_Exit;
        private DevExpress.XtraEditors.SimpleButton btnDagiticiTanim;
        private DevExpress.XtraEditors.SimpleButton btnYakitTanimlari;
        private DevExpress.XtraEditors.SimpleButton btnPompaTanim;
        private DevExpress.XtraEditors.SimpleButton BtnTankTnm;
        private DevExpress.XtraEditors.SimpleButton BtnVardiyaTnm;
        private DevExpress.XtraEditors.SimpleButton BtnCariKartTnm;
        private DevExpress.XtraEditors.SimpleButton BtnPompaciKartlari;
        private DevExpress.XtraEditors.SimpleButton BtnKartTanim;
        private DevExpress.XtraEditors.SimpleButton BtnKartTuruTanim;
        private DevExpress.XtraEditors.SimpleButton BtnPanoTanimlari;
        private DevExpress.XtraEditors.SimpleButton btn_MusteriTanima;
        private DevExpress.XtraEditors.SimpleButton BtnMail;
        private DevExpress.XtraEditors.SimpleButton BtnSatisRapor;
        private DevExpress.XtraEditors.SimpleButton btnIstasyonCariRapor;
        private DevExpress.XtraEditors.SimpleButton btnGunlukRapor;
        private DevExpress.XtraEditors.SimpleButton btnGenelRapor;
        private DevExpress.XtraEditors.SimpleButton BtnPersonelRapor;
        private DevExpress.XtraEditors.SimpleButton Btn_FiloRapor;
        private DevExpress.XtraEditors.SimpleButton Btn_IndirimliSatisRapor;
        private DevExpress.XtraEditors.SimpleButton Btn_TasitTanima;
        private DevExpress.XtraEditors.SimpleButton Btn_TTSorMTS;
        private DevExpress.XtraEditors.SimpleButton Btn_Mutabakat;
        private DevExpress.XtraEditors.SimpleButton btn_KmRaporu;
        private DevExpress.XtraEditors.SimpleButton Btn_Tamam;
        private DevExpress.XtraEditors.SimpleButton Btn_Iptal;
        private DevExpress.XtraEditors.GroupControl grp_Kapat;
        private DevExpress.XtraEditors.LabelControl lblSifre;
        private DevExpress.XtraEditors.TextEdit te_Sifre;
    }
}
