using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Otomasyon;
using Dravidor.Otomasyon.Servis;
using Optumus.Automation.Orbus;

namespace Dravidor.Otomasyon
{
    /// <summary>
    /// The main form's state and its start: from the station's definitions in the database (Port, Arabirim,
    /// Beyin, Tabanca, KartOkuyucu, Tank) it opens the ports, builds the card readers, the pump interfaces with
    /// their writers and screen tiles, the tank tiles and probes, the screens it shows and the background services.
    /// Each part runs in its own try so that a device or screen that cannot start is written to ErrorLog.txt and
    /// the rest goes on.
    /// </summary>
    public partial class frmOtomasyon
    {
        public static DataSet dtset = new DataSet();
        public static LisansServer.ServiceIstasyon srLocal = new LisansServer.ServiceIstasyon();

        internal DataBaseConnection DBLocal;
        internal DataTable dtparam;
        internal bool kapansinmi;

        internal List<SeriPort> Portlist = new List<SeriPort>();
        internal List<TcpIPPort> TcpPortlist = new List<TcpIPPort>();
        internal List<TeosisWriter> Writers = new List<TeosisWriter>();
        internal List<Arabirim> ArabirimListesi = new List<Arabirim>();
        internal List<Islem> IsList = new List<Islem>();
        internal List<UcBeyin> EkranList = new List<UcBeyin>();
        internal List<UcBeyin2> MarketEkranList = new List<UcBeyin2>();

        internal List<KartOkuyucu> ReaderList = new List<KartOkuyucu>();
        internal List<RFIDReader.Automation.RFID> rfidList = new List<RFIDReader.Automation.RFID>();
        internal List<TuvaModul> tuvaModulList = new List<TuvaModul>();
        internal List<TuvaModul2> tuvaModul2List = new List<TuvaModul2>();
        internal List<AsisCobraModul> asisCobraModulList = new List<AsisCobraModul>();

        // The probes hold their tank tiles (UcTank, WPF), so these lists are made in ProblariOlustur, after the
        // tiles, where a missing WPF stops only that part.
        internal Prop proplar;
        internal List<Prop> PList;
        internal List<HSMProbe> HSMList;
        internal List<GreenPowerV3Probe> GPProbe;
        internal List<VedeerRootProbe> VProbeList;
        internal List<MepsanProbe> MepsanProbeList;
        internal List<_520SProbe> _520SProbeList;
        internal List<OPWProbe> OpwProbList;
        internal List<AsisV2Probe> AsisV2PropList;
        internal List<FafnirProbe> FafnirProbeList;
        internal List<FafnirV2Probe> FafnirV2ProbeList;
        internal List<HectronicProbe> HectronicProbeList;

        // UcTank is a WPF control. A field typed List<UcTank> would keep this form from loading where WPF is
        // missing (Mono), so the list is held as an object behind the two names the handlers use.
        object tankEkranListesi;
        internal List<UcTank> TankEkranList
        {
            get { return (List<UcTank>)tankEkranListesi; }
            set { tankEkranListesi = value; }
        }
        internal object tank_ekranList
        {
            get { return tankEkranListesi; }
        }

        internal frmOnline Ekrn;
        internal frmMarket MarketEkrn;
        internal FrmTankOtomasyon ftankotomasyon;
        internal FrmVardiya frmvard;
        internal BayiBilgileri BayiBilgileri;

        DataTable portTablosu;
        DataTable tankTablosu;

