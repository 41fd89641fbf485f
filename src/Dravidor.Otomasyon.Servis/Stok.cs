/*
 * Holds one stock card's values as plain properties and reads stock data through a
 * `DataBaseConnection` that each instance creates for itself. `StokList` returns every row of the
 * `StokKarti` table. `StokListFromKey` passes an id to the `StokBilgileriListele` stored procedure
 * and picks the matching row from the result itself. The two query methods do not read or fill the
 * instance's properties; callers copy row values across themselves.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;

namespace Dravidor.Otomasyon.Servis
{


    public class Stok
    {

        /// <summary>
        /// Created once per instance in the constructor and used by both query methods, so every
        /// `Stok` object, even one used only as a value holder, carries its own connection object.
        /// </summary>
        private DataBaseConnection DBLocal;

        public Stok()
        {
            // A new instance starts with a fresh id from `GuidOlustur` rather than `Guid.Empty`,
            // so code that loads an existing card must overwrite `StokID`, or the object keeps an
            // id that matches no stored row.
            _StokID = DataBaseConnection.GuidOlustur();
            DBLocal = new DataBaseConnection();
        }

        /// <summary>
        /// Each property below is a bare backing-field pair with no checks: nulls, negatives and
        /// zero are stored as given.
        /// </summary>
        private Guid _StokID;
        public Guid StokID
        {
            get { return _StokID; }
            set { _StokID = value; }
        }

        private Guid _StokParentID;
        public Guid StokParentID
        {
            get { return _StokParentID; }
            set { _StokParentID = value; }
        }

        private string _StokKodu;
        public string StokKodu
        {
            get { return _StokKodu; }
            set { _StokKodu = value; }
        }

        private string _StokKisaAdi;
        public string StokKisaAdi
        {
            get { return _StokKisaAdi; }
            set { _StokKisaAdi = value; }
        }

        private string _StokAdi1;
        public string StokAdi1
        {
            get { return _StokAdi1; }
            set { _StokAdi1 = value; }
        }

        private string _StokAdi2;
        public string StokAdi2
        {
            get { return _StokAdi2; }
            set { _StokAdi2 = value; }
        }

        private decimal _SiparisIhtiyacSeviyesi;
        public decimal SiparisIhtiyacSeviyesi
        {
            get { return _SiparisIhtiyacSeviyesi; }
            set { _SiparisIhtiyacSeviyesi = value; }
        }

        private string _BirimAdi1;
        public string BirimAdi1
        {
            get { return _BirimAdi1; }
            set { _BirimAdi1 = value; }
        }

        private string _BirimAdi2;
        public string BirimAdi2
        {
            get { return _BirimAdi2; }
            set { _BirimAdi2 = value; }
        }

        private string _BirimAdi3;
        public string BirimAdi3
        {
            get { return _BirimAdi3; }
            set { _BirimAdi3 = value; }
        }

        private decimal _Birim2CarpanBolen;
        public decimal Birim2CarpanBolen
        {
            get { return _Birim2CarpanBolen; }
            set { _Birim2CarpanBolen = value; }
        }

        private decimal _Birim2Katsayi;
        public decimal Birim2Katsayi
        {
            get { return _Birim2Katsayi; }
            set { _Birim2Katsayi = value; }
        }

        private decimal _Birim3CarpanBolen;
        public decimal Birim3CarpanBolen
        {
            get { return _Birim3CarpanBolen; }
            set { _Birim3CarpanBolen = value; }
        }

        private decimal _Birim3Katsayi;
        public decimal Birim3Katsayi
        {
            get { return _Birim3Katsayi; }
            set { _Birim3Katsayi = value; }
        }

        private int _VarsayilanBirim;
        public int VarsayilanBirim
        {
            get { return _VarsayilanBirim; }
            set { _VarsayilanBirim = value; }
        }

        private int _SerbestMiktarGirisi;
        public int SerbestMiktarGirisi
        {
            get { return _SerbestMiktarGirisi; }
            set { _SerbestMiktarGirisi = value; }
        }

        private float _AlisKdvOrani;
        public float AlisKdvOrani
        {
            get { return _AlisKdvOrani; }
            set { _AlisKdvOrani = value; }
        }

        private float _SatisKdvOrani;
        public float SatisKdvOrani
        {
            get { return _SatisKdvOrani; }
            set { _SatisKdvOrani = value; }
        }

        private decimal _AlisVadeSuresi;
        public decimal AlisVadeSuresi
        {
            get { return _AlisVadeSuresi; }
            set { _AlisVadeSuresi = value; }
        }

        private decimal _SatisVadeSuresi;
        public decimal SatisVadeSuresi
        {
            get { return _SatisVadeSuresi; }
            set { _SatisVadeSuresi = value; }
        }

        private int _FaturaAltiIskantoVarmi;
        public int FaturaAltiIskantoVarmi
        {
            get { return _FaturaAltiIskantoVarmi; }
            set { _FaturaAltiIskantoVarmi = value; }
        }

        private int _SatirIskantoVarmi;
        public int SatirIskantoVarmi
        {
            get { return _SatirIskantoVarmi; }
            set { _SatirIskantoVarmi = value; }
        }

        private float _IskantoOrani;
        public float IskantoOrani
        {
            get { return _IskantoOrani; }
            set { _IskantoOrani = value; }
        }

        private int _DovizID;
        public int DovizID
        {
            get { return _DovizID; }
            set { _DovizID = value; }
        }

        private float _AlisOtvOrani;
        public float AlisOtvOrani
        {
            get { return _AlisOtvOrani; }
            set { _AlisOtvOrani = value; }
        }

        private float _SatisOtvOrani;
        public float SatisOtvOrani
        {
            get { return _SatisOtvOrani; }
            set { _SatisOtvOrani = value; }
        }

        private string _Aciklama1;
        public string Aciklama1
        {
            get { return _Aciklama1; }
            set { _Aciklama1 = value; }
        }

        private string _Aciklama2;
        public string Aciklama2
        {
            get { return _Aciklama2; }
            set { _Aciklama2 = value; }
        }

        /// <summary>
        /// Runs a fixed query with no filter, so the table returned holds every stock card and its
        /// size grows with the whole table; an empty table comes back when there are no cards.
        /// </summary>
        public DataTable StokList()
        {
            return DBLocal.GetDataTable("select * from StokKarti");
        }

        public DataRow StokListFromKey(Guid ID)
        {
            // A single `UniqueIdentifier` parameter carries the id to the procedure as a typed
            // value rather than as query text.
            SqlParameter[] param = 
            {
                DBLocal.CreateParameter("@StokID",SqlDbType.UniqueIdentifier,ID)
            };


            // The procedure's rows are still checked one by one below, so a result holding other
            // rows besides the wanted one does no harm.
            DataTable dt = DBLocal.GetDataTableByStoredProcedure("StokBilgileriListele", param);

            foreach (DataRow item in dt.Rows)
            {
                // Compares the first column of each row, read through `ItemArray[0]`, with the
                // requested id; the cast needs that column to hold a `Guid`, and a `DBNull` or
                // other type there throws `InvalidCastException`. For example, if two rows come
                // back and only the second's first column equals `ID`, the second row is returned.
                if ((Guid)item.ItemArray[0] == ID)
                {
                    return item;
                }
            }
            // Reached when no row matches, including when the procedure returns an empty table, so
            // callers must check for null before reading columns.
            return null;
        }
    }
}
