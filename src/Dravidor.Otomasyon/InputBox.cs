using System;
using System.Windows.Forms;

namespace Dravidor.Otomasyon
{
    /// <summary>
    /// A small modal prompt for one value (the callers ask for a password, so the text is masked).
    /// Input shows the title and prompt, starts from value, and on OK gives the entered text back in value.
    /// </summary>
    public partial class InputBox : DevExpress.XtraEditors.XtraForm
    {
        public InputBox()
        {
            InitializeComponent();
        }

        public static DialogResult Input(string title, string prompt, ref string value)
        {
            using (InputBox frm = new InputBox())
            {
                frm.Text = title;
                frm.lblMesaj.Text = prompt;
                frm.txtDeger.Text = value;
                DialogResult sonuc = frm.ShowDialog();
                if (sonuc == DialogResult.OK)
                    value = frm.txtDeger.Text;
                return sonuc;
            }
        }
    }
}