        public frmOtomasyon()
        {
            InitializeComponent();
            DBLocal = new DataBaseConnection();

            try
            {
                StaticClass.SetKarts();
                dtparam = DBLocal.GetDataTable("Select top 1 * from Parametreler");
                DataTable dtBayi = DBLocal.GetDataTable("Select * from BayiBilgisi");
                if (dtBayi.Rows.Count > 0)
                {
                    BayiBilgileri = new BayiBilgileri(new Guid(dtBayi.Rows[0]["DagiticiID"].ToString()),
                                                      new Guid(dtBayi.Rows[0]["BayiID"].ToString()),
                                                      dtBayi.Rows[0]["Sifre"].ToString(),
                                                      dtBayi.Rows[0]["BayiTipi"].ToString(),
                                                      dtBayi.Rows[0]["BayiAdi"].ToString());
                }
            }
            catch (Exception ex)
            {
                HataYaz("00028", "Parametreler / Bayi Bilgisi okunamadı: " + ex.Message);
            }

            try { PortlariAc(); }
            catch (Exception ex) { HataYaz("00029", "Portlar okunamadı: " + ex.Message); }

            try { KartOkuyuculariOlustur(); }
            catch (Exception ex) { HataYaz("00030", "Kart okuyucular okunamadı: " + ex.Message); }

            try { ArabirimleriOlustur(); }
            catch (Exception ex) { HataYaz("00031", "Arabirimler okunamadı: " + ex.Message); }

            try
            {
                Ekrn = new frmOnline(EkranList, IsList);
                Ekrn.Name = "Ekrn";
            }
            catch (Exception ex) { HataYaz("00033", "Online ekran açılamadı: " + ex.Message); }

            try
            {
                MarketEkrn = new frmMarket(MarketEkranList);
                MarketEkrn.Name = "MarketEkrn";
            }
            catch (Exception ex) { HataYaz("00033", "Market ekranı açılamadı: " + ex.Message); }

            // The tank tiles, the tank screen and the probes need WPF (UcTank). Where it is missing the calls below
            // fail, are logged, and the pumps go on without them. The probes show their readings on the tiles and
            // the services that follow the probes work on the tiles, so without tiles neither is started.
            try
            {
                TankEkranlariniOlustur();
                ProblariOlustur();
                ProbServisleriniBaslat();
            }
            catch (Exception ex) { HataYaz("00034", "Tank ekranları oluşturulamadı (WPF UcTank), problar ve prob servisleri başlatılmadı: " + ex.Message); }

            try { TankOtomasyonEkraniOlustur(); }
            catch (Exception ex) { HataYaz("00011", "Tank otomasyon ekranı açılamadı: " + ex.Message); }

            ServisleriBaslat();
        }

        /// <summary>An entry in ErrorLog.txt in the form the handlers write.</summary>
        static void HataYaz(string hataNo, string mesaj)
        {
            string hata = "Hata No:" + hataNo + "- " + DateTime.Now + "\n";
            hata += "Hata Mesajı  :" + mesaj + "\n";
            hata += "--------------------------------------------------------------------\n";
            File.AppendAllText("ErrorLog.txt", hata);
        }

        /// <summary>
        /// Serial ports (PortTipi 1) become SeriPorts in Portlist, TCP ports (PortTipi 2) TcpIPPorts. The ports
        /// marked 'K' belong to the card readers, whose modules open them themselves (KartOkuyuculariOlustur).
        /// FrmSeriPortTanim stores Parity and StopBiti as the names of the System.IO.Ports enums.
        /// </summary>
        void PortlariAc()
        {
            portTablosu = DBLocal.GetDataTable("Select * from Port");
            foreach (DataRow row in portTablosu.Rows)
            {
                string portAdi = row["PortAdi"].ToString();
                try
                {
                    if (Convert.ToInt32(row["PortTipi"]) == 1)
                    {
                        if (row["Parametre"].ToString() == "K")
                            continue;
                        SeriPort port = new SeriPort(portAdi, (Parity)Enum.Parse(typeof(Parity), row["Parity"].ToString()),
                            (StopBits)Enum.Parse(typeof(StopBits), row["StopBiti"].ToString()), Convert.ToInt32(row["BaudRate"]),
                            Convert.ToInt32(row["DataBit"]), Convert.ToInt32(row["SorguBekleme"]), row["Parametre"].ToString(),
                            row["PortID"].ToString());
                        Portlist.Add(port);
                        // SeriPort keeps the errors of opening to itself; a closed port is logged here, and its
                        // writer keeps trying to open it.
                        if (port.Port == null || !port.IsOpen())
                            HataYaz("00029", "Port açılamadı: " + portAdi);
                    }
                    else if (Convert.ToInt32(row["PortTipi"]) == 2)
                    {
                        TcpIPPort port = new TcpIPPort(portAdi, Convert.ToInt32(row["TcpPort"]), Convert.ToInt32(row["SorguBekleme"]), row["Parametre"].ToString());
                        port.PortID = row["PortID"].ToString();
                        TcpPortlist.Add(port);
                    }
                }
                catch (Exception ex)
                {
                    HataYaz("00029", "Port açılamadı: " + portAdi + " " + ex.Message);
                }
            }
        }

