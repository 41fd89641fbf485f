using System;
using System.Data;
using System.Windows.Forms;
using Dravidor.Otomasyon.Servis;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Tank definitions on the Tank table through PetrolTank (list, Insert-UpdateTank, delete).
    /// Opened from the main form, or from FrmAdaPompaList to pick a tank for a nozzle: then, on close, the
    /// pump screen's tank table (dtank) is reloaded and the tank shown here is selected in the nozzle's tank
    /// combo (CbTankDizi[sira]), by the same string the pump screen's combos list (dtank column 1).
    /// CbTankPort lists serial ports by name and TCP ports as "name - port", the form FrmTcpPortTanim(FrmTank)
    /// adds; LblPortID shows the chosen port's id.
    /// </summary>
    public partial class FrmTank : UserControl
    {
        PetrolTank petrolTank = new PetrolTank();
        PetrolPort petrolPort = new PetrolPort();
        Servisler servis = new Servisler();
        FrmAdaPompaList FrmPompaBilgisi;
        int tabancaSira = -1;
        DataTable dtYakit;

        public FrmTank()
        {
            InitializeComponent();
        }

        /// <summary>sira is the index of the nozzle's combo in FrmPompa.CbTankDizi.</summary>
        public FrmTank(FrmAdaPompaList p, int sira)
            : this()
        {
            FrmPompaBilgisi = p;
            tabancaSira = sira;
        }

        public FrmAdaPompaList FrmPompa
        {
            get { return FrmPompaBilgisi; }
            set { FrmPompaBilgisi = value; }
        }

        private void FrmTank_Load(object sender, EventArgs e)
        {
            dtYakit = servis.YakitFillCombo();
            CbYakit.Properties.Items.Clear();
            foreach (DataRow dr in dtYakit.Rows)
            {
                CbYakit.Properties.Items.Add(dr["YakitAdi"].ToString());
            }
            CbTankPort.Properties.Items.Clear();
            foreach (DataRow dr in PortListesi().Rows)
            {
                CbTankPort.Properties.Items.Add(dr["Yazi"].ToString());
            }
            ListeYenile();
        }

        void ListeYenile()
        {
            gridControl1.DataSource = petrolTank.TankListesi();
            string[] gizli = { "TankID", "PortID", "PortTipi", "YakitKodu" };
            foreach (string kolon in gizli)
            {
                if (gridView1.Columns[kolon] != null)
                    gridView1.Columns[kolon].Visible = false;
            }
        }

        /// <summary>Every port with the text the tank screen shows for it.</summary>
        DataTable PortListesi()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("PortID", typeof(Guid));
            dt.Columns.Add("Yazi", typeof(string));
            foreach (DataRow dr in petrolPort.SeriPortListesi().Rows)
            {
                dt.Rows.Add(new Guid(dr["PortID"].ToString()), dr["PortAdi"].ToString());
            }
            foreach (DataRow dr in petrolPort.TcpPortListesi().Rows)
            {
                dt.Rows.Add(new Guid(dr["PortID"].ToString()), dr["PortAdi"].ToString() + " - " + dr["TcpPort"].ToString());
            }
            return dt;
        }

        /// <summary>The id of the port shown as yazi, Guid.Empty when there is none. Read afresh, since
        /// FrmTcpPortTanim may have added ports meanwhile.</summary>
        Guid PortBul(string yazi)
        {
            foreach (DataRow dr in PortListesi().Rows)
            {
                if (dr["Yazi"].ToString() == yazi)
                    return (Guid)dr["PortID"];
            }
            return Guid.Empty;
        }

        string PortYazisi(object portID)
        {
            foreach (DataRow dr in PortListesi().Rows)
            {
                if (dr["PortID"].ToString() == portID.ToString())
                    return dr["Yazi"].ToString();
            }
            return "";
        }

        private void CbTankPort_EditValueChanged(object sender, EventArgs e)
        {
            Guid id = PortBul(CbTankPort.Text);
            LblPortID.Text = id == Guid.Empty ? "" : id.ToString();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow r = gridView1.GetFocusedDataRow();
            if (r == null)
                return;
            LblTankID.Text = r["TankID"].ToString();
            txtTankKodu.Text = r["TankKodu"].ToString();
            txtTankAdi.Text = r["TankAdi"].ToString();
            CbYakit.Text = r["YakitAdi"].ToString();
            txtTankKapasitesi.Text = r["TankKapasitesi"].ToString();
            txtYukseklik.Text = r["Yukseklik"].ToString();
            txtAciklama.Text = r["Aciklama"].ToString();
            CbTankPort.Text = PortYazisi(r["PortID"]);
            txtAdres.Text = r["Adres"].ToString();
            CbProtokol.Text = r["Protokol"].ToString();
            txtOfset.Text = r["Ofset"].ToString();
            txtSpeedOfWire.Text = r["SpeedOfWire"].ToString();
            txtYakitOfset.Text = r["YakitOfset"].ToString();
            txtSuOfset.Text = r["SuOfset"].ToString();
            txtProbeBoyu.Text = r["ProbeBoyu"].ToString();
            txtMaxYakitMiktar.Text = r["MaxYakitMiktar"].ToString();
            txtMinYakitMiktar.Text = r["MinYakitMiktar"].ToString();
            txtMaxSuMiktar.Text = r["MaxSuMiktar"].ToString();
            txtYakitIhtiyacMiktar.Text = r["YakitIhtiyacMiktar"].ToString();
            txtSuAlarmSeviye.Text = r["SuAlarmSeviye"].ToString();
            txtSuAlarmMiktar.Text = r["SuAlarmMiktar"].ToString();
            txtYakitAlarmSeviye.Text = r["YakitAlarmSeviye"].ToString();
            txtYakitAlarmMiktar.Text = r["YakitAlarmMiktar"].ToString();
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            General.TemizleDev(grpTank);
            LblTankID.Text = "";
            LblPortID.Text = "";
        }

        /// <summary>
        /// An empty LblTankID saves a new tank (TankID Guid.Empty), a shown one updates it. Numbers are read in
        /// the current culture; an empty number field is 0.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTankKodu.Text.Trim()) || string.IsNullOrEmpty(txtTankAdi.Text.Trim()) || CbYakit.SelectedIndex < 0)
            {
                MessageBox.Show("Lütfen tank kodu, tank adı ve yakıt türünü giriniz..!");
                return;
            }
            PetrolTank tank = new PetrolTank();
            try
            {
                tank.TankID = string.IsNullOrEmpty(LblTankID.Text) ? Guid.Empty : new Guid(LblTankID.Text);
                tank.TankKodu = txtTankKodu.Text.Trim();
                tank.TankAdi = txtTankAdi.Text.Trim();
                tank.YakitKodu = Convert.ToByte(dtYakit.Rows[CbYakit.SelectedIndex]["YakitKodu"]);
                tank.TankKapasitesi = Sayi(txtTankKapasitesi);
                tank.Yukseklik = Sayi(txtYukseklik);
                tank.Aciklama = txtAciklama.Text;
                tank.PortID = PortBul(CbTankPort.Text);
                Guid etiketPort;
                if (tank.PortID == Guid.Empty && Guid.TryParse(LblPortID.Text, out etiketPort))
                    tank.PortID = etiketPort;
                tank.Adres = txtAdres.Text.Trim();
                tank.PropProtokol = CbProtokol.Text;
                tank.Ofset = Sayi(txtOfset);
                tank.SpeedOfWire = (float)Sayi(txtSpeedOfWire);
                tank.YakitOfset = Sayi(txtYakitOfset);
                tank.SuOfset = Sayi(txtSuOfset);
                tank.ProbeBoyu = Sayi(txtProbeBoyu);
                tank.MaxYakitMiktar = Sayi(txtMaxYakitMiktar);
                tank.MinYakitMiktar = Sayi(txtMinYakitMiktar);
                tank.MaxSuMiktar = Sayi(txtMaxSuMiktar);
                tank.YakitIhtiyacMiktar = Sayi(txtYakitIhtiyacMiktar);
                tank.SuAlarmSeviye = Sayi(txtSuAlarmSeviye);
                tank.SuAlarmMiktar = Sayi(txtSuAlarmMiktar);
                tank.YakitAlarmSeviye = Sayi(txtYakitAlarmSeviye);
                tank.YakitAlarmMiktar = Sayi(txtYakitAlarmMiktar);
            }
            catch (FormatException)
            {
                MessageBox.Show("Lütfen sayısal alanlara geçerli değerler giriniz..!");
                return;
            }
            if (petrolTank.TankKaydet(tank))
            {
                MessageBox.Show("Tank Kaydedildi.");
                ListeYenile();
                TankSec(tank.TankKodu);
                PompaTanklariniYenile();
            }
            else
            {
                MessageBox.Show("Tank Kaydedilemedi..! Tank kodunun başka bir tankta kullanılıp kullanılmadığını kontrol ediniz.");
            }
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(LblTankID.Text))
            {
                MessageBox.Show("Silmek için önce gridden satır seçiniz..!");
                return;
            }
            petrolTank.TankSil(new Guid(LblTankID.Text));
            btnYeni_Click(sender, e);
            ListeYenile();
            PompaTanklariniYenile();
        }

        private void btnPortTanim_Click(object sender, EventArgs e)
        {
            // FrmTcpPortTanim adds the new port to CbTankPort and selects it on close.
            General.CreateForm(new FrmTcpPortTanim(this), "Port Tanımlama", 270, 765).ShowDialog();
        }

        static decimal Sayi(DevExpress.XtraEditors.TextEdit t)
        {
            return string.IsNullOrEmpty(t.Text.Trim()) ? 0 : Convert.ToDecimal(t.Text.Trim());
        }

        /// <summary>Focuses the row of the tank with this code, which shows it in the editors.</summary>
        void TankSec(string tankKodu)
        {
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                object kod = gridView1.GetRowCellValue(i, "TankKodu");
                if (kod != null && kod.ToString() == tankKodu)
                {
                    gridView1.FocusedRowHandle = i;
                    return;
                }
            }
        }

        void PompaTanklariniYenile()
        {
            if (FrmPompa != null)
                FrmPompa.dtank = petrolTank.TankListesi(Guid.Empty);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (this.ParentForm != null)
                this.ParentForm.FormClosing += new FormClosingEventHandler(FrmTank_FormClosing);
        }

        /// <summary>
        /// Hands the tank shown here to the pump screen: its dtank is reloaded (the pump screen refills its
        /// combos from it after this dialog) and the nozzle's combo gets the tank's entry.
        /// </summary>
        void FrmTank_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (FrmPompa == null)
                return;
            PompaTanklariniYenile();
            if (string.IsNullOrEmpty(LblTankID.Text) || tabancaSira < 0 || tabancaSira >= FrmPompa.CbTankDizi.Length || FrmPompa.CbTankDizi[tabancaSira] == null)
                return;
            foreach (DataRow dr in FrmPompa.dtank.Rows)
            {
                if (dr.ItemArray[0].ToString() == LblTankID.Text)
                {
                    FrmPompa.CbTankDizi[tabancaSira].SelectedItem = dr.ItemArray[1].ToString();
                    break;
                }
            }
        }
    }
}
