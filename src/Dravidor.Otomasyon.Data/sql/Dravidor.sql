-- Dravidor database script (template read by FrmYeniFirmaVeritaban_.cs from
-- "X:\Configuration File\ip.txt": the placeholder in the two lines below is replaced by "[" and the
-- database name and the text is run batch by batch, split at GO lines, on a connection to master).
-- Holds the tables, views and stored procedures the program's code names, and the base rows its
-- start needs. Column order follows the order the code reads columns by position (ItemArray[i]).
CREATE DATABASE kaay]
GO
USE kaay]
GO

-- ===================================================================== settings, log, lookups
CREATE TABLE [dbo].[Parametreler] (
 ID int NOT NULL IDENTITY(1,1) PRIMARY KEY,
 Otomasyon tinyint NOT NULL DEFAULT (0),
 VardiyaTakip tinyint NOT NULL DEFAULT (0),
 PID uniqueidentifier NULL,
 ModulTur int NULL,
 ModulTip int NULL,
 FiyatTazele tinyint NOT NULL DEFAULT (0),
 IndirimliFiyatGor tinyint NOT NULL DEFAULT (0),
 TotalVardiyaAl tinyint NOT NULL DEFAULT (0),
 OtoIrsEsleme tinyint NOT NULL DEFAULT (0),
 SifreliVardiya tinyint NOT NULL DEFAULT (0),
 FiloAktif tinyint NOT NULL DEFAULT (0),
 OtoDolum tinyint NOT NULL DEFAULT (0),
 OtoEndeks tinyint NOT NULL DEFAULT (0),
 Kablosuz tinyint NOT NULL DEFAULT (0),
 LpgGonderilmesin tinyint NOT NULL DEFAULT (0),
 SifreliRapor tinyint NOT NULL DEFAULT (0),
 satiszornata tinyint NOT NULL DEFAULT (0),
 textsatis tinyint NOT NULL DEFAULT (0),
 excelkaydet tinyint NOT NULL DEFAULT (0),
 sTahsilatAnliksaHerYenilemedeMusteriFisiYazdir tinyint NULL,
 sDieseliEParaBirimiyleGoster tinyint NULL,
 sAnliTahsilattaFaturaKesenMusteriFisiYazdir tinyint NULL,
 sBarkodBitincedeOtamatikDoldur tinyint NULL,
 sYenileTusundaFiyatlariOtomatikCek tinyint NULL,
 sAractanTahsilEdenlerinMusteriFisiYazdir tinyint NULL,
 sNakitTahsilattaOnayGereksindidiginideArctanTalimatVer tinyint NULL,
 sForkliftiKullan tinyint NULL,
 sYeniKalibreyiTabloyaEkle tinyint NULL,
 sForkliftiKullanSorma tinyint NULL,
 sOtomatikYeniKalibre tinyint NULL,
 sTeraziyiKullan tinyint NULL,
 sOtomatikTartiKaydet tinyint NULL,
 sTtsFisKes tinyint NULL
)
GO
CREATE TABLE [dbo].[SQLScriptCalistirmaLog] (
 SID int NOT NULL,
 Tarih datetime NULL,
 Durum bit NULL,
 HataMesaji nvarchar(max) NULL,
 Kontrol bit NULL DEFAULT (0)
)
GO
CREATE TABLE [dbo].[sys_param] ([KEY] nvarchar(50) NULL, [VALUE] nvarchar(250) NULL)
GO
CREATE TABLE [dbo].[tbl_ApplicationSettings] (FirmaAdi nvarchar(250) NULL, Informasyon nvarchar(max) NULL)
GO
CREATE TABLE [dbo].[tb_FirmaBilgileri] (FirmaAdi nvarchar(250) NULL, IstasyonAdi nvarchar(250) NULL, KisaAdi nvarchar(50) NULL)
GO
CREATE TABLE [dbo].[BetaCreator] (UygulamaAdi nvarchar(250) NULL, Versiyon nvarchar(50) NULL, Dizin nvarchar(250) NULL, UygulamaTuru nvarchar(50) NULL)
GO
CREATE TABLE [dbo].[BetaCreatorServis] (ServisAdi nvarchar(250) NULL, Dizin nvarchar(250) NULL, ServisVersiyon nvarchar(50) NULL, Aciklama nvarchar(250) NULL, Durum nvarchar(50) NULL)
GO
CREATE TABLE [dbo].[Yetkilendirme] (ModulAdi nvarchar(50) NOT NULL PRIMARY KEY, Sifre nvarchar(50) NULL)
GO
CREATE TABLE [dbo].[Yetkiler] (
 YetkiID int NOT NULL,
 IslemID int NOT NULL,
 Okuma bit NOT NULL DEFAULT (0),
 Duzeltme bit NOT NULL DEFAULT (0),
 Ekleme bit NOT NULL DEFAULT (0),
 Silme bit NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [dbo].[Gruplar] (GrupID int NOT NULL IDENTITY(1,1) PRIMARY KEY, GrupAdi nvarchar(50) NULL, YetkiID int NULL)
GO
CREATE TABLE [dbo].[GrupKullanicilari] (GrupID int NOT NULL, KullaniciID uniqueidentifier NOT NULL)
GO
-- KullaniciNo: the identity that "INSERT INTO Kullanicilar ... SELECT @@IDENTITY" reads back;
-- KullaniciList reads KullaniciKodu at 2 and KullaniciSubeAdi at 7.
CREATE TABLE [dbo].[Kullanicilar] (
 KullaniciID uniqueidentifier NOT NULL PRIMARY KEY,
 KullaniciNo int NOT NULL IDENTITY(1,1),
 KullaniciKodu nvarchar(50) NULL,
 KullaniciGirisAdi nvarchar(50) NULL,
 Sifre nvarchar(50) NULL,
 KullaniciTamAdi nvarchar(250) NULL,
 Aktif int NULL,
 KullaniciSubeAdi nvarchar(250) NULL
)
GO
CREATE TABLE [dbo].[HareketTipleri] (
 HareketTipID tinyint NOT NULL PRIMARY KEY,
 HareketAdi nvarchar(250) NULL,
 AnahtarKelime nvarchar(50) NULL,
 HareketTipi nvarchar(50) NULL,
 HareketTuru nvarchar(50) NULL
)
GO
CREATE TABLE [dbo].[AkaryakitHareketTipleri] (HareketTipID int NOT NULL PRIMARY KEY, HareketAdi nvarchar(250) NULL)
GO
CREATE TABLE [dbo].[OdemeTipi] (OdemeTipiID int NOT NULL PRIMARY KEY, OdemeTipiAdi nvarchar(250) NULL)
GO
CREATE TABLE [dbo].[BelgeTipleri] (BelgeTipiID int NOT NULL PRIMARY KEY, BelgeTipiAdi nvarchar(250) NULL, BelgeTurID nvarchar(250) NULL)
GO
CREATE TABLE [dbo].[BelgeTurleri] (BelgeTurID int NOT NULL PRIMARY KEY, BelgeTurAdi nvarchar(250) NULL)
GO
CREATE TABLE [dbo].[Moduller] (ModulAdi nvarchar(50) NOT NULL PRIMARY KEY, TurID nvarchar(250) NULL)
GO
CREATE TABLE [dbo].[ModulHareketTurleri] (TurID int NOT NULL PRIMARY KEY, TurAdi nvarchar(250) NULL, TipID nvarchar(250) NULL)
GO
CREATE TABLE [dbo].[ModulHareketTipleri] (TipID int NOT NULL PRIMARY KEY, TipAdi nvarchar(250) NULL)
GO
CREATE TABLE [dbo].[Iller] (IlID int NOT NULL PRIMARY KEY, Il nvarchar(50) NULL)
GO
CREATE TABLE [dbo].[Ilceler] (IlceID int NOT NULL PRIMARY KEY, IlID int NULL, Ilce nvarchar(50) NULL)
GO
-- Columns as the code reads them: DovizKod (Doviz.cs DovizSil), BirimIsmi and Alis (FrmCariHareket.cs
-- BtnDovizSeci_Click); FrmDoviz reads the same names through its resource strings.
CREATE TABLE [dbo].[Doviz] (DovizKod nvarchar(50) NOT NULL PRIMARY KEY, BirimIsmi nvarchar(250) NULL, Alis decimal(18,4) NULL, Satis decimal(18,4) NULL)
GO
CREATE TABLE [dbo].[Dagitici] (DGT_SUBE_ID nvarchar(50) NULL, Dagitici nvarchar(250) NULL, DagiticiFirma nvarchar(250) NULL)
GO

-- ===================================================================== dealer, company, accounts
CREATE TABLE [dbo].[BayiBilgisi] (
 BayiID uniqueidentifier NOT NULL PRIMARY KEY,
 BayiAdi nvarchar(250) NULL,
 BayiLisansNo nvarchar(50) NULL,
 BayiTipi nvarchar(50) NULL,
 DagiticiID uniqueidentifier NULL,
 DagiticiAdi nvarchar(250) NULL,
 DagiticiLisansNo nvarchar(50) NULL,
 Sifre nvarchar(50) NULL,
 SubeID uniqueidentifier NULL,
 epotakLiviNo nvarchar(250) NULL,
 officeTel nvarchar(50) NULL,
 address nvarchar(250) NULL
)
GO
CREATE TABLE [dbo].[BayiSistemTanimlari] (BayiID uniqueidentifier NULL)
GO
CREATE TABLE [dbo].[BayiKullanicilari] (BayiID int NULL, KullaniciKodu nvarchar(50) NULL, DurumID int NULL)
GO
CREATE TABLE [dbo].[Firmalar] (
 FirmaNoID int NOT NULL PRIMARY KEY,
 FirmaKodu nvarchar(50) NULL,
 FirmaAdi nvarchar(250) NULL,
 Duzey1 nvarchar(50) NULL,
 Duzey2 nvarchar(50) NULL,
 Duzey3 nvarchar(50) NULL,
 Duzey4 nvarchar(50) NULL,
 KulNo int NULL,
 KulAdi nvarchar(50) NULL,
 VergiDairesi nvarchar(250) NULL,
 VergiNo nvarchar(50) NULL,
 Adres1 nvarchar(250) NULL,
 Adres2 nvarchar(250) NULL,
 Telefon1 nvarchar(50) NULL,
 Telefon2 nvarchar(50) NULL,
 Telefon3 nvarchar(50) NULL,
 Faks nvarchar(50) NULL
)
GO
-- Columns as the LINQ mapping Cariler.cs declares them.
CREATE TABLE [dbo].[Cariler] (
 CariID uniqueidentifier NOT NULL PRIMARY KEY,
 CariKodu nvarchar(32) NOT NULL,
 CariAdi nvarchar(128) NULL,
 CariParentID uniqueidentifier NULL,
 CariYetkili nvarchar(64) NULL,
 CariIl nvarchar(16) NULL,
 CariTelefon nvarchar(16) NULL,
 CariVergiDairesi nvarchar(64) NULL,
 CariVergiNo nvarchar(20) NULL,
 CariTipID int NULL,
 SubeID uniqueidentifier NULL,
 OlusturanKullaniciKodu nvarchar(20) NULL,
 OlusturulmaTarihi datetime NULL,
 DegistirilmeTarihi datetime NULL,
 DegistirenKullaniciKodu nvarchar(20) NULL,
 Aktarim smallint NULL,
 CariAktif bit NULL,
 OncelikSiraNo tinyint NULL
)
GO
CREATE TABLE [dbo].[CariTipleri] (CariTipID int NOT NULL PRIMARY KEY, CariTipi nvarchar(50) NULL)
GO
CREATE TABLE [dbo].[Adresler] (
 AdresID int NOT NULL IDENTITY(1,1) PRIMARY KEY,
 AdresTipi nvarchar(50) NULL,
 Ilce nvarchar(50) NULL,
 ID uniqueidentifier NULL,
 AdresSatir1 nvarchar(250) NULL,
 AdresSatir2 nvarchar(250) NULL,
 Telefon1 nvarchar(50) NULL,
 Telefon2 nvarchar(50) NULL,
 Faks nvarchar(50) NULL
)
GO
CREATE TABLE [dbo].[CariHareketler] (
 CariHareketID uniqueidentifier NOT NULL PRIMARY KEY,
 CariID uniqueidentifier NULL,
 Tarih datetime NULL,
 Alacak decimal(18,3) NULL,
 Aciklama nvarchar(250) NULL,
 Borc decimal(18,3) NULL,
 KullaniciID uniqueidentifier NULL,
 OncelikSiraNo tinyint NULL,
 ValorTarihi datetime NULL,
 CariHesapID uniqueidentifier NULL,
 KarsiHesapID uniqueidentifier NULL,
 DovizTutar decimal(18,3) NULL,
 DovizTur nvarchar(50) NULL,
 BelgeID uniqueidentifier NULL,
 HareketTipID tinyint NULL,
 HareketTurID tinyint NULL,
 DegistirilmeTarihi datetime NULL
)
GO
CREATE TABLE [dbo].[Kasalar] (
 KasaID uniqueidentifier NOT NULL PRIMARY KEY,
 KasaKodu nvarchar(50) NULL,
 KasaAdi nvarchar(250) NULL,
 KasaSorumlusu nvarchar(250) NULL,
 KasaParentID uniqueidentifier NULL,
 KasaSorumlusuID uniqueidentifier NULL
)
GO
CREATE TABLE [dbo].[Bankalar] (
 BankaID uniqueidentifier NOT NULL PRIMARY KEY,
 BankaKodu nvarchar(50) NULL,
 BankaAdi nvarchar(250) NULL,
 BankaParentID uniqueidentifier NULL,
 AdresID uniqueidentifier NULL,
 Sehir nvarchar(50) NULL,
 Telefon nvarchar(50) NULL,
 Web nvarchar(250) NULL,
 E_Mail nvarchar(250) NULL,
 Yetkili nvarchar(250) NULL,
 Not1 nvarchar(250) NULL,
 Not2 nvarchar(250) NULL,
 OlusturanKullaniciID uniqueidentifier NULL,
 OlusturmaTarihi smalldatetime NULL,
 DegistirenKullaniciID uniqueidentifier NULL,
 DegistirmeTarihi smalldatetime NULL
)
GO
CREATE TABLE [dbo].[BankaHesaplari] (
 HesapID uniqueidentifier NOT NULL PRIMARY KEY,
 BankaID uniqueidentifier NULL,
 HesapTuruID int NULL,
 HesapNo nvarchar(50) NULL,
 HesapAdi nvarchar(250) NULL,
 MutabakatTarihi datetime NULL,
 FaizOrani float NULL,
 Komisyon float NULL,
 ParaBirimi nvarchar(50) NULL,
 DevredenBorc float NULL,
 DevredenAlacak float NULL,
 Aciklama nvarchar(250) NULL,
 OlusturanKullaniciID uniqueidentifier NULL,
 OlusturmaTarihi smalldatetime NULL,
 DegistirenKullaniciID uniqueidentifier NULL,
 DegistirmeTarihi smalldatetime NULL
)
GO
CREATE TABLE [dbo].[POS] (
 PosID uniqueidentifier NOT NULL PRIMARY KEY,
 HesapID uniqueidentifier NULL,
 PosKodu nvarchar(50) NULL,
 PosAdi nvarchar(250) NULL,
 PosSeriNo nvarchar(50) NULL,
 Aciklama nvarchar(250) NULL,
 KullaniciID uniqueidentifier NULL,
 Tarih smalldatetime NULL,
 Komisyon float NULL,
 BeklemeGunSayisi int NULL
)
GO
CREATE TABLE [dbo].[KartTurleri] (
 KartTurID int NOT NULL PRIMARY KEY,
 KartAdi nvarchar(250) NULL,
 Indirim bit NULL,
 IndirimOran float NULL,
 Puan bit NULL,
 PuanOran float NULL,
 Arttirim bit NULL,
 ArttirimOran float NULL,
 Veresiye bit NULL,
 IndirimYuzdemi bit NULL,
 ArttirimYuzdemi bit NULL,
 PuanTur nvarchar(50) NULL,
 PuanKatsayi1 float NULL,
 PuanGetiri1 float NULL,
 PuanKatsayi2 float NULL,
 PuanGetiri2 float NULL,
 PuanKatsayi3 float NULL,
 PuanGetiri3 float NULL,
 KrediLimit float NULL,
 KartTurParentID int NULL,
 UrunKodu nvarchar(50) NULL,
 DegistirmeYetkisi uniqueidentifier NULL
)
GO
CREATE TABLE [dbo].[Kartlar] (
 KartSeriNo nvarchar(50) NOT NULL PRIMARY KEY,
 KartTurID int NULL,
 KartNo nvarchar(50) NULL,
 CariID uniqueidentifier NULL,
 Plaka nvarchar(50) NULL,
 BayiID uniqueidentifier NULL,
 Aktif bit NULL,
 KartTipi nvarchar(50) NULL,
 Filo nvarchar(50) NULL,
 KmHesaplama nvarchar(50) NULL
)
GO
CREATE TABLE [dbo].[VeresiyeFis] (
 VeresiyeID uniqueidentifier NOT NULL PRIMARY KEY,
 SeriNoID int NULL,
 BelgeNo nvarchar(50) NULL,
 BelgeTarihi date NULL,
 MusteriID uniqueidentifier NULL,
 YakitKodu tinyint NULL,
 Miktar decimal(18,3) NULL,
 BirimFiyat decimal(18,4) NULL,
 Tutar decimal(18,3) NULL,
 Plaka nvarchar(50) NULL,
 VardiyaHID uniqueidentifier NULL
)
GO
CREATE TABLE [dbo].[StokKarti] (StokID uniqueidentifier NOT NULL PRIMARY KEY, StokParentID uniqueidentifier NULL, StokKodu nvarchar(50) NULL, StokKisaAdi nvarchar(250) NULL)
GO
CREATE TABLE [dbo].[FatIl] (IlId int NOT NULL PRIMARY KEY, ILAdi nvarchar(50) NULL, Pasif bit NOT NULL DEFAULT (0))
GO
CREATE TABLE [dbo].[FatIlce] (IlceId int NOT NULL PRIMARY KEY, IlId int NULL, IlceAdi nvarchar(50) NULL, Pasif bit NOT NULL DEFAULT (0))
GO
CREATE TABLE [dbo].[FatMusteriTipi] (MusteriTipiId int NOT NULL PRIMARY KEY, MusteriTipiAdi nvarchar(50) NULL, Pasif bit NOT NULL DEFAULT (0))
GO
CREATE TABLE [dbo].[FatMusteriTanim] (
 MusteriId nvarchar(50) NOT NULL,
 FirmaID nvarchar(50) NULL,
 IlId int NULL,
 ILAdi nvarchar(50) NULL,
 IlceId int NULL,
 IlceAdi nvarchar(50) NULL,
 MusteriTipiId int NULL,
 MusteriTipiAdi nvarchar(50) NULL,
 MusteriAdi nvarchar(250) NULL,
 Aktif bit NULL,
 Pasif bit NOT NULL DEFAULT (0),
 ModifiedDate datetime NULL DEFAULT (GETDATE())
)
GO
CREATE TABLE [dbo].[varyasyonlar] (id uniqueidentifier NOT NULL PRIMARY KEY, cariID uniqueidentifier NULL, active bit NULL)
GO

-- ===================================================================== fuels, tanks, pumps, ports
CREATE TABLE [dbo].[Yakit] (
 YakitID uniqueidentifier NOT NULL PRIMARY KEY,
 YakitKodu tinyint NOT NULL,
 YakitAdi nvarchar(50) NULL,
 YakitAdi2 nvarchar(50) NULL,
 YakitBirimFiyati decimal(18,4) NULL,
 YakitDurum bit NOT NULL DEFAULT (1)
)
GO
-- Port: FrmTcpPortTanim reads PortID at 0, PortAdi at 1, SorguBekleme at 6, TcpPort at 7.
CREATE TABLE [dbo].[Port] (
 PortID uniqueidentifier NOT NULL PRIMARY KEY,
 PortAdi nvarchar(50) NULL,
 Parity nvarchar(50) NULL,
 StopBiti nvarchar(50) NULL,
 BaudRate int NULL,
 DataBit tinyint NULL,
 SorguBekleme int NULL,
 TcpPort int NULL,
 PortTipi tinyint NULL,
 Parametre nvarchar(50) NULL
)
GO
CREATE TABLE [dbo].[Tank] (
 TankID uniqueidentifier NOT NULL PRIMARY KEY,
 TankKodu nvarchar(50) NULL,
 TankAdi nvarchar(250) NULL,
 YakitKodu tinyint NULL,
 TankKapasitesi float NULL,
 Aciklama nvarchar(250) NULL,
 Adres nvarchar(50) NULL,
 PortID uniqueidentifier NULL,
 Ofset decimal(18,3) NULL,
 Yukseklik decimal(18,3) NULL,
 Protokol nvarchar(50) NULL,
 SpeedOfWire float NULL,
 YakitOfset decimal(18,3) NULL,
 SuOfset decimal(18,3) NULL,
 ProbeBoyu decimal(18,3) NULL,
 SuAlarmSeviye decimal(18,3) NULL,
 SuAlarmMiktar decimal(18,3) NULL,
 YakitAlarmSeviye decimal(18,3) NULL,
 YakitAlarmMiktar decimal(18,3) NULL,
 MaxYakitMiktar decimal(18,3) NULL,
 MinYakitMiktar decimal(18,3) NULL,
 MaxSuMiktar decimal(18,3) NULL,
 YakitIhtiyacMiktar decimal(18,3) NULL
)
GO
CREATE TABLE [dbo].[TankerTanim] (
 TankerID uniqueidentifier NOT NULL PRIMARY KEY,
 TankerLisansNo nvarchar(50) NULL,
 BayiLisansNo nvarchar(50) NULL,
 TankerPlaka nvarchar(50) NULL,
 IstiapHaddi float NULL,
 TankerKapasitesi float NULL,
 TankSayisi int NULL
)
GO
CREATE TABLE [dbo].[PompaTanim] (PompaID uniqueidentifier NOT NULL PRIMARY KEY, PompaNo tinyint NULL, PompaKodu nvarchar(50) NULL, PompaNo1 tinyint NULL)
GO
CREATE TABLE [dbo].[Arabirim] (
 ArabirimID uniqueidentifier NOT NULL PRIMARY KEY,
 ArabirimAdresi int NULL,
 ArabirimTipi tinyint NULL,
 PompaID uniqueidentifier NULL,
 PortID uniqueidentifier NULL,
 AdaNo int NULL
)
GO
CREATE TABLE [dbo].[KartOkuyucu] (
 KartOkuyucuID uniqueidentifier NOT NULL DEFAULT (NEWID()) PRIMARY KEY,
 Adres int NULL,
 Tip int NULL,
 PortID uniqueidentifier NULL
)
GO
CREATE TABLE [dbo].[Beyin] (
 BeyinID uniqueidentifier NOT NULL PRIMARY KEY,
 BeyinNo tinyint NULL,
 BeyinArabirimID uniqueidentifier NULL,
 TabancaSayisi tinyint NULL,
 PompaNo nvarchar(50) NULL,
 KartOkuyucuAktif bit NOT NULL DEFAULT (0),
 KartOkuyucuID uniqueidentifier NULL,
 HaneKaydir bit NULL,
 HaneleriKaydir int NULL,
 Kontrol bit NULL DEFAULT (0)
)
GO
CREATE TABLE [dbo].[Tabanca] (
 TabancaID uniqueidentifier NOT NULL PRIMARY KEY,
 TabancaNo tinyint NULL,
 TabancaYakitKodu tinyint NULL,
 BeyinID uniqueidentifier NULL,
 TankID uniqueidentifier NULL,
 IlkEndeks decimal(18,3) NULL,
 SonEndeks decimal(18,3) NULL,
 TasitID varchar(50) NULL,
 TTS tinyint NULL,
 Endeks decimal(18,3) NULL,
 TotalOkunsunMu bit NULL
)
GO
CREATE TABLE [dbo].[TabancalarTB] (TabancaID uniqueidentifier NOT NULL PRIMARY KEY, Endeks decimal(18,3) NULL)
GO
CREATE TABLE [dbo].[KalibrasyonTablosu] (
 PropID nvarchar(50) NULL,
 PropAdres nvarchar(50) NULL,
 Yukseklik decimal(18,3) NULL,
 Litre decimal(18,3) NULL,
 Aktif tinyint NULL
)
GO
CREATE TABLE [dbo].[Urun] (
 PLU tinyint NOT NULL PRIMARY KEY,
 YakitAd nvarchar(50) NULL,
 BirimFiyat decimal(18,4) NULL,
 LitreSayac decimal(18,3) NULL,
 ParaSayac decimal(18,3) NULL,
 KKSayioSayac decimal(18,3) NULL,
 NLSayac decimal(18,3) NULL,
 Ayrintilar nvarchar(250) NULL
)
GO
CREATE TABLE [dbo].[UrunFiyatDegisim] (
 KimlikNo uniqueidentifier NOT NULL PRIMARY KEY,
 PLU tinyint NULL,
 BirimFiyat decimal(18,4) NULL,
 OnayId uniqueidentifier NULL,
 EskiFiyat decimal(18,4) NULL,
 Zaman datetime NULL
)
GO
CREATE TABLE [dbo].[UrunFiyatUygulama] (
 Zaman datetime NULL,
 OnayNo uniqueidentifier NULL,
 YakitKod tinyint NULL,
 YeniFiyat decimal(18,4) NULL,
 Uygulandi int NULL,
 VtFiyatGuncellendi bit NULL
)
GO
CREATE TABLE [dbo].[C_YakitTurleriKategori] (YakitAdi nvarchar(50) NULL, pasif bit NOT NULL DEFAULT (0), MenuGorunum bit NOT NULL DEFAULT (0), PompaId nvarchar(50) NULL, PompaNu nvarchar(50) NULL)
GO
CREATE TABLE [dbo].[tbl_tSYSPanoAyarloari] (
 Id uniqueidentifier NOT NULL PRIMARY KEY,
 Adres int NULL,
 PortNo int NULL,
 PortAdi nvarchar(50) NULL,
 GondermeSuresi int NULL,
 AlmaSuresi nvarchar(50) NULL,
 YakitTipi int NULL,
 Hiz int NULL,
 Aktif nvarchar(50) NULL
)
GO

-- ===================================================================== shifts
-- Read by position (Vardiya.VardiyaListesi, FrmVardiyaMain): 0 VardiyaID, 1 VardiyaKodu, 3 VardiyaAdi,
-- 4 BaslangicSaati, 5 BitisSaati. VardiyaPersonelID/DurumID are the columns Teosis.MesajTipiVeTotal.cs filters on.
CREATE TABLE [dbo].[Vardiya] (
 VardiyaID uniqueidentifier NOT NULL PRIMARY KEY,
 VardiyaKodu nvarchar(10) NULL,
 VardiyaSiraNo tinyint NULL,
 VardiyaAdi nvarchar(50) NULL,
 BaslangicSaati time NULL,
 BitisSaati time NULL,
 VardiyaPersonelID int NULL,
 DurumID int NULL
)
GO
-- Read by position: 0..7 below, and "select top 20 *, Vardiya.VardiyaAdi" reads VardiyaAdi at 12,
-- so this table has 9 columns (Vardiya's columns start at 9, its VardiyaAdi is at 3).
CREATE TABLE [dbo].[VardiyaHareketi] (
 VardiyaHID uniqueidentifier NOT NULL PRIMARY KEY,
 VardiyaID uniqueidentifier NULL,
 VardiyaHKodu nvarchar(50) NULL,
 VardiyaHTarih date NULL,
 VardiyaDurumu tinyint NULL,
 VardiyaSorumlusu uniqueidentifier NULL,
 VardiyaAcigi decimal(18,3) NULL,
 VardiyaFazlasi decimal(18,3) NULL,
 OnayDurumu tinyint NULL
)
GO
CREATE TABLE [dbo].[VardiyaTabancaEndeks] (VardiyaHID uniqueidentifier NOT NULL, TabancaID uniqueidentifier NOT NULL, IlkEndeks decimal(18,3) NULL, SonEndeks decimal(18,3) NULL)
GO
CREATE TABLE [dbo].[VardiyaStok] (VardiyaStokID uniqueidentifier NOT NULL PRIMARY KEY, DurumID int NULL)
GO
CREATE TABLE [dbo].[VardiyaStokDetay] (VardiyaStokID uniqueidentifier NULL, TabancaID uniqueidentifier NULL, TotalDolus decimal(18,3) NULL, CikisLitre decimal(18,3) NULL)
GO
CREATE TABLE [dbo].[VardiyaPersonel] (VardiyaPersonelID int NULL, PersonelCariID int NULL, VardiyaTurID int NULL)
GO
CREATE TABLE [dbo].[PersonelTabanca] (PersonelCariID int NULL, TabancaId uniqueidentifier NULL, CikisTotal decimal(18,3) NULL)
GO
-- Mail recipients: the shift close mails the shift report to the active addresses of the category
-- 'VardiyaIslemleri' (IslemQrCode.cs MailGonder).
CREATE TABLE [dbo].[MailBilgileri] (MailID uniqueidentifier NOT NULL PRIMARY KEY, Email nvarchar(250) NULL, Kategori nvarchar(50) NULL, Aktif bit NOT NULL DEFAULT (1))
GO

-- ===================================================================== movements, documents
CREATE TABLE [dbo].[YakitHareketleri] (
 HareketID uniqueidentifier NOT NULL PRIMARY KEY,
 BelgeID uniqueidentifier NULL,
 BayiID uniqueidentifier NULL,
 VardiyaHID uniqueidentifier NULL,
 TabancaID uniqueidentifier NULL,
 Tarih datetime NULL,
 YakitKodu int NULL,
 YakitMiktari decimal(18,3) NULL,
 YakitBirimFiyati decimal(18,4) NULL,
 YakitTutar decimal(18,3) NULL,
 HareketTipi tinyint NULL,
 OdemeTuru int NULL,
 Plaka nvarchar(50) NULL,
 Km nvarchar(50) NULL,
 MusteriKartNo nvarchar(50) NULL,
 PompaciKartNo nvarchar(50) NULL,
 Kontrol bit NULL DEFAULT (0)
)
GO
CREATE TABLE [dbo].[TankHareketleri] (
 HareketID uniqueidentifier NOT NULL PRIMARY KEY,
 BayiID uniqueidentifier NULL,
 TankID uniqueidentifier NULL,
 VardiyaHID uniqueidentifier NULL,
 BelgeID uniqueidentifier NULL,
 Tarih datetime NULL,
 YakitKodu int NULL,
 YakitMiktari decimal(18,3) NULL,
 YakitBirimFiyati decimal(18,4) NULL,
 HareketTipi tinyint NULL,
 YakitSeviyesi decimal(18,3) NULL,
 SuMiktar decimal(18,3) NULL,
 SuSeviyesi decimal(18,3) NULL,
 Sicaklik decimal(18,3) NULL,
 Kontrol bit NULL DEFAULT (0)
)
GO
CREATE TABLE [dbo].[IrsaliyeFatura] (
 BelgeID uniqueidentifier NOT NULL PRIMARY KEY,
 BelgeSeri nvarchar(50) NULL,
 BelgeNo nvarchar(50) NULL,
 BelgeTarihi datetime NULL,
 BelgeFiiliTarihi datetime NULL,
 KDVDurumu nvarchar(50) NULL,
 BelgeToplami decimal(18,3) NULL,
 KDVToplami decimal(18,3) NULL,
 GenelToplam decimal(18,3) NULL,
 IskontoToplami decimal(18,3) NULL,
 KesafetToplami decimal(18,3) NULL,
 BelgeTipID int NOT NULL DEFAULT (0),
 BelgeTurID int NOT NULL DEFAULT (0),
 CariID uniqueidentifier NULL
)
GO
CREATE TABLE [dbo].[StokHareketleri] (
 StokHareketID uniqueidentifier NOT NULL PRIMARY KEY,
 HareketID uniqueidentifier NULL,
 BelgeID uniqueidentifier NULL,
 StokKartID uniqueidentifier NULL,
 YakitKodu int NULL,
 Miktar decimal(18,3) NULL,
 HareketTipi nvarchar(50) NULL,
 IskontoOran decimal(18,3) NULL,
 IskontoTutar decimal(18,3) NULL,
 Kesafet decimal(18,3) NULL,
 KesafetTutar decimal(18,3) NULL,
 Tutar decimal(18,3) NULL
)
GO
CREATE TABLE [dbo].[KapatanBelgeler] (
 BelgeID uniqueidentifier NULL,
 BelgeTipID int NULL,
 BelgeTurID int NULL,
 KapatanID uniqueidentifier NULL,
 Kontrol tinyint NULL DEFAULT (0),
 IrsaliyeBelgeID uniqueidentifier NULL
)
GO
CREATE TABLE [dbo].[EPDKTablo5] (
 Tablo5ID uniqueidentifier NOT NULL PRIMARY KEY,
 BelgeID uniqueidentifier NULL,
 DagiticiIrsaliyeID uniqueidentifier NULL,
 SatisYapilanIl nvarchar(50) NULL,
 YakitKodu int NULL,
 Kontrol int NULL DEFAULT (0)
)
GO
CREATE TABLE [dbo].[DisSatisFaturlari] (ID uniqueidentifier NOT NULL PRIMARY KEY, Silindi bit NULL DEFAULT (0))
GO
CREATE TABLE [dbo].[tblYakitHareketleri] (ID uniqueidentifier NULL, IrsaliyeID uniqueidentifier NULL, EvrakNo nvarchar(50) NULL, YakitKodu int NULL, Miktar decimal(18,3) NULL)
GO
CREATE TABLE [dbo].[YakitGirisDetaylari] (IrsaliyeID uniqueidentifier NULL, [YakıtKodu] int NULL, FaturaNo nvarchar(50) NULL, Tarih datetime NULL, [Miktarı] decimal(18,3) NULL)
GO
CREATE TABLE [dbo].[tblStokHareketleri] (StokHareketID nvarchar(50) NULL, Depo nvarchar(50) NULL, Kalan int NULL)
GO
CREATE TABLE [dbo].[tblKarlilik] (StokKodu nvarchar(50) NULL, Miktar decimal(18,3) NULL)
GO
CREATE TABLE [dbo].[ServisTurleri] (ServisTurID int NOT NULL PRIMARY KEY, ServisTurAdi nvarchar(250) NULL)
GO
CREATE TABLE [dbo].[ServisDurumu] (ServisDurumID tinyint NOT NULL PRIMARY KEY, ServisDurumAdi nvarchar(250) NULL)
GO
CREATE TABLE [dbo].[ServisHareketleri] (
 HareketID uniqueidentifier NOT NULL PRIMARY KEY,
 ServisKodu nvarchar(50) NULL,
 ServisBildirimTarihi datetime NULL,
 ArizaBaslangicTarihi datetime NULL,
 ArizaBitisTarihi datetime NULL,
 CariID uniqueidentifier NULL,
 ServisiBildiren nvarchar(250) NULL,
 ServisTurID int NULL,
 UrunSeriNo nvarchar(50) NULL,
 HddDetayi nvarchar(250) NULL,
 TuketiciSikayeti nvarchar(max) NULL,
 YapilanIslem nvarchar(max) NULL,
 Aksesuarlari nvarchar(250) NULL,
 ServisNotu nvarchar(max) NULL,
 ServislerID uniqueidentifier NULL,
 TesAlanPersonelID uniqueidentifier NULL,
 SorPeronelID uniqueidentifier NULL,
 KonPersonelID uniqueidentifier NULL,
 ServisiOnaylayan nvarchar(250) NULL,
 ServisUcreti decimal(18,3) NULL,
 ServisKdvOrani decimal(18,3) NULL,
 DegisenParcaKontrol bit NULL,
 ServisDurumID tinyint NULL,
 SubeID uniqueidentifier NULL,
 Kontrol bit NULL DEFAULT (0)
)
GO
-- pr_insert_TumSatislar stores its row here (columns = its parameters).
CREATE TABLE [dbo].[TumSatislar] (
 PompaNo int NULL,
 Litre decimal(18,3) NULL,
 BirimFiyat decimal(18,4) NULL,
 Tutar decimal(18,3) NULL,
 POSKart nvarchar(50) NULL,
 BayiKulaniciAdi nvarchar(50) NULL,
 POSCari nvarchar(250) NULL,
 KartOkuyucuID uniqueidentifier NULL,
 YakitID int NULL,
 FisTurID int NULL,
 CariID int NULL,
 Tarih datetime NULL DEFAULT (GETDATE())
)
GO

-- ===================================================================== EPDK (regulator) tables
CREATE TABLE [dbo].[EPDK_KullaniciTanimlamalari] (BayiID uniqueidentifier NULL)
GO
CREATE TABLE [dbo].[EPDK_YakitBilgileri] (YakitKodu int NULL, ToplamaSayaci decimal(18,3) NULL, TankID int NULL)
GO
CREATE TABLE [dbo].[EPDK_Tank_Olcumleri] (ID uniqueidentifier NOT NULL PRIMARY KEY, Tarih datetime NULL, BayiID uniqueidentifier NULL, ToplamaSayacID int NULL, ToplamOlcum decimal(18,3) NULL, YakitTipID int NULL)
GO
CREATE TABLE [dbo].[EPDK_EpdkMesajTipi] (EpdkMesajKodu nvarchar(50) NULL, MesajSonTarih int NULL, AktifPasif bit NULL)
GO
CREATE TABLE [dbo].[EPDK_EpdkMesajlari] (
 ID uniqueidentifier NOT NULL PRIMARY KEY,
 Tarih datetime NULL,
 BayiID uniqueidentifier NULL,
 EpdkMesajTipID nvarchar(50) NULL,
 yetkiliServisID int NULL,
 EpdkNo int NULL,
 MesajSonTarih int NULL,
 HosGeldinSayac decimal(18,3) NULL,
 AlarmSayac decimal(18,3) NULL
)
GO
CREATE TABLE [dbo].[EPDK_GunlukSatisRaporu] (
 ID uniqueidentifier NOT NULL PRIMARY KEY,
 Tarih datetime NULL,
 BayiID uniqueidentifier NULL,
 YakitTipID int NULL,
 yetkiliServisID int NULL,
 EpdkNo int NULL,
 YakitBilgiID uniqueidentifier NULL,
 GunlukTeslimGozcu decimal(18,3) NULL,
 GunlukTesisYuklemeMiktari decimal(18,3) NULL,
 GunlukTesisYuklenenKaynak decimal(18,3) NULL,
 GunlukAracaAktarim decimal(18,3) NULL,
 GunlukSayac decimal(18,3) NULL
)
GO
CREATE TABLE [dbo].[EPDK_AnlikSatisLog] (
 ID uniqueidentifier NOT NULL PRIMARY KEY,
 Tarih datetime NULL,
 BayiID uniqueidentifier NULL,
 YakitTipID int NULL,
 yetkiliServisID int NULL,
 EpdkNo int NULL,
 YakitBilgiID uniqueidentifier NULL,
 GunlukSayac decimal(18,3) NULL,
 GunlukTeslimGozcu decimal(18,3) NULL,
 GunlukTesisYuklemeMiktari decimal(18,3) NULL,
 GunlukTesisYuklenenKaynak decimal(18,3) NULL,
 GunlukAracaAktarim decimal(18,3) NULL
)
GO
CREATE TABLE [dbo].[EPDK_AlarmTablosu] (
 ID uniqueidentifier NOT NULL PRIMARY KEY,
 Tarih int NULL,
 BayiID uniqueidentifier NULL,
 YakitTipID int NULL,
 TankRakor100 decimal(18,3) NULL,
 TankRakor20 decimal(18,3) NULL,
 TankRakor10 decimal(18,3) NULL,
 TankRakor5 decimal(18,3) NULL,
 TankRakor3 decimal(18,3) NULL,
 yetkiliServisID int NULL,
 EpdkNo int NULL,
 ServisKayitTarihSaat nvarchar(50) NULL
)
GO
CREATE TABLE [dbo].[EPDK_TankGuvenlik] (
 ID uniqueidentifier NOT NULL PRIMARY KEY,
 Tarih int NULL,
 BayiID uniqueidentifier NULL,
 TankID int NULL,
 YakitTipID int NULL,
 GuvenlikAlarmKodu decimal(18,3) NULL,
 TankRakor20 decimal(18,3) NULL,
 HosGeldinSayac decimal(18,3) NULL,
 GuvenlikSayac decimal(18,3) NULL,
 AlarmSayac decimal(18,3) NULL,
 ServisKayitTarihSaat nvarchar(50) NULL
)
GO
CREATE TABLE [dbo].[EPDK_Operasyon] (
 ID int NOT NULL IDENTITY(1,1) PRIMARY KEY,
 BayiID uniqueidentifier NULL,
 Tarih datetime NULL,
 OperasyonTipID int NULL,
 yetkiliServisID int NULL,
 StartTime datetime NULL,
 YakitTipID int NULL,
 BitisOlcum decimal(18,3) NULL,
 TankTransferID nvarchar(50) NULL,
 TransferKodu nvarchar(50) NULL,
 BitisToplamaSayaci decimal(18,3) NULL,
 BaslangicStogu decimal(18,3) NULL
)
GO
CREATE TABLE [dbo].[EPDK_TankTransferKaydi] ([Baslangıctarih] nvarchar(50) NULL)
GO
CREATE TABLE [dbo].[Tablo9] (
 ID uniqueidentifier NOT NULL DEFAULT (NEWID()) PRIMARY KEY,
 TarihSaati datetime NULL,
 KM_TarihSaati datetime NULL,
 BayiID uniqueidentifier NULL,
 YakitKodu tinyint NULL,
 Fiyat decimal(18,4) NULL,
 Transfer int NULL,
 Kontrol int NULL
)
GO
CREATE TABLE [dbo].[Tablo18] (
 YakitKodu int NULL,
 Tarih date NULL,
 TankaDolum decimal(18,3) NULL,
 BelgeID uniqueidentifier NULL,
 Transfer bit NULL,
 IkmalDurumu bit NULL,
 Aciklama int NULL,
 AciklamaID nvarchar(50) NULL,
 Kontrol int NULL
)
GO
CREATE TABLE [dbo].[SatisTmp] (YakitKodu tinyint NULL, FiyatBirim decimal(18,4) NULL)
GO
CREATE TABLE [dbo].[SatisOzet] (YakitKodu int NULL, KasaSatis decimal(18,3) NULL, KasaIptal decimal(18,3) NULL)
GO

-- ===================================================================== device and driver tables
-- Probe lists: every driver reads the probe id at 0 and the fuel code, unboxed as a byte, at 1.
CREATE TABLE [dbo].[T_ProbList] (
 PropID nvarchar(50) NULL,
 YakitKodu tinyint NULL,
 Yukseklik decimal(18,3) NULL,
 YakitSeviyesi_Min decimal(18,3) NULL,
 SuSeviyesi_min decimal(18,3) NULL,
 SuMiktari_max decimal(18,3) NULL,
 YakitMiktari_Min decimal(18,3) NULL,
 YakitMiktari_Max decimal(18,3) NULL,
 T_Port_PortID uniqueidentifier NULL
)
GO
CREATE TABLE [dbo].[hem_prop_list] (
 prop_id nvarchar(50) NULL,
 yakit_turu tinyint NULL,
 Yukseklik decimal(18,3) NULL,
 urun_ofset decimal(18,3) NULL,
 btm_alarm1 decimal(18,3) NULL,
 btm_alarm2 decimal(18,3) NULL,
 btm_alarm3 decimal(18,3) NULL,
 btm_alarm4 decimal(18,3) NULL,
 btm_alarm5 decimal(18,3) NULL,
 port uniqueidentifier NULL
)
GO
CREATE TABLE [dbo].[tbl_Probe] (
 PropID nvarchar(50) NULL,
 YakitKodu tinyint NULL,
 Yukseklik decimal(18,3) NULL,
 Aciklama nvarchar(250) NULL,
 SuMaks decimal(18,3) NULL,
 YakitMaks decimal(18,3) NULL,
 YakitMin decimal(18,3) NULL,
 SantralMax decimal(18,3) NULL,
 UretimMax decimal(18,3) NULL,
 TankPortID uniqueidentifier NULL
)
GO
CREATE TABLE [dbo].[DX_PROP] (
 PROBID nvarchar(50) NULL,
 YAKIT_SCALE tinyint NULL,
 TANKYUKSEKLIK decimal(18,3) NULL,
 PORTID uniqueidentifier NULL,
 ALARM1 decimal(18,3) NULL,
 ALARM2 decimal(18,3) NULL,
 ALARM3 decimal(18,3) NULL,
 ALARM4 decimal(18,3) NULL,
 ALARM5 decimal(18,3) NULL,
 DURUM int NULL
)
GO
CREATE TABLE [dbo].[Prob] (
 PropID nvarchar(50) NULL,
 YakitKodu tinyint NULL,
 Height decimal(18,3) NULL,
 Limithigh decimal(18,3) NULL,
 Limithigh_High decimal(18,3) NULL,
 sumLimithigh decimal(18,3) NULL,
 sumLimithigh_High decimal(18,3) NULL,
 toplimithigh decimal(18,3) NULL,
 Port_ID uniqueidentifier NULL
)
GO
CREATE TABLE [dbo].[TB_PROBES] (
 PropID nvarchar(50) NULL,
 YakitKodu tinyint NULL,
 PropHeigth decimal(18,3) NULL,
 dolasimalarm decimal(18,3) NULL,
 suyuksekalarm decimal(18,3) NULL,
 yakitdusukalarm decimal(18,3) NULL,
 tankTepeLimiti decimal(18,3) NULL,
 suTankTepeLimiti decimal(18,3) NULL,
 portId uniqueidentifier NULL
)
GO
CREATE TABLE [dbo].[TankTeknikProb] (
 ProbID nvarchar(50) NULL,
 YakitKodu tinyint NULL,
 Yukseklik decimal(18,3) NULL,
 AgirlikPoint decimal(18,3) NULL,
 MinClear decimal(18,3) NULL,
 MaksimumHacim decimal(18,3) NULL,
 MinAlan decimal(18,3) NULL,
 MaksimumYakitSeviye decimal(18,3) NULL,
 PortID uniqueidentifier NULL
)
GO
CREATE TABLE [dbo].[StokHarTBL] (
 L_ref uniqueidentifier NULL,
 Masters_ID uniqueidentifier NULL,
 SeqNo int NULL,
 PropId nvarchar(50) NULL,
 YakitKodu int NULL,
 Miktar decimal(18,3) NULL,
 Islem int NULL,
 Personel_Ref uniqueidentifier NULL,
 S1_Miktar decimal(18,3) NULL,
 S2_Miktar decimal(18,3) NULL,
 S3_Miktar decimal(18,3) NULL,
 S4_Miktar decimal(18,3) NULL,
 Zaman datetime NULL
)
GO
CREATE TABLE [dbo].[SatisProb] (ProbeID int NULL, ProbeProtID uniqueidentifier NULL, Tarih date NULL, Gun nvarchar(50) NULL, ToplamLt decimal(18,3) NULL, [YakıtMiktar] decimal(18,3) NULL)
GO
CREATE TABLE [dbo].[subProb] (SubProbeID int NULL, ProbeProtID uniqueidentifier NULL, ProbeID int NULL, ProbeTip nvarchar(50) NULL, Tank_No int NULL)
GO
CREATE TABLE [dbo].[HareketTank] (SubProbeID int NULL, MiktarLt decimal(18,3) NULL, HareketTarihi datetime NULL, HareketSaati datetime NULL)
GO
CREATE TABLE [dbo].[tblTrans] (POMPA_NO int NULL, POMPA_AKTIF int NULL, YAKIT_TIPI nvarchar(50) NULL)
GO
CREATE TABLE [dbo].[tblProp] (PROP_ID int NOT NULL IDENTITY(1,1) PRIMARY KEY, CAPTYPE nvarchar(50) NULL, PROP_DATE datetime NULL, PROP_QUANTITY decimal(18,3) NULL)
GO
CREATE TABLE [dbo].[tblRecocilition] (
 CAPTYPE nvarchar(50) NULL,
 PROPSEVIYE nvarchar(50) NULL,
 REC_QUANTITY nvarchar(50) NULL,
 REC_DATE date NULL,
 REC_TIME time NULL,
 REC_TYPE int NULL,
 REC_ISPROGRESS int NULL,
 REC_EMPLOYEE int NULL,
 REC_ISTANK int NULL
)
GO
CREATE TABLE [dbo].[ENVANTER_STOCKSALE] (ENVANTER_STOCKSALE_TANKID uniqueidentifier NULL, ENVANTER_STOCKSALE_STARTTIME datetime NULL, ENVANTER_STOCKSALE_AMOUNT decimal(18,3) NULL)
GO
CREATE TABLE [dbo].[EORTTABLOSU] (
 SAATTARIH datetime NULL,
 YAKITKODU int NULL,
 TANKOLCUMNO decimal(18,3) NULL,
 KEYPAD decimal(18,3) NULL,
 HARGA decimal(18,4) NULL,
 SATISNO nvarchar(50) NULL,
 LIFTNUMARASI nvarchar(50) NULL,
 LIFTANABILGI nvarchar(50) NULL,
 TABANCAID uniqueidentifier NULL,
 DURUM int NULL,
 KAYITTIPI tinyint NULL,
 GLOBALIRSALIYEMI bit NULL,
 BAYIID uniqueidentifier NULL,
 SATISID uniqueidentifier NULL,
 Donus int NULL,
 Giden_Satis uniqueidentifier NULL
)
GO
CREATE TABLE [dbo].[TSSAPROBLLG] (
 AKTARMADURUMU int NULL DEFAULT (0),
 SatisZamani datetime NULL,
 SwipecardID nvarchar(50) NULL,
 MerkezNo nvarchar(50) NULL,
 OkumaNo nvarchar(50) NULL,
 Miktar decimal(18,3) NULL,
 MyChdr nvarchar(50) NULL,
 IlkID nvarchar(50) NULL,
 SonID nvarchar(50) NULL,
 KasaIDNo nvarchar(50) NULL,
 KasaIsmi nvarchar(50) NULL
)
GO
CREATE TABLE [dbo].[ManuelSatislar] (
 Adres int NULL,
 Beyin smallint NULL,
 TabNo smallint NULL,
 SiraNo int NULL,
 Plaka nvarchar(50) NULL,
 SatisTipi int NULL,
 YakitTipi int NULL,
 Fiyat decimal(18,4) NULL,
 Litre decimal(18,3) NULL,
 Tutar decimal(18,3) NULL,
 Tarih nvarchar(50) NULL,
 Saat nvarchar(50) NULL
)
GO
CREATE TABLE [dbo].[TeosisDevicesStatus] (
 Adres nvarchar(50) NULL,
 DcrStatus nvarchar(50) NULL,
 RealDateTime nvarchar(50) NULL,
 DCRVersiyon nvarchar(50) NULL,
 LastCompiledDateTime nvarchar(50) NULL,
 AuthorOfCode nvarchar(50) NULL,
 ProtocolSelected nvarchar(50) NULL,
 DispenserType nvarchar(50) NULL
)
GO
CREATE TABLE [dbo].[FrmPompaGorevleri] (Adres int NULL, BeyinNo int NULL, TabancaNo int NULL, TanimCihaz nvarchar(50) NULL)
GO
-- KesmeTipi/YakitKesmeMiktari: the per-vehicle values SpTtsAracYakitKontrol returns.
CREATE TABLE [dbo].[FrmTasitArac] (
 [īd] nvarchar(50) NULL,
 tasitTanimaId nvarchar(50) NULL,
 sahibiAdi nvarchar(250) NULL,
 tarihSaat datetime NULL,
 KesmeTipi int NULL,
 YakitKesmeMiktari decimal(18,3) NULL, Plaka nvarchar(50) NULL
)
GO
CREATE TABLE [dbo].[Horoz_Vadeli_Plaka] (PlakaNo nvarchar(50) NULL, Status int NULL, YuruyenBilgi int NULL)
GO
CREATE TABLE [dbo].[Guvenlik] (
 KullaniciAdi nvarchar(50) NULL,
 PlakaBilgisi nvarchar(50) NULL,
 CariKodu nvarchar(50) NULL,
 FormuleID decimal(18,3) NULL,
 TankGunKodu nvarchar(50) NULL,
 TankVardiyaKodu nvarchar(50) NULL,
 TabancaID uniqueidentifier NULL,
 CalismaModuID int NULL,
 KategoriID int NULL
)
GO
CREATE TABLE [dbo].[TankGun] (TankGunKodu nvarchar(50) NULL)
GO
CREATE TABLE [dbo].[TankVardiya] (TankVardiyaKodu nvarchar(50) NULL)
GO
CREATE TABLE [dbo].[Filo] (FiloId int NOT NULL PRIMARY KEY, FiloAdi nvarchar(250) NULL)
GO
CREATE TABLE [dbo].[Sofor] (SoforId int NOT NULL PRIMARY KEY)
GO
CREATE TABLE [dbo].[Motorlar] (MotorlarId int NOT NULL PRIMARY KEY, MotorGucuAdi nvarchar(50) NULL)
GO
CREATE TABLE [dbo].[Vites] (VitesId int NOT NULL PRIMARY KEY, VitesAdi nvarchar(50) NULL)
GO
CREATE TABLE [dbo].[GirisCikis] (
 Id int NOT NULL PRIMARY KEY,
 GirisTarihi datetime NULL,
 CikisTarihi datetime NULL,
 CikisYuk nvarchar(50) NULL,
 EvrakNo nvarchar(50) NULL,
 YolMesafesi decimal(18,3) NULL,
 FiloId int NULL,
 Plaka nvarchar(50) NULL,
 AracSahibi nvarchar(250) NULL,
 SoforId int NULL,
 MotorTipi int NULL,
 Vites int NULL
)
GO

-- ===================================================================== views
-- v_Pompa: UCPompa.PompaNoList reads the pump number, unboxed as a byte, at 0.
CREATE VIEW [dbo].[v_Pompa] AS
SELECT PompaTanim.PompaNo, PompaTanim.PompaID, PompaTanim.PompaKodu FROM PompaTanim
GO
-- UrunV: frmFiyat concatenates YakitAd+' - '+PLU, so PLU comes out as text.
CREATE VIEW [dbo].[UrunV] AS
SELECT Urun.PLU AS YakitKod, Urun.YakitAd, CAST(Urun.PLU AS nvarchar(10)) AS PLU, Urun.BirimFiyat, Urun.LitreSayac, Urun.ParaSayac, Urun.KKSayioSayac, Urun.NLSayac, Urun.Ayrintilar FROM Urun
GO
-- KartOkuyucular: BestKartOkuyucu.cs reads id, address, port id, port name and controller id.
CREATE VIEW [dbo].[KartOkuyucular] AS
SELECT KartOkuyucu.KartOkuyucuID, KartOkuyucu.Adres, KartOkuyucu.PortID, Port.PortAdi, Beyin.BeyinID
FROM KartOkuyucu LEFT JOIN Port ON Port.PortID = KartOkuyucu.PortID LEFT JOIN Beyin ON Beyin.KartOkuyucuID = KartOkuyucu.KartOkuyucuID
GO
-- CARI: FrmSantiye.cs's name for the accounts.
CREATE VIEW [dbo].[CARI] AS
SELECT Cariler.CariID, Cariler.CariKodu, Cariler.CariAdi, Cariler.CariTipID, Cariler.CariParentID AS ParentID FROM Cariler
GO
-- Filolar: FrmSantiye.cs's name for the fleets (FrmFiloRapor.cs reads Filo).
CREATE VIEW [dbo].[Filolar] AS
SELECT Filo.FiloId, Filo.FiloAdi FROM Filo
GO

-- ===================================================================== stored procedures
-- Insert-Update procedures do not SET NOCOUNT: callers test the affected row count.
-- An all-zero GUID key means "new": the row then gets NEWID().
CREATE PROCEDURE [dbo].[InsertSQLScriptCalistirmaLog] @SID int, @Durum bit, @HataMesaji nvarchar(max)
AS
BEGIN
 INSERT INTO SQLScriptCalistirmaLog (SID, Tarih, Durum, HataMesaji, Kontrol) VALUES (@SID, GETDATE(), @Durum, @HataMesaji, 0)
END
GO
CREATE PROCEDURE [dbo].[GenelParametrelerInsertUpdate] @PersonelID uniqueidentifier, @ModulTur int, @ModulTip int
AS
BEGIN
 IF EXISTS (SELECT 1 FROM Parametreler WHERE ModulTur = @ModulTur AND ModulTip = @ModulTip)
 BEGIN
  UPDATE Parametreler SET PID = @PersonelID WHERE ModulTur = @ModulTur AND ModulTip = @ModulTip
 END
 ELSE
 BEGIN
  INSERT INTO Parametreler (PID, ModulTur, ModulTip) VALUES (@PersonelID, @ModulTur, @ModulTip)
 END
END
GO
CREATE PROCEDURE [dbo].[GrupKullaniciList]
AS
BEGIN
 SELECT Gruplar.GrupAdi, Kullanicilar.KullaniciTamAdi, Kullanicilar.KullaniciSubeAdi
 FROM GrupKullanicilari INNER JOIN Gruplar ON Gruplar.GrupID = GrupKullanicilari.GrupID
 INNER JOIN Kullanicilar ON Kullanicilar.KullaniciID = GrupKullanicilari.KullaniciID
END
GO
CREATE PROCEDURE [dbo].[GrupUpdate] @GrupID int, @GrupAdi nvarchar(50), @YetkiID int
AS
BEGIN
 UPDATE Gruplar SET GrupAdi = @GrupAdi, YetkiID = @YetkiID WHERE GrupID = @GrupID
END
GO
CREATE PROCEDURE [dbo].[GrupYetkiList] @ID int
AS
BEGIN
 SELECT Yetkiler.YetkiID, Yetkiler.IslemID, Yetkiler.Okuma, Yetkiler.Duzeltme, Yetkiler.Ekleme, Yetkiler.Silme
 FROM Yetkiler INNER JOIN Gruplar ON Gruplar.YetkiID = Yetkiler.YetkiID WHERE Gruplar.GrupID = @ID
END
GO
CREATE PROCEDURE [dbo].[KullaniciGrupList] @ID uniqueidentifier
AS
BEGIN
 SELECT Gruplar.GrupAdi FROM GrupKullanicilari INNER JOIN Gruplar ON Gruplar.GrupID = GrupKullanicilari.GrupID
 WHERE GrupKullanicilari.KullaniciID = @ID
END
GO
CREATE PROCEDURE [dbo].[KullanicilarUpdate] @KullaniciID uniqueidentifier, @KullaniciKodu nvarchar(50), @KullaniciGirisAdi nvarchar(50), @Sifre nvarchar(50), @KullaniciTamAdi nvarchar(250), @KullaniciSubeAdi nvarchar(250)
AS
BEGIN
 UPDATE Kullanicilar SET KullaniciKodu = @KullaniciKodu, KullaniciGirisAdi = @KullaniciGirisAdi, Sifre = @Sifre, KullaniciTamAdi = @KullaniciTamAdi, KullaniciSubeAdi = @KullaniciSubeAdi
 WHERE KullaniciID = @KullaniciID
END
GO

-- ----------------------------------------------------------------- accounts (Cari)
-- The parent of a root account is stored as NULL (LINQ Roots() and RootSayisi look for NULL);
-- the code passes an all-zero GUID for it.
CREATE PROCEDURE [dbo].[Insert-UpdateCariler] @CariID uniqueidentifier, @CariKodu nvarchar(32), @CariAdi nvarchar(128), @CariParentID uniqueidentifier, @CariYetkili nvarchar(64), @CariIl nvarchar(16), @CariTelefon nvarchar(16), @CariVergiDairesi nvarchar(64), @CariVergiNo nvarchar(20), @CariTipID int, @SubeID uniqueidentifier, @OlusturanKullaniciKodu nvarchar(20), @DegKullaniciKodu nvarchar(20), @Aktarim smallint, @CariAktif bit
AS
BEGIN
 IF EXISTS (SELECT 1 FROM Cariler WHERE CariID = @CariID)
 BEGIN
  UPDATE Cariler SET CariKodu = @CariKodu, CariAdi = @CariAdi,
   CariParentID = CASE WHEN @CariParentID = '00000000-0000-0000-0000-000000000000' THEN NULL ELSE @CariParentID END,
   CariYetkili = @CariYetkili, CariIl = @CariIl, CariTelefon = @CariTelefon, CariVergiDairesi = @CariVergiDairesi, CariVergiNo = @CariVergiNo,
   CariTipID = @CariTipID, SubeID = @SubeID, DegistirenKullaniciKodu = @DegKullaniciKodu, DegistirilmeTarihi = GETDATE(), Aktarim = @Aktarim, CariAktif = @CariAktif
  WHERE CariID = @CariID
 END
 ELSE
 BEGIN
  INSERT INTO Cariler (CariID, CariKodu, CariAdi, CariParentID, CariYetkili, CariIl, CariTelefon, CariVergiDairesi, CariVergiNo, CariTipID, SubeID, OlusturanKullaniciKodu, OlusturulmaTarihi, DegistirenKullaniciKodu, DegistirilmeTarihi, Aktarim, CariAktif)
  VALUES (CASE WHEN @CariID = '00000000-0000-0000-0000-000000000000' THEN NEWID() ELSE @CariID END, @CariKodu, @CariAdi,
   CASE WHEN @CariParentID = '00000000-0000-0000-0000-000000000000' THEN NULL ELSE @CariParentID END,
   @CariYetkili, @CariIl, @CariTelefon, @CariVergiDairesi, @CariVergiNo, @CariTipID, @SubeID, @OlusturanKullaniciKodu, GETDATE(), @DegKullaniciKodu, GETDATE(), @Aktarim, @CariAktif)
 END
END
GO
-- Read by position: 0 id, 1 code, 2 name, 3 contact, 4 parent, 6 type name, 7 address id (int),
-- 8 province, 9 district, 11-12 address lines, 13-14 phones, 15 fax, 16 phone, 17 tax office,
-- 18 tax number. An all-zero @CariID lists every account.
CREATE PROCEDURE [dbo].[CariBilgileriListele] @CariID uniqueidentifier
AS
BEGIN
 SELECT Cariler.CariID, Cariler.CariKodu, Cariler.CariAdi, Cariler.CariYetkili, Cariler.CariParentID, Cariler.CariTipID, CariTipleri.CariTipi,
  Adresler.AdresID, Cariler.CariIl, Adresler.Ilce, Adresler.AdresTipi, Adresler.AdresSatir1, Adresler.AdresSatir2, Adresler.Telefon1, Adresler.Telefon2, Adresler.Faks,
  Cariler.CariTelefon, Cariler.CariVergiDairesi, Cariler.CariVergiNo, Cariler.SubeID, Cariler.CariAktif
 FROM Cariler LEFT JOIN CariTipleri ON CariTipleri.CariTipID = Cariler.CariTipID LEFT JOIN Adresler ON Adresler.ID = Cariler.CariID
 WHERE Cariler.CariID = @CariID OR @CariID = '00000000-0000-0000-0000-000000000000'
END
GO
-- Codes of the children of @CariID; an all-zero @CariID gives the root accounts.
CREATE PROCEDURE [dbo].[CariKodList] @CariID uniqueidentifier
AS
BEGIN
 SELECT CariKodu, CariID FROM Cariler
 WHERE CariParentID = @CariID OR (CariParentID IS NULL AND @CariID = '00000000-0000-0000-0000-000000000000')
END
GO
-- -1 lists every type.
CREATE PROCEDURE [dbo].[CariTipListe] @CariTipID int
AS
BEGIN
 SELECT CariTipID, CariTipi FROM CariTipleri WHERE CariTipID = @CariTipID OR @CariTipID = -1
END
GO
CREATE PROCEDURE [dbo].[Insert-UpdateAdres] @AdresID int, @AdresTipi nvarchar(50), @Ilce nvarchar(50), @ID uniqueidentifier, @AdresSatir1 nvarchar(250), @AdresSatir2 nvarchar(250), @Telefon1 nvarchar(50), @Telefon2 nvarchar(50), @Faks nvarchar(50)
AS
BEGIN
 IF EXISTS (SELECT 1 FROM Adresler WHERE AdresID = @AdresID)
 BEGIN
  UPDATE Adresler SET AdresTipi = @AdresTipi, Ilce = @Ilce, ID = @ID, AdresSatir1 = @AdresSatir1, AdresSatir2 = @AdresSatir2, Telefon1 = @Telefon1, Telefon2 = @Telefon2, Faks = @Faks
  WHERE AdresID = @AdresID
 END
 ELSE
 BEGIN
  INSERT INTO Adresler (AdresTipi, Ilce, ID, AdresSatir1, AdresSatir2, Telefon1, Telefon2, Faks) VALUES (@AdresTipi, @Ilce, @ID, @AdresSatir1, @AdresSatir2, @Telefon1, @Telefon2, @Faks)
 END
END
GO
CREATE PROCEDURE [dbo].[AdresListbyID] @ID uniqueidentifier
AS
BEGIN
 SELECT AdresID, AdresTipi, Ilce, ID, AdresSatir1, AdresSatir2, Telefon1, Telefon2, Faks FROM Adresler WHERE ID = @ID
END
GO
-- @PersonelID is the staff account, kept in CariHesapID (the shift lists join B.CariID on it).
CREATE PROCEDURE [dbo].[Insert-UpdateCariHareketler] @CariHareketID uniqueidentifier, @CariID uniqueidentifier, @Tarih datetime, @Alacak decimal(18,3), @Aciklama nvarchar(250), @Borc decimal(18,3), @KullaniciID uniqueidentifier, @OncelikSiraNo tinyint, @ValorTarihi datetime, @PersonelID uniqueidentifier, @KarsiHesapID uniqueidentifier, @DovizTutar decimal(18,3), @DovizTur nvarchar(50), @BelgeID uniqueidentifier, @HareketTipID tinyint, @HareketTurID tinyint, @DegistirilmeTarihi datetime
AS
BEGIN
 IF EXISTS (SELECT 1 FROM CariHareketler WHERE CariHareketID = @CariHareketID)
 BEGIN
  UPDATE CariHareketler SET CariID = @CariID, Tarih = @Tarih, Alacak = @Alacak, Aciklama = @Aciklama, Borc = @Borc, KullaniciID = @KullaniciID, OncelikSiraNo = @OncelikSiraNo,
   ValorTarihi = @ValorTarihi, CariHesapID = @PersonelID, KarsiHesapID = @KarsiHesapID, DovizTutar = @DovizTutar, DovizTur = @DovizTur, BelgeID = @BelgeID,
   HareketTipID = @HareketTipID, HareketTurID = @HareketTurID, DegistirilmeTarihi = @DegistirilmeTarihi
  WHERE CariHareketID = @CariHareketID
 END
 ELSE
 BEGIN
  INSERT INTO CariHareketler (CariHareketID, CariID, Tarih, Alacak, Aciklama, Borc, KullaniciID, OncelikSiraNo, ValorTarihi, CariHesapID, KarsiHesapID, DovizTutar, DovizTur, BelgeID, HareketTipID, HareketTurID, DegistirilmeTarihi)
  VALUES (CASE WHEN @CariHareketID = '00000000-0000-0000-0000-000000000000' THEN NEWID() ELSE @CariHareketID END, @CariID, @Tarih, @Alacak, @Aciklama, @Borc, @KullaniciID, @OncelikSiraNo, @ValorTarihi, @PersonelID, @KarsiHesapID, @DovizTutar, @DovizTur, @BelgeID, @HareketTipID, @HareketTurID, @DegistirilmeTarihi)
 END
END
GO
-- Also under the names of FrmCariListe's grid: CariKodu, Adi, Tarih, Yorum, Ekleyen (the user) and Cinsi (the kind).
CREATE PROCEDURE [dbo].[SelectCariHareketleri] @CariID uniqueidentifier
AS
BEGIN
 SELECT H.*, C.CariKodu, C.CariAdi AS Adi, H.Aciklama AS Yorum, K.KullaniciTamAdi AS Ekleyen, T.TurAdi AS Cinsi
 FROM CariHareketler H JOIN Cariler C ON C.CariID = H.CariID LEFT JOIN Kullanicilar K ON K.KullaniciID = H.KullaniciID
  LEFT JOIN ModulHareketTurleri T ON T.TurID = H.HareketTurID
 WHERE H.CariID = @CariID ORDER BY H.Tarih
END
GO
-- Names of the DT* parameters: the code passes identifiers DTMusteriNo... defined in code that is
-- not in the repository; they are declared here as @DT<name>.
CREATE PROCEDURE [dbo].[pInsCariHareket] @DTMusteriNo nvarchar(50), @DTPlaka nvarchar(50), @DTPersonelNo nvarchar(50), @DTTutar decimal(18,3), @DTFisID nvarchar(50), @DTOrder nvarchar(50), @DTCariID uniqueidentifier, @DTBelgeTip int, @DTIslemTip int
AS
BEGIN
 INSERT INTO CariHareketler (CariHareketID, CariID, Tarih, Alacak, Borc, Aciklama, HareketTipID, HareketTurID)
 VALUES (NEWID(), @DTCariID, GETDATE(), 0, @DTTutar, @DTFisID, @DTIslemTip, @DTBelgeTip)
END
GO
CREATE PROCEDURE [dbo].[IstasyonInsert-UpdateFirma] @FirmaNoID int, @FirmaKodu nvarchar(50), @FirmaAdi nvarchar(250), @Duzey1 nvarchar(50), @Duzey2 nvarchar(50), @Duzey3 nvarchar(50), @Duzey4 nvarchar(50), @KulNo int, @KulAdi nvarchar(50), @VergiDairesi nvarchar(250), @VergiNo nvarchar(50), @Adres1 nvarchar(250), @Adres2 nvarchar(250), @Telefon1 nvarchar(50), @Telefon2 nvarchar(50), @Telefon3 nvarchar(50), @Faks nvarchar(50)
AS
BEGIN
 IF EXISTS (SELECT 1 FROM Firmalar WHERE FirmaNoID = @FirmaNoID)
 BEGIN
  UPDATE Firmalar SET FirmaKodu = @FirmaKodu, FirmaAdi = @FirmaAdi, Duzey1 = @Duzey1, Duzey2 = @Duzey2, Duzey3 = @Duzey3, Duzey4 = @Duzey4, KulNo = @KulNo, KulAdi = @KulAdi,
   VergiDairesi = @VergiDairesi, VergiNo = @VergiNo, Adres1 = @Adres1, Adres2 = @Adres2, Telefon1 = @Telefon1, Telefon2 = @Telefon2, Telefon3 = @Telefon3, Faks = @Faks
  WHERE FirmaNoID = @FirmaNoID
 END
 ELSE
 BEGIN
  INSERT INTO Firmalar (FirmaNoID, FirmaKodu, FirmaAdi, Duzey1, Duzey2, Duzey3, Duzey4, KulNo, KulAdi, VergiDairesi, VergiNo, Adres1, Adres2, Telefon1, Telefon2, Telefon3, Faks)
  VALUES (@FirmaNoID, @FirmaKodu, @FirmaAdi, @Duzey1, @Duzey2, @Duzey3, @Duzey4, @KulNo, @KulAdi, @VergiDairesi, @VergiNo, @Adres1, @Adres2, @Telefon1, @Telefon2, @Telefon3, @Faks)
 END
END
GO
CREATE PROCEDURE [dbo].[IstasyonDeleteByFirmaNoID] @FirmaNoID int
AS
BEGIN
 DELETE FROM Firmalar WHERE FirmaNoID = @FirmaNoID
END
GO
-- Two callers: one passes @SubeID, the other @SubeNoId; both are accepted. The staff record is
-- kept in Cariler (the columns the two share); the dealer fields have no column here.
CREATE PROCEDURE [dbo].[IstasyonInsert-UpdatePersonel] @CariID uniqueidentifier, @CariKodu nvarchar(32), @CariAdi nvarchar(128), @CariYetkili nvarchar(64), @CariAdres1 nvarchar(250), @CariAdres2 nvarchar(250), @CariIl nvarchar(16), @CariIlce nvarchar(50), @CariTelefon1 nvarchar(16), @CariTelefon2 nvarchar(50), @CariTelefon3 nvarchar(50), @CariFax nvarchar(50), @CariCepTel nvarchar(50), @CariVergiDairesi nvarchar(64), @CariVergiNo nvarchar(20), @CariTipID uniqueidentifier, @CariTipAdi nvarchar(50), @SubeID int = NULL, @SubeNoId int = NULL, @BayiLisansNo nvarchar(50), @DagiticiLisansNo nvarchar(50), @DagiticiAdi nvarchar(250), @BayiTipi nvarchar(50), @BayiLisansBaslangicTarihi datetime, @BayiEnlem decimal(18,6), @BayiBoylam decimal(18,6), @BayiTankSayisi int, @BayiPompaSayisi int, @BayiTankkapasitesi decimal(18,3), @OlusturulmaTarihi datetime, @OlusturanKullaniciKodu nvarchar(20), @OlusturanKullaniciAdi nvarchar(250), @DegistirilmeTarihi datetime, @DegistirenKullaniciKodu nvarchar(20), @DegistirenKullaniciAdi nvarchar(250), @Aktarim smallint, @CariAktif bit
AS
BEGIN
 IF EXISTS (SELECT 1 FROM Cariler WHERE CariID = @CariID)
 BEGIN
  UPDATE Cariler SET CariKodu = @CariKodu, CariAdi = @CariAdi, CariYetkili = @CariYetkili, CariIl = @CariIl, CariTelefon = @CariTelefon1, CariVergiDairesi = @CariVergiDairesi, CariVergiNo = @CariVergiNo,
   DegistirilmeTarihi = @DegistirilmeTarihi, DegistirenKullaniciKodu = @DegistirenKullaniciKodu, Aktarim = @Aktarim, CariAktif = @CariAktif
  WHERE CariID = @CariID
 END
 ELSE
 BEGIN
  INSERT INTO Cariler (CariID, CariKodu, CariAdi, CariYetkili, CariIl, CariTelefon, CariVergiDairesi, CariVergiNo, OlusturanKullaniciKodu, OlusturulmaTarihi, DegistirenKullaniciKodu, DegistirilmeTarihi, Aktarim, CariAktif)
  VALUES (@CariID, @CariKodu, @CariAdi, @CariYetkili, @CariIl, @CariTelefon1, @CariVergiDairesi, @CariVergiNo, @OlusturanKullaniciKodu, @OlusturulmaTarihi, @DegistirenKullaniciKodu, @DegistirilmeTarihi, @Aktarim, @CariAktif)
 END
END
GO
CREATE PROCEDURE [dbo].[IstasyonDeleteCariById] @CariID uniqueidentifier
AS
BEGIN
 DELETE FROM Cariler WHERE CariID = @CariID
END
GO

-- ----------------------------------------------------------------- tills, banks, POS, stock
CREATE PROCEDURE [dbo].[Insert-UpdateKasalar] @KasaID uniqueidentifier, @KasaKodu nvarchar(50), @KasaAdi nvarchar(250), @KasaSorumlusu nvarchar(250), @KasaSorumlusuID uniqueidentifier, @KasaParentID uniqueidentifier
AS
BEGIN
 IF EXISTS (SELECT 1 FROM Kasalar WHERE KasaID = @KasaID)
 BEGIN
  UPDATE Kasalar SET KasaKodu = @KasaKodu, KasaAdi = @KasaAdi, KasaSorumlusu = @KasaSorumlusu, KasaSorumlusuID = @KasaSorumlusuID,
   KasaParentID = CASE WHEN @KasaParentID = '00000000-0000-0000-0000-000000000000' THEN NULL ELSE @KasaParentID END
  WHERE KasaID = @KasaID
 END
 ELSE
 BEGIN
  INSERT INTO Kasalar (KasaID, KasaKodu, KasaAdi, KasaSorumlusu, KasaParentID, KasaSorumlusuID)
  VALUES (CASE WHEN @KasaID = '00000000-0000-0000-0000-000000000000' THEN NEWID() ELSE @KasaID END, @KasaKodu, @KasaAdi, @KasaSorumlusu,
   CASE WHEN @KasaParentID = '00000000-0000-0000-0000-000000000000' THEN NULL ELSE @KasaParentID END, @KasaSorumlusuID)
 END
END
GO
CREATE PROCEDURE [dbo].[KasaBilgileriListele] @KasaID uniqueidentifier
AS
BEGIN
 SELECT * FROM Kasalar WHERE KasaID = @KasaID
END
GO
CREATE PROCEDURE [dbo].[KasaKodList] @KasaID uniqueidentifier
AS
BEGIN
 SELECT KasaKodu, KasaID FROM Kasalar
 WHERE KasaParentID = @KasaID OR (KasaParentID IS NULL AND @KasaID = '00000000-0000-0000-0000-000000000000')
END
GO
CREATE PROCEDURE [dbo].[Insert-UpdateBankalar] @BankaID uniqueidentifier, @BankaKodu nvarchar(50), @BankaAdi nvarchar(250), @BankaParentID uniqueidentifier, @AdresID uniqueidentifier, @Sehir nvarchar(50), @Telefon nvarchar(50), @Web nvarchar(250), @E_Mail nvarchar(250), @Yetkili nvarchar(250), @Not1 nvarchar(250), @Not2 nvarchar(250), @OlusturanKullaniciID uniqueidentifier, @OlusturmaTarihi smalldatetime, @DegistirenKullaniciID uniqueidentifier, @DegistirmeTarihi smalldatetime
AS
BEGIN
 IF EXISTS (SELECT 1 FROM Bankalar WHERE BankaID = @BankaID)
 BEGIN
  UPDATE Bankalar SET BankaKodu = @BankaKodu, BankaAdi = @BankaAdi,
   BankaParentID = CASE WHEN @BankaParentID = '00000000-0000-0000-0000-000000000000' THEN NULL ELSE @BankaParentID END,
   AdresID = @AdresID, Sehir = @Sehir, Telefon = @Telefon, Web = @Web, E_Mail = @E_Mail, Yetkili = @Yetkili, Not1 = @Not1, Not2 = @Not2,
   DegistirenKullaniciID = @DegistirenKullaniciID, DegistirmeTarihi = @DegistirmeTarihi
  WHERE BankaID = @BankaID
 END
 ELSE
 BEGIN
  INSERT INTO Bankalar (BankaID, BankaKodu, BankaAdi, BankaParentID, AdresID, Sehir, Telefon, Web, E_Mail, Yetkili, Not1, Not2, OlusturanKullaniciID, OlusturmaTarihi, DegistirenKullaniciID, DegistirmeTarihi)
  VALUES (CASE WHEN @BankaID = '00000000-0000-0000-0000-000000000000' THEN NEWID() ELSE @BankaID END, @BankaKodu, @BankaAdi,
   CASE WHEN @BankaParentID = '00000000-0000-0000-0000-000000000000' THEN NULL ELSE @BankaParentID END,
   @AdresID, @Sehir, @Telefon, @Web, @E_Mail, @Yetkili, @Not1, @Not2, @OlusturanKullaniciID, @OlusturmaTarihi, @DegistirenKullaniciID, @DegistirmeTarihi)
 END
END
GO
CREATE PROCEDURE [dbo].[BankaBilgileriListele] @BankaID uniqueidentifier
AS
BEGIN
 SELECT * FROM Bankalar WHERE BankaID = @BankaID
END
GO
CREATE PROCEDURE [dbo].[BankaKodList] @BankaID uniqueidentifier
AS
BEGIN
 SELECT BankaKodu, BankaID FROM Bankalar
 WHERE BankaParentID = @BankaID OR (BankaParentID IS NULL AND @BankaID = '00000000-0000-0000-0000-000000000000')
END
GO
CREATE PROCEDURE [dbo].[Insert-UpdateBankaHesaplar] @HesapID uniqueidentifier, @BankaID uniqueidentifier, @HesapTuruID int, @HesapNo nvarchar(50), @HesapAdi nvarchar(250), @MutabakatTarihi datetime, @FaizOrani float, @Komisyon float, @ParaBirimi nvarchar(50), @DevredenBorc float, @DevredenAlacak float, @Aciklama nvarchar(250), @OlusturanKullaniciID uniqueidentifier, @OlusturmaTarihi smalldatetime, @DegistirenKullaniciID uniqueidentifier, @DegistirmeTarihi smalldatetime
AS
BEGIN
 IF EXISTS (SELECT 1 FROM BankaHesaplari WHERE HesapID = @HesapID)
 BEGIN
  UPDATE BankaHesaplari SET BankaID = @BankaID, HesapTuruID = @HesapTuruID, HesapNo = @HesapNo, HesapAdi = @HesapAdi, MutabakatTarihi = @MutabakatTarihi, FaizOrani = @FaizOrani,
   Komisyon = @Komisyon, ParaBirimi = @ParaBirimi, DevredenBorc = @DevredenBorc, DevredenAlacak = @DevredenAlacak, Aciklama = @Aciklama,
   DegistirenKullaniciID = @DegistirenKullaniciID, DegistirmeTarihi = @DegistirmeTarihi
  WHERE HesapID = @HesapID
 END
 ELSE
 BEGIN
  INSERT INTO BankaHesaplari (HesapID, BankaID, HesapTuruID, HesapNo, HesapAdi, MutabakatTarihi, FaizOrani, Komisyon, ParaBirimi, DevredenBorc, DevredenAlacak, Aciklama, OlusturanKullaniciID, OlusturmaTarihi, DegistirenKullaniciID, DegistirmeTarihi)
  VALUES (CASE WHEN @HesapID = '00000000-0000-0000-0000-000000000000' THEN NEWID() ELSE @HesapID END, @BankaID, @HesapTuruID, @HesapNo, @HesapAdi, @MutabakatTarihi, @FaizOrani, @Komisyon, @ParaBirimi, @DevredenBorc, @DevredenAlacak, @Aciklama, @OlusturanKullaniciID, @OlusturmaTarihi, @DegistirenKullaniciID, @DegistirmeTarihi)
 END
END
GO
CREATE PROCEDURE [dbo].[BankaHesapBilgileriListele] @HesapID uniqueidentifier
AS
BEGIN
 SELECT * FROM BankaHesaplari WHERE HesapID = @HesapID
END
GO
CREATE PROCEDURE [dbo].[Insert-UpdatePOS] @PosID uniqueidentifier, @HesapID uniqueidentifier, @PosKodu nvarchar(50), @PosAdi nvarchar(250), @PosSeriNo nvarchar(50), @Aciklama nvarchar(250), @KullaniciID uniqueidentifier, @Tarih smalldatetime, @Komisyon float, @BeklemeGunSayisi int
AS
BEGIN
 IF EXISTS (SELECT 1 FROM POS WHERE PosID = @PosID)
 BEGIN
  UPDATE POS SET HesapID = @HesapID, PosKodu = @PosKodu, PosAdi = @PosAdi, PosSeriNo = @PosSeriNo, Aciklama = @Aciklama, KullaniciID = @KullaniciID, Tarih = @Tarih, Komisyon = @Komisyon, BeklemeGunSayisi = @BeklemeGunSayisi
  WHERE PosID = @PosID
 END
 ELSE
 BEGIN
  INSERT INTO POS (PosID, HesapID, PosKodu, PosAdi, PosSeriNo, Aciklama, KullaniciID, Tarih, Komisyon, BeklemeGunSayisi)
  VALUES (CASE WHEN @PosID = '00000000-0000-0000-0000-000000000000' THEN NEWID() ELSE @PosID END, @HesapID, @PosKodu, @PosAdi, @PosSeriNo, @Aciklama, @KullaniciID, @Tarih, @Komisyon, @BeklemeGunSayisi)
 END
END
GO
CREATE PROCEDURE [dbo].[PosBilgileriListele] @PosID uniqueidentifier
AS
BEGIN
 SELECT * FROM POS WHERE PosID = @PosID
END
GO
CREATE PROCEDURE [dbo].[StokBilgileriListele] @StokID uniqueidentifier
AS
BEGIN
 SELECT * FROM StokKarti WHERE StokID = @StokID
END
GO
CREATE PROCEDURE [dbo].[Insert-UpdateDoviz] @DovizAdi nvarchar(250), @DovizKod nvarchar(50), @DovizAlis decimal(18,4), @DovizSatis decimal(18,4)
AS
BEGIN
 IF EXISTS (SELECT 1 FROM Doviz WHERE DovizKod = @DovizKod)
 BEGIN
  UPDATE Doviz SET BirimIsmi = @DovizAdi, Alis = @DovizAlis, Satis = @DovizSatis WHERE DovizKod = @DovizKod
 END
 ELSE
 BEGIN
  INSERT INTO Doviz (DovizKod, BirimIsmi, Alis, Satis) VALUES (@DovizKod, @DovizAdi, @DovizAlis, @DovizSatis)
 END
END
GO

-- ----------------------------------------------------------------- cards
-- A root card type is passed with parent 0 and stored with a NULL parent ("KartTurParentID is null").
CREATE PROCEDURE [dbo].[Insert-UpdateKartTuru] @KartTurID int, @KartAdi nvarchar(250), @Indirim bit, @IndirimOran float, @Puan bit, @PuanOran float, @Arttirim bit, @ArttirimOran float, @Veresiye bit, @IndirimYuzdemi bit, @ArttirimYuzdemi bit, @PuanTur nvarchar(50), @PuanKatsayi1 float, @PuanGetiri1 float, @PuanKatsayi2 float, @PuanGetiri2 float, @PuanKatsayi3 float, @PuanGetiri3 float, @KrediLimit float, @KartTurParentID int, @UrunKodu nvarchar(50), @DegistirmeYetkisi uniqueidentifier
AS
BEGIN
 IF EXISTS (SELECT 1 FROM KartTurleri WHERE KartTurID = @KartTurID)
 BEGIN
  UPDATE KartTurleri SET KartAdi = @KartAdi, Indirim = @Indirim, IndirimOran = @IndirimOran, Puan = @Puan, PuanOran = @PuanOran, Arttirim = @Arttirim, ArttirimOran = @ArttirimOran,
   Veresiye = @Veresiye, IndirimYuzdemi = @IndirimYuzdemi, ArttirimYuzdemi = @ArttirimYuzdemi, PuanTur = @PuanTur, PuanKatsayi1 = @PuanKatsayi1, PuanGetiri1 = @PuanGetiri1,
   PuanKatsayi2 = @PuanKatsayi2, PuanGetiri2 = @PuanGetiri2, PuanKatsayi3 = @PuanKatsayi3, PuanGetiri3 = @PuanGetiri3, KrediLimit = @KrediLimit,
   KartTurParentID = CASE WHEN @KartTurParentID = 0 THEN NULL ELSE @KartTurParentID END, UrunKodu = @UrunKodu, DegistirmeYetkisi = @DegistirmeYetkisi
  WHERE KartTurID = @KartTurID
 END
 ELSE
 BEGIN
  INSERT INTO KartTurleri (KartTurID, KartAdi, Indirim, IndirimOran, Puan, PuanOran, Arttirim, ArttirimOran, Veresiye, IndirimYuzdemi, ArttirimYuzdemi, PuanTur, PuanKatsayi1, PuanGetiri1, PuanKatsayi2, PuanGetiri2, PuanKatsayi3, PuanGetiri3, KrediLimit, KartTurParentID, UrunKodu, DegistirmeYetkisi)
  VALUES (@KartTurID, @KartAdi, @Indirim, @IndirimOran, @Puan, @PuanOran, @Arttirim, @ArttirimOran, @Veresiye, @IndirimYuzdemi, @ArttirimYuzdemi, @PuanTur, @PuanKatsayi1, @PuanGetiri1, @PuanKatsayi2, @PuanGetiri2, @PuanKatsayi3, @PuanGetiri3, @KrediLimit,
   CASE WHEN @KartTurParentID = 0 THEN NULL ELSE @KartTurParentID END, @UrunKodu, @DegistirmeYetkisi)
 END
END
GO
CREATE PROCEDURE [dbo].[Insert-UpdateKart] @KartSeriNo nvarchar(50), @KartTurID int, @KartNo nvarchar(50), @Aktif bit, @KartTipi nvarchar(50), @Filo nvarchar(50), @KmHesaplama nvarchar(50)
AS
BEGIN
 IF EXISTS (SELECT 1 FROM Kartlar WHERE KartSeriNo = @KartSeriNo)
 BEGIN
  UPDATE Kartlar SET KartTurID = @KartTurID, KartNo = @KartNo, Aktif = @Aktif, KartTipi = @KartTipi, Filo = @Filo, KmHesaplama = @KmHesaplama WHERE KartSeriNo = @KartSeriNo
 END
 ELSE
 BEGIN
  INSERT INTO Kartlar (KartSeriNo, KartTurID, KartNo, Aktif, KartTipi, Filo, KmHesaplama) VALUES (@KartSeriNo, @KartTurID, @KartNo, @Aktif, @KartTipi, @Filo, @KmHesaplama)
 END
END
GO
CREATE PROCEDURE [dbo].[Insert-UpdateVeresiyeFis] @VeresiyeID uniqueidentifier, @SeriNoID int, @BelgeNo nvarchar(50), @BelgeTarihi date, @MusteriID uniqueidentifier, @YakitKodu tinyint, @Miktar decimal(18,3), @BirimFiyat decimal(18,4), @Tutar decimal(18,3), @Plaka nvarchar(50), @VardiyaHID uniqueidentifier
AS
BEGIN
 IF EXISTS (SELECT 1 FROM VeresiyeFis WHERE VeresiyeID = @VeresiyeID)
 BEGIN
  UPDATE VeresiyeFis SET SeriNoID = @SeriNoID, BelgeNo = @BelgeNo, BelgeTarihi = @BelgeTarihi, MusteriID = @MusteriID, YakitKodu = @YakitKodu, Miktar = @Miktar, BirimFiyat = @BirimFiyat,
   Tutar = @Tutar, Plaka = @Plaka, VardiyaHID = @VardiyaHID
  WHERE VeresiyeID = @VeresiyeID
 END
 ELSE
 BEGIN
  INSERT INTO VeresiyeFis (VeresiyeID, SeriNoID, BelgeNo, BelgeTarihi, MusteriID, YakitKodu, Miktar, BirimFiyat, Tutar, Plaka, VardiyaHID)
  VALUES (CASE WHEN @VeresiyeID = '00000000-0000-0000-0000-000000000000' THEN NEWID() ELSE @VeresiyeID END, @SeriNoID, @BelgeNo, @BelgeTarihi, @MusteriID, @YakitKodu, @Miktar, @BirimFiyat, @Tutar, @Plaka, @VardiyaHID)
 END
END
GO

-- ----------------------------------------------------------------- pumps, controllers, nozzles, ports, tanks
CREATE PROCEDURE [dbo].[Insert-UpdatePort] @PortID uniqueidentifier, @PortAdi nvarchar(50), @Parity nvarchar(50), @StopBiti nvarchar(50), @BaudRate int, @DataBit tinyint, @SorguBekleme int, @TcpPort int, @PortTipi tinyint, @Parametre nvarchar(50)
AS
BEGIN
 IF EXISTS (SELECT 1 FROM Port WHERE PortID = @PortID)
 BEGIN
  UPDATE Port SET PortAdi = @PortAdi, Parity = @Parity, StopBiti = @StopBiti, BaudRate = @BaudRate, DataBit = @DataBit, SorguBekleme = @SorguBekleme, TcpPort = @TcpPort, PortTipi = @PortTipi, Parametre = @Parametre
  WHERE PortID = @PortID
 END
 ELSE
 BEGIN
  INSERT INTO Port (PortID, PortAdi, Parity, StopBiti, BaudRate, DataBit, SorguBekleme, TcpPort, PortTipi, Parametre)
  VALUES (CASE WHEN @PortID = '00000000-0000-0000-0000-000000000000' THEN NEWID() ELSE @PortID END, @PortAdi, @Parity, @StopBiti, @BaudRate, @DataBit, @SorguBekleme, @TcpPort, @PortTipi, @Parametre)
 END
END
GO
CREATE PROCEDURE [dbo].[Insert-UpdatePompa] @PompaID uniqueidentifier, @PompaNo tinyint, @PompaKodu nvarchar(50), @PompaNo1 tinyint
AS
BEGIN
 IF EXISTS (SELECT 1 FROM PompaTanim WHERE PompaID = @PompaID)
 BEGIN
  UPDATE PompaTanim SET PompaNo = @PompaNo, PompaKodu = @PompaKodu, PompaNo1 = @PompaNo1 WHERE PompaID = @PompaID
 END
 ELSE
 BEGIN
  INSERT INTO PompaTanim (PompaID, PompaNo, PompaKodu, PompaNo1)
  VALUES (CASE WHEN @PompaID = '00000000-0000-0000-0000-000000000000' THEN NEWID() ELSE @PompaID END, @PompaNo, @PompaKodu, @PompaNo1)
 END
END
GO
CREATE PROCEDURE [dbo].[Insert-UpdateAbu] @AbuID uniqueidentifier, @AbuAdres int, @AbuTipi tinyint, @PompaID uniqueidentifier, @PortID uniqueidentifier
AS
BEGIN
 IF EXISTS (SELECT 1 FROM Arabirim WHERE ArabirimID = @AbuID)
 BEGIN
  UPDATE Arabirim SET ArabirimAdresi = @AbuAdres, ArabirimTipi = @AbuTipi, PompaID = @PompaID, PortID = @PortID WHERE ArabirimID = @AbuID
 END
 ELSE
 BEGIN
  INSERT INTO Arabirim (ArabirimID, ArabirimAdresi, ArabirimTipi, PompaID, PortID)
  VALUES (CASE WHEN @AbuID = '00000000-0000-0000-0000-000000000000' THEN NEWID() ELSE @AbuID END, @AbuAdres, @AbuTipi, @PompaID, @PortID)
 END
END
GO
-- Read by position: 0 id (Guid), 1 address (int), 2 type (byte), 3 port id (Guid), 4 port type
-- (byte), 5 port name, 6 TCP port.
CREATE PROCEDURE [dbo].[AbuListForPompaID] @PompaID uniqueidentifier
AS
BEGIN
 SELECT Arabirim.ArabirimID, Arabirim.ArabirimAdresi, Arabirim.ArabirimTipi, Arabirim.PortID, Port.PortTipi, Port.PortAdi, Port.TcpPort
 FROM Arabirim INNER JOIN Port ON Port.PortID = Arabirim.PortID
 WHERE Arabirim.PompaID = @PompaID ORDER BY Arabirim.ArabirimAdresi
END
GO
CREATE PROCEDURE [dbo].[Insert-UpdateBeyin] @BeyinID uniqueidentifier, @BeyinNo tinyint, @BeyinAbuID uniqueidentifier, @TSay tinyint, @PompaNo nvarchar(50)
AS
BEGIN
 IF EXISTS (SELECT 1 FROM Beyin WHERE BeyinID = @BeyinID)
 BEGIN
  UPDATE Beyin SET BeyinNo = @BeyinNo, BeyinArabirimID = @BeyinAbuID, TabancaSayisi = @TSay, PompaNo = @PompaNo WHERE BeyinID = @BeyinID
 END
 ELSE
 BEGIN
  INSERT INTO Beyin (BeyinID, BeyinNo, BeyinArabirimID, TabancaSayisi, PompaNo)
  VALUES (CASE WHEN @BeyinID = '00000000-0000-0000-0000-000000000000' THEN NEWID() ELSE @BeyinID END, @BeyinNo, @BeyinAbuID, @TSay, @PompaNo)
 END
END
GO
CREATE PROCEDURE [dbo].[Insert-UpdateTabanca] @TabancaID uniqueidentifier, @TabancaNo tinyint, @TabancaYakitKodu tinyint, @BeyinID uniqueidentifier, @TankID uniqueidentifier, @IlkEndeks decimal(18,3), @SonEndeks decimal(18,3), @TasitID varchar(50), @TTS tinyint
AS
BEGIN
 IF EXISTS (SELECT 1 FROM Tabanca WHERE TabancaID = @TabancaID)
 BEGIN
  UPDATE Tabanca SET TabancaNo = @TabancaNo, TabancaYakitKodu = @TabancaYakitKodu, BeyinID = @BeyinID, TankID = @TankID, IlkEndeks = @IlkEndeks, SonEndeks = @SonEndeks, TasitID = @TasitID, TTS = @TTS
  WHERE TabancaID = @TabancaID
 END
 ELSE
 BEGIN
  INSERT INTO Tabanca (TabancaID, TabancaNo, TabancaYakitKodu, BeyinID, TankID, IlkEndeks, SonEndeks, TasitID, TTS)
  VALUES (CASE WHEN @TabancaID = '00000000-0000-0000-0000-000000000000' THEN NEWID() ELSE @TabancaID END, @TabancaNo, @TabancaYakitKodu, @BeyinID, @TankID, @IlkEndeks, @SonEndeks, @TasitID, @TTS)
 END
END
GO
-- Nozzle lists, read by position: 0 id, 1 number (byte), 2 fuel code (byte), 3 controller id,
-- 4 fuel name, 5 tank id (Guid), 6 tank name, 7 first and 8 last meter reading (decimal),
-- 9 vehicle tag id, 10 TTS (byte). An all-zero @TabancaID lists every nozzle.
CREATE PROCEDURE [dbo].[TabancaListbyID] @TabancaID uniqueidentifier
AS
BEGIN
 SELECT Tabanca.TabancaID, Tabanca.TabancaNo, Tabanca.TabancaYakitKodu, Tabanca.BeyinID, Yakit.YakitAdi, Tabanca.TankID, Tank.TankAdi, Tabanca.IlkEndeks, Tabanca.SonEndeks, Tabanca.TasitID, Tabanca.TTS
 FROM Tabanca LEFT JOIN Yakit ON Yakit.YakitKodu = Tabanca.TabancaYakitKodu LEFT JOIN Tank ON Tank.TankID = Tabanca.TankID
 WHERE Tabanca.TabancaID = @TabancaID OR @TabancaID = '00000000-0000-0000-0000-000000000000'
 ORDER BY Tabanca.TabancaNo
END
GO
CREATE PROCEDURE [dbo].[TabancaListForBeyinID] @BeyinID uniqueidentifier
AS
BEGIN
 SELECT Tabanca.TabancaID, Tabanca.TabancaNo, Tabanca.TabancaYakitKodu, Tabanca.BeyinID, Yakit.YakitAdi, Tabanca.TankID, Tank.TankAdi, Tabanca.IlkEndeks, Tabanca.SonEndeks, Tabanca.TasitID, Tabanca.TTS
 FROM Tabanca LEFT JOIN Yakit ON Yakit.YakitKodu = Tabanca.TabancaYakitKodu LEFT JOIN Tank ON Tank.TankID = Tabanca.TankID
 WHERE Tabanca.BeyinID = @BeyinID ORDER BY Tabanca.TabancaNo
END
GO
CREATE PROCEDURE [dbo].[TabancaListForAbuID] @AbuID uniqueidentifier
AS
BEGIN
 SELECT Tabanca.TabancaID, Tabanca.TabancaNo, Tabanca.TabancaYakitKodu, Tabanca.BeyinID, Yakit.YakitAdi, Tabanca.TankID, Tank.TankAdi, Tabanca.IlkEndeks, Tabanca.SonEndeks, Tabanca.TasitID, Tabanca.TTS
 FROM Tabanca INNER JOIN Beyin ON Beyin.BeyinID = Tabanca.BeyinID LEFT JOIN Yakit ON Yakit.YakitKodu = Tabanca.TabancaYakitKodu LEFT JOIN Tank ON Tank.TankID = Tabanca.TankID
 WHERE Beyin.BeyinArabirimID = @AbuID ORDER BY Beyin.BeyinNo, Tabanca.TabancaNo
END
GO
CREATE PROCEDURE [dbo].[Insert-UpdateTank] @TankID uniqueidentifier, @TankKodu nvarchar(50), @TankAdi nvarchar(250), @YakitKodu int, @TankKapasitesi float, @Aciklama nvarchar(250), @Adres nvarchar(50), @PortID uniqueidentifier, @Ofset decimal(18,3), @Yukseklik decimal(18,3), @Protokol nvarchar(50), @SpeedOfWire float, @YakitOfset decimal(18,3), @SuOfset decimal(18,3), @ProbeBoyu decimal(18,3), @SuAlarmSeviye decimal(18,3), @SuAlarmMiktar decimal(18,3), @YakitAlarmSeviye decimal(18,3), @YakitAlarmMiktar decimal(18,3), @MaxYakitMiktar decimal(18,3), @MinYakitMiktar decimal(18,3), @MaxSuMiktar decimal(18,3), @YakitIhtiyacMiktar decimal(18,3)
AS
BEGIN
 IF EXISTS (SELECT 1 FROM Tank WHERE TankID = @TankID)
 BEGIN
  UPDATE Tank SET TankKodu = @TankKodu, TankAdi = @TankAdi, YakitKodu = @YakitKodu, TankKapasitesi = @TankKapasitesi, Aciklama = @Aciklama, Adres = @Adres, PortID = @PortID, Ofset = @Ofset,
   Yukseklik = @Yukseklik, Protokol = @Protokol, SpeedOfWire = @SpeedOfWire, YakitOfset = @YakitOfset, SuOfset = @SuOfset, ProbeBoyu = @ProbeBoyu, SuAlarmSeviye = @SuAlarmSeviye,
   SuAlarmMiktar = @SuAlarmMiktar, YakitAlarmSeviye = @YakitAlarmSeviye, YakitAlarmMiktar = @YakitAlarmMiktar, MaxYakitMiktar = @MaxYakitMiktar, MinYakitMiktar = @MinYakitMiktar,
   MaxSuMiktar = @MaxSuMiktar, YakitIhtiyacMiktar = @YakitIhtiyacMiktar
  WHERE TankID = @TankID
 END
 ELSE
 BEGIN
  INSERT INTO Tank (TankID, TankKodu, TankAdi, YakitKodu, TankKapasitesi, Aciklama, Adres, PortID, Ofset, Yukseklik, Protokol, SpeedOfWire, YakitOfset, SuOfset, ProbeBoyu, SuAlarmSeviye, SuAlarmMiktar, YakitAlarmSeviye, YakitAlarmMiktar, MaxYakitMiktar, MinYakitMiktar, MaxSuMiktar, YakitIhtiyacMiktar)
  VALUES (CASE WHEN @TankID = '00000000-0000-0000-0000-000000000000' THEN NEWID() ELSE @TankID END, @TankKodu, @TankAdi, @YakitKodu, @TankKapasitesi, @Aciklama, @Adres, @PortID, @Ofset, @Yukseklik, @Protokol, @SpeedOfWire, @YakitOfset, @SuOfset, @ProbeBoyu, @SuAlarmSeviye, @SuAlarmMiktar, @YakitAlarmSeviye, @YakitAlarmMiktar, @MaxYakitMiktar, @MinYakitMiktar, @MaxSuMiktar, @YakitIhtiyacMiktar)
 END
END
GO
CREATE PROCEDURE [dbo].[Insert-UpdateTanker] @TankerID uniqueidentifier, @TankerLisansNo nvarchar(50), @BayiLisansNo nvarchar(50), @TankerPlaka nvarchar(50), @IstiapHaddi float, @TankerKapasitesi float, @TankSayisi int
AS
BEGIN
 IF EXISTS (SELECT 1 FROM TankerTanim WHERE TankerID = @TankerID)
 BEGIN
  UPDATE TankerTanim SET TankerLisansNo = @TankerLisansNo, BayiLisansNo = @BayiLisansNo, TankerPlaka = @TankerPlaka, IstiapHaddi = @IstiapHaddi, TankerKapasitesi = @TankerKapasitesi, TankSayisi = @TankSayisi
  WHERE TankerID = @TankerID
 END
 ELSE
 BEGIN
  INSERT INTO TankerTanim (TankerID, TankerLisansNo, BayiLisansNo, TankerPlaka, IstiapHaddi, TankerKapasitesi, TankSayisi)
  VALUES (CASE WHEN @TankerID = '00000000-0000-0000-0000-000000000000' THEN NEWID() ELSE @TankerID END, @TankerLisansNo, @BayiLisansNo, @TankerPlaka, @IstiapHaddi, @TankerKapasitesi, @TankSayisi)
 END
END
GO

-- ----------------------------------------------------------------- shifts
-- A new shift definition gets the next VardiyaSiraNo (the rotation orders by it).
CREATE PROCEDURE [dbo].[Insert-UpdateVardiya] @VardiyaID uniqueidentifier, @VardiyaKodu nvarchar(10), @VardiyaAdi nvarchar(50), @BaslangicSaati time, @BitisSaati time
AS
BEGIN
 IF EXISTS (SELECT 1 FROM Vardiya WHERE VardiyaID = @VardiyaID)
 BEGIN
  UPDATE Vardiya SET VardiyaKodu = @VardiyaKodu, VardiyaAdi = @VardiyaAdi, BaslangicSaati = @BaslangicSaati, BitisSaati = @BitisSaati WHERE VardiyaID = @VardiyaID
 END
 ELSE
 BEGIN
  INSERT INTO Vardiya (VardiyaID, VardiyaKodu, VardiyaAdi, BaslangicSaati, BitisSaati, VardiyaSiraNo)
  VALUES (CASE WHEN @VardiyaID = '00000000-0000-0000-0000-000000000000' THEN NEWID() ELSE @VardiyaID END, @VardiyaKodu, @VardiyaAdi, @BaslangicSaati, @BitisSaati,
   (SELECT ISNULL(MAX(VardiyaSiraNo), 0) + 1 FROM Vardiya))
 END
END
GO
-- Vardiya.VardiyaOlustur passes an all-zero VardiyaHID for a new shift movement.
CREATE PROCEDURE [dbo].[Insert-UpdateVardiyaH] @VardiyaHID uniqueidentifier, @VardiyaID uniqueidentifier, @VardiyaHKodu nvarchar(50), @VardiyaHTarih date, @VardiyaDurumu tinyint, @VardiyaSorumlusu uniqueidentifier, @VardiyaAcigi decimal(18,3), @VardiyaFazlasi decimal(18,3), @OnayDurumu tinyint
AS
BEGIN
 IF EXISTS (SELECT 1 FROM VardiyaHareketi WHERE VardiyaHID = @VardiyaHID)
 BEGIN
  UPDATE VardiyaHareketi SET VardiyaID = @VardiyaID, VardiyaHKodu = @VardiyaHKodu, VardiyaHTarih = @VardiyaHTarih, VardiyaDurumu = @VardiyaDurumu, VardiyaSorumlusu = @VardiyaSorumlusu,
   VardiyaAcigi = @VardiyaAcigi, VardiyaFazlasi = @VardiyaFazlasi, OnayDurumu = @OnayDurumu
  WHERE VardiyaHID = @VardiyaHID
 END
 ELSE
 BEGIN
  INSERT INTO VardiyaHareketi (VardiyaHID, VardiyaID, VardiyaHKodu, VardiyaHTarih, VardiyaDurumu, VardiyaSorumlusu, VardiyaAcigi, VardiyaFazlasi, OnayDurumu)
  VALUES (CASE WHEN @VardiyaHID = '00000000-0000-0000-0000-000000000000' THEN NEWID() ELSE @VardiyaHID END, @VardiyaID, @VardiyaHKodu, @VardiyaHTarih, @VardiyaDurumu, @VardiyaSorumlusu, @VardiyaAcigi, @VardiyaFazlasi, @OnayDurumu)
 END
END
GO
-- One row per tank: name, fuel, opening stock, pump sales, tank fills, closing stock, village pump
-- fill (read by position), for the report's shift @VardiyaHID1: its sales and fills, its first
-- level reading (movement type 0) as opening; the closing reading is the first one of
-- @VardiyaHID2, the shift the callers take the closing time from (0 where there is none).
CREATE PROCEDURE [dbo].[VardiyaStokDurumu] @VardiyaHID1 uniqueidentifier, @TankID uniqueidentifier, @VardiyaHID2 uniqueidentifier
AS
BEGIN
 SELECT Tank.TankAdi AS [TankAdı], Yakit.YakitAdi AS [YakıtAdı],
  ISNULL((SELECT TOP 1 TH.YakitMiktari FROM TankHareketleri TH WHERE TH.TankID = @TankID AND TH.VardiyaHID = @VardiyaHID1 AND TH.HareketTipi = 0 ORDER BY TH.Tarih), 0) AS [TankAçılış],
  ISNULL((SELECT SUM(YH.YakitMiktari) FROM YakitHareketleri YH INNER JOIN Tabanca TB ON TB.TabancaID = YH.TabancaID WHERE TB.TankID = @TankID AND YH.VardiyaHID = @VardiyaHID1 AND (YH.HareketTipi = 1 OR YH.HareketTipi = 14)), 0) AS [PompaSatış],
  ISNULL((SELECT SUM(TH.YakitMiktari) FROM TankHareketleri TH WHERE TH.TankID = @TankID AND TH.VardiyaHID = @VardiyaHID1 AND TH.HareketTipi = 5), 0) AS [TankDolum],
  ISNULL((SELECT TOP 1 TH.YakitMiktari FROM TankHareketleri TH WHERE TH.TankID = @TankID AND TH.VardiyaHID = @VardiyaHID2 AND TH.HareketTipi = 0 ORDER BY TH.Tarih), 0) AS [TankKapanış],
  CAST(0 AS decimal(18,3)) AS [KöyPompaDolum]
 FROM Tank LEFT JOIN Yakit ON Yakit.YakitKodu = Tank.YakitKodu
 WHERE Tank.TankID = @TankID
END
GO
-- The same per fuel code, summed over the fuel's tanks.
CREATE PROCEDURE [dbo].[MevcutStokDurumuRapor] @VardiyaHID1 uniqueidentifier, @YakitKodu tinyint, @VardiyaHID2 uniqueidentifier
AS
BEGIN
 SELECT Yakit.YakitAdi AS [StokAdı],
  ISNULL((SELECT SUM(TH.YakitMiktari) FROM TankHareketleri TH WHERE TH.YakitKodu = @YakitKodu AND TH.VardiyaHID = @VardiyaHID1 AND TH.HareketTipi = 0
   AND TH.Tarih = (SELECT MIN(T2.Tarih) FROM TankHareketleri T2 WHERE T2.TankID = TH.TankID AND T2.VardiyaHID = @VardiyaHID1 AND T2.HareketTipi = 0)), 0) AS [TankAçılış],
  ISNULL((SELECT SUM(YH.YakitMiktari) FROM YakitHareketleri YH WHERE YH.YakitKodu = @YakitKodu AND YH.VardiyaHID = @VardiyaHID1 AND (YH.HareketTipi = 1 OR YH.HareketTipi = 14)), 0) AS [PompaSatış],
  ISNULL((SELECT SUM(TH.YakitMiktari) FROM TankHareketleri TH WHERE TH.YakitKodu = @YakitKodu AND TH.VardiyaHID = @VardiyaHID1 AND TH.HareketTipi = 5), 0) AS [TankDolum],
  ISNULL((SELECT SUM(TH.YakitMiktari) FROM TankHareketleri TH WHERE TH.YakitKodu = @YakitKodu AND TH.VardiyaHID = @VardiyaHID2 AND TH.HareketTipi = 0
   AND TH.Tarih = (SELECT MIN(T2.Tarih) FROM TankHareketleri T2 WHERE T2.TankID = TH.TankID AND T2.VardiyaHID = @VardiyaHID2 AND T2.HareketTipi = 0)), 0) AS [TankKapanış],
  CAST(0 AS decimal(18,3)) AS [KöyPompaDolum]
 FROM Yakit WHERE Yakit.YakitKodu = @YakitKodu
END
GO

-- ----------------------------------------------------------------- documents, outside sales
CREATE PROCEDURE [dbo].[IrsaliyeFaturaKayit] @BelgeID uniqueidentifier, @BelgeSeri nvarchar(50), @BelgeNo nvarchar(50), @BelgeTarihi datetime, @BelgeFiiliSevkTarihi datetime, @KDVDurumu nvarchar(50), @BelgeToplami decimal(18,3), @KDVToplami decimal(18,3), @GenelToplam decimal(18,3), @IskontoToplami decimal(18,3), @KesafetToplami decimal(18,3), @BelgeTipID int, @CariID uniqueidentifier
AS
BEGIN
 IF EXISTS (SELECT 1 FROM IrsaliyeFatura WHERE BelgeID = @BelgeID)
 BEGIN
  UPDATE IrsaliyeFatura SET BelgeSeri = @BelgeSeri, BelgeNo = @BelgeNo, BelgeTarihi = @BelgeTarihi, BelgeFiiliTarihi = @BelgeFiiliSevkTarihi, KDVDurumu = @KDVDurumu, BelgeToplami = @BelgeToplami,
   KDVToplami = @KDVToplami, GenelToplam = @GenelToplam, IskontoToplami = @IskontoToplami, KesafetToplami = @KesafetToplami, BelgeTipID = @BelgeTipID, CariID = @CariID
  WHERE BelgeID = @BelgeID
 END
 ELSE
 BEGIN
  INSERT INTO IrsaliyeFatura (BelgeID, BelgeSeri, BelgeNo, BelgeTarihi, BelgeFiiliTarihi, KDVDurumu, BelgeToplami, KDVToplami, GenelToplam, IskontoToplami, KesafetToplami, BelgeTipID, CariID)
  VALUES (@BelgeID, @BelgeSeri, @BelgeNo, @BelgeTarihi, @BelgeFiiliSevkTarihi, @KDVDurumu, @BelgeToplami, @KDVToplami, @GenelToplam, @IskontoToplami, @KesafetToplami, @BelgeTipID, @CariID)
 END
END
GO
CREATE PROCEDURE [dbo].[EPDKTablo5Kayit] @Tablo5ID uniqueidentifier, @BelgeID uniqueidentifier, @DagiticiIrsaliyeID uniqueidentifier, @SatisYapilanIl nvarchar(50), @YakitKodu int
AS
BEGIN
 IF EXISTS (SELECT 1 FROM EPDKTablo5 WHERE Tablo5ID = @Tablo5ID)
 BEGIN
  UPDATE EPDKTablo5 SET BelgeID = @BelgeID, DagiticiIrsaliyeID = @DagiticiIrsaliyeID, SatisYapilanIl = @SatisYapilanIl, YakitKodu = @YakitKodu WHERE Tablo5ID = @Tablo5ID
 END
 ELSE
 BEGIN
  INSERT INTO EPDKTablo5 (Tablo5ID, BelgeID, DagiticiIrsaliyeID, SatisYapilanIl, YakitKodu, Kontrol) VALUES (@Tablo5ID, @BelgeID, @DagiticiIrsaliyeID, @SatisYapilanIl, @YakitKodu, 0)
 END
END
GO
-- Outside sale lines are fuel movements of type 3 (DisSatislar lists HareketTipi=3).
CREATE PROCEDURE [dbo].[DSYakithareketleriKayit] @Tarih datetime, @YakitKodu int, @YakitMiktari decimal(18,3), @YakitBirimFiyati decimal(18,4), @YakitTutar decimal(18,3), @BelgeID uniqueidentifier, @HareketID uniqueidentifier
AS
BEGIN
 IF EXISTS (SELECT 1 FROM YakitHareketleri WHERE HareketID = @HareketID)
 BEGIN
  UPDATE YakitHareketleri SET Tarih = @Tarih, YakitKodu = @YakitKodu, YakitMiktari = @YakitMiktari, YakitBirimFiyati = @YakitBirimFiyati, YakitTutar = @YakitTutar, BelgeID = @BelgeID
  WHERE HareketID = @HareketID
 END
 ELSE
 BEGIN
  INSERT INTO YakitHareketleri (HareketID, BelgeID, BayiID, Tarih, YakitKodu, YakitMiktari, YakitBirimFiyati, YakitTutar, HareketTipi, Kontrol)
  VALUES (@HareketID, @BelgeID, (SELECT TOP 1 BayiID FROM BayiBilgisi), @Tarih, @YakitKodu, @YakitMiktari, @YakitBirimFiyati, @YakitTutar, 3, 0)
 END
END
GO
CREATE PROCEDURE [dbo].[DSKapatanBelgelerKayit] @BelgeID uniqueidentifier, @KapatanID uniqueidentifier
AS
BEGIN
 INSERT INTO KapatanBelgeler (BelgeID, KapatanID, Kontrol) VALUES (@BelgeID, @KapatanID, 0)
END
GO
-- Quantity of the waybill's stock lines minus what its closing documents (fuel and tank
-- movements linked in KapatanBelgeler) took.
CREATE PROCEDURE [dbo].[IrsaliyeKapatilanMiktar] @IrsaliyeID uniqueidentifier
AS
BEGIN
 SELECT IrsaliyeFatura.BelgeID, IrsaliyeFatura.BelgeSeri, IrsaliyeFatura.BelgeNo, IrsaliyeFatura.BelgeTarihi,
  ISNULL((SELECT SUM(StokHareketleri.Miktar) FROM StokHareketleri WHERE StokHareketleri.BelgeID = @IrsaliyeID), 0)
  - ISNULL((SELECT SUM(YakitHareketleri.YakitMiktari) FROM YakitHareketleri INNER JOIN KapatanBelgeler ON KapatanBelgeler.KapatanID = YakitHareketleri.HareketID WHERE KapatanBelgeler.BelgeID = @IrsaliyeID), 0)
  - ISNULL((SELECT SUM(TankHareketleri.YakitMiktari) FROM TankHareketleri INNER JOIN KapatanBelgeler ON KapatanBelgeler.KapatanID = TankHareketleri.HareketID WHERE KapatanBelgeler.BelgeID = @IrsaliyeID), 0) AS KalanMiktar
 FROM IrsaliyeFatura WHERE IrsaliyeFatura.BelgeID = @IrsaliyeID
END
GO

-- ----------------------------------------------------------------- technical service
CREATE PROCEDURE [dbo].[Insert-UpdateServisHareket1] @HareketID uniqueidentifier, @ServisBildirimTarihi datetime, @ArizaBaslangicTarihi datetime, @CariID uniqueidentifier, @ServisiBildiren nvarchar(250), @ServisTurID int, @TuketiciSikayeti nvarchar(max), @ServisDurumID tinyint, @SubeID uniqueidentifier, @ServislerID uniqueidentifier, @UrunSeriNo nvarchar(50)
AS
BEGIN
 IF EXISTS (SELECT 1 FROM ServisHareketleri WHERE HareketID = @HareketID)
 BEGIN
  UPDATE ServisHareketleri SET ServisBildirimTarihi = @ServisBildirimTarihi, ArizaBaslangicTarihi = @ArizaBaslangicTarihi, CariID = @CariID, ServisiBildiren = @ServisiBildiren, ServisTurID = @ServisTurID,
   TuketiciSikayeti = @TuketiciSikayeti, ServisDurumID = @ServisDurumID, SubeID = @SubeID, ServislerID = @ServislerID, UrunSeriNo = @UrunSeriNo
  WHERE HareketID = @HareketID
 END
 ELSE
 BEGIN
  INSERT INTO ServisHareketleri (HareketID, ServisBildirimTarihi, ArizaBaslangicTarihi, CariID, ServisiBildiren, ServisTurID, TuketiciSikayeti, ServisDurumID, SubeID, ServislerID, UrunSeriNo, Kontrol)
  VALUES (@HareketID, @ServisBildirimTarihi, @ArizaBaslangicTarihi, @CariID, @ServisiBildiren, @ServisTurID, @TuketiciSikayeti, @ServisDurumID, @SubeID, @ServislerID, @UrunSeriNo, 0)
 END
END
GO
-- @ServisTurID -1 means every type; @ServisDurumID 100 (the history tab) means every state.
CREATE PROCEDURE [dbo].[SelectServisHareketleri] @BayiID uniqueidentifier, @BaslangicTarihi datetime, @BitisTarihi datetime, @ServisDurumID tinyint, @ServisTurID int
AS
BEGIN
 SELECT ServisHareketleri.HareketID, ServisHareketleri.ServisBildirimTarihi, ServisHareketleri.ArizaBaslangicTarihi, ServisHareketleri.ArizaBitisTarihi, ServisTurleri.ServisTurAdi,
  ServisHareketleri.CariID, Cariler.CariAdi, ServisHareketleri.ServisiBildiren, ServisHareketleri.ServisTurID, ServisHareketleri.UrunSeriNo, ServisHareketleri.HddDetayi,
  ServisHareketleri.TuketiciSikayeti, ServisHareketleri.YapilanIslem, ServisHareketleri.Aksesuarlari, ServisHareketleri.ServisNotu, ServisHareketleri.ServislerID,
  ServisHareketleri.TesAlanPersonelID, ServisHareketleri.SorPeronelID, ServisHareketleri.KonPersonelID, ServisHareketleri.ServisiOnaylayan, ServisHareketleri.ServisUcreti,
  ServisHareketleri.ServisKdvOrani, ServisHareketleri.DegisenParcaKontrol, ServisHareketleri.ServisDurumID, ServisDurumu.ServisDurumAdi, ServisHareketleri.SubeID
 FROM ServisHareketleri LEFT JOIN ServisDurumu ON ServisDurumu.ServisDurumID = ServisHareketleri.ServisDurumID
 LEFT JOIN Cariler ON Cariler.CariID = ServisHareketleri.CariID LEFT JOIN ServisTurleri ON ServisTurleri.ServisTurID = ServisHareketleri.ServisTurID
 WHERE ServisHareketleri.SubeID = @BayiID AND ServisHareketleri.ServisBildirimTarihi BETWEEN @BaslangicTarihi AND @BitisTarihi
  AND (ServisHareketleri.ServisDurumID = @ServisDurumID OR @ServisDurumID = 100)
  AND (ServisHareketleri.ServisTurID = @ServisTurID OR @ServisTurID = -1)
 ORDER BY ServisHareketleri.ServisBildirimTarihi DESC
END
GO

-- ----------------------------------------------------------------- tank movements
-- Two callers: a 4-value one (tank, fuel, quantity, type) and an 11-value one.
-- BayiID, the open shift and the fuel's current price are filled in from the database.
CREATE PROCEDURE [dbo].[TankHareketiKaydet] @HareketID uniqueidentifier = NULL, @TankID uniqueidentifier, @YakitKodu int, @YakitMiktari decimal(18,3), @HareketTipID tinyint, @BelgeID uniqueidentifier = NULL, @YakitSeviyesi decimal(18,3) = NULL, @SuMiktar decimal(18,3) = NULL, @SuSeviyesi decimal(18,3) = NULL, @Sicaklik decimal(18,3) = NULL, @Tarih datetime = NULL
AS
BEGIN
 INSERT INTO TankHareketleri (HareketID, BayiID, TankID, VardiyaHID, BelgeID, Tarih, YakitKodu, YakitMiktari, YakitBirimFiyati, HareketTipi, YakitSeviyesi, SuMiktar, SuSeviyesi, Sicaklik, Kontrol)
 VALUES (ISNULL(@HareketID, NEWID()), (SELECT TOP 1 BayiID FROM BayiBilgisi), @TankID, (SELECT TOP 1 VardiyaHID FROM VardiyaHareketi WHERE VardiyaDurumu = 1), @BelgeID, ISNULL(@Tarih, GETDATE()),
  @YakitKodu, @YakitMiktari, (SELECT TOP 1 YakitBirimFiyati FROM Yakit WHERE YakitKodu = @YakitKodu), @HareketTipID, @YakitSeviyesi, @SuMiktar, @SuSeviyesi, @Sicaklik, 0)
END
GO
-- The probe drivers' tank movement procedures: the same 11-value movement under each driver's
-- parameter names, stored in TankHareketleri.
CREATE PROCEDURE [dbo].[Sp_TankHareketleri_Input] @ID uniqueidentifier, @PortId uniqueidentifier, @YakitKodu int, @YakitMiktar decimal(18,3), @HareketId tinyint, @SurucuID uniqueidentifier, @YakitSeviyesi decimal(18,3), @SuMiktari decimal(18,3), @SuSeviyesi decimal(18,3), @Isi decimal(18,3), @Tarih datetime
AS
BEGIN
 INSERT INTO TankHareketleri (HareketID, BayiID, TankID, VardiyaHID, Tarih, YakitKodu, YakitMiktari, YakitBirimFiyati, HareketTipi, YakitSeviyesi, SuMiktar, SuSeviyesi, Sicaklik, Kontrol)
 VALUES (@ID, (SELECT TOP 1 BayiID FROM BayiBilgisi), @PortId, (SELECT TOP 1 VardiyaHID FROM VardiyaHareketi WHERE VardiyaDurumu = 1), @Tarih, @YakitKodu, @YakitMiktar,
  (SELECT TOP 1 YakitBirimFiyati FROM Yakit WHERE YakitKodu = @YakitKodu), @HareketId, @YakitSeviyesi, @SuMiktari, @SuSeviyesi, @Isi, 0)
END
GO
CREATE PROCEDURE [dbo].[HEM_TankHareketiKaydet] @S_KayitNo uniqueidentifier, @TankID uniqueidentifier, @YakitKodu int, @MiktarLT decimal(18,3), @HareketID tinyint, @AlimID uniqueidentifier, @YakitSeviyesi decimal(18,3), @SuMiktari decimal(18,3), @SuSeviyesi decimal(18,3), @YakitIsi decimal(18,3), @Kayit_zamani datetime
AS
BEGIN
 INSERT INTO TankHareketleri (HareketID, BayiID, TankID, VardiyaHID, BelgeID, Tarih, YakitKodu, YakitMiktari, YakitBirimFiyati, HareketTipi, YakitSeviyesi, SuMiktar, SuSeviyesi, Sicaklik, Kontrol)
 VALUES (@S_KayitNo, (SELECT TOP 1 BayiID FROM BayiBilgisi), @TankID, (SELECT TOP 1 VardiyaHID FROM VardiyaHareketi WHERE VardiyaDurumu = 1), @AlimID, @Kayit_zamani, @YakitKodu, @MiktarLT,
  (SELECT TOP 1 YakitBirimFiyati FROM Yakit WHERE YakitKodu = @YakitKodu), @HareketID, @YakitSeviyesi, @SuMiktari, @SuSeviyesi, @YakitIsi, 0)
END
GO
CREATE PROCEDURE [dbo].[miloo_tankadet] @IslemID uniqueidentifier, @TankID uniqueidentifier, @YakitKodu int, @Miktar decimal(18,3), @HareketID tinyint, @ReceteID uniqueidentifier, @YakitSeviye decimal(18,3), @SuMiktar decimal(18,3), @SuSeviye decimal(18,3), @Isi decimal(18,3), @Tarih datetime
AS
BEGIN
 INSERT INTO TankHareketleri (HareketID, BayiID, TankID, VardiyaHID, BelgeID, Tarih, YakitKodu, YakitMiktari, YakitBirimFiyati, HareketTipi, YakitSeviyesi, SuMiktar, SuSeviyesi, Sicaklik, Kontrol)
 VALUES (@IslemID, (SELECT TOP 1 BayiID FROM BayiBilgisi), @TankID, (SELECT TOP 1 VardiyaHID FROM VardiyaHareketi WHERE VardiyaDurumu = 1), @ReceteID, @Tarih, @YakitKodu, @Miktar,
  (SELECT TOP 1 YakitBirimFiyati FROM Yakit WHERE YakitKodu = @YakitKodu), @HareketID, @YakitSeviye, @SuMiktar, @SuSeviye, @Isi, 0)
END
GO
CREATE PROCEDURE [dbo].[GENELTANKHAREKET_INSERT] @GENELTANKHAREKETID uniqueidentifier, @TANK uniqueidentifier, @YAKITKOD int, @MIKTAR decimal(18,3), @HAREKETID tinyint, @PERSONELHAREKETREF uniqueidentifier, @YAKITSEV decimal(18,3), @SUMIK decimal(18,3), @SUSEV decimal(18,3), @SICAKLIK decimal(18,3), @TARIH datetime
AS
BEGIN
 INSERT INTO TankHareketleri (HareketID, BayiID, TankID, VardiyaHID, BelgeID, Tarih, YakitKodu, YakitMiktari, YakitBirimFiyati, HareketTipi, YakitSeviyesi, SuMiktar, SuSeviyesi, Sicaklik, Kontrol)
 VALUES (@GENELTANKHAREKETID, (SELECT TOP 1 BayiID FROM BayiBilgisi), @TANK, (SELECT TOP 1 VardiyaHID FROM VardiyaHareketi WHERE VardiyaDurumu = 1), @PERSONELHAREKETREF, @TARIH, @YAKITKOD, @MIKTAR,
  (SELECT TOP 1 YakitBirimFiyati FROM Yakit WHERE YakitKodu = @YAKITKOD), @HAREKETID, @YAKITSEV, @SUMIK, @SUSEV, @SICAKLIK, 0)
END
GO
CREATE PROCEDURE [dbo].[sp_TankHareketEkle] @Id uniqueidentifier, @TankID uniqueidentifier, @YakitKodu int, @Miktar decimal(18,3), @HareketID tinyint, @MiktarTanklara uniqueidentifier, @YakitSeviye decimal(18,3), @SuMiktar decimal(18,3), @SuSeviye decimal(18,3), @Sicaklik decimal(18,3), @hareketZamani datetime
AS
BEGIN
 INSERT INTO TankHareketleri (HareketID, BayiID, TankID, VardiyaHID, BelgeID, Tarih, YakitKodu, YakitMiktari, YakitBirimFiyati, HareketTipi, YakitSeviyesi, SuMiktar, SuSeviyesi, Sicaklik, Kontrol)
 VALUES (@Id, (SELECT TOP 1 BayiID FROM BayiBilgisi), @TankID, (SELECT TOP 1 VardiyaHID FROM VardiyaHareketi WHERE VardiyaDurumu = 1), @MiktarTanklara, @hareketZamani, @YakitKodu, @Miktar,
  (SELECT TOP 1 YakitBirimFiyati FROM Yakit WHERE YakitKodu = @YakitKodu), @HareketID, @YakitSeviye, @SuMiktar, @SuSeviye, @Sicaklik, 0)
END
GO
-- Two callers with different names: FafnirV2Probe (@id, YakitCinsi, @HareketID = movement type ...)
-- and OPWProbe (@hareketID = movement id, @yakitID, @hareketTipi ...). Parameter names are not
-- case sensitive, so @HareketID is one parameter for both: it arrives as text and is the type when
-- @id is given, the movement id otherwise.
CREATE PROCEDURE [dbo].[TankHareketKaydet] @id uniqueidentifier = NULL, @TankID uniqueidentifier, @YakitCinsi int = NULL, @YakitMiktar decimal(18,3) = NULL, @HareketID nvarchar(50), @RfidKod uniqueidentifier = NULL, @YakitSeviye decimal(18,3) = NULL, @SuMiktar decimal(18,3) = NULL, @SuSeviye decimal(18,3) = NULL, @Isi decimal(18,3) = NULL, @Kaydedilen_Tarih datetime = NULL,
 @yakitID int = NULL, @hareketmiktari decimal(18,3) = NULL, @hareketTipi tinyint = NULL, @pompaID uniqueidentifier = NULL, @yakitSeviyesi decimal(18,3) = NULL, @suSeviyesi decimal(18,3) = NULL, @suIsı decimal(18,3) = NULL, @tarih datetime = NULL
AS
BEGIN
 IF @id IS NULL
 BEGIN
  INSERT INTO TankHareketleri (HareketID, BayiID, TankID, VardiyaHID, BelgeID, Tarih, YakitKodu, YakitMiktari, YakitBirimFiyati, HareketTipi, YakitSeviyesi, SuMiktar, SuSeviyesi, Sicaklik, Kontrol)
  VALUES (@HareketID, (SELECT TOP 1 BayiID FROM BayiBilgisi), @TankID, (SELECT TOP 1 VardiyaHID FROM VardiyaHareketi WHERE VardiyaDurumu = 1), @pompaID, @tarih, @yakitID, @hareketmiktari,
   (SELECT TOP 1 YakitBirimFiyati FROM Yakit WHERE YakitKodu = @yakitID), @hareketTipi, @yakitSeviyesi, @SuMiktar, @suSeviyesi, @suIsı, 0)
 END
 ELSE
 BEGIN
  INSERT INTO TankHareketleri (HareketID, BayiID, TankID, VardiyaHID, BelgeID, Tarih, YakitKodu, YakitMiktari, YakitBirimFiyati, HareketTipi, YakitSeviyesi, SuMiktar, SuSeviyesi, Sicaklik, Kontrol)
  VALUES (@id, (SELECT TOP 1 BayiID FROM BayiBilgisi), @TankID, (SELECT TOP 1 VardiyaHID FROM VardiyaHareketi WHERE VardiyaDurumu = 1), @RfidKod, @Kaydedilen_Tarih, @YakitCinsi, @YakitMiktar,
   (SELECT TOP 1 YakitBirimFiyati FROM Yakit WHERE YakitKodu = @YakitCinsi), @HareketID, @YakitSeviye, @SuMiktar, @SuSeviye, @Isi, 0)
 END
END
GO
-- The new movement continues the probe record @P_Ref (same probe, next sequence number).
CREATE PROCEDURE [dbo].[StokHar_insert] @L_ref uniqueidentifier, @P_Ref uniqueidentifier, @YakitKodu int, @Miktar decimal(18,3), @Islem int, @Personel_Ref uniqueidentifier, @S1_Miktar decimal(18,3), @S2_Miktar decimal(18,3), @S3_Miktar decimal(18,3), @S4_Miktar decimal(18,3), @Zaman datetime
AS
BEGIN
 INSERT INTO StokHarTBL (L_ref, Masters_ID, SeqNo, PropId, YakitKodu, Miktar, Islem, Personel_Ref, S1_Miktar, S2_Miktar, S3_Miktar, S4_Miktar, Zaman)
 VALUES (@L_ref, @P_Ref, (SELECT ISNULL(MAX(SeqNo), 0) + 1 FROM StokHarTBL WHERE Masters_ID = @P_Ref), (SELECT TOP 1 PropId FROM StokHarTBL WHERE Masters_ID = @P_Ref),
  @YakitKodu, @Miktar, @Islem, @Personel_Ref, @S1_Miktar, @S2_Miktar, @S3_Miktar, @S4_Miktar, @Zaman)
END
GO
-- @TankNo is the sub-probe whose fill time HareketTank keeps; the caller's @Guid has no column.
CREATE PROCEDURE [dbo].[TankDolumuHareketSaatiOluştur] @Guid uniqueidentifier, @TankID uniqueidentifier, @TankNo int, @TankMiktari decimal(18,3), @C int, @TankMiktari30 uniqueidentifier, @MiktarForIcin decimal(18,3), @MiktarForDisarda decimal(18,3), @YalnizID decimal(18,3), @C1 decimal(18,3), @tarih datetime
AS
BEGIN
 INSERT INTO HareketTank (SubProbeID, MiktarLt, HareketTarihi, HareketSaati) VALUES (@TankNo, @TankMiktari, @tarih, GETDATE())
END
GO

-- ----------------------------------------------------------------- prices, EPDK, Teosis, online
CREATE PROCEDURE [dbo].[spInsertUrunFiyatDegisim] @PLU tinyint, @BirimFiyat decimal(18,4), @OnayId uniqueidentifier, @EskiFiyat decimal(18,4)
AS
BEGIN
 INSERT INTO UrunFiyatDegisim (KimlikNo, PLU, BirimFiyat, OnayId, EskiFiyat, Zaman) VALUES (NEWID(), @PLU, @BirimFiyat, @OnayId, @EskiFiyat, GETDATE())
END
GO
CREATE PROCEDURE [dbo].[E_EPDK_008030] @YakitKodu int, @Tarih date, @TankaDolum decimal(18,3), @BelgeID uniqueidentifier, @Transfer bit, @IkmalDurumu bit, @Aciklama int, @AciklamaID nvarchar(50), @Kontrol int
AS
BEGIN
 INSERT INTO Tablo18 (YakitKodu, Tarih, TankaDolum, BelgeID, Transfer, IkmalDurumu, Aciklama, AciklamaID, Kontrol) VALUES (@YakitKodu, @Tarih, @TankaDolum, @BelgeID, @Transfer, @IkmalDurumu, @Aciklama, @AciklamaID, @Kontrol)
END
GO
CREATE PROCEDURE [dbo].[SpTtsAracYakitKontrol] @aracId varchar(50)
AS
BEGIN
 SELECT KesmeTipi, YakitKesmeMiktari FROM FrmTasitArac WHERE tasitTanimaId = @aracId
END
GO
CREATE PROCEDURE [dbo].[pr_insert_GuvenlikLogAktar] @KullaniciAdi nvarchar(50), @PlakaBilgisi nvarchar(50), @CariKodu nvarchar(50), @FormuleID decimal(18,3), @TankGunKodu nvarchar(50), @TankVardiyaKodu nvarchar(50), @TabancaID uniqueidentifier, @CalismaModuID int, @KategoriID int
AS
BEGIN
 INSERT INTO Guvenlik (KullaniciAdi, PlakaBilgisi, CariKodu, FormuleID, TankGunKodu, TankVardiyaKodu, TabancaID, CalismaModuID, KategoriID)
 VALUES (@KullaniciAdi, @PlakaBilgisi, @CariKodu, @FormuleID, @TankGunKodu, @TankVardiyaKodu, @TabancaID, @CalismaModuID, @KategoriID)
END
GO
CREATE PROCEDURE [dbo].[pr_insert_TumSatislar] @PompaNo int, @Litre decimal(18,3), @BirimFiyat decimal(18,4), @Tutar decimal(18,3), @POSKart nvarchar(50), @BayiKulaniciAdi nvarchar(50), @POSCari nvarchar(250), @KartOkuyucuID uniqueidentifier, @YakitID int, @FisTurID int, @CariID int
AS
BEGIN
 INSERT INTO TumSatislar (PompaNo, Litre, BirimFiyat, Tutar, POSKart, BayiKulaniciAdi, POSCari, KartOkuyucuID, YakitID, FisTurID, CariID, Tarih)
 VALUES (@PompaNo, @Litre, @BirimFiyat, @Tutar, @POSKart, @BayiKulaniciAdi, @POSCari, @KartOkuyucuID, @YakitID, @FisTurID, @CariID, GETDATE())
END
GO
-- Fill state of the tanks, listed for an account with an active variation (cariID of varyasyonlar,
-- as FrmIrsaliyeListesi reads it): last level reading (type 0) against capacity, last fill (type 5) date.
CREATE PROCEDURE [dbo].[SP_DolulukBilgisi] @active uniqueidentifier
AS
BEGIN
 SELECT Tank.TankID AS id, Tank.TankKodu AS humanReadableId, Tank.TankAdi AS tankName,
  ISNULL((SELECT MAX(TH.Tarih) FROM TankHareketleri TH WHERE TH.TankID = Tank.TankID AND TH.HareketTipi = 5), GETDATE()) AS shipmentDate,
  CASE WHEN Tank.TankKapasitesi > 0 THEN ISNULL((SELECT TOP 1 TH.YakitMiktari FROM TankHareketleri TH WHERE TH.TankID = Tank.TankID AND TH.HareketTipi = 0 ORDER BY TH.Tarih DESC), 0) * 100 / Tank.TankKapasitesi ELSE 0 END AS doluluk,
  CAST(0 AS decimal(18,3)) AS [bekleyenSipariş]
 FROM Tank
 WHERE EXISTS (SELECT 1 FROM varyasyonlar WHERE varyasyonlar.cariID = @active AND varyasyonlar.active = 1)
 ORDER BY Tank.TankKodu
END
GO
-- Pump sales report (FrmPompaSatislari.cs grid fields). -1, an all-zero GUID or '' means
-- "no filter" (the values the screen passes for an empty choice). PompaIndex is the vehicle's plate,
-- which the screen hands to the odometer entry.
CREATE PROCEDURE [dbo].[spSelectPompaSatislariOtomasyon] @Personel uniqueidentifier, @PompaNo nvarchar(50), @IndirimKartID int, @YakitKodu int, @TarihBaslangic datetime, @TarihBitis datetime, @HareketTipi int, @Plaka nvarchar(50), @TankID uniqueidentifier
AS
BEGIN
 SELECT YakitHareketleri.Plaka AS PompaIndex, Beyin.PompaNo AS PompaAd, YakitHareketleri.Tarih, Yakit.YakitAdi AS Ad, Cariler.CariAdi AS PersonelAdi,
  YakitHareketleri.YakitTutar AS ToplamPara, YakitHareketleri.YakitBirimFiyati AS BirimFiyat, YakitHareketleri.YakitMiktari AS ToplamLitre,
  YakitHareketleri.MusteriKartNo AS CardID, YakitHareketleri.HareketTipi, AkaryakitHareketTipleri.HareketAdi AS Aciklama, YakitHareketleri.YakitKodu AS Kodu, YakitHareketleri.Plaka
 FROM YakitHareketleri LEFT JOIN Yakit ON Yakit.YakitKodu = YakitHareketleri.YakitKodu
 LEFT JOIN Tabanca ON Tabanca.TabancaID = YakitHareketleri.TabancaID LEFT JOIN Beyin ON Beyin.BeyinID = Tabanca.BeyinID
 LEFT JOIN Kartlar ON Kartlar.KartSeriNo = YakitHareketleri.PompaciKartNo LEFT JOIN Cariler ON Cariler.CariID = Kartlar.CariID
 LEFT JOIN Kartlar MusteriKart ON MusteriKart.KartSeriNo = YakitHareketleri.MusteriKartNo
 LEFT JOIN AkaryakitHareketTipleri ON AkaryakitHareketTipleri.HareketTipID = YakitHareketleri.HareketTipi
 WHERE YakitHareketleri.Tarih BETWEEN @TarihBaslangic AND @TarihBitis
  AND (@YakitKodu = -1 OR YakitHareketleri.YakitKodu = @YakitKodu)
  AND (@HareketTipi = -1 OR YakitHareketleri.HareketTipi = @HareketTipi)
  AND (@IndirimKartID = -1 OR MusteriKart.KartTurID = @IndirimKartID)
  AND (@Personel = '00000000-0000-0000-0000-000000000000' OR Kartlar.CariID = @Personel)
  AND (@PompaNo = '' OR Beyin.PompaNo = @PompaNo)
  AND (@Plaka = '' OR YakitHareketleri.Plaka = @Plaka)
  AND (@TankID = '00000000-0000-0000-0000-000000000000' OR Tabanca.TankID = @TankID)
 ORDER BY YakitHareketleri.Tarih DESC
END
GO
CREATE SCHEMA Webden
GO
-- Recent sales panel of frmOnline (grid fields PompaNu, PompaId, ToplamTutar): the last sale
-- amount of each pump controller.
CREATE PROCEDURE [Webden].[SonSatislari]
AS
BEGIN
 SELECT Beyin.PompaNo AS PompaNu, Beyin.BeyinID AS PompaId,
  ISNULL((SELECT TOP 1 YakitHareketleri.YakitTutar FROM YakitHareketleri INNER JOIN Tabanca ON Tabanca.TabancaID = YakitHareketleri.TabancaID
   WHERE Tabanca.BeyinID = Beyin.BeyinID AND (YakitHareketleri.HareketTipi = 1 OR YakitHareketleri.HareketTipi = 14) ORDER BY YakitHareketleri.Tarih DESC), 0) AS ToplamTutar
 FROM Beyin ORDER BY Beyin.PompaNo
END
GO

-- ===================================================================== base rows
-- Settings row read at start (Parametre.SetParameters: row 0, columns 1 and 2 as bytes).
INSERT INTO Parametreler (Otomasyon, VardiyaTakip) VALUES (0, 0)
GO
-- The passwords of the shift screen and of the definitions and reports tabs (main form, FrmSifre): none set yet,
-- so an empty entry opens them until the station sets its own.
INSERT INTO Yetkilendirme (ModulAdi, Sifre) VALUES ('Vardiya', '')
INSERT INTO Yetkilendirme (ModulAdi, Sifre) VALUES ('Tanimlamalar', '')
INSERT INTO Yetkilendirme (ModulAdi, Sifre) VALUES ('Raporlar', '')
GO
-- The password of the shift mail's account (FrmVardiyaSec.VardiyaMailGonder), until the station sets its own.
INSERT INTO sys_param ([KEY], [VALUE]) VALUES ('SMTP_PASSWORD', 'SMTP_PASSWORD_PLACEHOLDER')
GO
-- The schema of this script is at the program's script version (DataVersiyon65.cs runs
-- C:\Dravidor\versiyon_<n>.dll only when n is above the last logged SID).
INSERT INTO SQLScriptCalistirmaLog (SID, Tarih, Durum, HataMesaji, Kontrol) VALUES (126, GETDATE(), 1, '', 0)
GO
-- The start opens a shift only for the definition whose code is '99'.
INSERT INTO Vardiya (VardiyaID, VardiyaKodu, VardiyaAdi, BaslangicSaati, BitisSaati, VardiyaSiraNo) VALUES ('5A0D8E3C-3D1B-4C44-9E39-000000000099', '99', 'Vardiya 99', '00:00:00', '23:59:59', 0)
GO
-- Dealer row with no licence number: the start's licence check stays in force.
INSERT INTO BayiBilgisi (BayiID, BayiLisansNo, SubeID) VALUES ('5A0D8E3C-3D1B-4C44-9E39-000000000001', NULL, '5A0D8E3C-3D1B-4C44-9E39-000000000001')
GO
-- Account movement types looked up by (HareketTipi, HareketTuru) in Vardiya.cs and FrmVeresiye.cs.
INSERT INTO HareketTipleri (HareketTipID, HareketAdi, HareketTipi, HareketTuru) VALUES (1, N'Tahsilat Nakit', N'Tahsilat', N'Nakit')
INSERT INTO HareketTipleri (HareketTipID, HareketAdi, HareketTipi, HareketTuru) VALUES (2, N'Tahsilat Visa', N'Tahsilat', N'Visa')
INSERT INTO HareketTipleri (HareketTipID, HareketAdi, HareketTipi, HareketTuru) VALUES (3, N'Veresiye Borç', N'Veresiye', N'Borç')
INSERT INTO HareketTipleri (HareketTipID, HareketAdi, HareketTipi, HareketTuru) VALUES (4, N'Veresiye Satış Fiş Vergiye Alınanlar', N'Veresiye Satış Fiş', N'Vergiye Alınanlar')
GO
-- Fuel movement types the sales reports join on, with the names FrmPompaSatislari.cs
-- (HareketTipiBul) gives them.
INSERT INTO AkaryakitHareketTipleri (HareketTipID, HareketAdi) VALUES (1, N'Satış')
INSERT INTO AkaryakitHareketTipleri (HareketTipID, HareketAdi) VALUES (3, N'Görevlendirme')
INSERT INTO AkaryakitHareketTipleri (HareketTipID, HareketAdi) VALUES (14, N'Düzeltme')
INSERT INTO AkaryakitHareketTipleri (HareketTipID, HareketAdi) VALUES (17, N'Kontör Ekliyor')
GO
-- Account type 1 is staff (Cari.cs PersonelData, FrmSantiye.cs).
INSERT INTO CariTipleri (CariTipID, CariTipi) VALUES (1, N'Personel')
GO
-- The account types FrmCariKart offers besides staff; linking a card compares the type with 'ALACAKLILAR'
-- (FrmCariKart.KartIslemleri.cs btnBagla_Click).
INSERT INTO CariTipleri (CariTipID, CariTipi) VALUES (2, N'ALACAKLILAR')
INSERT INTO CariTipleri (CariTipID, CariTipi) VALUES (3, N'BORÇLULAR')
GO
-- Provinces by plate number, each with its central district: the province and district lists of FrmCariKart
-- (Iller, Ilceler) and FrmMusteriTanima (FatIl, FatIlce).
INSERT INTO Iller (IlID, Il) VALUES
 (1, N'Adana'), (2, N'Adıyaman'), (3, N'Afyonkarahisar'), (4, N'Ağrı'), (5, N'Amasya'), (6, N'Ankara'),
 (7, N'Antalya'), (8, N'Artvin'), (9, N'Aydın'), (10, N'Balıkesir'), (11, N'Bilecik'), (12, N'Bingöl'),
 (13, N'Bitlis'), (14, N'Bolu'), (15, N'Burdur'), (16, N'Bursa'), (17, N'Çanakkale'), (18, N'Çankırı'),
 (19, N'Çorum'), (20, N'Denizli'), (21, N'Diyarbakır'), (22, N'Edirne'), (23, N'Elazığ'), (24, N'Erzincan'),
 (25, N'Erzurum'), (26, N'Eskişehir'), (27, N'Gaziantep'), (28, N'Giresun'), (29, N'Gümüşhane'),
 (30, N'Hakkari'), (31, N'Hatay'), (32, N'Isparta'), (33, N'Mersin'), (34, N'İstanbul'), (35, N'İzmir'),
 (36, N'Kars'), (37, N'Kastamonu'), (38, N'Kayseri'), (39, N'Kırklareli'), (40, N'Kırşehir'), (41, N'Kocaeli'),
 (42, N'Konya'), (43, N'Kütahya'), (44, N'Malatya'), (45, N'Manisa'), (46, N'Kahramanmaraş'), (47, N'Mardin'),
 (48, N'Muğla'), (49, N'Muş'), (50, N'Nevşehir'), (51, N'Niğde'), (52, N'Ordu'), (53, N'Rize'),
 (54, N'Sakarya'), (55, N'Samsun'), (56, N'Siirt'), (57, N'Sinop'), (58, N'Sivas'), (59, N'Tekirdağ'),
 (60, N'Tokat'), (61, N'Trabzon'), (62, N'Tunceli'), (63, N'Şanlıurfa'), (64, N'Uşak'), (65, N'Van'),
 (66, N'Yozgat'), (67, N'Zonguldak'), (68, N'Aksaray'), (69, N'Bayburt'), (70, N'Karaman'), (71, N'Kırıkkale'),
 (72, N'Batman'), (73, N'Şırnak'), (74, N'Bartın'), (75, N'Ardahan'), (76, N'Iğdır'), (77, N'Yalova'),
 (78, N'Karabük'), (79, N'Kilis'), (80, N'Osmaniye'), (81, N'Düzce')
