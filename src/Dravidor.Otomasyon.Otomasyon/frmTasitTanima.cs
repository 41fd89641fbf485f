using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;
using DevExpress.XtraPrinting;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Vehicle recognition: the sales of a date range made at nozzles with a vehicle recognition
    /// device (Tabanca.TTS = 1) for vehicles defined for it (FrmTasitArac, matched by plate), with the
    /// vehicle's tag and owner (procedure spTasitTanimaSatislari). The main form opens it with Show().
    /// </summary>
    public partial class frmTasitTanima : Form
    {
        DataBaseConnection DB;

        public frmTasitTanima()
        {
            InitializeComponent();
            DB = new DataBaseConnection();
            dtBaslangic.DateTime = DateTime.Today;
            dtBitis.DateTime = DateTime.Today;
        }

        private void frmTasitTanima_Load(object sender, EventArgs e)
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
            grdRapor.DataSource = TasitTanimaSatislariGetir(dtBaslangic.DateTime.Date, dtBitis.DateTime.Date.AddDays(1).AddMilliseconds(-3));
        }

        public DataTable TasitTanimaSatislariGetir(DateTime Tarih1, DateTime Tarih2)
        {
            SqlParameter[] parametreler = { DB.CreateParameter("@Tarih1", SqlDbType.DateTime, Tarih1), DB.CreateParameter("@Tarih2", SqlDbType.DateTime, Tarih2) };
            return DB.GetDataTableByStoredProcedure("spTasitTanimaSatislari", parametreler);
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem());
            PageHeaderFooter phf = link.PageHeaderFooter as PageHeaderFooter;
            phf.Header.Content.Clear();
            phf.Header.Content.AddRange(new string[] { dtBaslangic.DateTime.ToShortDateString() + " - " + dtBitis.DateTime.ToShortDateString(), "TAŞIT TANIMA SATIŞLARI", "RAPOR TARİHİ : " + DateTime.Today.ToShortDateString() });
            phf.Header.LineAlignment = BrickAlignment.Center;
            link.Component = grdRapor;
            link.Landscape = true;
            link.ShowPreview();
        }
    }
}
