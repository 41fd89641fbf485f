/*
 * Holds one bank's fields and uses a DataBaseConnection, created per instance, to read, write and
 * delete rows of the Bankalar table. Reads come back as a raw DataTable or DataRow rather than
 * filled Banka objects, so a caller that edits a bank copies row values into the properties
 * itself. BankaEkle takes every value from the instance passed to it, and the calling instance
 * supplies only the connection. BankaParentID links banks into a tree, which RootSayisi and
 * NodesFromID read from the root count and from a given node.
 */
using System;
using System.Data;
using System.Linq;

using Dravidor.Otomasyon.Data;

namespace Dravidor.Otomasyon.Servis
{
    /// <summary>
    /// Bank record whose constructor assigns a fresh BankaID, so a new instance is ready to insert
    /// without setting the key.
    /// </summary>
    public class Banka
    {
        /// <summary>
        /// Every data method goes through this object, and the only constructor creates it, so it
        /// is set on any constructed instance.
        /// </summary>
        DataBaseConnection DBLocal;

        #region Privates

        private Guid _BankaID;
        private string _BankaKodu;
        private string _BankaAdi;
        /// <summary>
        /// As a non-nullable Guid, an unset parent is Guid.Empty rather than null, while RootSayisi
        /// counts only rows whose stored parent is NULL, so how Guid.Empty reaches the table
        /// decides whether a bank counts as a root.
        /// </summary>
        private Guid _BankaParentID;
        private Guid _AdresID;
        private string _Sehir;
        private string _Telefon;
        private string _Web;
        private string _E_Mail;
        private string _Yetkili;
        private string _Not1;
        private string _Not2;
        private Guid _OlusturanKullaniciID;
        /// <summary>
        /// Defaults to DateTime.MinValue, which lies below the range of SmallDateTime, the type
        /// BankaEkle sends it as, so it must be set before a write; the same holds for
        /// DegistirmeTarihi.
        /// </summary>
        private DateTime _OlusturmaTarihi;
        private Guid _DegistirenKullaniciID;
        private DateTime _DegistirmeTarihi;
        #endregion

        #region Gets & Sets

        public Banka()
        {
            // The key is generated before the connection is created; callers that update an
            // existing bank must overwrite BankaID afterwards.
            BankaID = DataBaseConnection.GuidOlustur();
            // Each Banka gets its own connection object, so a list-only instance still carries a
            // freshly generated, unused BankaID.
            DBLocal = new DataBaseConnection();
        }
        public Guid BankaID
        {
            get
            {
                return _BankaID;
            }
            set
            {
                _BankaID = value;
            }
        }

        public string BankaKodu
        {
            get
            {
                return _BankaKodu;
            }
            set
            {
                _BankaKodu = value;
            }
        }

        public string BankaAdi
        {
            get
            {
                return _BankaAdi;
            }
            set
            {
                _BankaAdi = value;
            }
        }

        public Guid BankaParentID
        {
            get
            {
                return _BankaParentID;
            }
            set
            {
                _BankaParentID = value;
            }
        }

        public Guid AdresID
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

        public string Sehir
        {
            get
            {
                return _Sehir;
            }
            set
            {
                _Sehir = value;
            }
        }

        public string Telefon
        {
            get
            {
                return _Telefon;
            }
            set
            {
                _Telefon = value;
            }
        }

        public string Web
        {
            get
            {
                return _Web;
            }
            set
            {
                _Web = value;
            }
        }

        public string E_Mail
        {
            get
            {
                return _E_Mail;
            }
            set
            {
                _E_Mail = value;
            }
        }

        public string Yetkili
        {
            get
            {
                return _Yetkili;
            }
            set
            {
                _Yetkili = value;
            }
        }

        public string Not1
        {
            get
            {
                return _Not1;
            }
            set
            {
                _Not1 = value;
            }
        }

        public string Not2
        {
            get
            {
                return _Not2;
            }
            set
            {
                _Not2 = value;
            }
        }

        public Guid OlusturanKullaniciID
        {
            get
            {
                return _OlusturanKullaniciID;
            }
            set
            {
                _OlusturanKullaniciID = value;
            }
        }

        public DateTime OlusturmaTarihi
        {
            get
            {
                return _OlusturmaTarihi;
            }
            set
            {
                _OlusturmaTarihi = value;
            }
        }

        public Guid DegistirenKullaniciID
        {
            get
            {
                return _DegistirenKullaniciID;
            }
            set
            {
                _DegistirenKullaniciID = value;
            }
        }

        public DateTime DegistirmeTarihi
        {
            get
            {
                return _DegistirmeTarihi;
            }
            set
            {
                _DegistirmeTarihi = value;
            }
        }

        #endregion    
   
        /// <summary>
        /// Returns every column of every Bankalar row, unfiltered and in no guaranteed order;
        /// column order follows the table definition.
        /// </summary>
        public DataTable BankaList()
        {

            return DBLocal.GetDataTable("select * from Bankalar");
            
        }