GO
INSERT INTO Ilceler (IlceID, IlID, Ilce) SELECT IlID, IlID, N'Merkez' FROM Iller
INSERT INTO FatIl (IlId, ILAdi) SELECT IlID, Il FROM Iller
INSERT INTO FatIlce (IlceId, IlId, IlceAdi) SELECT IlID, IlID, Il + N' Merkez' FROM Iller
GO
-- Customer types of FrmMusteriTanima.
INSERT INTO FatMusteriTipi (MusteriTipiId, MusteriTipiAdi) VALUES (1, N'Bireysel')
INSERT INTO FatMusteriTipi (MusteriTipiId, MusteriTipiAdi) VALUES (2, N'Kurumsal')
GO
-- The account movement kinds of FrmCariHareket (module 'Carias'): the kind at list index 4 posts a debit,
-- index 5 a credit; the types of those two are listed by index: 1 a POS account, 2 a payment account (till).
INSERT INTO ModulHareketTipleri (TipID, TipAdi) VALUES (1, N'Cari')
INSERT INTO ModulHareketTipleri (TipID, TipAdi) VALUES (2, N'Pos')
INSERT INTO ModulHareketTipleri (TipID, TipAdi) VALUES (3, N'Kasa')
INSERT INTO ModulHareketTurleri (TurID, TurAdi, TipID) VALUES (1, N'Açılış', N'1')
INSERT INTO ModulHareketTurleri (TurID, TurAdi, TipID) VALUES (2, N'Devir', N'1')
INSERT INTO ModulHareketTurleri (TurID, TurAdi, TipID) VALUES (3, N'Virman', N'1')
INSERT INTO ModulHareketTurleri (TurID, TurAdi, TipID) VALUES (4, N'Düzeltme', N'1')
INSERT INTO ModulHareketTurleri (TurID, TurAdi, TipID) VALUES (5, N'Borç', N'1,2,3')
INSERT INTO ModulHareketTurleri (TurID, TurAdi, TipID) VALUES (6, N'Alacak', N'1,2,3')
INSERT INTO Moduller (ModulAdi, TurID) VALUES (N'Carias', N'1,2,3,4,5,6')
GO
-- The pump sales account the shift screens find by name (Vardiya.cs VardiyaCariID).
INSERT INTO Cariler (CariID, CariKodu, CariAdi, OlusturulmaTarihi, CariAktif) VALUES ('5A0D8E3C-3D1B-4C44-9E39-000000000002', N'PS', N'Pompa Satışları', GETDATE(), 1)
GO

