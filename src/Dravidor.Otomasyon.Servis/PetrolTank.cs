/*
 * Keeps one fuel tank's settings and does the tank's database work. It reads and saves Tank rows
 * and writes fuel movements to TankHareketleri. It links fill movements to delivery documents in
 * IrsaliyeFatura, recording each link in KapatanBelgeler, and builds per-probe calibration tables
 * that map height to litres in KalibrasyonTablosu. Most methods share the DBLocal connection made
 * in the constructor; KalibrasyonKontrol and OtomatikKalibrasyon open their own. The
 * TankDolumUpdate overloads look for HareketTipi 100 rows, such as TankHareketKaydet writes when
 * given that type, and attach a document to them, in one case found through IrsaliyeBul and
 * ReturnStok. Calibration rows come from a text file, from the geometric formula in
 * OtomatikKalibrasyon driven by cmOtomatikKalibrasyon, or from point edits in cmSayacGuncelle.
 */
using System;

namespace Dravidor.Otomasyon.Servis
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    public class PetrolTank
    {
        /// <summary>
        /// Source of the open delivery document list that IrsaliyeBul and ReturnStok search; each
        /// call to IrsaliyeFaturaAcikListe on it fetches the list again.
        /// </summary>
        IrsaliyeFatura IrsFat = new IrsaliyeFatura();
        /// <summary>
        /// Connection shared by nearly every method, so all of them run against the same database
        /// settings.
        /// </summary>
        Dravidor.Otomasyon.Data.DataBaseConnection DBLocal;
        /// <summary>
        /// Replaced on each KalibrasyonDosyaOkuKaydet call with a reader bound to that call's file
        /// name; no other method uses it.
        /// </summary>
        Dravidor.Otomasyon.Data.DosyaIslemleri file;
        public PetrolTank()
        {
            DBLocal = new Dravidor.Otomasyon.Data.DataBaseConnection();
        }
        #region Nesne Özellikleri
        Guid _tankID;
        string _tankKodu;
        string _tankAdi;
        byte _yakitKodu;
        decimal _tankKapasitesi;
        string _aciklama;
        string _adres;
        Guid _portID;
        decimal _ofset;
        decimal _yukseklik;
        string _protokol;
        float _speedOfWire;
        decimal _yakitOfset;
        decimal _suOfset;
        decimal _probeBoyu;
        decimal _suAlarmSeviye;
        decimal _suAlarmMiktar;
        decimal _yakitAlarmSeviye;
        decimal _yakitAlarmMiktar;
        decimal _maxYakitMiktar;
        decimal _minYakitMiktar;
        decimal _maxSuMiktar;
        decimal _yakitIhtiyacMiktar;

        #endregion
        #region Genel Methodlar
        /// <summary>
        /// With Guid.Empty, as from new Guid(), returns every tank; otherwise returns only the row
        /// for that ID. Both results are sorted by TankKodu and hold only Tank columns.
        /// </summary>
        public DataTable TankListesi(Guid tankID)
        {
            if (tankID == new Guid())
            {
                return DBLocal.MyReader("select * from Tank order by TankKodu");
            }
            else
            {
                return DBLocal.MyReader("select * from Tank where TankID='" + tankID + "' order by TankKodu");
            }
        }
        /// <summary>
        /// The inner join to Yakit drops any tank whose YakitKodu has no Yakit row. The left join
        /// keeps tanks that have no port, with null port columns. cmOtomatikKalibrasyon reads Adres
        /// and Yukseklik from this result.
        /// </summary>
        public DataTable TankListesi()
        {
            return DBLocal.MyReader("Select TankID,TankAdi,TankKodu,TankKapasitesi,Tank.YakitKodu,Yakit.YakitAdi,Aciklama,Adres,Tank.PortID,Port.PortAdi,Port.PortTipi,Ofset,Yukseklik,Protokol,SpeedOfWire,YakitOfset,SuOfset,ProbeBoyu,SuAlarmSeviye,SuAlarmMiktar,YakitAlarmMiktar,YakitAlarmSeviye,MaxYakitMiktar,MinYakitMiktar,MaxSuMiktar,YakitIhtiyacMiktar from Tank inner join Yakit On Yakit.YakitKodu=Tank.YakitKodu left join Port  on Port.PortID=Tank.PortID order by TankKodu");
        }
        public Guid TankID
        {
            get { return _tankID; }
            set { _tankID = value; }
        }
        public string TankKodu
        {
            get { return _tankKodu; }
            set { _tankKodu = value; }
        }
        public string TankAdi
        {
            get { return _tankAdi; }
            set { _tankAdi = value; }
        }
        /// <summary>
        /// Held as a byte here, but TankKaydet sends it as an Int parameter.
        /// </summary>
        public byte YakitKodu
        {
            get { return _yakitKodu; }
            set { _yakitKodu = value; }
        }
        public decimal TankKapasitesi
        {
            get { return _tankKapasitesi; }
            set { _tankKapasitesi = value; }
        }
        public string Aciklama
        {
            get { return _aciklama; }
            set { _aciklama = value; }
        }
        public string Adres
        {
            get { return _adres; }
            set { _adres = value; }
        }
        public Guid PortID
        {
            get { return _portID; }
            set { _portID = value; }
        }
        public decimal Ofset
        {
            get { return _ofset; }
            set { _ofset = value; }
        }
        public decimal Yukseklik
        {
            get { return _yukseklik; }
            set { _yukseklik = value; }
        }
        public string PropProtokol
        {
            get { return _protokol; }
            set { _protokol = value; }
        }
        public float SpeedOfWire
        {
            get { return _speedOfWire; }
            set { _speedOfWire = value; }
        }
        public decimal YakitOfset
        {
            get { return _yakitOfset; }
            set { _yakitOfset = value; }
        }
        public decimal SuOfset
        {
            get { return _suOfset; }
            set { _suOfset = value; }
        }
        public decimal ProbeBoyu
        {
            get { return _probeBoyu; }
            set { _probeBoyu = value; }
        }
        public decimal SuAlarmSeviye
        {
            get { return _suAlarmSeviye; }
            set { _suAlarmSeviye = value; }
        }
        public decimal SuAlarmMiktar
        {
            get { return _suAlarmMiktar; }
            set { _suAlarmMiktar = value; }
        }
        public decimal YakitAlarmSeviye
        {
            get { return _yakitAlarmSeviye; }
            set { _yakitAlarmSeviye = value; }
        }
        public decimal YakitAlarmMiktar
        {
            get { return _yakitAlarmMiktar; }
            set { _yakitAlarmMiktar = value; }
        }
        public decimal MaxYakitMiktar
        {
            get { return _maxYakitMiktar; }
            set { _maxYakitMiktar = value; }
        }
        public decimal MinYakitMiktar
        {
            get { return _minYakitMiktar; }
            set { _minYakitMiktar = value; }
        }
        public decimal MaxSuMiktar
        {
            get { return _maxSuMiktar; }
            set { _maxSuMiktar = value; }
        }
        public decimal YakitIhtiyacMiktar
        {
            get { return _yakitIhtiyacMiktar; }
            set { _yakitIhtiyacMiktar = value; }
        }

        /// <summary>
        /// Tank stored procedurunu kullanarak tankı günceller veya kaydeder
        /// </summary>
        /// <param name="ptank"></param>
        /// <returns></returns>
        public bool TankKaydet(PetrolTank ptank)
        {
            // Every property is sent, so unset fields go in as their defaults: Guid.Empty, null
            // strings and zero numbers. TankKapasitesi and SpeedOfWire are passed as Float and the
            // other measures as Decimal.
            System.Data.SqlClient.SqlParameter[] sqlpars = {
               DBLocal.CreateParameter("@TankID", SqlDbType.UniqueIdentifier, ptank.TankID),
               DBLocal.CreateParameter("@TankKodu", SqlDbType.NVarChar, ptank.TankKodu),
               DBLocal.CreateParameter("@TankAdi", SqlDbType.NVarChar, ptank.TankAdi),
               DBLocal.CreateParameter("@YakitKodu", SqlDbType.Int, ptank.YakitKodu),
               DBLocal.CreateParameter("@TankKapasitesi", SqlDbType.Float, ptank.TankKapasitesi),
               DBLocal.CreateParameter("@Aciklama", SqlDbType.NVarChar, ptank.Aciklama),
               DBLocal.CreateParameter("@Adres", SqlDbType.NVarChar, ptank.Adres),
               DBLocal.CreateParameter("@PortID",SqlDbType.UniqueIdentifier,ptank.PortID),
               DBLocal.CreateParameter("@Ofset",SqlDbType.Decimal,ptank.Ofset),
               DBLocal.CreateParameter("@Yukseklik",SqlDbType.Decimal,ptank.Yukseklik),
               DBLocal.CreateParameter("@Protokol",SqlDbType.NVarChar,ptank.PropProtokol),
               DBLocal.CreateParameter("@SpeedOfWire",SqlDbType.Float,ptank.SpeedOfWire),
               DBLocal.CreateParameter("@YakitOfset",SqlDbType.Decimal,ptank.YakitOfset),
               DBLocal.CreateParameter("@SuOfset",SqlDbType.Decimal,ptank.SuOfset),
               DBLocal.CreateParameter("@ProbeBoyu",SqlDbType.Decimal,ptank.ProbeBoyu),
               DBLocal.CreateParameter("@SuAlarmSeviye",SqlDbType.Decimal,ptank.SuAlarmSeviye),
               DBLocal.CreateParameter("@SuAlarmMiktar",SqlDbType.Decimal,ptank.SuAlarmMiktar),
               DBLocal.CreateParameter("@YakitAlarmSeviye",SqlDbType.Decimal,ptank.YakitAlarmSeviye),
               DBLocal.CreateParameter("@YakitAlarmMiktar",SqlDbType.Decimal,ptank.YakitAlarmMiktar),
               DBLocal.CreateParameter("@MaxYakitMiktar",SqlDbType.Decimal,ptank.MaxYakitMiktar),
               DBLocal.CreateParameter("@MinYakitMiktar",SqlDbType.Decimal,ptank.MinYakitMiktar),
               DBLocal.CreateParameter("@MaxSuMiktar",SqlDbType.Decimal,ptank.MaxSuMiktar),
               DBLocal.CreateParameter("@YakitIhtiyacMiktar",SqlDbType.Decimal,ptank.YakitIhtiyacMiktar)
                                    };
            // True only when the procedure reports exactly one affected row. Zero, or any other
            // count, gives false.
            if (DBLocal.ExecuteStoredPrecodure("Insert-UpdateTank", sqlpars) == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// tank silme fonksiyonu
        /// </summary>
        /// <param name="tankID"></param>
        public void TankSil(Guid tankID)
        {
            // Only the Tank row is removed here. Movements and calibration rows that refer to the
            // tank are not touched by this method.
            DBLocal.MyScalar("Delete from Tank where TankID='" + tankID + "'");
        }
        /// <summary>
        /// Kalibrasyon tablosundan probe adresine ait kalibrasyon değerlerini siler
        /// </summary>
        /// <param name="ProbeAdres"></param>
        public void KalibrasyonSil(string ProbeAdres)
        {
            // A null address becomes an empty string, so the delete then matches rows whose
            // PropAdres is empty.
            System.Data.SqlClient.SqlParameter[] sqlpars =
            {
                DBLocal.CreateParameter("@PropAdres",SqlDbType.NVarChar,ProbeAdres ?? "")
            };
            DBLocal.SQLCalistir("Delete from KalibrasyonTablosu where PropAdres=@PropAdres", sqlpars);
        }
        /// <summary>
        /// kalibrasyon dosyasını veritabanına kaydeder
        /// </summary>
        /// <param name="filename">
        /// Kalibrasyon tablosu dosyası sunucudaki konumu
        /// </param>
        /// <param name="probeid">
        /// LevelProp üzerindeki id
        /// </param>
        /// <returns>
        /// Dosyadan okunan satırlar
        /// </returns>
        public ArrayList KalibrasyonDosyaOkuKaydet(string filename, string probeid)
        {
            // Returns the raw lines so the caller can show what was loaded. Rows inserted before a
            // bad line stay in the table, because each line is inserted on its own and a parse
            // failure throws out of the loop.
            ArrayList DosyaOku = new ArrayList();
            file = new Dravidor.Otomasyon.Data.DosyaIslemleri(filename);
            DosyaOku = file.DosyaOku();
            // Each line is split on single spaces: token 0 is the height and token 2 is the
            // litres, and token 1 is ignored. For example, "150 - 1200" gives Yukseklik 150 and
            // Litre 1200. Parsing follows the current culture's decimal separator, and a line with
            // fewer than three tokens throws.
            for (int i = 0; i < DosyaOku.Count; i++)
            {
                System.Data.SqlClient.SqlParameter[] sqlpars =
                {
                    DBLocal.CreateParameter("@PropID",SqlDbType.NVarChar,probeid ?? ""),
                    DBLocal.CreateParameter("@Yukseklik",SqlDbType.Decimal,System.Convert.ToDecimal(DosyaOku[i].ToString().Split(' ')[0])),
                    DBLocal.CreateParameter("@Litre",SqlDbType.Decimal,System.Convert.ToDecimal(DosyaOku[i].ToString().Split(' ')[2]))
                };
                // Rows go into the PropID column with Aktif fixed at 1. The other calibration
                // methods here filter and write on PropAdres instead.
                DBLocal.SQLCalistir("insert into KalibrasyonTablosu (PropID,Yukseklik,Litre,Aktif) values(@PropID,@Yukseklik,@Litre,1)", sqlpars);
            }
            return DosyaOku;
        }

        /// <summary>
        /// Tankta aktarılmış olan stokları getirir
        /// </summary>
        /// <returns></returns>
        public DataTable TankHareketAktarilan()
        {
            // The inner joins list a movement only if its dealer, tank, fuel and shift rows all
            // exist. The left join to AkaryakitHareketTipleri keeps movements whose type has no
            // name row, with HareketAdi null.
            return DBLocal.MyReader("Select HareketID,TankHareketleri.BayiID,BayiBilgisi.BayiAdi,TankHareketleri.TankID,Tank.TankKodu,Tank.TankAdi,TankHareketleri.Tarih,TankHareketleri.YakitKodu,Yakit.YakitAdi,YakitMiktari,TankHareketleri.YakitBirimFiyati,TankHareketleri.HareketTipi,AkaryakitHareketTipleri.HareketAdi, TankHareketleri.VardiyaHID,VardiyaHareketi.VardiyaHKodu from TankHareketleri inner join BayiBilgisi on BayiBilgisi.BayiID=TankHareketleri.BayiID  inner join Tank on Tank.TankID=TankHareketleri.TankID inner join Yakit on Yakit.YakitKodu=TankHareketleri.YakitKodu left outer join AkaryakitHareketTipleri on AkaryakitHareketTipleri.HareketTipID=TankHareketleri.HareketTipi inner join VardiyaHareketi on  VardiyaHareketi.VardiyaHID=TankHareketleri.VardiyaHID ");
        }

        /// <summary>
        /// Tanka yakıt girişi ve çıkışı hareketini tankhareketleri tablosuna kaydeder
        /// </summary>
        /// <param name="tankid">
        /// yakıt giriş yapılan tankID
        /// </param>
        /// <param name="ykodu">
        /// yakıt kodu
        /// </param>
        /// <param name="ymiktar">
        /// dolum miktarı
        /// </param>
        /// <param name="harekettipi">
        /// hareket tipi (100 = dolum)
        /// </param>
        public void TankHareketKaydet(string tankid, int ykodu, decimal ymiktar, byte harekettipi)
        {

            // Zero or negative amounts are ignored, so nothing is written and the caller gets no
            // signal.
            if (ymiktar > 0)
            {
                // A new HareketID is made for each call, so repeat calls add separate rows. Level,
                // water and temperature are written as 0, BelgeID as Guid.Empty, and the time is
                // passed as formatted text for the DateTime parameter.
                System.Data.SqlClient.SqlParameter[] sqlpars =
                {
                    DBLocal.CreateParameter("@HareketID",SqlDbType.UniqueIdentifier,Guid.NewGuid()),
                    DBLocal.CreateParameter("@TankID",SqlDbType.UniqueIdentifier,new Guid(tankid)),
                    DBLocal.CreateParameter("@YakitKodu",SqlDbType.Int,ykodu),
                    DBLocal.CreateParameter("@YakitMiktari",SqlDbType.Decimal,ymiktar),
                    DBLocal.CreateParameter("@HareketTipID",SqlDbType.TinyInt,harekettipi),
                    DBLocal.CreateParameter("@BelgeID",SqlDbType.UniqueIdentifier,Guid.Empty),
                    DBLocal.CreateParameter("@YakitSeviyesi",SqlDbType.Decimal,0),
                    DBLocal.CreateParameter("@SuMiktar",SqlDbType.Decimal,0),
                    DBLocal.CreateParameter("@SuSeviyesi",SqlDbType.Decimal,0),
                    DBLocal.CreateParameter("@Sicaklik",SqlDbType.Decimal,0),
                    DBLocal.CreateParameter("@Tarih",SqlDbType.DateTime,DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"))
                };
                DBLocal.ExecuteStoredPrecodure("TankHareketiKaydet", sqlpars);
            }
        }

        /// <summary>
        /// Tanka dolum Kaydeder
        /// </summary>
        /// <param name="tankid"></param>
        /// <param name="ykodu"></param>
        /// <param name="ymiktar"></param>
        /// <param name="hareketID"></param>
        /// <param name="BelgeID"></param>
        public void TankHareketKaydet(string tankid, int ykodu, decimal ymiktar, byte hareketID, string BelgeID)
        {

            // Same as the overload above, except BelgeID is taken from the caller. A null or
            // malformed BelgeID or tankid makes the Guid constructor throw before anything is
            // written.
            if (ymiktar > 0)
            {
                System.Data.SqlClient.SqlParameter[] sqlpars =
                {
                    DBLocal.CreateParameter("@HareketID",SqlDbType.UniqueIdentifier,Guid.NewGuid()),
                    DBLocal.CreateParameter("@TankID",SqlDbType.UniqueIdentifier,new Guid(tankid)),
                    DBLocal.CreateParameter("@YakitKodu",SqlDbType.Int,ykodu),
                    DBLocal.CreateParameter("@YakitMiktari",SqlDbType.Decimal,ymiktar),
                    DBLocal.CreateParameter("@HareketTipID",SqlDbType.TinyInt,hareketID),
                    DBLocal.CreateParameter("@BelgeID",SqlDbType.UniqueIdentifier,new Guid(BelgeID)),
                    DBLocal.CreateParameter("@YakitSeviyesi",SqlDbType.Decimal,0),
                    DBLocal.CreateParameter("@SuMiktar",SqlDbType.Decimal,0),
                    DBLocal.CreateParameter("@SuSeviyesi",SqlDbType.Decimal,0),
                    DBLocal.CreateParameter("@Sicaklik",SqlDbType.Decimal,0),
                    DBLocal.CreateParameter("@Tarih",SqlDbType.DateTime,DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"))
                };
                DBLocal.ExecuteStoredPrecodure("TankHareketiKaydet", sqlpars);
            }
        }
        /// <summary>
        /// Corrects today's newest HareketTipi 100 movement for this tank and fuel. Its amount
        /// becomes the passed value minus the amount already recorded. Its type becomes hareketID,
        /// and its document link is written to KapatanBelgeler.
        /// </summary>
        public void TankDolumUpdate(string tankid, int ykodu, decimal ymiktar, byte hareketID)
        {
            // The day bounds are built from ToShortDateString and parsed with style 103, which is
            // day/month/year, so the current culture's short date must use that order. ISNULL
            // turns a missing BelgeID into the zero GUID, which the check further down treats as
            // no document.
            DataTable tdolum = DBLocal.GetDataTable("Select HareketID,YakitMiktari,Tarih,ISNULL(BelgeID,'00000000-0000-0000-0000-000000000000') As BelgeID from TankHareketleri where TankID='" + SqlMetni(tankid) + "' and YakitKodu=" + ykodu + " and HareketTipi=100  and Tarih between convert(datetime,'" + System.DateTime.Now.ToShortDateString() + " 00:00:00.000',103) and convert(datetime,'" + System.DateTime.Now.ToShortDateString() + " 23:59:59.000',103) order by Tarih desc");
            decimal miktar = 0;
            // At least one matching row must exist today; with none, Rows[0] throws and nothing is
            // updated.
            miktar = System.Convert.ToDecimal(tdolum.Rows[0]["YakitMiktari"].ToString());
            // Example: a total of 5000 passed in with 1200 already recorded writes 3800 back as
            // YakitMiktari. If the recorded amount is larger, the stored value becomes negative.
            ymiktar -= miktar;
            string BelgeID = tdolum.Rows[0]["BelgeID"].ToString();
            // The update below matches on TankID, YakitKodu and the selected HareketID. It also
            // resets Kontrol to 0 and rewrites BelgeID with the value just read.
            System.Data.SqlClient.SqlParameter[] sqlpars =
            {
                
                    DBLocal.CreateParameter("@HareketID",SqlDbType.UniqueIdentifier,new Guid(tdolum.Rows[0]["HareketID"].ToString())),
                    DBLocal.CreateParameter("@TankID",SqlDbType.UniqueIdentifier,new Guid(tankid)),
                    DBLocal.CreateParameter("@YakitKodu",SqlDbType.Int,ykodu),
                    DBLocal.CreateParameter("@YakitMiktari",SqlDbType.Decimal,ymiktar),
                    DBLocal.CreateParameter("@HareketTipID",SqlDbType.TinyInt,hareketID),
                    DBLocal.CreateParameter("@BelgeID",SqlDbType.UniqueIdentifier,string.IsNullOrEmpty(BelgeID)?new Guid():new Guid(BelgeID))
           
            };
            // update tank hareket
            DBLocal.SQLCalistir("Update TankHareketleri Set YakitMiktari=@YakitMiktari,BelgeID=@BelgeID,HareketTipi=@HareketTipID,Kontrol=0 where TankID=@TankID and YakitKodu=@YakitKodu and HareketID=@HareketID", sqlpars);
            //kapatan belgeler update

            if (!string.IsNullOrEmpty(BelgeID) && BelgeID!="00000000-0000-0000-0000-000000000000")
            {
                // A closing-document row is added only when the movement already carried a real
                // document ID. BelgeTipID 5 and BelgeTurID 8 are fixed values here, and KapatanID
                // is the movement's HareketID.
                System.Data.SqlClient.SqlParameter[] sqlpres =
                    {
                     DBLocal.CreateParameter("@BelgeID",SqlDbType.UniqueIdentifier,new Guid(BelgeID)),
                     DBLocal.CreateParameter("@BelgeTipID",SqlDbType.Int,5),
                     DBLocal.CreateParameter("@BelgeTurID",SqlDbType.Int,8),
                     DBLocal.CreateParameter("@KapatanID",SqlDbType.UniqueIdentifier,new Guid(tdolum.Rows[0]["HareketID"].ToString())),
                     DBLocal.CreateParameter("@Kontrol",SqlDbType.TinyInt,0)

                                       };

                DBLocal.SQLCalistir("Insert into KapatanBelgeler (BelgeID,BelgeTipID,BelgeTurID,KapatanID,Kontrol) values(@BelgeID,@BelgeTipID,@BelgeTurID,@KapatanID,@Kontrol)", sqlpres);
            }

        }
        /// <summary>
        /// Attaches an open delivery document to today's fill movement for this tank and fuel,
        /// leaving the amount as it is. The query has no ORDER BY, so when several rows match, the
        /// one used is whichever the database returns first.
        /// </summary>
        public void TankDolumUpdate(string tankid, int ykodu,byte hareketID)
        {
            DataTable tdolum = DBLocal.GetDataTable("Select HareketID,YakitMiktari,Tarih from TankHareketleri where TankID='" + SqlMetni(tankid) + "' and YakitKodu=" + ykodu + " and HareketTipi=100 and Tarih between convert(datetime,'" + System.DateTime.Now.ToShortDateString() + " 00:00:00.000',103) and convert(datetime,'" + System.DateTime.Now.ToShortDateString() + " 23:59:59.000',103)");
            // With no fill today the method ends without writing anything.
            if (tdolum.Rows.Count == 0)
            {
                return;
            }
            string belgeid = "";
            // Any failure while searching documents is swallowed, so the movement is still updated
            // with an empty document ID.
            try
            {
                if (tdolum.Rows.Count > 0)
                {
                    belgeid = IrsaliyeBul(tdolum.Rows[0]["Tarih"].ToString(), ykodu);
                }
            }
            catch (Exception)
            { 
            }
            // When no document was found, BelgeID is written as Guid.Empty. This leaves the
            // movement unlinked while its HareketTipi still changes to hareketID.
            System.Data.SqlClient.SqlParameter[] sqlpars =
            {
                
                    DBLocal.CreateParameter("@HareketID",SqlDbType.UniqueIdentifier,new Guid(tdolum.Rows[0]["HareketID"].ToString())),
                    DBLocal.CreateParameter("@TankID",SqlDbType.UniqueIdentifier,new Guid(tankid)),
                    DBLocal.CreateParameter("@YakitKodu",SqlDbType.Int,ykodu),
                    DBLocal.CreateParameter("@HareketTipID",SqlDbType.TinyInt,hareketID),
                    DBLocal.CreateParameter("@BelgeID",SqlDbType.UniqueIdentifier,belgeid==""?new Guid():new Guid(belgeid))
                   
            };
            // update tank hareket
            DBLocal.SQLCalistir("Update TankHareketleri Set BelgeID=@BelgeID,HareketTipi=@HareketTipID where TankID=@TankID and YakitKodu=@YakitKodu and HareketID=@HareketID", sqlpars);
            //kapatan belgeler update
            if(!string.IsNullOrEmpty(belgeid))
            {
                // Only a found document gets a KapatanBelgeler row; an unlinked movement gets
                // none.
                System.Data.SqlClient.SqlParameter[] sqlpres =
                    {
                     DBLocal.CreateParameter("@BelgeID",SqlDbType.UniqueIdentifier,new Guid(belgeid)),
                     DBLocal.CreateParameter("@BelgeTipID",SqlDbType.Int,5),
                     DBLocal.CreateParameter("@BelgeTurID",SqlDbType.Int,8),
                     DBLocal.CreateParameter("@KapatanID",SqlDbType.UniqueIdentifier,new Guid(tdolum.Rows[0]["HareketID"].ToString())),
                     DBLocal.CreateParameter("@Kontrol",SqlDbType.TinyInt,0)

                                       };

                DBLocal.SQLCalistir("Insert into KapatanBelgeler (BelgeID,BelgeTipID,BelgeTurID,KapatanID,Kontrol) values(@BelgeID,@BelgeTipID,@BelgeTurID,@KapatanID,@Kontrol)", sqlpres);
            }

        }
        /// <summary>
        /// Returns the first open document dated on the fill's day or up to two days before that
        /// also has a stock line for this fuel code, or "" when none does. Dates are compared as
        /// short date strings, so the time of day is ignored.
        /// </summary>
        private string IrsaliyeBul(string Tarih, int ykod)
        {
            List<IrsaliyeFatura> IrsList = IrsFat.IrsaliyeFaturaAcikListe();
            foreach (IrsaliyeFatura item in IrsList)
            {
                // All three day offsets are checked for each item before moving to the next, so
                // list order decides the result, not date closeness. Example: a fill on the 10th,
                // with a document dated the 8th listed before one dated the 10th, returns the one
                // dated the 8th.
                if (item.BelgeTarihi.ToShortDateString() == Convert.ToDateTime(Tarih).ToShortDateString() && ReturnStok(item.BelgeID.ToString(), ykod))
                {
                    return item.BelgeID.ToString();
                }
                else if (Convert.ToDateTime(Tarih).AddDays(-1).ToShortDateString() == item.BelgeTarihi.ToShortDateString() && ReturnStok(item.BelgeID.ToString(), ykod))
                {
                    return item.BelgeID.ToString();
                }
                else if (Convert.ToDateTime(Tarih).AddDays(-2).ToShortDateString() == item.BelgeTarihi.ToShortDateString() && ReturnStok(item.BelgeID.ToString(), ykod))
                {
                    return item.BelgeID.ToString();
                }
            }
            return "";
        }
        /// <summary>
        /// Fetches the open document list again, finds the document by its ID text, and reports
        /// whether any of its stock movements has this fuel code. An ID that is not in the list
        /// gives false.
        /// </summary>
        private bool ReturnStok(string BelgeID, int ykod)
        {
            foreach (IrsaliyeFatura item in IrsFat.IrsaliyeFaturaAcikListe())
            {
                if (item.BelgeID.ToString() == BelgeID)
                {
                    foreach (StokHareketleri stk in item.STHareketList)
                    {
                        if (stk.YakitKodu == ykod)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
       
        /// <summary>
        /// Tank hareketlerini Irsaliye ile Eşleştiren Fonksiyon
        /// </summary>
        public void TankDolumUpdate(string tankid, int ykodu, decimal ymiktar, byte hareketID, string BelgeID)
        {
            // Finds the fill movement already linked to this document for this tank and fuel, with
            // a missing amount read as 0. At least one row must exist, or Rows[0] throws.
            DataTable tdolum = DBLocal.GetDataTable("Select HareketID,IsNULL(YakitMiktari,0) as YakitMiktari from TankHareketleri where TankID='" + SqlMetni(tankid) + "' and YakitKodu=" + ykodu + " and HareketTipi=100 and BelgeID='" + SqlMetni(BelgeID) + "'");
            decimal miktar = 0;
            miktar = System.Convert.ToDecimal(tdolum.Rows[0]["YakitMiktari"].ToString());
            // As in the four-argument overload, the stored amount becomes the passed value minus
            // what is recorded. For example, 8000 passed in with 7950 recorded gives 50.
            ymiktar -= miktar;
            // The update repeats the HareketTipi 100 and BelgeID conditions, so it changes nothing
            // if the row has been retyped since the select. Kontrol is sent as Bit 0.
            System.Data.SqlClient.SqlParameter[] sqlpars =
            {
                
                    DBLocal.CreateParameter("@HareketID",SqlDbType.UniqueIdentifier,new Guid(tdolum.Rows[0]["HareketID"].ToString())),
                    DBLocal.CreateParameter("@TankID",SqlDbType.UniqueIdentifier,new Guid(tankid)),
                    DBLocal.CreateParameter("@YakitKodu",SqlDbType.Int,ykodu),
                    DBLocal.CreateParameter("@YakitMiktari",SqlDbType.Decimal,ymiktar),
                    DBLocal.CreateParameter("@HareketTipID",SqlDbType.TinyInt,hareketID),
                    DBLocal.CreateParameter("@BelgeID",SqlDbType.UniqueIdentifier,new Guid(BelgeID)),
                    DBLocal.CreateParameter("@Kontrol",SqlDbType.Bit,0)
            };
            // update tank hareket
            DBLocal.SQLCalistir("Update TankHareketleri Set YakitMiktari=@YakitMiktari,HareketTipi=@HareketTipID,Kontrol=@Kontrol where TankID=@TankID and YakitKodu=@YakitKodu and BelgeID=@BelgeID and HareketTipi=100 and HareketID=@HareketID", sqlpars);
            //kapatan belgeler update

            System.Data.SqlClient.SqlParameter[] sqlpres =
            {
                     DBLocal.CreateParameter("@BelgeID",SqlDbType.UniqueIdentifier,new Guid(BelgeID)),
                     DBLocal.CreateParameter("@BelgeTipID",SqlDbType.Int,5),
                     DBLocal.CreateParameter("@BelgeTurID",SqlDbType.Int,8),
                     DBLocal.CreateParameter("@KapatanID",SqlDbType.UniqueIdentifier,new Guid(tdolum.Rows[0]["HareketID"].ToString())),
                     DBLocal.CreateParameter("@Kontrol",SqlDbType.TinyInt,0)

             };

            // Unlike the other overloads, this one always adds a closing-document row, even when
            // the update matched nothing. Repeated calls add more rows.
            DBLocal.SQLCalistir("Insert into KapatanBelgeler (BelgeID,BelgeTipID,BelgeTurID,KapatanID,Kontrol) values(@BelgeID,@BelgeTipID,@BelgeTurID,@KapatanID,@Kontrol)", sqlpres);
        }


        /// <summary>
        /// Yakıt kodu listesini getirir
        /// </summary>
        /// <returns></returns>
        public DataTable YakitKoduListe()
        {
            // Fuel codes come from the Tank table, not from Yakit, so only codes assigned to at
            // least one tank appear.
            return DBLocal.GetDataTable("Select Distinct YakitKodu From Tank");
        }
        /// <summary>
        /// Eşleştirin İrsaliye fatura bilgilerini getirir
        /// </summary>
        /// <returns></returns>
        public DataTable IrsaliyeFaturaListe()
        {
            // Lists every document with BelgeTurID 8 and BelgeTipID 2, with no check on whether it
            // is already matched.
            DataTable dt = DBLocal.GetDataTable("Select BelgeID,BelgeNo from IrsaliyeFatura WHERE BelgeTurID=8 and BelgeTipID=2");
            return dt;
        }
        /// <summary>
        /// Eşleştirme yapılacak İrsaliyeleri getirir
        /// </summary>
        /// <param name="ykod"></param>
        /// <returns></returns>
        public DataTable IrsaliyeFaturaListe(int ykod)
        {
            // The left join with HareketID null keeps only documents that no tank movement refers
            // to yet. Because of the inner join to StokHareketleri, a document appears once for
            // each of its stock lines with this fuel code.
            DataTable dt = DBLocal.GetDataTable(" Select IrsaliyeFatura.BelgeID,IrsaliyeFatura.BelgeNo,Yakit.YakitKodu from IrsaliyeFatura left outer join TankHareketleri on TankHareketleri.BelgeID=IrsaliyeFatura.BelgeID inner join StokHareketleri on StokHareketleri.BelgeID=IrsaliyeFatura.BelgeID inner join Yakit on Yakit.YakitID=StokHareketleri.StokKartID where TankHareketleri.HareketID is null and BelgeTurID=8 and BelgeTipID=2 and Yakit.YakitKodu=" + ykod);
            return dt;
        }

        /// <summary>
        /// Açık İrsaliyeleri getirir
        /// </summary>
        /// <returns></returns>
        public List<string> IrsaliyeFaturaAcik()
        {
            // Returns the document numbers (BelgeNo, not BelgeID) of documents from the last two
            // months that still have a positive remaining amount. Each document costs one stored
            // procedure call.
            List<string> IrsAcikList = new List<string>();
            DataTable dt = new DataTable();
            Dravidor.Otomasyon.Data.DataBaseConnection DBConnection = DBLocal;
            // "set dateformat dmy" makes the server read the culture-formatted short dates as
            // day/month/year, so the current culture must put the day first.
            DataTable Irslist = DBConnection.MyReader("set dateformat dmy; Select BelgeID from IrsaliyeFatura WHERE BelgeTurID=8 and BelgeTipID=2 and BelgeTarihi between '" + DateTime.Now.AddMonths(-2).ToShortDateString() + "' and '" + DateTime.Now.ToShortDateString() + "'");
            foreach (DataRow IRS in Irslist.Rows)
            {
                System.Data.SqlClient.SqlParameter[] sqlpars =
                {
                      DBLocal.CreateParameter("@IrsaliyeID",SqlDbType.UniqueIdentifier,new Guid(IRS.ItemArray[0].ToString()))
                  };
             // IrsaliyeKapatilanMiktar reports the remaining amount for a single document. Only
             // its first row is used.
             dt = DBLocal.GetDataTableByStoredProcedure("IrsaliyeKapatilanMiktar", sqlpars);
                if (dt.Rows.Count > 0 )
                {
                    // Documents with a remaining amount of zero or less, or with no result row,
                    // are left out.
                    if (Convert.ToDecimal(dt.Rows[0]["KalanMiktar"]) > 0)
                    {
                        IrsAcikList.Add(dt.Rows[0]["BelgeNo"].ToString());
                    }
                }
            }
            return IrsAcikList;
        }
        #region Kalibrasyon Comand Methodları
        /// <summary>
        /// Kalibrasyon tablosunda kayıt kontrolü 
        /// </summary>
        /// <param name="propadres"></param>
        /// <returns></returns>
        public string KalibrasyonKontrol(string propadres)
        {
            // Uses its own connection, not DBLocal, and reads whole rows only to count them.
            DataTable DataTable = new DataTable();
            Dravidor.Otomasyon.Data.DataBaseConnection DBConnection = new Dravidor.Otomasyon.Data.DataBaseConnection();
            DataTable = DBConnection.MyReader("Select * From KalibrasyonTablosu where PropAdres='" + SqlMetni(propadres) + "'");
            int length = DataTable.Rows.Count;
            // Callers receive the text "yok" when no calibration rows exist for the address and
            // "var" otherwise, so they must compare strings.
            if (length == 0)
                return "yok";
            else
                return "var";
        }
        /// <summary>
        /// Dikey Tanklarda yakıt hesaplama
        /// </summary>
        /// <param name="propadres"></param>
        /// <param name="yseviye"></param>
        /// <returns></returns>
        public string OtomatikKalibrasyon(string propadres, decimal yseviye)
        {
            // Computes the litres at a given level, in millimetres, for the tank whose Adres
            // matches. It returns the result as text with two decimals, or "" when no tank
            // matches. The level should be between 0 and the tank's Yukseklik; above that, the
            // square roots see negative values and the text becomes NaN.
            DataTable dt = new DataTable();
            Dravidor.Otomasyon.Data.DataBaseConnection Connection = new Dravidor.Otomasyon.Data.DataBaseConnection();

            dt = Connection.MyReader("Select Adres,TankKapasitesi,Ofset,Yukseklik from Tank");

            string sReturn = "";
            foreach (DataRow dRow in dt.Rows)
            {
                // Every tank is checked, so if several share an address the last match sets the
                // result.
                if (dRow.ItemArray[0].ToString() == propadres)
                {
                    // hesaplama için genel değişkenler
                    double PipeThickness = 100;
                    // The rough value 3.14 feeds the end-cap and cross-section terms, while
                    // dSectorVolume uses the full value of pi.
                    double pi = 3.14;
                    double dCylinderVolume;
                    double r;
                    double a;
                    double h;
                    double t;
                    double dSectorArea, dSegmentArea;
                    double dSectorVolume, dSegmentVolume;
                    double dTankContent;
                    // Capacity and height are rounded to whole numbers by Convert.ToInt64, which
                    // rounds halves to even, before any use.
                    dCylinderVolume = System.Convert.ToInt64(dRow.ItemArray[1]);
                    double height = System.Convert.ToInt64(dRow.ItemArray[3]);
                    // The four ranges cover every possible height, so the starting value of 100 is
                    // always replaced. Example: a height of 2000 falls in the second range and
                    // gives 0.26.
                    if (height <= 1700)
                    {
                        PipeThickness = 0.2;
                    }
                    if (height > 1700 & height <= 2200)
                    {
                        PipeThickness = 0.26;
                    }
                    if (height > 2200 & height <= 2700)
                    {
                        PipeThickness = 0.32;
                    }
                    if (height > 2700)
                    {
                        PipeThickness = 0.45;
                    }

                    // Heights are in millimetres and converted to metres here. Capacity is
                    // likewise divided by 1000 below, and the result is multiplied back by 1000.
                    double EffectiveHeight = (height) / 1000;
                    double eff;
                    eff = (2 * PipeThickness) / EffectiveHeight;
                    double tesir;
                    tesir = (pi * eff * EffectiveHeight * EffectiveHeight * EffectiveHeight) / 6;
                    double gtesir;
                    gtesir = (pi * EffectiveHeight * EffectiveHeight) / 4;
                    // Example: capacity 20000 and height 2000 give eff 0.26, tesir about 1.0885
                    // and gtesir 3.14. So r = (20 - 1.0885) / 3.14, about 6.0228, and a = 1.
                    r = (dCylinderVolume / 1000 - tesir) / gtesir;
                    a = EffectiveHeight / 2;
                    // Example continued: a level of 1000 gives h = 1, so Atan2 is pi/4. The sector
                    // area is about 9.4605, the sector volume about 0.5445, and the segment area 0
                    // because h equals a. The result is about 10005, close to half of 20000.
                    h = System.Convert.ToDouble(yseviye) / 1000;

                    // At a level of 0, 2a/h is infinite, Atan2 returns 0 and the other two terms
                    // are also 0, so the result is "0.00" rather than an error.
                    dSectorArea = 2 * r * System.Math.Atan2(1, System.Math.Sqrt((2 * a / h) - 1)) * a * a;
                    t = (PipeThickness / a);
                    dSectorVolume = (t * 3.1415926535897931 * (3 * a - h) * h * h) / 3;
                    dSegmentArea = r * System.Math.Sqrt((2 * a - h) * h) * (h - a);
                    // The three terms are added in cubic metres, then multiplied by 1000 to give
                    // litres.
                    dTankContent = (dSectorVolume + dSectorArea + dSegmentArea) * 1000;
                    sReturn = dTankContent.ToString("f2");
                }

            }
            return sReturn;
        }
        /// <summary>
        /// Builds a calibration table for the tank at this address in 10 mm steps, from 0 up to its
        /// height, using OtomatikKalibrasyon. Every exception is swallowed, so a failure mid-way
        /// leaves whatever rows cmSayacKaydet had already inserted, and the caller gets no signal.
        /// </summary>
        public void cmOtomatikKalibrasyon(string propadres)
        {
            try
            {
                DataTable dt = TankListesi();
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["Adres"].ToString() == propadres)
                    {
                        // The slot count takes the integer part before a comma in the height text.
                        // Example: "2000,00" gives 2000 / 10 + 1 = 201 slots. This matches the
                        // loop's 201 steps (0, 10, ..., 2000). If the height prints without a
                        // comma and has a fraction, the parse throws into the catch.
                        decimal[] sayac = new decimal[(Convert.ToInt32(Convert.ToInt32(dr["Yukseklik"].ToString().Split(',')[0]) / 10)) + 1];
                        int i = 0;
                        // The loop bound uses the full decimal height, so a height of 2005.5 still
                        // stops at 2000, within the 201 slots.
                        for (int j = 0; j <= Convert.ToDecimal(dr["Yukseklik"].ToString()); j = j + 10)
                        {
                            sayac[i] = Convert.ToDecimal(OtomatikKalibrasyon(propadres, j));
                            i++;
                        }
                        // Existing rows for the address are not deleted first, so running this
                        // twice adds a second set of rows.
                        cmSayacKaydet(propadres, sayac);
                    }

                }
            }
            catch
            { }
        }

        /// <summary>
        /// Writes one row for each array slot, with heights 0, 10, 20 and so on in step with the
        /// index, and Aktif 0. Example: slot 3 is stored at height 30.
        /// </summary>
        public void cmSayacKaydet(string adres, decimal[] seviye)
        {
            decimal sayac = 0;
            for (int i = 0; i < seviye.Length; i++)
            {
                System.Data.SqlClient.SqlParameter[] sqlpars =
                {
                    DBLocal.CreateParameter("@PropAdres",SqlDbType.NVarChar,adres),
                    DBLocal.CreateParameter("@Yukseklik",SqlDbType.Decimal,sayac),
                    DBLocal.CreateParameter("@Litre",SqlDbType.Decimal,seviye[i]),
                    DBLocal.CreateParameter("@Aktif",SqlDbType.TinyInt,0)
                };
                DBLocal.SQLCalistir("Insert into KalibrasyonTablosu (PropAdres,Yukseklik,Litre,Aktif) values(@PropAdres,@Yukseklik,@Litre,@Aktif)", sqlpars);
                sayac += 10;
            }
        }


        /// <summary>
        ///  Yakıt hesabı için Kalibrasyon Tablosunu getirir
        /// </summary>
        public DataTable KalibrasyonGetir(string propadres)
        {
            // The column alias renames Yukseklik for display, so readers of this table must use
            // 'Yükseklik(mm)'. Rows are sorted by height ascending.
            return DBLocal.MyReader("Select PropAdres,Yukseklik as 'Yükseklik(mm)',Litre,Aktif From KalibrasyonTablosu where PropAdres='" + SqlMetni(propadres) + "' order by Yukseklik asc");
        }
        /// <summary>
        /// Kalibrasyon Değerleri Güncelleştir
        /// </summary>
        /// <param name="adres">Problun adresi PropAdres alanında (ProbeAddress)</param>
        /// <param name="yukseklik">yükseklik seviye değeri (mm)</param>
        /// <param name="litre">level ile eşleşen hacim</param>
        public void cmSayacGuncelle(string adres, decimal yukseklik, decimal litre)
        {
            // Updates the litres at one height of an address, or inserts that point as active when
            // it is missing. An existing point keeps its Aktif value.
            DataTable dt = new DataTable();
            // The existence check compares against the height rounded to a whole number, while the
            // update and insert use the exact decimal. A fractional height can therefore take the
            // update branch and match no row.
            dt = DBLocal.MyReader("Select * From KalibrasyonTablosu where PropAdres='" + SqlMetni(adres) + "' and Yukseklik=" + Convert.ToInt32(yukseklik) + "");
            System.Data.SqlClient.SqlParameter[] sqlpars =
            {
                DBLocal.CreateParameter("@PropAdres",SqlDbType.NVarChar,adres),
                DBLocal.CreateParameter("@Yukseklik",SqlDbType.Decimal,yukseklik),
                DBLocal.CreateParameter("@Litre",SqlDbType.Decimal,litre),
                DBLocal.CreateParameter("@Aktif",SqlDbType.TinyInt,1)
            };
            // Example: when a row exists at 250 mm, only its Litre changes; when none exists, a
            // new row is added with Aktif 1.
            if (dt.Rows.Count > 0)
            {
                DBLocal.SQLCalistir("Update KalibrasyonTablosu Set Litre=@Litre where PropAdres=@PropAdres and Yukseklik=@Yukseklik", sqlpars);
            }
            else
            {
                DBLocal.SQLCalistir("Insert into KalibrasyonTablosu (Litre,PropAdres,Yukseklik,Aktif)  Values (@Litre,@PropAdres,@Yukseklik,1)", sqlpars);
            }
        }
        /// <summary>
        /// Kalibrasyon Tablosunda Aktif Kolonunu Günceller
        /// </summary>
        /// <param name="adres">Problun adresi PropAdres alanında (ProbeAddress)</param>
        /// <param name="aktif">
        /// Aktif kolonuna yazılacak değer
        /// </param>
        public void KalibrasyonGuncelle(string adres, int aktif)
        {
            // Sets Aktif on all calibration rows of an address at once. At least one row must
            // exist, or Rows[0] throws.
            DataTable dt = new DataTable();
            dt = DBLocal.MyReader("Select * From KalibrasyonTablosu where PropAdres='" + SqlMetni(adres) + "'");
            // Yukseklik and Litre are read from the first row, but the update below uses only
            // @Aktif and @PropAdres.
            System.Data.SqlClient.SqlParameter[] sqlpars =
            {
                DBLocal.CreateParameter("@PropAdres",SqlDbType.NVarChar,dt.Rows[0]["PropAdres"].ToString()),
                DBLocal.CreateParameter("@Yukseklik",SqlDbType.Decimal,dt.Rows[0]["Yukseklik"].ToString()),
                DBLocal.CreateParameter("@Litre",SqlDbType.Decimal,dt.Rows[0]["Litre"].ToString()),
                DBLocal.CreateParameter("@Aktif",SqlDbType.TinyInt,aktif)
            };

            DBLocal.SQLCalistir("Update KalibrasyonTablosu Set Aktif=@Aktif where PropAdres=@PropAdres ", sqlpars);

        }
        #endregion
        #region Yakıt Belgesi Eşleştirme Methodları
        /// <summary>
        /// Herhangi bir belgeye eşleştirilmemiş Tanklara kayıt edilmiş olan miktarlar
        /// </summary>
        public DataTable EslesmeyenTankDolumlari(int YakitKodu,string tarih)
        {
            // Returns HareketTipi 5 movements for this fuel code that have no document, meaning
            // BelgeID is null or the zero GUID. They are dated on or after tarih, which must be
            // day/month/year text for style 103, and sorted newest first.
            DataTable dt = DBLocal.MyReader("Select TH.HareketID,Tank.TankKodu,Tank.TankAdi,Yakit.YakitAdi,TH.Tarih,TH.YakitMiktari from TankHareketleri as TH inner join Tank on Tank.TankID=TH.TankID  inner join Yakit on Yakit.YakitKodu=TH.YakitKodu  where (TH.BelgeID IS NULL or TH.BelgeID='00000000-0000-0000-0000-000000000000') and TH.HareketTipi=5 and TH.YakitKodu=" + YakitKodu + " and Tarih>=convert(datetime,'" + SqlMetni(tarih) + "',103) order by TH.Tarih desc");
            return dt;
        }
        /// <summary>
        /// Tank Dolumları ile İrsaliyeleri Eşleştirir ve kaydeder
        /// </summary>
        /// <param name="HareketID">Tank dolum İşlemlerine Ait ID</param>
        /// <param name="BelgeID">Eşleştirilmek istenilen İrsaliyenin ID'si</param>
        public void EslesmeKaydet(Guid HareketID, Guid BelgeID)
        {
            // The same parameter array serves both the update and the insert. Message boxes report
            // the outcome, so this method needs a UI thread.
            System.Data.SqlClient.SqlParameter[] sqlpars =
              {
                    DBLocal.CreateParameter("@BelgeID",SqlDbType.UniqueIdentifier,BelgeID),
                    DBLocal.CreateParameter("@HareketID",SqlDbType.UniqueIdentifier,HareketID)

             };
            // Zero affected rows, meaning the HareketID was not found, shows an error and skips
            // the insert.
            if (DBLocal.SQLCalistir("Update TankHareketleri set BelgeID=@BelgeID,HareketTipi=5 where HareketID=@HareketID", sqlpars) == 0)
            {
                MessageBox.Show("Eşleştirme İşleminde Hata Oluştu", "DRAVIDOR : Eşleştirme İşlemleri", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // This insert uses BelgeTipID 2 with BelgeTurID 8, while the TankDolumUpdate
                // overloads write 5 and 8.
                DBLocal.SQLCalistir("Insert into KapatanBelgeler (BelgeID,BelgeTipID,BelgeTurID,KapatanID,Kontrol) values(@BelgeID,2,8,@HareketID,0)", sqlpars);
                MessageBox.Show("Eşleştirme İşlemi Başarıyla Tamamlandı", "DRAVIDOR : Hata İşlemleri", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The connection is closed only on the success path.
                DBLocal.ConnectionClose();
            }
        }
        /// <summary>
        /// Eşleştirilen Dolumları kaydeder
        /// </summary>
        /// <param name="hareketid"></param>
        /// <param name="BelgeID"></param>
        public void TankDolumUpdate(string hareketid, string BelgeID)
        {
            // Changes only the movement's BelgeID; its amount and HareketTipi stay as they are.
            // The closing-document row is inserted whether or not the update matched a movement.
            System.Data.SqlClient.SqlParameter[] sqlpars =
            {

                    DBLocal.CreateParameter("@HareketID",SqlDbType.UniqueIdentifier,new Guid(hareketid)),                    
                    DBLocal.CreateParameter("@BelgeID",SqlDbType.UniqueIdentifier,new Guid(BelgeID))
                   

            };
            
            // update tank hareket
            DBLocal.SQLCalistir("Update TankHareketleri Set BelgeID=@BelgeID where HareketID=@HareketID", sqlpars);
            //kapatan belgeler update

            System.Data.SqlClient.SqlParameter[] sqlpres =
                {
                     DBLocal.CreateParameter("@BelgeID",SqlDbType.UniqueIdentifier,new Guid(BelgeID)),
                     DBLocal.CreateParameter("@BelgeTipID",SqlDbType.Int,5),
                     DBLocal.CreateParameter("@BelgeTurID",SqlDbType.Int,8),
                     DBLocal.CreateParameter("@KapatanID",SqlDbType.UniqueIdentifier,new Guid(hareketid)),
                     DBLocal.CreateParameter("@Kontrol",SqlDbType.TinyInt,0)

                                       };

            // BelgeTipID 5 and BelgeTurID 8 match the other TankDolumUpdate overloads. KapatanID
            // is the movement ID itself.
            DBLocal.SQLCalistir("Insert into KapatanBelgeler (BelgeID,BelgeTipID,BelgeTurID,KapatanID,Kontrol) values(@BelgeID,@BelgeTipID,@BelgeTurID,@KapatanID,@Kontrol)", sqlpres);
          
        }


     
        #endregion

        /// <summary>
        /// tanka Dolumun Yapılıp yapılmadığını anlayalım
        /// </summary>
        /// <returns></returns>
        public  bool DolumKontrol(string tankid)
        {
            // Counts this tank's HareketTipi 100 movements from midnight today to now. Both bounds
            // are culture-formatted text parsed with style 103, so the current culture must print
            // day/month/year.
            DataTable dt = DBLocal.GetDataTable("Select count(HareketID) From TankHareketleri where HareketTipi=100 and TankID='" + SqlMetni(tankid) + "' and Tarih between convert(datetime,'" + System.DateTime.Now.ToShortDateString() + " 00:00:00.000',103) and convert(datetime,'" + System.DateTime.Now.ToString() + "',103)");
            if (dt.Rows.Count > 0)
            {
                // The count comes back as an int, and any value above zero means a fill was
                // recorded today.
                if ((int)dt.Rows[0][0] == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Sorguya yazılacak metindeki tek tırnakları kaçışlar
        /// </summary>
        private static string SqlMetni(string deger)
        {
            // Doubles each single quote so the value stays inside a quoted SQL literal. For
            // example, A'1 becomes A''1. A null input returns null, which string concatenation
            // turns into an empty literal such as TankID=''.
            return deger == null ? null : deger.Replace("'", "''");
        }

        #endregion

    }
}
