using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Servis;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// General report over a date range: the sales (movement types 1 and 14) one by one
    /// (Servisler.GenelRaporGetir), and summed per fuel (Toplam_getir), per payment type
    /// (spGenelRaporOdemeTuru) and per pump (spGenelRaporPompa). The main form shows it through
    /// General.CreateForm.
    /// </summary>
    public partial class FrmGenelRapor : UserControl
    {
        Servisler servis;
        DataBaseConnection DB;

        public FrmGenelRapor()
        {
            InitializeComponent();
            servis = new Servisler();
            DB = new DataBaseConnection();
            dtBaslangic.DateTime = DateTime.Today;
            dtBitis.DateTime = DateTime.Today;
        }

        private void FrmGenelRapor_Load(object sender, EventArgs e)
        {
            RaporGetir();
        }

        private void btnRaporGetir_Click(object sender, EventArgs e)
        {
            RaporGetir();
        }

        public void RaporGetir()
        {
            // From the start of the first day to the end of the last day. The services take the ends
            // as dd/mm/yyyy hh:mi:ss text (style 103), the procedures as datetime parameters.
            DateTime tarih1 = dtBaslangic.DateTime.Date;
            DateTime tarih2 = dtBitis.DateTime.Date.AddDays(1).AddMilliseconds(-3);
            string baslangic = tarih1.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            string bitis = tarih2.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            grdSatislar.DataSource = servis.GenelRaporGetir(baslangic, bitis);
            grdYakit.DataSource = servis.Toplam_getir(baslangic, bitis);
            grdOdemeTuru.DataSource = OzetGetir("spGenelRaporOdemeTuru", tarih1, tarih2);
            grdPompa.DataSource = OzetGetir("spGenelRaporPompa", tarih1, tarih2);
        }

        public DataTable OzetGetir(string spAdi, DateTime Tarih1, DateTime Tarih2)
        {
            SqlParameter[] parametreler = { DB.CreateParameter("@Tarih1", SqlDbType.DateTime, Tarih1), DB.CreateParameter("@Tarih2", SqlDbType.DateTime, Tarih2) };
            return DB.GetDataTableByStoredProcedure(spAdi, parametreler);
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            // Prints the grid of the tab that is open.
            GridControl grid = grdSatislar;
            if (tabRapor.SelectedTabPage == tabYakit)
                grid = grdYakit;
            else if (tabRapor.SelectedTabPage == tabOdemeTuru)
                grid = grdOdemeTuru;
            else if (tabRapor.SelectedTabPage == tabPompa)
                grid = grdPompa;
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem());
            PageHeaderFooter phf = link.PageHeaderFooter as PageHeaderFooter;
            phf.Header.Content.Clear();
            phf.Header.Content.AddRange(new string[] { dtBaslangic.DateTime.ToShortDateString() + " - " + dtBitis.DateTime.ToShortDateString(), "GENEL RAPOR : " + tabRapor.SelectedTabPage.Text, "RAPOR TARİHİ : " + DateTime.Today.ToShortDateString() });
            phf.Header.LineAlignment = BrickAlignment.Center;
            link.Component = grid;
            link.Landscape = true;
            link.ShowPreview();
        }
    }
}
