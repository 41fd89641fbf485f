/*
 * Fits a TuvaModul into the KartOkuyucu card-reader base class. Each reader keeps a bus address
 * and a module, has the module poll that address, and copies the module's Card_No into
 * OkunanKartBilgisi.
 */
using System;
using System.Data.Linq.SqlClient;
using System.Data;
using Dravidor.Otomasyon.Data;
using System.Data.Linq;
using Dravidor.Otomasyon.Servis;

namespace Dravidor.Otomasyon.Otomasyon
{
    class TuvaReader : KartOkuyucu
    {
        /// <summary>
        /// Both card fields start empty rather than null.
        /// </summary>
        public TuvaReader(byte adres, Guid kartOkuyucuID, TuvaModul master, IskontoPromosyon isk)
        {
            Adres = adres;
            KartOkuyucuID = kartOkuyucuID;
            this.Master = master;
            this.IskontoPromosyon = isk;
            this.MusteriKartNo = "";
            this.OkunanKartBilgisi = "";
        }
        /// <summary>
        /// These overrides only forward to the base class.
        /// </summary>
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

        /// <summary>
        /// Module doing the serial exchange; its Card_No is shared by every reader given the same
        /// instance, so ReadCardID reads it straight after GetData.
        /// </summary>
        public TuvaModul Master
        {
            get;
            set;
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

        /// <summary>
        /// When no valid reply arrives, the previous Card_No comes back, or null if no read has
        /// succeeded and ClearUID was never called.
        /// </summary>
        public override string ReadCardID()
        {
            Master.GetData(Adres);
            string value;
            OkunanKartBilgisi = (value = Master.Card_No);
            return value;
        }

        /// <summary>
        /// The stored values are cleared before the reset frame is sent, so they are empty even if
        /// the write fails.
        /// </summary>
        public override void ClearUID()
        {
            Master.Card_No = "";
            OkunanKartBilgisi = "";
            Master.ClearData(Adres);
        }
    }
}
