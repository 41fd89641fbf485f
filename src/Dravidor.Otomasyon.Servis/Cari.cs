/*
 * Maps a Cari record to the Cariler table and reads it back through a DataBaseConnection that each
 * instance creates for itself. Writes and keyed reads go through stored procedures with typed
 * SqlParameters from CreateParameter. List reads send fixed SQL text through GetDataTable,
 * MyReader or MyScalar. The query methods use only the connection, and CariEkle takes every value
 * from the Cari passed in rather than from the instance it is called on.
 */
using Dravidor.Otomasyon.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;


namespace Dravidor.Otomasyon.Servis
{
    public class Cari
    {
        DataBaseConnection DBLocal;
        /// <summary>
        /// Each new instance gets a fresh key from GuidOlustur, so an object built here and saved
        /// with CariEkle carries its own CariID unless the caller overwrites it. AdresList starts
        /// empty, while KartListesi stays null until it is assigned.
        /// </summary>
        public Cari()
        {
            CariID = DataBaseConnection.GuidOlustur();
            DBLocal = new DataBaseConnection();  
            adresList = new List<Adres>();        
        }
        List<Adres> adresList;

        public List<Adres> AdresList
        {
            get { return adresList; }
            set { adresList = value; }
        }
        public Guid CariID { get ; set ; }
        public string CariKodu { get; set; }
        public string CariAdi { get; set; }
        /// <summary>
        /// ParentID is a non-nullable Guid, so a Cari whose parent is never set holds Guid.Empty
        /// when it is passed to CariEkle, not a null value.
        /// </summary>
        public Guid ParentID { get; set; }
        public string CariYetkili { get; set; }
        public string CariIl { get; set; }
        public string CariTelefon { get; set; }
        public string CariVergiDairesi { get; set; }
        public string CariVergiNo { get; set; }
        public int CariTipID { get; set; }
        public string SubeAdi { get; set; }
        public string KullaniciKodu { get; set; }
        public DateTime OlusturulmaTarih { get; set; }
        public DateTime DegistirilmeTarih { get; set; }
        public string DegistirenKullaniciKodu { get; set; }
        public int Aktarim { get; set; }
        public bool Aktif { get; set; }
        public Guid SubeID { get; set; }
        public int NodeIndex { get; set; }


        List<Kart> kartListesi;
        public List<Kart> KartListesi
        {
            get { return kartListesi; }
            set { kartListesi = value; }
        }

        public DataTable CariList()
    {
            return DBLocal.GetDataTable("SELECT * FROM Cariler");
        }
        /// <summary>
        /// Cari idsindnden liste
        /// </summary>
        public DataRow CariListFromKey(Guid ID)
        {

            // Sends the key to CariBilgileriListele, then returns the first row whose first column
            // equals ID. That column is cast to Guid, so it must hold a uniqueidentifier. An empty
            // result or no match returns null, so callers must check before reading the row.
            SqlParameter[] pr ={ 
                              DBLocal.CreateParameter("@CariID",SqlDbType.UniqueIdentifier,ID) };

            DataTable DT = DBLocal.GetDataTableByStoredProcedure("CariBilgileriListele", pr);
            foreach (DataRow row in DT.Rows)
                {
                if ((Guid)row.ItemArray[0] == ID)
                    {
                    return row;
                    }
                }
            return null;
        }
        public int CariEkle(Cari c)
    {
        // The key sent is c.CariID, so saving another object writes under that object's own key.
        SqlParameter[] prr ={ 
                              DBLocal.CreateParameter("@CariID",SqlDbType.UniqueIdentifier,c.CariID),
                              DBLocal.CreateParameter("@CariKodu",SqlDbType.NVarChar,c.CariKodu),
                              DBLocal.CreateParameter("@CariAdi",SqlDbType.NVarChar,c.CariAdi),
                              DBLocal.CreateParameter("@CariParentID",SqlDbType.UniqueIdentifier,c.ParentID),
                              DBLocal.CreateParameter("@CariYetkili",SqlDbType.NVarChar,c.CariYetkili),
                              DBLocal.CreateParameter("@CariIl",SqlDbType.NVarChar,c.CariIl),
                              DBLocal.CreateParameter("@CariTelefon",SqlDbType.NVarChar,c.CariTelefon),
                              DBLocal.CreateParameter("@CariVergiDairesi",SqlDbType.NVarChar,c.CariVergiDairesi),
                              DBLocal.CreateParameter("@CariVergiNo",SqlDbType.NVarChar,c.CariVergiNo),
                              DBLocal.CreateParameter("@CariTipID",SqlDbType.Int,c.CariTipID),
                              DBLocal.CreateParameter("@SubeID",SqlDbType.UniqueIdentifier,c.SubeID),
                              DBLocal.CreateParameter("@OlusturanKullaniciKodu",SqlDbType.NVarChar,c.KullaniciKodu),
                              DBLocal.CreateParameter("@DegKullaniciKodu",SqlDbType.NVarChar,c.DegistirenKullaniciKodu),
                              DBLocal.CreateParameter("@Aktarim",SqlDbType.SmallInt,c.Aktarim),
                              DBLocal.CreateParameter("@CariAktif",SqlDbType.Bit,c.Aktif)          
        };
        // Returns whatever int ExecuteStoredPrecodure yields for Insert-UpdateCariler. Aktarim
        // goes out as SmallInt, which holds -32768 to 32767.
        return DBLocal.ExecuteStoredPrecodure("Insert-UpdateCariler", prr); 
    }

