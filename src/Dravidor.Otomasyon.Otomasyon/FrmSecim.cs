using System;
using System.Data;
using System.Windows.Forms;
using Dravidor.Otomasyon.Servis;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// The account picker. It lists the accounts (Cariler: CariID, CariKodu, CariAdi ...) unless the owner has
    /// put its own rows into gridControl1 first (FrmCariHareket.DataGonder), and hands the chosen row back by
    /// position, [0] id, [1] code, [2] name, the order of Cari.CariData and of the till list alike:
    /// FrmPompaKartıCariEslestir gets CariID, CariAdi and the station's BayiID, also written into the cards
    /// selected in its grid; FrmCariHareket gets the counter account (KasaID, CbKasa, TxtKasaAdi and the shared
    /// kasa/kasaAdi); FrmVeresiye gets MusteriID and CbMusteri.
    /// </summary>
    public partial class FrmSecim : UserControl
    {
        UserControl sahip;

        public FrmSecim(UserControl Sahip)
        {
            InitializeComponent();
            sahip = Sahip;
        }

        private void FrmSecim_Load(object sender, EventArgs e)
        {
            if (gridControl1.DataSource == null)
            {
                gridControl1.DataSource = new Cari().CariData();
                if (gridView1.Columns["CariID"] != null)
                    gridView1.Columns["CariID"].Visible = false;
                if (gridView1.Columns["CariTipID"] != null)
                    gridView1.Columns["CariTipID"].Visible = false;
            }
        }

        private void btnSec_Click(object sender, EventArgs e)
        {
            DataRow row = gridView1.GetFocusedDataRow();
            if (row == null)
            {
                MessageBox.Show("Lütfen listeden bir satır seçiniz..!");
                return;
            }
            string id = row.ItemArray[0].ToString();
            string kod = row.ItemArray.Length > 1 ? row.ItemArray[1].ToString() : "";
            string ad = row.ItemArray.Length > 2 ? row.ItemArray[2].ToString() : kod;

            if (sahip is FrmPompaKartıCariEslestir)
            {
                FrmPompaKartıCariEslestir kart = (FrmPompaKartıCariEslestir)sahip;
                kart.CariID = id;
                kart.CariAdi = ad;
                DataTable bayi = new Bayi().BayiData();
                if (bayi.Rows.Count > 0)
                    kart.BayiID = bayi.Rows[0]["BayiID"].ToString();
                // The chosen account goes into the cards selected in the owner's grid, which its
                // save (txmKaydet) writes.
                foreach (int satir in kart.Viewkartlar.GetSelectedRows())
                {
                    DataRow kartSatiri = kart.Viewkartlar.GetDataRow(satir);
                    kartSatiri["CariID"] = new Guid(kart.CariID);
                    kartSatiri["CariAdi"] = kart.CariAdi;
                    kartSatiri["BayiID"] = new Guid(kart.BayiID);
                }
            }
            else if (sahip is FrmCariHareket)
            {
                FrmCariHareket hareket = (FrmCariHareket)sahip;
                hareket.KasaID = id;
                hareket.TxtKasaAdi.Text = ad;
                FrmCariHareket.kasa = kod;
                FrmCariHareket.kasaAdi = ad;
                hareket.CbKasa.Text = kod;
            }
            else if (sahip is FrmVeresiye)
            {
                ((FrmVeresiye)sahip).MusteriID = id;
                // Choosing the name in its customer combo loads the account's plates as well.
                ((FrmVeresiye)sahip).CbMusteri.SelectedItem = ad;
            }
            Form frm = this.FindForm();
            if (frm != null)
                frm.Close();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            btnSec_Click(sender, e);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Form frm = this.FindForm();
            if (frm != null)
                frm.Close();
        }
    }
}
