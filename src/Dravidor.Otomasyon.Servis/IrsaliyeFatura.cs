/*
 * Loads document header rows from the IrsaliyeFatura table into IrsaliyeFatura objects, each
 * carrying the list of stock movements that share its BelgeID. Every loader reads rows through
 * DBLocal, copies columns into properties and then calls st.StokHareketleriList once per document
 * to fill STHareketList. IrsaliyeFaturaListe returns every row, Irsaliye returns one document by
 * id, and IrsaliyeFaturaAcikListe keeps only recent type 8/tip 2 documents for which a stored
 * procedure still reports a positive remaining quantity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Dravidor.Otomasyon.Data;
using System.Windows.Forms;
namespace Dravidor.Otomasyon.Servis
{
/// <summary>
/// Serves both as the data holder for one document and as the loader that builds lists of such
/// holders.
/// </summary>
public
    class IrsaliyeFatura
    {
          #region Alanlar
        private Guid _BelgeID;      
        private string _BelgeSeri;
        private string _BelgeNo;
        private DateTime _BelgeTarihi;
        private Guid _CariID;
        /// <summary>
        /// The loaders never fill this field; they write the shipment date into
        /// _BelgeFiiliSevkTarihi instead.
        /// </summary>
        private DateTime _FiiliSevkTarihi;
        private bool _Faturali;
        private string _KDVDurumu;
        private decimal _BelgeToplami;
        private decimal _KDVToplami;
        private decimal _GenelToplam;
        private decimal _IskontoToplami;
        private decimal _KesafetToplami;
        private bool _Iptal;
        private Guid _FaturaID;
        /// <summary>
        /// The loaders fill this from the BelgeTipID column; the similarly named _BelgeTipID field
        /// is not set by them.
        /// </summary>
        private int _BelgeTipiID;
        private int _BelgeTurID;
        private bool _BelgeDurumu;
        private string _CariAdi;
        private string _BelgeTurAdi;
        private int _KalemSayisi;
        private decimal _IslemToplam;
        private int _Kontrol;
        private DateTime _BelgeFiiliSevkTarihi;
        private int _BelgeTipID;
        private Guid subeID;
        /// <summary>
        /// Set by every loader; stays null on an instance that no loaded row reached.
        /// </summary>
        private List<StokHareketleri> sthareketList; 
          #endregion
          #region Properties
        public Guid BelgeID
        {
            get { return _BelgeID; }
            set { _BelgeID = value; }
        }
        public string BelgeSeri
        {
            get { return _BelgeSeri; }
            set { _BelgeSeri = value; }
        }
        public string BelgeNo
        {
            get { return _BelgeNo; }
            set { _BelgeNo = value; }
        }
        public DateTime BelgeTarihi
        {
            get { return _BelgeTarihi; }
            set { _BelgeTarihi = value; }
        }
        public Guid CariID
        {
            get { return _CariID; }
            set { _CariID = value; }
        }
        public DateTime FiiliSevkTarihi
        {
            get { return _FiiliSevkTarihi; }
            set { _FiiliSevkTarihi = value; }
        }
        public bool Faturali
        {
            get { return _Faturali; }
            set { _Faturali = value; }
        }
        public string KDVDurumu
        {
            get { return _KDVDurumu; }
            set { _KDVDurumu = value; }
        }
        public decimal BelgeToplami
        {
            get { return _BelgeToplami; }
            set { _BelgeToplami = value; }
        }
        public decimal KDVToplami
        {
            get { return _KDVToplami; }
            set { _KDVToplami = value; }
        }
        public decimal GenelToplam
        {
            get { return _GenelToplam; }
            set { _GenelToplam = value; }
        }
        public decimal IskontoToplami
        {
            get { return _IskontoToplami; }
            set { _IskontoToplami = value; }
        }
        public decimal KesafetToplami
        {
            get { return _KesafetToplami; }
            set { _KesafetToplami = value; }
        }
        public bool Iptal
        {
            get { return _Iptal; }
            set { _Iptal = value; }
        }
        public Guid FaturaID
        {
            get { return _FaturaID; }
            set { _FaturaID = value; }
        }
        public int BelgeTipiID
        {
            get { return _BelgeTipiID; }
            set { _BelgeTipiID = value; }
        }
        public int BelgeTurID
        {
            get { return _BelgeTurID; }
            set { _BelgeTurID = value; }
        }
        public bool BelgeDurumu
        {
            get { return _BelgeDurumu; }
            set { _BelgeDurumu = value; }
        }
        public string CariAdi
        {
            get { return _CariAdi; }
            set { _CariAdi = value; }
        }
        public string BelgeTurAdi
        {
            get { return _BelgeTurAdi; }
            set { _BelgeTurAdi = value; }
        }
        public int KalemSayisi
        {
            get { return _KalemSayisi; }
            set { _KalemSayisi = value; }
        }
        public decimal IslemToplam
        {
            get { return _IslemToplam; }
            set { _IslemToplam = value; }
        }
        public int Kontrol
        {
            get { return _Kontrol; }
            set { _Kontrol = value; }
        }
        public DateTime BelgeFiiliSevkTarihi
        {
            get { return _BelgeFiiliSevkTarihi; }
            set { _BelgeFiiliSevkTarihi = value; }
        }
        public int BelgeTipID
        {
            get { return _BelgeTipID; }
            set { _BelgeTipID = value; }
        }
        public Guid SubeID
        {
            get { return subeID; }
            set { subeID = value; }
        }
        public List<StokHareketleri> STHareketList
        {
            get { return sthareketList; }
            set { sthareketList = value; }
        } 
        #endregion
        /// <summary>
        /// Field initializers run on every construction, so each IrsaliyeFatura built inside the
        /// loaders also creates its own DataBaseConnection and StokHareketleri, not only the
        /// instance the loader is called on.
        /// </summary>
        DataBaseConnection DBLocal = new DataBaseConnection();
          StokHareketleri st=new StokHareketleri();

          #region Constructor
        public IrsaliyeFatura() { }
          #endregion
        #region Listeleme
        /// <summary>
        /// Returns one object per table row in the order the reader yields them, and an empty list
        /// when the table is empty.
        /// </summary>
        public List<IrsaliyeFatura> IrsaliyeFaturaListe()
        {
            List<IrsaliyeFatura> IrsaliyeFaturaListes = new List<IrsaliyeFatura>();
            DataTable IrsaliyeFaturaDb = DBLocal.GetDataTable("Select * from IrsaliyeFatura");
            foreach (DataRow item in IrsaliyeFaturaDb.Rows)
            {
                IrsaliyeFatura IrsaliyeFaturaList = new IrsaliyeFatura();
                // new Guid throws FormatException if the column text is not a GUID, including the
                // empty text a DBNull gives.
                IrsaliyeFaturaList.BelgeID = new Guid(item["BelgeID"].ToString());
                IrsaliyeFaturaList.BelgeSeri = item["BelgeSeri"].ToString();
                IrsaliyeFaturaList.BelgeNo = item["BelgeNo"].ToString();
                IrsaliyeFaturaList.BelgeTarihi = Convert.ToDateTime(item["BelgeTarihi"].ToString());
                IrsaliyeFaturaList.CariID =new Guid(item["CariID"].ToString());
                // The BelgeFiiliTarihi column feeds BelgeFiiliSevkTarihi; FiiliSevkTarihi stays at
                // its default.
                IrsaliyeFaturaList.BelgeFiiliSevkTarihi = Convert.ToDateTime(item["BelgeFiiliTarihi"].ToString());
                // Unboxing with (int) needs an int column value; a DBNull or another numeric type
                // throws InvalidCastException.
                IrsaliyeFaturaList.BelgeTurID = (int)item["BelgeTurID"];
                IrsaliyeFaturaList.BelgeTipiID = (int)item["BelgeTipID"];
                // One extra stock-movement lookup runs per row, so a table of 100 documents makes
                // 101 reads.
                IrsaliyeFaturaList.STHareketList = st.StokHareketleriList(item["BelgeID"].ToString());
                IrsaliyeFaturaListes.Add(IrsaliyeFaturaList);
            }

            return IrsaliyeFaturaListes;
        } 

        /// <summary>
        /// Always returns an instance: with no matching row every property keeps its default and
        /// STHareketList is null.
        /// </summary>
        public IrsaliyeFatura Irsaliye(string belgeID)
        {
            Guid belgeGuid;
            // A text that is not a GUID does not throw here; TryParse leaves belgeGuid at its
            // default and the query still runs with it.
            Guid.TryParse(belgeID, out belgeGuid);
            DataTable IrsaliyeFaturaDb = DBLocal.GetDataTable("Select * from IrsaliyeFatura where BelgeID='"+belgeGuid.ToString()+"'");
            IrsaliyeFatura IrsaliyeFaturaList = new IrsaliyeFatura();
            // The id is expected to match at most one row; if several matched, the fields would
            // end up holding the last row's values.
            foreach (DataRow item in IrsaliyeFaturaDb.Rows)
            {
                IrsaliyeFaturaList.BelgeID = new Guid(item["BelgeID"].ToString());
                IrsaliyeFaturaList.BelgeSeri = item["BelgeSeri"].ToString();
                IrsaliyeFaturaList.BelgeNo = item["BelgeNo"].ToString();
                IrsaliyeFaturaList.BelgeTarihi = Convert.ToDateTime(item["BelgeTarihi"].ToString());
                IrsaliyeFaturaList.CariID = new Guid(item["CariID"].ToString());
                IrsaliyeFaturaList.BelgeFiiliSevkTarihi = Convert.ToDateTime(item["BelgeFiiliTarihi"].ToString());
                IrsaliyeFaturaList.BelgeTurID = (int)item["BelgeTurID"];
                IrsaliyeFaturaList.BelgeTipiID = (int)item["BelgeTipID"];
                // Passes the caller's original string unchanged, not the parsed belgeGuid.
                IrsaliyeFaturaList.STHareketList = st.StokHareketleriList(belgeID);
            }

            return IrsaliyeFaturaList;
        }

        /// <summary>
        /// Builds the list in two passes: first it collects the qualifying stored-procedure rows,
        /// then it turns each of them into an object.
        /// </summary>
        public List<IrsaliyeFatura> IrsaliyeFaturaAcikListe()
        {
            List<DataRow> IrsaliyeRows = new List<DataRow>();
            List<IrsaliyeFatura> IrsaliyeFaturaListes = new List<IrsaliyeFatura>();
            // This empty table is only a placeholder; every loop pass replaces it with the
            // procedure result.
            DataTable dt = new DataTable();
            // The dates come from ToShortDateString under the current culture, and the dmy setting
            // makes SQL Server read them as day-month-year. For example, run on 15.06 the window
            // is 15.04 to 15.06, both ends inclusive.
            DataTable IrsaliyeFaturaDb = DBLocal.MyReader("set dateformat dmy; Select BelgeID from IrsaliyeFatura WHERE BelgeTurID=8 and BelgeTipID=2 and BelgeTarihi between '" + DateTime.Now.AddMonths(-2).ToShortDateString() + "' and '" + DateTime.Now.ToShortDateString() + "'");
            foreach (DataRow item in IrsaliyeFaturaDb.Rows)
            {
                // ItemArray[0] is BelgeID because the query selects only that column.
                SqlParameter[] prms = { DBLocal.CreateParameter("@IrsaliyeID", SqlDbType.UniqueIdentifier, new Guid(item.ItemArray[0].ToString())) };
                dt = DBLocal.GetDataTableByStoredProcedure("IrsaliyeKapatilanMiktar", prms);
                if (dt.Rows.Count>0)
                {
                    // Only the first result row is checked: a KalanMiktar of 3.5 keeps the
                    // document, while 0 or a negative value drops it.
                    if (Convert.ToDecimal(dt.Rows[0]["KalanMiktar"]) > 0)
                    {
                        // The row stays usable after dt is reassigned because the list holds a
                        // reference to it, and it keeps its own table.
                        IrsaliyeRows.Add(dt.Rows[0]);
                    }
                }
            }
            // Reads BelgeID, BelgeSeri, BelgeNo and BelgeTarihi from the stored-procedure row, so
            // the procedure must return those columns. CariID and the shipment dates are left at
            // their defaults.
            foreach (DataRow item in IrsaliyeRows)
            {
                IrsaliyeFatura IrsaliyeFaturaList = new IrsaliyeFatura();
                IrsaliyeFaturaList.BelgeID = new Guid(item["BelgeID"].ToString());
                IrsaliyeFaturaList.BelgeSeri = item["BelgeSeri"].ToString();
                IrsaliyeFaturaList.BelgeNo = item["BelgeNo"].ToString();
                IrsaliyeFaturaList.BelgeTarihi = Convert.ToDateTime(item["BelgeTarihi"].ToString());
                // Hard-coded to the same type and tip values the query filtered on, rather than
                // read from the row.
                IrsaliyeFaturaList.BelgeTurID =8;
                IrsaliyeFaturaList.BelgeTipiID = 2;
                IrsaliyeFaturaList.STHareketList = st.StokHareketleriList(item["BelgeID"].ToString());
                IrsaliyeFaturaListes.Add(IrsaliyeFaturaList);
            }

            return IrsaliyeFaturaListes;
        }
        #endregion
    }
}