    /// <summary>
    /// Müşteri,Tedarikçi kök sayisi
    /// </summary>
    public int RootSayisi()
        {
            // SQL Server's COUNT yields an int, which makes the cast from the scalar object valid.
            // Only rows whose CariParentID is NULL are counted.
            int rootSayisi = (int)DBLocal.MyScalar("Select COUNT(CariID) FROM Cariler where CariParentID Is Null");            
            return rootSayisi;
        }
        public DataTable NodesFromID(Guid CariID)
        {
            SqlParameter[] parameters ={ 
            DBLocal.CreateParameter("@CariID", SqlDbType.UniqueIdentifier,CariID)
                 };
            DataTable dt = DBLocal.GetDataTableByStoredProcedure("CariKodList", parameters);
            return dt;
        }

        public object CariSil(Guid CariID)
    {        
        // Guid.ToString gives the 36-character hyphenated form, which is quoted into the WHERE
        // clause. The return value is whatever MyScalar yields for a delete statement.
        return DBLocal.MyScalar("Delete From Cariler Where CariID='" + CariID.ToString() + "'");
    }
    public DataTable FillCariTip(int tipID)
        {
        SqlParameter[] pr ={DBLocal.CreateParameter("@CariTipID",SqlDbType.Int,tipID)};
        DataTable dt = DBLocal.GetDataTableByStoredProcedure("CariTipListe", pr); 
        return dt;
        }

        public List<Cari> PersonelListesi()
    {
        Cari c = new Cari();
        List<Cari> list = new List<Cari>();
        SqlParameter[] pr ={ DBLocal.CreateParameter("@CariID",SqlDbType.UniqueIdentifier,new Guid()) };
        DataTable DT = DBLocal.GetDataTableByStoredProcedure("CariBilgileriListele", pr);
        foreach (DataRow dr in DT.Rows)
        {
                c = new Cari();
                // Columns are read by position: 0 as the Guid key, and 1 to 3 as code, name and
                // CariYetkili. ToString turns a DBNull into an empty string, but a null key column
                // makes the cast throw. Other properties keep their defaults, and each Cari built
                // here creates its own DataBaseConnection.
                c.CariID=(Guid)dr.ItemArray[0];
                c.CariKodu=dr.ItemArray[1].ToString();
                c.CariAdi=dr.ItemArray[2].ToString();
                c.CariYetkili=dr.ItemArray[3].ToString();
                list.Add(c); 
        }      
        return list;
    }

        public DataTable CariData()
        {

            return DBLocal.MyReader("Select CariID,CariKodu,CariAdi,CariYetkili,CariTipID from Cariler");
        }
        public DataTable PompaSatislariCarisi()
        {
            // Returns the same columns as CariData, but only rows whose CariAdi matches the fixed
            // name exactly. Zero, one or several rows can come back.
            return DBLocal.MyReader("Select CariID,CariKodu,CariAdi,CariYetkili,CariTipID from Cariler where CariAdi='Pompa Satışları'");
        }
        public DataTable PersonelData()
        {
            // Keeps only rows with CariTipID 1 and returns just the key and name columns.
            return DBLocal.GetDataTable("Select CariID,CariAdi from Cariler where CariTipID=1");
        }        
    }
}
