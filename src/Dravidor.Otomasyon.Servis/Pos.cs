/*
 * Models a POS terminal record linked to an account (HesapID) and a user, and reads and writes the
 * POS table. A new instance gets its PosID from DataBaseConnection.GuidOlustur before its
 * connection is created, so an object built for insertion already carries its key. Single lookups
 * and saves go through the PosBilgileriListele and Insert-UpdatePOS stored procedures with typed
 * parameters. Deletion and the two list methods instead build SQL text with the Guid inlined. Like
 * the tanker class, the methods take their data as arguments, not from the instance.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Dravidor.Otomasyon.Data;

namespace Dravidor.Otomasyon.Servis
{
    public class Pos
    {
        #region Variables
        private Guid posID;
        private Guid hesapID;
        private string posKodu;
        private string posAdi;
        private string posSeriNo;
        private string aciklama;
        private Guid kullaniciID;
        private DateTime tarih;
        private float komisyon;
        private int beklemeGunSayisi;
        DataBaseConnection DBLocal;
        #endregion

        #region Constructor
        public Pos()
        {
            // The key is set at construction, so PosEkle can be called on a fresh instance without
            // setting PosID first.
            PosID = DataBaseConnection.GuidOlustur();
            DBLocal = new DataBaseConnection();
        }
        #endregion

        #region Properties
        public Guid PosID
        {
            get { return posID; }
            set { posID = value; }
        }

        public Guid HesapID
        {
            get { return hesapID; }
            set { hesapID = value; }
        }

        public string PosKodu
        {
            get { return posKodu; }
            set { posKodu = value; }
        }

        public string PosAdi
        {
            get { return posAdi; }
            set { posAdi = value; }
        }

        public string PosSeriNo
        {
            get { return posSeriNo; }
            set { posSeriNo = value; }
        }

        public string Aciklama
        {
            get { return aciklama; }
            set { aciklama = value; }
        }

        public Guid KullaniciID
        {
            get { return kullaniciID; }
            set { kullaniciID = value; }
        }

        public DateTime Tarih
        {
            get { return tarih; }
            set { tarih = value; }
        }

        public float Komisyon
        {
            get { return komisyon; }
            set { komisyon = value; }
        }

        public int BeklemeGunSayisi
        {
            get { return beklemeGunSayisi; }
            set { beklemeGunSayisi = value; }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Calls the stored procedure with the ID, then scans the returned rows for the first one
        /// whose first column, cast to Guid, equals ID. It returns null when no row matches, so
        /// callers must check for null.
        /// </summary>
        public DataRow PosListFromKey(Guid ID)
        {
            SqlParameter[] param = 
        {
            DBLocal.CreateParameter("@PosID",SqlDbType.UniqueIdentifier, ID)
        };
            DataTable data = DBLocal.GetDataTableByStoredProcedure("PosBilgileriListele",param);
            foreach (DataRow dr in data.Rows)
                if ((Guid)dr[0] == ID)
                    return dr;
            return null;   
        }


        public int PosEkle(Pos p)
        {
            SqlParameter[] param = 
        {
            DBLocal.CreateParameter("@PosID",SqlDbType.UniqueIdentifier, p.PosID),
            DBLocal.CreateParameter("@HesapID",SqlDbType.UniqueIdentifier, p.HesapID),
            DBLocal.CreateParameter("@PosKodu",SqlDbType.NVarChar, p.PosKodu),
            DBLocal.CreateParameter("@PosAdi",SqlDbType.NVarChar, p.PosAdi),
            DBLocal.CreateParameter("@PosSeriNo",SqlDbType.NVarChar, p.PosSeriNo),
            DBLocal.CreateParameter("@Aciklama",SqlDbType.NVarChar, p.Aciklama),
            DBLocal.CreateParameter("@KullaniciID",SqlDbType.UniqueIdentifier, p.KullaniciID),
            DBLocal.CreateParameter("@Tarih",SqlDbType.SmallDateTime, p.Tarih),
            DBLocal.CreateParameter("@Komisyon",SqlDbType.Float, p.Komisyon),
            DBLocal.CreateParameter("@BeklemeGunSayisi",SqlDbType.Int, p.BeklemeGunSayisi)
        };
            // The procedure's integer is returned unchanged for the caller to interpret, unlike
            // TankerKaydet, which maps its result to a bool.
            int result = DBLocal.ExecuteStoredPrecodure("Insert-UpdatePOS", param);
            return result;
        }

        public object PosSil(Guid PosID)
        {
            // Whatever MyScalar returns is passed back as is, typed object.
            object result = DBLocal.MyScalar("Delete From POS Where PosID='" + PosID + "'");
            return result;
        }

        public DataTable Poslar(Guid hesapID)
        {
            // Returns rows for one account only, filtered by the HesapID string embedded in the
            // query.
            return DBLocal.MyReader("Select * from Pos where HesapID='" + hesapID + "'");
        }

        public DataTable PosList()
        {
            // Returns every row of the Pos table, with no filter.
            return DBLocal.MyReader("Select * from Pos");
        }

        #endregion
    }

}
