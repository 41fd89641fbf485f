using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using Dravidor.Otomasyon.Servis;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Daily report: the sales (movement types 1 and 14) of one day per fuel (Servisler.YakitSatisGetir),
    /// per pump and nozzle (PompaSatisGetir), and the day's totals per fuel (Toplam_getir); each grid sums
    /// litres and amounts in its footer. The main form shows it through General.CreateForm.
    /// </summary>
    public partial class frmGunlukRapor : UserControl
    {
        Servisler servis;

        public frmGunlukRapor()
        {
            InitializeComponent();
            servis = new Servisler();
            dtTarih.DateTime = DateTime.Today;
        }

        private void frmGunlukRapor_Load(object sender, EventArgs e)
        {
            RaporGetir();
        }

        private void btnRaporGetir_Click(object sender, EventArgs e)
        {
            RaporGetir();
        }

        public void RaporGetir()
        {
            // The services take the day as dd/mm/yyyy text (style 103) and add the times themselves;
            // Toplam_getir takes the two ends of the day to the second.
            string tarih = dtTarih.DateTime.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            grdYakit.DataSource = servis.YakitSatisGetir(tarih);
            grdPompa.DataSource = servis.PompaSatisGetir(tarih);
            grdToplam.DataSource = servis.Toplam_getir(tarih + " 00:00:00", tarih + " 23:59:59");
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            // Prints the grid of the tab that is open.
            GridControl grid = grdYakit;
            if (tabRapor.SelectedTabPage == tabPompa)
                grid = grdPompa;
            else if (tabRapor.SelectedTabPage == tabToplam)
                grid = grdToplam;
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem());
            PageHeaderFooter phf = link.PageHeaderFooter as PageHeaderFooter;
            phf.Header.Content.Clear();
            phf.Header.Content.AddRange(new string[] { dtTarih.DateTime.ToShortDateString(), "GÜNLÜK RAPOR : " + tabRapor.SelectedTabPage.Text, "RAPOR TARİHİ : " + DateTime.Today.ToShortDateString() });
            phf.Header.LineAlignment = BrickAlignment.Center;
            link.Component = grid;
            link.Landscape = true;
            link.ShowPreview();
        }
    }
}