-- ===================================================================== report screens of the main form
-- FrmGenelRapor: the sales (types 1 and 14) of the range summed per payment type.
CREATE PROCEDURE [dbo].[spGenelRaporOdemeTuru] @Tarih1 datetime, @Tarih2 datetime
AS
BEGIN
 SELECT YakitHareketleri.OdemeTuru, OdemeTipi.OdemeTipiAdi, COUNT(YakitHareketleri.HareketID) AS SatisSayisi,
  SUM(YakitHareketleri.YakitMiktari) AS Litre, SUM(YakitHareketleri.YakitTutar) AS Tutar
 FROM YakitHareketleri LEFT JOIN OdemeTipi ON OdemeTipi.OdemeTipiID = YakitHareketleri.OdemeTuru
 WHERE YakitHareketleri.Tarih BETWEEN @Tarih1 AND @Tarih2 AND (YakitHareketleri.HareketTipi = 1 OR YakitHareketleri.HareketTipi = 14)
 GROUP BY YakitHareketleri.OdemeTuru, OdemeTipi.OdemeTipiAdi
 ORDER BY YakitHareketleri.OdemeTuru
END
GO
-- FrmGenelRapor: the sales of the range summed per pump (Beyin) and fuel.
CREATE PROCEDURE [dbo].[spGenelRaporPompa] @Tarih1 datetime, @Tarih2 datetime
AS
BEGIN
 SELECT Beyin.PompaNo, Yakit.YakitAdi, COUNT(YakitHareketleri.HareketID) AS SatisSayisi,
  SUM(YakitHareketleri.YakitMiktari) AS Litre, SUM(YakitHareketleri.YakitTutar) AS Tutar
 FROM YakitHareketleri LEFT JOIN Tabanca ON Tabanca.TabancaID = YakitHareketleri.TabancaID
 LEFT JOIN Beyin ON Beyin.BeyinID = Tabanca.BeyinID LEFT JOIN Yakit ON Yakit.YakitKodu = YakitHareketleri.YakitKodu
 WHERE YakitHareketleri.Tarih BETWEEN @Tarih1 AND @Tarih2 AND (YakitHareketleri.HareketTipi = 1 OR YakitHareketleri.HareketTipi = 14)
 GROUP BY Beyin.PompaNo, Yakit.YakitAdi
 ORDER BY Beyin.PompaNo, Yakit.YakitAdi
