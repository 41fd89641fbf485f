/*
 * Lays out one WPF tank gauge per entry of the supplied list inside the scrollable area, and gives
 * each a context menu that opens a filling form or a modal stock-graph form for that tank. The
 * list constructor also starts a background loop that reconnects to a SignalR hub whenever it is
 * disconnected, routes "addMessage" to DegerYaz and announces the dealer id. DegerYaz sets the
 * shared isOpenedWebPage flag, and on one message it starts a thread that pushes each tank's
 * readings back through the hub. GridGuncelle loops forever, adding up the displayed fuel amounts
 * per fuel code into dtDolum every two seconds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SignalR.Client.Hubs;
using SignalR.Client.Transports;
using System.Data.SqlClient;
using System.Data;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Servis;
using System.Windows.Controls;

namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class FrmTankOtomasyon : Form
    {
        PetrolTank IPetrolTank;
        Servisler IServisler;
        /// <summary>
        /// Static, so every instance of the form shares one connection and the reconnect loop of
        /// any instance manages it.
        /// </summary>
        public static HubConnection hubConnection = new HubConnection("http://hub.example/");
        /// <summary>
        /// Starts as a proxy on the shared connection and is replaced by the proxy the reconnect
        /// loop creates before each start.
        /// </summary>
        public static IHubProxy serverHub = new HubProxy(hubConnection, "mobileHub");
        Thread getVeriWeb;
        /// <summary>
        /// Backing field for TankList, which LoadTank, GridGuncelle and DegerYaz2 all walk.
        /// </summary>
        List<UcTank> Tanklist;
        /// <summary>
        /// Veritabanı bağlantı
        /// </summary>
        DataBaseConnection DB;
        /// <summary>
        /// Its row count sets how many fuel totals GridGuncelle keeps.
        /// </summary>
        DataTable dtGrid;
        /// <summary>
        /// Receives the per-fuel totals in its YakitOndalik column; its YK_Kodu column is matched
        /// against each tank's fuel code.
        /// </summary>
        DataTable dtDolum;
        /// <summary>
        /// Holds the tank picked from the most recent context-menu click.
        /// </summary>
        Guid tankId;
        /// <summary>
        /// Web sistemi açık mı?
        /// </summary>
        public static bool isOpenedWebPage = false;
        /// <summary>
        /// Sender thread started by DegerYaz; a new one is created for each matching message.
        /// </summary>
        Thread GetVeriWebEkranAc;

        /// <summary>
        /// Builds the form with no tank list and without starting the hub loop.
        /// </summary>
        public FrmTankOtomasyon()
        {
            InitializeComponent();
            IPetrolTank = new PetrolTank();
            IServisler = new Servisler();
            DB = new DataBaseConnection();
            // Turns off the WinForms cross-thread check, so code on background threads can touch
            // controls without an exception; only this constructor sets it.
            CheckForIllegalCrossThreadCalls = false;
        }

        public FrmTankOtomasyon(List<UcTank> ekranListesi)
        {
            InitializeComponent();
            IPetrolTank = new PetrolTank();
            IServisler = new Servisler();
            DB = new DataBaseConnection();
            TankList = ekranListesi;
            getVeriWeb = new Thread(()=>
            {
                while (true)
                {
                    try
                    {
                        // A live connection is left alone, so each cycle reconnects only after a
                        // drop.
                        if (hubConnection.State == SignalR.Client.ConnectionState.Disconnected)
                        {
                            // A fresh proxy is made before Start so the handler below is
                            // registered on the proxy that the new connection uses.
                            serverHub = hubConnection.CreateProxy("mobileHub");

                            serverHub.On("addMessage", message => DegerYaz(message));

                            // Wait blocks this background thread until the connection is up, so
                            // the invokes below run on a started connection.
                            hubConnection.Start().Wait();

                            // ManageConnection is awaited, while the BayiKontrol call after it is
                            // fired without waiting.
                            serverHub.Invoke("ManageConnection", "Send" + BayiBilgileri.sttBayiId, BayiBilgileri.sttBayiId).Wait();
                            serverHub.Invoke("BayiKontrol", "MobileSend" + BayiBilgileri.sttBayiId, BayiBilgileri.sttBayiId);
                        }
                    }
                    catch (Exception exc)
                    {
                        // Any failure is appended to HataDosyası.txt in the working directory and
                        // the loop carries on.
                        string WriteText = "Error" + DateTime.Now + "\r\n";
                        WriteText = WriteText + "Exception Hatası : \r\n" + exc.Message + "\r\n";
                        WriteText = WriteText + "\r\n";
                        System.IO.File.AppendAllText("HataDosyası.txt", WriteText);
                    }
                    // 180000 ms is three minutes between connection checks, and the same wait
                    // follows a failed attempt.
                    Thread.Sleep(180000);
                }
            });
            // A background thread does not keep the process alive after the last foreground thread
            // ends.
            getVeriWeb.IsBackground = true;
            getVeriWeb.Priority = ThreadPriority.Lowest;
            // A newly created thread is Unstarted, so this check passes and the loop starts.
            if (getVeriWeb.ThreadState != ThreadState.Running)
                getVeriWeb.Start();
        }

        public List<UcTank> TankList
        {
            get { return Tanklist; }
            set { Tanklist = value; }
        }

        /// <summary>
        /// Eklenecekler ekleniyor
        /// </summary>
        public void LoadTank()
        {
            int satirBuyukluk;
            int x, y, yy;

            // Each group box is 260 wide with a 10-pixel gap, so 270 pixels per column; for
            // example, a 1920-pixel-wide screen gives 1920 / 270 = 7 boxes per row.
            satirBuyukluk = Convert.ToInt32(Screen.PrimaryScreen.Bounds.Width / 270);
            //normal yer
            x = 10;
            y = 10;
            // yy counts the boxes placed in the current row, starting at 1.
            yy = 1;
            ContextMenuStrip myStrip;
            ToolStripMenuItem toolStripMenuItem1;
            if (TankList.Count > 0)
            {
                foreach (UcTank item in TankList)
                {
                    try
                    {
                        System.Windows.Forms.Integration.ElementHost elementHost = new System.Windows.Forms.Integration.ElementHost();

                        DevExpress.XtraEditors.GroupControl groupControl1 = new DevExpress.XtraEditors.GroupControl();
                        groupControl1.Size = new System.Drawing.Size(260, 330);
                        groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
                        groupControl1.LookAndFeel.SkinName = "The Asphalt World"; ;
                        groupControl1.Location = new System.Drawing.Point(x, y);
                        // Only these three cultures set a caption; any other culture leaves the
                        // group box title empty.
                        if (Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
                            groupControl1.Text = "Tank Kapasitesi : " + item.TankKapasitesi;
                        else if (Thread.CurrentThread.CurrentUICulture.Name == "en-US")
                            groupControl1.Text = "Tank Capocity : " + item.TankKapasitesi;
                        else if (Thread.CurrentThread.CurrentUICulture.Name == "az-Latn-AZ")
                            groupControl1.Text = "Tank Kapasitesi : " + item.TankKapasitesi;

                        item.lblTankKodu.Content = item.TankKodu.ToString();
                        item.lblTankAdi.Content = item.TankAdi.ToString();
                        // The WPF tank control sits 20 pixels down, below the group box header, in
                        // a 260 by 307 host.
                        elementHost.Size = new Size(260, 307);
                        elementHost.Location = new Point(0, 20);
                        elementHost.Child = item;
                        groupControl1.Controls.Add(elementHost);

                        myStrip = new ContextMenuStrip();
                        toolStripMenuItem1 = new ToolStripMenuItem();
                        toolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
                        if (Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
                            toolStripMenuItem1.Text = "Tank Dolum";
                        else if (Thread.CurrentThread.CurrentUICulture.Name == "en-US")
                            toolStripMenuItem1.Text = "Tank Filling";
                        else if (Thread.CurrentThread.CurrentUICulture.Name == "az-Latn-AZ")
                            toolStripMenuItem1.Text = "Tank Dolum";

                        // The tank id is kept in Tag as an object and parsed back to a Guid by the
                        // click handlers.
                        toolStripMenuItem1.Tag = item.TankID;
                        toolStripMenuItem1.Click += tcTankForm_BtnClick;
                        myStrip.Items.AddRange(new ToolStripItem[] {
                                                          toolStripMenuItem1});

                        ToolStripMenuItem toolStripMenuItem2;
                        toolStripMenuItem2 = new ToolStripMenuItem();
                        toolStripMenuItem2.Size = new System.Drawing.Size(152, 22);
                        if (Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
                            toolStripMenuItem2.Text = "Stok Grafik";
                        else if (Thread.CurrentThread.CurrentUICulture.Name == "en-US")
                            toolStripMenuItem2.Text = "Stok Grafik";
                        else if (Thread.CurrentThread.CurrentUICulture.Name == "az-Latn-AZ")
                            toolStripMenuItem2.Text = "Stock Graphic";

                        toolStripMenuItem2.Tag = item.TankID;
                        toolStripMenuItem2.Click += ucTank1_BtnClick;
                        myStrip.Items.AddRange(new ToolStripItem[] {
                                                          toolStripMenuItem2});

                        groupControl1.ContextMenuStrip = myStrip;
                        xtraScrollableControl1.Controls.Add(groupControl1);

                        // With 7 per row, the seventh box finds yy = 7, so y grows by 340 (330
                        // high plus 10 gap), x goes back to 10 and yy is reset to 0 and then
                        // raised to 1.
                        if (yy < satirBuyukluk)
                            x = x + 270;
                        else
                        {
                            y = y + 340;
                            yy = 0;
                            x = 10;
                        }

                        yy = yy + 1;
                    }
                    catch (Exception exp)
                    {
                        // The error is shown and the loop goes on; if it was thrown before the
                        // position update, the next tank takes the same slot.
                        MessageBox.Show(exp.ToString());
                    }
                }

                // The stock-status control is placed at the next free slot after the last tank,
                // and only when the list has at least one tank.
                UcStokDurum uc1 = new UcStokDurum(TankList);
                uc1.Location = new Point(x, y);
                xtraScrollableControl1.Controls.Add(uc1);
            }

        }

        /// <summary>
        /// Never returns: each pass rebuilds the totals from the gauges and then sleeps two
        /// seconds, so it has to run on its own thread.
        /// </summary>
        public void GridGuncelle()
        {
            //Tabloyu dön, dataraw aç, tank matching
            string gelenVal = "";
            // Sized once from dtGrid, so the totals array keeps that length even if rows are added
            // later.
            decimal[] toplamarray = new decimal[dtGrid.Rows.Count];
            while (true)
            {
                // Totals are cleared each pass so the amounts do not pile up across passes.
                for (int i = 0; i < dtGrid.Rows.Count; i++)
                {
                    toplamarray[i] = 0;
                }

                foreach (UcTank Tank in TankList)
                {
                    for (int i = 0; i < dtGrid.Rows.Count; i++)
                    {
                        // Every tank whose fuel code matches row i adds to that row's total, so
                        // several tanks of one fuel are summed.
                        if (Convert.ToInt32(Tank.YakitKodu) == Convert.ToInt32(dtDolum.Rows[i]["YK_Kodu"]))
                        {
                            try
                            {
                                // The label belongs to a WPF control, so its content is read
                                // through its Dispatcher on the WPF UI thread.
                                gelenVal = Tank.lblYakitMiktar.Dispatcher.Invoke(new Func<string>(() =>
                                {
                                    return Tank.lblYakitMiktar.Content.ToString();
                                })).ToString();

                                // The current culture's group separator is removed, and its
                                // decimal separator is kept, so a fractional part stays a fraction.
                                gelenVal = gelenVal.Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, "");

                                // Under tr-TR, for example, "1.234,5" becomes "1234,5" and then
                                // 1234.5; a value that fails to parse is skipped and leaves the
                                // total as it was.
                                toplamarray[i] = toplamarray[i] + Convert.ToDecimal(gelenVal);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }

                for (int i = 0; i < dtGrid.Rows.Count; i++)
                {
                    dtDolum.Rows[i]["YakitOndalik"] = toplamarray[i];
                }
                Thread.Sleep(2000);
            }
        }

        private void FrmTankOtomasyon_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The window is hidden here; e.Cancel is left unchanged.
            this.Hide();
        }

        private void FrmTankOtomasyon_Load(object sender, EventArgs e)
        {
            // The icon and the title change are applied only when Logo.ico exists in the working
            // directory, and any failure while loading it is ignored.
            if (File.Exists("Logo.ico"))
            {
                try
                {
                    this.Icon = new Icon("Logo.ico");
                    this.Text = this.Text.Replace("3 Boyutlu CAD", FrmOtmParametreler.FirmaAdi);
                }
                catch (Exception)
                {
                }
            }
            // Tanks are laid out on every load, whether or not the icon was found.
            LoadTank();
        }

        private void tcTankForm_BtnClick(object sender, EventArgs e)
        {
            ToolStripMenuItem myMenuItem = (ToolStripMenuItem)sender;
            tankId = new Guid(myMenuItem.Tag.ToString());
            // Only these three cultures open the filling form, non-modally; any other culture does
            // nothing.
            if (Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
                General.CreateForm(new FrmTankDolum(tankId, TankList), "TANK MENÜ", 320, 495).Show();
            else if (Thread.CurrentThread.CurrentUICulture.Name == "en-US")
                General.CreateForm(new FrmTankDolum(tankId, TankList), "TANK MENU", 320, 495).Show();
            else if (Thread.CurrentThread.CurrentUICulture.Name == "az-Latn-AZ")
                General.CreateForm(new FrmTankDolum(tankId, TankList), "TANK MENÜ", 320, 495).Show();
        }

        private void ucTank1_BtnClick(object sender, EventArgs e)
        {
            ToolStripMenuItem myMenuItem = (ToolStripMenuItem)sender;
            tankId = new Guid(myMenuItem.Tag.ToString());
            // Opens the graph form modally, so the menu's form waits until it is closed; other
            // cultures open nothing.
            if (Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
                General.CreateForm(new FrmTankGrafik(tankId), "TANK GRAFİK EKRANI", 460, 816).ShowDialog();
            else if (Thread.CurrentThread.CurrentUICulture.Name == "en-US")
                General.CreateForm(new FrmTankGrafik(tankId), "TANK GRAPHIC MENU", 460, 816).ShowDialog();
            else if (Thread.CurrentThread.CurrentUICulture.Name == "az-Latn-AZ")
                General.CreateForm(new FrmTankGrafik(tankId), "TANK GRAFİK EKRANI", 460, 816).ShowDialog();
        }

        /// <summary>
        /// Messages are matched against strings built from the dealer id; the first starts the
        /// sender thread and sets the flag, the second clears the flag, and any other message is
        /// ignored.
        /// </summary>
        public void DegerYaz(string deger)
        {
            if (deger == "ManageConnectionboard-" + BayiBilgileri.sttBayiId)
            {
                try
                {
                    GetVeriWebEkranAc = new Thread(DegerYaz2);
                    GetVeriWebEkranAc.IsBackground = true;
                    GetVeriWebEkranAc.Priority = ThreadPriority.Lowest;
                    // As in the constructor, the new thread is Unstarted, so it is always started.
                    if (GetVeriWebEkranAc.ThreadState != ThreadState.Running)
                        GetVeriWebEkranAc.Start();
                }
                catch (Exception)
                {

                }


                isOpenedWebPage = true;
            }
            else if (deger == "MobileManageConnectionboard-" + BayiBilgileri.sttBayiId)
            {
                isOpenedWebPage = false;
            }
        }

        /// <summary>
        /// Sends each tank whose fuel level is set as one dash-joined message: dealer id, tank id,
        /// temperature, water level, fuel level, fuel amount and fill ratio.
        /// </summary>
        public void DegerYaz2()
        {
            foreach (UcTank item in TankList)
            {
                try
                {
                    if (item.yakitSeviyesi != null && item.yakitSeviyesi != "")
                    {
                        string msj = string.Format("{0}-{1}-{2}-{3}-{4}-{5}-{6}", BayiBilgileri.sttBayiId, item.TankID.ToString(), item.sicaklik, item.suSeviyesi, item.yakitSeviyesi, item.yakitMiktar, item.dolulukOran);
                        // Each send is awaited, so tanks go out one after another, and a failure
                        // on one tank does not stop the rest.
                        serverHub.Invoke("BayiKontrol", msj, BayiBilgileri.sttBayiId).Wait();
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
