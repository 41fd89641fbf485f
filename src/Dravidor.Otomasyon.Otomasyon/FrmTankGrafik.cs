using System;
using System.Data.SqlClient;
using Dravidor.Otomasyon.Data;
using System.Windows.Forms;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// The stock chart of one tank, opened from the "Stok Grafik" menu of its tile in FrmTankOtomasyon: the probe
    /// readings of the last seven days (TankHareketleri rows of movement type 0, which the probes' TankHareketKaydet
    /// books), fuel volume and fuel level against the reading time.
    /// </summary>
    public partial class FrmTankGrafik : UserControl
    {
        public FrmTankGrafik(Guid tankId)
        {
            InitializeComponent();
            chartControl1.DataSource = new DataBaseConnection().GetDataTable("select Tarih, YakitMiktari, YakitSeviyesi from TankHareketleri where TankID=@TankID and HareketTipi=0 and Tarih>=@Baslangic order by Tarih", new[] { new SqlParameter("@TankID", tankId), new SqlParameter("@Baslangic", DateTime.Now.AddDays(-7)) });
        }
    }
}