END
GO
-- FrmIndirimliSatislar: the sales of the range made with a customer card whose card type gives a
-- discount (KartTurleri.Indirim), with the card type's discount (IndirimYuzdemi: rate in %, else amount).
CREATE PROCEDURE [dbo].[spIndirimliSatislar] @Tarih1 datetime, @Tarih2 datetime
AS
BEGIN
 SELECT YakitHareketleri.Tarih, YakitHareketleri.Plaka, YakitHareketleri.MusteriKartNo, Cariler.CariAdi AS Musteri,
  KartTurleri.KartAdi, KartTurleri.IndirimOran, KartTurleri.IndirimYuzdemi, Yakit.YakitAdi,
  YakitHareketleri.YakitMiktari AS Litre, YakitHareketleri.YakitBirimFiyati AS BirimFiyat, YakitHareketleri.YakitTutar AS Tutar
 FROM YakitHareketleri INNER JOIN Kartlar ON Kartlar.KartSeriNo = YakitHareketleri.MusteriKartNo
 INNER JOIN KartTurleri ON KartTurleri.KartTurID = Kartlar.KartTurID
 LEFT JOIN Cariler ON Cariler.CariID = Kartlar.CariID LEFT JOIN Yakit ON Yakit.YakitKodu = YakitHareketleri.YakitKodu
 WHERE YakitHareketleri.Tarih BETWEEN @Tarih1 AND @Tarih2 AND (YakitHareketleri.HareketTipi = 1 OR YakitHareketleri.HareketTipi = 14)
  AND KartTurleri.Indirim = 1
 ORDER BY YakitHareketleri.Tarih
