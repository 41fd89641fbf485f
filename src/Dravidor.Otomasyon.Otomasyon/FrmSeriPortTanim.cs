using System;
using System.Data;
using System.Windows.Forms;
using Dravidor.Otomasyon.Servis;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Serial port definitions on the Port table (PortTipi 1), through the same Insert-UpdatePort procedure as
    /// FrmTcpPortTanim. PortAdi is the COM name or device path; Parity and StopBiti are stored as the names of
    /// the System.IO.Ports enums ("None", "One" ...). After a save or delete the owner's serial-port list is
    /// rebuilt, and on close the port shown here is selected in it.
    /// </summary>
    public partial class FrmSeriPortTanim : UserControl
    {
        FrmAdaPompaList FrmPompaBilgisi;
        FrmKartOkuyucuTanim FrmKartOkuyucu;
        string PortTipiparam;
        PetrolPort Port = new PetrolPort();
        DataRow row;

        public FrmSeriPortTanim(FrmAdaPompaList p)
        {
            InitializeComponent();
            FrmPompaBilgisi = p;
            // Tagged the way FrmTcpPortTanim tags ports for the pump screen: interface type index 0 gives
            // "TANKter", index 1 "ADApomp", any other index no tag.
            if (p.CbAbuTip.SelectedIndex == 0)
            {
                Portparam = "TANKter";
            }
            else if (p.CbAbuTip.SelectedIndex == 1)
            {
                Portparam = "ADApomp";
            }
        }

        public FrmSeriPortTanim(FrmKartOkuyucuTanim k)
        {
            InitializeComponent();
            FrmKartOkuyucu = k;
            // 'K' marks the ports the main form opens for card readers (frmOtomasyon.KartokuyucuKontrol).
            Portparam = "K";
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

        public FrmKartOkuyucuTanim FrmKartOkuyucuBilgisi
        {
            get { return FrmKartOkuyucu; }
            set { FrmKartOkuyucu = value; }
        }

        private void FrmSeriPortTanim_Load(object sender, EventArgs e)
        {
            ListeYenile();
        }

        void ListeYenile()
        {
            gridControl1.DataSource = Port.SeriPortListesi();
            string[] gizli = { "PortID", "TcpPort", "PortTipi" };
            foreach (string kolon in gizli)
            {
                if (gridView1.Columns[kolon] != null)
                    gridView1.Columns[kolon].Visible = false;
            }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            row = this.gridView1.GetFocusedDataRow();
            if (row == null)
                return;
            txtID.Text = row["PortID"].ToString();
            txtPortAdi.Text = row["PortAdi"].ToString();
            CbBaudRate.Text = row["BaudRate"].ToString();
            CbParity.Text = row["Parity"].ToString();
            CbStopBiti.Text = row["StopBiti"].ToString();
            CbDataBit.Text = row["DataBit"].ToString();
            txtBeklemeSuresi.Text = row["SorguBekleme"].ToString();
        }

        private void SpBtnYeni_Click(object sender, EventArgs e)
        {
            txtID.Text = "";
            txtPortAdi.Text = "";
            CbBaudRate.Text = "9600";
            CbParity.Text = "None";
            CbStopBiti.Text = "One";
            CbDataBit.Text = "8";
            txtBeklemeSuresi.Text = "";
        }

        /// <summary>
        /// An empty txtID saves a new port (PortID Guid.Empty, as FrmTcpPortTanim does), a shown one updates
        /// that port.
        /// </summary>
        private void SpBtnSave_Click(object sender, EventArgs e)
        {
            int baud, bekleme;
            byte dataBit;
            if (string.IsNullOrEmpty(txtPortAdi.Text.Trim()) || !int.TryParse(CbBaudRate.Text, out baud) || !byte.TryParse(CbDataBit.Text, out dataBit)
                || !int.TryParse(txtBeklemeSuresi.Text, out bekleme) || string.IsNullOrEmpty(CbParity.Text) || string.IsNullOrEmpty(CbStopBiti.Text))
            {
                MessageBox.Show("Lütfen gerekli alanların hepsini doldurunuz..!");
                return;
            }
            Port.PortID = string.IsNullOrEmpty(txtID.Text) ? Guid.Empty : new Guid(txtID.Text);
            Port.PortAdi = txtPortAdi.Text.Trim();
            Port.SeriParity = CbParity.Text;
            Port.SeriStopBiti = CbStopBiti.Text;
            Port.SeriBaudRate = baud;
            Port.SeriDataBit = dataBit;
            Port.BeklemeSuresi = bekleme;
            // A serial port has no TCP port number.
            Port.TcpPort = 0;
            Port.PortTipi = 1;
            Port.Parametre = Portparam;
            if (Port.PortEkle(Port))
            {
                MessageBox.Show("Port Cihaz Tanımlandı.");
                ListeYenile();
                PortSec(Port.PortAdi);
                SahipListesiYenile();
            }
            else
            {
                MessageBox.Show("Port Cihaz Tanımlanamadı..! Port adının başka bir sistemde kullanılıp kullanılmadığını kontrol ediniz.");
            }
        }

        private void SpBtnDel_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtID.Text))
            {
                Port.PortSil(new Guid(txtID.Text));
                txtID.Text = "";
                ListeYenile();
                SahipListesiYenile();
            }
            else
            {
                MessageBox.Show("Silmek için önce gridden satır seçiniz..!");
            }
        }

        /// <summary>Focuses the row of the port with this name, which shows it in the editors.</summary>
        void PortSec(string portAdi)
        {
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                object ad = gridView1.GetRowCellValue(i, "PortAdi");
                if (ad != null && ad.ToString() == portAdi)
                {
                    gridView1.FocusedRowHandle = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Rebuilds the owner's serial-port list from the Port table, as the owner fills it: the pump screen's
        /// CbAbuPort for the serial port type (PortAdi only) and the card-reader screen's CbPort.
        /// </summary>
        void SahipListesiYenile()
        {
            DataTable portlar = Port.SeriPortListesi();
            DevExpress.XtraEditors.ComboBoxEdit liste = null;
            if (FrmPompa != null)
                liste = FrmPompa.CbAbuPort;
            else if (FrmKartOkuyucuBilgisi != null)
                liste = FrmKartOkuyucuBilgisi.CbPort;
            if (liste == null)
                return;
            liste.Properties.Items.Clear();
            foreach (DataRow dr in portlar.Rows)
            {
                liste.Properties.Items.Add(dr["PortAdi"].ToString());
            }
        }

        private void txtBeklemeSuresi_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and backspace only.
            if (!(e.KeyChar >= 48 && e.KeyChar <= 57) && e.KeyChar != 8)
                e.KeyChar = '\0';
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (this.ParentForm != null)
                this.ParentForm.FormClosing += new FormClosingEventHandler(FrmSeriPortTanim_FormClosing);
        }

        /// <summary>The port last shown here becomes the owner's selection.</summary>
        void FrmSeriPortTanim_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (string.IsNullOrEmpty(txtPortAdi.Text))
                return;
            if (FrmPompa != null && FrmPompa.CbAbuPort.Properties.Items.Contains(txtPortAdi.Text))
                FrmPompa.CbAbuPort.SelectedItem = txtPortAdi.Text;
            else if (FrmKartOkuyucuBilgisi != null && FrmKartOkuyucuBilgisi.CbPort.Properties.Items.Contains(txtPortAdi.Text))
                FrmKartOkuyucuBilgisi.CbPort.SelectedItem = txtPortAdi.Text;
        }
    }
}
