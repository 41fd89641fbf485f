using System;
using System.Windows.Forms;
using Dravidor.Otomasyon.Servis;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Odometer entry for the vehicle of the sales row chosen in FrmPompaSatislari: the km entered is written
    /// to the Km column of that plate's sales (YakitHareketleri) on the chosen day, through Servisler.KmKaydet.
    /// </summary>
    public partial class FrmKilometreGirisi : UserControl
    {
        string aracPlaka;
        string sicilNo;
        Servisler servis = new Servisler();

        public FrmKilometreGirisi(string AracPlaka, string Sicilno)
        {
            InitializeComponent();
            aracPlaka = AracPlaka ?? "";
            sicilNo = Sicilno ?? "";
            lblArac.Text = "Plaka : " + aracPlaka + "    Sicil No : " + sicilNo;
            dtTarih.DateTime = DateTime.Today;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            long km;
            if (!long.TryParse(txtKm.Text.Trim(), out km))
            {
                MessageBox.Show("Lütfen geçerli bir kilometre giriniz..!");
                return;
            }
            // The whole chosen day, in the text form FrmPompaSatislari passes to Servisler.YakitHareketUpdate.
            string gun = dtTarih.DateTime.ToString("yyyy-MM-dd");
            int sonuc = servis.KmKaydet(km.ToString(), gun + " 00:00:00", gun + " 23:59:59", aracPlaka);
            if (sonuc > 0)
            {
                MessageBox.Show(sonuc + " satış kaydına kilometre yazıldı.");
                Form frm = this.FindForm();
                if (frm != null)
                    frm.Close();
            }
            else
            {
                MessageBox.Show("Bu plakaya ait o gün satış kaydı bulunamadı.");
            }
        }
    }
}
