/*
 * Represents a cash register and reads and writes it in the Kasalar table through a
 * DataBaseConnection created per instance. The constructor gives each new object a KasaID from
 * DataBaseConnection.GuidOlustur, so an object built for saving already carries an ID. KasaKaydet
 * sends that ID and the other fields to a stored procedure. Lookups go through the
 * KasaBilgileriListele and KasaKodList procedures, while listing and deletion run SQL text.
 */
using System;
using System.Linq;
using Dravidor.Otomasyon.Data;
using System.Data.SqlClient;
using System.Data;

namespace Dravidor.Otomasyon.Servis
{
    public class Kasa
    {

        DataBaseConnection DBLocal;
        public Kasa()
        {
            KasaID = DataBaseConnection.GuidOlustur();
            DBLocal = new DataBaseConnection();
        }
        public Guid KasaID { get; set; }
        public string KasaKodu { get; set; }
        public string KasaAdi { get; set; }
        public string KasaSorumlusu { get; set; }
        public Guid KasaSorumlusuID { get; set; }
        public Guid KasaParentID { get; set; }

        /// <summary>
        /// Saves a register through "Insert-UpdateKasalar". All fields, including the ID, come from k.
        /// </summary>
        public int KasaKaydet(Kasa k)
        {
            SqlParameter[] Parameters = { DBLocal.CreateParameter("@KasaID", SqlDbType.UniqueIdentifier, k.KasaID),
                                             DBLocal.CreateParameter("@KasaKodu", SqlDbType.NVarChar, k.KasaKodu),
                                             DBLocal.CreateParameter("@KasaAdi", SqlDbType.NVarChar, k.KasaAdi),
                                             DBLocal.CreateParameter("@KasaSorumlusu", SqlDbType.NVarChar, k.KasaSorumlusu),
                                             DBLocal.CreateParameter("@KasaSorumlusuID", SqlDbType.UniqueIdentifier, k.KasaSorumlusuID),
                                             DBLocal.CreateParameter("@KasaParentID", SqlDbType.UniqueIdentifier, k.KasaParentID)
                                          };

            int sonuc = DBLocal.ExecuteStoredPrecodure("Insert-UpdateKasalar", Parameters);

            return sonuc;
        }



        public DataTable KasaListesi()
        {
            return DBLocal.GetDataTable("select KasaID,KasaKodu,KasaAdi,KasaSorumlusu from Kasalar");
        }

        /// <summary>
        /// Runs KasaBilgileriListele for ID and returns the first row whose first column equals ID,
        /// or null when none does. That column must hold a Guid, or the cast throws.
        /// </summary>
        public DataRow KasaListFromKey(Guid ID)
        {
            
            SqlParameter[] Parameters = { DBLocal.CreateParameter("@KasaID",SqlDbType.UniqueIdentifier,ID)};


            DataTable dt = DBLocal.GetDataTableByStoredProcedure("KasaBilgileriListele", Parameters);
            foreach (System.Data.DataRow row in dt.Rows)
            {
                if ((Guid)row.ItemArray[0] == ID)
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// Passes the given ID to KasaKodList and returns the resulting table unchanged.
        /// </summary>
        public DataTable NodesFromID(Guid KasaID)
        {
            SqlParameter[] Parameters = { DBLocal.CreateParameter("@KasaID", SqlDbType.UniqueIdentifier, KasaID) };


            DataTable reader = DBLocal.GetDataTableByStoredProcedure("KasaKodList", Parameters);


            return reader;
        }

        /// <summary>
        /// Deletes by ID and returns the statement's scalar result as-is. The Guid's text form is
        /// what goes into the SQL.
        /// </summary>
        public object KasaSil(Guid KasaID)
        {
            object i = DBLocal.MyScalar("Delete From Kasalar Where KasaID='" + KasaID + "'");
            return i;
        }
    }

}
