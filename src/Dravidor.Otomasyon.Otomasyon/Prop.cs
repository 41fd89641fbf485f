using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using Dravidor.Otomasyon.Data;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// A tank probe on the MG2011-2 bus (bes.cs Writer/Reader): the reply bes.Writer reads for it is parsed into its
    /// readings, which go on its tile. Levels are turned into volumes through Kalibrasyon, as the other probe classes do, and
    /// TankHareketKaydet books a reading with the TankHareketKaydet procedure.
    /// </summary>
    public class Prop
    {
        private Kalibrasyon kb = new Kalibrasyon();
        private DataBaseConnection myCon;
        private decimal yakitSeviyesi;
        private decimal suSeviyesi;
        private List<byte> okunanVeri;
        // List<UcTank>, kept as object: a field typed with the WPF tile would keep this class from loading where
        // WPF is missing (Mono), and bes.Reader's parsing onto it needs no tile.
        private object tankEkranListesi;

        public Prop()
        {
        }

        public Prop(List<UcTank> tListesi)
        {
            T_EkranList = tListesi;
        }

        public List<UcTank> T_EkranList
        {
            get { return (List<UcTank>)tankEkranListesi; }
            set { tankEkranListesi = value; }
        }
        public byte yakitKod { get; set; }
        /// <summary>Probe address, as UcTank.PropAdres.</summary>
        public string PropID { get; set; }
        /// <summary>1 while the probe answers, 0 when it does not.</summary>
        public int HaberlesmeDurum { get; set; }
        /// <summary>True after a reply was read, false when the probe stayed silent.</summary>
        public bool Durum
        {
            get { return HaberlesmeDurum == 1; }
            set { HaberlesmeDurum = value ? 1 : 0; }
        }

        /// <summary>
        /// The reply, laid out as bes.Reader reads it: a head longer than the address gives the sign and the temperature
        /// in tenths, fuel and water levels in fields 1 to 3; the address alone gives them in fields 2 to 4, fuel in
        /// tenths. The readings then go on the probe's tile, if it has tiles.
        /// </summary>
        public List<byte> OkunanVeri
        {
            get { return okunanVeri; }
            set
            {
                okunanVeri = value;
                string[] kayitlar = Encoding.ASCII.GetString(value.ToArray()).Split('=');
                int i = kayitlar[0].Length > 5 ? 1 : 2;
                Isaret = kayitlar[i].Substring(0, 1);
                Sicaklik = decimal.Parse(kayitlar[i], CultureInfo.InvariantCulture) / 10;
                SuSeviye = decimal.Parse(kayitlar[i + 2], CultureInfo.InvariantCulture);
                YakitSeviye = decimal.Parse(kayitlar[i + 1], CultureInfo.InvariantCulture) / (i == 1 ? 1 : 10) + ProbOfset;
                if (tankEkranListesi != null)
                    TankaYaz();
            }
        }

        /// <summary>The readings on the probe's tile, through the tile's Dispatcher, in the texts the other probe classes write.</summary>
        private void TankaYaz()
        {
            UcTank tank = UcTankBul(PropID);
            if (tank != null)
                tank.Dispatcher.Invoke(new Action(() =>
                {
                    tank.lblSuSeviyesi.Content = tank.suSeviyesi = string.Format("{0}", SuSeviye) + " MM";
                    tank.lblSicaklik.Content = tank.sicaklik = string.Format("{0}", Sicaklik) + " °C";
                    tank.lblYakitMiktar.Content = tank.yakitMiktar = "Yakıt Miktarı: " + string.Format("{0}", YakitMiktar) + " LT";
                    tank.lblDolulukOran.Content = tank.dolulukOran = "." + string.Format("{0}", (YakitMiktar * 100) / tank.TankKapasitesi);
                    tank.lblYakitSeviyesi.Content = tank.tb_Virtual.Text = tank.yakitSeviyesi = string.Format("{0}", YakitSeviye) + " MM";
                }));
        }
        public string Isaret { get; set; }
        public decimal ProbOfset { get; set; }
        public decimal Sicaklik { get; set; }
        public decimal YakitMiktar { get; set; }
        public decimal SuMiktar { get; set; }

        public decimal YakitSeviye
        {
            get { return yakitSeviyesi; }
            set
            {
                yakitSeviyesi = value;
                YakitMiktar = kb.AktiflikKontrol(PropID) == 0 ? Convert.ToDecimal(kb.OtomatikKalibrasyon(PropID, value)) : kb.ondalikHesaplama(value, PropID);
            }
        }

        public decimal SuSeviye
        {
            get { return suSeviyesi; }
            set
            {
                suSeviyesi = value;
                SuMiktar = Convert.ToDecimal(kb.OtomatikKalibrasyon(PropID, value));
            }
        }

        public void TankHareketKaydet(UcTank tank, decimal ymiktar, byte hareketID, decimal YakitSev, decimal SuMik, decimal SuSev, decimal isi)
        {
            if (ymiktar > 0 & ymiktar < tank.TankKapasitesi)
            {
                myCon = new DataBaseConnection();
                SqlParameter[] prm = new SqlParameter[11];
                prm[0] = myCon.CreateParameter("@hareketID", System.Data.SqlDbType.UniqueIdentifier, Guid.NewGuid());
                prm[1] = myCon.CreateParameter("@tankID", System.Data.SqlDbType.UniqueIdentifier, tank.TankID);
                prm[2] = myCon.CreateParameter("@yakitID", System.Data.SqlDbType.Int, tank.YakitKodu);
                prm[3] = myCon.CreateParameter("@hareketmiktari", System.Data.SqlDbType.Decimal, ymiktar);
                prm[4] = myCon.CreateParameter("@hareketTipi", System.Data.SqlDbType.TinyInt, hareketID);
                prm[5] = myCon.CreateParameter("@pompaID", System.Data.SqlDbType.UniqueIdentifier, Guid.Empty);
                prm[6] = myCon.CreateParameter("@yakitSeviyesi", System.Data.SqlDbType.Decimal, YakitSev);
                prm[7] = myCon.CreateParameter("@suSeviyesi", System.Data.SqlDbType.Decimal, SuSev);
                prm[8] = myCon.CreateParameter("@suMiktar", System.Data.SqlDbType.Decimal, SuMik);
                prm[9] = myCon.CreateParameter("@suIsı", System.Data.SqlDbType.Decimal, isi);
                prm[10] = myCon.CreateParameter("@tarih", System.Data.SqlDbType.DateTime, DateTime.Now);
                myCon.ExecuteStoredPrecodure("TankHareketKaydet", prm);
            }
        }

        /// <summary>
        /// The MG2011-2 probes, as the other probe classes list theirs (frmOtomasyon.ProbBul reads them): one per
        /// tank whose Protokol is MG2011-2, its address (Tank.Adres) as PropID, sharing this probe's tank screens.
        /// </summary>
        public List<Prop> PropListesi()
        {
            List<Prop> liste = new List<Prop>();
            foreach (System.Data.DataRow row in new DataBaseConnection().MyReader("Select Adres,YakitKodu,Ofset from Tank where Protokol='MG2011-2'").Rows)
            {
                Prop prop = new Prop { tankEkranListesi = tankEkranListesi };
                prop.PropID = row["Adres"].ToString();
                prop.yakitKod = row["YakitKodu"] == DBNull.Value ? (byte)0 : (byte)row["YakitKodu"];
                prop.ProbOfset = row["Ofset"] == DBNull.Value ? 0 : (decimal)row["Ofset"];
                liste.Add(prop);
            }
            return liste;
        }

        /// <summary>The tank screen of this probe; null when none has its address.</summary>
        internal UcTank UcTankBul(string adres)
        {
            foreach (UcTank item in this.T_EkranList)
            {
                if (item.PropAdres == adres)
                    return item;
            }
            return null;
        }
    }
}
