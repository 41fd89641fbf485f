/*
 * Reads and writes the Parametreler settings table and holds two of its flags as byte properties.
 * Writes are UPDATE statements without a WHERE clause, so every row of the table receives the same
 * values. Reads either return the whole table or copy two flags into both a new object and the
 * current instance. The fifteen-value overload runs the eleven-value update first and then a
 * second, parameterized update, as two separate statements.
 */
using System;
using System.Linq;
using Dravidor.Otomasyon.Data;
using System.Data;

namespace Dravidor.Otomasyon.Servis
{
    public class Parametreler
    {

        DataBaseConnection DBLocal;

        public Parametreler()
        {
            DBLocal = new DataBaseConnection();
        }

        private int id;

        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        private byte otomasyon;

        public byte Otomasyon
        {
            get { return otomasyon; }
            set { otomasyon = value; }
        }
        private byte vardiyaTakip;

        public byte VardiyaTakip
        {
            get { return vardiyaTakip; }
            set { vardiyaTakip = value; }
        }
        private Guid pID;

        public Guid PID
        {
            get { return pID; }
            set { pID = value; }
        }
        private int modulTur;

        public int ModulTur
        {
            get { return modulTur; }
            set { modulTur = value; }
        }
        private int modulTip;

        public int ModulTip
        {
            get { return modulTip; }
            set { modulTip = value; }
        }
        
        private byte fiyatTazele;

        public byte FiyatTazele
        {
            get { return fiyatTazele; }
            set { fiyatTazele = value; }
        }


        private byte indirimliFiyatGor;

        public byte IndirimliFiyatGor
        {
            get { return indirimliFiyatGor; }
            set { indirimliFiyatGor = value; }
        }

        /// <summary>
        /// The flags go into fixed columns in argument order, deger1 to FiyatTazele through deger11
        /// to SifreliRapor. Bytes concatenate as decimal text, so no quoting is needed. The table
        /// returned by SelectSQLCalistir is not kept.
        /// </summary>
        public void InsertUpdateFiyatTazele(byte deger1, byte deger2, byte deger3, byte deger4, byte deger5,byte deger6, byte deger7, byte deger8, byte deger9, byte deger10,byte deger11)
        {
            DBLocal.SelectSQLCalistir("Update Parametreler set FiyatTazele=" + deger1 + ",IndirimliFiyatGor="+deger2+",TotalVardiyaAl="+deger3+",OtoIrsEsleme="+deger4+",SifreliVardiya="+deger5+",FiloAktif="+deger6+",OtoDolum="+deger7+",OtoEndeks="+deger8+",Kablosuz="+deger9+",LpgGonderilmesin="+deger10+",SifreliRapor="+deger11);
        }

        /// <summary>
        /// The automation parameters screen's fifteen boxes: the first eleven as above, the last
        /// four into the columns that screen reads them from.
        /// </summary>
        public void InsertUpdateFiyatTazele(byte deger1, byte deger2, byte deger3, byte deger4, byte deger5, byte deger6, byte deger7, byte deger8, byte deger9, byte deger10, byte deger11, byte deger12, byte deger13, byte deger14, byte deger15)
        {
            // If this first update throws, the second never runs; if the second throws, the first
            // has already been applied, because nothing wraps the two together.
            InsertUpdateFiyatTazele(deger1, deger2, deger3, deger4, deger5, deger6, deger7, deger8, deger9, deger10, deger11);
            // These four values are sent as TinyInt parameters instead of being concatenated into
            // the text.
            DBLocal.SQLCalistir("Update Parametreler set sOtomatikYeniKalibre=@deger12,sTeraziyiKullan=@deger13,sOtomatikTartiKaydet=@deger14,sTtsFisKes=@deger15", new System.Data.SqlClient.SqlParameter[] {
                DBLocal.CreateParameter("@deger12", SqlDbType.TinyInt, deger12), DBLocal.CreateParameter("@deger13", SqlDbType.TinyInt, deger13),
                DBLocal.CreateParameter("@deger14", SqlDbType.TinyInt, deger14), DBLocal.CreateParameter("@deger15", SqlDbType.TinyInt, deger15) });
        }

        public DataTable ParametreleriCek()
        {
            // Returns every row and column unfiltered.
            DataTable dt = DBLocal.SelectSQLCalistir("Select * from Parametreler");
            return dt;
        }

        public Parametreler OtmParametreGetir()
        {
            // Only FiyatTazele and IndirimliFiyatGor are copied, and DBNull is read as 0. With
            // several rows the last row wins, and with none both stay 0. The values are set on the
            // returned object and on this instance alike. The (byte) unbox requires tinyint
            // columns; any other SQL type throws InvalidCastException.
            DataTable dt = DBLocal.SelectSQLCalistir("Select * from Parametreler");
            Parametreler p = new Parametreler();
            foreach (DataRow dr in dt.Rows)
            {
                p.FiyatTazele = dr["FiyatTazele"] == DBNull.Value ? (byte)0 : (byte)dr["FiyatTazele"];
                p.IndirimliFiyatGor = dr["IndirimliFiyatGor"] == DBNull.Value ? (byte)0 : (byte)dr["IndirimliFiyatGor"];
                this.FiyatTazele = dr["FiyatTazele"] == DBNull.Value ? (byte)0 : (byte)dr["FiyatTazele"];
                this.IndirimliFiyatGor = dr["IndirimliFiyatGor"] == DBNull.Value ? (byte)0 : (byte)dr["IndirimliFiyatGor"];
            }
            return p;
        }
    }
}
