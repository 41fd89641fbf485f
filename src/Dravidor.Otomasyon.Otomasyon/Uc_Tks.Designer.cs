using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class Uc_Tks : UserControl
    {
        private List<UcTank> tankListesi;
        public UcTank Tank;
        public DataBaseConnection DBLocal;
        public Prop PList;
        public HSMProbe HList;
        public GreenPowerV3Probe GList;
        public VedeerRootProbe VList;
        public MepsanProbe MList;
        public _520SProbe _520List;
        public OPWProbe OList;
        public AsisV2Probe AList;
        public HectronicProbe HectronicList;
        public FafnirProbe FList;
        public FafnirV2Probe FV2List;
        private IContainer components;
        private TextBox txtTankAdi;
        private Label label1;
        private TextBox txtKosul3;
        private TextBox txtKosul2;
        private Label label2;
        private TextBox txtKosul1;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox txtBitisSeviye;
        private Label label6;
        private TextBox txtBitisDiger;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private TextBox txtBaslangicZamani;
        private TextBox txtBaslangicDiger;
        private TextBox txtBaslangicSeviye;
        private TextBox txtBaslangicMiktar;
        private TextBox txtSatis;
        private TextBox txtBitisMiktar;
        private GroupBox grpTank;

        public List<UcTank> TankListesi
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.tankListesi;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.tankListesi = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Uc_Tks(UcTank tank, Prop PList)
        {
            this.DBLocal = new DataBaseConnection();
            this.PList = new Prop();
            this.HList = new HSMProbe();
            this.GList = new GreenPowerV3Probe();
            this.VList = new VedeerRootProbe();
            this.MList = new MepsanProbe();
            this._520List = new _520SProbe();
            this.OList = new OPWProbe();
            this.AList = new AsisV2Probe();
            this.HectronicList = new HectronicProbe();
            this.FList = new FafnirProbe();
            this.FV2List = new FafnirV2Probe();
            this.InitializeComponent();
            this.Tank = tank;
            this.PList = PList;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Uc_Tks(UcTank tank, HSMProbe HList)
        {
            this.DBLocal = new DataBaseConnection();
            this.PList = new Prop();
            this.HList = new HSMProbe();
            this.GList = new GreenPowerV3Probe();
            this.VList = new VedeerRootProbe();
            this.MList = new MepsanProbe();
            this._520List = new _520SProbe();
            this.OList = new OPWProbe();
            this.AList = new AsisV2Probe();
            this.HectronicList = new HectronicProbe();
            this.FList = new FafnirProbe();
            this.FV2List = new FafnirV2Probe();
            this.InitializeComponent();
            this.Tank = tank;
            this.HList = HList;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Uc_Tks(UcTank tank, GreenPowerV3Probe GList)
        {
            this.DBLocal = new DataBaseConnection();
            this.PList = new Prop();
            this.HList = new HSMProbe();
            this.GList = new GreenPowerV3Probe();
            this.VList = new VedeerRootProbe();
            this.MList = new MepsanProbe();
            this._520List = new _520SProbe();
            this.OList = new OPWProbe();
            this.AList = new AsisV2Probe();
            this.HectronicList = new HectronicProbe();
            this.FList = new FafnirProbe();
            this.FV2List = new FafnirV2Probe();
            this.InitializeComponent();
            this.Tank = tank;
            this.GList = GList;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Uc_Tks(UcTank tank, VedeerRootProbe VList)
        {
            this.DBLocal = new DataBaseConnection();
            this.PList = new Prop();
            this.HList = new HSMProbe();
            this.GList = new GreenPowerV3Probe();
            this.VList = new VedeerRootProbe();
            this.MList = new MepsanProbe();
            this._520List = new _520SProbe();
            this.OList = new OPWProbe();
            this.AList = new AsisV2Probe();
            this.HectronicList = new HectronicProbe();
            this.FList = new FafnirProbe();
            this.FV2List = new FafnirV2Probe();
            this.InitializeComponent();
            this.Tank = tank;
            this.VList = VList;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Uc_Tks(UcTank tank, MepsanProbe MList)
        {
            this.DBLocal = new DataBaseConnection();
            this.PList = new Prop();
            this.HList = new HSMProbe();
            this.GList = new GreenPowerV3Probe();
            this.VList = new VedeerRootProbe();
            this.MList = new MepsanProbe();
            this._520List = new _520SProbe();
            this.OList = new OPWProbe();
            this.AList = new AsisV2Probe();
            this.HectronicList = new HectronicProbe();
            this.FList = new FafnirProbe();
            this.FV2List = new FafnirV2Probe();
            this.InitializeComponent();
            this.Tank = tank;
            this.MList = MList;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Uc_Tks(UcTank tank, _520SProbe _520List)
        {
            this.DBLocal = new DataBaseConnection();
            this.PList = new Prop();
            this.HList = new HSMProbe();
            this.GList = new GreenPowerV3Probe();
            this.VList = new VedeerRootProbe();
            this.MList = new MepsanProbe();
            this._520List = new _520SProbe();
            this.OList = new OPWProbe();
            this.AList = new AsisV2Probe();
            this.HectronicList = new HectronicProbe();
            this.FList = new FafnirProbe();
            this.FV2List = new FafnirV2Probe();
            this.InitializeComponent();
            this.Tank = tank;
            this._520List = _520List;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Uc_Tks(UcTank tank, OPWProbe OList)
        {
            this.DBLocal = new DataBaseConnection();
            this.PList = new Prop();
            this.HList = new HSMProbe();
            this.GList = new GreenPowerV3Probe();
            this.VList = new VedeerRootProbe();
            this.MList = new MepsanProbe();
            this._520List = new _520SProbe();
            this.OList = new OPWProbe();
            this.AList = new AsisV2Probe();
            this.HectronicList = new HectronicProbe();
            this.FList = new FafnirProbe();
            this.FV2List = new FafnirV2Probe();
            this.InitializeComponent();
            this.Tank = tank;
            this.OList = OList;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Uc_Tks(UcTank tank, AsisV2Probe AList)
        {
            this.DBLocal = new DataBaseConnection();
            this.PList = new Prop();
            this.HList = new HSMProbe();
            this.GList = new GreenPowerV3Probe();
            this.VList = new VedeerRootProbe();
            this.MList = new MepsanProbe();
            this._520List = new _520SProbe();
            this.OList = new OPWProbe();
            this.AList = new AsisV2Probe();
            this.HectronicList = new HectronicProbe();
            this.FList = new FafnirProbe();
            this.FV2List = new FafnirV2Probe();
            this.InitializeComponent();
            this.Tank = tank;
            this.AList = AList;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Uc_Tks(UcTank tank, HectronicProbe HectronicList)
        {
            this.DBLocal = new DataBaseConnection();
            this.PList = new Prop();
            this.HList = new HSMProbe();
            this.GList = new GreenPowerV3Probe();
            this.VList = new VedeerRootProbe();
            this.MList = new MepsanProbe();
            this._520List = new _520SProbe();
            this.OList = new OPWProbe();
            this.AList = new AsisV2Probe();
            this.HectronicList = new HectronicProbe();
            this.FList = new FafnirProbe();
            this.FV2List = new FafnirV2Probe();
            this.InitializeComponent();
            this.Tank = tank;
            this.HectronicList = HectronicList;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Uc_Tks(UcTank tank, FafnirProbe FList)
        {
            this.DBLocal = new DataBaseConnection();
            this.PList = new Prop();
            this.HList = new HSMProbe();
            this.GList = new GreenPowerV3Probe();
            this.VList = new VedeerRootProbe();
            this.MList = new MepsanProbe();
            this._520List = new _520SProbe();
            this.OList = new OPWProbe();
            this.AList = new AsisV2Probe();
            this.HectronicList = new HectronicProbe();
            this.FList = new FafnirProbe();
            this.FV2List = new FafnirV2Probe();
            this.InitializeComponent();
            this.Tank = tank;
            this.FList = FList;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Uc_Tks(UcTank tank, FafnirV2Probe FV2List)
        {
            this.DBLocal = new DataBaseConnection();
            this.PList = new Prop();
            this.HList = new HSMProbe();
            this.GList = new GreenPowerV3Probe();
            this.VList = new VedeerRootProbe();
            this.MList = new MepsanProbe();
            this._520List = new _520SProbe();
            this.OList = new OPWProbe();
            this.AList = new AsisV2Probe();
            this.HectronicList = new HectronicProbe();
            this.FList = new FafnirProbe();
            this.FV2List = new FafnirV2Probe();
            this.InitializeComponent();
            this.Tank = tank;
            this.FV2List = FV2List;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Uc_Tks_Load(object sender, EventArgs e)
        {
            this.txtTankAdi.Text = this.Tank.TankKodu + " " + this.Tank.TankAdi;
            this.grpTank.Text = this.Tank.TankKodu + " " + this.Tank.TankAdi;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void TestiBitir()
        {
            try
            {
                if (this.Tank.Protokol == "MG2011-2")
                {
                    this.txtBitisSeviye.Text = (this.PList.YakitSeviye / 10m).ToString("0");
                    this.txtBitisMiktar.Text = this.PList.YakitMiktar.ToString();
                }
                else if (this.Tank.Protokol == "HSM")
                {
                    this.txtBitisSeviye.Text = (this.HList.YakitSeviye / 10m).ToString("0");
                    this.txtBitisMiktar.Text = this.HList.YakitMiktar.ToString();
                }
                else if (this.Tank.Protokol == "GREEN POWER V3")
                {
                    this.txtBitisSeviye.Text = (this.GList.YakitSeviye / 10m).ToString("0");
                    this.txtBitisMiktar.Text = this.GList.YakitMiktar.ToString();
                }
                else if (this.Tank.Protokol == "VEEDER ROOT")
                {
                    this.txtBitisSeviye.Text = (this.VList.YakitSeviye / 10m).ToString("0");
                    this.txtBitisMiktar.Text = this.VList.YakitMiktar.ToString();
                }
                else if (this.Tank.Protokol == "MEPSAN")
                {
                    this.txtBitisSeviye.Text = (this.MList.YakitSeviye / 10m).ToString("0");
                    this.txtBitisMiktar.Text = this.MList.YakitMiktar.ToString();
                }
                else if (this.Tank.Protokol == "520-S")
                {
                    this.txtBitisSeviye.Text = (this._520List.YakitSeviye / 10m).ToString("0");
                    this.txtBitisMiktar.Text = this._520List.YakitMiktar.ToString();
                }
                else if (this.Tank.Protokol == "OPW")
                {
                    this.txtBitisSeviye.Text = (this.OList.YakitSeviye / 10m).ToString("0");
                    this.txtBitisMiktar.Text = this.OList.YakitMiktar.ToString();
                }
                else if (this.Tank.Protokol == "ASIS V2")
                {
                    this.txtBitisSeviye.Text = (this.AList.YakitSeviye / 10m).ToString("0");
                    this.txtBitisMiktar.Text = this.AList.YakitMiktar.ToString();
                }
                else if (this.Tank.Protokol == "HECTRONIC")
                {
                    this.txtBitisSeviye.Text = (this.HectronicList.YakitSeviye / 10m).ToString("0");
                    this.txtBitisMiktar.Text = this.HectronicList.YakitMiktar.ToString();
                }
                else if (this.Tank.Protokol == "FAFNIR-S")
                {
                    this.txtBitisSeviye.Text = (this.FList.YakitSeviye / 10m).ToString("0");
                    this.txtBitisMiktar.Text = this.FList.YakitMiktar.ToString();
                }
                else if (this.Tank.Protokol == "FAFNIR-S V2")
                {
                    this.txtBitisSeviye.Text = (this.FV2List.YakitSeviye / 10m).ToString("0");
                    this.txtBitisMiktar.Text = this.FV2List.YakitMiktar.ToString();
                }
                var k1 = this.Kosul1();
                var k2 = this.Kosul2();
                var k3 = this.Kosul3();
                if (k1)
                {
                    this.txtKosul1.Text = "OK";
                }
                else
                {
                    this.txtKosul1.Text = "KO";
                }
                if (k2)
                {
                    this.txtKosul2.Text = "OK";
                }
                else
                {
                    this.txtKosul2.Text = "KO";
                }
                if (k3)
                {
                    this.txtKosul3.Text = "OK";
                }
                else
                {
                    this.txtKosul3.Text = "KO";
                }
            }
            catch (Exception)
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Kosul1()
        {
            decimal result = Convert.ToDecimal(this.txtBaslangicMiktar.Text) - Convert.ToDecimal(this.txtSatis.Text) - Convert.ToDecimal(this.txtBitisMiktar.Text);
            decimal left = -288m;
            if (left <= result && result <= 288m)
            {
                return true;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Kosul2()
        {
            decimal kalan = Convert.ToDecimal(this.txtBaslangicMiktar.Text) - Convert.ToDecimal(this.txtSatis.Text);
            decimal fark = kalan - Convert.ToDecimal(this.txtBitisMiktar.Text);
            if (kalan == 0m)
            {
                kalan = 1m;
            }
            double yuzde = Convert.ToDouble(fark / kalan * 100m);
            if (-3.01 < yuzde && yuzde < 3.01)
            {
                return true;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Kosul3()
        {
            decimal harcanan = Convert.ToDecimal(this.txtBaslangicMiktar.Text) - Convert.ToDecimal(this.txtBitisMiktar.Text);
            decimal satis = Convert.ToDecimal(this.txtSatis.Text);
            decimal fark = harcanan - satis;
            double yuzde;
            if (satis == 0m)
            {
                yuzde = Convert.ToDouble(fark);
            }
            else
            {
                yuzde = Convert.ToDouble(fark / satis * 100m);
            }
            if (-3.01 < yuzde && yuzde < 3.01)
            {
                return true;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SatislariGetir()
        {
            try
            {
                string[] array = new string[7];
                array[0] = "select isnull(((select sum(isnull(ENVANTER_STOCKSALE_AMOUNT, 0)) from ENVANTER_STOCKSALE where ENVANTER_STOCKSALE_STARTTIME between '";
                array[1] = DateTime.Parse(this.txtBaslangicZamani.Text ?? "").ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
                array[2] = "' and '";
                int num = 3;
                DateTime now = DateTime.Now;
                array[num] = now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
                array[4] = "' and ENVANTER_STOCKSALE_TANKID = '";
                int num2 = 5;
                Guid guid = this.Tank.TankID;
                array[num2] = guid.ToString();
                array[6] = "'), 0)) as total";
                decimal num3 = Convert.ToDecimal(this.DBLocal.MyScalar(string.Concat(array)));
                this.txtSatis.Text = num3.ToString();
            }
            catch (Exception)
            {
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void TesteBasla()
        {
            try
            {
                this.txtBaslangicZamani.Text = DateTime.Now.ToString();
                if (this.Tank.Protokol == "MG2011-2")
                {
                    this.txtBaslangicSeviye.Text = (this.PList.YakitSeviye / 10m).ToString("0");
                    this.txtBaslangicMiktar.Text = this.PList.YakitMiktar.ToString();
                }
                else if (this.Tank.Protokol == "HSM")
                {
                    this.txtBaslangicSeviye.Text = (this.HList.YakitSeviye / 10m).ToString("0");
                    this.txtBaslangicMiktar.Text = this.HList.YakitMiktar.ToString();
                }
                else if (this.Tank.Protokol == "GREEN POWER V3")
                {
                    this.txtBaslangicSeviye.Text = (this.GList.YakitSeviye / 10m).ToString("0");
                    this.txtBaslangicMiktar.Text = this.GList.YakitMiktar.ToString();
                }
                else if (this.Tank.Protokol == "VEEDER ROOT")
                {
                    this.txtBaslangicSeviye.Text = (this.VList.YakitSeviye / 10m).ToString("0");
                    this.txtBaslangicMiktar.Text = this.VList.YakitMiktar.ToString();
                }
                else if (this.Tank.Protokol == "MEPSAN")
                {
                    this.txtBaslangicSeviye.Text = (this.MList.YakitSeviye / 10m).ToString("0");
                    this.txtBaslangicMiktar.Text = this.MList.YakitMiktar.ToString();
                }
                else if (this.Tank.Protokol == "520-S")
                {
                    this.txtBaslangicSeviye.Text = (this._520List.YakitSeviye / 10m).ToString("0");
                    this.txtBaslangicMiktar.Text = this._520List.YakitMiktar.ToString();
                }
                else if (this.Tank.Protokol == "OPW")
                {
                    this.txtBaslangicSeviye.Text = (this.OList.YakitSeviye / 10m).ToString("0");
                    this.txtBaslangicMiktar.Text = this.OList.YakitMiktar.ToString();
                }
                else if (this.Tank.Protokol == "ASIS V2")
                {
                    this.txtBaslangicSeviye.Text = (this.AList.YakitSeviye / 10m).ToString("0");
                    this.txtBaslangicMiktar.Text = this.AList.YakitMiktar.ToString();
                }
                else if (this.Tank.Protokol == "HECTRONIC")
                {
                    this.txtBaslangicSeviye.Text = (this.HectronicList.YakitSeviye / 10m).ToString("0");
                    this.txtBaslangicMiktar.Text = this.HectronicList.YakitMiktar.ToString();
                }
                else if (this.Tank.Protokol == "FAFNIR-S")
                {
                    this.txtBaslangicSeviye.Text = (this.FList.YakitSeviye / 10m).ToString("0");
                    this.txtBaslangicMiktar.Text = this.FList.YakitMiktar.ToString();
                }
                else if (this.Tank.Protokol == "FAFNIR-S V2")
                {
                    this.txtBaslangicSeviye.Text = (this.FV2List.YakitSeviye / 10m).ToString("0");
                    this.txtBaslangicMiktar.Text = this.FV2List.YakitMiktar.ToString();
                }
            }
            catch (Exception)
            {
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Yenitest()
        {
            this.txtBaslangicZamani.Text = "";
            this.txtBaslangicDiger.Text = "";
            this.txtBaslangicSeviye.Text = "";
            this.txtBaslangicMiktar.Text = "";
            this.txtSatis.Text = "";
            this.txtBitisMiktar.Text = "";
            this.txtKosul1.Text = "";
            this.txtKosul2.Text = "";
            this.txtKosul3.Text = "";
            this.txtBitisDiger.Text = "";
            this.txtBitisSeviye.Text = "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Uc_Tks));
            this.txtTankAdi = new TextBox();
            this.label1 = new Label();
            this.txtKosul3 = new TextBox();
            this.txtKosul2 = new TextBox();
            this.label2 = new Label();
            this.txtKosul1 = new TextBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.txtBitisSeviye = new TextBox();
            this.label6 = new Label();
            this.txtBitisDiger = new TextBox();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.txtBaslangicZamani = new TextBox();
            this.txtBaslangicDiger = new TextBox();
            this.txtBaslangicSeviye = new TextBox();
            this.txtBaslangicMiktar = new TextBox();
            this.txtSatis = new TextBox();
            this.txtBitisMiktar = new TextBox();
            this.grpTank = new GroupBox();
            this.grpTank.SuspendLayout();
            this.SuspendLayout();
            resources.ApplyResources(this.txtTankAdi, "txtTankAdi");
            this.txtTankAdi.BackColor = Color.FromArgb(227, 239, 255);
            this.txtTankAdi.Cursor = Cursors.Hand;
            this.txtTankAdi.Name = "txtTankAdi";
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            resources.ApplyResources(this.txtKosul3, "txtKosul3");
            this.txtKosul3.BackColor = Color.FromArgb(227, 239, 255);
            this.txtKosul3.Cursor = Cursors.Hand;
            this.txtKosul3.Name = "txtKosul3";
            resources.ApplyResources(this.txtKosul2, "txtKosul2");
            this.txtKosul2.BackColor = Color.FromArgb(227, 239, 255);
            this.txtKosul2.Cursor = Cursors.Hand;
            this.txtKosul2.Name = "txtKosul2";
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            resources.ApplyResources(this.txtKosul1, "txtKosul1");
            this.txtKosul1.BackColor = Color.FromArgb(227, 239, 255);
            this.txtKosul1.Cursor = Cursors.Hand;
            this.txtKosul1.Name = "txtKosul1";
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            resources.ApplyResources(this.txtBitisSeviye, "txtBitisSeviye");
            this.txtBitisSeviye.BackColor = Color.FromArgb(227, 239, 255);
            this.txtBitisSeviye.Cursor = Cursors.Hand;
            this.txtBitisSeviye.Name = "txtBitisSeviye";
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            resources.ApplyResources(this.txtBitisDiger, "txtBitisDiger");
            this.txtBitisDiger.BackColor = Color.White;
            this.txtBitisDiger.Name = "txtBitisDiger";
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            resources.ApplyResources(this.txtBaslangicZamani, "txtBaslangicZamani");
            this.txtBaslangicZamani.BackColor = Color.FromArgb(227, 239, 255);
            this.txtBaslangicZamani.Cursor = Cursors.Hand;
            this.txtBaslangicZamani.Name = "txtBaslangicZamani";
            resources.ApplyResources(this.txtBaslangicDiger, "txtBaslangicDiger");
            this.txtBaslangicDiger.BackColor = Color.White;
            this.txtBaslangicDiger.Name = "txtBaslangicDiger";
            resources.ApplyResources(this.txtBaslangicSeviye, "txtBaslangicSeviye");
            this.txtBaslangicSeviye.BackColor = Color.FromArgb(227, 239, 255);
            this.txtBaslangicSeviye.Cursor = Cursors.Hand;
            this.txtBaslangicSeviye.Name = "txtBaslangicSeviye";
            resources.ApplyResources(this.txtBaslangicMiktar, "txtBaslangicMiktar");
            this.txtBaslangicMiktar.BackColor = Color.FromArgb(227, 239, 255);
            this.txtBaslangicMiktar.Cursor = Cursors.Hand;
            this.txtBaslangicMiktar.Name = "txtBaslangicMiktar";
            resources.ApplyResources(this.txtSatis, "txtSatis");
            this.txtSatis.BackColor = Color.FromArgb(227, 239, 255);
            this.txtSatis.Cursor = Cursors.Hand;
            this.txtSatis.Name = "txtSatis";
            resources.ApplyResources(this.txtBitisMiktar, "txtBitisMiktar");
            this.txtBitisMiktar.BackColor = Color.FromArgb(227, 239, 255);
            this.txtBitisMiktar.Cursor = Cursors.Hand;
            this.txtBitisMiktar.Name = "txtBitisMiktar";
            resources.ApplyResources(this.grpTank, "grpTank");
            this.grpTank.BackColor = Color.FromArgb(227, 241, 254);
            this.grpTank.Controls.Add(this.txtTankAdi);
            this.grpTank.Controls.Add(this.label1);
            this.grpTank.Controls.Add(this.txtKosul3);
            this.grpTank.Controls.Add(this.txtKosul2);
            this.grpTank.Controls.Add(this.label2);
            this.grpTank.Controls.Add(this.txtKosul1);
            this.grpTank.Controls.Add(this.label3);
            this.grpTank.Controls.Add(this.label4);
            this.grpTank.Controls.Add(this.label5);
            this.grpTank.Controls.Add(this.txtBitisSeviye);
            this.grpTank.Controls.Add(this.label6);
            this.grpTank.Controls.Add(this.txtBitisDiger);
            this.grpTank.Controls.Add(this.label7);
            this.grpTank.Controls.Add(this.label8);
            this.grpTank.Controls.Add(this.label9);
            this.grpTank.Controls.Add(this.label10);
            this.grpTank.Controls.Add(this.label11);
            this.grpTank.Controls.Add(this.label12);
            this.grpTank.Controls.Add(this.txtBaslangicZamani);
            this.grpTank.Controls.Add(this.txtBaslangicDiger);
            this.grpTank.Controls.Add(this.txtBaslangicSeviye);
            this.grpTank.Controls.Add(this.txtBaslangicMiktar);
            this.grpTank.Controls.Add(this.txtSatis);
            this.grpTank.Controls.Add(this.txtBitisMiktar);
            this.grpTank.Name = "grpTank";
            this.grpTank.TabStop = false;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.grpTank);
            this.Name = "Uc_Tks";
            this.Load += new EventHandler(this.Uc_Tks_Load);
            this.grpTank.ResumeLayout(false);
            this.grpTank.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