END
GO
-- frmTasitTanima: the sales of the range at nozzles with a vehicle recognition device (Tabanca.TTS = 1)
-- whose plate is a vehicle defined for it (FrmTasitArac.Plaka, the plate of the tag [īd]), with its tag
-- and owner.
CREATE PROCEDURE [dbo].[spTasitTanimaSatislari] @Tarih1 datetime, @Tarih2 datetime
AS
BEGIN
 SELECT YakitHareketleri.Tarih, YakitHareketleri.Plaka, FrmTasitArac.[īd] AS TasitEtiket, FrmTasitArac.sahibiAdi AS AracSahibi,
  Beyin.PompaNo, Tabanca.TabancaNo, Yakit.YakitAdi, YakitHareketleri.YakitMiktari AS Litre,
  YakitHareketleri.YakitBirimFiyati AS BirimFiyat, YakitHareketleri.YakitTutar AS Tutar
 FROM YakitHareketleri INNER JOIN Tabanca ON Tabanca.TabancaID = YakitHareketleri.TabancaID
 INNER JOIN FrmTasitArac ON FrmTasitArac.Plaka = YakitHareketleri.Plaka
 LEFT JOIN Beyin ON Beyin.BeyinID = Tabanca.BeyinID LEFT JOIN Yakit ON Yakit.YakitKodu = YakitHareketleri.YakitKodu
 WHERE YakitHareketleri.Tarih BETWEEN @Tarih1 AND @Tarih2 AND (YakitHareketleri.HareketTipi = 1 OR YakitHareketleri.HareketTipi = 14)
  AND Tabanca.TTS = 1
 ORDER BY YakitHareketleri.Tarih
