/*
 * Shows personnel and customer account reports for a date-and-time range. The four date and time
 * editors each call TarihDuzenle, which writes the start and end into two labels. RaporGetir
 * passes those label texts to the service as the range bounds, binds one grid per tab and sets sum
 * footers. Printing previews the grid on the selected tab.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Servis;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class frmIstasyonCariRapor : UserControl
    {
        Servisler serv = new Servisler();
        
        public frmIstasyonCariRapor()
       {
            InitializeComponent();
        }

        public void IstasyonCariRapor_Load(object sender, EventArgs e)
        {
            // Both dates start as today, so the first report runs from today at the start time to
            // today at the end time.
            dttIlk.DateTime = DateTime.Today;
            dttSon.DateTime = DateTime.Today;
            TarihDuzenle();
            RaporGetir();
        }

        public void TarihDuzenle()
        {
            // These label texts are the query bounds passed to the service. The date part uses the
            // current culture's short date format and the time part is 24-hour, for example a
            // short date followed by "11:57".
            lblCariBakiye.Text = dttSon.DateTime.ToShortDateString() + " " + tmeSon.Time.ToString("HH:mm");            
            lblBaslangic.Text = dttIlk.DateTime.ToShortDateString() + " " + tmeIlk.Time.ToString("HH:mm");
        }
        
        public void RaporGetir()
        {
            // Rebuilds the bounds from the editors' current values, so the query matches what the
            // user sees even if no change event has fired.
            TarihDuzenle();
            //// PersonelCariRaporGetir
            gridPersonel.DataSource = serv.PersonelCariRaporGetir(lblBaslangic.Text, lblCariBakiye.Text);
            gridPersonel.RepositoryItems.Add(repositoryItemTextEdit1);
            viewPersonel.Columns["id"].ColumnEdit = repositoryItemTextEdit1;
            // The footer shows the summed tutar values for the bound rows.
            viewPersonel.Columns["tutar"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "Toplam = {0:#,#.##}");            
            viewPersonel.Columns["durum"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "{0:##,##0.00}");
            /// MusteriCariRaporGetir
            gridControl1.DataSource = serv.MusteriCariRaporGetir(lblBaslangic.Text, lblCariBakiye.Text);
            gridView1.Columns["tutar"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "Toplam = {0:#,#.##}");
            gridView1.Columns["durum"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "{0:##,##0.00}");
            
        }
        
        private void btnRaporGetir_Click(object sender, EventArgs e)
        {
            RaporGetir();           
        }
                
        private void dttIlk_EditValueChanged(object sender, EventArgs e)
        {
            TarihDuzenle();
        }

        private void dttSon_EditValueChanged(object sender, EventArgs e)
        {
            TarihDuzenle();
        }

        private void tmeIlk_EditValueChanged(object sender, EventArgs e)
        {
            TarihDuzenle();
        }

        private void tmeSon_EditValueChanged(object sender, EventArgs e)
        {
            TarihDuzenle();
        }
        
        private void btnYazdir_Click(object sender, EventArgs e)
        {            
    
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem());
            // Tab index 0 is the personnel tab, and any other tab prints the customer grid.
            if (xtraTabControl1.SelectedTabPageIndex==0)
               link.Component = gridPersonel;
            else
               link.Component = gridControl1;
            link.Landscape = true;
            link.ShowPreview();
        }

        
    }
}
