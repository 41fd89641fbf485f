/*
 * Checks that VardiyaOlustur opens a shift movement only for the definition coded "99". Two
 * definitions are saved through one Vardiya instance, the method runs once, and the
 * VardiyaHareketi rows are then read back for each definition. The "Db" collection keeps xUnit
 * from running these tests in parallel with others sharing the database.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Dravidor.Otomasyon.Servis;
using Xunit;

namespace Dravidor.Otomasyon.Tests
{
    [Collection("Db")]
    public class VardiyaTests
    {
        /// <summary>
        /// Saves an 08:00–16:00 definition with a new ID and a unique name, and fails at once if
        /// VardiyaTanimla returns false.
        /// </summary>
        static Vardiya Tanimla(Vardiya islem, string kod)
        {
            Vardiya v = new Vardiya();
            v.VardiyaID = Guid.NewGuid();
            v.VardiyaKodu = kod;
            v.VardiyaAdi = "Test " + Db.Benzersiz();
            v.BaslangicSaati = new TimeSpan(8, 0, 0);
            v.BitisSaati = new TimeSpan(16, 0, 0);
            Assert.True(islem.VardiyaTanimla(v));
            return v;
        }

        static DataTable Hareketler(Guid vardiyaID)
        {
            return Db.Sorgu("select VardiyaHID, VardiyaHKodu, VardiyaDurumu, OnayDurumu from VardiyaHareketi where VardiyaID=@VardiyaID",
                new SqlParameter("@VardiyaID", vardiyaID));
        }

        [Fact]
        public void VardiyaOlustur_OpensAShiftOnlyForTheDefinitionCoded99()
        {
            Vardiya islem = new Vardiya();
            Vardiya doksanDokuz = Tanimla(islem, "99");
            // A unique code means this definition can never match "99".
            Vardiya baska = Tanimla(islem, Db.Benzersiz());

            islem.VardiyaOlustur();

            DataTable acilan = Hareketler(doksanDokuz.VardiyaID);
            Assert.Equal(1, acilan.Rows.Count);
            Assert.NotEqual(Guid.Empty, (Guid)acilan.Rows[0]["VardiyaHID"]);
            // The expected code is six date digits in ddMMyy form followed by the definition code,
            // eight characters in all.
            Assert.Equal(DateTime.Now.ToString("ddMMyy") + "99", acilan.Rows[0]["VardiyaHKodu"]);
            // A freshly opened movement should have state 1 and approval 0.
            Assert.Equal(1, Convert.ToInt32(acilan.Rows[0]["VardiyaDurumu"]));
            Assert.Equal(0, Convert.ToInt32(acilan.Rows[0]["OnayDurumu"]));
            Assert.Equal(0, Hareketler(baska.VardiyaID).Rows.Count);
        }
    }
}
