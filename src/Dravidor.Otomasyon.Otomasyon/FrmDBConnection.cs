using System;
using System.Collections;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Database connection settings, shown by Parametre while the connection test fails. Saving writes the
    /// settings file the data layer reads (X:\ConfigurationFile.txt: server, database, user, password, one a
    /// line) and closes with OK, after which Parametre tests again. Parametre's loop has no other way out, so
    /// closing without saving ends the program.
    /// </summary>
    public partial class FrmDBConnection : DevExpress.XtraEditors.XtraForm
    {
        const string AyarDosyasi = @"X:\ConfigurationFile.txt";
        DosyaIslemleri dosya;

        public FrmDBConnection()
        {
            InitializeComponent();
            dosya = new DosyaIslemleri(AyarDosyasi);
            // The current settings are shown for correction. FrmYeniFirmaVeritabanı writes the database
            // name as "[" + name; the data layer drops the bracket, and so does this screen.
            ArrayList ayarlar = dosya.DosyaOku();
            txtSunucu.Text = Ayar(ayarlar, 0);
            txtVeritabani.Text = Ayar(ayarlar, 1).TrimStart('[').TrimEnd(']');
            txtKullanici.Text = Ayar(ayarlar, 2);
            txtSifre.Text = Ayar(ayarlar, 3);
        }

        static string Ayar(ArrayList ayarlar, int sira)
        {
            return ayarlar.Count > sira && ayarlar[sira] != null ? ayarlar[sira].ToString().Trim() : "";
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtSunucu.Text.Trim()) || string.IsNullOrEmpty(txtVeritabani.Text.Trim()) || string.IsNullOrEmpty(txtKullanici.Text.Trim()))
            {
                MessageBox.Show("Lütfen sunucu, veritabanı ve kullanıcı adını giriniz.", "DRAVIDOR : Veritabanı Bağlantısı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ArrayList ayarlar = new ArrayList();
            ayarlar.Add(txtSunucu.Text.Trim());
            ayarlar.Add(txtVeritabani.Text.Trim());
            ayarlar.Add(txtKullanici.Text.Trim());
            ayarlar.Add(txtSifre.Text);
            try
            {
                dosya.DosyayaYaz(ayarlar);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ayar dosyası yazılamadı: " + ex.Message, "DRAVIDOR : Veritabanı Bağlantısı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void FrmDBConnection_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK)
                Environment.Exit(0);
        }
    }
}
