/*
 * Holds one bank account's fields and uses its own DataBaseConnection to read, write and delete
 * rows of the BankaHesaplari table. BankaID ties each account to a bank row. List and lookup
 * methods return raw DataTable and DataRow values, and BankaHesapEkle sends the values of the
 * account passed to it through an insert-or-update procedure. Deletion goes by a GUID argument and
 * ignores the instance's own key.
 */
using System;
using System.Data;
using System.Linq;
using Dravidor.Otomasyon.Data;

namespace Dravidor.Otomasyon.Servis
{
    /// <summary>
    /// Bank account record; its constructor assigns a fresh HesapID so new accounts can be inserted
    /// directly.
    /// </summary>
    public class BankaHesap
    {
        /// <summary>
        /// Created in the only constructor and used by every query and write below.
        /// </summary>
        DataBaseConnection DBLocal;


        #region Privates

        private Guid _HesapID;
        /// <summary>
        /// Bank the account belongs to; it stays Guid.Empty unless set, and nothing here checks
        /// that the bank exists.
        /// </summary>
        private Guid _BankaID;
        /// <summary>
        /// Plain int that defaults to 0 and is sent as SqlDbType.Int.
        /// </summary>
        private int _HesapTuruID;
        private string _HesapNo;
        private string _HesapAdi;
        /// <summary>
        /// Sent as SqlDbType.DateTime, unlike the two audit dates, which go as SmallDateTime; it
        /// still defaults to DateTime.MinValue if left unset.
        /// </summary>
        private DateTime _MutabakatTarihi;
        /// <summary>
        /// Rates, commission and carried balances are held as float, so values round to about seven
        /// significant digits.
        /// </summary>
        private float _FaizOrani;
        private float _Komisyon;
        private string _ParaBirimi;
        /// <summary>
        /// Sent as SqlDbType.Float, which is 8 bytes wide, so the float is widened on the way out
        /// and carries its rounding with it: 0.1f arrives as about 0.100000001490116.
        /// </summary>
        private float _DevredenBorc;
        private float _DevredenAlacak;
        private string _Aciklama;
        private Guid _OlusturanKullaniciID;
        /// <summary>
        /// Defaults to DateTime.MinValue, below SmallDateTime's range, so it and DegistirmeTarihi
        /// must be set before BankaHesapEkle.
        /// </summary>
        private DateTime _OlusturmaTarihi;
        private Guid _DegistirenKullaniciID;
        private DateTime _DegistirmeTarihi;


        #endregion

        #region Gets & Sets
        /// <summary>
        /// A new key is made for every instance, so code updating an existing account must assign
        /// the stored HesapID before writing.
        /// </summary>
        public BankaHesap()
        {
            HesapID = DataBaseConnection.GuidOlustur();
            DBLocal = new DataBaseConnection();
        }

