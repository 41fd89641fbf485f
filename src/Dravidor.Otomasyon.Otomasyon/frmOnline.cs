/*
 * Drives a maximized station monitor: pump panels (UcBeyin controls) are laid out in a scrolling
 * grid, and an auto-hide right panel shows recent sales, fuel types and a distributor logo. The
 * constructor fills the company labels and starts a low-priority loop that reloads recent sales
 * every 15 s and hands them to the grid on the UI thread. It then lays out the pumps and starts
 * two heartbeat loops, one for each SignalR hub connection. Commands from the first hub go to
 * DegerYaz, which can start DegerYaz2 to push one message per pump, and commands from the second
 * hub go to DegerYazOnline, whose flag gates the periodic sender DegerYaz3. The connections,
 * proxies, flags and sender thread are static, so every instance and background thread works on
 * the same objects, and the Load handler shows the first sales table and starts a 10 s timer that
 * moves the pump area between two scroll offsets.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using SignalR.Client.Hubs;
using SignalR.Client;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using Dravidor.Otomasyon.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Controls;
using Dravidor.Otomasyon.Servis;
using System.IO;
using Dravidor.Otomasyon.Otomasyon.Properties;
using System.Threading;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class frmOnline : XtraForm
    {
        /// <summary>
        /// First hub connection, created by the static constructor but not started there.
        /// HeartBeatServerHub starts it whenever it finds the state Disconnected.
        /// </summary>
        public static HubConnection hubConnection;

        /// <summary>
        /// Proxy on the first connection. HeartBeatServerHub replaces it on every reconnect, and
        /// DegerYaz2 sends pump data through whichever proxy is current.
        /// </summary>
        public static IHubProxy serverHub;

        /// <summary>
        /// Runs HeartBeatServerHub. It is started once in the constructor.
        /// </summary>
        private Thread heartBeatThread;

        /// <summary>
        /// Second hub connection, started and restarted only by OnleHeartBeatServerHub.
        /// </summary>
        public static HubConnection hubConnectionOnline;

        /// <summary>
        /// Proxy on the second connection. DegerYaz, DegerYazOnline and DegerYaz3 all call Receive
        /// through it.
        /// </summary>
        public static IHubProxy serverHubOnline;

        private Thread onlineHeartBeatThread;

        /// <summary>
        /// False until the first dock visibility change. ccmActive flips it on each event to choose
        /// the layout width.
        /// </summary>
        private bool panelAcik;

        /// <summary>
        /// Holds the very list object passed to the constructor, so the in-place Sort in
        /// AtamalariAc also reorders the caller's list.
        /// </summary>
        private List<UcBeyin> pompalar;

        private Thread sonSatislarThread;

        /// <summary>
        /// A separate DB instance used only by the sales loop thread, so that loop never shares the
        /// Db used by queries on the UI thread.
        /// </summary>
        private DB sonSatisDb = new DB();

        /// <summary>
        /// The sales loop replaces this table on each successful query, and frmOnline_Load reads it
        /// to fill the grid right away.
        /// </summary>
        private DataTable sonSatislarTablosu = new DataTable();

        private DB db;

        private List<Islem> islemler;

        /// <summary>
        /// Assigned to AutoScrollPosition to show the lower part of the pump list, 651 px down.
        /// </summary>
        private Point scrollAltKonum = new Point(0, 651);

        /// <summary>
        /// Assigned for the upper view. Its Y is also what timer1_Tick compares the current
        /// position against.
        /// </summary>
        private Point scrollUstKonum = new Point(-651, -651);

        /// <summary>
        /// Replaced by each WEBOPEN command with a new DegerYaz2 thread.
        /// </summary>
        private Thread webThread;

        /// <summary>
        /// Static, so each new form instance replaces the thread object that the online heartbeat
        /// later starts.
        /// </summary>
        private static Thread onlineGonderThread;

        /// <summary>
        /// Set and cleared by WEBOPEN and WEBCLOSE on the first hub.
        /// </summary>
        public static bool isOpenedWebPage;

        /// <summary>
        /// Read by DegerYaz3 on every cycle, and set by the second hub's commands.
        /// </summary>
        public static bool isOpenedHomePage;

        private IContainer components;

        private GroupControl grpPompalar;

        private GroupControl grpLogo;

        private PictureEdit picLogo;

        private GridControl gridYakitlar;

        private GridView gridViewYakitlar;

        private GridView gridViewYakitlarDetay;

        private GridColumn colYakitPompaId;

        private GridColumn colYakitPompaNu;

        private Label lblKisaAdi;

        private GroupControl grpSonSatislar;

        private GridControl gridSonSatislar;

        private GridView gridViewSonSatislar;

        private GridColumn colPompaNu;

        private GridColumn colPompaId;

        private GridColumn colToplamTutar;

        private GridView gridViewSonSatislarDetay;

        private XtraScrollableControl scrollPompalar;

        /// <summary>
        /// Ticks every 10 s once frmOnline_Load enables it. It is off until then.
        /// </summary>
        private System.Windows.Forms.Timer timer1;

        private Label lblFirmaAdi;

        private DockManager dockManager1;

        private DockPanel dockPanel1;

        private ControlContainer dockPanel1_Container;

        private AutoHideContainer hideContainerRight;

        private Panel pnlAlt;

        private LabelControl lblIstasyonAdi;

        private LabelControl lblAltBilgi;

        private PictureBox picAltOrta;

        /// <summary>
        /// Same backing field as pompalar. AtamalariAc sorts and places these panels, and DegerYaz2
        /// reads their labels from a worker thread.
        /// </summary>
        public List<UcBeyin> PompaListesi
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.pompalar;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.pompalar = value;
            }
        }

        /// <summary>
        /// The constructor assigns the recent-sales worker through this property and starts it.
        /// </summary>
        public Thread SonSatislar
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.sonSatislarThread;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.sonSatislarThread = value;
            }
        }

        /// <summary>
        /// Connection used by the queries that run on the UI thread: company info, fuel types and
        /// FirmaBilgisi.
        /// </summary>
        public DB Db
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.db;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.db = value;
            }
        }

        public List<Islem> IslemListesi
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.islemler;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.islemler = value;
            }
        }

        /// <summary>
        /// Shows the recent-sales table. It may be called from the worker loop, so it re-posts
        /// itself to the grid's UI thread when needed. An empty table leaves the previous rows on
        /// screen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onlineDegerAl(DataTable dt)
        {
            // A null table makes dt.Rows throw, and the empty catch drops that error, just as it
            // drops any failure during the cross-thread call.
            try
            {
                if (dt.Rows.Count > 0)
                {
                    // Control.Invoke is synchronous, so the worker waits until the UI thread has
                    // bound the table before it sleeps and queries again.
                    if (this.gridSonSatislar.InvokeRequired)
                    {
                        frmOnline.OnlineDegerAlDelegate h = new frmOnline.OnlineDegerAlDelegate(this.onlineDegerAl);
                        this.gridSonSatislar.Invoke(h, new object[]
                        {
                            dt
                        });
                    }
                    else
                    {
                        this.gridSonSatislar.DataSource = dt;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reloads recent sales every 15 s. After a failure it waits 30 s in total, because the
        /// catch sleep and the finally sleep both run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SonSatislariGuncelle()
        {
            // Never returns. Because the thread is a background thread, it ends with the process.
            while (true)
            {
                try
                {
                    try
                    {
                        // The stored procedure result replaces the field, so frmOnline_Load also
                        // sees the latest successful load.
                        this.sonSatislarTablosu = this.sonSatisDb.GetDataTable("exec Webden.SonSatislari");
                        this.onlineDegerAl(this.sonSatislarTablosu);
                    }
                    catch (Exception)
                    {
                        Thread.Sleep(15000);
                    }
                }
                finally
                {
                    Thread.Sleep(15000);
                }
            }
        }

        /// <summary>
        /// Keeps the first push connection alive with a 4-minute cycle. When disconnected it
        /// reconnects, subscribes and announces the station with Send and then Receive. When
        /// already connected it re-sends Receive as a keep-alive. Errors go to logs.txt, and a
        /// failed log write is ignored so the loop never stops.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HeartBeatServerHub()
        {
            while (true)
            {
                try
                {
                    // When IsConnectionInfo is false the loop does no hub work and only sleeps
                    // until the next cycle.
                    if (MServer.IsConnectionInfo())
                    {
                        if (frmOnline.hubConnection.State == SignalR.Client.ConnectionState.Disconnected)
                        {
                            // The proxy and handler are recreated on each reconnect so the handler
                            // belongs to the connection being started.
                            frmOnline.serverHub = frmOnline.hubConnection.CreateProxy("class_hub");
                            frmOnline.serverHub.On("onMessage", new Action<object>(this.OnMessage));
                            // Blocks this thread until the connection is up. A failed start throws
                            // into the catch, and the next attempt comes 4 minutes later.
                            frmOnline.hubConnection.Start().Wait();
                            // Send is awaited, so the station is registered before Receive is
                            // called.
                            frmOnline.serverHub.Invoke("Send", new object[]
                            {
                                "USER[" + BayiBilgileri.sttBayiId,
                                BayiBilgileri.sttBayiId
                            }).Wait();
                            // Not awaited, so a failure of this call does not reach the catch
                            // below.
                            frmOnline.serverHub.Invoke("Receive", new object[]
                            {
                                "User[" + BayiBilgileri.sttBayiId,
                                BayiBilgileri.sttBayiId
                            });
                        }
                        else
                        {
                            // Keep-alive for a live connection. It is awaited, so a failed send is
                            // logged.
                            frmOnline.serverHub.Invoke("Receive", new object[]
                            {
                                "USER[" + BayiBilgileri.sttBayiId,
                                BayiBilgileri.sttBayiId
                            }).Wait();
                        }
                    }
                }
                catch (Exception hata)
                {
                    try
                    {
                        // Each entry is a header with the time, the exception message and a dashed
                        // separator, appended to logs.txt in the current directory.
                        string text = "HeartBeatServerHub Hata :" + DateTime.Now + "\n";
                        text = text + "Mesaj :" + hata.Message + "\n";
                        text += "------------------------------------------\n";
                        File.AppendAllText("logs.txt", text);
                    }
                    catch (Exception)
                    {
                    }
                }
                // 240000 ms is 4 minutes, and the sleep runs after both success and failure.
                Thread.Sleep(240000);
            }
        }

        /// <summary>
        /// Keeps the second push connection alive and checks it every 3 minutes. When it finds the
        /// connection down, it rebuilds the proxy and hooks onMessage before Start, so messages
        /// arriving right after connecting are not missed. It then announces the station.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnleHeartBeatServerHub()
        {
            while (true)
            {
                try
                {
                    // Unlike the first loop, a connection that is already up gets no keep-alive
                    // here. The only periodic traffic is DegerYaz3.
                    if (MServer.IsConnectionInfo() && frmOnline.hubConnectionOnline.State == SignalR.Client.ConnectionState.Disconnected)
                    {
                        frmOnline.serverHubOnline = frmOnline.hubConnectionOnline.CreateProxy("class_hub");
                        frmOnline.serverHubOnline.On("onMessage", new Action<object>(this.OnMessageOnline));
                        frmOnline.hubConnectionOnline.Start().Wait();
                        // Not awaited, so a failure of this announcement is not logged.
                        frmOnline.serverHubOnline.Invoke("Receive", new object[]
                        {
                            "User[" + BayiBilgileri.sttBayiId,
                            BayiBilgileri.sttBayiId
                        });
                        // The sender loop shares this static thread object, which is created in
                        // the constructor; this call is what starts it.
                        if (frmOnline.onlineGonderThread.ThreadState != ThreadState.Running)
                        {
                            frmOnline.onlineGonderThread.Start();
                        }
                    }
                }
                catch (Exception hata)
                {
                    try
                    {
                        string text = "OnleHeartBeatServerHub Hata :" + DateTime.Now + "\n";
                        // Concatenating the exception object itself writes its full ToString, with
                        // type and stack trace, where the first loop logs only the message.
                        text = string.Concat(new object[]
                        {
                            text,
                            "Mesaj :",
                            hata,
                            "\n"
                        });
                        text += "------------------------------------------\n";
                        File.AppendAllText("logs.txt", text);
                    }
                    catch (Exception)
                    {
                    }
                }
                // 180000 ms is 3 minutes.
                Thread.Sleep(180000);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmOnline(List<UcBeyin> pompaListesi, List<Islem> islemListesi)
        {
            DataTable dagiticiTablo;
            try
            {
                // Set before any grid is created, so DevExpress data controllers do not raise
                // thread-access errors when data arrives from the background loops.
                DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
                // Db has to exist before FirmaBilgileriniYukle and yakitGetir query through it.
                this.Db = new DB();
                // Controls must exist before any label, grid or scroll container is touched below.
                this.InitializeComponent();
                this.FirmaBilgileriniYukle();
                // The sales loop starts before the pump lists are assigned. It only touches the
                // sales grid and its own DB instance.
                this.SonSatislar = new Thread(new ThreadStart(this.SonSatislariGuncelle));
                this.SonSatislar.IsBackground = true;
                this.SonSatislar.Priority = ThreadPriority.Lowest;
                this.SonSatislar.Start();
                // The lists are assigned before AtamalariAc, which sorts pompalar. A null pump
                // list makes it throw, and the catch then skips everything after, including both
                // heartbeat threads.
                this.IslemListesi = islemListesi;
                this.PompaListesi = pompaListesi;
                Size primaryMonitorSize = SystemInformation.PrimaryMonitorSize;
                // The first layout uses the full monitor width, because the dock panel starts
                // hidden.
                this.AtamalariAc(primaryMonitorSize.Width);
                this.yakitGetir();
                // Each grid gets its own Font object, and every appearance inside one grid shares
                // that object.
                this.gridviewDesignChange(this.gridViewYakitlar, new Font("Tahoma", 10f));
                this.gridviewDesignChange(this.gridViewSonSatislar, new Font("Tahoma", 10f));
                this.heartBeatThread = new Thread(new ThreadStart(this.HeartBeatServerHub));
                this.heartBeatThread.IsBackground = true;
                this.heartBeatThread.Priority = ThreadPriority.Lowest;
                // A thread that was just created is Unstarted, so this check always passes and the
                // thread is started.
                if (this.heartBeatThread.ThreadState != ThreadState.Running)
                {
                    this.heartBeatThread.Start();
                }
                // Created here but started only by the online heartbeat once that connection is
                // up.
                frmOnline.onlineGonderThread = new Thread(new ThreadStart(frmOnline.DegerYaz3));
                frmOnline.onlineGonderThread.IsBackground = true;
                frmOnline.onlineGonderThread.Priority = ThreadPriority.Lowest;
                this.onlineHeartBeatThread = new Thread(new ThreadStart(this.OnleHeartBeatServerHub));
                this.onlineHeartBeatThread.IsBackground = true;
                this.onlineHeartBeatThread.Priority = ThreadPriority.Lowest;
                if (this.onlineHeartBeatThread.ThreadState != ThreadState.Running)
                {
                    this.onlineHeartBeatThread.Start();
                }
            }
            catch (Exception)
            {
            }
            // Runs even if setup above failed, because that block swallows its exceptions. The
            // logo is chosen from the first row's distributor name, compared upper-cased so letter
            // case in the database does not matter. An unknown name gets the default logo, and an
            // empty table keeps the designer image.
            dagiticiTablo = new Servisler().DagiticiBilgi();
            if (dagiticiTablo.Rows.Count > 0)
            {
                // Every branch returns after setting the image, so only the first matching name
                // applies. The cell is read and upper-cased again for each comparison.
                if (dagiticiTablo.Rows[0]["DagiticiFirma"].ToString().ToUpper() == "PETROL OFISI")
                {
                    this.picLogo.Image = Resources.bestlogo;
                    return;
                }
                if (dagiticiTablo.Rows[0]["DagiticiFirma"].ToString().ToUpper() == "JETPET")
                {
                    this.picLogo.Image = Resources.Jetpet;
                    return;
                }
                if (dagiticiTablo.Rows[0]["DagiticiFirma"].ToString().ToUpper() == "PETSA")
                {
                    this.picLogo.Image = Resources.petsalogo;
                    return;
                }
                if (dagiticiTablo.Rows[0]["DagiticiFirma"].ToString().ToUpper() == "TUROIL")
                {
                    this.picLogo.Image = Resources.TurkishOil;
                    return;
                }
                if (dagiticiTablo.Rows[0]["DagiticiFirma"].ToString().ToUpper() == "MOTOR OIL")
                {
                    this.picLogo.Image = Resources.molalogo;
                    return;
                }
                if (dagiticiTablo.Rows[0]["DagiticiFirma"].ToString().ToUpper() == "EUROLINK")
                {
                    this.picLogo.Image = Resources.eurolink;
                    return;
                }
                if (dagiticiTablo.Rows[0]["DagiticiFirma"].ToString().ToUpper() == "YORPET")
                {
                    this.picLogo.Image = Resources.yorpetlogo;
                    return;
                }
                if (dagiticiTablo.Rows[0]["DagiticiFirma"].ToString().ToUpper() == "RADPET")
                {
                    // This distributor also replaces the pump group's caption image.
                    this.picLogo.Image = Resources.fuelsis_logo;
                    this.grpPompalar.CaptionImage = Resources._122;
                    return;
                }
                if (dagiticiTablo.Rows[0]["DagiticiFirma"].ToString().ToUpper() == "ROPET")
                {
                    this.picLogo.Image = Resources.RopetOnline;
                    return;
                }
                if (dagiticiTablo.Rows[0]["DagiticiFirma"].ToString().ToUpper() == "SANOIL")
                {
                    this.picLogo.Image = Resources.SanoilOnline;
                    return;
                }
                if (dagiticiTablo.Rows[0]["DagiticiFirma"].ToString().ToUpper() == "MEMOIL")
                {
                    this.picLogo.Image = Resources.MemoilOnline;
                    return;
                }
                if (dagiticiTablo.Rows[0]["DagiticiFirma"].ToString().ToUpper() == "ONEX")
                {
                    this.picLogo.Image = Resources.OnexOnline;
                    return;
                }
                if (dagiticiTablo.Rows[0]["DagiticiFirma"].ToString().ToUpper() == "REMOIL")
                {
                    this.picLogo.Image = Resources.RemoilOnline;
                    return;
                }
                // Reached only when the table has a row and no listed name matched.
                this.picLogo.Image = Resources.DravidorOnline;
            }
        }

        /// <summary>
        /// Binds the fuel grid straight to the query result. A query error goes to the caller, and
        /// in the constructor it lands in the catch that skips the remaining setup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void yakitGetir()
        {
            // Only active fuel types marked with MenuGorunum = 0 are listed, in reverse name
            // order.
            this.gridYakitlar.DataSource = this.Db.GetDataTable("select * from C_YakitTurleriKategori where pasif = 0 and MenuGorunum = 0 order by YakitAdi desc");
        }

        /// <summary>
        /// Hides the window when it closes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmMaximize_FormClosing(object sender, FormClosingEventArgs e)
        {
            // e.Cancel is left unset, so the close still goes ahead after the window is hidden.
            base.Hide();
        }

        /// <summary>
        /// All appearances of the view share the one Font instance passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gridviewDesignChange(GridView view, Font fnt)
        {
            // Covers every appearance object in the view's collection, headers and rows alike.
            foreach (AppearanceObject appearance in view.Appearance)
            {
                appearance.Font = fnt;
            }
        }

        /// <summary>
        /// Takes only the first row, ordered by FirmaAdi descending. An empty table or a failed
        /// query leaves the labels as designed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FirmaBilgileriniYukle()
        {
            try
            {
                // With the descending order, the row taken is the one whose FirmaAdi sorts last.
                DataTable dataTable = this.Db.GetDataTable("select top 1 * from tb_FirmaBilgileri order by FirmaAdi desc");
                if (dataTable.Rows.Count > 0)
                {
                    this.lblKisaAdi.Text = dataTable.Rows[0]["KisaAdi"].ToString();
                    this.lblIstasyonAdi.Text = dataTable.Rows[0]["IstasyonAdi"].ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Assumes at least one row. An empty table throws here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FirmaBilgisi()
        {
            DataTable dataTable = this.Db.GetDataTable("select * from tb_FirmaBilgileri");
            this.lblKisaAdi.Text = dataTable.Rows[0]["KisaAdi"].ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnFiyatBilgisi_Click(object sender, EventArgs e)
        {
            // Each click opens a new, non-modal price window with the operation list and this
            // form. Earlier windows are not reused.
            new frmFiyat(this.IslemListesi, this).Show();
        }

        /// <summary>
        /// If a custom icon file is present, the window title and images are taken from the Icons
        /// folder, replacing the logo chosen in the constructor. The sales table loaded so far is
        /// shown at once, and then auto-scroll starts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmOnline_Load(object sender, EventArgs e)
        {
            // The path is built from the current working directory, so it depends on where the
            // process was started.
            if (File.Exists(Directory.GetCurrentDirectory() + "\\Icons\\anadolu.ico"))
            {
                try
                {
                    base.Icon = new Icon(Directory.GetCurrentDirectory() + "\\Icons\\anadolu.ico");
                    // Only the DRAVIDOR® marker in the title is replaced. A title without it stays
                    // unchanged.
                    this.Text = this.Text.Replace("DRAVIDOR®", FrmOtmParametreler.FirmaAdi);
                    this.grpPompalar.CaptionImage = new Bitmap(Directory.GetCurrentDirectory() + "\\Icons\\onurlogo.png");
                    this.picLogo.Image = new Bitmap(Directory.GetCurrentDirectory() + "\\Icons\\fuelsis_logo.png");
                }
                catch (Exception)
                {
                }
            }
            // If the loop has not loaded rows yet, the table is empty and the grid keeps its
            // designer state.
            this.onlineDegerAl(this.sonSatislarTablosu);
            // Auto-scroll starts only once the form has loaded, so the tick never runs against a
            // form that is not yet shown.
            this.timer1.Enabled = true;
        }

        /// <summary>
        /// Runs every 10 s (the timer interval). It switches the pump area between two fixed scroll
        /// offsets, so a list longer than the screen is shown in turn.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void timer1_Tick(object sender, EventArgs e)
        {
            Point autoScrollPosition = this.scrollPompalar.AutoScrollPosition;
            // Three cases: at the lower target it moves to the upper one, at the upper one it sets
            // the same offset again, and from any other position it moves to the lower one.
            if (autoScrollPosition.Y == this.scrollAltKonum.Y)
            {
                this.scrollPompalar.AutoScrollPosition = this.scrollUstKonum;
                return;
            }
            autoScrollPosition = this.scrollPompalar.AutoScrollPosition;
            if (autoScrollPosition.Y == this.scrollUstKonum.Y)
            {
                this.scrollPompalar.AutoScrollPosition = this.scrollUstKonum;
                return;
            }
            this.scrollPompalar.AutoScrollPosition = this.scrollAltKonum;
        }

        /// <summary>
        /// Rewrites the first line of param_FirmaBilgileri.cs so the card balance query parameter
        /// is set to False. A null result means the file was not read, and then nothing is written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lblFirmaAdi_DoubleClick(object sender, EventArgs e)
        {
            // Built with an empty path argument, and the file is then named directly in each call.
            Dravidor.Otomasyon.Data.DosyaIslemleri dosyaIslemleri = new Dravidor.Otomasyon.Data.DosyaIslemleri("");
            ArrayList arrayList = dosyaIslemleri.DosyaOku("param_FirmaBilgileri.cs");
            if (arrayList == null)
            {
                return;
            }
            // An empty list makes RemoveAt throw here, and nothing in this handler catches it.
            arrayList.RemoveAt(0);
            arrayList.Insert(0, "    , KartBakiyeSorgulama=N'False'");
            dosyaIslemleri.DosyayaYaz("param_FirmaBilgileri.cs", arrayList);
        }

        /// <summary>
        /// Lays the pump panels out in a grid sized to the given width and the primary monitor
        /// height. Columns are width / 250, and width must be at least 250 because that count is a
        /// divisor. Example: 1920 x 1080 gives 7 columns and a remainder of 170. The first x is 170
        /// / 7 + 170 / 4 = 24 + 42 = 66, and each next column adds 260. Rows come from 1080 / 120 =
        /// 9, the first y is (9 * 150 % 110) / 9 = 30 / 9 = 3, and each next row adds 170.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AtamalariAc(int width)
        {
            // Clears the container first so a re-layout after the dock panel toggles does not add
            // the same panels twice.
            this.scrollPompalar.Controls.Clear();
            int num = 1;
            Size primaryMonitorSize = SystemInformation.PrimaryMonitorSize;
            // The height always comes from the primary monitor, even when ccmActive passes a
            // reduced width.
            int height = primaryMonitorSize.Height;
            // Columns per row. At a width of 245 or less this is 0, and the division in the loop
            // throws.
            int num2 = width / 250;
            // Rows that fit on the screen. It is used only in the starting y offset, not to limit
            // how many rows are placed.
            int num3 = height / 120;
            // Leftover width after whole 250 px columns. It feeds both the start margin and the
            // per-column offset.
            int num4 = width % 250;
            // Example: 9 rows gives 1350 % 110 = 30, so the first y is 30 / 9 = 3.
            int num5 = num3 * 150 % 110;
            int num6 = num4 / 4;
            // Y added for the current row. It grows by 170 each time a row fills.
            int num7 = 0;
            // One-based position of the next panel in the current row.
            int num8 = 1;
            // Orders panels by Numara and then by Adres, so pumps sharing a number still come out
            // in a fixed order.
            this.pompalar.Sort(delegate(UcBeyin p1, UcBeyin p2)
            {
                // Compares with the Numara type's own CompareTo, so ordering follows that type,
                // not the displayed label text.
                int sonuc = p1.Numara.CompareTo(p2.Numara);
                if (sonuc != 0)
                {
                    return sonuc;
                }
                return p1.Adres.CompareTo(p2.Adres);
            });
            using (List<UcBeyin>.Enumerator enumerator = this.PompaListesi.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    UcBeyin current = enumerator.Current;
                    // num4 / num2 is fixed for the whole layout, and only num6 and num7 change
                    // between panels.
                    current.Location = new Point(num4 / num2 + num6, num5 / num3 + num7);
                    // A control has one parent, so adding it here moves a panel that was already
                    // placed on a re-layout.
                    this.scrollPompalar.Controls.Add(current);
                    // Searches nested controls as well. Each panel must contain lblNo and lblNo2,
                    // or array[0] below throws.
                    Control[] array = current.Controls.Find("lblNo", true);
                    Control[] array2 = current.Controls.Find("lblNo2", true);
                    string text = string.Empty;
                    string text2 = string.Empty;
                    // Only a four-character number is split. For "12-3" the first label gets "12"
                    // and the second gets "3", the character at index 3. Any other length leaves
                    // both labels empty.
                    if (current.Numara.ToString().Trim().Length == 4)
                    {
                        text = current.Numara.ToString().Substring(0, 2);
                        text2 = current.Numara.ToString().Substring(3, 1);
                    }
                    ((Label)array[0]).Text = text;
                    ((Label)array2[0]).Text = text2;
                    // Moves right until the row holds num2 panels, then starts a new row back at
                    // the left margin.
                    if (num8 < num2)
                    {
                        num6 += 260;
                        num8++;
                    }
                    else
                    {
                        num7 += 170;
                        num6 = num4 / 4;
                        num8 = 1;
                    }
                    num++;
                }
            }
        }

        /// <summary>
        /// Runs when the right dock panel's visibility changes. While it is open the pumps are laid
        /// out 245 px narrower so they do not sit under it. panelAcik flips on every call, so the
        /// first call always takes the narrower layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ccmActive(object sender, VisibilityChangedEventArgs e)
        {
            // The event's own visibility value is not read, so the layout follows only the count
            // of events.
            if (!this.panelAcik)
            {
                frmOnline form = this;
                Size primaryMonitorSize = SystemInformation.PrimaryMonitorSize;
                form.AtamalariAc(primaryMonitorSize.Width - 245);
                this.panelAcik = true;
                return;
            }
            frmOnline form2 = this;
            Size primaryMonitorSize2 = SystemInformation.PrimaryMonitorSize;
            form2.AtamalariAc(primaryMonitorSize2.Width);
            this.panelAcik = false;
        }

        /// <summary>
        /// Handles commands from the first hub. Each command counts only when it ends with this
        /// station's id. WEBOPEN starts a one-off thread that pushes the current pump readings.
        /// WEBCLOSE clears the flag, and HOMEOPEN re-announces the station on the second hub.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DegerYaz(string message)
        {
            try
            {
                // The match is exact, including case, so commands for another station id or in
                // other casing are ignored.
                if (message == "WEBOPEN[" + BayiBilgileri.sttBayiId)
                {
                    // Each WEBOPEN starts a fresh sender, so commands arriving close together can
                    // run several batches at once.
                    this.webThread = new Thread(new ThreadStart(this.DegerYaz2));
                    this.webThread.IsBackground = true;
                    this.webThread.Priority = ThreadPriority.Lowest;
                    // A new thread is Unstarted, so this always starts it.
                    if (this.webThread.ThreadState != ThreadState.Running)
                    {
                        this.webThread.Start();
                    }
                    frmOnline.isOpenedWebPage = true;
                }
                else if (message == "WEBCLOSE[" + BayiBilgileri.sttBayiId)
                {
                    frmOnline.isOpenedWebPage = false;
                }
                else if (message == "HOMEOPEN[" + BayiBilgileri.sttBayiId)
                {
                    // Sent through the second hub's proxy, and not awaited.
                    frmOnline.serverHubOnline.Invoke("Receive", new object[]
                    {
                        "USER[" + BayiBilgileri.sttBayiId,
                        BayiBilgileri.sttBayiId
                    });
                }
            }
            catch (Exception hata)
            {
                // Unlike the heartbeat loops, a failing log write here is not caught and leaves
                // this method.
                string text = "frmonline hubmessage :" + DateTime.Now + "\n";
                text = string.Concat(new object[]
                {
                    text,
                    "Mesaj :",
                    hata.Message,
                    "\n"
                });
                text += "------------------------------------------\n";
                File.AppendAllText("logs.txt", text);
            }
        }

        /// <summary>
        /// Handles commands from the second hub. Its flag, isOpenedHomePage, controls whether the
        /// periodic sender keeps pushing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DegerYazOnline(string deger)
        {
            // Called by OnMessageOnline. WEBOPEN and WEBCLOSE change only the flag that DegerYaz3
            // reads.
            if (deger == "WEBOPEN[" + BayiBilgileri.sttBayiId)
            {
                frmOnline.isOpenedHomePage = true;
                return;
            }
            if (deger == "WEBCLOSE[" + BayiBilgileri.sttBayiId)
            {
                frmOnline.isOpenedHomePage = false;
                return;
            }
            if (deger == "HOMEOPEN[" + BayiBilgileri.sttBayiId)
            {
                try
                {
                    // The flag is set before the send, so the periodic sender resumes even if this
                    // announcement throws.
                    frmOnline.isOpenedHomePage = true;
                    frmOnline.serverHubOnline.Invoke("Receive", new object[]
                    {
                        "User[" + BayiBilgileri.sttBayiId,
                        BayiBilgileri.sttBayiId
                    });
                }
                catch (Exception hata)
                {
                    string text = "DegerYazOnline :" + DateTime.Now + "\n";
                    text = text + "Mesaj :" + hata.Message + "\n";
                    text += "------------------------------------------\n";
                    // This log write is not guarded, so an I/O error escapes the handler.
                    File.AppendAllText("logs.txt", text);
                }
            }
        }

        /// <summary>
        /// Sender loop. Every 2 minutes it re-announces the station on the second hub, but only
        /// while the home page is flagged open. Errors are ignored so the loop keeps running.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DegerYaz3()
        {
            while (true)
            {
                try
                {
                    // The flag is checked on every cycle, so a WEBCLOSE takes effect within 2
                    // minutes without stopping the thread.
                    if (frmOnline.isOpenedHomePage)
                    {
                        // Not awaited, so a failure of the sent message itself is never seen by
                        // this catch.
                        frmOnline.serverHubOnline.Invoke("Receive", new object[]
                        {
                            "USER[" + BayiBilgileri.sttBayiId,
                            BayiBilgileri.sttBayiId
                        });
                    }
                }
                catch (Exception)
                {
                }
                // 120000 ms is 2 minutes.
                Thread.Sleep(120000);
            }
        }

        /// <summary>
        /// Sends one message per pump through the first hub, then WEBCLOSE to mark the end of the
        /// batch. Each send is awaited, so messages go out in list order. A pump whose total reads
        /// "0.00" is skipped, and one failing pump does not stop the rest.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DegerYaz2()
        {
            // Reads label text on this worker thread while the UI thread may update the same
            // labels.
            using (List<UcBeyin>.Enumerator enumerator = this.PompaListesi.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    UcBeyin current = enumerator.Current;
                    try
                    {
                        // Compared as display text, so the skip depends on the label showing
                        // exactly "0.00".
                        if (current.lblToplamTutuar.Text != "0.00")
                        {
                            // Example: station 7, BeyinId 3, attendant X, litres 10.00, fuel Y,
                            // price 30.00, plate P and total 300.00 give
                            // Web[3][7][][][][X][10.00][Y][30.00][P][300.00,00], because {8} and
                            // {9} are empty strings.
                            string message = string.Format("Web[{1}][{0}][{8}][{9}][{9}][{2}][{6}][{3}][{4}][{5}][{7},00]", new object[]
                            {
                                BayiBilgileri.sttBayiId,
                                current.BeyinId,
                                current.lblPompaci.Text,
                                current.lblYakitAdi.Text,
                                current.lblBirimFiyat.Text,
                                current.lblPlaka.Text,
                                current.lblToplamLitre.Text,
                                current.lblToplamTutuar.Text,
                                "",
                                ""
                            });
                            // Awaited, so the next pump is sent only after this call completes or
                            // throws.
                            frmOnline.serverHub.Invoke("Receive", new object[]
                            {
                                message,
                                BayiBilgileri.sttBayiId
                            }).Wait();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            try
            {
                // The closing marker goes out even when every pump was skipped or failed, so an
                // empty batch still ends.
                frmOnline.serverHub.Invoke("Receive", new object[]
                {
                    "WEBCLOSE[" + BayiBilgileri.sttBayiId,
                    BayiBilgileri.sttBayiId
                }).Wait();
            }
            catch (Exception)
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Builds the control tree. The pump group, with its labels, scroll area and bottom panel,
        /// is added to the form, and the auto-hide right dock panel holds the sales group, logo
        /// group and fuel grid. Wiring here connects the label double-click, the 10 s timer tick,
        /// dock visibility, closing and load.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmOnline));
            this.grpPompalar = new GroupControl();
            this.lblFirmaAdi = new Label();
            this.lblKisaAdi = new Label();
            this.scrollPompalar = new XtraScrollableControl();
            this.pnlAlt = new Panel();
            this.lblIstasyonAdi = new LabelControl();
            this.lblAltBilgi = new LabelControl();
            this.picAltOrta = new PictureBox();
            this.grpLogo = new GroupControl();
            this.picLogo = new PictureEdit();
            this.grpSonSatislar = new GroupControl();
            this.gridSonSatislar = new GridControl();
            this.gridViewSonSatislar = new GridView();
            this.colPompaNu = new GridColumn();
            this.colPompaId = new GridColumn();
            this.colToplamTutar = new GridColumn();
            this.gridViewSonSatislarDetay = new GridView();
            this.gridYakitlar = new GridControl();
            this.gridViewYakitlar = new GridView();
            this.colYakitPompaId = new GridColumn();
            this.colYakitPompaNu = new GridColumn();
            this.gridViewYakitlarDetay = new GridView();
            this.timer1 = new System.Windows.Forms.Timer();
            this.dockManager1 = new DockManager();
            this.hideContainerRight = new AutoHideContainer();
            this.dockPanel1 = new DockPanel();
            this.dockPanel1_Container = new ControlContainer();
            ((ISupportInitialize)this.grpPompalar).BeginInit();
            this.grpPompalar.SuspendLayout();
            this.pnlAlt.SuspendLayout();
            ((ISupportInitialize)this.picAltOrta).BeginInit();
            ((ISupportInitialize)this.grpLogo).BeginInit();
            this.grpLogo.SuspendLayout();
            ((ISupportInitialize)this.picLogo.Properties).BeginInit();
            ((ISupportInitialize)this.grpSonSatislar).BeginInit();
            this.grpSonSatislar.SuspendLayout();
            ((ISupportInitialize)this.gridSonSatislar).BeginInit();
            ((ISupportInitialize)this.gridViewSonSatislar).BeginInit();
            ((ISupportInitialize)this.gridViewSonSatislarDetay).BeginInit();
            ((ISupportInitialize)this.gridYakitlar).BeginInit();
            ((ISupportInitialize)this.gridViewYakitlar).BeginInit();
            ((ISupportInitialize)this.gridViewYakitlarDetay).BeginInit();
            ((ISupportInitialize)this.dockManager1).BeginInit();
            this.hideContainerRight.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            base.SuspendLayout();
            resources.ApplyResources(this.grpPompalar, "cli");
            this.grpPompalar.CaptionImage = Resources.DRAVIDOR_icontext;
            this.grpPompalar.Controls.Add(this.lblFirmaAdi);
            this.grpPompalar.Controls.Add(this.lblKisaAdi);
            this.grpPompalar.Controls.Add(this.scrollPompalar);
            this.grpPompalar.Controls.Add(this.pnlAlt);
            this.grpPompalar.LookAndFeel.SkinName = "Office 2010 Blue";
            this.grpPompalar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpPompalar.Name = "cli";
            this.grpPompalar.ScrollBarSmallChange = 10;
            this.lblFirmaAdi.BackColor = Color.Transparent;
            resources.ApplyResources(this.lblFirmaAdi, "cma");
            this.lblFirmaAdi.ForeColor = Color.Navy;
            this.lblFirmaAdi.Name = "cma";
            this.lblFirmaAdi.DoubleClick += new EventHandler(this.lblFirmaAdi_DoubleClick);
            resources.ApplyResources(this.lblKisaAdi, "clq");
            this.lblKisaAdi.BackColor = Color.Transparent;
            this.lblKisaAdi.ForeColor = Color.Navy;
            this.lblKisaAdi.Name = "clq";
            resources.ApplyResources(this.scrollPompalar, "cly");
            this.scrollPompalar.LookAndFeel.SkinName = "Money Twins";
            this.scrollPompalar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.scrollPompalar.Name = "cly";
            this.pnlAlt.BackColor = Color.FromArgb(68, 140, 157);
            this.pnlAlt.Controls.Add(this.lblIstasyonAdi);
            this.pnlAlt.Controls.Add(this.lblAltBilgi);
            this.pnlAlt.Controls.Add(this.picAltOrta);
            resources.ApplyResources(this.pnlAlt, "cmf");
            this.pnlAlt.Name = "cmf";
            resources.ApplyResources(this.lblIstasyonAdi, "cmg");
            this.lblIstasyonAdi.Appearance.Font = (Font)resources.GetObject("cmg.Appearance.Font");
            this.lblIstasyonAdi.Appearance.ForeColor = (Color)resources.GetObject("cmg.Appearance.ForeColor");
            this.lblIstasyonAdi.Name = "cmg";
            this.lblAltBilgi.Appearance.Font = (Font)resources.GetObject("cmh.Appearance.Font");
            this.lblAltBilgi.Appearance.ForeColor = (Color)resources.GetObject("cmh.Appearance.ForeColor");
            resources.ApplyResources(this.lblAltBilgi, "cmh");
            this.lblAltBilgi.Name = "cmh";
            resources.ApplyResources(this.picAltOrta, "cmi");
            this.picAltOrta.Image = Resources.AltOrta1;
            this.picAltOrta.Name = "cmi";
            this.picAltOrta.TabStop = false;
            this.grpLogo.Controls.Add(this.picLogo);
            resources.ApplyResources(this.grpLogo, "clj");
            this.grpLogo.LookAndFeel.SkinName = "Office 2010 Blue";
            this.grpLogo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpLogo.Name = "clj";
            resources.ApplyResources(this.picLogo, "clk");
            this.picLogo.EditValue = Resources.Jetpet;
            this.picLogo.Name = "clk";
            this.picLogo.Properties.BorderStyle = BorderStyles.NoBorder;
            this.picLogo.Properties.ShowMenu = false;
            this.picLogo.Properties.SizeMode = PictureSizeMode.Stretch;
            this.grpSonSatislar.Controls.Add(this.gridSonSatislar);
            resources.ApplyResources(this.grpSonSatislar, "clr");
            this.grpSonSatislar.LookAndFeel.SkinName = "Office 2010 Blue";
            this.grpSonSatislar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpSonSatislar.Name = "clr";
            resources.ApplyResources(this.gridSonSatislar, "cls");
            this.gridSonSatislar.MainView = this.gridViewSonSatislar;
            this.gridSonSatislar.Name = "cls";
            this.gridSonSatislar.ViewCollection.AddRange(new BaseView[]
            {
                this.gridViewSonSatislar,
                this.gridViewSonSatislarDetay
            });
            this.gridViewSonSatislar.BorderStyle = BorderStyles.NoBorder;
            this.gridViewSonSatislar.Columns.AddRange(new GridColumn[]
            {
                this.colPompaNu,
                this.colPompaId,
                this.colToplamTutar
            });
            this.gridViewSonSatislar.GridControl = this.gridSonSatislar;
            this.gridViewSonSatislar.GroupFooterShowMode = GroupFooterShowMode.VisibleIfExpanded;
            resources.ApplyResources(this.gridViewSonSatislar, "clt");
            this.gridViewSonSatislar.GroupRowHeight = 0;
            this.gridViewSonSatislar.Name = "clt";
            this.gridViewSonSatislar.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.gridViewSonSatislar.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            this.gridViewSonSatislar.OptionsBehavior.Editable = false;
            this.gridViewSonSatislar.OptionsBehavior.ReadOnly = true;
            this.gridViewSonSatislar.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewSonSatislar.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewSonSatislar.OptionsCustomization.AllowFilter = false;
            this.gridViewSonSatislar.OptionsCustomization.AllowGroup = false;
            this.gridViewSonSatislar.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewSonSatislar.OptionsCustomization.AllowRowSizing = true;
            this.gridViewSonSatislar.OptionsCustomization.AllowSort = false;
            this.gridViewSonSatislar.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSonSatislar.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewSonSatislar.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewSonSatislar.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewSonSatislar.OptionsView.ColumnAutoWidth = false;
            this.gridViewSonSatislar.OptionsView.GroupDrawMode = GroupDrawMode.Flat;
            this.gridViewSonSatislar.OptionsView.ShowDetailButtons = false;
            this.gridViewSonSatislar.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.gridViewSonSatislar.OptionsView.ShowGroupPanel = false;
            this.gridViewSonSatislar.OptionsView.ShowIndicator = false;
            this.gridViewSonSatislar.RowHeight = 2;
            resources.ApplyResources(this.colPompaNu, "clu");
            this.colPompaNu.FieldName = "PompaNu";
            this.colPompaNu.Name = "clu";
            resources.ApplyResources(this.colPompaId, "clv");
            this.colPompaId.FieldName = "PompaId";
            this.colPompaId.Name = "clv";
            resources.ApplyResources(this.colToplamTutar, "clw");
            this.colToplamTutar.DisplayFormat.FormatString = "0.00 \"TL\"";
            this.colToplamTutar.FieldName = "ToplamTutar";
            this.colToplamTutar.Name = "clw";
            this.gridViewSonSatislarDetay.GridControl = this.gridSonSatislar;
            this.gridViewSonSatislarDetay.Name = "clx";
            resources.ApplyResources(this.gridYakitlar, "cll");
            this.gridYakitlar.MainView = this.gridViewYakitlar;
            this.gridYakitlar.Name = "cll";
            this.gridYakitlar.ViewCollection.AddRange(new BaseView[]
            {
                this.gridViewYakitlar,
                this.gridViewYakitlarDetay
            });
            this.gridViewYakitlar.BorderStyle = BorderStyles.NoBorder;
            this.gridViewYakitlar.Columns.AddRange(new GridColumn[]
            {
                this.colYakitPompaId,
                this.colYakitPompaNu
            });
            this.gridViewYakitlar.GridControl = this.gridYakitlar;
            this.gridViewYakitlar.GroupFooterShowMode = GroupFooterShowMode.VisibleIfExpanded;
            resources.ApplyResources(this.gridViewYakitlar, "clm");
            this.gridViewYakitlar.GroupRowHeight = 0;
            this.gridViewYakitlar.Name = "clm";
            this.gridViewYakitlar.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.gridViewYakitlar.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            this.gridViewYakitlar.OptionsBehavior.Editable = false;
            this.gridViewYakitlar.OptionsBehavior.ReadOnly = true;
            this.gridViewYakitlar.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewYakitlar.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewYakitlar.OptionsCustomization.AllowFilter = false;
            this.gridViewYakitlar.OptionsCustomization.AllowGroup = false;
            this.gridViewYakitlar.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewYakitlar.OptionsCustomization.AllowRowSizing = true;
            this.gridViewYakitlar.OptionsCustomization.AllowSort = false;
            this.gridViewYakitlar.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewYakitlar.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewYakitlar.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewYakitlar.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewYakitlar.OptionsView.ColumnAutoWidth = false;
            this.gridViewYakitlar.OptionsView.GroupDrawMode = GroupDrawMode.Flat;
            this.gridViewYakitlar.OptionsView.ShowDetailButtons = false;
            this.gridViewYakitlar.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.gridViewYakitlar.OptionsView.ShowGroupPanel = false;
            this.gridViewYakitlar.OptionsView.ShowIndicator = false;
            this.gridViewYakitlar.RowHeight = 2;
            resources.ApplyResources(this.colYakitPompaId, "clo");
            this.colYakitPompaId.FieldName = "PompaId";
            this.colYakitPompaId.Name = "clo";
            resources.ApplyResources(this.colYakitPompaNu, "clp");
            this.colYakitPompaNu.FieldName = "PompaNu";
            this.colYakitPompaNu.Name = "clp";
            this.gridViewYakitlarDetay.GridControl = this.gridYakitlar;
            this.gridViewYakitlarDetay.Name = "cln";
            this.timer1.Interval = 10000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.dockManager1.AutoHideContainers.AddRange(new AutoHideContainer[]
            {
                this.hideContainerRight
            });
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[]
            {
                "DevExpress.XtraBars.BarDockControl",
                "DevExpress.XtraBars.StandaloneBarDockControl",
                "System.Windows.Forms.MenuStrip",
                "System.Windows.Forms.StatusStrip",
                "System.Windows.Forms.StatusBar"
            });
            this.hideContainerRight.BackColor = Color.FromArgb(227, 241, 254);
            this.hideContainerRight.Controls.Add(this.dockPanel1);
            resources.ApplyResources(this.hideContainerRight, "cme");
            this.hideContainerRight.Name = "cme";
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DockingStyle.Right;
            this.dockPanel1.ID = new Guid("c2f67faa-5249-4359-8611-334fb66fdf12");
            resources.ApplyResources(this.dockPanel1, "cmc");
            this.dockPanel1.Name = "cmc";
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new Size(252, 200);
            this.dockPanel1.SavedDock = DockingStyle.Right;
            this.dockPanel1.SavedIndex = 0;
            this.dockPanel1.Visibility = DockVisibility.AutoHide;
            this.dockPanel1.VisibilityChanged += new VisibilityChangedEventHandler(this.ccmActive);
            this.dockPanel1_Container.Controls.Add(this.grpSonSatislar);
            this.dockPanel1_Container.Controls.Add(this.grpLogo);
            this.dockPanel1_Container.Controls.Add(this.gridYakitlar);
            resources.ApplyResources(this.dockPanel1_Container, "cmd");
            this.dockPanel1_Container.Name = "cmd";
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.grpPompalar);
            base.Controls.Add(this.hideContainerRight);
            base.LookAndFeel.SkinName = "Office 2010 Blue";
            base.LookAndFeel.UseDefaultLookAndFeel = false;
            base.Name = "frmOnline";
            base.WindowState = FormWindowState.Maximized;
            base.FormClosing += new FormClosingEventHandler(this.frmMaximize_FormClosing);
            base.Load += new EventHandler(this.frmOnline_Load);
            ((ISupportInitialize)this.grpPompalar).EndInit();
            this.grpPompalar.ResumeLayout(false);
            this.pnlAlt.ResumeLayout(false);
            this.pnlAlt.PerformLayout();
            ((ISupportInitialize)this.picAltOrta).EndInit();
            ((ISupportInitialize)this.grpLogo).EndInit();
            this.grpLogo.ResumeLayout(false);
            ((ISupportInitialize)this.picLogo.Properties).EndInit();
            ((ISupportInitialize)this.grpSonSatislar).EndInit();
            this.grpSonSatislar.ResumeLayout(false);
            ((ISupportInitialize)this.gridSonSatislar).EndInit();
            ((ISupportInitialize)this.gridViewSonSatislar).EndInit();
            ((ISupportInitialize)this.gridViewSonSatislarDetay).EndInit();
            ((ISupportInitialize)this.gridYakitlar).EndInit();
            ((ISupportInitialize)this.gridViewYakitlar).EndInit();
            ((ISupportInitialize)this.gridViewYakitlarDetay).EndInit();
            ((ISupportInitialize)this.dockManager1).EndInit();
            this.hideContainerRight.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Both connections and proxies exist before any form instance, so the static handlers and
        /// the sender loop always have an object to call, even before the first connect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static frmOnline()
        {
            // Created but not started here. The heartbeat loops start the connections later.
            frmOnline.hubConnection = new HubConnection("http://mserver.example/");
            // Placeholder proxy until the first reconnect, where HeartBeatServerHub replaces it
            // with one that has the onMessage handler.
            frmOnline.serverHub = new HubProxy(frmOnline.hubConnection, "class_hub");
            frmOnline.hubConnectionOnline = new HubConnection("http://onlineserver.example/");
            frmOnline.serverHubOnline = new HubProxy(frmOnline.hubConnectionOnline, "class_hub");
            // Both flags start false, so no pushing happens until a hub command sets them.
            frmOnline.isOpenedWebPage = false;
            frmOnline.isOpenedHomePage = false;
        }

        /// <summary>
        /// The hub passes a dynamic value, and it is handed on as a string command.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnMessage(dynamic message)
        {
            // The dynamic argument is converted to string at run time, and a payload that is not a
            // string makes this call throw.
            DegerYaz(message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnMessageOnline(dynamic message)
        {
            // Same run-time conversion, into the static second-hub handler.
            DegerYazOnline(message);
        }

        /// <summary>
        /// Matches onlineDegerAl's signature, so Invoke can call it back on the UI thread.
        /// </summary>
        private delegate void OnlineDegerAlDelegate(DataTable dt);
    }
}
