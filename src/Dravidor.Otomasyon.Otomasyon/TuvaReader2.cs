/*
 * A card reader tied to one address on a TuvaModul2 master, which does the device work; every
 * overridden property only forwards to the base class. A read asks the master to fetch data for
 * this address, then copies the master's shared Card_No. Clearing empties both the master's number
 * and the local copy, then asks the master to clear the address.
 */
using System;
using Dravidor.Otomasyon.Data;


namespace Dravidor.Otomasyon.Otomasyon
{
    class TuvaReader2:KartOkuyucu
    {
        TuvaModul2 Tuva_Master;
        public TuvaReader2(byte adres,Guid kartOkuyucuID,TuvaModul2 master, IskontoPromosyon isk)
        {
            Adres = adres;
            KartOkuyucuID = kartOkuyucuID;
            Tuva_Master = master;
            this.IskontoPromosyon =isk;

            // Both card strings start empty rather than null, so callers can compare them before
            // any read.
            this.MusteriKartNo = "";
            this.OkunanKartBilgisi = "";
        }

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

        public TuvaModul2 Master
        {
            get { return Tuva_Master; }
            set { Tuva_Master = value; }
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

        public override string ReadCardID()
        {
            // GetData must run first, because Card_No is one field on the master, shared by every
            // reader that uses it, and holds data from the last fetch.
            Tuva_Master.GetData(Adres);
            return this.OkunanKartBilgisi = Tuva_Master.Card_No;
        }

        public override void ClearUID()
        {
            // Both the master's shared number and this reader's copy are emptied, so neither keeps
            // the previous card after clearing.
            Tuva_Master.Card_No = "";
            this.OkunanKartBilgisi = "";
            Tuva_Master.ClearData(Adres);
        }
    }
}
