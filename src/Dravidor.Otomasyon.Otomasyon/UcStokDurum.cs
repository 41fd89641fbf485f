using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// The stock summary that FrmTankOtomasyon places after the last tank tile: per fuel, the total capacity of
    /// the given tanks and the fuel they hold now, as their probes last wrote it on the tiles' volume label, read
    /// through the tile's Dispatcher.
    /// Refreshed every two seconds.
    /// </summary>
    public partial class UcStokDurum : UserControl
    {
        private List<UcTank> tankList;
        private DataTable stok;

        public UcStokDurum(List<UcTank> tankList)
        {
            InitializeComponent();
            this.tankList = tankList;
            stok = new DataTable();
            stok.Columns.Add("YakitAdi", typeof(string));
            stok.Columns.Add("Kapasite", typeof(decimal));
            stok.Columns.Add("Miktar", typeof(decimal));
            gridControl1.DataSource = stok;
            StokGuncelle();
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            StokGuncelle();
        }

        private void StokGuncelle()
        {
            stok.Rows.Clear();
            foreach (UcTank tank in tankList)
            {
                DataRow satir = null;
                foreach (DataRow row in stok.Rows)
                {
                    if (row["YakitAdi"].ToString() == tank.YakitAdi)
                        satir = row;
                }
                if (satir == null)
                    satir = stok.Rows.Add(tank.YakitAdi, 0m, 0m);
                satir["Kapasite"] = (decimal)satir["Kapasite"] + tank.TankKapasitesi;
                satir["Miktar"] = (decimal)satir["Miktar"] + Miktar(tank.lblYakitMiktar.Dispatcher.Invoke(new Func<string>(() => Convert.ToString(tank.lblYakitMiktar.Content))));
            }
        }

        /// <summary>The first number of a tile's volume text (" 1234,5 Lt", "Miktar: 1.234,50 L"); 0 before the first reading.</summary>
        private static decimal Miktar(string metin)
        {
            decimal miktar;
            foreach (string parca in (metin ?? "").Split(' ', ':'))
            {
                if (decimal.TryParse(parca, NumberStyles.Number, CultureInfo.CurrentCulture, out miktar))
                    return miktar;
            }
            return 0;
        }
    }
}
