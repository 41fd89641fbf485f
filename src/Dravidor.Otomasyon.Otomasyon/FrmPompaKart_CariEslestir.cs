/*
 * Loads cards from the card service into a grid and lets the user pick each row's card type from a
 * combo filled with card-type names. Saving or deleting works on the selected rows, one service
 * call per row. LoadGrid must run before saving, because KartTuruBul reads the card-type table
 * that LoadGrid caches. The selection menu opens FrmSecim with this instance.
 */
using DevExpress.XtraEditors.Repository;
using System;
using System.Data;
using System.Windows.Forms;
namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class FrmPompaKartıCariEslestir : UserControl
    {
        Dravidor.Otomasyon.Servis.Kart kart;
        Dravidor.Otomasyon.Servis.KartTuru cmbPompaKart;
        /// <summary>
        /// Card-type table cached by LoadGrid; KartTuruBul reads its KartAdi and KartTurID columns.
        /// It is null until LoadGrid has run.
        /// </summary>
        DataTable pompaKart;
        string cariId;
        string cariAdi;
        string bayiAdi;
        string cmbPompaKarrt;


        public FrmPompaKartıCariEslestir()
        {
            InitializeComponent();
            kart = new Servis.Kart();
            cmbPompaKart = new Servis.KartTuru();
        }
        private void FrmPompaKartıCariEslestir_Load(object sender, EventArgs e)
        {
            LoadGrid();
        }
        public void LoadGrid()
        {
            // Rebinds the grid and builds a new combo on each call, so reloading after a delete
            // shows the current data.
            gridkartlar.DataSource = kart.KartData();
            RepositoryItemComboBox cmbFilozofi = new RepositoryItemComboBox();
            pompaKart = cmbPompaKart.KartlariGetir();
            foreach (DataRow pompa in pompaKart.Rows)
            {
                // Only the first column is offered. KartTuruBul matches names against the KartAdi
                // column, so that has to be the first column returned.
                cmbFilozofi.Items.Add(pompa.ItemArray[0].ToString());
            }
            // Found by field name, so the designer column bound to KartAdi gets this editor.
            Viewkartlar.Columns["KartAdi"].ColumnEdit = cmbFilozofi;
        }

        public string CariID
        {
            get
            {
                return cariId;
            }
            set
            {
                cariId = value;
            }
        }
        public string CariAdi
        {
            get
            {
                return cariAdi;
            }
            set
            {
                cariAdi = value;
            }
        }

        public string BayiID
        {
            get
            {
                return bayiAdi;
            }
            set
            {
                bayiAdi = value;
            }
        }
        public string KartTipi
        {
            get
            {
                return cmbPompaKarrt;
            }
            set
            {
                cmbPompaKarrt = value;
            }
        }


        private void txmKaydet_Click(object sender, EventArgs e)
        {
            // With MultiSelect on, several rows can be selected. Each one is saved by its own
            // updateKart call.
            int[] selectedRows = Viewkartlar.GetSelectedRows();
            foreach (int selectedRowHandle in selectedRows)
            {
                // The chosen type name is turned into its KartTurID before it is sent.
                kart.updateKart(Viewkartlar.GetRowCellValue(selectedRowHandle, "KartSeriNo").ToString()
                    , Viewkartlar.GetRowCellValue(selectedRowHandle, "CariID").ToString()
                    , Viewkartlar.GetRowCellValue(selectedRowHandle, "BayiID").ToString()
                    , Viewkartlar.GetRowCellValue(selectedRowHandle, "Plaka").ToString()
                    , Viewkartlar.GetRowCellValue(selectedRowHandle, "KartTipi").ToString()
                    , KartTuruBul(Viewkartlar.GetRowCellValue(selectedRowHandle, "KartAdi").ToString()));
            }
        }

        /// <summary>
        /// Scans the cached table and returns the id of the first exact, case-sensitive name match.
        /// A name that isn't found gives 0, and that 0 is passed on as the id.
        /// </summary>
        public int KartTuruBul(string KartAdi)
        {
            foreach (DataRow row in pompaKart.Rows)
            {
                if (row["KartAdi"].ToString() == KartAdi)
                    return Convert.ToInt32(row["KartTurID"]);
            }
            return 0;
        }

        private void tsmkartSil_Click(object sender, EventArgs e)
        {
            int[] selectedRows = Viewkartlar.GetSelectedRows();
            foreach (int selectedRowHandle in selectedRows)
            {
                kart.deleteKart(Viewkartlar.GetRowCellValue(selectedRowHandle, "KartSeriNo").ToString());
            }
            // Reloads so the deleted rows leave the grid.
            LoadGrid();
        }

        private void tsmSecimAc_Click(object sender, EventArgs e)
        {
            // FrmSecim gets this instance and opens in a 390 by 567 window.
            General.CreateForm(new FrmSecim(this), "NorleRen Bayi & Cari Seçim", 390, 567).Show();
        }
    }
}
