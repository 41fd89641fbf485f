using System;
using System.Data;
using Dravidor.Otomasyon.Servis;
using Xunit;

namespace Dravidor.Otomasyon.Tests
{
    [Collection("Db")]
    public class PetrolPortTests
    {
        [Fact]
        public void PortEkle_SavesASerialAndATcpPortListedByType()
        {
            PetrolPort islem = new PetrolPort();
            PetrolPort seri = new PetrolPort { PortID = Guid.NewGuid(), PortAdi = "COM" + Db.Benzersiz(), SeriParity = "None", SeriStopBiti = "One",
                SeriBaudRate = 9600, SeriDataBit = 8, BeklemeSuresi = 250, PortTipi = 1, Parametre = "" };
            PetrolPort tcp = new PetrolPort { PortID = Guid.NewGuid(), PortAdi = "TCP" + Db.Benzersiz(), TcpPort = 4001, BeklemeSuresi = 250, PortTipi = 2 };

            Assert.True(islem.PortEkle(seri));
            Assert.True(islem.PortEkle(tcp));

            DataTable seriler = islem.SeriPortListesi();
            DataRow s = Db.Satir(seriler, "PortID", seri.PortID);
            Assert.NotNull(s);
            Assert.Equal(seri.PortAdi, s["PortAdi"]);
            Assert.Equal(9600, Convert.ToInt32(s["BaudRate"]));
            Assert.Null(Db.Satir(seriler, "PortID", tcp.PortID));

            DataTable tcpler = islem.TcpPortListesi();
            DataRow t = Db.Satir(tcpler, "PortID", tcp.PortID);
            Assert.NotNull(t);
            Assert.Equal(tcp.PortAdi, t["PortAdi"]);
            Assert.Equal(4001, Convert.ToInt32(t["TcpPort"]));
            Assert.Null(Db.Satir(tcpler, "PortID", seri.PortID));

            // The ports go again, so the screens' port lists of later tests hold only their own.
            islem.PortSil(seri.PortID);
            islem.PortSil(tcp.PortID);
            Assert.Null(Db.Satir(islem.TcpPortListesi(), "PortID", tcp.PortID));
        }
    }
}
