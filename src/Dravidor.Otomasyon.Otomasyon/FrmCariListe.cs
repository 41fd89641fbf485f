/*
 * A user control that lists one account's movements in a grid. On load it reads the account id
 * from labelControl7, clears that label and fills the grid. The search button reloads the same
 * movements and can narrow them to a date range. That range is preset by the interval combo, and
 * the date checkbox turns the radio group on or off.
 */
using System;
using System.Windows.Forms;
using Dravidor.Otomasyon.Servis;
using Dravidor.Otomasyon.Data;
using DevExpress.XtraEditors.Controls;

namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class FrmCariListe : UserControl
    {

        #region ATANMAMIŞ ALANLAR
        /// <summary>
        /// These fields are not assigned in this file except CariID, which is set in Load.
        /// </summary>
        public string CariUstAd;
        public string CariUstKod;
        public string CariID;
        #endregion

        public FrmCariListe()
        {
            InitializeComponent();
            new Dravidor.Otomasyon.Servis.Cari();
            // Both dates start at today, so filtering before choosing an interval keeps only
            // today's rows.
            dttBitis.DateTime = DateTime.Now;
            dttBaslangic.DateTime = DateTime.Now;
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            FindForm().Close();
        }

        private void btnCariPopUp_Click(object sender, EventArgs e)
        {
            // The loop casts every control of the created form to FrmCariKart and copies the code
            // and name into it. Only the cancel button is left enabled.
            Form Frm = General.CreateForm(new FrmCariKart(), "Cari Kart", 420, 630);

            foreach (Control a in Frm.Controls)
            {
                FrmCariKart CariKart = (FrmCariKart)a;
                CariKart.TxtCariKodu.Text = txtCariKodu.Text;
                CariKart.TxtCariAdi.Text = txtCariAdi.Text;
                CariKart.BtnCariKaydet.Enabled = false;
                CariKart.BtnCariIptal.Enabled = true;
                CariKart.BtnCariDuzelt.Enabled = false;
                CariKart.BtnCariSil.Enabled = false;
                CariKart.BtnCariYeni.Enabled = false;
            }
            Frm.ShowDialog();
        }

        private void chkTarihUygula_CheckedChanged(object sender, EventArgs e)
        {
            // The radio group is usable only while date filtering is checked.
            if (chkTarihUygula.Checked == true)
            {
                radioGroup1.Enabled = true;
            }
            else
            {
                radioGroup1.Enabled = false;
            }
        }

        private void cmbZamanAraligi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 1 to 6 count back from the current end date, not from today. For example,
            // index 2 with an end date of 10 March sets the start to 3 March. Index 0 resets both
            // dates to now. Any other index, including -1 when nothing is selected, sets the range
            // to 1 January through 31 December of the current year.
            switch (cmbIslemleri.SelectedIndex)
            {
                case 0:
                    dttBaslangic.DateTime = DateTime.Now;
                    dttBitis.DateTime = DateTime.Now;
                    break;
                case 1:
                    dttBaslangic.DateTime = dttBitis.DateTime.AddDays(-1);
                    break;
                case 2:
                    dttBaslangic.DateTime = dttBitis.DateTime.AddDays(-7);
                    break;
                case 3:
                    dttBaslangic.DateTime = dttBitis.DateTime.AddDays(-14);
                    break;
                case 4:
                    dttBaslangic.DateTime = dttBitis.DateTime.AddMonths(-1);
                    break;
                case 5:
                    dttBaslangic.DateTime = dttBitis.DateTime.AddMonths(-3);
                    break;
                case 6:
                    dttBaslangic.DateTime = dttBitis.DateTime.AddMonths(-6);
                    break;
                default:
                    dttBitis.DateTime = new DateTime(DateTime.Now.Year, 12, 31);
                    dttBaslangic.DateTime = new DateTime(DateTime.Now.Year, 1, 1);
                    break;
            }
        }

        private void FrmCariListe_Load(object sender, EventArgs e)
        {
            // The caller must put the account id in labelControl7's text before Load runs. The
            // label is then emptied so the id is not shown.
            CariID = labelControl7.Text;
            labelControl7.Text = "";
            var car = new Dravidor.Otomasyon.Servis.CariHareket();
            gridControl1.DataSource = car.HareketGetir(CariID);

        }

        /// <summary>The account's movements again; with "Tarih Uygula" only those from the start day to the end day.</summary>
        private void btnAra_Click(object sender, EventArgs e)
        {
            System.Data.DataTable hareketler = new Dravidor.Otomasyon.Servis.CariHareket().HareketGetir(CariID);
            if (chkTarihUygula.Checked)
            {
                // Select() returns an array, so rows can be deleted while looping. Comparing only
                // dates keeps both end days whole: a row at 23:59 on the end day stays.
                // AcceptChanges then removes the deleted rows before binding.
                foreach (System.Data.DataRow satir in hareketler.Select())
                    if (Convert.ToDateTime(satir["Tarih"]).Date < dttBaslangic.DateTime.Date || Convert.ToDateTime(satir["Tarih"]).Date > dttBitis.DateTime.Date)
                        satir.Delete();
                hareketler.AcceptChanges();
            }
            gridControl1.DataSource = hareketler;
        }
    }
}
