using System;
using System.Data;
using Dravidor.Otomasyon.Servis;
using Xunit;

namespace Dravidor.Otomasyon.Tests
{
    [Collection("Db")]
    public class KasaTests
    {
        [Fact]
        public void KasaKaydet_SavesACashBoxThatIsListed()
        {
            Kasa k = new Kasa();
            k.KasaKodu = Db.Benzersiz();
            k.KasaAdi = "Kasa " + k.KasaKodu;
            k.KasaSorumlusu = "Sorumlu " + k.KasaKodu;
            k.KasaSorumlusuID = Guid.NewGuid();
            k.KasaParentID = Guid.Empty;

            Assert.True(k.KasaKaydet(k) > 0);

            DataRow satir = Db.Satir(k.KasaListesi(), "KasaID", k.KasaID);
            Assert.NotNull(satir);
            Assert.Equal(k.KasaKodu, satir["KasaKodu"]);
            Assert.Equal(k.KasaAdi, satir["KasaAdi"]);
            Assert.Equal(k.KasaSorumlusu, satir["KasaSorumlusu"]);
            Assert.NotNull(k.KasaListFromKey(k.KasaID));
        }
    }
}
