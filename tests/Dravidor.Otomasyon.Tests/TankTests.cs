using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Otomasyon;
using Dravidor.Otomasyon.Servis;
using Xunit;

namespace Dravidor.Otomasyon.Tests
{
    /// <summary>
    /// The tank jobs' parts that need no WPF tile (UcTank): the MG2011-2 reply bes.Writer reads parsed onto its Prop,
    /// the delivery bookings FrmTankDolum makes through PetrolTank, and the target tank FrmTankListesi hands to a
    /// transfer. They run under the Turkish culture of the station's Windows (the code turns '.' into ',' and
    /// writes dates as short-date text). The rows a test adds are deleted after it.
    /// </summary>
    [Collection("Db")]
    public class TankTests : IDisposable
    {
        readonly List<KeyValuePair<string, object>> eklenenler = new List<KeyValuePair<string, object>>();
        CultureInfo kultur;

        /// <summary>The culture of the station's Windows, for the test's thread.</summary>
        void Turkce()
        {
            kultur = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
        }

        public void Dispose()
        {
            for (int i = eklenenler.Count - 1; i >= 0; i--)
                new DataBaseConnection().SQLCalistir(eklenenler[i].Key, new[] { new SqlParameter("@Anahtar", eklenenler[i].Value) });
            if (kultur != null)
                Thread.CurrentThread.CurrentCulture = kultur;
        }

        void Sil(string sil, object anahtar)
        {
            eklenenler.Add(new KeyValuePair<string, object>(sil, anahtar));
        }

        /// <summary>Inserts one row (values @p0, @p1, ...) and keeps the delete that takes it away again.</summary>
        void Ekle(string sil, object anahtar, string sql, params object[] degerler)
        {
            SqlParameter[] p = new SqlParameter[degerler.Length];
            for (int i = 0; i < degerler.Length; i++)
                p[i] = new SqlParameter("@p" + i, degerler[i]);
            Sil(sil, anahtar);
            Assert.Equal(1, new DataBaseConnection().SQLCalistir(sql, p));
        }

        /// <summary>A probe's port: the first request the Writer sends is answered with the reply, the next waits for good.</summary>
        sealed class ProbPortu : PortBase
        {
            readonly Queue<byte> gelen = new Queue<byte>();
            string cevap;
            public ProbPortu(string cevap) { this.cevap = cevap; }
            public override long BytesToRead { get { lock (gelen) return gelen.Count; } }
            public override int ReadByte() { lock (gelen) return gelen.Dequeue(); }
            public override void Write(byte[] buffer, int offset, int length)
            {
                if (cevap == null) Thread.Sleep(Timeout.Infinite);
                lock (gelen) foreach (byte b in Encoding.ASCII.GetBytes(cevap)) gelen.Enqueue(b);
                cevap = null;
            }
            public override void OpenPort() { }
            public override void ClosePort() { }
            public override bool IsOpen() { return true; }
            public override byte[] Read(byte[] buffer, int offset, int length) { return buffer; }
        }

        [Theory]
        [InlineData("{0}S=+215=1523.4=12.5\r", 12.5)]   // a head longer than the address: fields 1..3
        [InlineData("{0}=S=+215=15234=125\r", 125)]     // the address alone: fields 2..4, fuel in tenths
        public void Mg2011_ReplyReadByTheWriterParsedOntoItsProbe_VolumeFromTheActiveTableWaterFromTheTank(string cerceve, double su)
        {
            Turkce();
            string adres = Db.Benzersiz().Substring(0, 5);
            Ekle("delete from Tank where Adres=@Anahtar", adres, "insert into Tank (TankID, TankKodu, Adres, TankKapasitesi, Yukseklik, Protokol, YakitKodu, Ofset) values (@p0, @p1, @p1, 30000, 2500, 'MG2011-2', 1, 10)", Guid.NewGuid(), adres);
            Ekle("delete from KalibrasyonTablosu where PropAdres=@Anahtar", adres, "insert into KalibrasyonTablosu (PropAdres, Yukseklik, Litre, Aktif) values (@p0, 0, 0, 1)", adres);
            Assert.Equal(1, new DataBaseConnection().SQLCalistir("insert into KalibrasyonTablosu (PropAdres, Yukseklik, Litre, Aktif) values (@p0, 2000, 20000, 1)", new[] { new SqlParameter("@p0", adres) }));
            // As the start makes them (ProblariOlustur): the MG2011-2 probes, one Writer with a command a probe.
            List<Prop> problar = new Prop().PropListesi().FindAll(p => p.PropID == adres);
            new Writer(new ProbPortu(string.Format(cerceve, adres)), problar.ConvertAll(p => new Command(p.PropID)), problar);
            Prop prob = Assert.Single(problar);

            for (int i = 0; i < 100 && !prob.Durum; i++)
                Thread.Sleep(100);

            Assert.True(prob.Durum);
            Assert.Equal("+", prob.Isaret);
            Assert.Equal(21.5m, prob.Sicaklik);
            Assert.Equal(1533.4m, prob.YakitSeviye);
            Assert.Equal(15334m, prob.YakitMiktar);
            Assert.Equal((decimal)su, prob.SuSeviye);
            Assert.Equal(Convert.ToDecimal(new PetrolTank().OtomatikKalibrasyon(adres, (decimal)su)), prob.SuMiktar);
        }

