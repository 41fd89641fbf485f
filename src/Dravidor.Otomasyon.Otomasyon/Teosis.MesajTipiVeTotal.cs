/*
 * Classifies incoming serial bytes into typed reply objects and records pump and nozzle data in
 * the database. A byte list assigned to Gelen is first stripped of leading bytes outside 80–111,
 * then routed by length and by a type byte to one of the Teosis reply classes. Total queries set
 * flags on every Beyin. Each returned nozzle total goes through TotalKaydet, which stores it and,
 * while a loading form is open, closes that form once every Tabanca row has answered. Lookup
 * helpers search the in-memory Beyin, Yakit and Kart lists, and database failures are appended to
 * HataKayit.txt instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;
using System.Data.Linq;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Servis;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Threading;
using System.Runtime.InteropServices;

namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class Teosis : Arabirim
    {

        #region Guvenlik Kaydi

        /// <summary>
        /// Finds a TabancaID in Guvenlik by matching three columns, takes the highest TankGunKodu
        /// and TankVardiyaKodu, and passes them to pr_insert_GuvenlikLogAktar. If any lookup
        /// returns no row, Rows[0] throws. If id is not a GUID, new Guid throws. Either way the
        /// insert is skipped and the message is logged.
        /// </summary>
        private void GuvenlikKaydet(string plaka, string urunKodu, string urunAdi, decimal miktar)
        {
            string tankGunKodu, tankVardiyaKodu;

            try
            {
                // The values bound to each column follow the shown pairing (urunAdi to CariKodu,
                // plaka to KullaniciAdi, urunKodu to PlakaBilgisi), and the parameter array below
                // repeats that same pairing.
                string id = Db.SQLCalistirDT("select  top 1 TabancaID from Guvenlik where CariKodu='" + SqlMetniKacir(urunAdi) + "' and KullaniciAdi='" + SqlMetniKacir(plaka) + "' and PlakaBilgisi='" + SqlMetniKacir(urunKodu) + "'").Rows[0][0].ToString();
                // ORDER BY DESC with top 1 picks the largest code as a string, so the result
                // depends on the column's sort order.
                tankGunKodu = Db.SQLCalistirDT("select top 1 TankGunKodu from TankGun ORDER BY TankGunKodu DESC").Rows[0][0].ToString();
                tankVardiyaKodu = Db.SQLCalistirDT("select top 1 TankVardiyaKodu from TankVardiya ORDER BY TankVardiyaKodu DESC ").Rows[0][0].ToString();
                SqlParameter[] parametreler = {
                                            Db.CreateParameter("@KullaniciAdi",SqlDbType.NVarChar,plaka),
                                            Db.CreateParameter("@PlakaBilgisi",SqlDbType.NVarChar,urunKodu.Trim()),
                                            Db.CreateParameter("@CariKodu",SqlDbType.NVarChar,urunAdi),
                                            Db.CreateParameter("@FormuleID",SqlDbType.Decimal,miktar),
                                            Db.CreateParameter("@TankGunKodu",SqlDbType.NVarChar,tankGunKodu),
                                            Db.CreateParameter("@TankVardiyaKodu",SqlDbType.NVarChar,tankVardiyaKodu),
                                            Db.CreateParameter("@TabancaID",SqlDbType.UniqueIdentifier,new Guid(id)),
                                            Db.CreateParameter("@CalismaModuID",SqlDbType.Int,16),
                                            Db.CreateParameter("@KategoriID", System.Data.SqlDbType.Int, 6)
                                               };

                Db.StoredProcedureCalistir("pr_insert_GuvenlikLogAktar", parametreler);
            }
            catch (Exception ex)
            {
                string HataKaydi = "Hata Tarihi : " + DateTime.Now;
                HataKaydi = HataKaydi + Environment.NewLine;
                HataKaydi = HataKaydi + "Hata Kodu:" + ex.Message + Environment.NewLine + Environment.NewLine + Environment.NewLine;
                // The relative path resolves against the process working directory, and each
                // failure appends a timestamped block followed by blank lines.
                File.AppendAllText("HataKayit.txt", HataKaydi);

            }

        }

        /// <summary>
        /// Each display setter stores the string and mirrors it to a label found anywhere under
        /// UcBeyin. UcBeyin must be set first, and the label must exist, otherwise Find(...)[0]
        /// throws.
        /// </summary>
        public string ToplamTutar
        {

            get { return _toplamTutar; }
            set
            {
                _toplamTutar = value;
                ((Label)UcBeyin.Controls.Find("ucBeyinTotal1ToplamTutarIdLbl", true)[0]).Text = value;
            }
        }
        public string ToplamLitre
        {
            get { return _toplamLitre; }
            set
            {
                _toplamLitre = value;
                ((Label)UcBeyin.Controls.Find("ucBeyinTotal1ToplamLitreIdLbl", true)[0]).Text = value;
            }
        }
        public string BirimFiyat
        {
            get { return _birimFiyat; }
            set
            {
                _birimFiyat = value;
                ((Label)UcBeyin.Controls.Find("ucBeyinTotal1BirimFiyatLbl", true)[0]).Text = value;
            }
        }

        public UcBeyin UcBeyin
        {
            get
            {
                return _ucbeyin;
            }
            set
            {
                _ucbeyin = value;
            }
        }

        #endregion

        #region Mesaj Tipi Tanımlama

        /// <summary>
        /// Assigning null is ignored and keeps the previous message and type. Any other list is
        /// stored and immediately classified, so GelenMesajTipi always matches the last non-null
        /// Gelen, or is null when the bytes were not recognised.
        /// </summary>
        public override List<byte> Gelen
        {
            get
            {
                return base.Gelen;
            }
            set
            {
                if (value != null)
                {
                    base.Gelen = value;
                    GelenMesajTipi = MesajTipiTanimla(value);
                }
            }
        }

        /// <summary>
        /// Formats one byte as two lowercase hex digits plus a trailing space; for example 0xC0
        /// gives "c0 ".
        /// </summary>
        internal string ByteArrayToHex(byte ba)
        {
            StringBuilder hex = new StringBuilder();
            hex.AppendFormat("{0:x2} ", ba);
            return hex.ToString();
        }

        #region "Gelen Mesaj Türünün Tanımlanması"

        /// <summary>
        /// Adres is the value passed to TeosisGelenNakCevap when a NAK is recognised.
        /// </summary>
        public override byte Adres
        {
            get
            {
                return base.Adres;
            }
            set
            {
                base.Adres = value;
            }
        }

        public override List<Beyin> Beyinlistesi
        {
            get
            {
                return base.Beyinlistesi;
            }
            set
            {
                base.Beyinlistesi = value;
            }
        }

        /// <summary>
        /// Modifies the caller's list in place: leading bytes are removed before classification. It
        /// returns null for unrecognised input and for any exception, which is swallowed.
        /// </summary>
        internal GelenMesajTipi MesajTipiTanimla(List<byte> Mesaj)
        {
            int mesajlisteuzunlugu = 0;

            #region "Temizleme"
            try
            {
                if (Mesaj.Count > 0)
                {
                    // When the first byte is in range, the counter jumps to Count, so the next
                    // increment ends the loop. Otherwise the byte is removed and the counter is
                    // stepped back so the same position is checked again. If every byte is
                    // removed, Mesaj[0] throws on the empty list and the catch makes the method
                    // return null.
                    for (mesajlisteuzunlugu = 0; mesajlisteuzunlugu <= Mesaj.Count; mesajlisteuzunlugu++)
                    {

                        if (Mesaj[0] >= 80 && Mesaj[0] < 112)
                        {
                            mesajlisteuzunlugu = Mesaj.Count;
                            //Veri olarak devam et
                        }
                        else
                        {
                            Mesaj.RemoveAt(0);
                            mesajlisteuzunlugu--;
                            //programlama ifadelerinden olduğunun için sil ve kontrole devam et
                        }
                    }
                }

                // Longer messages are checked for '?' at index 1 first, and only then routed by
                // the type byte at index 2. For example, after stripping, [0x51, 0x30, 0x87, ...]
                // has 135 at index 2 and becomes a TeosisGelenTabancaTotali.
                if (Mesaj.Count > 3)
                {

                    #region NAK
                    if (Mesaj[1] == '?') //NAK
                    {
                        return new TeosisGelenNakCevap(Adres);
                    }
                    #endregion

                    #region Veriler
                    switch (Mesaj[2])
                    {

                        case 131:
                            return new TeosisGelenDolumRaporu(Mesaj);
                        case 135:
                            return new TeosisGelenTabancaTotali(Mesaj);

                        case 136:
                            return new TeosisAuthorizeOnay(Mesaj);

                        case 151:
                            return new TeosisGelenPlaka(Mesaj);


                        case 128:
                            return new TeosisGelenDurumMesaji(Mesaj);

                        case 139:
                            return new TeosisGelenManuelSatislar(Mesaj);

                        case 137:
                            return new TeosisGelenParametreler(Mesaj);

                        // An unknown type byte in a message longer than three bytes matches
                        // neither of the later length checks, so it ends in null.
                        default:
                            break;
                    }
                    #endregion


                }

                // Exactly three bytes are short control frames told apart by index 1: 'p' (0x70)
                // gives EOT and 0xC0 gives an acknowledgement.
                if (Mesaj.Count == 3)
                {
                    switch (Mesaj[1])
                    {
                        #region "EOT"
                        case (byte)'p':
                            return new TeosisGelenEOT(Mesaj);
                        #endregion

                        #region "Teosis Ack/Nak"
                        case (byte)0xc0:
                            return new TeosisGelenAckMesaji(Mesaj);
                            #endregion
                    }

                }
                // One or two remaining bytes count as a NAK only when the first of them is '?'.
                if (Mesaj.Count < 3 && Mesaj.Count > 0)
                {
                    if (Mesaj[0] == '?')
                    {
                        return new TeosisGelenNakCevap(Adres);
                    }
                }
            }

            catch (Exception)
            {

            }
            #endregion

            return null;
        }

        #endregion
        #endregion

        public int fiyatdegykodu
        {
            get { return _fiyatdegykodu; }
            set { _fiyatdegykodu = value; }
        }

        public bool fiyatdegistir
        {
            get { return _fiyatdegistir; }
            set { _fiyatdegistir = value; }
        }

        /// <summary>
        /// Only records the fuel code and sets fiyatdegistir; no price is sent in this method.
        /// </summary>
        public override void FiyatDegistir(int yakitKodu)
        {
            fiyatdegykodu = yakitKodu;
            fiyatdegistir = true;
        }


        public FrmLoading frmLoading
        {
            get { return _frmLoading; }
            set { _frmLoading = value; }
        }

        /// <summary>
        /// Stores the loading form so TotalKaydet can count replies against it and close it. It
        /// then flags every Beyin for a total query and always returns 1.
        /// </summary>
        public override int TotalSorgula(FrmLoading frm)
        {
            frmLoading = frm;
            totalsor = true;

            foreach (Beyin beyin in Beyinlistesi)
            {
                beyin.TotalSor = true;
            }
            return 1;
        }

        #region "Genel Kullanım İçin Fonksiyonlar"
        /// <summary>
        /// Same as the overload above but leaves frmLoading unchanged, so TotalKaydet only closes a
        /// form left from an earlier call.
        /// </summary>
        public override int TotalSorgula()
        {
            totalsor = true;

            foreach (Beyin beyin in Beyinlistesi)
            {
                beyin.TotalSor = true;
            }
            return 1;

        }





        #endregion

        /// <summary>
        /// Writes one sale through pr_insert_TumSatislar, logging failures to HataKayit.txt instead
        /// of throwing.
        /// </summary>
        private void TumSatislariKaydet(int pompaNo, decimal litre, decimal birimFiyat, decimal tutar, string plakaNo, string POSCari, string POSKart, int pompaYakit, Guid kartOkuyucuId, string BayiKulaniciAdi)
        {
            try
            {
                // Fuel codes 6 and 7 replace whatever POSCari was passed with a fixed name before
                // binding.
                if (pompaYakit == 6)
                {
                    POSCari = "KEMİK";
                }
                if (pompaYakit == 7)
                {
                    POSCari = "AKAŞYA";
                }
                // Values are bound exactly as listed, so plakaNo fills @POSKart, POSKart fills
                // @BayiKulaniciAdi, BayiKulaniciAdi fills the Int @CariID, and @FisTurID is always
                // -1.
                SqlParameter[] parametreler = {
                                            Db.CreateParameter("@PompaNo",SqlDbType.Int,pompaNo),
                                            Db.CreateParameter("@Litre",SqlDbType.Decimal,litre),
                                            Db.CreateParameter("@BirimFiyat",SqlDbType.Decimal,birimFiyat),
                                            Db.CreateParameter("@Tutar",SqlDbType.Decimal,tutar),
                                            Db.CreateParameter("@POSKart",SqlDbType.NVarChar,plakaNo),
                                            Db.CreateParameter("@BayiKulaniciAdi",SqlDbType.NVarChar,POSKart),
                                            Db.CreateParameter("@POSCari",SqlDbType.NVarChar,POSCari.Trim()),
                                            Db.CreateParameter("@KartOkuyucuID",SqlDbType.UniqueIdentifier,kartOkuyucuId),
                                            Db.CreateParameter("@YakitID",SqlDbType.Int,pompaYakit),
                                            Db.CreateParameter("@FisTurID",SqlDbType.Int,-1),
                                            Db.CreateParameter("@CariID",SqlDbType.Int,BayiKulaniciAdi),
                                               };

                Db.StoredProcedureCalistir("pr_insert_TumSatislar", parametreler);
            }
            catch (Exception ex)
            {
                string HataKaydi = "Hata Tarihi : " + DateTime.Now;
                HataKaydi = HataKaydi + Environment.NewLine;
                HataKaydi = HataKaydi + "Hata Kodu:" + ex.Message + Environment.NewLine + Environment.NewLine + Environment.NewLine;
                File.AppendAllText("HataKayit.txt", HataKaydi);

            }

        }

        /// <summary>
        /// The first Yakit whose PompaNo and TabancaNo both match wins. No match returns an empty
        /// string, and the two helpers below return 0 instead.
        /// </summary>
        private string YakitAdiDondur(short beyinno, short tabancano)
        {
            foreach (Yakit yaktn in YakitListesi)
            {
                if (yaktn.PompaNo == beyinno && yaktn.TabancaNo == tabancano)
                {
                    return yaktn.YakitAdi;
                }

            }
            return "";
        }

        private int YakitKodunuBul(short beyinno, short tabancano)
        {
            foreach (Yakit yaktn in YakitListesi)
            {
                if (yaktn.PompaNo == beyinno && yaktn.TabancaNo == tabancano)
                {
                    return yaktn.YakitKodu;
                }

            }
            return 0;
        }

        /// <summary>
        /// Calls with short arguments bind to this overload. It resolves the fuel code, then the
        /// int overload looks the price up from the database.
        /// </summary>
        private decimal FiyatAl(short beyinno, short tabancano)
        {
            foreach (Yakit yaktn in YakitListesi)
            {
                if (yaktn.PompaNo == beyinno && yaktn.TabancaNo == tabancano)
                {
                    return FiyatAl(yaktn.YakitKodu);
                }

            }
            return 0;
        }

        /// <summary>
        /// Stored prices are divided by 1000; for example a Fiyat of 24500 returns 24.5. Returns 0
        /// when either the Beyin or the nozzle number is not found.
        /// </summary>
        public decimal TabancadanFiyatAl(int beyinno, int tabancano)
        {
            foreach (Beyin byn in Beyinlistesi)
            {
                if (byn.BeyinNo == beyinno)
                {
                    foreach (Tabanca tbnc in byn.TabancaListesi)
                    {
                        if (tbnc.TabancaNo == tabancano)
                        {
                            return Convert.ToDecimal(Convert.ToDecimal(tbnc.Fiyat) / 1000);
                        }
                    }
                }
            }
            return 0;
        }

        private Beyin BeyinBul(int beyinno)
        {
            foreach (Beyin byn in Beyinlistesi)
            {
                if (byn.BeyinNo == beyinno)
                {
                    return byn;
                }
            }
            return null;
        }

        /// <summary>
        /// Round-tripping through a string gives an equal Guid. A Beyin that is not found yields
        /// Guid.Empty.
        /// </summary>
        private Guid KartOkuyucuIdBul(int beyinno)
        {
            foreach (Beyin byn in Beyinlistesi)
            {
                if (byn.BeyinNo == beyinno)
                {
                    Guid kartOkuyucuId = byn.KartOkuyucuID;
                    kartOkuyucuId = new Guid(kartOkuyucuId.ToString());
                    return kartOkuyucuId;
                }
            }
            return new Guid();
        }

        /// <summary>
        /// Scans every nozzle of every Beyin and returns the Tank of the first one matching both
        /// numbers, or null.
        /// </summary>
        private Tank TanktanYakitAdiDondur(short beyinno, short tabancano)
        {

            foreach (Beyin byn in Beyinlistesi)
            {

                foreach (Tabanca tbnc in byn.TabancaListesi)
                {
                    if ((byn.BeyinNo == beyinno) && (tbnc.TabancaNo == tabancano))
                    {
                        return tbnc.Tank;

                    }
                }

            }
            return null;
        }


        private Tabanca TabancaIdBul(int beyinno, int tabancano)
        {

            foreach (Beyin byn in Beyinlistesi)
            {

                foreach (Tabanca tbnc in byn.TabancaListesi)
                {
                    if ((byn.BeyinNo == beyinno) && (tbnc.TabancaNo == tabancano))
                    {
                        return tbnc;

                    }
                }

            }
            return null;
        }

        /// <summary>
        /// Exact, case-sensitive match of KartSeriNo in PListesi; null when absent.
        /// </summary>
        private Kart PlakaBul(string PlakaNo)
        {
            foreach (Kart krt in PListesi)
            {
                if (krt.KartSeriNo == PlakaNo)
                {
                    return krt;
                }
            }
            return null;
        }

        /// <summary>
        /// Calls svs.YakitFillCombo on every lookup and matches its first column to the code.
        /// Returns that row's Fiyat, or 0 if no row matches.
        /// </summary>
        private decimal FiyatAl(int yakitkodu)
        {
            decimal d = 0;
            foreach (DataRow dr in svs.YakitFillCombo().Rows)
            {
                if (Convert.ToInt32(dr.ItemArray[0]) == yakitkodu)
                {
                    d = Convert.ToDecimal(dr["Fiyat"]);
                    return d;
                }
            }
            return d;
        }

        /// <summary>
        /// Updates the in-memory Endeks, then writes it and clears TotalOkunsunMu for that nozzle.
        /// The decimal comma is turned into a dot for the SQL literal, so 1234,56 becomes 1234.56.
        /// </summary>
        public void TotalKaydet(Tabanca tbnc, decimal endeks)
        {

            try
            {
                tbnc.Endeks = endeks;

                Db.SQLCalistir("UPDATE Tabanca SET Endeks = '" + endeks.ToString().Replace(',', '.') + "'," +
                    "TotalOkunsunMu = 'false' WHERE TabancaID = '" + tbnc.TabancaID.ToString() + "'");

                Thread.Sleep(10);
                // Only a query started with a form counts replies. With 8 rows in Tabanca, the 8th
                // saved total closes the form, clears frmLoading and resets the shared counter to
                // 0.
                if (frmLoading != null)
                {
                    BeyinTabancaEndeksTablosuGuncelle(tbnc, endeks);
                    FrmVardiyaSec.totalsayac++;
                    if (toplamTabanca() <= FrmVardiyaSec.totalsayac)
                    {
                        CloseFormLoad();
                        frmLoading = null;
                        FrmVardiyaSec.totalsayac = 0;
                        Application.DoEvents();
                    }
                }
            }
            catch (Exception ex)
            {
                string HataKaydi = "Hata Tarihi : " + DateTime.Now;
                HataKaydi = HataKaydi + Environment.NewLine;
                HataKaydi = HataKaydi + "Hata Kodu:" + ex.Message + Environment.NewLine + Environment.NewLine + Environment.NewLine;
                File.AppendAllText("HataKayit.txt", HataKaydi);

            }

        }
        /// <summary>
        /// Called from the serial side, so when not on the form's thread it re-invokes itself
        /// through Invoke and closes on the UI thread. frmLoading must not be null.
        /// </summary>
        public void CloseFormLoad()
        {
            if (frmLoading.InvokeRequired)
            {
                CloseFormLoadDelegate through = new CloseFormLoadDelegate(CloseFormLoad);
                frmLoading.Invoke(through);
                return;
            }
            frmLoading.Close();
        }

        /// <summary>
        /// Counts every row in Tabanca, not only the nozzles held in Beyinlistesi.
        /// </summary>
        private int toplamTabanca()
        {

            DataTable dt = new DataTable();

            return int.Parse(Db.GetDataTable("SELECT COUNT(*) FROM Tabanca").Rows[0][0].ToString());
        }


        /// <summary>
        /// Needs one active VardiyaStok row and a personnel row from a shift with DurumID 1 or 4.
        /// If either query returns nothing, Rows[0] throws and the method returns without writing.
        /// </summary>
        private void BeyinTabancaEndeksTablosuGuncelle(Tabanca tnc, decimal endeks)
        {
            DataTable dt = new DataTable();
            string vardiyaStokID, personelCariID;
            try
            {
                vardiyaStokID = Db.GetDataTable("select VardiyaStokID FROM dbo.VardiyaStok WHERE DurumID = 1").Rows[0][0].ToString();
                personelCariID = Db.GetDataTable("select PersonelCariID  from dbo.VardiyaPersonel where VardiyaPersonelID in(select VardiyaPersonelID from dbo.Vardiya where DurumID in(1,4)) and VardiyaTurID = 1").Rows[0][0].ToString();
            }
            catch (Exception)
            {
                return;
            }

            // The update and the insert run independently, and a failure in one is ignored without
            // stopping the other.
            try
            {
                Db.SQLCalistir("UPDATE dbo.PersonelTabanca" +
                              " SET CikisTotal = " + endeks.ToString().Replace(',', '.') +
                              " WHERE PersonelCariID = " + personelCariID +
                              " AND TabancaId = '" + tnc.TabancaID + "'");
            }
            catch (Exception)
            {

            }

            try
            {


                // The same endeks is written to both TotalDolus and CikisLitre.
                Db.SQLCalistir("INSERT INTO dbo.VardiyaStokDetay (VardiyaStokID, TabancaID, TotalDolus, CikisLitre) VALUES ('" + vardiyaStokID +
                              "','" + tnc.TabancaID +
                              "','" + endeks.ToString().Replace(',', '.') +
                              "','" + endeks.ToString().Replace(',', '.') + "')");
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Returns the BayiID of the first active user with the given code, or -1 when none exists.
        /// </summary>
        private int BayiTable(string kulKod)
        {
            DataTable dt = new DataTable();
            dt = Db.GetDataTable("select top 1 BayiID from dbo.BayiKullanicilari  " +
            " where KullaniciKodu = '" + SqlMetniKacir(kulKod) + "' and DurumID = 1");
            if (dt.Rows.Count > 0)
            {
                return int.Parse(dt.Rows[0][0].ToString());
            }
            return -1;

        }

        /// <summary>
        /// Doubles single quotes for use inside a quoted SQL literal; for example O'NEIL becomes
        /// O''NEIL. Null is returned unchanged.
        /// </summary>
        private static string SqlMetniKacir(string deger)
        {
            if (deger == null)
            {
                return deger;
            }
            return deger.Replace("'", "''");
        }
    }
}
