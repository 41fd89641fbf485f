/*
 * Adapts an RFIDModul2 to the KartOkuyucu card-reader contract, turning card, kilometre and
 * work-time reads into module command sequences and copying the module's public fields into the
 * reader's Okunan… properties. The selector bytes match the reply selectors the module parses: 129
 * (0x81) card, 130 (0x82) kilometre, 131 (0x83) work time. Reads of kilometre and work time first
 * check the module's status so data is fetched only when the module reports it ready.
 */
using System;
using System.Threading;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class RFIDReaderr2 : KartOkuyucu
    {

        #region Fields (1) 

        private RFIDModul2 _master;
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

        public RFIDModul2 Master { get => _master; set => _master = value; }

        #endregion Properties 

        #region Constructors (1) 

        public RFIDReaderr2(byte adres,Guid kartOkuyucuID , RFIDModul2 master , IskontoPromosyon isk)
        {
            this.Adres = adres;
            this.KartOkuyucuID = kartOkuyucuID ;
            _master = master;
            this.IskontoPromosyon = isk;
            
            MusteriKartNo = "";
            OkunanKartBilgisi = "";
        }

        #endregion Constructors 

        #region Methods (9) 

        // Public Methods (9) 

        public override void DisplayMainScreen()
        {
          
        }

        public override void DisplayFilling()
        {
          
        }

        public override string ReadCardID()
        {
          
                _master.Card_No = "";
                // Selector 129 (0x81) makes RFIDModul2.ReadBuffer store the card-number reply.
                _master.GetData(129, Adres);
                // Card_No is cleared before the request, so a failed read returns an empty card ID.
                var result = OkunanKartBilgisi = _master.Card_No;
                return result;
           
        }

        public override void RequestKm(byte adres)
        {
            // Only sends command 'b'; ReadKm fetches the value later once the module reports
            // status 0x82.
            _master.RequestData(0x82, adres);
        }

        public override void ClearKm(byte adres)
        {
            _master.ClearData(130, adres);
        }

        /// <summary>
        /// Fetches the kilometre only when the status query leaves Status at 130 (0x82); otherwise
        /// stores and returns "0". Status keeps its earlier value when the query gets no reply, so
        /// a stale 130 still leads to GetData.
        /// </summary>
        public override string ReadKm(byte adres)
        {
            _master.DurumSorgula(adres);
            Thread.Sleep(20);

            if (_master.Status == 130)
            {
                _master.GetData(130, adres);
            }
            else
            {
                _master.Kilometer= "0";
            }
         var result = OkunanKmBilgisi = _master.Kilometer;
            return result;
        }

        public override string ReadWorkTime(byte adres)
        {
            _master.RequestData(131, adres);

            // Polls with a short delay until status 0x83 arrives, for a limited number of attempts;
            // otherwise "0" is stored and returned.
            int deneme = 0;
            // Each attempt blocks well beyond the 20 ms pause: a status query whose ack never
            // comes sleeps 3 × (100 + 100) + 100 = 700 ms, so 50 such attempts take about 36 s.
            do
            {
                _master.DurumSorgula(adres);//Status Bilgisi okunacak
                if (_master.Status != 0x83) Thread.Sleep(20);
            } while (_master.Status != 0x83 && ++deneme < 50);
            if (_master.Status != 0x83)
            {
                return OkunanWorktimeBilgisi = "0";
            }
            // GetData(131) makes ReadBuffer store Worktime and then send ClearData(0x83), clearing
            // the value on the module after it is read.
            _master.GetData(131, adres);
            var result = OkunanWorktimeBilgisi = _master.Worktime;
            return result;
        }

        /// <summary>
        /// Clears the local copy first, then sends command 'd' with 129 so the module drops the
        /// card number too.
        /// </summary>
        public override void ClearUID()
        {
            _master.Card_No = "";
            _master.ClearData(129, Adres);

        }

        /// <summary>
        /// Sends nothing to the module; returns whatever card number the last read left in the
        /// module object.
        /// </summary>
        public override string Karttanimla()
        {
           return _master.Card_No;
        }
        #endregion Methods 
    }
}
