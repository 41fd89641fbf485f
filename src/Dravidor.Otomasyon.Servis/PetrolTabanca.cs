/*
 * Holds one Tabanca record and also loads and saves such records through a DataBaseConnection that
 * each instance creates in its constructor. The three list methods each call a stored procedure
 * with one GUID parameter and map every returned row by column position into a fresh
 * PetrolTabanca. TabancaEkle sends every property to one insert-or-update procedure. The
 * TabancaSil overloads run direct delete statements. Because rows become new instances, each
 * loaded object carries its own connection helper and can itself call these methods.
 */
using System;
using System.Collections.Generic;
using Dravidor.Otomasyon.Data;
using System.Data;
using System.Net.Sockets;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Dravidor.Otomasyon.Servis
{
    public class PetrolTabanca
    {
        private DataBaseConnection DBLocal;
        public PetrolTabanca()
        { 
            DBLocal = new DataBaseConnection();
        }

        private Guid tabancaID;
        public Guid TabancaID
        {
            get { return tabancaID; }
            set { tabancaID = value; }
        }

        private byte tabancaNo;
        public byte TabancaNo
        {
            get { return tabancaNo; }
            set { tabancaNo = value; }
        }

        private byte yakitKodu;
        public byte YakitKodu
        {
            get { return yakitKodu; }
            set { yakitKodu = value; }
        }

        private Guid beyinID;
        public Guid BeyinID
        {
            get { return beyinID; }
            set { beyinID = value; }
        }

        private string yakitAdi;
        public string YakitAdi
        {
            get { return yakitAdi; }
            set { yakitAdi = value; }
        }

        private Guid tankID;
        public Guid TankID
        {
            get { return tankID; }
            set { tankID = value; }
        }

        private string tankAdi;
        public string TankAdi
        {
            get { return tankAdi; }
            set { tankAdi = value; }
        }

        private decimal ilkEndeks;
        public decimal IlkEndeks
        {
            get { return ilkEndeks; }
            set { ilkEndeks = value; }
        }

        private decimal sonEndeks;
        public decimal SonEndeks
        {
            get { return sonEndeks; }
            set { sonEndeks = value; }
        }

        private string tasitID;
        public string TasitID
        {
            get { return tasitID; }
            set { tasitID = value; }
        }

        private byte tts;
        public byte TTS
        {
            get { return tts; }
            set { tts = value; }
        }
        
        /// <summary>
        /// tID defaults to Guid.Empty and is passed unchanged. Columns 0 and 3 go through ToString
        /// and new Guid, so they parse whether stored as GUID or text. A null there becomes "" and
        /// throws FormatException. The Rows.Count check only skips an empty loop, so no rows still
        /// returns an empty list rather than null. TasitID stays null and TTS stays 0 here.
        /// </summary>
        public List<PetrolTabanca> TabancaList(Guid tID = default(Guid))
        {
            SqlParameter[] paramlist = new SqlParameter[]
            {
                DBLocal.CreateParameter("@TabancaID",SqlDbType.UniqueIdentifier,tID),
            };
            DataTable dNew = DBLocal.GetDataTableByStoredProcedure("TabancaListbyID", paramlist);
            List<PetrolTabanca> ptListe = new List<PetrolTabanca>();
            if (dNew.Rows.Count > 0)
            {
                foreach (DataRow dr in dNew.Rows)
                {
                    PetrolTabanca pt = new PetrolTabanca();
                    pt.TabancaID = new Guid(dr.ItemArray[0].ToString());
                    // The byte and decimal casts unbox, so the column must be exactly tinyint or
                    // decimal and non-null. Otherwise InvalidCastException is thrown. Reordering
                    // the procedure's columns breaks every index below.
                    pt.TabancaNo = (byte)dr.ItemArray[1];
                    pt.YakitKodu = (byte)dr.ItemArray[2];
                    pt.BeyinID = new Guid(dr.ItemArray[3].ToString());
                    pt.YakitAdi = dr.ItemArray[4].ToString();
                    pt.TankID = (Guid)dr.ItemArray[5];
                    pt.TankAdi = dr.ItemArray[6].ToString();
                    pt.IlkEndeks = (decimal)dr.ItemArray[7];
                    pt.SonEndeks = (decimal)dr.ItemArray[8];
                    ptListe.Add(pt);
                }
            }
            return ptListe;
        }
        /// <summary>
        /// Unlike TabancaList, columns 0 and 3 are unboxed directly as Guid. This reader also fills
        /// TasitID and TTS, so the procedure must return at least eleven columns.
        /// </summary>
        public List<PetrolTabanca> TabancaListForBeyinID(Guid beyinID)
        {
            SqlParameter[] paramlist = new SqlParameter[]
            {
                DBLocal.CreateParameter("@BeyinID",SqlDbType.UniqueIdentifier,beyinID),
            };
            DataTable dNew = DBLocal.GetDataTableByStoredProcedure("TabancaListForBeyinID", paramlist);
            List<PetrolTabanca> ptListe = new List<PetrolTabanca>();
            foreach (DataRow dr in dNew.Rows)
            {
                PetrolTabanca pt = new PetrolTabanca();
                pt.TabancaID = (Guid)dr.ItemArray[0];
                pt.TabancaNo = (byte)dr.ItemArray[1];
                pt.YakitKodu = (byte)dr.ItemArray[2];
                pt.BeyinID = (Guid)dr.ItemArray[3];
                pt.YakitAdi = dr.ItemArray[4].ToString();
                pt.TankID = (Guid)dr.ItemArray[5];
                pt.TankAdi = dr.ItemArray[6].ToString();
                pt.IlkEndeks = (decimal)dr.ItemArray[7];
                pt.SonEndeks = (decimal)dr.ItemArray[8];
                // A null column yields "" here, not null.
                pt.TasitID = dr.ItemArray[9].ToString();
                // DBNull.ToString() is empty, so a null TTS becomes 0. Any other value must unbox
                // as a byte.
                pt.TTS = string.IsNullOrEmpty(dr.ItemArray[10].ToString())?(byte)0:(byte)dr.ItemArray[10];
                ptListe.Add(pt);
            }
            return ptListe;
        }
        /// <summary>
        /// Reads only the first nine columns, so TasitID stays null and TTS stays 0. Saving such an
        /// object through TabancaEkle sends those defaults.
        /// </summary>
        public List<PetrolTabanca> TabancaListForAbuID(Guid AbuID)
        {
            SqlParameter[] paramlist = new SqlParameter[]
            {
                DBLocal.CreateParameter("@AbuID",SqlDbType.UniqueIdentifier,AbuID),
            };
            DataTable dNew = DBLocal.GetDataTableByStoredProcedure("TabancaListForAbuID", paramlist);
            List<PetrolTabanca> ptListe = new List<PetrolTabanca>();
            foreach (DataRow dr in dNew.Rows)
            {
                PetrolTabanca pt = new PetrolTabanca();
                pt.TabancaID = (Guid)dr.ItemArray[0];
                pt.TabancaNo = (byte)dr.ItemArray[1];
                pt.YakitKodu = (byte)dr.ItemArray[2];
                pt.BeyinID = (Guid)dr.ItemArray[3];
                pt.YakitAdi = dr.ItemArray[4].ToString();
                pt.TankID = (Guid)dr.ItemArray[5];
                pt.TankAdi = dr.ItemArray[6].ToString();
                pt.IlkEndeks = (decimal)dr.ItemArray[7];
                pt.SonEndeks = (decimal)dr.ItemArray[8];
                ptListe.Add(pt);
            }
            return ptListe;
        }

        /// <summary>
        /// Passes all nine properties, including TasitID and TTS. Returns true only when the
        /// procedure's result is positive. Zero or a negative result gives false.
        /// </summary>
        public bool TabancaEkle(PetrolTabanca pt)
        {
            SqlParameter[] paramlist = new SqlParameter[]
            {
                DBLocal.CreateParameter("@TabancaID",SqlDbType.UniqueIdentifier,pt.TabancaID),
                DBLocal.CreateParameter("@TabancaNo",SqlDbType.TinyInt,pt.TabancaNo),
                DBLocal.CreateParameter("@TabancaYakitKodu",SqlDbType.TinyInt,pt.YakitKodu),
                DBLocal.CreateParameter("@BeyinID",SqlDbType.UniqueIdentifier,pt.BeyinID),
                DBLocal.CreateParameter("@TankID",SqlDbType.UniqueIdentifier,pt.TankID),
                DBLocal.CreateParameter("@IlkEndeks",SqlDbType.Decimal,pt.IlkEndeks),
                DBLocal.CreateParameter("@SonEndeks",SqlDbType.Decimal,pt.SonEndeks),
                DBLocal.CreateParameter("@TasitID",SqlDbType.VarChar,pt.TasitID),
                DBLocal.CreateParameter("@TTS",SqlDbType.TinyInt,pt.TTS),
            }; 
            int sonuc = DBLocal.ExecuteStoredPrecodure("Insert-UpdateTabanca", paramlist);
            if(sonuc>0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// The GUID is concatenated in its hyphenated form inside quotes, and tNo as decimal
        /// digits. For example, tNo 3 produces "TabancaNo=3". Only rows matching both the BeyinID
        /// and the number are targeted. MyScalar's result is discarded, so the caller cannot tell
        /// whether anything was deleted.
        /// </summary>
        public void TabancaSil(Guid beyinID, byte tNo)
        {
            DBLocal.MyScalar("Delete from Tabanca where BeyinID='" + beyinID+"' and TabancaNo=" + tNo);
        }
        /// <summary>
        /// Targets every row with this BeyinID regardless of TabancaNo, and, like the other
        /// overload, gives no result back.
        /// </summary>
        public void TabancaSil(Guid beyinID)
        {
            DBLocal.MyScalar("Delete from Tabanca where BeyinID='" + beyinID+"'");
        }
    }
}
