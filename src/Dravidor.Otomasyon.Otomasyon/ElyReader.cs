using System;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Card reader that shares one ElyModul bus master with other readers; each instance only holds
    /// its bus address and asks the master to poll that address.
    /// </summary>
    public class ElyReader : KartOkuyucu
    {
        ElyModul master;

        /// <summary>
        /// Gerekli Class Load değerleri oluşturulmuştur. adres byte olarak alınmıştır.
        /// </summary>
        public ElyReader(byte adres, Guid kartOkuyucuID, ElyModul master, IskontoPromosyon isk)
        {
            Adres = adres;
            KartOkuyucuID = kartOkuyucuID;
            this.master = master;
            IskontoPromosyon = isk;
            MusteriKartNo = "";
            OkunanKartBilgisi = "";
        }

        public override Byte Adres
        {
            get
            { return base.Adres; }
            set
            { base.Adres = value; }
        }
        public override Guid KartOkuyucuID
        {
            get
            { return base.KartOkuyucuID; }
            set
            { base.KartOkuyucuID = value; }
        }
        public ElyModul Master
        {
            get { return master; }
            set { master = value; }
        }
        public override IskontoPromosyon IskontoPromosyon
        {
            get
            { return base.IskontoPromosyon; }
            set
            { base.IskontoPromosyon = value; }
        }
        public override string MusteriKartNo
        {
            get
            { return base.MusteriKartNo; }
            set
            { base.MusteriKartNo = value; }
        }
        public override string OkunanKartBilgisi
        {
            get
            { return base.OkunanKartBilgisi; }
            set
            { base.OkunanKartBilgisi = value; }
        }
        public override string PersonelKartNo
        {
            get
            { return base.PersonelKartNo; }
            set
            { base.PersonelKartNo = value; }
        }

        /// <summary>
        /// Kart okuma işlemini Hex Formatında Okur
        /// </summary>
        public override string ReadCardID()
        {
            // The card number is read back from the shared master, so calls for different
            // addresses must not overlap or one reader can get another's card.
            // Card_No is cleared before the poll, so a poll with no valid reply returns an empty
            // card ID, not an earlier one.
            master.Card_No = "";
            master.GetData(Adres);
            OkunanKartBilgisi = master.Card_No;

            return OkunanKartBilgisi;
        }

       /// <summary>
       /// Reader da okunan kart bilgisini Sıfırlar
       /// </summary>
        public override void ClearUID()
        {
            // Clears the master's shared card number, which affects every reader on the same
            // module, not just this address.
            master.Card_No = "";
        }
    }
}
