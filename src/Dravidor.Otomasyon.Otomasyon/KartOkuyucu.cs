using System;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Common base of the card readers on a pump (Arfid10Reader, ElyReader, OrbusReader,
    /// RFIDReaderr(2), TuvaReader(2)). The card numbers read and chosen are kept here; the
    /// commands are virtual and do nothing for a reader that has no such command (a reader
    /// without a display ignores the Display calls, one without a km counter the km calls).
    /// </summary>
    public abstract class KartOkuyucu
    {
        private byte _adres;
        private Guid _kartOkuyucuID;
        private IskontoPromosyon _iskontoPromosyon;
        private string _okunanKartBilgisi = "";
        private string _musteriKartNo = "";
        private string _personelKartNo = "";
        protected ArfidReaderState _state;
        protected OrbusReaderState orbusstate;

        public KartOkuyucu()
        {
        }

        public virtual byte Adres { get { return _adres; } set { _adres = value; } }
        public virtual Guid KartOkuyucuID { get { return _kartOkuyucuID; } set { _kartOkuyucuID = value; } }
        /// <summary>Discount or mark-up of the customer card being used, if any.</summary>
        public virtual IskontoPromosyon IskontoPromosyon { get { return _iskontoPromosyon; } set { _iskontoPromosyon = value; } }
        /// <summary>The last card number the reader gave.</summary>
        public virtual string OkunanKartBilgisi { get { return _okunanKartBilgisi; } set { _okunanKartBilgisi = value; } }
        public virtual string MusteriKartNo { get { return _musteriKartNo; } set { _musteriKartNo = value; } }
        public virtual string PersonelKartNo { get { return _personelKartNo; } set { _personelKartNo = value; } }
        /// <summary>The card a sale is booked against (the staff card once it is known).</summary>
        public string DenemeKartNO { get; set; }
        /// <summary>The km or working-hours value booked with the sale.</summary>
        public string KmOrWorktime { get; set; }
        public bool KmSorulduMu { get; set; }
        public string OkunanKmBilgisi { get; set; }
        public string OkunanWorktimeBilgisi { get; set; }

        /// <summary>The reader's state, read from the reader each time.</summary>
        public ArfidReaderState State
        {
            get { return ReadState(); }
        }

        public OrbusReaderState OrbusState
        {
            get { return orbusstate; }
            set { orbusstate = value; }
        }

        public abstract string ReadCardID();
        public abstract void ClearUID();

        public virtual ArfidReaderState ReadState()
        {
            return _state;
        }

        public virtual OrbusReaderState ReadOrbusState()
        {
            return orbusstate;
        }

        public virtual void KartBilgisiSorgula(byte adres)
        {
        }

        /// <summary>Reads a card for the card definition screens and returns its number.</summary>
        public virtual string Karttanimla()
        {
            return ReadCardID();
        }

        public virtual void Bootup()
        {
        }

        public virtual void ReadWorkersCard()
        {
        }

        public virtual void InvalidCard()
        {
        }

        public virtual void DisplayMainScreen()
        {
        }

        public virtual void DisplayPlaceCard()
        {
        }

        public virtual void DisplayStartFilling()
        {
        }

        public virtual void DisplayFilling()
        {
        }

        /// <summary>Shows a text (the card holder's name) on a reader with a display.</summary>
        public virtual void SendText(string text)
        {
        }

        public virtual void RequestKm(byte adres)
        {
        }

        public virtual void ClearKm(byte adres)
        {
        }

        public virtual string ReadKm(byte adres)
        {
            return "0";
        }

        public virtual string ReadWorkTime(byte adres)
        {
            return "0";
        }
    }
}
