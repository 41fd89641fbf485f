/*
 * Holds one tanker's licence numbers, plate, capacities and tank count, and reads and writes
 * TankerTanim records through a DataBaseConnection that each instance creates for itself. Listing
 * and deleting send SQL text directly, while saving passes every property as a typed parameter to
 * the Insert-UpdateTanker stored procedure. The data methods take their input as arguments rather
 * than reading this instance's own fields, so any instance can act as the gateway for another
 * tanker's data.
 */
using System;
using Dravidor.Otomasyon.Data;
using System.Data.SqlClient;
using System.Data;

namespace Dravidor.Otomasyon.Servis
{
    public class PetrolTanker
    {
        /// <summary>
        /// Each PetrolTanker opens its own DataBaseConnection in the constructor, and every method
        /// below goes through it.
        /// </summary>
        DataBaseConnection DBLocal;
        #region Constructor
        public PetrolTanker()
        {
            DBLocal = new DataBaseConnection();
        }
        #endregion

        #region Classe Variables
        private Guid tankerID;
        private string tankerLisansNo;
        private string bayiLisansNo;
        private string tankerPlaka;
        private decimal istiapHaddi;
        private decimal tankerkapasitesi;
        private int tankSayisi;
        #endregion

        #region Properties
        public Guid TankerID
        {
            get { return tankerID; }
            set { tankerID = value; }
        }

        public string TankerLisansNo
        {
            get { return tankerLisansNo; }
            set { tankerLisansNo = value; }
        }

        public string BayiLisansNo
        {
            get { return bayiLisansNo; }
            set { bayiLisansNo = value; }
        }

        public string TankerPlaka
        {
            get { return tankerPlaka; }
            set { tankerPlaka = value; }
        }

        public decimal IstiapHaddi
        {
            get { return istiapHaddi; }
            set { istiapHaddi = value; }
        }

        public decimal TankerKapasitesi
        {
            get { return tankerkapasitesi; }
            set { tankerkapasitesi = value; }
        }

        public int TankSayisi
        {
            get { return tankSayisi; }
            set { tankSayisi = value; }
        }
        #endregion

        #region Methods
        //Tanker listesini döndürür
        public DataTable TankerListesi()
        {
            return DBLocal.GetDataTable("Select * from TankerTanim");
        }

        //Bir tanker Ekler veya bilgilerini Update eder
        public Boolean TankerKaydet(PetrolTanker tanker)
        {
            // Seven parameters, one per property, are read from the passed tanker and not from
            // this instance; the two decimal values are sent typed as Float.
            SqlParameter[] param = 
            {
                DBLocal.CreateParameter("@TankerID",SqlDbType.UniqueIdentifier, tanker.TankerID),
                DBLocal.CreateParameter("@TankerLisansNo",SqlDbType.NVarChar, tanker.TankerLisansNo),
                DBLocal.CreateParameter("@BayiLisansNo",SqlDbType.NVarChar,tanker.BayiLisansNo),
                DBLocal.CreateParameter("@TankerPlaka",SqlDbType.NVarChar,tanker.TankerPlaka),
                DBLocal.CreateParameter("@IstiapHaddi",SqlDbType.Float, tanker.IstiapHaddi),
                DBLocal.CreateParameter("@TankerKapasitesi",SqlDbType.Float,tanker.TankerKapasitesi),
                DBLocal.CreateParameter("@TankSayisi",SqlDbType.Int,tanker.TankSayisi)
            };
            // Success means the procedure returned exactly 1, and any other value, such as 0 or 2,
            // gives false.
            if (DBLocal.ExecuteStoredPrecodure("Insert-UpdateTanker", param) == 1)
            {
                return true;
            }
            else
            return false;    
        }

        //Tanker Siler
        public void TankerSil(Guid tankerID)
        {
            // The Guid is put into the SQL text in its string form, and the scalar result is
            // discarded, so the caller gets no sign of whether a row matched.
            DBLocal.MyScalar("Delete from TankerTanim where TankerID='" + tankerID + "'");
        }
        #endregion
    }
}
