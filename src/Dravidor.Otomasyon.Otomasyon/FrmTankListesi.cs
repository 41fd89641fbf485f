/*
 * Works as a tank-picker dialog: on Load it fills the grid from PetrolTank.TankListesi, and
 * choosing a row copies that row's cells into the public __ fields, where the caller reads them
 * after the form closes. Setting DialogResult to OK or Cancel closes a modally shown form, so
 * callers should check it before trusting the fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dravidor.Otomasyon.Otomasyon
{
	public partial class FrmTankListesi : Form
    {
        /// <summary>
        /// Service object created in the constructor and used only to load the tank list.
        /// </summary>
        Dravidor.Otomasyon.Servis.PetrolTank dkl;

        public Guid __TankID;
        public string __TankAdi = string.Empty;
        public string __TankKodu = string.Empty;
        public decimal __TankKapasitesi;
        public string __YakitAdi = string.Empty;
        public int __YakitKodu;
        public string __Adres = string.Empty;

        public FrmTankListesi()
        {
            dkl = new Dravidor.Otomasyon.Servis.PetrolTank();
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Form.Load despite its name. Icon failures are swallowed; a failure to load the
        /// tank list is shown to the user, leaving an empty grid.
        /// </summary>
        private void hosgeldinizToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (System.IO.File.Exists(Application.StartupPath + "/dravidor.ico"))
                {
                    try
                    {
                        this.Icon = new Icon(Application.StartupPath + "/dravidor.ico");
                        // Reached only when the icon file exists and loads; any failure here is
                        // swallowed with the icon error.
                        this.Text = this.Text.Replace("DRAVIDOR", FrmOtmParametreler.FirmaAdi);
                    }
                    catch (Exception)
                    { }
                }
                gridControl1.DataSource = dkl.TankListesi(); 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void Button5Frm_Tertibi_Click(object sender, EventArgs e)
        {
            object tankId = gridView1.GetFocusedRowCellValue("TankID");
            // A missing or non-Guid cell value yields Guid.Empty rather than throwing.
            __TankID = tankId is Guid ? (Guid)tankId : Guid.Empty;
            __TankAdi = (gridView1.GetFocusedRowCellValue("TankAdi") ?? string.Empty).ToString();
            __TankKodu = (gridView1.GetFocusedRowCellValue("TankKodu") ?? string.Empty).ToString(); 
            __YakitAdi = (gridView1.GetFocusedRowCellValue("YakitAdi") ?? string.Empty).ToString();
            // Convert turns a null cell into 0; other values that cannot convert throw.
            __YakitKodu = Convert.ToInt32(gridView1.GetFocusedRowCellValue("YakitKodu"));
            __TankKapasitesi = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("TankKapasitesi"));
            __Adres = (gridView1.GetFocusedRowCellValue("Adres") ?? string.Empty).ToString();
            // An empty tank code counts as no selection, so the caller gets Cancel and the other
            // fields should be ignored.
            if (__TankKodu != string.Empty)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row picks it exactly like the select button.
            Button5Frm_Tertibi_Click(sender, e);
        }

        private void simpleButton19_Click(object sender, EventArgs e)
        {
            // Reads no grid row; it returns OK only if an earlier selection already filled
            // __TankKodu.
            if (__TankKodu != string.Empty)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }
    }
}
