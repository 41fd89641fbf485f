/*
 * Holds the configuration and per-pump state of one Arabirim-derived interface object. Each
 * constructor stores the address, the Beyin list and the writer. Each one also creates a new DB
 * and a new modbus instance and allocates per-pump flag arrays sized one larger than the Beyin
 * list. The widest constructor also stores the port, the screen, card and vehicle-recognition
 * lists, and loads parameters. Most other members are get/set properties over private fields. Most
 * overriding ones forward to the base class, so values read or written here are the same ones seen
 * through Arabirim.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Servis;
using System.Windows.Forms;
using System.Xml.Serialization;

#endregion

namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class Teosis : Arabirim
    {
        private DB _db;
        private SqlParameter[] _parameterList;
        private Servisler svs = new Servisler();
        private int ekransayisi;
        /// <summary>
        /// Replaced in the twelve-argument constructor by the result of OtmParametreGetir; if that
        /// call throws, this default instance is kept.
        /// </summary>
        private Parametreler prm = new Parametreler();
        /// <summary>
        /// Assigned only by the twelve-argument constructor, after parameters load, so it stays
        /// null after the other constructors or when loading throws first.
        /// </summary>
        private Servisler servis_logger;
        private int sayac = 0;
        private modbus _modbus;
        private Beyin _aktifbeyin;
        private List<Kart> _plist;
        private List<TasitTanimaCihazlari> _ttscihazlist;
        private Beyin _pmp;
        /// <summary>
        /// Public field rather than property; among the constructors only the twelve-argument one
        /// assigns it.
        /// </summary>
        public List<UcBeyin2> UcPompaMarketEkranListesi;
        private bool __OturumDurumu = false;
        private bool _Manuelsatis = false;
        private UcBeyin _ucbeyin;
        private string _gelenVeri = string.Empty;
        private string _gidenVeri = string.Empty;
        private string _sonVeri = string.Empty;
        private GelenMesajTipi _gelenMesajTipi;
        private bool[] _dolumraporudurumu;
        private bool[] _gelendolumraporu;
        private bool[] _plakasorgudurumu;
        private bool[] _kartokuyucusorgudurumu;
        private bool _dolumraporusorulsultimu;
        private int _pompaNo;
        private int _tekrarSayisi;
        private bool[] _eskifiyatgonder;
        private int _aktifPompaIndex;
        private bool _yukleniyor;
        private FrmLoading _frmLoading;
        /// <summary>
        /// Initialized to one year before the moment the object is created.
        /// </summary>
        private DateTime _sonIslemZamani = DateTime.Now.AddYears(-1);
        private bool _ilkCalisma = true;

        public DB Db
        {
            get { return _db; }
            set { _db = value; }
        }

        public SqlParameter[] ParameterList
        {
            get { return _parameterList; }
            set { _parameterList = value; }
        }

        /// <summary>
        /// Minimal constructor: it does not assign GelenDolumRaporu, eskifiyatgonder, PListesi or
        /// TTSCihazListesi, so these stay null unless set later through their properties.
        /// </summary>
        public Teosis(byte adres, List<Beyin> pompaListesi, TeosisWriter writer)
        {
            this.Adres = adres;
            this.Beyinlistesi = pompaListesi;
            this.Writer = writer;

            this.Db = new DB();

            // Each flag array has Beyinlistesi.Count + 1 entries, so an index equal to Count is in
            // range; with 4 pumps the length is 5 and indices 0 to 4 exist. Beyinlistesi must be
            // non-null here or reading Count throws. Setting element 0 to false matches the
            // default of a new bool array.
            this._dolumraporudurumu = new bool[Beyinlistesi.Count + 1];
            this._dolumraporudurumu[0] = false;
            this._plakasorgudurumu = new bool[Beyinlistesi.Count + 1];
            this._plakasorgudurumu[0] = false;
            this._kartokuyucusorgudurumu = new bool[Beyinlistesi.Count + 1];
            this._kartokuyucusorgudurumu[0] = false;
            this.Modbus = new modbus();
        }

        /// <summary>
        /// Adds pump, screen and fuel lists to the minimal constructor but still leaves
        /// GelenDolumRaporu and eskifiyatgonder unallocated.
        /// </summary>
        public Teosis(byte adres, List<Beyin> pompaListesi, List<UcBeyin> ekranList, TeosisWriter writer, List<Yakit> yakitListesi, Pompa pompa)
        {
            this.Adres = adres;
            this.Pompa = pompa;
            this.Beyinlistesi = pompaListesi;
            this.UcPompaEkranListesi = ekranList;
            this.Writer = writer;
            this.YakitListesi = yakitListesi;

            this.Db = new DB();

            this._dolumraporudurumu = new bool[Beyinlistesi.Count + 1];
            this._dolumraporudurumu[0] = false;
            this._plakasorgudurumu = new bool[Beyinlistesi.Count + 1];
            this._plakasorgudurumu[0] = false;
            this._kartokuyucusorgudurumu = new bool[Beyinlistesi.Count + 1];
            this._kartokuyucusorgudurumu[0] = false;
            this.Modbus = new modbus();
        }

        /// <summary>
        /// Only constructor that sets PortID, EkranSayisi, the market screen list, and the card and
        /// vehicle-recognition lists; perKartliste becomes PListesi.
        /// </summary>
        public Teosis(byte adres, List<Beyin> pompaListesi, List<UcBeyin> ekranList, TeosisWriter writer, List<Yakit> yakitListesi, Pompa pompa, List<Kart> perKartliste, string portid, List<Kart> musKartListesi, List<TasitTanimaCihazlari> tasitTanimaList, List<UcBeyin2> ekranList2, int ekranSayisi)
        {
            this.Adres = adres;
            this.Pompa = pompa;
            this.Beyinlistesi = pompaListesi;
            this.UcPompaEkranListesi = ekranList;
            this.EkranSayisi = ekranSayisi;
            this.UcPompaMarketEkranListesi = ekranList2;
            this.PortID = portid;
            this.Writer = writer;
            this.YakitListesi = yakitListesi;
            this._plist = perKartliste;
            this._ttscihazlist = tasitTanimaList;

            this.Db = new DB();

            this._dolumraporudurumu = new bool[Beyinlistesi.Count + 1];
            this._dolumraporudurumu[0] = false;
            this._plakasorgudurumu = new bool[Beyinlistesi.Count + 1];
            this._plakasorgudurumu[0] = false;
            this._kartokuyucusorgudurumu = new bool[Beyinlistesi.Count + 1];
            this._kartokuyucusorgudurumu[0] = false;
            // Among the constructors, these two arrays are allocated only here, with the same
            // Count + 1 sizing as the others.
            this._gelendolumraporu = new bool[Beyinlistesi.Count + 1];
            this._gelendolumraporu[0] = false;
            this.eskifiyatgonder = new bool[Beyinlistesi.Count + 1];
            this.eskifiyatgonder[0] = false;
            this.Modbus = new modbus();

            // Any exception while loading parameters or creating the logger is swallowed, so
            // construction still succeeds with the default prm and a possibly null servis_logger.
            try
            {
                prm = prm.OtmParametreGetir();
                servis_logger = new Servisler();
            }
            catch (Exception) { }
        }

        public int EkranSayisi
        {
            get { return ekransayisi; }
            set { ekransayisi = value; }
        }

        /// <summary>
        /// Forwards to the base property, so the port set by the constructor is stored in Arabirim.
        /// </summary>
        public override string PortID
        {
            get { return base.PortID; }
            set { base.PortID = value; }
        }

        public int Sayac
        {
            get { return sayac; }
            set { sayac = value; }
        }

        internal modbus Modbus
        {
            get { return _modbus; }
            set { _modbus = value; }
        }

        public Beyin AktifBeyin
        {
            get { return _aktifbeyin; }
            set { _aktifbeyin = value; }
        }

        public List<Kart> PListesi
        {
            get { return _plist; }
            set { _plist = value; }
        }

        public List<TasitTanimaCihazlari> TTSCihazListesi
        {
            get { return _ttscihazlist; }
            set { _ttscihazlist = value; }
        }

        public Beyin Pmp
        {
            get { return _pmp; }
            set { _pmp = value; }
        }

        public override TeosisWriter Writer
        {
            get { return base.Writer; }
            set { base.Writer = value; }
        }


        public override List<UcBeyin> UcPompaEkranListesi
        {
            get { return base.UcPompaEkranListesi; }
            set { base.UcPompaEkranListesi = value; }
        }
        
        /// <summary>
        /// Session state flag backed by __OturumDurumu, false until set.
        /// </summary>
        public bool Session
        {
            get { return __OturumDurumu; }
            set { __OturumDurumu = value; }
        }

        public override Pompa Pompa
        {
            get { return base.Pompa; }
            set { base.Pompa = value; }
        }

        /// <summary>
        /// Unlike the other overrides here, this keeps its value in a field of this class instead
        /// of passing it to the base property.
        /// </summary>
        public override bool manuelsatis
        {
            get { return _Manuelsatis; }
            set { _Manuelsatis = value; }
        }

        /// <summary>
        /// The array itself is exposed, so callers that change an element change this object's
        /// per-pump state directly. Assigning a new array through the setter can also change its
        /// length away from Count + 1.
        /// </summary>
        public bool[] KartOkuyucuSorguDurumu
        {
            get { return _kartokuyucusorgudurumu; }
            set { _kartokuyucusorgudurumu = value; }
        }

        public bool[] PlakaSorguDurumu
        {
            get { return _plakasorgudurumu; }
            set { _plakasorgudurumu = value; }
        }

        public bool[] DolumRaporuDurumu
        {
            get { return _dolumraporudurumu; }
            set { _dolumraporudurumu = value; }
        }

        public bool[] GelenDolumRaporu
        {
            get { return _gelendolumraporu; }
            set { _gelendolumraporu = value; }
        }

        public override int ArabirimTipi
        {
            get { return base.ArabirimTipi; }
            set { base.ArabirimTipi = value; }
        }

        public override List<Yakit> YakitListesi
        {
            get { return base.YakitListesi; }
            set { base.YakitListesi = value; }
        }

        public bool DolumRaporuSorulduMu
        {
            get { return _dolumraporusorulsultimu; }
            set { _dolumraporusorulsultimu = value; }
        }

        public int PompaNo
        {
            get { return _pompaNo; }
            set { _pompaNo = value; }
        }

        /// <summary>
        /// Lowercase property over _eskifiyatgonder; it stays null after either shorter constructor
        /// until assigned.
        /// </summary>
        public bool[] eskifiyatgonder
        {
            get { return _eskifiyatgonder; }
            set { _eskifiyatgonder = value; }
        }

        public override bool totalsor
        {
            get { return base.totalsor; }
            set { base.totalsor = value; }
        }

    }
}
