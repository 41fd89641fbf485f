/*
 * Manages fuel-station shifts. Shift definitions live in the Vardiya table and shift instances in
 * VardiyaHareketi; the other methods build shift reports from fuel movements, account movements
 * and per-nozzle meter readings. The properties serve as one row of data: VardiyaHList fills them
 * and VardiyaInsertUpdate writes them. The instance methods share DBLocal and the nozzle and staff
 * lists loaded by the constructor. To rotate a shift, VardiyaKapatAc reads the open instance code,
 * closes the open instances, then SiradakiVardiyaOlustur picks the next definition by
 * VardiyaSiraNo and VardiyaOlustur inserts it as a new open instance. Meter rows for a shift come
 * from KapananVardiyaTotal and AcilanVardiyaTotal, and VardiyaKapatIptal undoes them.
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
    public class Vardiya
    {
        /// <summary>
        /// Database helper that every query in this class goes through; the constructor creates it.
        /// </summary>
        DataBaseConnection DBLocal;
        /// <summary>
        /// Nozzle list loaded at construction. KapananVardiyaTotal and AcilanVardiyaTotal reload it
        /// so they use the current SonEndeks readings.
        /// </summary>
        private List<PetrolTabanca> tabancaListesi;
        private List<Cari> personelListesi;
        /// <summary>
        /// Helper instances whose list methods supply the nozzles (pt), tanks and fuel codes
        /// (ptank) and staff accounts (c).
        /// </summary>
        PetrolTabanca pt = new PetrolTabanca();
        PetrolTank ptank = new PetrolTank();
        Cari c = new Cari();
        /// <summary>
        /// Six-character date prefix of every instance code. ReturnAcikVardiyaKod and
        /// VardiyaKapatAc use Substring(6, 2), which depends on this length: a code made of six
        /// date digits followed by 02 gives back 02.
        /// </summary>
        string format = "ddMMyy";

        /// <summary>
        /// Looks up movement type ids by category and subtype name. The cash, card and credit
        /// queries depend on it.
        /// </summary>
        Servisler serviss = new Servisler();
        /// <summary>
        /// Static, so one value is shared by every Vardiya object; VardiyaHKod overwrites it each
        /// time it runs.
        /// </summary>
        public static string vHKod = "";

        #region Properties
        private Guid vardiyaID;

        public Guid VardiyaID
        {
            get { return vardiyaID; }
            set { vardiyaID = value; }
        }
        private string vardiyaKodu;

        public string VardiyaKodu
        {
            get { return vardiyaKodu; }
            set { vardiyaKodu = value; }
        }
        private string vardiyaAdi;

        public string VardiyaAdi
        {
            get { return vardiyaAdi; }
            set { vardiyaAdi = value; }
        }
        private byte vardiyaSiraNo;

        public byte VardiyaSiraNo
        {
            get { return vardiyaSiraNo; }
            set { vardiyaSiraNo = value; }
        }
        /// <summary>
        /// 1 marks an open instance and 0 a closed one. VardiyaOlustur sets 1, the close methods
        /// set 0, and VardiyaHList maps 0 to "Kapalı" and any other value to "Açık".
        /// </summary>
        private byte vardiyaDurumu;

        public byte VardiyaDurumu
        {
            get { return vardiyaDurumu; }
            set { vardiyaDurumu = value; }
        }
        /// <summary>
        /// Instance code: today's date in ddMMyy form followed by the definition code, as built in
        /// VardiyaOlustur.
        /// </summary>
        private string vardiyaHKodu;

        public string VardiyaHKodu
        {
            get { return vardiyaHKodu; }
            set { vardiyaHKodu = value; }
        }
        private DateTime vardiyaHTarih;

        public DateTime VardiyaHTarih
        {
            get { return vardiyaHTarih; }
            set { vardiyaHTarih = value; }
        }
        private TimeSpan baslangicSaati;

        public TimeSpan BaslangicSaati
        {
            get { return baslangicSaati; }
            set { baslangicSaati = value; }
        }
        private TimeSpan bitisSaati;

        public TimeSpan BitisSaati
        {
            get { return bitisSaati; }
            set { bitisSaati = value; }
        }
        private Guid vardiyaSorumlusu;

        public Guid VardiyaSorumlusu
        {
            get { return vardiyaSorumlusu; }
            set { vardiyaSorumlusu = value; }
        }
        private string sorumluAdi;

        public string SorumluAdi
        {
            get { return sorumluAdi; }
            set { sorumluAdi = value; }
        }
        private Guid vardiyaHID;

        public Guid VardiyaHID
        {
            get { return vardiyaHID; }
            set { vardiyaHID = value; }
        }
        private byte onayDurumu;

        public byte OnayDurumu
        {
            get { return onayDurumu; }
            set { onayDurumu = value; }
        }
        private decimal vardiyaAcigi;

        public decimal VardiyaAcigi
        {
            get { return vardiyaAcigi; }
            set { vardiyaAcigi = value; }
        }
        private decimal vardiyaFazlasi;

        public decimal VardiyaFazlasi
        {
            get { return vardiyaFazlasi; }
            set { vardiyaFazlasi = value; }
        }
        public List<PetrolTabanca> TabancaListesi
        {
            get { return tabancaListesi; }
            set { tabancaListesi = value; }
        }
        public List<Cari> PersonelListesi
        {
            get { return personelListesi; }
            set { personelListesi = value; }
        }
        private Guid vCariID;

        public Guid VCariID
        {
            get { return vCariID; }
            set { vCariID = value; }
        }
        /// <summary>
        /// Display text derived from VardiyaDurumu; only VardiyaHList fills it.
        /// </summary>
        private string vardiyaDurum;

        public string VardiyaDurum
        {
            get { return vardiyaDurum; }
            set { vardiyaDurum = value; }
        }

	    #endregion

        /// <summary>
        /// Every new Vardiya loads the nozzle and staff lists. VardiyaHList builds one object per
        /// row and VardiyaOlustur and VardiyaFiltrele each build one, so each of these repeats the
        /// loads.
        /// </summary>
        public Vardiya()
        {
            DBLocal = new DataBaseConnection();
            tabancaListesi = pt.TabancaList();
            personelListesi = c.PersonelListesi();
        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; "a'b"
        /// becomes "a''b". Null is returned as null.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            return deger == null ? null : deger.Replace("'", "''");
        }
        /// <summary>
        /// VardiyaOlustur reads this table by position, taking column 0 as the definition id and
        /// column 1 as its code.
        /// </summary>
        public DataTable VardiyaListesi()
        {
            return DBLocal.GetDataTable("Select * from Vardiya");
        }
        /// <summary>
        /// Passes the definition's id, code, name and start and end times to the stored procedure.
        /// Returns true only when the reported count is above zero.
        /// </summary>
        public bool VardiyaTanimla(Vardiya v)
        {
            SqlParameter[] prm ={
                                   DBLocal.CreateParameter("@VardiyaID",SqlDbType.UniqueIdentifier,v.VardiyaID),
                                   DBLocal.CreateParameter("@VardiyaKodu",SqlDbType.NVarChar,v.VardiyaKodu),
                                   DBLocal.CreateParameter("@VardiyaAdi",SqlDbType.NVarChar,v.VardiyaAdi),
                                   DBLocal.CreateParameter("@BaslangicSaati",SqlDbType.Time,v.BaslangicSaati),
                                   DBLocal.CreateParameter("@BitisSaati",SqlDbType.Time,v.BitisSaati),         
                                  };
            int k = DBLocal.ExecuteStoredPrecodure("Insert-UpdateVardiya", prm);
            if (k > 0)
            {
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// The result of the scalar call is ignored, so the caller gets no sign of whether a row
        /// was deleted.
        /// </summary>
        public void VardiyaSil(Guid vID)
        {

            DBLocal.MyScalar("Delete from Vardiya where VardiyaID='" + vID + "'");
        }
        /// <summary>
        /// Returns the 20 latest instances, newest date first and open before closed on the same
        /// date. Fields are read by position: 0–7 come from VardiyaHareketi, and 12 is expected to
        /// be the definition name in the joined column layout.
        /// </summary>
        public List<Vardiya> VardiyaHList()
        {
            List<Vardiya> _vl = new List<Vardiya>();
            DataTable dt = DBLocal.GetDataTable("Select top 20  *,Vardiya.VardiyaAdi from VardiyaHareketi inner join Vardiya on Vardiya.VardiyaID=VardiyaHareketi.VardiyaID order by VardiyaHTarih desc,VardiyaDurumu desc");

            foreach (DataRow dr in dt.Rows)
            {
                Vardiya vardiya = new Vardiya();
                vardiya.VardiyaHID = (Guid)dr.ItemArray[0];
                vardiya.VardiyaID = (Guid)dr.ItemArray[1];
                vardiya.VardiyaHKodu = dr.ItemArray[2].ToString();
                vardiya.VardiyaHTarih = Convert.ToDateTime(dr.ItemArray[3].ToString());
                vardiya.VardiyaDurumu = (byte)dr.ItemArray[4];
                if ((byte)dr.ItemArray[4] == 0)
                    vardiya.VardiyaDurum = "Kapalı";
                else
                    vardiya.VardiyaDurum = "Açık";
                // A database null turns into an empty string, so this test skips instances that
                // have no responsible person and leaves SorumluAdi null.
                if (dr.ItemArray[5].ToString() != "")
                {
                    vardiya.VardiyaSorumlusu = (Guid)dr.ItemArray[5];
                    // The staff list is fetched again for each row. If more than one account
                    // matches, the last one sets SorumluAdi.
                    foreach (Cari personel in c.PersonelListesi())
                        if (personel.CariID == vardiya.VardiyaSorumlusu)
                            vardiya.SorumluAdi = personel.CariAdi;

                }
                // Both amounts go through ToString before conversion, so a null column would turn
                // into an empty string and Convert.ToDecimal would throw.
                vardiya.VardiyaAcigi = Convert.ToDecimal(dr.ItemArray[6].ToString());
                vardiya.VardiyaFazlasi = Convert.ToDecimal(dr.ItemArray[7].ToString());
                vardiya.VardiyaAdi = dr.ItemArray[12].ToString();
                _vl.Add(vardiya);
            }
            return _vl;
        }
        /// <summary>
        /// Sends every stored instance field to the stored procedure, with VardiyaHID going in as
        /// given (VardiyaOlustur passes Guid.Empty). Returns true only when the reported count is
        /// above zero.
        /// </summary>
        public bool VardiyaInsertUpdate(Vardiya v)
        {
            SqlParameter[] prm ={  
                                   DBLocal.CreateParameter("@VardiyaHID",SqlDbType.UniqueIdentifier,v.VardiyaHID),
                                   DBLocal.CreateParameter("@VardiyaID",SqlDbType.UniqueIdentifier,v.VardiyaID),
                                   DBLocal.CreateParameter("@VardiyaHKodu",SqlDbType.NVarChar,v.VardiyaHKodu),
                                   DBLocal.CreateParameter("@VardiyaHTarih",SqlDbType.Date,v.VardiyaHTarih),
                                   DBLocal.CreateParameter("@VardiyaDurumu",SqlDbType.TinyInt,v.VardiyaDurumu),
                                   DBLocal.CreateParameter("@VardiyaSorumlusu",SqlDbType.UniqueIdentifier,v.VardiyaSorumlusu),
                                   DBLocal.CreateParameter("@VardiyaAcigi",SqlDbType.Decimal,v.VardiyaAcigi),
                                   DBLocal.CreateParameter("@VardiyaFazlasi",SqlDbType.Decimal,v.VardiyaFazlasi),
                                   DBLocal.CreateParameter("@OnayDurumu",SqlDbType.TinyInt,v.OnayDurumu),
                               };
            int k = DBLocal.ExecuteStoredPrecodure("Insert-UpdateVardiyaH", prm);
            if (k > 0)
            {
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Fallback used when no regular definitions exist: opens an instance for each definition
        /// with code "99". The same object is reused and saved again for each match.
        /// </summary>
        public void VardiyaOlustur()
        {
            DataTable vardiya = VardiyaListesi();

            Vardiya v = new Vardiya();
            foreach (DataRow dr in vardiya.Rows)
            {
                if (dr.ItemArray[1].ToString() == "99")
                {
                    v.VardiyaHID = Guid.Empty;
                    v.VardiyaID = new Guid(dr.ItemArray[0].ToString());
                    v.VardiyaHKodu = DateTime.Now.ToString(format) + dr.ItemArray[1].ToString();
                    // The round trip through the short date string drops the time part, leaving
                    // today's date at midnight.
                    v.VardiyaHTarih = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                    v.VardiyaSorumlusu = Guid.Empty;
                    v.VardiyaAcigi = 0;
                    v.VardiyaFazlasi = 0;
                    // New instances start open (1), unapproved (0), with no responsible person and
                    // zero shortfall and surplus.
                    v.VardiyaDurumu = 1;
                    v.OnayDurumu = 0;

                    v.VardiyaInsertUpdate(v);
                }
            }


        }
        /// <summary>
        /// Same as the fallback, but for the definition whose code equals VKodu. An unknown code
        /// inserts nothing.
        /// </summary>
        public void VardiyaOlustur(string VKodu)
        {
            DataTable vardiya = VardiyaListesi();

            Vardiya v = new Vardiya();
            foreach (DataRow dr in vardiya.Rows)
            {
                if (dr.ItemArray[1].ToString() == VKodu)
                {
                    v.VardiyaHID = Guid.Empty;
                    v.VardiyaID = new Guid(dr.ItemArray[0].ToString());
                    v.VardiyaHKodu = DateTime.Now.ToString(format) + dr.ItemArray[1].ToString();
                    v.VardiyaHTarih = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                    v.VardiyaSorumlusu = Guid.Empty;
                    v.VardiyaAcigi = 0;
                    v.VardiyaFazlasi = 0;
                    v.VardiyaDurumu = 1;
                    v.OnayDurumu = 0;
                    v.VardiyaInsertUpdate(v);
                }
            }
        }
        /// <summary>
        /// Filters only the 20 instances returned by VardiyaHList, keeping those whose code
        /// contains keyword as a case-sensitive ordinal substring. A null keyword makes Contains
        /// throw.
        /// </summary>
        public static List<Vardiya> VardiyaFiltrele(string keyword)
        {
            Vardiya v = new Vardiya();
            List<Vardiya> vardiyalar = v.VardiyaHList();
            List<Vardiya> f_vardiyalar = new List<Vardiya>();
            foreach (Vardiya item in vardiyalar)
            {
                if (item.VardiyaHKodu.Contains(keyword))
                {
                    f_vardiyalar.Add(item);
                }
            }
            return f_vardiyalar;
        }
        /// <summary>
        /// Totals pump sales of movement types 1 and 14 per staff card for one instance. Because
        /// the WHERE tests a YakitHareketleri column, cards with no matching movement drop out
        /// despite the outer join.
        /// </summary>
        public DataTable VPersonelListesi(Guid vHID)
        {
            return DBLocal.MyReader("Select Distinct(Kartlar.CariID),Cariler.CariAdi,sum(YakitHareketleri.YakitTutar) as 'Toplam Pompa Satışları' from Kartlar left outer join  YakitHareketleri on YakitHareketleri.PompaciKartNo=Kartlar.KartSeriNo and (YakitHareketleri.HareketTipi=1 or YakitHareketleri.HareketTipi=14) left outer  join Cariler on Cariler.CariID=Kartlar.CariID where YakitHareketleri.VardiyaHID='" + vHID + "'  group by kartlar.CariID,cariler.CariAdi");
        }
        /// <summary>
        /// Cash collections booked against the instance: BelgeID must equal the instance id and
        /// KarsiHesapID must join a cash box. The cash type id is looked up on every call.
        /// </summary>
        public DataTable NakitTeslimatListesi(Guid vHID)
        {
            int nakittahsilat = serviss.HareketTipIDFromHareket("Tahsilat", "Nakit");
            return DBLocal.MyReader("Select CariHareketID,CariHareketler.CariID,Cariler.CariAdi as Vardiya,CariHareketler.Tarih,Alacak, CariHareketler.Aciklama,Borc,CariHareketler.KullaniciID,Kullanicilar.KullaniciTamAdi,CariHesapID,B.CariAdi as PersonelAdi,KarsiHesapID, Kasalar.KasaAdi,CariHareketler.BelgeID,VardiyaHareketi.VardiyaHKodu from CariHareketler left outer join Cariler on Cariler.CariID=CariHareketler.CariID  left outer join Cariler B on  B.CariID=CariHareketler.CariHesapID inner join Kasalar on Kasalar.KasaID=CariHareketler.KarsiHesapID  inner join VardiyaHareketi  on VardiyaHareketi.VardiyaHID=CariHareketler.BelgeID left outer join Kullanicilar on Kullanicilar.KullaniciID=CariHareketler.KullaniciID where BelgeID='" + vHID + "' and HareketTipID=" + nakittahsilat);
        }
        /// <summary>
        /// Parses the scalar's text as a Guid. If the account named 'Pompa Satışları' is missing,
        /// the conversion fails.
        /// </summary>
        public Guid VardiyaCariID()
        {
            return new Guid(DBLocal.MyScalar("Select CariID from Cariler where CariAdi='Pompa Satışları'").ToString());
        }
        /// <summary>
        /// Same layout as the cash query, but the counter-account joins POS and the type is card
        /// collection.
        /// </summary>
        public DataTable KrediKartıTeslimat(Guid vHID)
        {
            return DBLocal.MyReader("Select CariHareketID,CariHareketler.CariID,Cariler.CariAdi as Vardiya,CariHareketler.Tarih,Alacak, CariHareketler.Aciklama,Borc,CariHareketler.KullaniciID,Kullanicilar.KullaniciTamAdi,CariHesapID,B.CariAdi as PersonelAdi,KarsiHesapID, POS.PosAdi,CariHareketler.BelgeID,VardiyaHareketi.VardiyaHKodu from CariHareketler left outer join Cariler on Cariler.CariID=CariHareketler.CariID  left outer join Cariler B on  B.CariID=CariHareketler.CariHesapID inner join POS on POS.PosID=CariHareketler.KarsiHesapID inner join VardiyaHareketi  on VardiyaHareketi.VardiyaHID=CariHareketler.BelgeID left outer join Kullanicilar on Kullanicilar.KullaniciID=CariHareketler.KullaniciID where BelgeID='" + vHID + "' and HareketTipID=" + serviss.HareketTipIDFromHareket("Tahsilat", "Visa"));
        }
        /// <summary>
        /// Credit slip debts tied to the instance through VeresiyeFis.VardiyaHID rather than
        /// through BelgeID, since BelgeID here holds the slip id.
        /// </summary>
        public DataTable VeresiyeFisTeslimat(Guid vHID)
        {
            return DBLocal.MyReader("Select CariHareketID,CariHareketler.CariID,Cariler.CariAdi as Musteri,CariHareketler.Tarih,Alacak,CariHareketler.Aciklama,Borc,CariHareketler.KullaniciID,Kullanicilar.KullaniciTamAdi,CariHesapID,B.CariAdi as PersonelAdi,KarsiHesapID,C.CariAdi as Vardiya,CariHareketler.BelgeID,VardiyaHareketi.VardiyaHID,VardiyaHareketi.VardiyaHKodu from CariHareketler left outer join Cariler on Cariler.CariID=CariHareketler.CariID left outer join Cariler B on  B.CariID=CariHareketler.CariHesapID Left outer join Cariler C on C.CariID=CariHareketler.KarsiHesapID inner join VeresiyeFis  on VeresiyeFis.VeresiyeID=CariHareketler.BelgeID inner join VardiyaHareketi on VardiyaHareketi.VardiyaHID=VeresiyeFis.VardiyaHID left outer join Kullanicilar on Kullanicilar.KullaniciID=CariHareketler.KullaniciID where VeresiyeFis.VardiyaHID='" + vHID + "' and HareketTipID=" + serviss.HareketTipIDFromHareket("Veresiye", "Borç"));
        }
        /// <summary>
        /// Loops over the open instances, so with several open rows the last one read wins. It
        /// updates both the shared static code and this object's VardiyaHKodu.
        /// </summary>
        public void VardiyaHKod()
        {
            DataTable dt = DBLocal.MyReader("Select * from VardiyaHareketi where VardiyaDurumu=1");
            foreach (DataRow dr in dt.Rows)
            {
                vHKod = dr.ItemArray[2].ToString();
                VardiyaHKodu = vHKod;

            }
        }
        /// <summary>
        /// Sums Alacak for cash or card collections whose BelgeID is the instance id, and Borc for
        /// credit slips linked to it. Any other type id returns 0. For example, cash rows of 100
        /// and 250 give 350.
        /// </summary>
        public decimal ToplamTeslimat(Guid belgeID, byte harekettipid)
        {
            DataTable lisst;
            decimal tt = 0;
            if (harekettipid == serviss.HareketTipIDFromHareket("Tahsilat", "Nakit"))
            {
                lisst = DBLocal.MyReader("select Alacak  from CariHareketler where HareketTipID=" + harekettipid + " and BelgeID='" + belgeID + "'");
                foreach (DataRow dr in lisst.Rows)
                {
                    tt = tt + Convert.ToDecimal((dr.ItemArray[0]));
                }
            }
            else if (harekettipid == serviss.HareketTipIDFromHareket("Tahsilat", "Visa"))
            {
                lisst = DBLocal.MyReader("select Alacak  from CariHareketler where HareketTipID=" + harekettipid + " and BelgeID='" + belgeID + "'");
                foreach (DataRow dr in lisst.Rows)
                {
                    tt = tt + Convert.ToDecimal((dr.ItemArray[0]));
                }
            }
            else if (harekettipid == serviss.HareketTipIDFromHareket("Veresiye", "Borç"))
            {
                lisst = DBLocal.MyReader("select Borc  from CariHareketler inner join VeresiyeFis On VeresiyeFis.VeresiyeID=CariHareketler.BelgeID inner join VardiyaHareketi On VardiyaHareketi.VardiyaHID=VeresiyeFis.VardiyaHID where HareketTipID=" + harekettipid + " and VeresiyeFis.VardiyaHID='" + belgeID + "'");
                foreach (DataRow dr in lisst.Rows)
                {
                    tt = tt + Convert.ToDecimal((dr.ItemArray[0]));
                }
            }
            return tt;
        }
        public decimal ToplamEndeksLitre(Guid vHID)
        {
            decimal tt = 0;
            // isnull returns 0 when the instance has no meter rows. Two nozzles going 1000→1150
            // and 500→520 give 170 litres.
            DataTable tot = DBLocal.MyReader("Select isnull(Sum(SonEndeks-IlkEndeks),0) as 'Satış Miktarı' from VardiyaTabancaEndeks where VardiyaHID='" + vHID + "'");
            tt = tt + decimal.Parse(tot.Rows[0][0].ToString());
            return tt;
        }
        /// <summary>
        /// The code has to be read before the update, because afterwards no row has
        /// VardiyaDurumu=1. Substring(6, 2) needs a code of at least eight characters.
        /// </summary>
        public void VardiyaKapatAc()
        {
            string acikvardiya = DBLocal.MyScalar("Select VardiyaHKodu from VardiyaHareketi where VardiyaDurumu=1").ToString();
            acikvardiya = acikvardiya.Substring(6, 2);
            DBLocal.MyScalar("update VardiyaHareketi set VardiyaDurumu=0 where VardiyaDurumu=1");
            SiradakiVardiyaOlustur(acikvardiya);
        }
        /// <summary>
        /// Keeps the open instance's code and id on this object before closing it, so the caller
        /// can still refer to the shift just closed. This assumes an open instance exists.
        /// </summary>
        public void VardiyaKapat()
        {
            VardiyaHKodu = DBLocal.MyScalar("Select VardiyaHKodu from VardiyaHareketi where VardiyaDurumu=1").ToString();
            VardiyaHID = new Guid(DBLocal.MyScalar("Select VardiyaHID from VardiyaHareketi where VardiyaDurumu=1").ToString());
            DBLocal.MyScalar("update VardiyaHareketi set VardiyaDurumu=0 where VardiyaDurumu=1");
        }
        /// <summary>
        /// Opens the definition that follows acikkod in VardiyaSiraNo order, leaving out "99" and
        /// wrapping from the last back to the first. With codes 01, 02 and 03, 02 leads to 03 and
        /// 03 leads to 01. If acikkod is not in the list, as after a "99" shift, the first
        /// definition opens. With no regular definitions, the "99" fallback runs.
        /// </summary>
        public void SiradakiVardiyaOlustur(string acikkod)
        {
            DataTable dt = DBLocal.MyReader("Select VardiyaKodu,VardiyaSiraNo from Vardiya where VardiyaKodu!='99' order by VardiyaSiraNo asc");
            int siraNo = 0;
            string kod = "";
            if (dt.Rows.Count < 1)
            {
                VardiyaOlustur();
            }
            else
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["VardiyaKodu"].ToString() == acikkod)
                    {
                        if ((i + 1) == dt.Rows.Count)
                        {
                            siraNo = Convert.ToInt32(dt.Rows[0]["VardiyaSiraNo"]);
                            kod = dt.Rows[0]["VardiyaKodu"].ToString();
                            VardiyaOlustur(kod);
                        }
                        else
                        {
                            siraNo = Convert.ToInt32(dt.Rows[i + 1]["VardiyaSiraNo"]);
                            kod = dt.Rows[i + 1]["VardiyaKodu"].ToString();
                            VardiyaOlustur(kod);
                        }
                        return;
                    }
                }
                VardiyaOlustur(dt.Rows[0]["VardiyaKodu"].ToString());
            }
        }
        /// <summary>
        /// Uses the same selection as SiradakiVardiyaOlustur but only returns the next code and
        /// creates nothing. It returns "99" when no regular definitions exist.
        /// </summary>
        public string SiradakiVKod(string acikkod)
        {
            DataTable dt = DBLocal.MyReader("Select VardiyaKodu,VardiyaSiraNo from Vardiya where VardiyaKodu!='99' order by VardiyaSiraNo asc");
            int siraNo = 0;
            string kod = "";
            if (dt.Rows.Count < 1)
            {
                kod = "99";
            }
            else
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["VardiyaKodu"].ToString() == acikkod)
                    {
                        if ((i + 1) == dt.Rows.Count)
                        {
                            siraNo = Convert.ToInt32(dt.Rows[0]["VardiyaSiraNo"]);
                            kod = dt.Rows[0]["VardiyaKodu"].ToString();
                            return kod;
                        }
                        else
                        {
                            siraNo = Convert.ToInt32(dt.Rows[i + 1]["VardiyaSiraNo"]);
                            kod = dt.Rows[i + 1]["VardiyaKodu"].ToString();
                            return kod;
                        }
                    }
                }
                kod = dt.Rows[0]["VardiyaKodu"].ToString();
            }
            return kod;
        }
        /// <summary>
        /// If no row matches vHID, Rows[0] throws. The value returned is the instance date
        /// formatted by the current culture.
        /// </summary>
        public string VardiyaKapanisSaati(string vHID)
        {
            DataTable dt = DBLocal.GetDataTable("Select * from VardiyaHareketi where VardiyaHID='" + SqlMetin(vHID) + "' order by VardiyaHTarih desc");
            return dt.Rows[0]["VardiyaHTarih"].ToString();
        }
        /// <summary>
        /// Litres per customer card type and fuel for one instance. The inner joins keep only
        /// movements whose MusteriKartNo matches a card.
        /// </summary>
        public DataTable IndirimliSatislar(string vHID)
        {
            return DBLocal.GetDataTable("Select KartTurleri.KartAdi,YakitHareketleri.YakitKodu,Yakit.YakitAdi,SUM(YakitMiktari) as 'ToplamSatış' from YakitHareketleri inner join Kartlar on Kartlar.KartSeriNo=YakitHareketleri.MusteriKartNo inner join KartTurleri on KartTurleri.KartTurID=Kartlar.KartTurID inner join Yakit on Yakit.YakitKodu=YakitHareketleri.YakitKodu where  YakitHareketleri.VardiyaHID='" + SqlMetin(vHID) + "' group by KartTurleri.KartAdi,YakitHareketleri.YakitKodu,Yakit.YakitAdi");
        }
        /// <summary>
        /// Per-nozzle opening and closing readings, litres sold and an amount priced at the fuel's
        /// current unit price, each cast to decimal(10,2). For example, 1000.00 to 1150.00 at a
        /// price of 40 gives 150 litres and 6000.
        /// </summary>
        public DataTable PompaEndeksler(string vHID, bool over)
        {
            return DBLocal.MyReader("Select Tabanca.TabancaNo,Tabanca.TabancaYakitKodu,Beyin.PompaNo,Yakit.YakitAdi, Yakit.YakitBirimFiyati, CAST(VardiyaTabancaEndeks.IlkEndeks as decimal(10,2)) as 'Acılış Endeksi',CAST(VardiyaTabancaEndeks.SonEndeks as decimal(10,2)) as 'Kapanış Endeksi',   CAST((VardiyaTabancaEndeks.SonEndeks-VardiyaTabancaEndeks.IlkEndeks)as decimal(10,2)) as 'Toplam Satış Miktarı(lt)',  CAST(((VardiyaTabancaEndeks.SonEndeks-VardiyaTabancaEndeks.IlkEndeks)*Yakit.YakitBirimFiyati) as decimal(10,2)) as 'ToplamSatısTutari' from VardiyaTabancaEndeks   inner join Tabanca  on Tabanca.TabancaID=VardiyaTabancaEndeks.TabancaID inner join Beyin  on Beyin.BeyinID=Tabanca.BeyinID inner join Yakit  on Yakit.YakitKodu=Tabanca.TabancaYakitKodu where  VardiyaTabancaEndeks.VardiyaHID='" + SqlMetin(vHID) + "' order by Yakit.YakitAdi,Beyin.PompaNo");
        }
        /// <summary>
        /// Vkod is matched against x.VardiyaHID. Litres and amount per nozzle come from correlated
        /// subqueries on that instance's fuel movements, with rows linked to nozzles by fuel code.
        /// </summary>
        public DataTable PompaEndeksler(string Vkod)
        {
            return DBLocal.MyReader("select PompaTanim.PompaKodu,Beyin.PompaNo,Tabanca.TabancaNo,Yakit.YakitAdi,(select SUM(yhar.YakitMiktari) From YakitHareketleri as yhar where yhar.VardiyaHID=x.VardiyaHID and yhar.TabancaID=Tabanca.TabancaID) as Litre,(select SUM(yhar.YakitTutar) from YakitHareketleri as yhar where yhar.VardiyaHID=x.VardiyaHID and yhar.TabancaID=Tabanca.TabancaID)  as Tutar From Tabanca inner join YakitHareketleri as x on Tabanca.TabancaYakitKodu=x.YakitKodu inner join Beyin on Beyin.BeyinID=Tabanca.BeyinID inner Join Yakit on Yakit.YakitKodu=Tabanca.TabancaYakitKodu inner join Arabirim on Beyin.BeyinArabirimID = Arabirim.ArabirimID inner join PompaTanim On Arabirim.PompaID = PompaTanim.PompaID where x.VardiyaHID ='" + SqlMetin(Vkod) + "' and (x.HareketTipi=1 or x.HareketTipi=14) group by PompaTanim.PompaKodu, x.VardiyaHID,Beyin.PompaNo,Tabanca.TabancaNo,Yakit.YakitAdi,Tabanca.TabancaID order by PompaNo");
        }
        /// <summary>
        /// Returns the definition code of the open instance, taken from characters 6 and 7 of its
        /// code.
        /// </summary>
        public string ReturnAcikVardiyaKod()
        {
            object obj= DBLocal.MyScalar(" Select VardiyaHKodu from VardiyaHareketi where VardiyaDurumu=1");
            string kod = obj.ToString().Substring(6, 2);
            return kod;
        }
        /// <summary>
        /// Calls the stock procedure once per tank and keeps only the first row of each result.
        /// Those values are copied in order into a seven-column text table, and a result with more
        /// values than columns makes Rows.Add throw.
        /// </summary>
        public DataTable VardiyaStokDurum(Guid vHID1, Guid vHID2)
        {
            List<DataRow> satırlar = new List<DataRow>();
            foreach (DataRow dr in ptank.TankListesi().Rows)
            {
                SqlParameter[] prm ={
                                      DBLocal.CreateParameter("@VardiyaHID1",SqlDbType.UniqueIdentifier,vHID1),
                                      DBLocal.CreateParameter("@TankID",SqlDbType.UniqueIdentifier,new Guid(dr["TankID"].ToString())),
                                      DBLocal.CreateParameter("@VardiyaHID2",SqlDbType.UniqueIdentifier,vHID2)
                                  };
                DataTable dtable = DBLocal.GetDataTableByStoredProcedure("VardiyaStokDurumu", prm);
                if (dtable.Rows.Count > 0)
                {
                    satırlar.Add(dtable.Rows[0]);
                }
            }
            DataRow[] rowsList = new DataRow[satırlar.Count];

            DataTable gt = new DataTable();
            gt.Columns.Add("TankAdı");
            gt.Columns.Add("YakıtAdı");
            gt.Columns.Add("TankAçılış");
            gt.Columns.Add("PompaSatış");
            gt.Columns.Add("TankDolum");
            gt.Columns.Add("TankKapanış");
            gt.Columns.Add("KöyPompaDolum");
            for (int i = 0; i < satırlar.Count; i++)
                gt.Rows.Add(satırlar[i].ItemArray);

            return gt;
        }
        /// <summary>
        /// Same pattern as VardiyaStokDurum, but runs once per fuel code from YakitKoduListe into a
        /// six-column table.
        /// </summary>
        public DataTable VardiyaMevcutStokDurum(Guid vHID1, Guid vHID2)
        {
            List<DataRow> satırlar = new List<DataRow>();
            foreach (DataRow dr in ptank.YakitKoduListe().Rows)
            {
                SqlParameter[] prm ={
                                      DBLocal.CreateParameter("@VardiyaHID1",SqlDbType.UniqueIdentifier,vHID1),
                                      DBLocal.CreateParameter("@YakitKodu",SqlDbType.TinyInt,Convert.ToByte(dr["YakitKodu"].ToString())),
                                      DBLocal.CreateParameter("@VardiyaHID2",SqlDbType.UniqueIdentifier,vHID2)
                                  };
                DataTable dtable = DBLocal.GetDataTableByStoredProcedure("MevcutStokDurumuRapor", prm);
                if (dtable.Rows.Count > 0)
                {
                    satırlar.Add(dtable.Rows[0]);
                }
            }
            DataRow[] rowsList = new DataRow[satırlar.Count];

            DataTable gt = new DataTable();
            gt.Columns.Add("StokAdı");
            gt.Columns.Add("TankAçılış");
            gt.Columns.Add("PompaSatış");
            gt.Columns.Add("TankDolum");
            gt.Columns.Add("TankKapanış");
            gt.Columns.Add("KöyPompaDolum");

            for (int i = 0; i < satırlar.Count; i++)
                gt.Rows.Add(satırlar[i].ItemArray);

            return gt;
        }
        public DataTable VardiyaSira()
        {
            return DBLocal.MyReader("select VardiyaHTarih,VardiyaHID from VardiyaHareketi order by VardiyaHTarih desc ");
        }
        /// <summary>
        /// Writes closing readings for the open instance from the nozzles' current SonEndeks.
        /// Existing rows have SonEndeks updated; with no rows yet, both readings are inserted
        /// equal, giving zero sales. Replace(',', '.') turns a culture's decimal comma into the dot
        /// SQL expects, so 1234,56 becomes 1234.56. Without an open instance, Rows[0] throws.
        /// </summary>
        public void KapananVardiyaTotal()
        {

            string acikvardiya = DBLocal.GetDataTable("Select VardiyaHID from VardiyaHareketi where VardiyaDurumu=1").Rows[0][0].ToString();
            TabancaListesi.Clear();
            tabancaListesi = pt.TabancaList();
            DataTable toplam = DBLocal.GetDataTable("Select VardiyaHID from VardiyaTabancaEndeks where VardiyaHID='" + acikvardiya + "'");
            if (toplam.Rows.Count > 0)
            {
                foreach (PetrolTabanca tabanca in TabancaListesi)
                {
                    DBLocal.MyScalar("Update VardiyaTabancaEndeks set SonEndeks=" + tabanca.SonEndeks.ToString().Replace(',', '.') + " where VardiyaHID='" + acikvardiya + "' and TabancaID='" + tabanca.TabancaID + "'");
                }
            }
            else
            {
                foreach (PetrolTabanca tabanca in TabancaListesi)
                {
                    DBLocal.MyScalar("Insert into VardiyaTabancaEndeks (VardiyaHID,TabancaID,IlkEndeks,SonEndeks) values ('" + acikvardiya + "','" + tabanca.TabancaID + "'," + tabanca.SonEndeks.ToString().Replace(',', '.') + "," + tabanca.SonEndeks.ToString().Replace(',', '.') + ")");
                }
            }
        }
        /// <summary>
        /// Seeds opening rows for the open instance with IlkEndeks set to the current reading and
        /// SonEndeks set to 0. Nothing is written while the open instance is still the one given as
        /// kapanid, such as when no new instance has been opened yet.
        /// </summary>
        public void AcilanVardiyaTotal(string kapanid)
        {
            string acikvardiya = DBLocal.GetDataTable("Select VardiyaHID from VardiyaHareketi where VardiyaDurumu=1").Rows[0][0].ToString();
            TabancaListesi.Clear();
            tabancaListesi = pt.TabancaList();
            if (acikvardiya != kapanid)
            {
                foreach (PetrolTabanca tabanca in TabancaListesi)
                {
                    DBLocal.MyScalar("Insert into VardiyaTabancaEndeks (VardiyaHID,TabancaID,IlkEndeks,SonEndeks) values ('" + acikvardiya + "','" + tabanca.TabancaID + "'," + tabanca.SonEndeks.ToString().Replace(',', '.') + "," + 0 + ")");
                }
            }

        }
        /// <summary>
        /// With a single interface type, type 1 counts Beyin rows, type 2 counts Tabanca rows and
        /// any other type gives 0. With mixed types, it adds the nozzles on type-2 interfaces to
        /// the brains on type-1 interfaces, so 8 and 3 give 11. With no interfaces the result is 0.
        /// </summary>
        public int TotalSayısı()
        {
            int toplam = 0;
            DataTable arabirimler = DBLocal.GetDataTable("Select Distinct(ArabirimTipi) from Arabirim");
            if (arabirimler.Rows.Count > 0)
            {
                if (arabirimler.Rows.Count == 1)
                {
                    int arabirimtipi = Convert.ToInt32(DBLocal.MyScalar("Select Distinct(ArabirimTipi) from Arabirim"));
                    if (arabirimtipi == 1)
                    {
                        toplam = Convert.ToInt32(DBLocal.GetDataTable("Select * from Beyin").Rows.Count);
                    }
                    else if (arabirimtipi == 2)
                    {
                        toplam = Convert.ToInt32(DBLocal.GetDataTable("Select * from Tabanca").Rows.Count);
                    }
                }
                else
                {
                    toplam = toplam + Convert.ToInt32(DBLocal.GetDataTable(" Select TabancaID from Tabanca inner join Beyin on Beyin.BeyinID=Tabanca.BeyinID inner Join Arabirim on Arabirim.ArabirimID=Beyin.BeyinArabirimID where Arabirim.ArabirimTipi=2").Rows.Count);
                    toplam = toplam + Convert.ToInt32(DBLocal.GetDataTable(" Select BeyinID from Beyin  inner Join Arabirim on Arabirim.ArabirimID=Beyin.BeyinArabirimID where Arabirim.ArabirimTipi=1 ").Rows.Count);
                }
            }
            return toplam;
        }
        public int TotalTabancaSayısı()
        {
            int toplam = 0;
            toplam = Convert.ToInt32(DBLocal.GetDataTable("Select * from Tabanca").Rows.Count);
            return toplam;
        }
        /// <summary>
        /// Raw readings, litres and amounts per nozzle for one instance, priced at the fuel's
        /// current unit price.
        /// </summary>
        public DataTable TabancaEndeksRaporu(string vHID)
        {
            return DBLocal.MyReader("Select Tabanca.TabancaNo,Beyin.PompaNo,Yakit.YakitAdi, Yakit.YakitBirimFiyati, VardiyaTabancaEndeks.IlkEndeks as 'AcılışEndeksi',VardiyaTabancaEndeks.SonEndeks as 'KapanışEndeksi',  (VardiyaTabancaEndeks.SonEndeks-VardiyaTabancaEndeks.IlkEndeks) as 'ToplamSatış(lt)', ((VardiyaTabancaEndeks.SonEndeks-VardiyaTabancaEndeks.IlkEndeks)*Yakit.YakitBirimFiyati) as 'ToplamSatıs(tl)' from VardiyaTabancaEndeks  inner join Tabanca  on Tabanca.TabancaID=VardiyaTabancaEndeks.TabancaID inner join Beyin  on Beyin.BeyinID=Tabanca.BeyinID inner join Yakit  on Yakit.YakitKodu=Tabanca.TabancaYakitKodu where  VardiyaTabancaEndeks.VardiyaHID='" + SqlMetin(vHID) + "' order by Yakit.YakitAdi,Beyin.PompaNo,Tabanca.TabancaNo");
        }
        /// <summary>
        /// Litres and amounts per fuel, summed over all nozzles of the instance.
        /// </summary>
        public DataTable TabancaEndeksRaporuKumule(string vHID)
        {
            return DBLocal.MyReader("Select Y.YakitKodu,Y.YakitAdi,Y.YakitBirimFiyati,Sum(V.SonEndeks-V.IlkEndeks) as 'ToplamSatis(lt)', (Sum(V.SonEndeks-V.IlkEndeks)*Y.YakitBirimFiyati) as 'ToplamSatis(tl)' from VardiyaTabancaEndeks V inner join Tabanca T  on T.TabancaID=V.TabancaID inner join Beyin B on B.BeyinID=T.BeyinID inner join Yakit Y on Y.YakitKodu=T.TabancaYakitKodu where  V.VardiyaHID='" + SqlMetin(vHID) + "' group by Y.YakitKodu,Y.YakitAdi,Y.YakitBirimFiyati");
        }
        /// <summary>
        /// Current readings straight from Tabanca, not tied to any shift, with TabancaID included.
        /// </summary>
        public DataTable AnlikTabancaEndeksleri()
        {
            return DBLocal.GetDataTable(" Select Beyin.PompaNo,TabancaID,Tabanca.TabancaNo,Yakit.YakitAdi,Tabanca.SonEndeks as 'Okunan Endeks' from Tabanca inner join Beyin on Beyin.BeyinID=Tabanca.BeyinID inner join Yakit on Yakit.YakitKodu=Tabanca.TabancaYakitKodu order by Beyin.PompaNo,Tabanca.TabancaNo");
        }
        /// <summary>
        /// True orders rows by fuel code; false orders them by pump and nozzle number. TabancaID is
        /// left out.
        /// </summary>
        public DataTable AnlikTabancaEndeksleri(bool deger)
        {
            if (deger)
            {
                return DBLocal.GetDataTable(" Select Beyin.PompaNo,Tabanca.TabancaNo,Yakit.YakitAdi,Tabanca.SonEndeks as 'Okunan Endeks' from Tabanca inner join Beyin on Beyin.BeyinID=Tabanca.BeyinID inner join Yakit on Yakit.YakitKodu=Tabanca.TabancaYakitKodu order by Yakit.YakitKodu");
            }
            else
            {
                return DBLocal.GetDataTable(" Select Beyin.PompaNo,Tabanca.TabancaNo,Yakit.YakitAdi,Tabanca.SonEndeks as 'Okunan Endeks' from Tabanca inner join Beyin on Beyin.BeyinID=Tabanca.BeyinID inner join Yakit on Yakit.YakitKodu=Tabanca.TabancaYakitKodu order by Beyin.PompaNo,Tabanca.TabancaNo");
            }
        }
        /// <summary>
        /// Reverses a closing for the open instance. Rows with SonEndeks 0 are deleted first, then
        /// the rest are reset to 0. Swapping the two steps would zero every row and then delete
        /// them all.
        /// </summary>
        public void VardiyaKapatIptal()
        {
            string acikvardiya = DBLocal.GetDataTable("Select VardiyaHID from VardiyaHareketi where VardiyaDurumu=1").Rows[0]["VardiyaHID"].ToString();
            DBLocal.SelectSQLCalistir("Delete from VardiyaTabancaEndeks where VardiyaHID='" + acikvardiya + "' and SonEndeks=0");
            DBLocal.SelectSQLCalistir("Update VardiyaTabancaEndeks set SonEndeks=0 where VardiyaHID='" + acikvardiya + "'");
        }
    }
}
