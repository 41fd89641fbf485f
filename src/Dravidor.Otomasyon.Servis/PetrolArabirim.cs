/*
 * Models one Abu entry with its port and its list of PetrolBeyin objects, and manages the Pompa
 * and Abu rows behind it. ArabirimListesi builds one object per row of the AbuListForPompaID
 * procedure and fills each object's BeyinListesi through a PetrolBeyin helper, so listing a pump
 * costs one extra lookup per Abu. Inserts and updates go through stored procedures, while counts,
 * checks and deletes use SQL text with Guids or ints pasted in. A Pompa is deleted only when no
 * Arabirim row points to it, and an Abu only when no Beyin row does, so children must be cleared
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dravidor.Otomasyon.Data;
using System.Data;
using System.Data.SqlClient;

namespace Dravidor.Otomasyon.Servis
{
    public class PetrolArabirim
    {

        DataBaseConnection DBLocal;

        private List<PetrolBeyin> beyinListesi;
        /// <summary>
        /// Created with every instance, including the per-row objects in ArabirimListesi, and used
        /// only to call BeyinListesi.
        /// </summary>
        PetrolBeyin pb=new PetrolBeyin();

        public System.Collections.Generic.List<PetrolBeyin> BeyinListesi
        {
            get { return beyinListesi; }
            set { beyinListesi = value; }
        }

        private Guid abuID;

        public Guid AbuID
        {
            get { return abuID; }
            set { abuID = value; }
        }
        private int abuAdres;

        public int AbuAdres
        {
            get { return abuAdres; }
            set { abuAdres = value; }
        }
        private int abuTipi;

        public int AbuTipi
        {
            get { return abuTipi; }
            set { abuTipi = value; }
        }

        private Guid portID;

        public Guid PortID
        {
            get { return portID; }
            set { portID = value; }
        }
        private byte portTipi;

        public byte PortTipi
        {
            get { return portTipi; }
            set { portTipi = value; }
        }

        private string portAdi;

        public string PortAdi
        {
            get { return portAdi; }
            set { portAdi = value; }
        }

        /// <summary>
        /// Loads the Beyin list for abuID at construction. The parameter shadows the field, so the
        /// AbuID property is not set and stays Guid.Empty.
        /// </summary>
        public PetrolArabirim(Guid abuID)
        {
            DBLocal = new DataBaseConnection();
            beyinListesi = pb.BeyinListesi(abuID);
        }

        /// <summary>
        /// Leaves BeyinListesi null until a caller assigns it.
        /// </summary>
        public PetrolArabirim()
        {
            DBLocal = new DataBaseConnection();
        }

        public List<PetrolArabirim> ArabirimListesi(Guid pompaID)
        {
            SqlParameter[] parametre = new SqlParameter[] { DBLocal.CreateParameter("@PompaID", SqlDbType.UniqueIdentifier, pompaID) };
            DataTable dt = DBLocal.GetDataTableByStoredProcedure("AbuListForPompaID", parametre);
            List<PetrolArabirim> pbList = new List<PetrolArabirim>();
            foreach (DataRow dr in dt.Rows)
            {
                PetrolArabirim p = new PetrolArabirim();
                // Columns by position: 0 AbuID, 1 address (int), 2 type and 4 port type (tinyint,
                // unboxed as byte), 3 PortID. A NULL or a different SQL type in any of them throws
                // InvalidCastException.
                p.AbuID = (Guid)dr.ItemArray[0];
                p.AbuAdres = (int)dr.ItemArray[1];
                p.AbuTipi = (byte)dr.ItemArray[2];
                p.PortID = (Guid)dr.ItemArray[3];
                p.PortTipi = (byte)dr.ItemArray[4];
                // Port type 2 joins columns 5 and 6 with a colon, so "A" and "B" give "A:B"; any
                // other type uses column 5 alone.
                if ((byte)dr.ItemArray[4]==2)
                {
                    p.PortAdi = dr.ItemArray[5].ToString()+":"+dr.ItemArray[6].ToString();
                }
                else
                {
                    p.PortAdi = dr.ItemArray[5].ToString();
                }
                p.BeyinListesi = pb.BeyinListesi((Guid)dr.ItemArray[0]);
                pbList.Add(p);
            }
            return pbList;
        }

        public DataTable PompaList()
        {
            // Ordered by PompaNo, so callers get pumps in number order.
            DataTable dt = DBLocal.GetDataTable("Select * from PompaTanim order by PompaNo");
            return dt;
        }

        public int Pompa_Kaydet(Guid PompaID, byte PompaNo, string PompaKodu,byte PompaNo1)
        {
            // Both numbers are sent as TinyInt, and the byte parameters already keep them within
            // 0–255. The result is whatever ExecuteStoredPrecodure returns for Insert-UpdatePompa.
            SqlParameter[] parametre = new SqlParameter[] { DBLocal.CreateParameter("@PompaID", SqlDbType.UniqueIdentifier, PompaID), DBLocal.CreateParameter("@PompaNo", SqlDbType.TinyInt, PompaNo),DBLocal.CreateParameter("@PompaKodu", SqlDbType.NVarChar, PompaKodu),DBLocal.CreateParameter("@PompaNo1", SqlDbType.TinyInt,PompaNo1) };
            return DBLocal.ExecuteStoredPrecodure("Insert-UpdatePompa", parametre);
        }

        public bool AbuEkle(PetrolArabirim pa,Guid pID)
        {
            // pID supplies @PompaID. PortTipi, PortAdi and BeyinListesi of pa are not passed, and
            // the method returns true only when the procedure call returns a value above zero.
            SqlParameter[] parametre = new SqlParameter[] { DBLocal.CreateParameter("@AbuID", SqlDbType.UniqueIdentifier, pa.AbuID), DBLocal.CreateParameter("@AbuAdres", SqlDbType.Int, pa.AbuAdres), DBLocal.CreateParameter("@AbuTipi", SqlDbType.TinyInt, pa.AbuTipi), DBLocal.CreateParameter("@PompaID", SqlDbType.UniqueIdentifier, pID), DBLocal.CreateParameter("@PortID", SqlDbType.UniqueIdentifier, pa.PortID) };
            int sonuc = DBLocal.ExecuteStoredPrecodure("Insert-UpdateAbu", parametre);
            if (sonuc > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public int[] AbuBeyinTabancaSay(Guid aID)
        {
            // Returns {count of Beyin rows, sum of their TabancaSayisi}. For example, two Beyin
            // rows with 4 and 2 give {2, 6}.
            int[] sonuc = new int[2];
            int tabancaSayisi = 0;
            object sayi = DBLocal.MyScalar("SELECT COUNT(BeyinID) from Beyin where BeyinArabirimID='" + aID + "'");
            DataTable dt = DBLocal.GetDataTable("Select TabancaSayisi from Beyin where BeyinArabirimID='" + aID + "'");
            foreach (DataRow dr in dt.Rows)
            {
                // The (byte) unbox requires a non-null tinyint TabancaSayisi, and the sum is
                // accumulated in an int.
                tabancaSayisi = tabancaSayisi + (byte)dr.ItemArray[0];
            }
            sonuc[0] = Convert.ToInt32(sayi);
            sonuc[1] = tabancaSayisi;
            return sonuc;
        }

        public bool PompaSil(Guid pID)
        {
            // Returns false while any Arabirim row references the pump. Otherwise it issues the
            // delete and returns true without checking the delete's result.
            DataTable dt = DBLocal.GetDataTable("Select * from Arabirim where PompaID='" + pID.ToString() + "'");
            if (dt.Rows.Count == 0)
            {
                DBLocal.MyScalar("Delete from PompaTanim where PompaID='" + pID + "'");
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool AbuSil(Guid aID)
        {
            // Follows the same guard as PompaSil, one level down: any Beyin row on this Abu blocks
            // the delete.
            DataTable dt = DBLocal.GetDataTable("Select * from Beyin where BeyinArabirimID='" + aID.ToString() + "'");
            if (dt.Rows.Count == 0)
            {
                DBLocal.MyScalar("Delete from Arabirim where ArabirimID='" + aID + "'");
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool AbuAdresKontrol(int abuAdres, Guid AbuID)
        {
            // True when no other Arabirim row uses abuAdres. Excluding AbuID lets an entry keep
            // its own address on update, so editing an Abu that already holds address 7 still
            // passes for 7.
            object sayi = DBLocal.MyScalar("SELECT COUNT(ArabirimAdresi) from Arabirim where ArabirimAdresi=" + abuAdres+" and ArabirimID!='"+AbuID+"'");
            if (Convert.ToInt32(sayi) < 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool AbuAdresKontrol(int abuAdres)
        {
            // For a new entry, any existing row with this address marks it as taken and returns
            // false.
            object sayi = DBLocal.MyScalar("SELECT COUNT(ArabirimAdresi) from Arabirim where ArabirimAdresi=" + abuAdres);
            if (Convert.ToInt32(sayi) < 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
