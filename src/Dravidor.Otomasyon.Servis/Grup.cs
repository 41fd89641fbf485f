/*
 * Grup is both a data holder for group, user, permission and branch values and the service that
 * reads and writes group data through the DataBaseConnection created in its constructor. The
 * listing methods map each DataRow to a new Grup by column position, so their results depend on
 * the column order of the Gruplar table and of the GrupKullaniciList procedure. Because the
 * constructor always creates a connection, every Grup built inside those loops gets its own
 * DataBaseConnection as well.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dravidor.Otomasyon.Data;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Dravidor.Otomasyon.Servis
{
    public class Grup
    {
        /// <summary>
        /// Created once per instance and shared by every method of that instance.
        /// </summary>
        DataBaseConnection DBLocal;

        public Grup()
        {
            DBLocal = new DataBaseConnection();
        }

        #region Entityler

        public string GrupAdi { get; set; }

        public int GrupID { get; set; }

        public string KullaniciAdi { get; set; }

        public Guid KullaniciID { get; set; }

        public int YetkiID { get; set; }

        public string SubeAdi { get; set; }
        #endregion


        public object GrupEkle(Grup g)
        {
            // The name is inserted with its single quotes doubled, and a null name is stored as an
            // empty string. SELECT @@IDENTITY returns the last identity value generated in the
            // session, and that value is passed back unconverted as an object.
            object deger = DBLocal.MyScalar(string.Format("INSERT INTO Gruplar (GrupAdi) values ('{0}') SELECT @@IDENTITY ", (g.GrupAdi ?? "").Replace("'", "''")));
            return deger;
        }

        public List<Grup> GrupListByStoredProcedure()
        {
            System.Data.DataTable dt = DBLocal.GetDataTableByStoredProcedure("GrupKullaniciList");
            List<Grup> gruplar = new List<Grup>();

            foreach (DataRow item in dt.Rows)
            {
                Grup g = new Grup();
                // Columns are read by position: 0 is the group name, 1 the user name and 2 the
                // branch name.
                g.KullaniciAdi = item.ItemArray[1].ToString();
                g.GrupAdi = item.ItemArray[0].ToString();
                g.SubeAdi = item.ItemArray[2].ToString();
                gruplar.Add(g);
            }

            return gruplar;
        }

        public List<Grup> GrupListesi()
        {
            System.Data.DataTable dt = DBLocal.GetDataTable("Select * from Gruplar");
            List<Grup> gruplar = new List<Grup>();

            foreach (DataRow item in dt.Rows)
            {
                Grup g = new Grup();
                // Column 0 must hold a boxed int, since the cast throws InvalidCastException for
                // any other type, including DBNull.
                g.GrupID = (int)item.ItemArray[0];
                g.GrupAdi = item.ItemArray[1].ToString();
                gruplar.Add(g);
            }

            return gruplar;
        }

        public void GrupKullaniciEkle(Grup g)
        {
            // GrupID is written as a bare number and KullaniciID as Guid text inside quotes. The
            // result of MyScalar is discarded.
            DBLocal.MyScalar(string.Format("INSERT INTO GrupKullanicilari (GrupID,KullaniciID) values ({0},'{1}')", g.GrupID, g.KullaniciID));
        }

        public List<Grup> GrupSil(int GrupID)
        {
            // After the delete, the group list is read again and returned, so it no longer
            // contains the row if the delete removed it.
            DBLocal.MyScalar("Delete from Gruplar where Gruplar.GrupID='" + GrupID + "'");

            return GrupListesi();
        }

        public void GrupGuncelle(Grup g)
        {
            SqlParameter[] sp = new SqlParameter[]
                {
                DBLocal.CreateParameter("@GrupID",SqlDbType.Int,g.GrupID),
                DBLocal.CreateParameter("@GrupAdi",SqlDbType.NVarChar,g.GrupAdi),
                DBLocal.CreateParameter("@YetkiID",SqlDbType.Int,g.YetkiID)
                };

            // YetkiID is sent along with the id and name, and the return value of GrupUpdate is
            // not used.
            DBLocal.ExecuteStoredPrecodure("GrupUpdate", sp);
        }
    }
}
