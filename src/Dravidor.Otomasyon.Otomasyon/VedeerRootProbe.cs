/*
 * Holds one probe's latest reading and turns each fuel or water level into a volume the moment it
 * is assigned, so the volume properties always follow the last level set. TankHareketKaydet writes
 * a reading to the database only when its fuel amount fits the tank. UcTankBul finds the tank
 * screen whose address matches, from the list given at construction. PropID must be set before
 * either level, because both conversions look up the probe by it.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Dravidor.Otomasyon.Data;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// A Veeder-Root tank probe: VedeerRootWriter stores each reply (OkunanVeri) and the link state (Durum).
    /// Levels are turned into volumes through Kalibrasyon, as the other probe classes do, and
    /// TankHareketKaydet books a reading with the TankHareketKaydet procedure.
    /// </summary>
    public class VedeerRootProbe
    {
        /// <summary>
        /// One calibration helper serves both level setters for the whole life of the probe.
        /// </summary>
        private Kalibrasyon kb = new Kalibrasyon();
        /// <summary>
        /// Replaced with a new connection on every accepted TankHareketKaydet call.
        /// </summary>
        private DataBaseConnection myCon;
        private decimal yakitSeviyesi;
        private decimal suSeviyesi;

        public VedeerRootProbe()
        {
            // Starts with an empty list so UcTankBul returns null instead of failing when no list
            // was given.
            T_EkranList = new List<UcTank>();
        }

        public VedeerRootProbe(List<UcTank> tListesi)
        {
            // Keeps the caller's list reference, so screens the caller adds later are found too.
            T_EkranList = tListesi;
        }

        public List<UcTank> T_EkranList { get; set; }
        public byte yakitKod { get; set; }
        /// <summary>Probe address, as UcTank.PropAdres.</summary>
        public string PropID { get; set; }
        /// <summary>1 while the probe answers, 0 when it does not.</summary>
        public int HaberlesmeDurum { get; set; }
        /// <summary>True after a reply was read, false when the probe stayed silent.</summary>
        public bool Durum
        {
            // Any value other than 1, such as 2, reads as false.
            get { return HaberlesmeDurum == 1; }
            set { HaberlesmeDurum = value ? 1 : 0; }
        }
        public List<byte> OkunanVeri { get; set; }
        public string Isaret { get; set; }
        public decimal ProbOfset { get; set; }
        public decimal Sicaklik { get; set; }
        public decimal YakitMiktar { get; set; }
        public decimal SuMiktar { get; set; }

        public decimal YakitSeviye
        {
            get { return yakitSeviyesi; }
            set
            {
                yakitSeviyesi = value;
                // The conversion method depends on AktiflikKontrol: a result of 0 selects
                // OtomatikKalibrasyon, any other result selects ondalikHesaplama.
                YakitMiktar = kb.AktiflikKontrol(PropID) == 0 ? Convert.ToDecimal(kb.OtomatikKalibrasyon(PropID, value)) : kb.ondalikHesaplama(value, PropID);
            }
        }

        public decimal SuSeviye
        {
            get { return suSeviyesi; }
            set
            {
                suSeviyesi = value;
                // Water always goes through OtomatikKalibrasyon, whatever AktiflikKontrol returns
                // for the probe.
                SuMiktar = Convert.ToDecimal(kb.OtomatikKalibrasyon(PropID, value));
            }
        }

        public void TankHareketKaydet(UcTank tank, decimal ymiktar, byte hareketID, decimal YakitSev, decimal SuMik, decimal SuSev, decimal isi)
        {
            // Both bounds are strict, so nothing is written for 0 or for exactly the capacity;
            // with a capacity of 20000, an amount of 20000 is skipped without any error.
            if (ymiktar > 0 & ymiktar < tank.TankKapasitesi)
            {
                myCon = new DataBaseConnection();
                SqlParameter[] prm = new SqlParameter[11];
                prm[0] = myCon.CreateParameter("@hareketID", System.Data.SqlDbType.UniqueIdentifier, Guid.NewGuid());
                prm[1] = myCon.CreateParameter("@tankID", System.Data.SqlDbType.UniqueIdentifier, tank.TankID);
                prm[2] = myCon.CreateParameter("@yakitID", System.Data.SqlDbType.Int, tank.YakitKodu);
                prm[3] = myCon.CreateParameter("@hareketmiktari", System.Data.SqlDbType.Decimal, ymiktar);
                prm[4] = myCon.CreateParameter("@hareketTipi", System.Data.SqlDbType.TinyInt, hareketID);
                prm[5] = myCon.CreateParameter("@pompaID", System.Data.SqlDbType.UniqueIdentifier, Guid.Empty);
                prm[6] = myCon.CreateParameter("@yakitSeviyesi", System.Data.SqlDbType.Decimal, YakitSev);
                prm[7] = myCon.CreateParameter("@suSeviyesi", System.Data.SqlDbType.Decimal, SuSev);
                prm[8] = myCon.CreateParameter("@suMiktar", System.Data.SqlDbType.Decimal, SuMik);
                prm[9] = myCon.CreateParameter("@suIsı", System.Data.SqlDbType.Decimal, isi);
                // The record is stamped with the time of this call, not the time the probe was
                // read.
                prm[10] = myCon.CreateParameter("@tarih", System.Data.SqlDbType.DateTime, DateTime.Now);
                myCon.ExecuteStoredPrecodure("TankHareketKaydet", prm);
            }
        }

        /// <summary>The tank screen of this probe; null when none has its address.</summary>
        internal UcTank UcTankBul(string adres)
        {
            // Returns the first screen whose address matches exactly, so duplicate addresses never
            // reach the later screens.
            foreach (UcTank item in this.T_EkranList)
            {
                if (item.PropAdres == adres)
                    return item;
            }
            return null;
        }
    }
}
