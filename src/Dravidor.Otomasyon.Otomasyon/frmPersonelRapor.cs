/*
 * Shows per-employee sales totals between two date-times and prints them. Each date or time editor
 * change calls TarihDuzenle, which writes the combined start and end text into two labels.
 * RaporGetir sends those label texts to the service and binds the result to the grid, so the
 * labels must be current before a query. Load sets both dates to today and runs the first query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class frmPersonelRapor : UserControl
    {
        public frmPersonelRapor()
        {
            InitializeComponent();

            // The service object created here is reused by every RaporGetir call.
            servis = new Dravidor.Otomasyon.Servis.Servisler();

        }

        /// <summary>
        /// Both dates default to today, so the first report spans today between the two time
        /// editors' values. TarihDuzenle runs first because the query reads the label texts.
        /// </summary>
        public void Personel_raporGenel_Load(object sender, EventArgs e)
        {
            dtBitisTarih.DateTime = DateTime.Today;
            dtBaslangicTarihi.DateTime = DateTime.Today;
            TarihDuzenle();
            RaporGetir();
        }
        public void TarihDuzenle()
        {
            // The result is the current culture's short date plus a 24-hour time, for example
            // "05.03.2024 08:30:00" under a Turkish culture. The service must parse that culture's
            // format.
            lblBitisTarih.Text = dtBitisTarih.DateTime.ToShortDateString() + " "+ tmeBitisSaat.Time.ToString("HH:mm:ss");
            lblBaslangicTarih.Text = dtBaslangicTarihi.DateTime.ToShortDateString() + " " + tmeBaslangicSaat.Time.ToString("HH:mm:ss");
        }

        public void RaporGetir()
        {
            // The query uses whatever text the labels hold at this moment.
            grid.DataSource = servis.PersonelRaporGetir2(lblBaslangicTarih.Text, lblBitisTarih.Text);
            TarihDuzenle();
           

            // Columns are found by FieldName. These two get a sum, which is shown because the
            // designer turns on ShowFooter.
            grdlView.Columns["Toplam Litre"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "{0}");
            grdlView.Columns["Toplam Tutar"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "{0}");
            
            
        }

        private void dtBitisTarih_EditValueChanged(object sender, EventArgs e)
        {
            TarihDuzenle();
        }

        private void tmeBitisSaat_EditValueChanged(object sender, EventArgs e)
        {
            TarihDuzenle();
        }

        private void dtBaslangicTarihi_EditValueChanged(object sender, EventArgs e)
        {
            TarihDuzenle();

        }

        private void tmeBaslangicSaat_EditValueChanged(object sender, EventArgs e)
        {
            TarihDuzenle();
        }

        /// <summary>
        /// Attached to the smpYazdir button's Click.
        /// </summary>
        private void smpRaporGetir_Click(object sender, EventArgs e)
        {
            RaporGetir();
        }

        /// <summary>
        /// Attached to the smpGetir button's Click. It previews the grid in landscape under a
        /// centered header of three lines: the date range, a blank line, and today's date as the
        /// report date.
        /// </summary>
        private void smpYazdir_Click(object sender, EventArgs e)
        {
            DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem());
            DevExpress.XtraPrinting.PageHeaderFooter phf = link.PageHeaderFooter as DevExpress.XtraPrinting.PageHeaderFooter;
            string line1 = dtBaslangicTarihi.DateTime.ToShortDateString() + " TARİHİNDEN " + dtBitisTarih.DateTime.ToShortDateString() + " TARİHİNE";
            string line2 = "";
            string line3 = "RAPOR TARİHİ : " + DateTime.Today.ToShortDateString();

            phf.Header.Content.Clear();
            phf.Header.Content.AddRange(new string[] { line1 , line2 ,line3  });
            phf.Header.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Center;
            link.Component = grid;
            link.Landscape = true;
            link.ShowPreview();

        }



       
    }
}
