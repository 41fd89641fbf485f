/*
 * Holds one address record and moves it to and from the database through its own
 * DataBaseConnection, created in the constructor. AdresEkleGuncelle sends all nine properties of
 * the Adres it is given, not of this instance, to the stored procedure "Insert-UpdateAdres".
 * AdresListbyID does the reverse: it runs "AdresListbyID" for a Guid and builds one Adres per
 * returned row by column position. The remaining methods read the Iller and Ilceler lookup tables,
 * either as a DataTable or as a string array.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Dravidor.Otomasyon.Data;

namespace Dravidor.Otomasyon.Servis
{
    public class Adres
    {
        /// <summary>
        /// Each Adres creates its own connection object, including every instance built while
        /// AdresListbyID fills its list.
        /// </summary>
        DataBaseConnection DBLocal;

        #region Privates

        private int _AdresID;
        private string _AdresTipi;
        private Guid _ID;
        private string _Ilce;
        private string _AdresSatir1;
        private string _AdresSatir2;
        private string _Telefon1;
        private string _Telefon2;
        private string _Faks;

        #endregion

        #region Gets & Sets
        public Adres()
        {
            DBLocal = new DataBaseConnection();
        }

        public int AdresID
        {
            get
            {
                return _AdresID;
            }
            set
            {
               _AdresID = value;
                
            }
        }
        public string AdresTipi
        {
            get
            {
                return _AdresTipi;
            }
            set
            {
                _AdresTipi = value;

            }
        }
        public Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;

            }
        }
        public string Ilce
        {
            get
            {
                return _Ilce;
            }
            set
            {
                _Ilce = value;

            }
        }
        public string AdresSatir1
        {
            get
            {
                return _AdresSatir1;
            }
            set
            {
                _AdresSatir1= value;

            }
        }
        public string AdresSatir2
        {
            get
            {
                return _AdresSatir2;
            }
            set
            {
                _AdresSatir2 = value;

            }
        }
        public string Telefon1
        {
            get
            {
                return _Telefon1;
            }
            set
            {
                _Telefon1 = value;

            }
        }
        public string Telefon2
        {
            get
            {
                return _Telefon2;
            }
            set
            {
                _Telefon2 = value;

            }
        }
        public string Faks
        {
            get
            {
                return _Faks;
            }
            set
            {
                _Faks = value;

            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Reads only from the argument, so any instance can save any address; the int returned is
        /// whatever ExecuteStoredPrecodure reports for the procedure.
        /// </summary>
        public int AdresEkleGuncelle(Adres a)
        {
            System.Data.SqlClient.SqlParameter[] spPar = 
            {
                DBLocal.CreateParameter("@AdresID", System.Data.SqlDbType.Int, a.AdresID),
                DBLocal.CreateParameter("@AdresTipi", System.Data.SqlDbType.NVarChar, a.AdresTipi),
                DBLocal.CreateParameter("@Ilce", System.Data.SqlDbType.NVarChar, a.Ilce),
                DBLocal.CreateParameter("@ID", System.Data.SqlDbType.UniqueIdentifier, a.ID),
                DBLocal.CreateParameter("@AdresSatir1", System.Data.SqlDbType.NVarChar, a.AdresSatir1),
                DBLocal.CreateParameter("@AdresSatir2", System.Data.SqlDbType.NVarChar, a.AdresSatir2),
                DBLocal.CreateParameter("@Telefon1", System.Data.SqlDbType.NVarChar, a.Telefon1),
                DBLocal.CreateParameter("@Telefon2", System.Data.SqlDbType.NVarChar, a.Telefon2),
                DBLocal.CreateParameter("@Faks", System.Data.SqlDbType.NVarChar, a.Faks)
            };

            return DBLocal.ExecuteStoredPrecodure("Insert-UpdateAdres", spPar);

        }

        public List<Adres> AdresListbyID(Guid ID)
        {
            System.Data.SqlClient.SqlParameter[] spPar = { DBLocal.CreateParameter("@ID", System.Data.SqlDbType.UniqueIdentifier, ID) };
            DataTable dt = DBLocal.GetDataTableByStoredProcedure("AdresListbyID", spPar);

            List<Adres> l1 = new List<Adres>(); ;
            Adres a;
            // Columns are read by position, so the procedure's column order must stay 0 AdresID, 1
            // AdresTipi, 2 Ilce, 3 ID, then 4 to 8 the two lines, two phones and fax. A null text
            // column becomes an empty string through DBNull.ToString().
            foreach (DataRow row in dt.Rows)
            {
                a = new Adres();
                // A direct cast, so column 0 must come back as a non-null int or the loop throws.
                a.AdresID = (int)row.ItemArray[0];
                a.AdresTipi = row.ItemArray[1].ToString();
                a.Ilce = row.ItemArray[2].ToString();
                // The Guid is parsed from text, so a null ID gives an empty string and new Guid
                // throws FormatException.
                a.ID = new Guid(row.ItemArray[3].ToString());
                a.AdresSatir1 = row.ItemArray[4].ToString();
                a.AdresSatir2 = row.ItemArray[5].ToString();
                a.Telefon1 = row.ItemArray[6].ToString();
                a.Telefon2 = row.ItemArray[7].ToString();
                a.Faks = row.ItemArray[8].ToString();
                l1.Add(a);
            }
            // Returns an empty list, not null, when no rows match.
            return l1;
        }

        public DataTable IllerList()
        {
            DataTable dt = DBLocal.MyReader("Select * from Iller");
            return dt;
        }

        /// <summary>
        /// IlID is an int, so the concatenated text is always numeric, e.g. 34 gives "...where
        /// IlID=34". Any exception from the read is caught and the method returns null.
        /// </summary>
        public DataTable IlceList(int IlID)
        {
            try
            {
                DataTable dt = DBLocal.MyReader("Select * From Ilceler where IlID=" + IlID);
                return dt;
            }
            catch (Exception)
            { }
            return null;
        }

        /// <summary>
        /// Returns one name per Iller row, in the order the query returns them, and an empty array
        /// when the table is empty.
        /// </summary>
        public string[] IlList()
        {
            DataTable dt = DBLocal.MyReader("Select Il from Iller");
            string[] text = new string[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                text[i] = dt.Rows[i]["Il"].ToString();
            }
            return text;
        }

        #endregion
    }
}