        /// <summary>
        /// Returns the row whose first column equals the requested ID, or null when the procedure
        /// returns no matching row.
        /// </summary>
        public DataRow BankaListFromKey(Guid ID)
        {
            // The procedure receives the ID as a typed uniqueidentifier parameter, so no string
            // conversion of the GUID happens here.
            System.Data.SqlClient.SqlParameter[] spPar = 
                { 
                    DBLocal.CreateParameter("@BankaID", System.Data.SqlDbType.UniqueIdentifier, ID)
                };

            DataTable dt = DBLocal.GetDataTableByStoredProcedure("BankaBilgileriListele", spPar);
            // The key is checked again on the client, so if the procedure returns several rows
            // only the first whose column 0 equals ID is returned; for example, rows with keys A,
            // B, B and ID = B yield the second row.
            foreach (DataRow row in dt.Rows)
            {
                // The cast requires column 0 to be a non-null uniqueidentifier; any other type
                // throws InvalidCastException.
                if ((Guid)row.ItemArray[0] == ID)
                {
                    return row;
                }
            }
            // Reached for an empty result or when no row matches, so callers must test for null
            // before reading columns.
            return null;
        }

        /// <summary>
        /// Writes the bank through the insert-or-update procedure and returns its integer result.
        /// </summary>
        public int BankaEkle(Banka b)
        {
            // Values come from b, not from this instance, so any Banka can be written through any
            // other; each parameter name must match the procedure's parameter list.
            System.Data.SqlClient.SqlParameter[] spPar = 
            {
                DBLocal.CreateParameter("@BankaID", System.Data.SqlDbType.UniqueIdentifier,b.BankaID),
                DBLocal.CreateParameter("@BankaKodu", System.Data.SqlDbType.NVarChar, b.BankaKodu),
                DBLocal.CreateParameter("@BankaAdi", System.Data.SqlDbType.NVarChar, b.BankaAdi),
                DBLocal.CreateParameter("@BankaParentID", System.Data.SqlDbType.UniqueIdentifier, b.BankaParentID),
                DBLocal.CreateParameter("@AdresID", System.Data.SqlDbType.UniqueIdentifier, b.AdresID),
                DBLocal.CreateParameter("@Sehir", System.Data.SqlDbType.NVarChar, b.Sehir),
                DBLocal.CreateParameter("@Telefon", System.Data.SqlDbType.NVarChar, b.Telefon),
                DBLocal.CreateParameter("@Web", System.Data.SqlDbType.NVarChar, b.Web),
                DBLocal.CreateParameter("@E_Mail", System.Data.SqlDbType.NVarChar, b.E_Mail),
                DBLocal.CreateParameter("@Yetkili", System.Data.SqlDbType.NVarChar, b.Yetkili),
                DBLocal.CreateParameter("@Not1", System.Data.SqlDbType.NVarChar, b.Not1),
                DBLocal.CreateParameter("@Not2", System.Data.SqlDbType.NVarChar, b.Not2),
                DBLocal.CreateParameter("@OlusturanKullaniciID", System.Data.SqlDbType.UniqueIdentifier, b.OlusturanKullaniciID),
                DBLocal.CreateParameter("@OlusturmaTarihi", System.Data.SqlDbType.SmallDateTime, b.OlusturmaTarihi),
                DBLocal.CreateParameter("@DegistirenKullaniciID", System.Data.SqlDbType.UniqueIdentifier, b.DegistirenKullaniciID),
                DBLocal.CreateParameter("@DegistirmeTarihi", System.Data.SqlDbType.SmallDateTime, b.DegistirmeTarihi)
            };

            // The procedure's result is passed back unchanged; this method adds no success check
            // of its own.
            int i = DBLocal.ExecuteStoredPrecodure("Insert-UpdateBankalar", spPar);
            
            return i;

        }

        /// <summary>
        /// Counts banks with no parent, i.e. the top-level nodes of the bank tree.
        /// </summary>
        public int RootSayisi()
        {
            // COUNT always returns one int row, so the direct cast holds even for an empty table.
            int i =(int) DBLocal.MyScalar("Select COUNT(BankaID) FROM Bankalar where BankaParentID Is Null");
            return i;
        }

        /// <summary>
        /// The procedure receives this instance's BankaID; the CariID argument is not passed on.
        /// </summary>
        public DataTable NodesFromID(Guid CariID)
        {
            System.Data.SqlClient.SqlParameter[] spPar = 
            {
                DBLocal.CreateParameter("@BankaID", System.Data.SqlDbType.UniqueIdentifier, BankaID)
            };
            // The procedure's table is returned as is and may be empty when the bank has no
            // matching rows.
            DataTable dt = DBLocal.GetDataTableByStoredProcedure("BankaKodList", spPar);
            return dt;
        }
        
        /// <summary>
        /// Deletes the bank with the given ID; the GUID's string form contains only hex digits and
        /// hyphens, so the quoted literal stays well formed.
        /// </summary>
        public object BankaSil(Guid BankaID)
        {
            // The BankaID parameter hides the property of the same name, so the row deleted is the
            // argument's, not this instance's; the GUID's default string form, 32 hex digits in
            // 8-4-4-4-12 groups, is what the WHERE clause compares.
            object i = DBLocal.MyScalar("Delete From Bankalar Where BankaID='" + BankaID + "'");
            return i;
        }
    }
}
