/*
 * Static methods save, delete and edit company and staff records in a local SQL database through
 * stored procedures and report each outcome with a message box. Each database method reads
 * connection text from a file through DosyaIslemleri.DosyaOku, wraps it in a DataBaseConnection,
 * opens it, builds a fixed SqlParameter array and runs one procedure. A return value of 0 from
 * ExecuteStoredPrecodure is treated as failure. Staff inserts and edits both go through
 * "IstasyonInsert-UpdatePersonel": the insert generates a new CariID, and the edit parses the
 * caller's Uni. PersonelBosalt and PersonelSil empty the caller's form fields through ref
 * parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;

namespace Dravidor.Otomasyon.Servis
{
    /// <summary>
    /// Holds no state: every method is static and builds its own connection objects on each call.
    /// </summary>
    public class Firma
    {
        /// <summary>
        /// Saves the company numbered FirmaNoID through "IstasyonInsert-UpdateFirma"; the procedure
        /// name covers both insert and update, so calling this again for an existing company goes
        /// through the same path.
        /// </summary>
        public static void FirmaKaydet
            (int FirmaNoID, string FirmaAdi, string VergiDairesi, string VergiNo, string Adres1, string Adres2,
            string Telefon1, string Telefon2, string Telefon3, string Faks)
        {
            // The connection settings are the text DosyaOku returns for local.elp, and
            // DataBaseConnection takes that text as its constructor argument.
            DosyaIslemleri reader = new DosyaIslemleri("local.elp");
            DataBaseConnection DBLocal = new DataBaseConnection(reader.DosyaOku());
            reader = new DosyaIslemleri("remote.elp");
            DataBaseConnection DBRemote = new DataBaseConnection(reader.DosyaOku());
            // The connection is opened once here, and the single procedure call below runs on it.
            DBLocal.ConnectionOpen();

            // The array size of 17 must match the number of initializers or the compiler rejects
            // it. Only FirmaNoID and the name, tax, address, phone and fax values come from the
            // caller. FirmaKodu, the four Duzey values and KulAdi are sent as empty strings, and
            // KulNo is fixed at 1.
            SqlParameter[] spFirma = new SqlParameter[17] 
        {
            DBLocal.CreateParameter("@FirmaNoID",SqlDbType.Int,FirmaNoID),
            DBLocal.CreateParameter("@FirmaKodu",SqlDbType.NVarChar,""),
            DBLocal.CreateParameter("@FirmaAdi",SqlDbType.NVarChar,FirmaAdi),
            DBLocal.CreateParameter("@Duzey1",SqlDbType.NVarChar,""),
            DBLocal.CreateParameter("@Duzey2",SqlDbType.NVarChar,""),
            DBLocal.CreateParameter("@Duzey3",SqlDbType.NVarChar,""),
            DBLocal.CreateParameter("@Duzey4",SqlDbType.NVarChar,""),
            DBLocal.CreateParameter("@KulNo",SqlDbType.Int,1),
            DBLocal.CreateParameter("@KulAdi",SqlDbType.NVarChar,""),
            DBLocal.CreateParameter("@VergiDairesi",SqlDbType.NVarChar,VergiDairesi),
            DBLocal.CreateParameter("@VergiNo",SqlDbType.NVarChar,VergiNo),
            DBLocal.CreateParameter("@Adres1",SqlDbType.NVarChar,Adres1),
            DBLocal.CreateParameter("@Adres2",SqlDbType.NVarChar,Adres2),
            DBLocal.CreateParameter("@Telefon1",SqlDbType.NVarChar,Telefon1),
            DBLocal.CreateParameter("@Telefon2",SqlDbType.NVarChar,Telefon2),
            DBLocal.CreateParameter("@Telefon3",SqlDbType.NVarChar,Telefon3),
            DBLocal.CreateParameter("@Faks",SqlDbType.NVarChar,Faks)
        };
            // A return of 0 leads to the error message. Any other value, including a negative one,
            // takes the success branch.
            if (DBLocal.ExecuteStoredPrecodure("IstasyonInsert-UpdateFirma", spFirma) == 0)
            {
                MessageBox.Show("Firma Ekleme işleminde hata oluştu");
            }
            else
            {
                MessageBox.Show("Firma Başarıyla Eklendi");
                DBLocal.ConnectionClose();
            }
        }

        /// <summary>
        /// Deletes the company row with the given FirmaNoID through "[IstasyonDeleteByFirmaNoID]".
        /// </summary>
        public static void FirmaSil(int FirmaNoID)
        {
            DosyaIslemleri reader = new DosyaIslemleri("Local.elp");
            DataBaseConnection DBLocal = new DataBaseConnection(reader.DosyaOku());
            DBLocal.ConnectionOpen();

            // The single parameter carries the company number as an Int, so the procedure receives
            // FirmaNoID unchanged.
            SqlParameter[] spLocal = new SqlParameter[1]
            {
                DBLocal.CreateParameter("FirmaNoID",SqlDbType.Int,FirmaNoID)
            };
            // The procedure's return value is stored in iDLocal, and the message that follows is
            // shown whatever that value is.
            int iDLocal = DBLocal.ExecuteStoredPrecodure("[IstasyonDeleteByFirmaNoID]", spLocal);
            MessageBox.Show("Silme İşlemi Başarılı");

        }

        /// <summary>
        /// Inserts a staff member through "IstasyonInsert-UpdatePersonel" with a CariID from
        /// Guid.NewGuid, so every call sends an id not used before. PersonelDuzelt sends the same
        /// kind of array with the caller's id instead.
        /// </summary>
        public static void PersonelKaydet(string PersonelKodu, string PersonelAdi, string PersonelAdres1, string PersonelAdres2, string PersonelIl,
            string PersonelIlce, string PersonelTelefon1, string PersonelTelefon2, string PersonelFaks, string PersonelCepTel, string PersonelVergiDairesi,
            string PersonelVergiNo, string PersonelTipAdi)
        {
            DosyaIslemleri reader = new DosyaIslemleri("local.elp");
            DataBaseConnection DBLocal = new DataBaseConnection(reader.DosyaOku());
            reader = new DosyaIslemleri("remote.elp");
            DataBaseConnection DBRemote = new DataBaseConnection(reader.DosyaOku());

            DBLocal.ConnectionOpen();
            // Of the 36 parameters, the caller supplies the code, name, addresses, city, district,
            // phones, fax, mobile, tax office, tax number and type name. CariTipID is a fixed Guid
            // that PersonelDuzelt also uses. The dealer, licence, location, tank and pump fields
            // are empty strings or zero. All three date fields take DateTime.Now, and Aktarim and
            // CariAktif are both 1.
            SqlParameter[] spLocal = new SqlParameter[36]
            {
            DBLocal.CreateParameter("@CariID",SqlDbType.UniqueIdentifier,Guid.NewGuid()),
            DBLocal.CreateParameter("@CariKodu",SqlDbType.NVarChar,PersonelKodu),
            DBLocal.CreateParameter("@CariAdi",SqlDbType.NVarChar,PersonelAdi),
            DBLocal.CreateParameter("@CariYetkili",SqlDbType.NVarChar,""),
            DBLocal.CreateParameter("@CariAdres1",SqlDbType.NVarChar,PersonelAdres1),
            DBLocal.CreateParameter("@CariAdres2",SqlDbType.NVarChar,PersonelAdres2),
            DBLocal.CreateParameter("@CariIl",SqlDbType.NVarChar,PersonelIl),
            DBLocal.CreateParameter("@CariIlce",SqlDbType.NVarChar,PersonelIlce),
            DBLocal.CreateParameter("@CariTelefon1",SqlDbType.NVarChar,PersonelTelefon1),
            DBLocal.CreateParameter("@CariTelefon2",SqlDbType.NVarChar,PersonelTelefon2),
            DBLocal.CreateParameter("@CariTelefon3",SqlDbType.NVarChar,""),
            DBLocal.CreateParameter("@CariFax",SqlDbType.NVarChar,PersonelFaks),
            DBLocal.CreateParameter("@CariCepTel",SqlDbType.NVarChar,PersonelCepTel),
            DBLocal.CreateParameter("@CariVergiDairesi",SqlDbType.NVarChar,PersonelVergiDairesi),
            DBLocal.CreateParameter("@CariVergiNo",SqlDbType.NVarChar,PersonelVergiNo),
            DBLocal.CreateParameter("@CariTipID",SqlDbType.UniqueIdentifier,new Guid("45CFC3B0-5AED-4D52-9D21-FAD7653DEE50")),
            DBLocal.CreateParameter("@CariTipAdi",SqlDbType.NVarChar,PersonelTipAdi),
            DBLocal.CreateParameter("@SubeID",SqlDbType.Int,0),
            DBLocal.CreateParameter("@BayiLisansNo",SqlDbType.NVarChar,""),
            DBLocal.CreateParameter("@DagiticiLisansNo",SqlDbType.NVarChar,""),
            DBLocal.CreateParameter("@DagiticiAdi",SqlDbType.NVarChar,""),
            DBLocal.CreateParameter("@BayiTipi",SqlDbType.NVarChar,""),
            DBLocal.CreateParameter("@BayiLisansBaslangicTarihi",SqlDbType.DateTime,DateTime.Now),
            DBLocal.CreateParameter("@BayiEnlem",SqlDbType.Decimal,0d),
            DBLocal.CreateParameter("@BayiBoylam",SqlDbType.Decimal,0d),
            DBLocal.CreateParameter("@BayiTankSayisi",SqlDbType.Int,0),
            DBLocal.CreateParameter("@BayiPompaSayisi",SqlDbType.Int,0),
            DBLocal.CreateParameter("@BayiTankkapasitesi",SqlDbType.Decimal,0d),
            DBLocal.CreateParameter("@OlusturulmaTarihi",SqlDbType.DateTime,DateTime.Now),
            DBLocal.CreateParameter("@OlusturanKullaniciKodu",SqlDbType.NVarChar,""),
            DBLocal.CreateParameter("@OlusturanKullaniciAdi",SqlDbType.NVarChar,""),
            DBLocal.CreateParameter("@DegistirilmeTarihi",SqlDbType.DateTime,DateTime.Now),
            DBLocal.CreateParameter("@DegistirenKullaniciKodu",SqlDbType.NVarChar,""),
            DBLocal.CreateParameter("@DegistirenKullaniciAdi",SqlDbType.NVarChar,""),
            DBLocal.CreateParameter("@Aktarim",SqlDbType.SmallInt,1),
            DBLocal.CreateParameter("@CariAktif",SqlDbType.Bit,1)
            };

            // As with the company save, 0 means failure; the connection is closed after either
            // branch.
            if (DBLocal.ExecuteStoredPrecodure("IstasyonInsert-UpdatePersonel", spLocal) == 0)
            {
                MessageBox.Show("Personel Ekleme işleminde hata oluştu");
            }

            else
            {
                MessageBox.Show("Personel Başarıyla Eklendi");
            }
            DBLocal.ConnectionClose();
        }

        /// <summary>
        /// Empties the caller's staff fields, which are passed by reference.
        /// </summary>
        public static void PersonelBosalt(ref string PersonelKodu, ref string PersonelAdi, ref string PersonelAdres1, ref string PersonelAdres2, ref string PersonelIl,
            ref string PersonelIlce, ref string PersonelTelefon1, ref string PersonelTelefon2, ref string PersonelFaks, ref string PersonelCepTel, ref string PersonelVergiDairesi,
            ref string PersonelVergiNo)
        {
            // Each field becomes an empty string rather than null. PersonelSil leaves the fields
            // in the same state after a confirmed delete.
            PersonelKodu = "";
            PersonelAdi = "";
            PersonelAdres1 = "";
            PersonelAdres2 = "";
            PersonelIl = "";
            PersonelIlce = "";
            PersonelTelefon1 = "";
            PersonelTelefon2 = "";
            PersonelFaks = "";
            PersonelCepTel = "";
            PersonelVergiDairesi = "";
            PersonelVergiNo = "";
        }

        /// <summary>
        /// Edits an existing staff row through the procedure PersonelKaydet uses, with the row
        /// identified by Uni parsed as a Guid. A null Uni throws ArgumentNullException and
        /// malformed text throws FormatException, both from the Guid constructor, and in either
        /// case no procedure runs.
        /// </summary>
        public static void PersonelDuzelt(string Uni, string PersonelKodu, string PersonelAdi, string PersonelAdres1, string PersonelAdres2,
                string PersonelIl, string PersonelIlce, string PersonelTelefon1, string PersonelTelefon2, string PersonelFaks, string PersonelCepTel,
                string PersonelVergiDairesi, string PersonelVergiNo, string PersonelTipAdi)
        {
            DosyaIslemleri reader = new DosyaIslemleri("local.elp");
            DataBaseConnection DBLocal = new DataBaseConnection(reader.DosyaOku());
            reader = new DosyaIslemleri("remote.elp");
            DataBaseConnection DBRemote = new DataBaseConnection(reader.DosyaOku());

            DBLocal.ConnectionOpen();
            // Apart from CariID, which comes from Uni, the values match PersonelKaydet's array.
            // The same CariTipID is sent, and all three date parameters again take DateTime.Now.
            SqlParameter[] spLocal = new SqlParameter[36]
        {
                DBLocal.CreateParameter("CariID", SqlDbType.UniqueIdentifier,new Guid(Uni)),
                DBLocal.CreateParameter("CariKodu", SqlDbType.NVarChar, PersonelKodu),
                DBLocal.CreateParameter("CariAdi",SqlDbType.NVarChar, PersonelAdi), 
                DBLocal.CreateParameter("@CariYetkili",SqlDbType.NVarChar,""),
                DBLocal.CreateParameter("@CariAdres1",SqlDbType.NVarChar,PersonelAdres1),
                DBLocal.CreateParameter("@CariAdres2",SqlDbType.NVarChar,PersonelAdres2),
                DBLocal.CreateParameter("@CariIl",SqlDbType.NVarChar,PersonelIl),
                DBLocal.CreateParameter("@CariIlce",SqlDbType.NVarChar,PersonelIlce),
                DBLocal.CreateParameter("@CariTelefon1",SqlDbType.NVarChar,PersonelTelefon1),
                DBLocal.CreateParameter("@CariTelefon2",SqlDbType.NVarChar,PersonelTelefon2),
                DBLocal.CreateParameter("@CariTelefon3",SqlDbType.NVarChar,""),
                DBLocal.CreateParameter("@CariFax",SqlDbType.NVarChar,PersonelFaks),
                DBLocal.CreateParameter("@CariCepTel",SqlDbType.NVarChar,PersonelCepTel),
                DBLocal.CreateParameter("@CariVergiDairesi",SqlDbType.NVarChar,PersonelVergiDairesi),
                DBLocal.CreateParameter("@CariVergiNo",SqlDbType.NVarChar,PersonelVergiNo),
                DBLocal.CreateParameter("@CariTipID",SqlDbType.UniqueIdentifier,new Guid("45CFC3B0-5AED-4D52-9D21-FAD7653DEE50")),
                DBLocal.CreateParameter("@CariTipAdi",SqlDbType.NVarChar,PersonelTipAdi),
                DBLocal.CreateParameter("@SubeNoId",SqlDbType.Int,0),
                DBLocal.CreateParameter("@BayiLisansNo",SqlDbType.NVarChar,""),
                DBLocal.CreateParameter("@DagiticiLisansNo",SqlDbType.NVarChar,""),
                DBLocal.CreateParameter("@DagiticiAdi",SqlDbType.NVarChar,""),
                DBLocal.CreateParameter("@BayiTipi",SqlDbType.NVarChar,""),
                DBLocal.CreateParameter("@BayiLisansBaslangicTarihi",SqlDbType.DateTime,DateTime.Now),
                DBLocal.CreateParameter("@BayiEnlem",SqlDbType.Decimal,0d),
                DBLocal.CreateParameter("@BayiBoylam",SqlDbType.Decimal,0d),
                DBLocal.CreateParameter("@BayiTankSayisi",SqlDbType.Int,0),
                DBLocal.CreateParameter("@BayiPompaSayisi",SqlDbType.Int,0),
                DBLocal.CreateParameter("@BayiTankkapasitesi",SqlDbType.Decimal,0d),
                DBLocal.CreateParameter("@OlusturulmaTarihi",SqlDbType.DateTime,DateTime.Now),
                DBLocal.CreateParameter("@OlusturanKullaniciKodu",SqlDbType.NVarChar,""),
                DBLocal.CreateParameter("@OlusturanKullaniciAdi",SqlDbType.NVarChar,""),
                DBLocal.CreateParameter("@DegistirilmeTarihi",SqlDbType.DateTime,DateTime.Now),
                DBLocal.CreateParameter("@DegistirenKullaniciKodu",SqlDbType.NVarChar,""),
                DBLocal.CreateParameter("@DegistirenKullaniciAdi",SqlDbType.NVarChar,""),
                DBLocal.CreateParameter("@Aktarim",SqlDbType.SmallInt,1),
                DBLocal.CreateParameter("@CariAktif",SqlDbType.Bit,1)
                

        };
            // A result of 0 shows the edit-failure message and any other value shows the success
            // message; the connection is closed after either branch.
            if (DBLocal.ExecuteStoredPrecodure("IstasyonInsert-UpdatePersonel", spLocal) == 0)
            {
                MessageBox.Show("Personel Düzeltme işleminde hata oluştu");
            }
            else
            {
                MessageBox.Show("Personel Bilgileri Başarıyla Düzenlendi");
            }
            DBLocal.ConnectionClose();
        }

        /// <summary>
        /// Asks for confirmation and, on Yes, deletes the staff member identified by Uni, which must
        /// be text Guid accepts, as in PersonelDuzelt, and empties the caller's staff fields, which
        /// are passed by reference.
        /// </summary>
        public static void PersonelSil(string Uni, ref string PersonelKodu, ref string PersonelAdi, ref string PersonelAdres1, ref string PersonelAdres2, ref string PersonelIl,
            ref string PersonelIlce, ref string PersonelTelefon1, ref string PersonelTelefon2, ref string PersonelFaks, ref string PersonelCepTel, ref string PersonelVergiDairesi,
            ref string PersonelVergiNo)
        {
            DosyaIslemleri reader = new DosyaIslemleri("local.elp");
            DataBaseConnection DBLocal = new DataBaseConnection(reader.DosyaOku());
            reader = new DosyaIslemleri("remote.elp");
            DataBaseConnection DBRemote = new DataBaseConnection(reader.DosyaOku());
            // The connection is opened before the confirmation prompt, so it is already open while
            // the dialog waits for an answer.
            DBLocal.ConnectionOpen();

            DialogResult Result;
            Result = DialogResult.None;
            // With MessageBoxButtons.YesNo, the answer comes back as DialogResult.Yes or
            // DialogResult.No.
            Result = MessageBox.Show("Silmeye devam etmek istiyormusunuz?", "Mesaj", MessageBoxButtons.YesNo);

            if (Result == DialogResult.Yes)
            {
                // Uni is parsed only after the user confirms. If the text is not a valid Guid, the
                // constructor throws and neither the delete nor the clearing happens.
                SqlParameter[] spLocal = new SqlParameter[1] 
            {
                DBLocal.CreateParameter("CariID",SqlDbType.UniqueIdentifier,new Guid(Uni))
            };
                // The fields below are cleared whatever value the procedure returns into iDLocal.
                int iDLocal = DBLocal.ExecuteStoredPrecodure("[IstasyonDeleteCariById]", spLocal);
                PersonelKodu = "";
                PersonelAdi = "";
                PersonelAdres1 = "";
                PersonelAdres2 = "";
                PersonelIl = "";
                PersonelIlce = "";
                PersonelTelefon1 = "";
                PersonelTelefon2 = "";
                PersonelFaks = "";
                PersonelCepTel = "";
                PersonelVergiDairesi = "";
                PersonelVergiNo = "";
            }
            else
                if (Result == DialogResult.No)
                    MessageBox.Show("Silme işlemi iptal edildi");
        }

    }
}
