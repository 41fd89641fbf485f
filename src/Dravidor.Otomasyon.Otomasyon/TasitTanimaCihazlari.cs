/*
 * Binds one reader address and a nozzle Guid to a TasitTanima instance supplied by the caller, and
 * routes reads and clears through it using that address. ReadVehicleID copies the reader's
 * VehicleId into TasitId.
 */
using System;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class TasitTanimaCihazlari
    {
        private byte adres;
        private Guid tabancaId;
        private string tasitId;
        /// <summary>
        /// Exposed through OkunanTasitId; this class never assigns it itself.
        /// </summary>
        private string OkunantasitId;
        private TasitTanima master;

        public TasitTanimaCihazlari(byte adres, Guid tabancaId, TasitTanima master)
        {
            this.Adres = adres;
            this.TabancaId = tabancaId;
            this.Master = master;
        }

        public byte Adres
        {
            get { return adres; }
            set { adres = value; }
        }
        public Guid TabancaId
        {
            get { return tabancaId; }
            set { tabancaId = value; }
        }
        public string TasitId
        {
            get { return tasitId; }
            set { tasitId = value; }
        }
        public string OkunanTasitId
        {
            get { return OkunantasitId; }
            set { OkunantasitId = value; }
        }
        public TasitTanima Master
        {
            get { return master; }
            set { master = value; }
        }

        public string ReadVehicleID()
        {
            // GetData clears VehicleId first, so a failed or short reply returns null.
            Master.GetData(Adres);
            
            return this.TasitId = Master.VehicleId;
        }

        /// <summary>
        /// Sends the clear frame without waiting for an answer and marks both TasitId and the
        /// reader's VehicleId as "K" straight away.
        /// </summary>
        public void ClearVehicleID()
        {
            Master.ClearData(Adres);
            TasitId = "K";
            Master.VehicleId = "K";
        }
    }
}
