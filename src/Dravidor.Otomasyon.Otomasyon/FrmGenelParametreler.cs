/*
 * Lets the user view and save one general parameter: an account's ID, code and name. On load, the
 * first row returned by DisSatisCarisiGetir fills the fields. The button edit opens FrmCariKartlar
 * as a dialog and passes this control to it. GenelParametrelerTextBoxDoldur overwrites all three
 * values. OK stores CariID with the fixed values 8 and 21 through ParametreKayit, then closes the
 * hosting form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Servis;
using DevExpress.XtraEditors.Controls;

namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class FrmGenelParametreler : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Holds the account ID as text. It stays null until load finds a row or
        /// GenelParametrelerTextBoxDoldur sets it.
        /// </summary>
        public string CariID;

        public FrmGenelParametreler()
        {
            InitializeComponent();
        }

        public void GenelParametrelerTextBoxDoldur(string PCariID, string PCariKodu, string PCariAdi)
        {
            CariID = PCariID;
            buttonCariKodu.Text = PCariKodu;
            textEditCariAdi.Text = PCariAdi;
        }


        #region Cari Kartlar açma işlemleri
        private void buttonCariKodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Form CariAnaForm = Dravidor.Otomasyon.Otomasyon.General.CreateForm(new FrmCariKartlar(this), "Carbon Otomasyon / Cari Kartlar", 500, 750);
            CariAnaForm.AutoSize = true;
            CariAnaForm.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            CariAnaForm.ShowDialog();
        }
        #endregion

        #region  Tamam ve İptal butonları
        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            this.FindForm().Close();
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            Dravidor.Otomasyon.Servis.GenelParametreler genelParametre = new Dravidor.Otomasyon.Servis.GenelParametreler();
            // new Guid throws on null or non-GUID text, so the save succeeds only after an ID was
            // loaded or chosen.
            genelParametre.ParametreKayit(new Guid(CariID), 8, 21);
            this.FindForm().Close();
        }
        #endregion

        private void FrmGenelParametreler_Load(object sender, EventArgs e)
        {
            System.Data.DataTable dt = new Dravidor.Otomasyon.Servis.GenelParametreler().DisSatisCarisiGetir();
            // On a null or empty table, the fields keep whatever values they already had.
            if (dt != null && dt.Rows.Count > 0)
            {
                CariID = dt.Rows[0]["ID"].ToString();
                buttonCariKodu.Text = dt.Rows[0]["CariKodu"].ToString();
                textEditCariAdi.Text = dt.Rows[0]["CariAdi"].ToString();
            }
        }
    }
}
