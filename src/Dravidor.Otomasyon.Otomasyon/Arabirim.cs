using System.Collections.Generic;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Common base of the pump interfaces (Teosis, Gilbarco): the controller's address, its pumps
    /// (Beyin) and fuels, the screens it updates, the writer that polls its port, the last reply
    /// and the link state. Price changes and total queries are the interface's own.
    /// </summary>
    public abstract class Arabirim
    {
        private byte _adres;
        private int _arabirimTipi;
        private List<Beyin> _beyinlistesi;
        private List<byte> _gelen;
        private int _haberlesmeDurum;
        private Pompa _pompa;
        private string _portID;
        private List<UcBeyin> _ucPompaEkranListesi;
        private TeosisWriter _writer;
        private List<Yakit> _yakitListesi;
        private bool _manuelsatis;
        private bool _totalsor;

        public virtual byte Adres { get { return _adres; } set { _adres = value; } }
        public virtual int ArabirimTipi { get { return _arabirimTipi; } set { _arabirimTipi = value; } }
        public virtual List<Beyin> Beyinlistesi { get { return _beyinlistesi; } set { _beyinlistesi = value; } }
        /// <summary>The last reply read from the controller.</summary>
        public virtual List<byte> Gelen { get { return _gelen; } set { _gelen = value; } }
        /// <summary>1 while the controller answers, 0 when it does not (see Haberlesme).</summary>
        public virtual int HaberlesmeDurum { get { return _haberlesmeDurum; } set { _haberlesmeDurum = value; } }
        public virtual Pompa Pompa { get { return _pompa; } set { _pompa = value; } }
        public virtual string PortID { get { return _portID; } set { _portID = value; } }
        public virtual List<UcBeyin> UcPompaEkranListesi { get { return _ucPompaEkranListesi; } set { _ucPompaEkranListesi = value; } }
        public virtual TeosisWriter Writer { get { return _writer; } set { _writer = value; } }
        public virtual List<Yakit> YakitListesi { get { return _yakitListesi; } set { _yakitListesi = value; } }
        /// <summary>Set when the manual sales are to be asked for at the next idle state.</summary>
        public virtual bool manuelsatis { get { return _manuelsatis; } set { _manuelsatis = value; } }
        /// <summary>Set when the totals are to be asked for.</summary>
        public virtual bool totalsor { get { return _totalsor; } set { _totalsor = value; } }

        /// <summary>Sends the new price of the fuel to the controller.</summary>
        public abstract void FiyatDegistir(int yakitKodu);
        public abstract int TotalSorgula();
        public abstract int TotalSorgula(FrmLoading frm);
    }

    /// <summary>
    /// The Beko controllers' interface, which the end-of-day totals ask directly. Its protocol files
    /// (Beko*.cs) are not built, as the class itself is missing; nothing creates one.
    /// </summary>
    public abstract class Beko : Arabirim
    {
    }
}
