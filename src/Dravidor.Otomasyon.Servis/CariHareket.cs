/*
 * Holds one movement on a Cari account and saves or lists such movements through stored
 * procedures, using a DataBaseConnection that the instance creates itself. HareketKaydet sends all
 * seventeen properties of the given movement to Insert-UpdateCariHareketler. HareketGetir reads
 * movements back for a Cari key that is given as a string.
 */
using Dravidor.Otomasyon.Data;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Dravidor.Otomasyon.Servis
{
    public class CariHareket
    {
        DataBaseConnection DBLocal;
        /// <summary>
        /// Each instance gets a fresh CariHareketID from GuidOlustur, so a new movement saved
        /// without overwriting it carries its own key.
        /// </summary>
        public CariHareket()
        {

            CariHareketID = DataBaseConnection.GuidOlustur();
            DBLocal = new DataBaseConnection();
        }
            public Guid CariHareketID { get; set; }
        public Guid CariID { get; set; }
        public DateTime Tarih { get; set; }
        public decimal Alacak { get; set; }
        public string Aciklama { get; set; }
        public decimal Borc { get; set; }
        public Guid KullaniciID { get; set; }
        public int OncelikSiraNo { get; set; }
        public DateTime ValorTarihi { get; set; }
        public Guid PersonelID { get; set; }
        public Guid KarsiHesapID { get; set; }
        public decimal DovizTutar { get; set; }
        public string DovizTur { get; set; }
        public Guid BelgeID { get; set; }
        public byte HareketTipID { get; set; }
        public byte HareketTurID { get; set; }
        public DateTime DegistirilmeTarihi { get; set; }

        public int HareketKaydet(CariHareket h)
        {
            // All values come from h, not from this instance. Unset Guid properties go out as
            // Guid.Empty and unset dates as DateTime.MinValue. The SQL datetime type only holds
            // dates from 1753 onward, so Tarih, ValorTarihi and DegistirilmeTarihi need real
            // values before saving.
            SqlParameter[] prr ={ 
                              DBLocal.CreateParameter("@CariHareketID",SqlDbType.UniqueIdentifier,h.CariHareketID),
                              DBLocal.CreateParameter("@CariID",SqlDbType.UniqueIdentifier,h.CariID),
                              DBLocal.CreateParameter("@Tarih",SqlDbType.DateTime,h.Tarih),
                              DBLocal.CreateParameter("@Alacak",SqlDbType.Decimal,h.Alacak),
                              DBLocal.CreateParameter("@Aciklama",SqlDbType.NVarChar,h.Aciklama),
                              DBLocal.CreateParameter("@Borc",SqlDbType.Decimal,h.Borc),
                              DBLocal.CreateParameter("@KullaniciID",SqlDbType.UniqueIdentifier,h.KullaniciID),
                              DBLocal.CreateParameter("@OncelikSiraNo",SqlDbType.TinyInt,h.OncelikSiraNo),
                              DBLocal.CreateParameter("@ValorTarihi",SqlDbType.DateTime,h.ValorTarihi),
                              DBLocal.CreateParameter("@PersonelID",SqlDbType.UniqueIdentifier,h.PersonelID),
                              DBLocal.CreateParameter("@KarsiHesapID",SqlDbType.UniqueIdentifier,h.KarsiHesapID),
                              DBLocal.CreateParameter("@DovizTutar",SqlDbType.Decimal,h.DovizTutar),
                              DBLocal.CreateParameter("@DovizTur",SqlDbType.NVarChar,h.DovizTur),
                              DBLocal.CreateParameter("@BelgeID",SqlDbType.UniqueIdentifier,h.BelgeID),
                              DBLocal.CreateParameter("@HareketTipID",SqlDbType.TinyInt,h.HareketTipID),
                              DBLocal.CreateParameter("@HareketTurID",SqlDbType.TinyInt,h.HareketTurID),
                              DBLocal.CreateParameter("@DegistirilmeTarihi",SqlDbType.DateTime,h.DegistirilmeTarihi)          
        };
        // OncelikSiraNo is an int but is declared as TinyInt, which holds 0 to 255. The result is
        // whatever int ExecuteStoredPrecodure yields.
        return DBLocal.ExecuteStoredPrecodure("Insert-UpdateCariHareketler", prr); 
    }
    public DataTable HareketGetir(string ID)
        {
            // new Guid(ID) throws FormatException for text that is not a Guid and
            // ArgumentNullException for null, before any database call is made.
            SqlParameter[] pr ={ DBLocal.CreateParameter("@CariID",SqlDbType.UniqueIdentifier,new Guid(ID)) };

            return DBLocal.GetDataTableByStoredProcedure("SelectCariHareketleri", pr);
        }

    }
}