END
GO
-- FrmTTS_MTSRapor: the sales of the range made with a customer card (MTS) or, without one, at a nozzle
-- with a vehicle recognition device (TTS, Tabanca.TTS = 1).
CREATE PROCEDURE [dbo].[spTtsMtsSatislari] @Tarih1 datetime, @Tarih2 datetime
AS
BEGIN
 SELECT CASE WHEN ISNULL(YakitHareketleri.MusteriKartNo, '') <> '' THEN 'MTS' ELSE 'TTS' END AS Sistem,
  YakitHareketleri.Tarih, YakitHareketleri.Plaka, YakitHareketleri.MusteriKartNo, Cariler.CariAdi AS Musteri,
  Beyin.PompaNo, Tabanca.TabancaNo, Yakit.YakitAdi, YakitHareketleri.YakitMiktari AS Litre,
  YakitHareketleri.YakitBirimFiyati AS BirimFiyat, YakitHareketleri.YakitTutar AS Tutar
 FROM YakitHareketleri LEFT JOIN Tabanca ON Tabanca.TabancaID = YakitHareketleri.TabancaID
 LEFT JOIN Beyin ON Beyin.BeyinID = Tabanca.BeyinID
 LEFT JOIN Kartlar ON Kartlar.KartSeriNo = YakitHareketleri.MusteriKartNo LEFT JOIN Cariler ON Cariler.CariID = Kartlar.CariID
 LEFT JOIN Yakit ON Yakit.YakitKodu = YakitHareketleri.YakitKodu
 WHERE YakitHareketleri.Tarih BETWEEN @Tarih1 AND @Tarih2 AND (YakitHareketleri.HareketTipi = 1 OR YakitHareketleri.HareketTipi = 14)
  AND (ISNULL(YakitHareketleri.MusteriKartNo, '') <> '' OR Tabanca.TTS = 1)
 ORDER BY YakitHareketleri.Tarih