        /// <summary>The opened port of this Port row, serial or TCP; null when it could not be made.</summary>
        PortBase PortBulID(string portid)
        {
            foreach (SeriPort port in Portlist)
                if (port.PortID == portid)
                    return port;
            foreach (TcpIPPort port in TcpPortlist)
                if (port.PortID == portid)
                    return port;
            return null;
        }

        /// <summary>A serial port on the settings of a Port row, for the card reader modules.</summary>
        SerialPort YeniSerialPort(DataRow row)
        {
            return new SerialPort(row["PortAdi"].ToString(), Convert.ToInt32(row["BaudRate"]),
                (Parity)Enum.Parse(typeof(Parity), row["Parity"].ToString()), Convert.ToInt32(row["DataBit"]),
                (StopBits)Enum.Parse(typeof(StopBits), row["StopBiti"].ToString()));
        }

        /// <summary>
        /// One reader per KartOkuyucu row, by Tip (1 Orbus, 2 ARFID10, 3 RFID, 4 RFID 2, 5 Ely, 6 Tuva), on one
        /// module per serial port that its readers share: the modules are found again by port name, the way
        /// RfidBul and TuvaModulBul find them.
        /// </summary>
        void KartOkuyuculariOlustur()
        {
            List<RS485OrbusMaster> orbusList = new List<RS485OrbusMaster>();
            List<RFIDModul2> rfidModul2List = new List<RFIDModul2>();
            List<ElyModul> elyModulList = new List<ElyModul>();

            foreach (DataRow okuyucu in new PetrolKartOkuyucu().KartOkuyucuGetir().Rows)
            {
                try
                {
                    Guid id = (Guid)okuyucu["KartOkuyucuID"];
                    byte adres = Convert.ToByte(okuyucu["Adres"]);
                    DataRow portRow = portTablosu.Select("PortID='" + okuyucu["PortID"] + "'")[0];
                    string portAdi = portRow["PortAdi"].ToString();
                    IskontoPromosyon isk = new IskontoPromosyon("");

                    switch (Convert.ToInt32(okuyucu["Tip"]))
                    {
                        case 1:
                        case 2:
                            RS485OrbusMaster master = orbusList.Find(m => m.Port.PortName == portAdi);
                            if (master == null)
                            {
                                master = new RS485OrbusMaster(YeniSerialPort(portRow));
                                orbusList.Add(master);
                            }
                            if (Convert.ToInt32(okuyucu["Tip"]) == 1)
                            {
                                ReaderList.Add(new OrbusReader(adres, id, master, isk));
                            }
                            else
                            {
                                Arfid10Reader arfid = new Arfid10Reader(master, adres, isk);
                                arfid.KartOkuyucuID = id;
                                ReaderList.Add(arfid);
                            }
                            break;
                        case 3:
                            RFIDReader.Automation.RFID rfid = RfidBul(id.ToString());
                            if (rfid == null)
                            {
                                rfid = new RFIDReader.Automation.RFID(YeniSerialPort(portRow));
                                rfidList.Add(rfid);
                            }
                            ReaderList.Add(new RFIDReaderr(adres, id, rfid, isk));
                            break;
                        case 4:
                            RFIDModul2 modul2 = rfidModul2List.Find(m => m.SeriPort.PortName == portAdi);
                            if (modul2 == null)
                            {
                                modul2 = new RFIDModul2(YeniSerialPort(portRow));
                                rfidModul2List.Add(modul2);
                                KartPortuKontrol(modul2.SeriPort);
                            }
                            ReaderList.Add(new RFIDReaderr2(adres, id, modul2, isk));
                            break;
                        case 5:
                            ElyModul ely = elyModulList.Find(m => m.SeriPort.PortName == portAdi);
                            if (ely == null)
                            {
                                ely = new ElyModul(YeniSerialPort(portRow));
                                elyModulList.Add(ely);
                                KartPortuKontrol(ely.SeriPort);
                            }
                            ReaderList.Add(new ElyReader(adres, id, ely, isk));
                            break;
                        case 6:
                            TuvaModul tuva = TuvaModulBul(id.ToString());
                            if (tuva == null)
                            {
                                tuva = new TuvaModul(YeniSerialPort(portRow));
                                tuvaModulList.Add(tuva);
                                KartPortuKontrol(tuva.SeriPort);
                            }
                            ReaderList.Add(new TuvaReader(adres, id, tuva, isk));
                            break;
                        default:
                            HataYaz("00030", "Kart okuyucu tipi için okuyucu yok: " + okuyucu["Tip"] + " (" + portAdi + ")");
                            break;
                    }
                }
                catch (Exception ex)
                {
                    HataYaz("00030", "Kart okuyucu oluşturulamadı: " + okuyucu["KartOkuyucuID"] + " " + ex.Message);
                }
            }
        }

