using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Threading;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Otomasyon;
using Dravidor.Otomasyon.Servis;
using SignalR.Client;
using SignalR.Client.Hubs;
using Xunit;

namespace Dravidor.Otomasyon.Tests
{
    /// <summary>
    /// The background services the main form starts. A service that waits for a time of day is run
    /// through the method that does its work, on rows the test puts in, and the rows it writes are checked.
    /// </summary>
    [Collection("Db")]
    public class ServisTests
    {
        static readonly BayiBilgileri Bayi = new BayiBilgileri(Guid.NewGuid(), Guid.NewGuid(), "", "", "Test");

        /// <summary>The CRM hub's address, as CrmSignalR's connection holds it.</summary>
        internal static readonly string CrmAdresi = (string)typeof(HubConnection).GetField("url", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(CrmSignalR.hubConnectionCrmMessage);

        static void Calistir(string sql, params object[] degerler)
        {
            using (SqlConnection baglanti = new SqlConnection(new DataBaseConnection().SqlConnStringOlustur()))
            using (SqlCommand komut = new SqlCommand(sql, baglanti))
            {
                for (int i = 0; i < degerler.Length; i++) komut.Parameters.AddWithValue("@p" + i, degerler[i]);
                baglanti.Open();
                komut.ExecuteNonQuery();
            }
        }

        static bool Bekle(Func<bool> kosul, int saniye)
        {
            for (DateTime son = DateTime.Now.AddSeconds(saniye); DateTime.Now < son; Thread.Sleep(500))
                if (kosul()) return true;
            return kosul();
        }

        [Fact]
        public void DravidorUpdateKontrol_FindsAndEndsTheUpdaterByName()
        {
            // The watcher's checks on a process named like the updater (a copy of sleep); made without its
            // constructor, whose thread first waits five minutes.
            string dosya = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "DravidorUpdate" + Db.Benzersiz().Substring(0, 1));
            System.IO.File.Copy("/bin/sleep", dosya, true);
            var kontrol = (DravidorUpdateKontrol)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(DravidorUpdateKontrol));
            Assert.False(kontrol.IsProcessOpen("DravidorUpdate"));
            System.Diagnostics.Process guncelleyici = System.Diagnostics.Process.Start(dosya, "300");
            try
            {
                Assert.True(kontrol.IsProcessOpen("DravidorUpdate"));
                kontrol.KillProcess("DravidorUpdate");
                Assert.True(guncelleyici.WaitForExit(5000));
                Assert.False(kontrol.IsProcessOpen("DravidorUpdate"));
            }
            finally
            {
                if (!guncelleyici.HasExited) guncelleyici.Kill();
                System.IO.File.Delete(dosya);
            }
        }