END
GO
-- FrmKmRaporu: the odometer values entered with the sales of the range (FrmKilometreGirisi writes
-- YakitHareketleri.Km), per plate; @Plaka '' for every plate.
CREATE PROCEDURE [dbo].[spKmRaporu] @Tarih1 datetime, @Tarih2 datetime, @Plaka nvarchar(50)
AS
BEGIN
 SELECT YakitHareketleri.Plaka, YakitHareketleri.Tarih, YakitHareketleri.Km, Yakit.YakitAdi,
  YakitHareketleri.YakitMiktari AS Litre, YakitHareketleri.YakitTutar AS Tutar, Cariler.CariAdi AS Personel
 FROM YakitHareketleri LEFT JOIN Yakit ON Yakit.YakitKodu = YakitHareketleri.YakitKodu
 LEFT JOIN Kartlar ON Kartlar.KartSeriNo = YakitHareketleri.PompaciKartNo LEFT JOIN Cariler ON Cariler.CariID = Kartlar.CariID
 WHERE YakitHareketleri.Tarih BETWEEN @Tarih1 AND @Tarih2 AND (YakitHareketleri.HareketTipi = 1 OR YakitHareketleri.HareketTipi = 14)
  AND ISNULL(YakitHareketleri.Km, '') <> '' AND YakitHareketleri.Km <> '0'
  AND (@Plaka = '' OR YakitHareketleri.Plaka = @Plaka)
 ORDER BY YakitHareketleri.Plaka, YakitHareketleri.Tarih