        /// <summary>The card modules keep the errors of opening to themselves; a closed port is logged here.</summary>
        static void KartPortuKontrol(SerialPort port)
        {
            if (!port.IsOpen)
                HataYaz("00030", "Kart okuyucu portu açılamadı: " + port.PortName);
        }

        /// <summary>
        /// For every pump interface (Arabirim) a Teosis with its dispensers (Beyin), nozzles (Tabanca), fuels and
        /// the tiles of the pump screens (UcBeyin on frmOnline, UcBeyin2 on frmMarket), and an Islem in IsList.
        /// Then one TeosisWriter per port for the interfaces on it; the writer takes its interfaces when it is
        /// made and starts polling 200 ms later, so each interface gets its writer right after.
        /// </summary>
        void ArabirimleriOlustur()
        {
            DataTable yakitlar = DBLocal.GetDataTable("Select YakitKodu,YakitBirimFiyati from Yakit");
            List<Kart> perKartlar = new Kart().PerKartListesi();
            List<Kart> musKartlar = new Kart().MusteriKartListesi();
            // The nozzles' vehicle recognition devices: the database holds no port for them.
            List<TasitTanimaCihazlari> tasitTanimaList = new List<TasitTanimaCihazlari>();
            PetrolArabirim petrolArabirim = new PetrolArabirim();

            foreach (DataRow pompa in petrolArabirim.PompaList().Rows)
            {
                foreach (PetrolArabirim abu in petrolArabirim.ArabirimListesi((Guid)pompa["PompaID"]))
                {
                    try
                    {
                        byte adres = (byte)abu.AbuAdres;
                        string portid = abu.PortID.ToString();
                        List<Beyin> beyinler = new List<Beyin>();
                        List<Yakit> yakitListesi = new List<Yakit>();
                        foreach (PetrolBeyin pb in abu.BeyinListesi)
                        {
                            UcBeyin ekran = new UcBeyin(adres, pb.BeyinNo, pb.PompaNo, portid, pb.BeyinID.ToString());
                            UcBeyin2 ekran2 = new UcBeyin2(adres, pb.BeyinNo, pb.PompaNo, portid, pb.BeyinID.ToString());
                            EkranList.Add(ekran);
                            MarketEkranList.Add(ekran2);

                            List<Tabanca> tabancalar = new List<Tabanca>();
                            foreach (PetrolTabanca pt in pb.TabancaListesi)
                            {
                                DataRow[] yakit = yakitlar.Select("YakitKodu=" + pt.YakitKodu);
                                decimal fiyat = yakit.Length > 0 && yakit[0]["YakitBirimFiyati"] != DBNull.Value ? Convert.ToDecimal(yakit[0]["YakitBirimFiyati"]) : 0;
                                // Tabanca.Fiyat is the price in thousandths, as the pump takes it.
                                tabancalar.Add(new Tabanca(pt.TabancaNo, pt.YakitKodu, (int)(fiyat * 1000), new Tank(pt.TankID), pt.TabancaID, fiyat,
                                    pt.YakitAdi, pb.BeyinNo, abu.AbuAdres, pt.TTS, pt.TasitID));
                                yakitListesi.Add(new Yakit(pt.YakitKodu, pt.YakitAdi, fiyat, adres, pb.BeyinNo, pt.TabancaNo));
                            }

                            KartOkuyucu okuyucu = pb.KartOkuyucuAktif ? ReaderList.Find(k => k.KartOkuyucuID == pb.KartOkuyucuID) : null;
                            Beyin beyin;
                            if (okuyucu != null)
                                beyin = new Beyin(tabancalar, pb.BeyinNo, true, okuyucu, pb.HaneKaydir, pb.KartOkuyucuAdres, pb.HaneleriKaydir, ekran, adres, perKartlar, musKartlar, ekran2);
                            else
                                beyin = new Beyin(tabancalar, pb.BeyinNo, pb.HaneKaydir, pb.HaneleriKaydir, ekran, adres, ekran2);
                            beyin.KartOkuyucuID = pb.KartOkuyucuID;
                            beyinler.Add(beyin);
                        }

                        // The market screen (frmMarket) is shown on a second screen; with one screen the pumps
                        // update only the pump screen's tiles.
                        Teosis teosis = new Teosis(adres, beyinler, EkranList, null, yakitListesi, new Pompa(), perKartlar, portid, musKartlar,
                            tasitTanimaList, MarketEkranList, Screen.AllScreens.Length);
                        teosis.ArabirimTipi = abu.AbuTipi;
                        ArabirimListesi.Add(teosis);
                        IsList.Add(new Islem(teosis));
                    }
                    catch (Exception ex)
                    {
                        HataYaz("00031", "Arabirim oluşturulamadı: " + abu.AbuAdres + " (" + abu.PortAdi + ") " + ex.Message);
                    }
                }
            }

            List<PortBase> portlar = new List<PortBase>(Portlist);
            portlar.AddRange(TcpPortlist);
            foreach (PortBase port in portlar)
            {
                try
                {
                    List<Arabirim> arabirimler = ArabirimBul(port.PortID);
                    if (arabirimler == null || arabirimler.Count == 0)
                        continue;
                    TeosisWriter writer = new TeosisWriter(port, arabirimler, EkranList);
                    foreach (Arabirim arabirim in arabirimler)
                        arabirim.Writer = writer;
                    Writers.Add(writer);
                }
                catch (Exception ex)
                {
                    HataYaz("00032", "Port yazıcısı başlatılamadı: " + port.PortAdi + " " + ex.Message);
                }
            }
        }

