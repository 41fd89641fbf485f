using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;
using LisansServer;

namespace Dravidor.Otomasyon
{
    /// <summary>
    /// The password dialog, in two uses.
    /// "DT" (dealer/distributor definition) and "YT" (fuel import): the service password is sent to the maker's
    /// licence/dealer server (frmOtomasyon.srLocal); the DataSet it answers with goes into frmOtomasyon.dtset,
    /// which the caller reads after the dialog closes. A refusal is shown and leaves dtset empty.
    /// "GT" (definitions tab) and "GR" (reports tab): the password is checked against Yetkilendirme, the way
    /// BtnVardiyaIslem checks ModulAdi 'Vardiya'; unless it matches, the main form goes back to its first tab.
    /// </summary>
    public partial class FrmSifre : UserControl
    {
        string islemTuru;
        ServiceIstasyon servis;
        frmOtomasyon anaForm;
        bool dogrulandi;

        public FrmSifre(string IslemTuru, ServiceIstasyon srLocal)
        {
            InitializeComponent();
            islemTuru = IslemTuru;
            servis = srLocal;
        }

        public FrmSifre(frmOtomasyon frm, string IslemTuru)
        {
            InitializeComponent();
            anaForm = frm;
            islemTuru = IslemTuru;
        }

        /// <summary>True once a "GT"/"GR" password has matched.</summary>
        public bool Dogrulandi
        {
            get { return dogrulandi; }
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            if (islemTuru == "GT" || islemTuru == "GR")
            {
                YetkiKontrol();
            }
            else
            {
                ServisSifreGonder();
            }
            Form frm = this.FindForm();
            if (frm != null)
                frm.Close();
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            Form frm = this.FindForm();
            if (frm != null)
                frm.Close();
        }

        /// <summary>
        /// "GT" is the definitions tab (ModulAdi 'Tanimlamalar'), "GR" the reports tab (ModulAdi 'Raporlar').
        /// Like the shift password, a module without a Yetkilendirme row lets no one in.
        /// </summary>
        void YetkiKontrol()
        {
            string modul = islemTuru == "GT" ? "Tanimlamalar" : "Raporlar";
            try
            {
                DataTable dtsifre = new DataBaseConnection().GetDataTable("select ISNULL(Sifre,'') As Sifre from Yetkilendirme where ModulAdi=@ModulAdi", new[] { new SqlParameter("@ModulAdi", modul) });
                if (dtsifre.Rows.Count > 0 && txtSifre.Text == dtsifre.Rows[0]["Sifre"].ToString())
                {
                    dogrulandi = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                string hata = "Hata No:00048- " + DateTime.Now + "\n";
                hata += "Hata Mesajı  :" + ex.Message + "\n";
                hata += "--------------------------------------------------------------------\n";
                File.AppendAllText("ErrorLog.txt", hata);
            }
            if (Thread.CurrentThread.CurrentUICulture.Name == "en")
                MessageBox.Show("You entered the wrong password", "Notice");
            else
                MessageBox.Show("Hatalı şifre girdiniz", "Uyarı");
            IlkSekmeyeDon();
        }

        /// <summary>
        /// The server's answer replaces what dtset held. A refusal (an exception, or an answer without
        /// tables) is shown, and dtset stays empty.
        /// </summary>
        void ServisSifreGonder()
        {
            frmOtomasyon.dtset.Clear();
            frmOtomasyon.dtset.Tables.Clear();
            try
            {
                if (servis == null)
                {
                    MessageBox.Show("Lisans sunucusuna ulaşılamadı.", "DRAVIDOR : Servis Şifre", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DataSet cevap = servis.SifreKontrol(islemTuru, txtSifre.Text);
                if (cevap != null && cevap.Tables.Count > 0)
                {
                    frmOtomasyon.dtset.Merge(cevap);
                }
                else
                {
                    MessageBox.Show("Servis şifresi kabul edilmedi.", "DRAVIDOR : Servis Şifre", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "DRAVIDOR : Servis Şifre", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Back to the main form's first tab ("GT"/"GR" only). The dialog runs inside the tab page's Enter, while
        /// the tab control is still selecting that page; the first tab is selected once that is done, else the
        /// strip would show the first tab over the page just entered.
        /// </summary>
        void IlkSekmeyeDon()
        {
            if (anaForm != null)
                anaForm.BeginInvoke((MethodInvoker)delegate { anaForm.xtraTabControl1.SelectedTabPage = anaForm.tabPageIslemler; });
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (this.ParentForm != null)
                this.ParentForm.FormClosing += new FormClosingEventHandler(FrmSifre_FormClosing);
        }

        /// <summary>Closing without a matching password (cancel, the close box) also leaves the tab.</summary>
        void FrmSifre_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((islemTuru == "GT" || islemTuru == "GR") && !dogrulandi)
                IlkSekmeyeDon();
        }
    }
}
