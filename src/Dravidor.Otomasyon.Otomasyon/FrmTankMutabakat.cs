using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;
using DevExpress.XtraPrinting;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Tank reconciliation over a date range, one row per tank (procedure spTankMutabakat): the stock
    /// the probe read at the start (the last level reading, TankHareketleri types 0, 100 and 101, at or
    /// before the start), the deliveries (type 5) and the pump sales of the tank's nozzles in the range,
    /// the stock expected from them, the stock read at the end and the difference read minus expected.
    /// The main form shows it with General.CreateForm(x, true, title).ShowDialog().
    /// </summary>
    public partial class FrmTankMutabakat : UserControl
    {
        DataBaseConnection DB;

        public FrmTankMutabakat()
        {
            InitializeComponent();
            DB = new DataBaseConnection();
            dtBaslangic.DateTime = DateTime.Today;
            dtBitis.DateTime = DateTime.Today;
        }

        private void FrmTankMutabakat_Load(object sender, EventArgs e)
        {
            LoadRapor();
        }

        private void btnRaporGetir_Click(object sender, EventArgs e)
        {
            LoadRapor();
        }

        public void LoadRapor()
        {
            // From the start of the first day to the last moment of the last day that SQL Server's
            // datetime holds (23:59:59.997).
            grdRapor.DataSource = TankMutabakatGetir(dtBaslangic.DateTime.Date, dtBitis.DateTime.Date.AddDays(1).AddMilliseconds(-3));
        }

        public DataTable TankMutabakatGetir(DateTime Tarih1, DateTime Tarih2)
        {
            SqlParameter[] parametreler = { DB.CreateParameter("@Tarih1", SqlDbType.DateTime, Tarih1), DB.CreateParameter("@Tarih2", SqlDbType.DateTime, Tarih2) };
            return DB.GetDataTableByStoredProcedure("spTankMutabakat", parametreler);
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem());
            PageHeaderFooter phf = link.PageHeaderFooter as PageHeaderFooter;
            phf.Header.Content.Clear();
            phf.Header.Content.AddRange(new string[] { dtBaslangic.DateTime.ToShortDateString() + " - " + dtBitis.DateTime.ToShortDateString(), "TANK MUTABAKAT RAPORU", "RAPOR TARİHİ : " + DateTime.Today.ToShortDateString() });
            phf.Header.LineAlignment = BrickAlignment.Center;
            link.Component = grdRapor;
            link.Landscape = true;
            link.ShowPreview();
        }
    }
}
