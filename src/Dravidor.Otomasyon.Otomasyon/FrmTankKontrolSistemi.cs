/*
 * Shows a grid of tank panels and runs a shared test cycle across them. The constructor stores the
 * tank list and one probe list per protocol. When the form loads, LoadTank walks the tanks and
 * matches each tank's Protokol string and PropAdres against probes from the list for that
 * protocol. For every match it places a Uc_Tks control on panel1 and records it in
 * UserControlTKSList. The three buttons then act on every recorded control, and the counter
 * testBasladi plus the start button's caption carry the test state between clicks.
 */
using Dravidor.Otomasyon.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// The designer code in InitializeComponent at the bottom builds the form; panel1 receives the
    /// tank controls and panel2 holds the three action buttons.
    /// </summary>
    public class FrmTankKontrolSistemi : Form

    {
        private List<UcTank> TankListesiDeger;

        public UcTank Tank;


        /// <summary>
        /// LoadTank reads Count on this list with no null guard, unlike the probe lists, so it must
        /// be non-null by the time the form loads; an empty list leaves panel1 blank.
        /// </summary>
        public List<UcTank> TankListesi
        {
            set { TankListesiDeger = value; }
            get { return TankListesiDeger; }
        }
        public DataBaseConnection DBLocal = new DataBaseConnection();
        //----Database lokal connection

        //protokoller

        public List<Uc_Tks> UserControlTKSList = new List<Uc_Tks>();
        /// <summary>
        /// The constructor replaces each of these initial empty lists with the caller's list, so a
        /// null may end up here; LoadTank treats a null list as empty through its ?? fallbacks.
        /// </summary>
        public List<Prop> PList = new List<Prop>();
        public List<HSMProbe> HList = new List<HSMProbe>();
        public List<GreenPowerV3Probe> GList = new List<GreenPowerV3Probe>();
        public List<VedeerRootProbe> VList = new List<VedeerRootProbe>();
        public List<MepsanProbe> MList = new List<MepsanProbe>();
        public List<_520SProbe> _520List = new List<_520SProbe>();
        public List<OPWProbe> OList = new List<OPWProbe>();
        public List<AsisV2Probe> AList = new List<AsisV2Probe>();
        public List<HectronicProbe> HectronicList = new List<HectronicProbe>();
        public List<FafnirProbe> FafnirList = new List<FafnirProbe>();
        public List<FafnirV2Probe> FafnirV2List = new List<FafnirV2Probe>();


        /// <summary>
        /// Keeps references to the caller's lists, so probes added to them before the form loads
        /// are still seen by LoadTank. The parameter order puts the two Fafnir lists before the
        /// Hectronic list. InitializeComponent runs first so panel1 and the buttons exist before
        /// Load fires.
        /// </summary>
        public FrmTankKontrolSistemi(List<UcTank> tanklistesi, List<Prop> Plist, List<HSMProbe> HSMList, List<GreenPowerV3Probe> GPProbe, List<VedeerRootProbe> VProbeList, List<MepsanProbe> MepsanProbeList, List<_520SProbe> _520SProbeList, List<OPWProbe> OpwProbList, List<AsisV2Probe> AsisV2PropList, List<FafnirProbe> FafnirLst, List<FafnirV2Probe> FafnirV2Lst, List<HectronicProbe> HectronicLst)
        {
            InitializeComponent();

            TankListesi = tanklistesi;
            PList = Plist;
            HList = HSMList;
            GList = GPProbe;
            VList = VProbeList;
            MList = MepsanProbeList;
            _520List = _520SProbeList;
            OList = OpwProbList;
            AList = AsisV2PropList;
            HectronicList = HectronicLst;

            FafnirList = FafnirLst;
            FafnirV2List = FafnirV2Lst;

        }



        /// <summary>
        /// Runs once when the form first loads, as wired in InitializeComponent. The icon and the
        /// caption placeholder are set inside one try, so the caption is only rewritten when the
        /// icon file exists and loads; any failure there is swallowed and LoadTank still runs.
        /// </summary>
        private void FrmTankKontrolSistemi_Load(object sender, EventArgs e)
        {
            #region Firma Logo Kontrol

            if (File.Exists("C:\\Logolar\\OtomasyonLogo.ico"))
            {
                try
                {
                    Icon = new Icon("C:\\Logolar\\OtomasyonLogo.ico");
                    // Replaces the placeholder in the caption with the company name from
                    // FrmOtmParametreler; a caption without that placeholder stays as it is.
                    Text = Text.Replace(";;;;FirmaAdi;;;", FrmOtmParametreler.FirmaAdi);
                }
                catch (Exception) { }
            }

            #endregion

            LoadTank();
        }

        /// <summary>
        /// Lays tanks out left to right in cells 350 wide and 330 high, starting at (10, 10) and
        /// wrapping when a row is full. A tank takes up a cell even when its protocol is unknown or
        /// no probe matches, which leaves that cell empty. The method only appends to
        /// UserControlTKSList and panel1, so calling it a second time adds another full set.
        /// </summary>
        public void LoadTank()
        {

            // Gives the number of cells per row by integer division. Example: a 1920-wide screen
            // gives 1920 / 350 = 5. Below 700 pixels the result is 0 or 1, and every tank then
            // starts a new row.
            int boy = Screen.PrimaryScreen.Bounds.Width / 350;
            int en = Screen.PrimaryScreen.Bounds.Height / 330;

            int ikincikoordinat;
            int dorduncukoordinat;

            ikincikoordinat = 10;
            dorduncukoordinat = 10;
            // Holds the position of the current tank within its row, counted from 1; after each
            // tank it is compared with boy to decide whether to wrap.
            int a = 1;

            if (TankListesi.Count > 0)
            {

                // Protokol is compared with exact, case-sensitive string equality; a value that
                // matches none of the branches adds no control.
                foreach (UcTank tank in TankListesi)
                {
                    // A failure while building one tank's control is shown in a message box and
                    // skips the rest of that iteration, including the position step, so the next
                    // tank reuses the same cell.
                    try
                    {

                        #region Protokol Ekleme PROP
                        if (tank.Protokol == "PROP")
                        {
                            // Every probe whose PropID equals the tank's PropAdres gets its own
                            // control in the current cell, so several probes sharing that ID are
                            // placed on the same spot. The same pattern repeats for each protocol
                            // below.
                            foreach (Prop prop in PList ?? new List<Prop>())
                            {
                                if (prop.PropID == tank.PropAdres)
                                {
                                    Uc_Tks userControlTKS = new Uc_Tks(tank, prop)
                                    {
                                        Size = new Size(340, 320),
                                        Location = new Point(ikincikoordinat, dorduncukoordinat)
                                    };
                                    // Recording the control here is what lets the three button
                                    // handlers reach it later; a control added only to panel1
                                    // would be shown but left out of every test action.
                                    UserControlTKSList.Add(userControlTKS);
                                    panel1.Controls.Add(userControlTKS);
                                }
                            }
                        }
                        #endregion

                        #region Protokol Ekleme HSM
                        else if (tank.Protokol == "HSM")
                        {
                            foreach (HSMProbe hsm in HList ?? new List<HSMProbe>())
                            {
                                if (hsm.PropID == tank.PropAdres)
                                {
                                    Uc_Tks userControlTKS = new Uc_Tks(tank, hsm)
                                    {
                                        Size = new Size(340, 320),
                                        Location = new Point(ikincikoordinat, dorduncukoordinat)
                                    };
                                    UserControlTKSList.Add(userControlTKS);
                                    panel1.Controls.Add(userControlTKS);
                                }
                            }

                        }
                        #endregion

                        #region Protokol Ekleme GreenPowerV3
                        else if (tank.Protokol == "GreenPowerV3")
                        {
                            foreach (GreenPowerV3Probe greenProbe in GList ?? new List<GreenPowerV3Probe>())
                            {
                                if (greenProbe.PropID == tank.PropAdres)
                                {
                                    Uc_Tks userControlTKS = new Uc_Tks(tank, greenProbe)
                                    {
                                        Size = new Size(340, 320),
                                        Location = new Point(ikincikoordinat, dorduncukoordinat)
                                    };
                                    UserControlTKSList.Add(userControlTKS);
                                    panel1.Controls.Add(userControlTKS);
                                }
                            }

                        }
                        #endregion

                        #region Protokol Ekleme VedeerRoot
                        else if (tank.Protokol == "VedeerRoot")
                        {
                            foreach (VedeerRootProbe vedeerProbe in VList ?? new List<VedeerRootProbe>())
                            {
                                if (vedeerProbe.PropID == tank.PropAdres)
                                {
                                    Uc_Tks userControlTKS = new Uc_Tks(tank, vedeerProbe)
                                    {
                                        Size = new Size(340, 320),
                                        Location = new Point(ikincikoordinat, dorduncukoordinat)
                                    };
                                    UserControlTKSList.Add(userControlTKS);
                                    panel1.Controls.Add(userControlTKS);
                                }
                            }

                        }
                        #endregion

                        #region Protokol Ekleme Mepsan
                        else if (tank.Protokol == "Mepsan")
                        {
                            foreach (MepsanProbe mepsanProbe in MList ?? new List<MepsanProbe>())
                            {
                                if (mepsanProbe.PropID == tank.PropAdres)
                                {
                                    Uc_Tks userControlTKS = new Uc_Tks(tank, mepsanProbe)
                                    {
                                        Size = new Size(340, 320),
                                        Location = new Point(ikincikoordinat, dorduncukoordinat)
                                    };
                                    UserControlTKSList.Add(userControlTKS);
                                    panel1.Controls.Add(userControlTKS);
                                }
                            }
                        }
                        #endregion

                        #region Protokol Ekleme _520S
                        else if (tank.Protokol == "_520S")
                        {
                            foreach (_520SProbe _520SProbe in _520List ?? new List<_520SProbe>())
                            {
                                if (_520SProbe.PropID == tank.PropAdres)
                                {
                                    Uc_Tks userControlTKS = new Uc_Tks(tank, _520SProbe)
                                    {
                                        Size = new Size(340, 320),
                                        Location = new Point(ikincikoordinat, dorduncukoordinat)
                                    };
                                    UserControlTKSList.Add(userControlTKS);
                                    panel1.Controls.Add(userControlTKS);
                                }
                            }
                        }
                        #endregion


                        #region Protokol Ekleme OPW
                        else if (tank.Protokol == "OPW")
                        {
                            foreach (OPWProbe OPWProb in OList ?? new List<OPWProbe>())
                            {
                                if (OPWProb.PropID == tank.PropAdres)
                                {
                                    Uc_Tks userControlTKS = new Uc_Tks(tank, OPWProb)
                                    {
                                        Size = new Size(340, 320),
                                        Location = new Point(ikincikoordinat, dorduncukoordinat)
                                    };
                                    UserControlTKSList.Add(userControlTKS);
                                    panel1.Controls.Add(userControlTKS);
                                }
                            }
                        }
                        #endregion

                        #region Protokol Ekleme ASIS_V2
                        else if (tank.Protokol == "ASIS_V2")
                        {
                            foreach (AsisV2Probe AsisProb in AList ?? new List<AsisV2Probe>())
                            {
                                if (AsisProb.PropID == tank.PropAdres)
                                {
                                    Uc_Tks userControlTKS = new Uc_Tks(tank, AsisProb)
                                    {
                                        Size = new Size(340, 320),
                                        Location = new Point(ikincikoordinat, dorduncukoordinat)
                                    };
                                    UserControlTKSList.Add(userControlTKS);
                                    panel1.Controls.Add(userControlTKS);
                                }
                            }
                        }
                        #endregion

                        #region Protokol Ekleme Hectronic
                        else if (tank.Protokol == "Hectronic")
                        {
                            foreach (HectronicProbe HectronicProb in HectronicList ?? new List<HectronicProbe>())
                            {
                                if (HectronicProb.PropID == tank.PropAdres)
                                {
                                    Uc_Tks userControlTKS = new Uc_Tks(tank, HectronicProb)
                                    {
                                        Size = new Size(340, 320),
                                        Location = new Point(ikincikoordinat, dorduncukoordinat)
                                    };
                                    UserControlTKSList.Add(userControlTKS);
                                    panel1.Controls.Add(userControlTKS);
                                }
                            }
                        }
                        #endregion

                        #region Protokol Ekleme Fafnir
                        else if (tank.Protokol == "Fafnir")
                        {
                            foreach (FafnirProbe FafnirProb in FafnirList ?? new List<FafnirProbe>())
                            {
                                if (FafnirProb.PropID == tank.PropAdres)
                                {
                                    Uc_Tks userControlTKS = new Uc_Tks(tank, FafnirProb)
                                    {
                                        Size = new Size(340, 320),
                                        Location = new Point(ikincikoordinat, dorduncukoordinat)
                                    };
                                    UserControlTKSList.Add(userControlTKS);
                                    panel1.Controls.Add(userControlTKS);
                                }
                            }
                        }
                        #endregion

                        #region Protokol Ekleme Fafnir_V2
                        else if (tank.Protokol == "FafnirV2")
                        {
                            foreach (FafnirV2Probe FafnirV2Prob in FafnirV2List ?? new List<FafnirV2Probe>())
                            {
                                if (FafnirV2Prob.PropID == tank.PropAdres)
                                {
                                    Uc_Tks userControlTKS = new Uc_Tks(tank, FafnirV2Prob)
                                    {
                                        Size = new Size(340, 320),
                                        Location = new Point(ikincikoordinat, dorduncukoordinat)
                                    };
                                    UserControlTKSList.Add(userControlTKS);
                                    panel1.Controls.Add(userControlTKS);
                                }
                            }
                        }
                        #endregion

                        // Trace with boy = 5: tanks 1 to 5 sit at x 10, 360, 710, 1060 and 1410.
                        // After tank 5, a equals boy, so y grows by 330, x returns to 10, and a
                        // goes back to 1 through the reset to 0 and the increment below.
                        if (a < boy)
                        {
                            ikincikoordinat = ikincikoordinat + 350;
                        }
                        else
                        {
                            dorduncukoordinat = dorduncukoordinat + 330;
                            a = 0;
                            ikincikoordinat = 10;
                        }
                        a++;
                    }
                    catch (Exception hdu)
                    {
                        MessageBox.Show(hdu.ToString());
                    }
                }
            }
        }



        /// <summary>
        /// Counts start-button clicks since the last reset: 0 means the next click starts a test,
        /// and 1 or more means a test has been started. Only btntest_Click sets it back to 0.
        /// </summary>
        int testBasladi = 0;
        /// <summary>
        /// Resets every tank control through Yenitest and returns the buttons to the start state:
        /// caption back to the start text, start enabled and sales disabled. This is the only path
        /// that re-arms the start and finish cycle.
        /// </summary>
        private void btntest_Click(object sender, EventArgs e)
        {
            #region Iptal
            foreach (Uc_Tks uAuto in UserControlTKSList ?? new List<Uc_Tks>())
            {
                uAuto.Yenitest();
            }
            #endregion

            testBasladi = 0;
            btnTestBaslat.Text = "Testi Başlat";
            btnTestBaslat.Enabled = true;
            btnSatisGetir.Enabled = false;
        }

        /// <summary>
        /// The caption, not the counter, decides what each control does. It is read inside the loop
        /// but changed only after it, so all controls get the same call. A caption matching neither
        /// text calls nothing, yet the counter still advances and the buttons still change.
        /// </summary>
        private void btnTestBaslat_Click(object sender, EventArgs e)
        {
            foreach (Uc_Tks uAuto in UserControlTKSList ?? new List<Uc_Tks>())
            {
                #region Test Baslat

                if (btnTestBaslat.Text == "Testi Başlat")
                {
                    uAuto.TesteBasla();

                }
                #endregion

                #region Test Bitir
                else if (btnTestBaslat.Text == "Testi Bitir")
                {
                    uAuto.TestiBitir();
                }
                #endregion
            }

            // First click since reset: the caption switches to the finish text and sales become
            // available; the false-then-true pair leaves the sales button enabled.
            if (testBasladi == 0)
            {
                btnTestBaslat.Text = "Testi Bitir";
                btnSatisGetir.Enabled = false;
                btnSatisGetir.Enabled = true;
            }

            else if (testBasladi >= 1)
            {
                // After the test is finished, btnTestBaslat and the sales button stay disabled
                // until btnTest resets the panels for the next test (btntest_Click).
                btnTestBaslat.Enabled = false;
                btnSatisGetir.Enabled = false;
            }

           

            // Example: after a reset, click one starts the test (0 to 1), and click two finishes
            // it and disables both buttons (1 to 2).
            testBasladi++;
        }

        /// <summary>
        /// Asks each tank control for its sales, then sets the start button enabled, whatever state
        /// the test cycle left it in.
        /// </summary>
        private void btnSatisGetir_Click(object sender, EventArgs e)
        {
            foreach (Uc_Tks uAuto in UserControlTKSList ?? new List<Uc_Tks>())
            {
                uAuto.SatislariGetir();
            }
            btnTestBaslat.Enabled = true;
        }



        #region FormDispose
        /// <summary>
        /// Releases the designer container only when disposing from code and only when it is set;
        /// base.Dispose then disposes panel1, panel2 and the tank controls as child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent

        /// <summary>
        /// Builds the two panels and three buttons, applies the stored properties from the form's
        /// resources, and wires the three click handlers and the Load handler. Layout is suspended
        /// while properties are set and resumed at the end, so the controls are arranged once.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FrmTankKontrolSistemi));
            panel1 = new Panel();
            panel2 = new Panel();
            btnSatisGetir = new DevExpress.XtraEditors.SimpleButton();
            btnTestBaslat = new DevExpress.XtraEditors.SimpleButton();
            btnTest = new DevExpress.XtraEditors.SimpleButton();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(panel1, "panel1");
            panel1.BackColor = Color.FromArgb(227, 241, 254);
            panel1.Name = "panel1";
            // 
            // panel2
            // 
            panel2.Controls.Add(btnSatisGetir);
            panel2.Controls.Add(btnTestBaslat);
            panel2.Controls.Add(btnTest);
            resources.ApplyResources(panel2, "panel2");
            panel2.Name = "panel2";
            // 
            // btnSatisGetir
            // 
            btnSatisGetir.Appearance.Font = (Font)resources.GetObject("btnSatisGetir.Appearance.Font");
            btnSatisGetir.Appearance.Options.UseFont = true;
            btnSatisGetir.Image = Otomasyon.Properties.Resources.YIrsaliyeKalemleri20;
            resources.ApplyResources(btnSatisGetir, "btnSatisGetir");
            btnSatisGetir.Name = "btnSatisGetir";
            btnSatisGetir.Click += btnSatisGetir_Click;
            // 
            // btnTestBaslat
            // 
            btnTestBaslat.Appearance.Font = (Font)resources.GetObject("btnTestBaslat.Appearance.Font");
            btnTestBaslat.Appearance.Options.UseFont = true;
            btnTestBaslat.Image = Otomasyon.Properties.Resources.Start;
            resources.ApplyResources(btnTestBaslat, "btnTestBaslat");
            btnTestBaslat.Name = "btnTestBaslat";
            btnTestBaslat.Click += btnTestBaslat_Click;
            // 
            // btnTest
            // 
            btnTest.Appearance.Font = (Font)resources.GetObject("btnTest.Appearance.Font");
            btnTest.Appearance.Options.UseFont = true;
            btnTest.Image = Otomasyon.Properties.Resources.add2;
            resources.ApplyResources(btnTest, "btnTest");
            btnTest.Name = "btnTest";
            btnTest.Click += btntest_Click;
            // 
            // FrmTankKontrolSistemi
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(227, 241, 254);
            Controls.Add(panel1);
            Controls.Add(panel2);
            Name = "FrmTankKontrolSistemi";
            Load += FrmTankKontrolSistemi_Load;
            panel2.ResumeLayout(false);
            ResumeLayout(false);

        }
        #endregion
        private IContainer components;
        /// <summary>
        /// Receives the tank controls from LoadTank; its size and placement come from resources.
        /// </summary>
        private Panel panel1;
        private Panel panel2;
        private DevExpress.XtraEditors.SimpleButton btnSatisGetir;
        /// <summary>
        /// Its caption also serves as the test state read by btnTestBaslat_Click, so changing the
        /// texts "Testi Başlat" or "Testi Bitir" in one place needs the same change wherever they
        /// are set or compared.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnTestBaslat;
        private DevExpress.XtraEditors.SimpleButton btnTest;

    }

}