        [Fact]
        public void GunlukTotal_WritesOneEndOfDayRowPerNozzle()
        {
            if (Db.Sorgu("select BayiID from BayiSistemTanimlari").Rows.Count == 0)
                Calistir("insert into BayiSistemTanimlari (BayiID) values (@p0)", Guid.NewGuid());
            Tabanca tabanca = new Tabanca(1, 4, 45500, null, Guid.NewGuid(), 45.5m, "Benzin", 1, 0x50, 0, "");
            tabanca.Endeks = 1234.5m;
            Teosis teosis = new Teosis(0x50, new List<Beyin> { new Beyin(new List<Tabanca> { tabanca }, 1, false, 0, null, 0x50, null) }, null);
            GunlukTotal servis = new GunlukTotal(new List<Islem> { new Islem(teosis) }, Bayi);

            typeof(GunlukTotal).GetMethod("gunlukTotalKaydetForEachTabanca", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(servis, new object[] { tabanca });

            DataTable dt = Db.Sorgu("select YAKITKODU, KEYPAD, KAYITTIPI, BAYIID from EORTTABLOSU where TABANCAID=@t", new SqlParameter("@t", tabanca.TabancaID));
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(4, Convert.ToInt32(dt.Rows[0]["YAKITKODU"]));
            Assert.Equal(1234.5m, Convert.ToDecimal(dt.Rows[0]["KEYPAD"]));
            Assert.Equal(17, Convert.ToInt32(dt.Rows[0]["KAYITTIPI"]));
            Assert.Equal(Bayi.BayiID, (Guid)dt.Rows[0]["BAYIID"]);
        }

        [Fact]
        public void EPDKTablo9_WritesTheDaysAveragePriceIntoIstasyonVeri()
        {
            // Tablo9 is written in the station's EPDK database IstasyonVeri, which the database script does not make.
            try { Calistir("CREATE DATABASE IstasyonVeri"); } catch (SqlException) { }
            using (SqlConnection baglanti = new SqlConnection(new SqlConnectionStringBuilder(new DataBaseConnection().SqlConnStringOlustur()) { InitialCatalog = "IstasyonVeri" }.ConnectionString))
            using (SqlCommand komut = new SqlCommand("CREATE TABLE Tablo9 (ID uniqueidentifier NOT NULL DEFAULT (NEWID()) PRIMARY KEY, TarihSaati datetime NULL, BayiID uniqueidentifier NULL, YakitKodu tinyint NULL, Fiyat decimal(18,4) NULL, Transfer int NULL, Kontrol int NULL)", baglanti))
            {
                baglanti.Open();
                try { komut.ExecuteNonQuery(); } catch (SqlException) { }
            }
            Calistir("delete from SatisTmp");
            Calistir("insert into SatisTmp (YakitKodu, FiyatBirim) values (100, 40)");
            Calistir("insert into SatisTmp (YakitKodu, FiyatBirim) values (100, 42)");
            EPDKTablo9 servis = new EPDKTablo9(Bayi);

            // What EPDKTablo9OlusturAktar does at 23:58 for each fuel.
            DataTable fiyatlar = servis.YakitKodu();
            Assert.Equal(1, fiyatlar.Rows.Count);
            servis.EpdkTablo9Olustur(DateTime.Now, 16, Convert.ToDecimal(fiyatlar.Rows[0].ItemArray[1]));

            DataTable dt = Db.Sorgu("select YakitKodu, Fiyat from IstasyonVeri..Tablo9 where BayiID=@b", new SqlParameter("@b", Bayi.BayiID));
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(16, Convert.ToInt32(dt.Rows[0]["YakitKodu"]));
            Assert.Equal(41m, Convert.ToDecimal(dt.Rows[0]["Fiyat"]));
        }

        [Fact]
        public void EPDKTablo18_SavesTheTankFillRecordThroughE_EPDK_008030()
        {
            EPDKTablo18 servis = new EPDKTablo18(Bayi);
            Guid belge = Guid.NewGuid();

            servis.Epdktablo18Kaydet(4, DateTime.Today, 5000m, belge.ToString(), false, true, 1, "A1", 0);

            DataTable dt = Db.Sorgu("select YakitKodu, TankaDolum, IkmalDurumu from Tablo18 where BelgeID=@b", new SqlParameter("@b", belge));
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(5000m, Convert.ToDecimal(dt.Rows[0]["TankaDolum"]));
            Assert.True(servis.EpdkTablo18Kontrol());
        }

        [Fact]
        public void EPDKTablolari_WriteTheDaysSalesReportAndInstantLogOnce()
        {
            // A dealer's alarm and tank security rows written twice on one day, after another dealer's: the alarm
            // row, and the daily sales report and the instant sales log that follow them, get one row each; the
            // tank security row gets its fuel's tank.
            System.IO.Directory.CreateDirectory("Dravidor/EPDK/EPDKLog"); // where it logs (runfolder.sh makes it for a run)
            Guid bayi = Guid.NewGuid();
            Calistir("insert into EPDK_YakitBilgileri (YakitKodu, TankID) values (3, 7), (4, 8)");
            EPDKTablolariOlusturma servis = new EPDKTablolariOlusturma();
            foreach (Guid b in new[] { Guid.NewGuid(), bayi, bayi })
            {
                servis.tablo_4_1Olustur(b, 4, 1000m);
                servis.tablo_13_3Olustur(b, 4, 1000m);
            }
            Assert.Equal(1, Db.Sorgu("select ID from EPDK_AlarmTablosu where BayiID=@b", new SqlParameter("@b", bayi)).Rows.Count);
            Assert.Equal(1, Db.Sorgu("select ID from EPDK_GunlukSatisRaporu where BayiID=@b", new SqlParameter("@b", bayi)).Rows.Count);
            Assert.Equal(1, Db.Sorgu("select ID from EPDK_AnlikSatisLog where BayiID=@b", new SqlParameter("@b", bayi)).Rows.Count);
            Assert.Equal(8, Convert.ToInt32(Db.Sorgu("select TankID from EPDK_TankGuvenlik where BayiID=@b", new SqlParameter("@b", bayi)).Rows[0][0]));

            // The day's filling operation whose transfer has no type 1 operation (another transfer has one) is written
            // for the next day, with its end counter, then its start stock (Tablo_18Olustur).
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR"); // the station's Windows
            Calistir("insert into EPDK_Operasyon (BayiID, Tarih, OperasyonTipID, TankTransferID, TransferKodu) values (@p0, @p1, 1, 'A', 'B')", Guid.NewGuid(), DateTime.Today);
            Calistir("insert into EPDK_Operasyon (BayiID, Tarih, OperasyonTipID, StartTime, YakitTipID, TankTransferID, BitisToplamaSayaci, BaslangicStogu) values (@p0, @p1, 20, @p1, 4, 'C', 5000.5, 4000.25)", bayi, DateTime.Today.AddHours(8));
            servis.Tablo_18Olustur(DateTime.Today);
            DataTable dolum = Db.Sorgu("select BitisOlcum from EPDK_Operasyon where BayiID=@b and TankTransferID is null order by BitisOlcum", new SqlParameter("@b", bayi));
            Assert.Equal(new[] { 4000.25m, 5000.5m }, new[] { Convert.ToDecimal(dolum.Rows[0][0]), Convert.ToDecimal(dolum.Rows[1][0]) });
        }

        [Fact]
        public void CrmSignalR_TellsTheNotificationHubThatTheProgramOpened()
        {
            List<string> gelen = new List<string>();
            HubConnection sayfa = new HubConnection(CrmAdresi);
            IHubProxy hub = sayfa.CreateProxy("DravidorNotificationHub");
            hub.On("addCrmMessage", m => { object o = m; lock (gelen) gelen.Add(Convert.ToString(o)); });
            sayfa.Start().Wait();
            // A main form of another test may have connected the station already; this run gets a connection of its own.
            CrmSignalR.hubConnectionCrmMessage = new HubConnection(CrmAdresi);
            string istasyon = Db.Benzersiz();

            CrmSignalR.CrmSignalRConnect("7", istasyon, "Test");

            Assert.True(Bekle(() => { lock (gelen) return gelen.Contains("Software|" + istasyon + "|Program Açıldı"); }, 20));
            Assert.Equal(SignalR.Client.ConnectionState.Connected, CrmSignalR.hubConnectionCrmMessage.State);
        }
    }
}