        /// <summary>One tank tile (UcTank) per Tank row, shared by the tank screens and the probes.</summary>
        void TankEkranlariniOlustur()
        {
            tankTablosu = new PetrolTank().TankListesi();
            TankEkranList = new List<UcTank>();
            foreach (DataRow tank in tankTablosu.Rows)
            {
                TankEkranList.Add(new UcTank((Guid)tank["TankID"], tankTablosu));
            }
        }

        void TankOtomasyonEkraniOlustur()
        {
            ftankotomasyon = new FrmTankOtomasyon(TankEkranList);
            ftankotomasyon.Name = "ftankotomasyon";
        }

        /// <summary>
        /// The probes of every make, with a poller per port for the makes that have one. The makes that keep a
        /// probe table are read from it (PropListesi); MG2011-2 (Prop), VEEDER ROOT, 520-S and ASIS V2 come from
        /// the Tank rows of that Protokol, the tank's address as the probe's. Commands go to the probe addresses on
        /// the probe's port (PortId) or the tank's port (Tank.PortID).
        /// </summary>
        void ProblariOlustur()
        {
            VProbeList = new List<VedeerRootProbe>();
            _520SProbeList = new List<_520SProbe>();
            AsisV2PropList = new List<AsisV2Probe>();

            proplar = new Prop(TankEkranList);
            PList = proplar.PropListesi();
            HSMList = new HSMProbe(TankEkranList).PropListesi();
            GPProbe = new GreenPowerV3Probe(TankEkranList).PropListesi();
            MepsanProbeList = new MepsanProbe(TankEkranList).PropListesi();
            OpwProbList = new OPWProbe(TankEkranList).PropListesi();
            FafnirProbeList = new FafnirProbe(TankEkranList).PropListesi();
            FafnirV2ProbeList = new FafnirV2Probe(TankEkranList).PropListesi();
            HectronicProbeList = new HectronicProbe(TankEkranList).PropListesi();

            foreach (DataRow tank in tankTablosu.Rows)
            {
                string protokol = tank["Protokol"].ToString();
                string adres = tank["Adres"].ToString();
                byte yakitKod = (byte)tank["YakitKodu"];
                if (protokol == "VEEDER ROOT")
                    VProbeList.Add(new VedeerRootProbe(TankEkranList) { PropID = adres, yakitKod = yakitKod });
                else if (protokol == "520-S")
                    _520SProbeList.Add(new _520SProbe(TankEkranList) { PropID = adres, yakitKod = yakitKod });
                else if (protokol == "ASIS V2")
                    AsisV2PropList.Add(new AsisV2Probe(TankEkranList) { PropID = adres, yakitKod = yakitKod });
            }

            ProbYazicisi(PList, p => TankPortu(p.PropID, "MG2011-2"), (port, l) => new Writer(port, l.Select(p => new Command(p.PropID)).ToList(), l));
            ProbYazicisi(VProbeList, p => TankPortu(p.PropID, "VEEDER ROOT"), (port, l) => new VedeerRootWriter(port, l.Select(p => new VedeerRootCommand(p.PropID)).ToList(), l));
            ProbYazicisi(GPProbe, p => p.PortId.ToString(), (port, l) => new GreenPowerV3Writer(port, l.Select(p => new GreenPowerV3Command(p.PropID)).ToList(), l));
            ProbYazicisi(MepsanProbeList, p => p.PortId.ToString(), (port, l) => new MepsanWriter(port, l.Select(p => new MepsanCommand(p.PropID)).ToList(), l));
            ProbYazicisi(OpwProbList, p => p.PortId.ToString(), (port, l) => new OPWWriter(port, l.Select(p => new OPWCommand(p.PropID)).ToList(), l));
            ProbYazicisi(HectronicProbeList, p => p.PortId.ToString(), (port, l) => new HectronicWriter(port, l.Select(p => new HectronicCommand(p.PropID)).ToList(), l));
            ProbYazicisi(FafnirProbeList, p => p.PortId.ToString(), (port, l) => new FafnirWriter(port, l.Select(p => new FafnirCommand(p.PropID)).ToList(), l));
            ProbYazicisi(FafnirV2ProbeList, p => p.PortId.ToString(), (port, l) => new FafnirV2Writer(port, l.Select(p => new FafnirV2Command(p.PropID)).ToList(), l));
        }

