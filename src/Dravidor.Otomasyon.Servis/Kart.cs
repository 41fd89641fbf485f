/*
 * Loads payment cards from the Kartlar table into Kart objects, joined with KartTurleri for the
 * card-type settings or with Cariler for the holder's name, and writes card changes back through a
 * DataBaseConnection. Each Kart is both a data holder whose properties mirror columns and the
 * object whose methods run the queries, and every instance creates its own DataBaseConnection in
 * its constructor, including each one built per row inside the list methods. The list methods read
 * result columns by position, so a SELECT's column order and the ItemArray indices that follow it
 * must change together. Reads pass SQL text to MyReader, while updates and deletes bind
 * SqlParameters and hand them to SQLCalistir.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Dravidor.Otomasyon.Data;

namespace Dravidor.Otomasyon.Servis
{
    public class Kart
    {
        /// <summary>
        /// Backing fields for the properties below; the list methods fill them from one result row,
        /// and any column they skip keeps the type's default (null, false, 0 or an empty Guid).
        /// </summary>
        private string _KartSeriNo;
        private Guid _CariID;
        private string _CariAdi;
        private string _KartNo;
        private int _KartTipID;
        private string _Plaka;
        private Guid _BayiID;
        private Boolean _Aktif;
        private Boolean _Puan;
        private string _KartTipi;
        private float _IndirimOran;
        private float _ArttirimOran;
        private Boolean _IndirimYuzdemi;
        private string _KartAdi;
        private Boolean _Indirim;
        private Boolean _Arttirim;
        private Boolean _Veresiye;
        private Boolean _ArttirimYuzdemi;
        private string _PuanTur;
        private float _PuanKatsayi1;
        private float _PuanGetiri1;
        private float _PuanKatsayi2;
        private float _PuanGetiri2;
        private float _PuanKatsayi3;
        private float _PuanGetiri3;
        private float _KrediLimit;
 
        /// <summary>
        /// Connection helper used by every query and command in this class; one is created per Kart
        /// instance and never shared.
        /// </summary>
        DataBaseConnection DBLocal;

        public Kart()
        {
            DBLocal = new DataBaseConnection();
        }
        
        public string KartSeriNo
        {
            get { return _KartSeriNo; }
            set { _KartSeriNo = value; }
        }
        
        public Guid CariID
        {
            get { return _CariID; }
            set { _CariID = value; }
        }

        public string CariAdi
        {
            get { return _CariAdi; }
            set { _CariAdi = value; }
        }

        public string KartNo
        { 
            get { return _KartNo; }
            set{ _KartNo=value; }
        }

        /// <summary>The card's code, which the pump drivers compare with a card read: its serial number.</summary>
        public string Kodu
        {
            get { return _KartSeriNo; }
        }

        /// <summary>The code of the holder's account (Cariler.CariKodu); MusteriKartListesi fills it.</summary>
        public string CariKodu { get; set; }

        public int KartTipID
        {
            get { return _KartTipID; }
            set { _KartTipID = value; }
        }

        public string Plaka
        {
            get { return _Plaka; }
            set { _Plaka = value; }
        }

        public Guid BayiID
        {
            get { return _BayiID; }
            set { _BayiID = value; }
        }

        public bool Aktif
        {
            get { return _Aktif; }
            set { _Aktif = value; }
        }

        public Boolean Puan
        {
            get { return _Puan; }
            set { _Puan = value; }
        }

        public string KartTipi
        {
            get { return _KartTipi; }
            set { _KartTipi=value; }
        }

        public float IndirimOran
        {
            get { return _IndirimOran; }
            set { _IndirimOran = value; }
        }

        public float ArttirimOran
        {
            get { return _ArttirimOran; }
            set { _ArttirimOran = value; }
        }

        public Boolean IndirimYuzdemi
        {
            get { return _IndirimYuzdemi; }
            set { _IndirimYuzdemi = value; }
        }

        public string KartAdi
        {
            get { return _KartAdi; }
            set { _KartAdi = value; }
        }

        public Boolean Indirim
        {
            get { return _Indirim; }
            set { _Indirim = value; }
        }

        public Boolean Arttirim
        {
            get { return _Arttirim; }
            set { _Arttirim = value; }
        }

        public Boolean Veresiye
        {
            get { return _Veresiye; }
            set { _Veresiye = value; }
        }

        public Boolean ArttirimYuzdemi
        {
            get { return _ArttirimYuzdemi; }
            set { _ArttirimYuzdemi = value; }
        }

        public string PuanTur
        {
            get { return _PuanTur; }
            set { _PuanTur = value; }
        }

        public float PuanKatsayi1
        {
            get { return _PuanKatsayi1; }
            set { _PuanKatsayi1= value; }
        }

        public float PuanGetiri1
        {
            get { return _PuanGetiri1; }
            set { _PuanGetiri1= value; }
        }

        public float PuanKatsayi2
        {
            get { return _PuanKatsayi2; }
            set { _PuanKatsayi2= value; }
        }

        public float PuanGetiri2
        {
            get { return _PuanGetiri2; }
            set { _PuanGetiri2 = value; }
        }

        public float PuanKatsayi3
        {
            get { return _PuanKatsayi3; }
            set { _PuanKatsayi3= value; }
        }

        public float PuanGetiri3
        {
            get { return _PuanGetiri3; }
            set { _PuanGetiri3= value; }
        }

        public float KrediLimit
        {
            get { return _KrediLimit; }
            set { _KrediLimit= value; }
        }

        /// <summary>
        /// Returns every column of each Kartlar row whose CariID equals ID, as a raw DataTable; the
        /// Guid is written into the SQL text in its standard hyphenated form.
        /// </summary>
        public DataTable KartListFromID(Guid ID)
        {
            return DBLocal.MyReader("Select * from Kartlar where CariID='" + ID + "'");
        }

        public List<Kart> KartListesi()
        {
            List<Kart> _KartList = new List<Kart>();

            // The inner join drops any card whose KartTurID is NULL or has no KartTurleri row, so
            // every listed card carries type settings; the position of each column here is the
            // ItemArray index read below, e.g. KartTurleri.IndirimOran is the eleventh column,
            // hence index 10.
            DataTable Kartlar = DBLocal.MyReader("Select KartSeriNo,Kartlar.KartTurID,KartNo,CariID,Plaka,BayiID,Aktif,KartTipi,KartTurleri.KartAdi,KartTurleri.Indirim,KartTurleri.IndirimOran,KartTurleri.Puan,KartTurleri.Arttirim,KartTurleri.ArttirimOran,KartTurleri.Veresiye,KartTurleri.IndirimYuzdemi,KartTurleri.ArttirimYuzdemi,KartTurleri.PuanTur,KartTurleri.PuanKatsayi1,KartTurleri.PuanGetiri1,KartTurleri.PuanKatsayi2,KartTurleri.PuanGetiri2,KartTurleri.PuanKatsayi3,KartTurleri.PuanGetiri3,KartTurleri.KrediLimit from Kartlar inner join KartTurleri on Kartlar.KartTurID=KartTurleri.KartTurID ");
            foreach (DataRow item in Kartlar.Rows)
            {
                Kart CC = new Kart();

                CC.KartSeriNo = item.ItemArray[0].ToString();
                // A direct cast, so the column must arrive as an int; the inner join on KartTurID
                // already rules out a NULL here.
                CC.KartTipID = (int)item.ItemArray[1];
                CC.KartNo = item.ItemArray[2].ToString();

                // A NULL holder or dealer leaves the Guid property at its default instead of
                // failing the cast.
                if (item.ItemArray[3]!=DBNull.Value)
                {
                    CC.CariID = (Guid)item.ItemArray[3];
                }

                CC.Plaka = item.ItemArray[4].ToString();
                
                if (item.ItemArray[5] != DBNull.Value)
                {
                    CC.BayiID = (Guid)item.ItemArray[5];
                }

                // DBNull.ToString() gives an empty string, so a NULL Aktif leaves the property
                // false; a non-null value must be a real bool for the cast to succeed.
                if (!string.IsNullOrEmpty(item.ItemArray[6].ToString()))
                {
                    CC.Aktif = (Boolean)item.ItemArray[6];
                }

                CC.KartTipi = item.ItemArray[7].ToString();
                
                CC.KartAdi = item.ItemArray[8].ToString();

                // Convert.ToBoolean accepts a bool column as well as a numeric one, where any
                // non-zero value becomes true.
                if (!string.IsNullOrEmpty(item.ItemArray[9].ToString()))
                {
                    CC.Indirim = Convert.ToBoolean(item.ItemArray[9]);
                }

                // There is no NULL guard here: a NULL reaches float.Parse as an empty string and
                // throws FormatException, which ends the whole listing; the text is formatted and
                // parsed with the current culture.
                CC.IndirimOran = float.Parse(item.ItemArray[10].ToString());

                if (!string.IsNullOrEmpty(item.ItemArray[11].ToString()))
                {
                    CC.Puan = Convert.ToBoolean(item.ItemArray[11]);
                }

                if (!string.IsNullOrEmpty(item.ItemArray[12].ToString()))
                {
                    CC.Arttirim = Convert.ToBoolean(item.ItemArray[12]);
                }

                CC.ArttirimOran = float.Parse(item.ItemArray[13].ToString());

                if (!string.IsNullOrEmpty(item.ItemArray[14].ToString()))
                {
                    CC.Veresiye = Convert.ToBoolean(item.ItemArray[14]);
                }

                if (!string.IsNullOrEmpty(item.ItemArray[15].ToString()))
                {
                    CC.IndirimYuzdemi = Convert.ToBoolean(item.ItemArray[15]);
                }

                if (!string.IsNullOrEmpty(item.ItemArray[16].ToString()))
                {
                    CC.ArttirimYuzdemi = Convert.ToBoolean(item.ItemArray[16]);
                }

                CC.PuanTur = item.ItemArray[17].ToString();

                // The three PuanKatsayi/PuanGetiri pairs and KrediLimit follow the same rule as
                // IndirimOran, so each of these columns needs a value on every joined row.
                CC.PuanKatsayi1 = float.Parse(item.ItemArray[18].ToString());
                CC.PuanGetiri1 = float.Parse(item.ItemArray[19].ToString());
                CC.PuanKatsayi2 = float.Parse(item.ItemArray[20].ToString());
                CC.PuanGetiri2 = float.Parse(item.ItemArray[21].ToString());
                CC.PuanKatsayi3 = float.Parse(item.ItemArray[22].ToString());
                CC.PuanGetiri3 = float.Parse(item.ItemArray[23].ToString());
                CC.KrediLimit = float.Parse(item.ItemArray[24].ToString());
                _KartList.Add(CC);
            }
            return _KartList;
        }

        public List<Kart> PerKartListesi()
        {
            List<Kart> _KartList = new List<Kart>();

            // Lists only cards with KartTipi 'P' and, through the inner join, only those whose
            // CariID matches a Cariler row; the KartTurleri columns are not selected, so the type
            // settings on these objects stay at their defaults.
            DataTable Kartlar = DBLocal.MyReader("Select KartSeriNo,KartTurID,KartNo,Kartlar.CariID,Plaka,BayiID,Aktif,Cariler.CariAdi,KartTipi from Kartlar inner join Cariler on Cariler.CariID=Kartlar.CariID where KartTipi='P'");
            foreach (DataRow item in Kartlar.Rows)
            {
                Kart CC = new Kart();

                CC.KartSeriNo = item.ItemArray[0].ToString();
                CC.KartTipID = (int)item.ItemArray[1];
                CC.KartNo = item.ItemArray[2].ToString();

                if (item.ItemArray[3]!=DBNull.Value)
                {
                    CC.CariID = (Guid)item.ItemArray[3];
                }

                // CariAdi is the eighth selected column (index 7); it is read ahead of index 4
                // because each assignment stands alone and the order does not matter.
                CC.CariAdi = item.ItemArray[7].ToString();
                
                CC.Plaka = item.ItemArray[4].ToString();
                
                if (item.ItemArray[5] != DBNull.Value)
                {
                    CC.BayiID = (Guid)item.ItemArray[5];
                }
                
                if (!string.IsNullOrEmpty(item.ItemArray[6].ToString()))
                {
                    CC.Aktif = (Boolean)item.ItemArray[6];
                }

                // KartTipi comes last in this SELECT, so its index is 8 here, while the other two
                // list methods read it at 7.
                CC.KartTipi = item.ItemArray[8].ToString();
                _KartList.Add(CC);
            }
            return _KartList;
        }

        public List<Kart> MusteriKartListesi()
        {
            List<Kart> _MKartList = new List<Kart>();

            // The same query and mapping as KartListesi, narrowed to cards with KartTipi 'M';
            // after the rows are mapped, a second query adds each holder's CariKodu.
            DataTable Kartlar = DBLocal.MyReader("Select KartSeriNo,Kartlar.KartTurID,KartNo,CariID,Plaka,BayiID,Aktif,KartTipi,KartTurleri.KartAdi,KartTurleri.Indirim,KartTurleri.IndirimOran,KartTurleri.Puan,KartTurleri.Arttirim,KartTurleri.ArttirimOran,KartTurleri.Veresiye,KartTurleri.IndirimYuzdemi,KartTurleri.ArttirimYuzdemi,KartTurleri.PuanTur,KartTurleri.PuanKatsayi1,KartTurleri.PuanGetiri1,KartTurleri.PuanKatsayi2,KartTurleri.PuanGetiri2,KartTurleri.PuanKatsayi3,KartTurleri.PuanGetiri3,KartTurleri.KrediLimit from Kartlar inner join KartTurleri on Kartlar.KartTurID=KartTurleri.KartTurID where Kartlar.KartTipi='M'");
            foreach (DataRow item in Kartlar.Rows)
            {
                Kart CC = new Kart();

                CC.KartSeriNo = item.ItemArray[0].ToString();
                CC.KartTipID = (int)item.ItemArray[1];
                CC.KartNo = item.ItemArray[2].ToString();

                if (item.ItemArray[3]!=DBNull.Value)
                {
                    CC.CariID = (Guid)item.ItemArray[3];
                }

                CC.Plaka = item.ItemArray[4].ToString();
                
                if (item.ItemArray[5] != DBNull.Value)
                {
                    CC.BayiID = (Guid)item.ItemArray[5];
                }

                if (!string.IsNullOrEmpty(item.ItemArray[6].ToString()))
                {
                    CC.Aktif = (Boolean)item.ItemArray[6];
                }

                CC.KartTipi = item.ItemArray[7].ToString();
                
                CC.KartAdi = item.ItemArray[8].ToString();

                if (!string.IsNullOrEmpty(item.ItemArray[9].ToString()))
                {
                    CC.Indirim = Convert.ToBoolean(item.ItemArray[9]);
                }

                CC.IndirimOran = float.Parse(item.ItemArray[10].ToString());

                if (!string.IsNullOrEmpty(item.ItemArray[11].ToString()))
                {
                    CC.Puan = Convert.ToBoolean(item.ItemArray[11]);
                }

                if (!string.IsNullOrEmpty(item.ItemArray[12].ToString()))
                {
                    CC.Arttirim = Convert.ToBoolean(item.ItemArray[12]);
                }

                CC.ArttirimOran = float.Parse(item.ItemArray[13].ToString());

                if (!string.IsNullOrEmpty(item.ItemArray[14].ToString()))
                {
                    CC.Veresiye = Convert.ToBoolean(item.ItemArray[14]);
                }

                if (!string.IsNullOrEmpty(item.ItemArray[15].ToString()))
                {
                    CC.IndirimYuzdemi = Convert.ToBoolean(item.ItemArray[15]);
                }

                if (!string.IsNullOrEmpty(item.ItemArray[16].ToString()))
                {
                    CC.ArttirimYuzdemi = Convert.ToBoolean(item.ItemArray[16]);
                }

                CC.PuanTur = item.ItemArray[17].ToString();

                CC.PuanKatsayi1 = float.Parse(item.ItemArray[18].ToString());
                CC.PuanGetiri1 = float.Parse(item.ItemArray[19].ToString());
                CC.PuanKatsayi2 = float.Parse(item.ItemArray[20].ToString());
                CC.PuanGetiri2 = float.Parse(item.ItemArray[21].ToString());
                CC.PuanKatsayi3 = float.Parse(item.ItemArray[22].ToString());
                CC.PuanGetiri3 = float.Parse(item.ItemArray[23].ToString());
                CC.KrediLimit = float.Parse(item.ItemArray[24].ToString());
                _MKartList.Add(CC);
            }
            // The holders' account codes, with which the pump drivers match the cards of some readers.
            DataTable cariler = DBLocal.MyReader("Select CariID,CariKodu from Cariler");
            // Every card is compared with every Cariler row, e.g. 200 cards and 1,000 rows give
            // 200,000 checks; the "is Guid" test skips NULL ids, a card with no matching row keeps
            // CariKodu null, and if several rows share an id the last one read wins.
            foreach (Kart kart in _MKartList)
                foreach (DataRow cari in cariler.Rows)
                    if (cari[0] is Guid && (Guid)cari[0] == kart.CariID)
                        kart.CariKodu = cari[1].ToString();
            return _MKartList;
        }

        public DataTable KartData()
        {
            // Unlike the list methods, both joins are left outer, so every card appears, with NULL
            // type name or holder name where no KartTurleri or Cariler row matches; the table is
            // returned without mapping.
            return DBLocal.MyReader("Select KartSeriNo,Kartlar.KartTurID,KartTurleri.KartAdi,KartNo,Kartlar.CariID,Plaka,BayiID,Aktif,Cariler.CariAdi,KartTipi from Kartlar left outer join KartTurleri on KartTurleri.KartTurID=Kartlar.KartTurID left outer join Cariler on Cariler.CariID=Kartlar.CariID");
        }
        
        

        /// <summary>
        /// Rewrites holder, dealer, plate, card kind and card type of the row matched by serial
        /// number; the result is whatever SQLCalistir returns for the command.
        /// </summary>
        public int updateKart(string KartSeriNo, string CariID, string BayiID, string Plaka, string KartTipi,int Kartturid)
        {
            SqlParameter[] p = new SqlParameter[6];
            p[0] = DBLocal.CreateParameter("@KartSeriNo", SqlDbType.NVarChar, KartSeriNo);
            // new Guid(string) throws FormatException on text that is not a Guid and
            // ArgumentNullException on null, before anything is sent to the database, so the
            // caller must pass both ids.
            p[1] = DBLocal.CreateParameter("@CariID", SqlDbType.UniqueIdentifier, new Guid(CariID));
            p[2] = DBLocal.CreateParameter("@BayiID", SqlDbType.UniqueIdentifier, new Guid(BayiID));
            p[3] = DBLocal.CreateParameter("@Plaka", SqlDbType.NVarChar, (Plaka == "") ? string.Empty : Plaka);
            p[4] = DBLocal.CreateParameter("@KartTipi", SqlDbType.NVarChar, KartTipi);
            p[5] = DBLocal.CreateParameter("@KartTurID", SqlDbType.Int, Kartturid);
            

            // The command sets every listed column at once; a card can't be given a holder here
            // without also supplying its dealer and card type.
            int ret = DBLocal.SQLCalistir("Update Kartlar set CariID=@CariID,BayiID=@BayiID,Plaka=@Plaka,KartTipi=@KartTipi,KartTurID=@KartTurID where KartSeriNo=@KartSeriNo", p);

            return ret;
        }

        /// <summary>
        /// Same update as updateKart but matched on KartNo, so every row sharing that number is
        /// rewritten, and no row changes if none matches.
        /// </summary>
        public int updateKartCari(string KartNo, string CariID, string BayiID, string Plaka, string KartTipi, int Kartturid)
        {
            SqlParameter[] p = new SqlParameter[6];
            p[0] = DBLocal.CreateParameter("@KartNo", SqlDbType.NVarChar, KartNo);
            p[1] = DBLocal.CreateParameter("@CariID", SqlDbType.UniqueIdentifier, new Guid(CariID));
            p[2] = DBLocal.CreateParameter("@BayiID", SqlDbType.UniqueIdentifier, new Guid(BayiID));
            p[3] = DBLocal.CreateParameter("@Plaka", SqlDbType.NVarChar, (Plaka == "") ? string.Empty : Plaka);
            p[4] = DBLocal.CreateParameter("@KartTipi", SqlDbType.NVarChar, KartTipi);
            p[5] = DBLocal.CreateParameter("@KartTurID", SqlDbType.Int, Kartturid);


            int ret = DBLocal.SQLCalistir("Update Kartlar set CariID=@CariID,BayiID=@BayiID,Plaka=@Plaka,KartTipi=@KartTipi,KartTurID=@KartTurID where KartNo=@KartNo", p);

            return ret;
        }

        /// <summary>
        /// Detaches a card by KartNo by nulling its holder, dealer, plate, kind and type, keeping
        /// the row and its serial number; such a card then drops out of KartListesi, PerKartListesi
        /// and MusteriKartListesi through their inner joins, but still appears in KartData.
        /// </summary>
        public void deleteCarifromKart(string KartNo)
        {
            SqlParameter[] p = new SqlParameter[1];
            p[0] = DBLocal.CreateParameter("@KartNo", SqlDbType.NVarChar, KartNo);

            // The return value of SQLCalistir is stored but never passed back, so callers can't
            // tell how many rows, if any, were detached.
            int ret = DBLocal.SQLCalistir("Update Kartlar set CariID=NULL,BayiID=NULL,Plaka=NULL,KartTipi=NULL,KartTurID=NULL where KartNo=@KartNo", p);
        }

        /// <summary>
        /// Removes the card row itself by serial number; unlike deleteCarifromKart nothing of the
        /// card remains, and the method returns nothing.
        /// </summary>
        public void deleteKart(string KartSeriNo)
        {
            SqlParameter[] p = new SqlParameter[1];
            p[0] = DBLocal.CreateParameter("@KartSeriNo", SqlDbType.NVarChar, KartSeriNo);

            DBLocal.SQLCalistir("Delete from Kartlar where KartSeriNo=@KartSeriNo", p);
        }


    }
}