        [Fact]
        public void TankDolum_DeliveryAgainstAnOpenWaybill_BooksTheDeliveredAmountAndClosesPartOfTheWaybill()
        {
            Turkce();
            Guid tankID = Guid.NewGuid(), belgeID = Guid.NewGuid();
            string belgeNo = "I" + Db.Benzersiz();
            Sil("delete from TankHareketleri where TankID=@Anahtar", tankID);
            Sil("delete from KapatanBelgeler where BelgeID=@Anahtar", belgeID);
            Ekle("delete from IrsaliyeFatura where BelgeID=@Anahtar", belgeID, "insert into IrsaliyeFatura (BelgeID, BelgeNo, BelgeTarihi, BelgeTurID, BelgeTipID) values (@p0, @p1, @p2, 8, 2)", belgeID, belgeNo, DateTime.Today);
            Ekle("delete from StokHareketleri where BelgeID=@Anahtar", belgeID, "insert into StokHareketleri (StokHareketID, BelgeID, YakitKodu, Miktar) values (@p0, @p1, 1, 5000)", Guid.NewGuid(), belgeID);
            PetrolTank petrolTank = new PetrolTank();

            // Start (btnDolum, then btnTamam with the waybill chosen): the open waybills, then the start reading.
            Assert.Contains(belgeNo, petrolTank.IrsaliyeFaturaAcik());
            petrolTank.TankHareketKaydet(tankID.ToString(), 1, 10000m, 100, belgeID.ToString());
            // Finish (btnDolum again): today's start reading becomes the delivery, the end reading is booked.
            petrolTank.TankDolumUpdate(tankID.ToString(), 1, 14000m, 5);
            petrolTank.TankHareketKaydet(tankID.ToString(), 1, 14000m, 101);

            DataTable hareketler = Db.Sorgu("select HareketID, HareketTipi, YakitMiktari, BelgeID from TankHareketleri where TankID=@TankID order by HareketTipi", new SqlParameter("@TankID", tankID));
            Assert.Equal(2, hareketler.Rows.Count);
            Assert.Equal(5, Convert.ToInt32(hareketler.Rows[0]["HareketTipi"]));
            Assert.Equal(4000m, Convert.ToDecimal(hareketler.Rows[0]["YakitMiktari"]));
            Assert.Equal(belgeID, hareketler.Rows[0]["BelgeID"]);
            Assert.Equal(101, Convert.ToInt32(hareketler.Rows[1]["HareketTipi"]));
            Assert.Equal(14000m, Convert.ToDecimal(hareketler.Rows[1]["YakitMiktari"]));
            DataTable kapatan = Db.Sorgu("select BelgeTipID, BelgeTurID, KapatanID from KapatanBelgeler where BelgeID=@BelgeID", new SqlParameter("@BelgeID", belgeID));
            Assert.Equal(1, kapatan.Rows.Count);
            Assert.Equal(5, Convert.ToInt32(kapatan.Rows[0]["BelgeTipID"]));
            Assert.Equal(8, Convert.ToInt32(kapatan.Rows[0]["BelgeTurID"]));
            Assert.Equal(hareketler.Rows[0]["HareketID"], kapatan.Rows[0]["KapatanID"]);
            // 1000 of the waybill's 5000 is still to be delivered, so it stays open.
            Assert.Contains(belgeNo, petrolTank.IrsaliyeFaturaAcik());
        }

        [Fact]
        public void TankListesi_PickHandsTheTransferTheTanksIdFuelAndAddress()
        {
            string u = Db.Benzersiz();
            Guid tankID = Guid.NewGuid(), yakitID = Guid.NewGuid();
            DataTable kodlar = Db.Sorgu("select YakitKodu from Yakit");
            int yakitKodu = 255;
            while (Db.Satir(kodlar, "YakitKodu", yakitKodu) != null) yakitKodu--;
            Ekle("delete from Yakit where YakitID=@Anahtar", yakitID, "insert into Yakit (YakitID, YakitKodu, YakitAdi, YakitDurum) values (@p0, @p1, @p2, 1)", yakitID, yakitKodu, "Yakıt " + u);
            Ekle("delete from Tank where TankID=@Anahtar", tankID, "insert into Tank (TankID, TankKodu, TankAdi, YakitKodu, TankKapasitesi, Adres) values (@p0, @p1, @p2, @p3, 30000, @p4)", tankID, "T" + u, "Tank " + u, yakitKodu, u.Substring(0, 2));

            using (FrmTankListesi liste = new FrmTankListesi())
            {
                liste.Show();
                GridView gorunum = (GridView)typeof(FrmTankListesi).GetField("gridView1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(liste);
                for (int i = 0; i < gorunum.RowCount; i++)
                    if (gorunum.GetDataRow(i)["TankID"].Equals(tankID))
                        gorunum.FocusedRowHandle = i;
                Ekranlar.Bas(liste, "Button5Frm_Tertibi");

                Assert.Equal(DialogResult.OK, liste.DialogResult);
                Assert.Equal(tankID, liste.__TankID);
                Assert.Equal("T" + u, liste.__TankKodu);
                Assert.Equal(yakitKodu, liste.__YakitKodu);
                Assert.Equal(30000m, liste.__TankKapasitesi);
                Assert.Equal(u.Substring(0, 2), liste.__Adres);
            }
        }
    }
}