        /// <summary>The port of the tank of this make and address.</summary>
        string TankPortu(string adres, string protokol)
        {
            foreach (DataRow tank in tankTablosu.Rows)
                if (tank["Adres"].ToString() == adres && tank["Protokol"].ToString() == protokol)
                    return tank["PortID"].ToString();
            return "";
        }

        /// <summary>Starts a poller for the probes of each port; a port that could not be opened gets none.</summary>
        void ProbYazicisi<T>(List<T> problar, Func<T, string> portu, Action<PortBase, List<T>> yazici)
        {
            foreach (IGrouping<string, T> grup in problar.GroupBy(portu))
            {
                try
                {
                    PortBase port = PortBulID(grup.Key);
                    if (port == null)
                    {
                        HataYaz("00034", "Prob portu açık değil: " + grup.Key);
                        continue;
                    }
                    yazici(port, grup.ToList());
                }
                catch (Exception ex)
                {
                    HataYaz("00034", "Prob yazıcısı başlatılamadı: " + grup.Key + " " + ex.Message);
                }
            }
        }

        /// <summary>The services that follow the probes: service notices, EPDK tables 1 and 3, the tank-fill check and the tank fill with its TF5000 watcher.</summary>
        void ProbServisleriniBaslat()
        {
            try { new ServisBildirim(ArabirimListesi, BayiBilgileri, ReaderList, PList, HSMList, VProbeList, GPProbe, MepsanProbeList, _520SProbeList, OpwProbList, AsisV2PropList, FafnirProbeList); }
            catch (Exception ex) { HataYaz("00012", "ServisBildirim başlatılamadı: " + ex.Message); }

            try { new EPDKToblo1ve3(BayiBilgileri, PList, HSMList, GPProbe, VProbeList, MepsanProbeList, _520SProbeList, OpwProbList, AsisV2PropList, FafnirProbeList, FafnirV2ProbeList, HectronicProbeList); }
            catch (Exception ex) { HataYaz("00012", "EPDKToblo1ve3 başlatılamadı: " + ex.Message); }

            try { new TankDolumKontrol(PList, HSMList, GPProbe, VProbeList, MepsanProbeList, _520SProbeList, OpwProbList, AsisV2PropList, FafnirProbeList, FafnirV2ProbeList, HectronicProbeList); }
            catch (Exception ex) { HataYaz("00012", "TankDolumKontrol başlatılamadı: " + ex.Message); }

            try { new TankDolum(PList, HSMList, GPProbe, VProbeList, MepsanProbeList, _520SProbeList, OpwProbList, AsisV2PropList, FafnirProbeList, FafnirV2ProbeList, HectronicProbeList).WatcherStart(); }
            catch (Exception ex) { HataYaz("00012", "TankDolum başlatılamadı: " + ex.Message); }
        }

        /// <summary>
        /// The services that need no probes: the end-of-day pump totals (GunlukTotal), the EPDK daily average price
        /// (EPDKTablo9) and tank-fill table (EPDKTablo18), and the maker's notification hub, which is told that the
        /// program opened (CrmSignalR).
        /// </summary>
        void ServisleriBaslat()
        {
            try { new GunlukTotal(IsList, BayiBilgileri); }
            catch (Exception ex) { HataYaz("00012", "GunlukTotal başlatılamadı: " + ex.Message); }

            try { new EPDKTablo9(BayiBilgileri); }
            catch (Exception ex) { HataYaz("00012", "EPDKTablo9 başlatılamadı: " + ex.Message); }

            try { new EPDKTablo18(BayiBilgileri); }
            catch (Exception ex) { HataYaz("00012", "EPDKTablo18 başlatılamadı: " + ex.Message); }

            try
            {
                if (BayiBilgileri != null)
                    CrmSignalR.CrmSignalRConnect(BayiBilgileri.DagiticiID.ToString(), BayiBilgileri.BayiID.ToString(), BayiBilgileri.BayiAdi);
            }
            catch (Exception ex) { HataYaz("00012", "CrmSignalR başlatılamadı: " + ex.Message); }
        }
    }
}
