/*
 * Holds the working state that the automation code reads and writes for one Beyin: its Tabanca
 * list, the two display controls, its interface address, an optional KartOkuyucu, and a set of
 * status flags and counters. Either constructor seeds that state. The card-reader constructor
 * starts with AuthorizeOK false and UnitPriceStatus true, and the reader-less one starts with the
 * reverse. Both load settings into prm through OtmParametreGetir and set TransactionNo to four
 * ASCII '0' bytes. Setting BeyinNo also rebuilds its ASCII byte form in BeyinNO, so the two match
 * only while the number is changed through BeyinNo.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Dravidor.Otomasyon.Servis;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class Beyin
    {
        /// <summary>
        /// Each constructor assigns a new Parametreler and loads it with OtmParametreGetir before
        /// returning, so prm is filled once an instance exists.
        /// </summary>
        public Parametreler prm { get; set; }

        #region fiyat gondermek icin

        /// <summary>
        /// Both constructors set this to zero, and nothing in this class changes it afterwards.
        /// </summary>
        public int fiyatgonder { get; set; }

        #endregion

        /// <summary>
        /// Constructor for a Beyin that has a card reader. It stores the reader, the reader address
        /// and PerKartList, and it starts with AuthorizeOK false and UnitPriceStatus true.
        /// </summary>
        public Beyin(List<Tabanca> tabancaListesi, int beyinNo, bool kartOkuyucuVarmi,
          KartOkuyucu reader, bool hanekaydir, int kartokuyucuadres, int hanelerikaydir, UcBeyin ekran, byte abuadres, List<Kart> perKartliste, List<Kart> musKartListesi, UcBeyin2 ekran2)
        {
            TabancaListesi = tabancaListesi;
            BeyinNo = beyinNo;
            KartOkuyucuVarmi = kartOkuyucuVarmi;
            KartOkuyucu = reader;
            HaneKaydir = hanekaydir;
            HaneleriKaydir = hanelerikaydir;
            KartOkuyucuAdres = kartokuyucuadres;
            Ekran = ekran;
            Ekran2 = ekran2;
            // Both constructors start the pump state at GetStatus.
            PompaDurumu = PompaDurum.GetStatus;
            ArabirimAdresi = abuadres;
            PerKartList = perKartliste;

            readersayac = 0;
            fiyatgonder = 0;
            prm = new Parametreler();
            prm.OtmParametreGetir();

            GetPlate = true;
            AuthorizeStatus = true;
            AuthorizeOK = false;
            UnitPriceStatus = true;
            // Starts as the ASCII text "0000", because 0x30 is the character '0'.
            TransactionNo = new byte[4];
            TransactionNo[0] = 0x30;
            TransactionNo[1] = 0x30;
            TransactionNo[2] = 0x30;
            TransactionNo[3] = 0x30;
        }

        /// <summary>
        /// Constructor for a Beyin without a card reader. KartOkuyucuVarmi is false, and
        /// KartOkuyucu, KartOkuyucuAdres and PerKartList keep their defaults (null or 0).
        /// AuthorizeOK starts true and UnitPriceStatus starts false.
        /// </summary>
        public Beyin(List<Tabanca> tabancaListesi, int beyinNo, bool hanekaydir, int hanelerikaydir, UcBeyin ekran, byte abuadres, UcBeyin2 ekran2)
        {
            TabancaListesi = tabancaListesi;
            BeyinNo = beyinNo;
            KartOkuyucuVarmi = false;

            HaneKaydir = hanekaydir;
            HaneleriKaydir = hanelerikaydir;
            PompaDurumu = PompaDurum.GetStatus;

            GetPlate = true;
            Ekran = ekran;
            Ekran2 = ekran2;

            ArabirimAdresi = abuadres;

            readersayac = 0;
            fiyatgonder = 0;
            TransactionNo = new byte[4];
            TransactionNo[0] = 0x30;
            TransactionNo[1] = 0x30;
            TransactionNo[2] = 0x30;
            TransactionNo[3] = 0x30;
            AuthorizeOK = true;
            AuthorizeStatus = true;
            UnitPriceStatus = false;
            prm = new Parametreler();
            prm.OtmParametreGetir();
        }

        public byte ArabirimAdresi { get; set; }

        public UcBeyin Ekran { get; set; }
        public UcBeyin2 Ekran2 { get; set; }

        public int readersayac { get; set; }

        public Guid KartOkuyucuID { get; set; }

        public bool KartOkuyucuVarmi { get; set; }

        int _BeyinNo;
        /// <summary>
        /// The setter also rewrites BeyinNO as the ASCII bytes of "0" followed by the decimal
        /// number. For example, 5 gives "05" = {0x30, 0x35}, and 12 gives "012", which is three
        /// bytes.
        /// </summary>
        public int BeyinNo
        {
            get
            {
                return _BeyinNo;
            }
            set
            {
                _BeyinNo = value;
                _BeyinNO = new byte[2];
                // The array kept is the one GetBytes returns, so its length follows the length of
                // the text and not the two-byte array created just before. BeyinNo here reads the
                // value stored one line earlier.
                _BeyinNO = System.Text.Encoding.ASCII.GetBytes(("0" + BeyinNo));
            }
        }

        byte[] _BeyinNO;
        /// <summary>
        /// Assigning BeyinNO directly leaves BeyinNo unchanged, so the two can then disagree.
        /// </summary>
        public byte[] BeyinNO
        {
            get
            {
                return _BeyinNO;
            }
            set { _BeyinNO = value; }
        }

        byte[] _TransactionNo;
        public byte[] TransactionNo
        {
            get { return _TransactionNo; }
            set { _TransactionNo = value; }
        }

        bool _Authorize;
        public bool Authorize
        {
            get
            {
                return _Authorize;
            }
            set { _Authorize = value; }
        }

        bool _AuthorizeStatus;
        public bool AuthorizeStatus
        {
            get
            {
                return _AuthorizeStatus;
            }
            set { _AuthorizeStatus = value; }
        }

        bool _UnitPriceStatus;
        public bool UnitPriceStatus
        {
            get
            {
                return _UnitPriceStatus;
            }
            set { _UnitPriceStatus = value; }
        }

        bool _GetPlate;
        public bool GetPlate
        {
            get
            {
                return _GetPlate;
            }
            set { _GetPlate = value; }
        }

        bool _GetTotalStatus;
        public bool GetTotalStatus
        {
            get
            {
                return _GetTotalStatus;
            }
            set { _GetTotalStatus = value; }
        }

        bool _Authorized;
        public bool Authorized
        {
            get
            {
                return _Authorized;
            }
            set { _Authorized = value; }
        }

        bool _AuthorizeOK;
        public bool AuthorizeOK
        {
            get
            {
                return _AuthorizeOK;
            }
            set { _AuthorizeOK = value; }
        }

        float _FilledAmount;
        public float FilledAmount
        {
            get
            {
                return _FilledAmount;
            }
            set { _FilledAmount = value; }
        }

        float _FilledVolume;
        public float FilledVolume
        {
            get
            {
                return _FilledVolume;
            }
            set { _FilledVolume = value; }
        }

        int _PirFinalStateCounter;
        public int PirFinalStateCounter
        {
            get
            {
                return _PirFinalStateCounter;
            }
            set { _PirFinalStateCounter = value; }
        }

        bool _PirFinalStatus;
        public bool PirFinalStatus
        {
            get
            {
                return _PirFinalStatus;
            }
            set { _PirFinalStatus = value; }
        }

        bool _PriceChanged;
        public bool PriceChanged
        {
            get
            {
                return _PriceChanged;
            }
            set { _PriceChanged = value; }
        }

        Tabanca _Tabanca;
        public Tabanca AktifTabanca
        {
            get
            {
                return _Tabanca;
            }
            set { _Tabanca = value; }
        }

        List<Kart> _TKList;
        public List<Kart> PerKartList
        {
            get
            {
                return _TKList;
            }
            set { _TKList = value; }
        }

        TasitTanimaCihazlari _tasit;
        public TasitTanimaCihazlari tasitTanima
        {
            get
            {
                return _tasit;
            }
            set
            {
                _tasit = value;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly sees it. Both constructors store the caller's
        /// list reference, so later changes to that list show up here.
        /// </summary>
        internal List<Tabanca> TabancaListesi { get; set; }

        public bool PlakaSor { get; set; }
        /// <summary>
        /// A public field rather than a property. Neither constructor sets it, so it starts at 0.
        /// </summary>
        public int PlateQueryCounter;
        public bool DolumSor { get; set; }

        public KartOkuyucu KartOkuyucu { get; set; }

        public bool HaneKaydir { get; set; }
        public int HaneleriKaydir { get; set; }
        public int KartOkuyucuAdres { get; set; }
        public PompaDurum PompaDurumu { get; set; }

        public bool TotalSor { get; set; }
        public int Authoize { get; set; }
        public bool IsClearUid { get; set; }
    }
}
