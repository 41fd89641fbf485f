using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;
using DevExpress.XtraPrinting;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Odometer report: the km values entered with the sales of a date range (YakitHareketleri.Km, which
    /// FrmKilometreGirisi and the card readers write), per plate; an empty plate box lists every plate
    /// (procedure spKmRaporu). The main form opens it with Show().
    /// </summary>
    public partial class FrmKmRaporu : Form
    {
        DataBaseConnection DB;

        public FrmKmRaporu()
        {
            InitializeComponent();
            DB = new DataBaseConnection();
            dtBaslangic.DateTime = DateTime.Today;
            dtBitis.DateTime = DateTime.Today;
        }

        private void FrmKmRaporu_Load(object sender, EventArgs e)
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
            grdRapor.DataSource = KmRaporuGetir(dtBaslangic.DateTime.Date, dtBitis.DateTime.Date.AddDays(1).AddMilliseconds(-3), txtPlaka.Text.Trim());
        }

        public DataTable KmRaporuGetir(DateTime Tarih1, DateTime Tarih2, string Plaka)
        {
            SqlParameter[] parametreler = { DB.CreateParameter("@Tarih1", SqlDbType.DateTime, Tarih1), DB.CreateParameter("@Tarih2", SqlDbType.DateTime, Tarih2),
                                            DB.CreateParameter("@Plaka", SqlDbType.NVarChar, Plaka ?? "") };
            return DB.GetDataTableByStoredProcedure("spKmRaporu", parametreler);
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem());
            PageHeaderFooter phf = link.PageHeaderFooter as PageHeaderFooter;
            phf.Header.Content.Clear();
            phf.Header.Content.AddRange(new string[] { dtBaslangic.DateTime.ToShortDateString() + " - " + dtBitis.DateTime.ToShortDateString(), "KİLOMETRE RAPORU " + txtPlaka.Text.Trim(), "RAPOR TARİHİ : " + DateTime.Today.ToShortDateString() });
            phf.Header.LineAlignment = BrickAlignment.Center;
            link.Component = grdRapor;
            link.Landscape = true;
            link.ShowPreview();
        }
    }
}