        public Guid HesapID
        {
            get
            {
                return _HesapID;
            }
            set
            {
                _HesapID = value;
            }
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

        public int HesapTuruID
        {
            get
            {
                return _HesapTuruID;
            }
            set
            {
                _HesapTuruID = value;
            }
        }

        public string HesapNo
        {
            get
            {
                return _HesapNo;
            }
            set
            {
                _HesapNo = value;
            }
        }

        public string HesapAdi
        {
            get
            {
                return _HesapAdi;
            }
            set
            {
                _HesapAdi = value;
            }
        }

        public DateTime MutabakatTarihi
        {
            get
            {
                return _MutabakatTarihi;
            }
            set
            {
                _MutabakatTarihi = value;
            }
        }

        public float FaizOrani
        {
            get
            {
                return _FaizOrani;
            }
            set
            {
                _FaizOrani = value;
            }
        }

        public float Komisyon
        {
            get
            {
                return _Komisyon;
            }
            set
            {
                _Komisyon = value;
            }
        }

        public string ParaBirimi
        {
            get
            {
                return _ParaBirimi;
            }
            set
            {
                _ParaBirimi = value;
            }
        }

        public float DevredenBorc
        {
            get
            {
                return _DevredenBorc;
            }
            set
            {
                _DevredenBorc = value;
            }
        }

        public float DevredenAlacak
        {
            get
            {
                return _DevredenAlacak;
            }
            set
            {
                _DevredenAlacak = value;
            }
        }

        public string Aciklama
        {
            get
            {
                return _Aciklama;
            }
            set
            {
                _Aciklama = value;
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
        /// Returns all columns of every account row, with no filter by bank and in no guaranteed
        /// order.
        /// </summary>
        public DataTable BankaHesapList()
        {

            return DBLocal.GetDataTable("select * from BankaHesaplari");

        }
        /// <summary>
        /// Returns the account row whose first column matches the ID, or null when none matches.
        /// </summary>
        public DataRow HesapListFromKey(Guid ID)
        {
            // The ID goes to the procedure as a typed uniqueidentifier parameter.
            System.Data.SqlClient.SqlParameter[] spPar = 
                { 
                    DBLocal.CreateParameter("@HesapID", System.Data.SqlDbType.UniqueIdentifier, ID)
                };

            DataTable dt = DBLocal.GetDataTableByStoredProcedure("BankaHesapBilgileriListele", spPar);
            // The key is checked again on the client, so only the first row whose column 0 equals
            // ID is returned when the procedure yields several.
            foreach (DataRow row in dt.Rows)
            {
                // Column 0 must be a non-null uniqueidentifier or the cast throws.
                if ((Guid)row.ItemArray[0] == ID)
                {
                    return row;
                }
            }
            // Reached when the procedure returns no rows or none match; callers must test for
            // null.
            return null;
        }

        /// <summary>
        /// Writes the account through the insert-or-update procedure and returns its integer
        /// result.
        /// </summary>
        public int BankaHesapEkle(BankaHesap bh)
        {
            // Values are read from bh, not this instance; each parameter name must match the
            // procedure's parameter list, and the float fields are widened to double here.
            System.Data.SqlClient.SqlParameter[] spPar = 
            {

                DBLocal.CreateParameter("@HesapID", System.Data.SqlDbType.UniqueIdentifier,bh.HesapID),
                DBLocal.CreateParameter("@BankaID", System.Data.SqlDbType.UniqueIdentifier, bh.BankaID),
                DBLocal.CreateParameter("@HesapTuruID", System.Data.SqlDbType.Int, bh.HesapTuruID),
                DBLocal.CreateParameter("@HesapNo", System.Data.SqlDbType.NVarChar, bh.HesapNo),
                DBLocal.CreateParameter("@HesapAdi", System.Data.SqlDbType.NVarChar, bh.HesapAdi),
                DBLocal.CreateParameter("@MutabakatTarihi", System.Data.SqlDbType.DateTime, bh.MutabakatTarihi),
                DBLocal.CreateParameter("@FaizOrani", System.Data.SqlDbType.Float, bh.FaizOrani),
                DBLocal.CreateParameter("@Komisyon", System.Data.SqlDbType.Float, bh.Komisyon),
                DBLocal.CreateParameter("@ParaBirimi", System.Data.SqlDbType.NVarChar, bh.ParaBirimi),
                DBLocal.CreateParameter("@DevredenBorc", System.Data.SqlDbType.Float, bh.DevredenBorc),
                DBLocal.CreateParameter("@DevredenAlacak", System.Data.SqlDbType.Float, bh.DevredenAlacak),
                DBLocal.CreateParameter("@Aciklama", System.Data.SqlDbType.NVarChar, bh.Aciklama),
                DBLocal.CreateParameter("@OlusturanKullaniciID", System.Data.SqlDbType.UniqueIdentifier, bh.OlusturanKullaniciID),
                DBLocal.CreateParameter("@OlusturmaTarihi", System.Data.SqlDbType.SmallDateTime, bh.OlusturmaTarihi),
                DBLocal.CreateParameter("@DegistirenKullaniciID", System.Data.SqlDbType.UniqueIdentifier, bh.DegistirenKullaniciID),
                DBLocal.CreateParameter("@DegistirmeTarihi", System.Data.SqlDbType.SmallDateTime, bh.DegistirmeTarihi)
            };

            // The integer result comes straight from the procedure call and is returned without
            // interpretation.
            int i = DBLocal.ExecuteStoredPrecodure("Insert-UpdateBankaHesaplar", spPar);

            return i;

        }

        /// <summary>
        /// Deletes the account with the given ID and returns whatever the scalar call yields for a
        /// DELETE.
        /// </summary>
        public object BankaHesapSil(Guid HesapID)
        {
            // The HesapID parameter hides the property, so the deleted row is the argument's; the
            // GUID is written in its default 8-4-4-4-12 hex form inside the quotes.
            object i = DBLocal.MyScalar("Delete From BankaHesaplari Where HesapID='" + HesapID + "'");
            return i;
        }

    }
}
