using System;
using System.Windows.Forms;

namespace Dravidor.Otomasyon
{
    /// <summary>
    /// The check screen Program runs instead of the automation when a DevExpress.XtraElpCheckIt library lies in
    /// the start folder: mode 1 for DevExpress.XtraElpCheckIt.v10.2.dll, mode 2 for
    /// DevExpress.XtraElpCheckIt2.v10.2.dll. It names the library found; closing it ends the program.
    /// </summary>
    public partial class FrmCheckIt : DevExpress.XtraEditors.XtraForm
    {
        int mod;

        public FrmCheckIt(int Mod)
        {
            InitializeComponent();
            mod = Mod;
            string kutuphane = mod == 2 ? "DevExpress.XtraElpCheckIt2.v10.2.dll" : "DevExpress.XtraElpCheckIt.v10.2.dll";
            lblBilgi.Text = "Kontrol modu " + mod + "\n" + kutuphane + " bulundu.\nOtomasyon bu kütüphane varken başlatılmaz.";
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
