using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;
using DevExpress.XtraPrinting;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Discounted sales: the sales of a date range made with a customer card whose card type gives a
    /// discount (KartTurleri.Indirim), with the card, the customer and the card type's discount
    /// (procedure spIndirimliSatislar). The main form opens it with Show().
    /// </summary>
    public partial class FrmIndirimliSatislar : Form
    {
        DataBaseConnection DB;

        public FrmIndirimliSatislar()
        {
            InitializeComponent();
            DB = new DataBaseConnection();
            dtBaslangic.DateTime = DateTime.Today;
            dtBitis.DateTime = DateTime.Today;
        }

        private void FrmIndirimliSatislar_Load(object sender, EventArgs e)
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
            grdRapor.DataSource = IndirimliSatislarGetir(dtBaslangic.DateTime.Date, dtBitis.DateTime.Date.AddDays(1).AddMilliseconds(-3));
        }

        public DataTable IndirimliSatislarGetir(DateTime Tarih1, DateTime Tarih2)
        {
            SqlParameter[] parametreler = { DB.CreateParameter("@Tarih1", SqlDbType.DateTime, Tarih1), DB.CreateParameter("@Tarih2", SqlDbType.DateTime, Tarih2) };
            return DB.GetDataTableByStoredProcedure("spIndirimliSatislar", parametreler);
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem());
            PageHeaderFooter phf = link.PageHeaderFooter as PageHeaderFooter;
            phf.Header.Content.Clear();
            phf.Header.Content.AddRange(new string[] { dtBaslangic.DateTime.ToShortDateString() + " - " + dtBitis.DateTime.ToShortDateString(), "İNDİRİMLİ SATIŞLAR", "RAPOR TARİHİ : " + DateTime.Today.ToShortDateString() });
            phf.Header.LineAlignment = BrickAlignment.Center;
            link.Component = grdRapor;
            link.Landscape = true;
            link.ShowPreview();
        }
    }
}
