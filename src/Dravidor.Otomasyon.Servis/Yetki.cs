/*
 * Loads permission rows, each an IslemID plus four flags (Okuma, Duzeltme, Ekleme, Silme), into
 * lists of Yetki. One overload loads every row of Yetkiler. The other loads the rows the
 * GrupYetkiList procedure returns for a group. Both map columns by position.
 */
using System.Collections.Generic;
using Dravidor.Otomasyon.Data;
using System.Data.SqlClient;
using System.Data;

namespace Dravidor.Otomasyon.Servis
{
    public class Yetki
    {
        /// <summary>
        /// Each Yetki, including every one built while filling a list, creates its own connection
        /// object in the constructor.
        /// </summary>
        DataBaseConnection DBLocal;
        int _yetkiID, _islemID;
        bool _okuma, _duzeltme, _ekleme, _silme;
        public Yetki()
        {
             this.DBLocal = new DataBaseConnection();
        }
        public int YetkiID
        {
            get { return _yetkiID; }
            set { _yetkiID = value; }
        }

        public int IslemID
        {
            get { return _islemID; }
            set { _islemID = value; }
        }

        public bool Okuma
        {
            get { return _okuma; }
            set { _okuma = value; }
        }

        public bool Duzeltme
        {
            get { return _duzeltme; }
            set { _duzeltme = value; }
        }

        public bool Ekleme
        {
            get { return _ekleme; }
            set { _ekleme = value; }
        }

        public bool Silme
        {
            get { return _silme; }
            set { _silme = value; }
        }

        public List<Yetki> YetkiList()
        {
            // Columns are read by position, so the first six must be int, int and four bools, in
            // that order. A DBNull or any other type in them makes the cast throw
            // InvalidCastException. Any further columns are ignored.
            DataTable iData = DBLocal.GetDataTable("SELECT * FROM Yetkiler");
            List<Yetki> iYetki = new List<Yetki>(); ;
            foreach (DataRow dr in iData.Rows)
            {
                Yetki yetki = new Yetki();
                yetki.YetkiID = (int)dr.ItemArray[0];
                yetki.IslemID = (int)dr.ItemArray[1];
                yetki.Okuma = (bool)dr.ItemArray[2];
                yetki.Duzeltme = (bool)dr.ItemArray[3];
                yetki.Ekleme = (bool)dr.ItemArray[4];
                yetki.Silme = (bool)dr.ItemArray[5];
                iYetki.Add(yetki);
            }
            return iYetki;
        }

        public List<Yetki> YetkiList(int GrupID)
        {
            // The group number is sent as @ID.
            SqlParameter[] Parameters = 
                                    {
				            DBLocal.CreateParameter("@ID", SqlDbType.Int, GrupID)
			                        };
            // The procedure's result must use the same six-column order as Yetkiler, because the
            // loop below maps it the same way. An empty result gives an empty list.
            DataTable iData = DBLocal.GetDataTableByStoredProcedure("GrupYetkiList", Parameters);
            List<Yetki> iYetki = new List<Yetki>(); ;
            foreach (DataRow dr in iData.Rows)
            {
                Yetki yetki = new Yetki();
                yetki.YetkiID = (int)dr.ItemArray[0];
                yetki.IslemID = (int)dr.ItemArray[1];
                yetki.Okuma = (bool)dr.ItemArray[2];
                yetki.Duzeltme = (bool)dr.ItemArray[3];
                yetki.Ekleme = (bool)dr.ItemArray[4];
                yetki.Silme = (bool)dr.ItemArray[5];
                iYetki.Add(yetki);
            }
            return iYetki;
        }

    }
}
