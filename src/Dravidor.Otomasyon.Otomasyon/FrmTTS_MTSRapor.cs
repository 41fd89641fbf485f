using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;
using DevExpress.XtraPrinting;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// TTS / MTS report: the sales of a date range identified by a customer card (MTS) or, without a
    /// card, made at a nozzle with a vehicle recognition device (TTS, Tabanca.TTS = 1); the Sistem
    /// column tells which (procedure spTtsMtsSatislari). The main form opens it with Show().
    /// </summary>
    public partial class FrmTTS_MTSRapor : Form
    {
        DataBaseConnection DB;

        public FrmTTS_MTSRapor()
        {
            InitializeComponent();
            DB = new DataBaseConnection();
            dtBaslangic.DateTime = DateTime.Today;
            dtBitis.DateTime = DateTime.Today;
        }

        private void FrmTTS_MTSRapor_Load(object sender, EventArgs e)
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
            grdRapor.DataSource = TtsMtsSatislariGetir(dtBaslangic.DateTime.Date, dtBitis.DateTime.Date.AddDays(1).AddMilliseconds(-3));
        }

        public DataTable TtsMtsSatislariGetir(DateTime Tarih1, DateTime Tarih2)
        {
            SqlParameter[] parametreler = { DB.CreateParameter("@Tarih1", SqlDbType.DateTime, Tarih1), DB.CreateParameter("@Tarih2", SqlDbType.DateTime, Tarih2) };
            return DB.GetDataTableByStoredProcedure("spTtsMtsSatislari", parametreler);
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem());
            PageHeaderFooter phf = link.PageHeaderFooter as PageHeaderFooter;
            phf.Header.Content.Clear();
            phf.Header.Content.AddRange(new string[] { dtBaslangic.DateTime.ToShortDateString() + " - " + dtBitis.DateTime.ToShortDateString(), "TTS / MTS RAPORU", "RAPOR TARİHİ : " + DateTime.Today.ToShortDateString() });
            phf.Header.LineAlignment = BrickAlignment.Center;
            link.Component = grdRapor;
            link.Landscape = true;
            link.ShowPreview();
        }
    }
}