END
GO
-- FrmTankMutabakat: per tank, the stock read at the start of the range (the last level reading, movement
-- types 0, 100 and 101, at or before @Tarih1), the deliveries (type 5) and the pump sales of its nozzles
-- (types 1 and 14) in the range, the stock expected from them, the stock read at the end (the last reading
-- at or before @Tarih2) and the difference read minus expected.
CREATE PROCEDURE [dbo].[spTankMutabakat] @Tarih1 datetime, @Tarih2 datetime
AS
BEGIN
 SELECT M.TankKodu, M.TankAdi, M.YakitAdi, CONVERT(decimal(18,3), M.AcilisStok) AS AcilisStok, CONVERT(decimal(18,3), M.Dolum) AS Dolum,
  CONVERT(decimal(18,3), M.Satis) AS Satis, CONVERT(decimal(18,3), M.AcilisStok + M.Dolum - M.Satis) AS BeklenenStok,
  CONVERT(decimal(18,3), M.OlculenStok) AS OlculenStok, CONVERT(decimal(18,3), M.OlculenStok - (M.AcilisStok + M.Dolum - M.Satis)) AS Fark
 FROM (SELECT Tank.TankKodu, Tank.TankAdi, Yakit.YakitAdi,
   ISNULL((SELECT TOP 1 TH.YakitMiktari FROM TankHareketleri TH WHERE TH.TankID = Tank.TankID AND TH.HareketTipi IN (0, 100, 101) AND TH.Tarih <= @Tarih1 ORDER BY TH.Tarih DESC), 0) AS AcilisStok,
   ISNULL((SELECT SUM(TH.YakitMiktari) FROM TankHareketleri TH WHERE TH.TankID = Tank.TankID AND TH.HareketTipi = 5 AND TH.Tarih BETWEEN @Tarih1 AND @Tarih2), 0) AS Dolum,
   ISNULL((SELECT SUM(YH.YakitMiktari) FROM YakitHareketleri YH INNER JOIN Tabanca ON Tabanca.TabancaID = YH.TabancaID
    WHERE Tabanca.TankID = Tank.TankID AND (YH.HareketTipi = 1 OR YH.HareketTipi = 14) AND YH.Tarih BETWEEN @Tarih1 AND @Tarih2), 0) AS Satis,
   ISNULL((SELECT TOP 1 TH.YakitMiktari FROM TankHareketleri TH WHERE TH.TankID = Tank.TankID AND TH.HareketTipi IN (0, 100, 101) AND TH.Tarih <= @Tarih2 ORDER BY TH.Tarih DESC), 0) AS OlculenStok
  FROM Tank LEFT JOIN Yakit ON Yakit.YakitKodu = Tank.YakitKodu) M
 ORDER BY M.TankKodu
END
GO
