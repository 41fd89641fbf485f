/*
 * Lets the user add, edit and delete TCP port definitions shown in a grid, and keeps the port
 * selector on the pump or tank screen that opened it in step. Each constructor records which
 * screen is the host and sets the Parametre value saved with new ports. The form's Load fills the
 * grid, and focusing a row copies its fields into the text boxes. Save, edit and delete all go
 * through one shared PetrolPort object and reload the grid afterwards; save and delete also add or
 * remove the matching selector entry. When the hosting form closes, the text box values choose the
 * selector item on the parent screen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dravidor.Otomasyon.Servis;
namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class FrmTcpPortTanim : UserControl
    {
        string sAnahtar;
        FrmTank ftank;
        string PortTipiparam;
        FrmAdaPompaList FrmPompaBilgisi;
        /// <summary>
        /// One PetrolPort is reused for every save, edit, delete and list call, so its fields keep
        /// whatever the last handler wrote.
        /// </summary>
        PetrolPort Port = new PetrolPort();
        System.Data.DataRow row;


        public FrmTcpPortTanim(FrmAdaPompaList p)
        {
            InitializeComponent();

            FrmPompaBilgisi = p;
            Anahtar = "AdaPompa";
            // FrmPompa must already be assigned above, because this reads the pump screen's type
            // selector, once, at construction. Index 0 saves ports with "TANKter", index 1 with
            // "ADApomp", and any other index leaves Portparam null.
            if (FrmPompa.CbAbuTip.SelectedIndex == 0)
            {
                Portparam = "TANKter";
            }
           else if (FrmPompa.CbAbuTip.SelectedIndex == 1)
            {
                Portparam = "ADApomp";
            }
        }
        /// <summary>
        /// Tank host: FrmPompa stays null, which lets SpBtnDel_Click reach its tank branch, and the
        /// empty Portparam sends SpBtnSave_Click to its tank branch.
        /// </summary>
        public FrmTcpPortTanim(FrmTank ft)
        {
            InitializeComponent();
            ftank = ft;
            Anahtar = "TANKter";
            Portparam = "";
        }

        public string Anahtar
        {
            get { return sAnahtar; }
            set { sAnahtar = value; }
        }

        public FrmTank Ftank
        {
            get { return ftank; }
            set { ftank = value; }
        }

        public string Portparam
        {
            get { return PortTipiparam; }
            set { PortTipiparam = value; }
        }

        public FrmAdaPompaList FrmPompa
        {
            get { return FrmPompaBilgisi; }
            set { FrmPompaBilgisi = value; }
        }

        void SpBtnSave_Click(object sender, EventArgs e)
        {
           
            if (General.Kontrol(this.GPort))
            {
                Port.PortID = new Guid() ;
                Port.PortAdi = txtPortAdi.Text;
                Port.SeriParity = "";
                Port.SeriBaudRate = -1;
                Port.SeriStopBiti = "";
                Port.SeriDataBit = 0;
                // Convert.ToInt32 throws FormatException on empty or non-numeric text and
                // OverflowException beyond the Int32 range; the key filters below act only on
                // typed characters.
                Port.BeklemeSuresi  = Convert.ToInt32(txtBeklemeSuresi.Text);
                Port.TcpPort = Convert.ToInt32(txtTCPPORT.Text);
                Port.PortTipi = 2;
                Port.Parametre = Portparam;
               

                // When PortEkle returns false, nothing is added to the parent selector and the
                // grid is not reloaded.
                if (Port.PortEkle(Port))
                {
                    MessageBox.Show("Port Cihaz Tanımlandı.");
                    gridControl1.DataSource = Port.TcpPortListesi();
                   
                    // Only the pump constructor sets either of these values or leaves Portparam null.
                    // The tank constructor leaves Portparam empty, so tank screens take the else branch.
                    if (Portparam == "ADApomp" || Portparam == "TANKter" || Portparam == null)
                    {
                        // The pump screen lists TCP ports as "name:port", for example "Ada1:4001"
                        // (FrmAdaPompaList maps that text back to the PortID); the tank screen's
                        // selector uses "name - port". Remove and SelectedItem match on these strings.
                        // The entry is the saved port's: the list reload above refocuses the grid,
                        // which refills the text boxes from its first row.
                        FrmPompa.CbAbuPort.Properties.Items.Add(Port.PortAdi + ":" + Port.TcpPort);
                    }

                    else
                    {
                        ftank.CbTankPort.Properties.Items.Add(Port.PortAdi + " - " + Port.TcpPort);
                    }
                }
                else
                {
                    MessageBox.Show("Port Cihaz Tanımlanamadı..! Port numarasının başka bir sitemde kullanılıp kullanılmadığını kontrol ediniz.");
                }
            }
            else
            {
                MessageBox.Show("Lütfen gerekli alanların hepsini doldurunuz..!");
            }

        }
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // GetFocusedDataRow gives null when no data row is focused, for example on an empty
            // list, and the boxes then keep their previous values.
            row = this.gridView1.GetFocusedDataRow();
            if (row == null)
                return;


            // Columns are read by position: 0 is the GUID that edit and delete parse, 1 the name,
            // 7 the TCP port and 6 goes to txtBeklemeSuresi. This ties the handler to the column
            // order of the table that TcpPortListesi returns.
            this.txtID.Text=(row[0].ToString());
            this.txtPortAdi.Text = (row[1].ToString());
            this.txtTCPPORT.Text = (row[7].ToString());
            this.txtBeklemeSuresi.Text = (row[6].ToString());
          
        }
      
        /// <summary>
        /// Runs as the form's Load handler. Hides columns 0 and 2 to 6, leaving the name (1), the
        /// TCP port (7) and any later columns visible; the indexes require at least seven columns.
        /// </summary>
        private void BtnRef_Click(object sender, EventArgs e)
        {
            gridControl1.DataSource = Port.TcpPortListesi();
            gridView1.Columns[0].Visible = false;
            gridView1.Columns[2].Visible = false;
            gridView1.Columns[3].Visible = false;
            gridView1.Columns[4].Visible = false;
            gridView1.Columns[5].Visible = false;
            gridView1.Columns[6].Visible = false;
          
        }

        /// <summary>
        /// Wired to btnKapat's Click. Sends the focused row's ID with the edited fields through the
        /// same PortEkle call used for new ports; the parent selector's entries are not touched
        /// here.
        /// </summary>
        private void SpBtnEdt_Click(object sender, EventArgs e)
        {
            if (General.Kontrol(this.GPort))
            {
                // txtID is filled only from a focused grid row; empty means none was chosen.
                if (string.IsNullOrEmpty(txtID.Text))
                {
                    MessageBox.Show("Düzenlemek için önce gridden satır seçiniz..!");
                    return;
                }
                // new Guid(string) throws FormatException unless txtID holds a GUID, which grid
                // column 0 supplies.
                Port.PortID = new Guid(txtID.Text);
                Port.PortAdi = txtPortAdi.Text;
                Port.SeriParity = "";
                Port.SeriBaudRate = -1;
                Port.SeriStopBiti = "";
                Port.SeriDataBit = 0;
                Port.BeklemeSuresi = Convert.ToInt32(txtBeklemeSuresi.Text);
                Port.TcpPort = Convert.ToInt32(txtTCPPORT.Text);
                Port.PortTipi = 2;
                Port.Parametre = Portparam;
             

                if (Port.PortEkle(Port))
                {
                    MessageBox.Show("Port Tanım Düzenlendi..");
                    gridControl1.DataSource = Port.TcpPortListesi();


                }
                else
                {
                    MessageBox.Show("Port Cihaz Tanımlanamadı..! Port numarasının başka bir sitemde kullanılıp kullanılmadığını kontrol ediniz.");
                }
            }
            else
            {
                MessageBox.Show("Lütfen gerekli alanların hepsini doldurunuz..!");
            }
        }


        /// <summary>
        /// Removal matches only if the name and port in the text boxes equal the text
        /// SpBtnSave_Click added, in the same format. FrmPompa is checked first, and it is null
        /// only after the tank constructor.
        /// </summary>
        void SpBtnDel_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtID.Text))
            {

                Port.PortSil(new Guid(txtID.Text));
                if (FrmPompa != null)
                {
                    FrmPompa.CbAbuPort.Properties.Items.Remove(txtPortAdi.Text + ":" + txtTCPPORT.Text);
                }
                else if (Ftank != null)
                {
                    Ftank.CbTankPort.Properties.Items.Remove(txtPortAdi.Text + " - " + txtTCPPORT.Text);
                }
            }
            else
            {
                MessageBox.Show("Silmek için önce gridden satır seçiniz..!");
            }

            // The reload runs even when nothing was deleted.
            gridControl1.DataSource = Port.TcpPortListesi();


        }
        

        void txtBeklemeSuresi_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only digits (48–57) and backspace (8) get through. Every other key
                // is replaced with '\0', which drops it.
                if (!(e.KeyChar >= 48 && e.KeyChar <= 57))
                    if (e.KeyChar != 8)
                        e.KeyChar = '\0';
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Same digit-and-backspace filter as txtBeklemeSuresi_KeyPress, attached to txtTCPPORT.
        /// </summary>
        private void txtNO_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(e.KeyChar >= 48 && e.KeyChar <= 57))
                    if (e.KeyChar != 8)
                        e.KeyChar = '\0';
            }
            catch (Exception) { }

        }
       
       

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // ParentForm is null if the control isn't on a form when it is created, and this line
            // would then throw.
            this.ParentForm.FormClosing += new FormClosingEventHandler(FrmTcpPortTanim_FormClosing);
        }
        
        void FrmTcpPortTanim_FormClosing(object sender, FormClosingEventArgs e)
        {

            // The hosting form is disposed from inside its own closing event, before the parent
            // selector is updated below.
            btnKapat.FindForm().Dispose();

            
            // Picks on the parent screen the port now in the text boxes (the last focused row or
            // typed values), in each screen's text format. The pump constructor sets "AdaPompa"
            // whatever Portparam is, and the tank screen also receives the port's ID in LblPortID.
            if (Anahtar == "AdaPompa")
            {
                FrmPompa.CbAbuPort.SelectedItem = txtPortAdi.Text + ":" + txtTCPPORT.Text;
            }
            else if (Anahtar=="TANKter")
            {
                Ftank.CbTankPort.SelectedItem = txtPortAdi.Text + " - " + txtTCPPORT.Text;
                Ftank.LblPortID.Text = txtID.Text;
            }

          
        }

    }
}
