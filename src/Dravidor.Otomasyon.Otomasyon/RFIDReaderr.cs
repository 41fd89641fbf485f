/*
 * Adapts an external RFID master object to the KartOkuyucu card-reader contract. The reader keeps
 * its own address, ID and discount setting, and takes card numbers from the master's RFID_MODUL
 * only when that module's address equals its own. The property overrides forward to the base class
 * unchanged.
 */
using System;
using Dravidor.Otomasyon.Data;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class RFIDReaderr : KartOkuyucu
    {

        #region Fields (1) 

        /// <summary>
        /// The reader keeps no card number of its own; it reads and clears Card_No on this object's
        /// RFID_MODUL.
        /// </summary>
        private RFIDReader.Automation.RFID _master;
        #endregion Fields 

        #region Properties (7) 

        public override byte Adres
        {
            get
            {
                return base.Adres;
            }
            set
            {
                base.Adres = value;
            }
        }

        public override string OkunanKartBilgisi
        {
            get
            {
                return base.OkunanKartBilgisi;
            }
            set
            {
                base.OkunanKartBilgisi = value;
            }
        }

        public override string MusteriKartNo
        {
            get
            {
                return base.MusteriKartNo;
            }
            set
            {
                base.MusteriKartNo = value;
            }
        }

        public override string PersonelKartNo
        {
            get
            {
                return base.PersonelKartNo;
            }
            set
            {
                base.PersonelKartNo = value;
            }
        }

        public override IskontoPromosyon IskontoPromosyon
        {
            get
            {
                return base.IskontoPromosyon;
            }
            set
            {
                base.IskontoPromosyon = value;
            }
        }

        public override Guid KartOkuyucuID
        {
            get
            {
                return base.KartOkuyucuID;
            }
            set
            {
                base.KartOkuyucuID = value;
            }
        }
        
        public RFIDReader.Automation.RFID Master { get => _master; set => _master = value; }
        #endregion Properties 

        #region Constructors (1) 

        public RFIDReaderr(byte adres,Guid kartOkuyucuID, RFIDReader.Automation.RFID master , IskontoPromosyon promosyon)
        {
            this.Adres = adres;
            this.KartOkuyucuID = kartOkuyucuID;
            _master = master;
            this.IskontoPromosyon = promosyon;
            
            MusteriKartNo = "";
            OkunanKartBilgisi = "";
        }

        #endregion Constructors 

        #region Methods (5) 


       // Public Methods (5) 

        public override void DisplayMainScreen()
        {
        }
                      
        public override void DisplayFilling()
        {
         }
            
       /// <summary>
       /// Returns the module's card number only when the module's address equals this reader's
       /// Adres, also storing it in OkunanKartBilgisi; otherwise returns an empty string and leaves
       /// OkunanKartBilgisi as it was.
       /// </summary>
       public override string ReadCardID()
        {
            if (Adres == _master.RFID_MODUL.adres)
            {
                var result = OkunanKartBilgisi = _master.RFID_MODUL.Card_No;
                return result;
            }
            else
            {
                return string.Empty;
            }
        }
                               
        /// <summary>
        /// The shared card number is cleared only for the matching address, but this reader's own
        /// copy is always cleared.
        /// </summary>
        public override void ClearUID()
        {
            if (Adres == _master.RFID_MODUL.adres)
            { 
            _master.RFID_MODUL.Card_No = "";
            }
            OkunanKartBilgisi = "";
        }

        /// <summary>
        /// Asks the master to read the card at this reader's address and returns the module's
        /// Card_No without the address check that ReadCardID applies.
        /// </summary>
        public override string Karttanimla()
        {
            _master.ReadCardID(Adres);
            var result =_master.RFID_MODUL.Card_No;
            return result;
        }
        #endregion Methods 


    }
}
