/*
 * Edits the setup of pumps in a DevExpress WinForms control: pumps are drawn as tiles, and each
 * pump's interfaces, the heads under an interface and the nozzles under a head are edited in a
 * docked panel with two tabs. Selection flows downward through shared state. The pump's Guid text
 * sits in LblPompaID, the interface id in the static AbuID, and the head in the focused row of
 * ViewBeyinTabanca, and each change fires a handler that reloads the next level. Every save or
 * delete calls a Petrol* data object, rebinds the affected grids, refocuses the interface it
 * worked on, and redraws the tiles by calling PompaSil before LoadPompa. FrmAdaPompaList_Load must
 * run first, because it fills the five-slot nozzle arrays and the fuel and tank tables that the
 * nozzle handlers read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Servis;
using Dravidor.Otomasyon.Otomasyon.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraBars.Docking;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Setup control for one pump island, its interface units, pump heads and nozzles. The selected
    /// pump and interface are held as Guid strings in LblPompaID.Text and AbuID, and most handlers
    /// parse them with new Guid(...).
    /// </summary>
    public class FrmAdaPompaList : UserControl
    {
        /// <summary>
        /// Running nozzle total used by viewAbu_FocusedRowChanged. It is reset to 0 at the end of
        /// each call so the next focus change starts from zero.
        /// </summary>
        public int tSayisi;
        /// <summary>
        /// The seven arrays below each hold one control per nozzle row, indexed by nozzle number
        /// minus one. FrmAdaPompaList_Load fills them, so they hold nulls until Load has run.
        /// </summary>
        public DevExpress.XtraEditors.LabelControl[] LblTDizi = new DevExpress.XtraEditors.LabelControl[5];
        public DevExpress.XtraEditors.LabelControl[] LblYDizi = new DevExpress.XtraEditors.LabelControl[5];
        public DevExpress.XtraEditors.ComboBoxEdit[] CbYTuruDizi = new DevExpress.XtraEditors.ComboBoxEdit[5];
        public DevExpress.XtraEditors.ComboBoxEdit[] CbTankDizi = new DevExpress.XtraEditors.ComboBoxEdit[5];
        public DevExpress.XtraEditors.SimpleButton[] BtnTSilDizi = new DevExpress.XtraEditors.SimpleButton[5];
        public DevExpress.XtraEditors.TextEdit[] TeTasitDizi = new DevExpress.XtraEditors.TextEdit[5];
        public DevExpress.XtraEditors.CheckEdit[] CeTTSDizi = new DevExpress.XtraEditors.CheckEdit[5];

        /// <summary>
        /// petrolBeyin, petrolTabanca and petrolArabirim are each queried for lists and also passed
        /// to their own save methods as the record to save. A property set for one save therefore
        /// stays set on the object until a later save overwrites it.
        /// </summary>
        PetrolBeyin petrolBeyin = new PetrolBeyin();
        PetrolTabanca petrolTabanca = new PetrolTabanca();
        PetrolArabirim petrolArabirim = new PetrolArabirim();
        PetrolTank petrolTank = new PetrolTank();
        PetrolKartOkuyucu petrolKartOkuyucu = new PetrolKartOkuyucu();
        /// <summary>
        /// Filled by LoadPompa and null until the first call. PompaSil takes its Count as the
        /// number of tiles to remove, so this list must still describe the tiles on screen when
        /// PompaSil runs. LblPompaID_TextChanged searches it for the selected pump.
        /// </summary>
        List<UCPompa> PompaListele;

        /// <summary>
        /// Static, so every instance of this control shares the selected interface id. An empty
        /// string means no interface is selected and the next interface save inserts a new record.
        /// </summary>
        public static string AbuID = "";
        /// <summary>
        /// Heads of the interface held in AbuID. viewAbu_FocusedRowChanged and the nozzle tab
        /// change reload it and bind it to gridBeyinTabanca.
        /// </summary>
        List<PetrolBeyin> BeyinListe;
        /// <summary>
        /// Holds whichever nozzle list was loaded last. viewAbu_FocusedRowChanged fills it for a
        /// whole interface, and the head handlers fill it for one head, so it is reloaded before
        /// each per-head use.
        /// </summary>
        List<PetrolTabanca> TabancaListe;
        /// <summary>
        /// The last head detail view set up by gridView_MasterRowGetChildList. gridView2 below is
        /// the same for interface detail views.
        /// </summary>
        GridView gridView1;
        GridView gridView2;
        /// <summary>
        /// Supplies the port lists by port type and the fuel table used in FrmAdaPompaList_Load.
        /// </summary>
        Servisler servis = new Servisler();


        /// <summary>
        /// Fuel lookup table loaded once in FrmAdaPompaList_Load. Column 0 holds the code, read as
        /// a byte when saving, and column 1 holds the name shown in the fuel combos.
        /// </summary>
        public DataTable dtyTuru;
        /// <summary>
        /// Tank lookup table from TankListesi(Guid.Empty). Column 0 holds the TankID Guid and
        /// column 1 the name shown in the tank combos. The nozzle save matches the selected name
        /// against column 1.
        /// </summary>
        public DataTable dtank;
        /// <summary>
        /// Result of BeyinTabancaSayisi. Element 0 is a status code and elements 1..n are the
        /// nozzle counts for heads 1..n.
        /// </summary>
        byte[] sonuc;
        /// <summary>
        /// Both totals are rebuilt from zero on each pump selection and only feed the dock panel
        /// caption.
        /// </summary>
        int ToplamBeyinSayisi = 0;
        int ToplamTabancaSayisi = 0;

        /// <summary>
        /// Container for dockManager1 and ErrorProvider1, which InitializeComponent creates with
        /// it. Dispose releases it.
        /// </summary>
        private IContainer components;
        public DockPanel AltPompaPanel;
        private ControlContainer dockPanel1_Container;
        public GridControl gridAda_Abu;
        public GroupControl grpAbu;
        private GroupBox grpBeyinTabanca;
        public SimpleButton BtnBeyinSil;
        public LabelControl LblBeyinSayisi;
        public SimpleButton BtnBeyinKaydet;
        public TextEdit TxtBeyinSayisi;
        public LabelControl LblTabancaSayisi;
        public TextEdit TxtTabancaSay;
        private SimpleButton BtnAbuSil;
        public ComboBoxEdit CbAbuTip;
        public LabelControl LblAbuTipi;
        public TextEdit TxtAbuAdres;
        public LabelControl LblAbuAdres;
        public LabelControl LblAbuPort;
        public LabelControl LblAbuPortTipi;
        public ComboBoxEdit CbPortTipi;
        public ComboBoxEdit CbAbuPort;
        public SimpleButton BtnAbuKaydet;
        /// <summary>
        /// Its TextChanged runs LblPompaID_TextChanged, so assigning Text is how a pump selection,
        /// or clearing one, takes effect on the form.
        /// </summary>
        public LabelControl LblPompaID;
        public SimpleButton BtnAbuEkle;
        public SimpleButton BtnAdaKaydet;
        public LabelControl LblPompaKod;
        public TextEdit TxtPompaAdi;
        public LabelControl LblPompaNoOn;
        public TextEdit TxtPompaNoOn;
        public GridControl gridBeyinTabanca;
        public GridView ViewBeyinTabanca;
        private GroupControl grpTabanca;
        public SimpleButton BtnTKaydet;
        private LabelControl LblT1;
        private ComboBoxEdit CbYTuru1;
        private LabelControl LblY1;
        private LabelControl LblT2;
        private ComboBoxEdit CbYTuru2;
        private LabelControl LblY2;
        private LabelControl LblT3;
        private ComboBoxEdit CbYTuru3;
        private LabelControl LblY3;
        private LabelControl LblT4;
        private ComboBoxEdit CbYTuru4;
        private LabelControl LblY4;
        private LabelControl LblT5;
        private ComboBoxEdit CbYTuru5;
        private LabelControl LblY5;
        private GridView ViewTabancaDetay;
        public GridView ViewAbu;
        private PanelControl panelPompa;
        public DockManager dockManager1;
        private ControlContainer hideContainerBottom;
        private SimpleButton BtnYeniPompa;
        private SimpleButton BtnAdaSil;
        private GroupBox grpAbuKaydet;
        private ErrorProvider ErrorProvider1;
        private GroupBox grpAda;
        public SimpleButton BtnTSil5;
        public SimpleButton BtnTSil4;
        public SimpleButton BtnTSil3;
        public SimpleButton BtnTSil2;
        public SimpleButton BtnTSil1;
        private SimpleButton BtnPortTanim;
        public TextEdit TxtPompaNoArka;
        public LabelControl LblPompaNoArka;
        public LabelControl LblBeyinNo;
        /// <summary>
        /// Read-only in the designer. It shows the focused head's BeyinNo and feeds both the
        /// single-head delete and the "pump/head" string saved on the nozzle tab.
        /// </summary>
        public TextEdit TxtBeyinNo;
        private GroupBox grpBeyin;
        public LabelControl LblPompaNo;
        public ComboBoxEdit CbPompaNo;
        /// <summary>
        /// Its TextChanged runs BtnAbuEkle_TextChanged, so setting or clearing this label enables
        /// or disables the head-count group.
        /// </summary>
        public LabelControl LblAbuID;
        public XtraTabControl TabControlAda_Pompa;
        public XtraTabPage TabPageTabanca;
        public XtraTabPage TabPagePompa;
        public SimpleButton BtnBSil;
        /// <summary>
        /// Its TextChanged runs LblBeyinID_TextChanged. viewBeyin_FocusedRowChanged writes a new
        /// head id here, so a move to another head also runs that handler from inside the focus
        /// handler.
        /// </summary>
        public LabelControl LblBeyinID;
        private LabelControl LblTank;
        private ComboBoxEdit CbTank1;
        private ComboBoxEdit CbTank2;
        private ComboBoxEdit CbTank3;
        private ComboBoxEdit CbTank4;
        private ComboBoxEdit CbTank5;
        /// <summary>
        /// Lists card reader names from column 1 of KartOkuyucuGetir. It is enabled only while
        /// ckKOHaneleriKaydir is checked, and the save maps the chosen name back to an id through
        /// KartOkuyucuSec.
        /// </summary>
        public ComboBoxEdit cmbKartOkuyuculumu;
        private CheckEdit ckKOHaneleriKaydir;
        private CheckEdit ChHaneKaydir;
        public SimpleButton BtnKartOkuyucu;
        /// <summary>
        /// Holds ten shift items from the resources. Loading a head uses its HaneleriKaydir value
        /// as the index, and saving parses the number at the start of the text.
        /// </summary>
        public ComboBoxEdit cbHaneleriKaydirma;
        private LabelControl LblTasit;
        private TextEdit TeTasit1;
        private TextEdit TeTasit2;
        private TextEdit TeTasit3;
        private TextEdit TeTasit4;
        private TextEdit TeTasit5;
        private LabelControl LblTTS;
        private CheckEdit CeTTS1;
        private CheckEdit CeTTS2;
        private CheckEdit CeTTS3;
        private CheckEdit CeTTS4;
        private CheckEdit CeTTS5;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;

        /// <summary>
        /// Run-time order matters here. The constructor builds and wires the controls, but the
        /// nozzle arrays and lookup tables stay empty until FrmAdaPompaList_Load runs.
        /// </summary>
        public FrmAdaPompaList()
        {
            // This must come first, because every += below reads a control that
            // InitializeComponent creates. Before this call those fields are null.
            InitializeComponent();
            
            // These handlers are added after InitializeComponent, so they run after the designer
            // handlers on the same buttons. Each save or delete therefore refreshes the pump
            // fields and the caption counts afterwards.
            BtnBeyinKaydet.Click += LblPompaID_TextChanged;
            BtnBeyinSil.Click   += LblPompaID_TextChanged;
            BtnAbuKaydet.Click  += LblPompaID_TextChanged;
            BtnAbuSil.Click     += LblPompaID_TextChanged;
            BtnAdaSil.Click     += LblPompaID_TextChanged;
            // BtnBSil's designer handler is BtnBSil_TextChanged, which deletes one head. This
            // added handler then recomputes the caption totals for the pump.
            BtnBSil.Click       += LblPompaID_TextChanged;
            // A focus change on the interface grid also hides and refills the nozzle rows, so they
            // never show the previous interface's head.
            ViewAbu.FocusedRowChanged += viewBeyin_FocusedRowChanged;
        }

        /// <summary>
        /// Saves the pump. An empty LblPompaID inserts it with Guid.Empty, otherwise the existing
        /// pump is updated. Both pump numbers must be 0..250. Convert.ToByte throws on non-numeric
        /// text or on values above 255 before the range test runs.
        /// </summary>
        void btnAdaKaydet_Click(object sender, EventArgs e)
        {
            // Drops errors left from an earlier attempt, so only this save's problems are marked.
            ErrorProvider1.Clear();
            // The && order matters. The empty-field tests run before Convert.ToByte, so an empty
            // field shows com_PompaError instead of throwing. For example, a rear number of "251"
            // converts but fails the <= 250 test and shows the error.
            if (!string.IsNullOrEmpty(TxtPompaNoArka.Text) && !string.IsNullOrEmpty(TxtPompaNoOn.Text)
                    && !string.IsNullOrEmpty(TxtPompaAdi.Text) && Convert.ToByte(TxtPompaNoArka.Text) <= 250
                        && Convert.ToByte(TxtPompaNoOn.Text) <= 250)
            {
                if (string.IsNullOrEmpty(LblPompaID.Text))
                {
                    // The arguments are the front number, the name, then the rear number, which
                    // matches how LblPompaID_TextChanged reads PompaNo and PompaNo1 back.
                    petrolArabirim.Pompa_Kaydet(Guid.Empty, Convert.ToByte(TxtPompaNoOn.Text), TxtPompaAdi.Text, Convert.ToByte(TxtPompaNoArka.Text));
                    // PompaSil has to run before LoadPompa. It removes as many tiles as the old
                    // PompaListele held, and LoadPompa then replaces that list.
                    PompaSil();
                    LoadPompa();
                    // Fields are cleared only after an insert. After an update they stay on screen
                    // for further edits.
                    General.TemizleDev(grpAda);
                }
                else
                {
                    // This update uses the same argument order as the insert, with the pump's own
                    // id.
                    petrolArabirim.Pompa_Kaydet(new Guid(LblPompaID.Text), Convert.ToByte(TxtPompaNoOn.Text), TxtPompaAdi.Text, Convert.ToByte(TxtPompaNoArka.Text));
                    PompaSil();
                    LoadPompa();
                }
            }
            else
                ErrorProvider1.SetError(BtnAdaKaydet, Res.com_PompaError);
        }

        /// <summary>
        /// Opens an empty interface form. This needs a selected pump, because the interface is
        /// saved under LblPompaID.
        /// </summary>
        void btnAbuEkle_Click(object sender, EventArgs e)
        {
            ErrorProvider1.Clear();
            if (!string.IsNullOrEmpty(LblPompaID.Text))
            {
                // Head and nozzle counts stay locked until the new interface is saved and has an
                // id.
                grpBeyinTabanca.Enabled = false;
                if (!grpAbu.Visible)
                    grpAbu.Visible = true;

                grpAbu.Enabled = true;
                // An empty AbuID makes btnAbuKaydet_Click insert instead of update.
                AbuID = "";
                General.TemizleDev(grpAbu);
            }
            else
            {
                // Without a pump there is no owner for the interface, so the form is disabled and
                // a message is shown.
                grpAbu.Enabled = false;
                MessageBox.Show(Res.com_abuEkleme);
            }
        }

        /// <summary>
        /// Refills the port list for the chosen port type. Index 0 asks FillPort for type 1 and
        /// lists column 1 only. Index 1 asks for type 2 and lists "column1:column2", for example
        /// "host:port". btnAbuKaydet_Click matches both forms back to a PortID.
        /// </summary>
        void cbPortTipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing first keeps ports of the previous type from mixing into the new list.
            // Resetting Text stops an old port name from staying on screen.
            CbAbuPort.Properties.Items.Clear();

            CbAbuPort.Text = "";
            // The combo index is 0-based and the port type 1-based. With no type selected (index
            // -1), FillPort is asked for type 0 and neither branch adds anything, so the list
            // stays empty.
            foreach (DataRow dr in servis.FillPort(Convert.ToByte(CbPortTipi.SelectedIndex + 1)).Rows)
            {
                if (CbPortTipi.SelectedIndex == 1)
                    CbAbuPort.Properties.Items.Add(dr.ItemArray[1].ToString() + ":" + dr.ItemArray[2].ToString());
                else if (CbPortTipi.SelectedIndex == 0)
                    CbAbuPort.Properties.Items.Add(dr.ItemArray[1].ToString());
            }
        }

        /// <summary>
        /// Loads the focused interface into the edit fields. AbuTipi and PortTipi are stored
        /// 1-based, so combo index = stored value - 1.
        /// </summary>
        void viewAbu_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // GetFocusedRow gives null when the grid is empty or no row is focused. The cast then
            // yields null and nothing is loaded.
            if ((PetrolArabirim)ViewAbu.GetFocusedRow() != null)
            {
                TxtAbuAdres.Text = ((PetrolArabirim)ViewAbu.GetFocusedRow()).AbuAdres.ToString();
                // Example: a stored AbuTipi of 1 selects combo index 0.
                CbAbuTip.SelectedIndex = ((PetrolArabirim)ViewAbu.GetFocusedRow()).AbuTipi - 1;
                CbPortTipi.SelectedIndex = ((PetrolArabirim)ViewAbu.GetFocusedRow()).PortTipi - 1;
                // CbPortTipi is set just above, and when its index changes its handler refills
                // CbAbuPort for that type before PortAdi is selected here. The selection takes
                // effect only if PortAdi matches an item in the list.
                CbAbuPort.SelectedItem = ((PetrolArabirim)ViewAbu.GetFocusedRow()).PortAdi;
                // From here on the interface save, head save and delete buttons act on this
                // interface.
                AbuID = ((PetrolArabirim)ViewAbu.GetFocusedRow()).AbuID.ToString();

                BeyinListe = petrolBeyin.BeyinListesi(new Guid(AbuID));

                // Setting LblAbuID enables the head-count group through BtnAbuEkle_TextChanged.
                LblAbuID.Text = ((PetrolArabirim)ViewAbu.GetFocusedRow()).AbuID.ToString();

                // An interface with no heads disables the nozzle tab. There is nothing to assign
                // there until counts are saved.
                if (BeyinListe.Count > 0)
                {
                    gridBeyinTabanca.DataSource = BeyinListe;

                    // The head count shown is the number of stored heads, not a saved value.
                    TxtBeyinSayisi.Text = BeyinListe.Count.ToString();

                    // This loads the list for the whole interface. The head handlers reload it per
                    // head before they use it.
                    TabancaListe = petrolTabanca.TabancaListForAbuID(new Guid(AbuID));

                    foreach (PetrolBeyin item in BeyinListe)
                    {
                        // Total nozzles over all heads of this interface. For example, heads with
                        // 2 and 3 nozzles show 5.
                        tSayisi = tSayisi + item.TabancaSayisi;
                    }

                    TxtTabancaSay.Text = tSayisi.ToString();
                }
                else
                {
                    TxtBeyinSayisi.Text = "0";
                    TxtTabancaSay.Text = "0";
                    TabPageTabanca.PageEnabled = false;
                }

                tSayisi = 0;
            }
        }

        /// <summary>
        /// A rebind of the interface grid focuses its first row, which viewAbu_FocusedRowChanged
        /// then loads. This focuses the given interface's row again, so the next save is its.
        /// </summary>
        void AbuSatiriniOdakla(string abuID)
        {
            // There is no break, so the last row with a matching id wins. If no row matches, focus
            // stays where the rebind put it. Setting FocusedRowHandle fires
            // viewAbu_FocusedRowChanged, which sets AbuID back to this interface.
            for (int i = 0; i < ViewAbu.RowCount; i++)
                if (((PetrolArabirim)ViewAbu.GetRow(i)).AbuID.ToString() == abuID)
                    ViewAbu.FocusedRowHandle = i;
        }

        /// <summary>
        /// Runs when LblPompaID changes and after the buttons wired in the constructor. It reloads
        /// the pump fields, the pump-number choices for heads, and the caption totals from
        /// PompaListele.
        /// </summary>
        void LblPompaID_TextChanged(object sender, EventArgs e)
        {
            ToplamTabancaSayisi = 0;
            ToplamBeyinSayisi = 0;
            // Cleared first so that repeated selections do not pile up pump numbers in the list.
            CbPompaNo.Properties.Items.Clear();

            // With no pump id, the method stops after clearing the pump-number list. The pump
            // fields, BtnAbuEkle and the caption keep whatever they showed.
            if (!string.IsNullOrEmpty(LblPompaID.Text))
            {
                // A loaded pump can now take new interfaces through btnAbuEkle_Click.
                BtnAbuEkle.Enabled = true;

                // PompaListele must already be loaded by LoadPompa. Only the tile whose PompaID
                // matches is used.
                foreach (UCPompa itemPompa in PompaListele)
                {
                    // LblPompaID must hold a Guid string, or new Guid throws here.
                    if (itemPompa.PompaID == new Guid(LblPompaID.Text))
                    {
                        // PompaNo is the front number and PompaNo1 the rear, the same pair that
                        // btnAdaKaydet_Click saves.
                        TxtPompaNoOn.Text = itemPompa.PompaNo.ToString();
                        TxtPompaAdi.Text = itemPompa.PompaKodu;
                        TxtPompaNoArka.Text = itemPompa.PompaNo1.ToString();

                        // Single-digit pump numbers are zero-padded, for example 7 becomes "07".
                        // This keeps the combo items in the same form as the part before '/' in a
                        // head's stored PompaNo.
                        if (TxtPompaNoOn.Text.Trim().Length == 1)
                            CbPompaNo.Properties.Items.Add("0" + TxtPompaNoOn.Text);
                        else
                            CbPompaNo.Properties.Items.Add(TxtPompaNoOn.Text);

                        if (TxtPompaNoArka.Text.Trim().Length == 1)
                            CbPompaNo.Properties.Items.Add("0" + TxtPompaNoArka.Text);
                        else
                            CbPompaNo.Properties.Items.Add(TxtPompaNoArka.Text);

                        foreach (PetrolArabirim abu in itemPompa.AbuListesi)
                        {
                            // With several interfaces, the address and type fields end up showing
                            // the last one in AbuListesi.
                            TxtAbuAdres.Text = abu.AbuAdres.ToString();
                            // AbuTipi and PortTipi are 1-based, so 1 selects index 0.
                            CbAbuTip.SelectedIndex = abu.AbuTipi - 1;
                            CbPortTipi.SelectedIndex = abu.PortTipi - 1;
                            // Each interface adds its head count. For example, two interfaces with
                            // 2 and 3 heads give a total of 5.
                            ToplamBeyinSayisi = ToplamBeyinSayisi + abu.BeyinListesi.Count;

                            foreach (PetrolBeyin beyin in abu.BeyinListesi)
                            {
                                ToplamTabancaSayisi = ToplamTabancaSayisi + beyin.TabancaSayisi;
                            }
                        }

                        // Only en-US gets the English caption. Every other UI culture gets the
                        // Turkish one.
                        if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en-US")
                        {
                            AltPompaPanel.Text = itemPompa.PompaKodu + " - Interface Count: " + itemPompa.AbuListesi.Count.ToString()
                                + " - Pump Head Count: " + ToplamBeyinSayisi.ToString()
                                + " - Nozzle Count: " + ToplamTabancaSayisi.ToString();
                        }
                        else
                        {
                            AltPompaPanel.Text = itemPompa.PompaKodu + " - Arabirim Sayısı: " + itemPompa.AbuListesi.Count.ToString()
                                + " - Beyin Sayısı: " + ToplamBeyinSayisi.ToString()
                                + " - Tabanca Sayısı: " + ToplamTabancaSayisi.ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inserts or updates the interface form after every field in grpAbuKaydet passes
        /// General.Kontrol. The address must pass AbuAdresKontrol. When updating, the interface's
        /// own id is passed so that its current address is not counted as a clash.
        /// </summary>
        void btnAbuKaydet_Click(object sender, EventArgs e)
        {
            ErrorProvider1.Clear();

            if (General.Kontrol(grpAbuKaydet))
            {
                // A non-empty AbuID means an interface is loaded or was just saved, so this is an
                // update.
                if (!string.IsNullOrEmpty(AbuID))
                {
                    // The id is set on the shared object, which AbuEkle then receives as the
                    // record.
                    petrolArabirim.AbuID = new Guid(AbuID);

                    if (petrolArabirim.AbuAdresKontrol(Convert.ToInt32(TxtAbuAdres.Text), new Guid(AbuID)))
                        petrolArabirim.AbuAdres = Convert.ToInt32(TxtAbuAdres.Text);
                    else
                    {
                        // The error marks the address field, and the return leaves the database
                        // and the grids unchanged.
                        ErrorProvider1.SetError(TxtAbuAdres, Res.com_abuadresError);
                        return;
                    }
                }
                else
                {
                    // Guid.Empty marks a new interface for AbuEkle.
                    petrolArabirim.AbuID = Guid.Empty;

                    // Without an own id, any existing interface with this address blocks the
                    // insert.
                    if (petrolArabirim.AbuAdresKontrol(Convert.ToInt32(TxtAbuAdres.Text)))
                        petrolArabirim.AbuAdres = Convert.ToInt32(TxtAbuAdres.Text);
                    else
                    {
                        ErrorProvider1.SetError(TxtAbuAdres, Res.com_abuadresError);
                        return;
                    }

                }
                // Combo index is 0-based and the stored type is 1-based.
                petrolArabirim.AbuTipi = (byte)CbAbuTip.SelectedIndex + 1;

                // Maps the selected port text back to its PortID. It accepts both the plain name
                // and the "name:column2" form built in cbPortTipi_SelectedIndexChanged. If nothing
                // matches, PortID keeps its earlier value.
                foreach (DataRow dr in servis.FillPort(Convert.ToByte(CbPortTipi.SelectedIndex + 1)).Rows)
                {
                    // There is no break, so if more than one row matches, the last match sets
                    // PortID.
                    if (dr.ItemArray[1].ToString() == CbAbuPort.SelectedItem.ToString() || dr.ItemArray[1].ToString() + ":" + dr.ItemArray[2].ToString() == CbAbuPort.SelectedItem.ToString())
                        petrolArabirim.PortID = (Guid)dr.ItemArray[0];
                }

                // The pump id from LblPompaID becomes the owner of the interface. A false result
                // leaves the grids as they were and shows com_abuError.
                if (petrolArabirim.AbuEkle(petrolArabirim, new Guid(LblPompaID.Text)))
                {
                    // The grid is rebound so a newly inserted interface appears with its generated
                    // id.
                    gridAda_Abu.DataSource = petrolArabirim.ArabirimListesi(new Guid(LblPompaID.Text));

                    // The rebind focuses the first row, so the saved interface's row is focused again
                    // by its address, which no other interface has. Heads are then attached to its id.
                    for (int i = 0; i < ViewAbu.RowCount; i++)
                        if (((PetrolArabirim)ViewAbu.GetRow(i)).AbuAdres == petrolArabirim.AbuAdres)
                            ViewAbu.FocusedRowHandle = i;
                    // If no row has the saved address, focus stays on the first row and AbuID
                    // takes that row's id.
                    AbuID = ((PetrolArabirim)ViewAbu.GetFocusedRow()).AbuID.ToString();

                    // Setting this label also enables grpBeyinTabanca through
                    // BtnAbuEkle_TextChanged. The line after sets it directly as well.
                    LblAbuID.Text = AbuID;

                    grpBeyinTabanca.Enabled = true;

                    // The tiles are redrawn so the pump tile reflects the new or changed
                    // interface.
                    PompaSil();
                    LoadPompa();
                    // Focus moves to the head count, the next step after saving an interface.
                    ActiveControl = TxtBeyinSayisi;
                }
                else
                    MessageBox.Show(Res.com_abuError);
            }
            else
                ErrorProvider1.SetError(grpAbuKaydet, Res.com_boserror);
        }

        /// <summary>
        /// Rebuilds all heads of the selected interface from the two counts. Once the counts split,
        /// the existing heads are deleted and the new ones inserted; heads that still have nozzles
        /// are not deleted, and then nothing is inserted.
        /// </summary>
        void btnBeyinKaydet_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 runs only after each field is known to be non-empty. A count of "0"
            // fails the > 0 test and puts com_boserror on grpTabanca.
            if (!string.IsNullOrEmpty(AbuID) && !string.IsNullOrEmpty(TxtBeyinSayisi.Text) && Convert.ToInt32(TxtBeyinSayisi.Text) > 0 && !string.IsNullOrEmpty(TxtTabancaSay.Text) && Convert.ToInt32(TxtTabancaSay.Text) > 0)
            {
                // Heads and nozzles are bounded by the key filters at 6 and 35, so both fit in a
                // byte.
                sonuc = petrolBeyin.BeyinTabancaSayisi(Convert.ToByte(TxtBeyinSayisi.Text), Convert.ToByte(TxtTabancaSay.Text));

                // 111 means the split succeeded, and only then are the old heads deleted. 222, 122
                // and any other code each show their own error, and the heads are kept.
                if (sonuc[0] == 111 && petrolBeyin.BeyinSil(new Guid(AbuID)))
                {
                    // Heads are numbered from 1, and each takes its nozzle count from sonuc[i +
                    // 1]. PompaNo starts as "0" until it is set on the nozzle tab.
                    for (int i = 0; i < Convert.ToInt32(TxtBeyinSayisi.Text); i++)
                    {
                        // Guid.Empty makes BeyinEkle insert a new head. The same petrolBeyin
                        // object is reused on every pass.
                        petrolBeyin.BeyinID = Guid.Empty;
                        petrolBeyin.BeyinNo = Convert.ToByte(i + 1);
                        petrolBeyin.ArabirimID = new Guid(AbuID);
                        // Traced example: with sonuc = {111, 2, 3} and two heads, head 1 gets 2
                        // nozzles and head 2 gets 3.
                        petrolBeyin.TabancaSayisi = sonuc[i + 1];
                        petrolBeyin.PompaNo = "0";

                        petrolBeyin.BeyinEkle(petrolBeyin);
                    }

                    // Copied before the rebind, because the rebind's focus change runs
                    // viewAbu_FocusedRowChanged and overwrites AbuID with the first row's id.
                    string abuID = AbuID;
                    gridAda_Abu.DataSource = petrolArabirim.ArabirimListesi(new Guid(LblPompaID.Text));
                    // Refocusing the saved row runs the focus handler again, which restores AbuID
                    // to this interface before the head grid is bound below.
                    AbuSatiriniOdakla(abuID);
                    gridBeyinTabanca.DataSource = petrolBeyin.BeyinListesi(new Guid(AbuID));

                    PompaSil(); 
                    LoadPompa();
                    // Heads now exist, so their nozzles can be assigned on the second tab.
                    TabPageTabanca.PageEnabled = true;
                }
                else if (sonuc[0] == 111)
                    MessageBox.Show(Res.com_beyinSilSonuc);
                else if (sonuc[0] == 222)
                    ErrorProvider1.SetError(TxtBeyinSayisi, Res.com_sonuc1error);
                else if (sonuc[0] == 122)
                    ErrorProvider1.SetError(TxtBeyinSayisi, Res.com_sonuc2error);
                else
                    ErrorProvider1.SetError(TxtBeyinSayisi, Res.com_sonuc3error);
            }
            else
                ErrorProvider1.SetError(grpTabanca, Res.com_boserror);
        }

        /// <summary>
        /// On entering the nozzle tab (index 1), it shows one row per nozzle of the focused head
        /// and preselects each row's fuel by TabancaNo. Row i shows nozzle i + 1.
        /// </summary>
        void TabControlAda_Pompa_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Index 1 is TabPageTabanca. The block needs an interface and a focused head, because
            // the nozzle rows are built from that head.
            if (TabControlAda_Pompa.SelectedTabPageIndex == 1 && !string.IsNullOrEmpty(AbuID) && (PetrolBeyin)ViewBeyinTabanca.GetFocusedRow() != null)
            {
                // The pump-number list is rebuilt from the pump fields in the zero-padded form
                // that LblPompaID_TextChanged uses. For example, front 7 and rear 12 give "07" and
                // "12".
                CbPompaNo.Properties.Items.Clear();

                BeyinListe = petrolBeyin.BeyinListesi(new Guid(AbuID));

                gridBeyinTabanca.DataSource = BeyinListe;

                // The nozzles of the focused head are read after the rebind above, so the head is
                // whichever row the grid has focused now.
                TabancaListe = petrolTabanca.TabancaListForBeyinID(((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).BeyinID);

                if (TxtPompaNoOn.Text.Trim().Length == 1)
                    CbPompaNo.Properties.Items.Add("0" + TxtPompaNoOn.Text);
                else
                    CbPompaNo.Properties.Items.Add(TxtPompaNoOn.Text);

                if (TxtPompaNoArka.Text.Trim().Length == 1)
                    CbPompaNo.Properties.Items.Add("0" + TxtPompaNoArka.Text);
                else
                    CbPompaNo.Properties.Items.Add(TxtPompaNoArka.Text);

                // TabancaSayisi above 5 would index past the five-slot arrays.
                for (int i = 0; i < ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).TabancaSayisi; i++)
                {
                    CbYTuruDizi[i].Visible = true;
                    LblYDizi[i].Visible = true;
                    LblTDizi[i].Visible = true;
                    BtnTSilDizi[i].Visible = true;
                    TeTasitDizi[i].Visible = true;
                    CeTTSDizi[i].Visible = true;

                    if (TabancaListe.Count > 0)
                    {
                        foreach (PetrolTabanca item in TabancaListe)
                        {
                            // Traced example: a nozzle with TabancaNo 3 fills row index 2, which
                            // is CbYTuru3. Index 0 is CbYTuru5 because of the reversed mapping in
                            // FrmAdaPompaList_Load.
                            if (item.TabancaNo == i + 1)
                            {
                                CbYTuruDizi[i].SelectedItem = item.YakitAdi;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Wired to this control's Click. It drops the pump and interface selection and hides the
        /// interface form.
        /// </summary>
        void btnBSil_Click(object sender, EventArgs e)
        {
            General.TemizleDev2(AltPompaPanel);

            // The caption goes back to the plain label, and the counts disappear until a pump is
            // selected again.
            AltPompaPanel.Text = "Pompa";

            grpAbu.Visible = false;

            // The nozzle tab is locked until a pump and interface with heads are loaded again.
            TabPageTabanca.PageEnabled = false;

            // The id is static, so clearing it here also ends the interface selection in any other
            // instance. The next interface save then inserts.
            AbuID = "";
            // Clearing LblPompaID fires LblPompaID_TextChanged, which empties the pump-number
            // choices.
            LblPompaID.Text = "";
            // Clearing this disables the head-count group through BtnAbuEkle_TextChanged.
            LblAbuID.Text = "";
        }

        /// <summary>
        /// Only digits, backspace (8) and comma (44) pass the first filter. Anything else becomes
        /// '\0'.
        /// </summary>
        void TxtTabancaSay_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // 48 to 57 are the character codes of '0' to '9'.
                if (!(e.KeyChar >= 48 && e.KeyChar <= 57))
                {
                    // A comma passes this first stage, but it is neither a digit nor a control
                    // character, so the second stage below sets Handled and drops it.
                    if (e.KeyChar != 8 && e.KeyChar != 44)
                        e.KeyChar = '\0';
                }
            }
            catch (Exception ex)
            {
            }

            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            {
                if (e.KeyChar != 8) // if it is not destructive backspace
                {
                    // Rejects a key that would make the value exceed 35 nozzles. For example, "3"
                    // followed by '6' gives 36, so the key is dropped.
                    if (Convert.ToInt32(TxtTabancaSay.Text + e.KeyChar) > 35)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same two-stage filter as TxtTabancaSay_KeyPress. The second stage drops any key that
        /// would make the text exceed 6.
        /// </summary>
        void TxtBeyinSayisi_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(e.KeyChar >= 48 && e.KeyChar <= 57))
                {
                    if (e.KeyChar != 8 && e.KeyChar != 44)
                        e.KeyChar = '\0';
                }
            }
            catch (Exception ex)
            {
            }

            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            {
                if (e.KeyChar != 8) // if it is not destructive backspace
                {
                    // Caps the head count at 6. For example, "1" followed by '0' gives 10, so the
                    // key is dropped.
                    if (Convert.ToInt32(TxtBeyinSayisi.Text + e.KeyChar) > 6)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same character filter as the counts, but without a maximum.
        /// </summary>
        void TxtAbuAdres_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This has only the first stage. It lets digits and backspace through and turns every
            // other key, comma included, into '\0' without setting Handled.
            try
            {
                if (!(e.KeyChar >= 48 && e.KeyChar <= 57))
                {
                    if (e.KeyChar != 8)
                        e.KeyChar = '\0';
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Digits and backspace only, with no upper limit. The 250 limit on the front number is
        /// checked only in btnAdaKaydet_Click.
        /// </summary>
        void TxtPompaNoOn_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(e.KeyChar >= 48 && e.KeyChar <= 57))
                {
                    if (e.KeyChar != 8)
                        e.KeyChar = '\0';
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same two-stage filter as the count fields, with 250 as the limit.
        /// </summary>
        void TxtPompaNoArka_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(e.KeyChar >= 48 && e.KeyChar <= 57))
                {
                    if (e.KeyChar != 8)
                        e.KeyChar = '\0';
                }
            }
            catch (Exception ex)
            {
            }

            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            {
                if (e.KeyChar != 8) // if it is not destructive backspace
                {
                    // Caps the rear pump number at 250, the same limit btnAdaKaydet_Click checks.
                    // The front number has no such key check.
                    if (Convert.ToInt32(TxtPompaNoArka.Text + e.KeyChar) > 250)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Builds the per-nozzle arrays and fills the lookup combos once, then draws the pump
        /// tiles.
        /// </summary>
        void FrmAdaPompaList_Load(object sender, EventArgs e)
        {
            // The label, fuel, tank, vehicle and tag arrays map index 0 to the controls numbered
            // 5, down to index 4 for those numbered 1. The delete buttons map forward, BtnTSil1 to
            // index 0. Every handler that works on nozzle row i relies on this mapping.
            LblTDizi[0] = LblT5;
            LblTDizi[1] = LblT4;
            LblTDizi[2] = LblT3;
            LblTDizi[3] = LblT2;
            LblTDizi[4] = LblT1;

            LblYDizi[0] = LblY5;
            LblYDizi[1] = LblY4;
            LblYDizi[2] = LblY3;
            LblYDizi[3] = LblY2;
            LblYDizi[4] = LblY1;

            CbYTuruDizi[0] = CbYTuru5;
            CbYTuruDizi[1] = CbYTuru4;
            CbYTuruDizi[2] = CbYTuru3;
            CbYTuruDizi[3] = CbYTuru2;
            CbYTuruDizi[4] = CbYTuru1;

            BtnTSilDizi[0] = BtnTSil1;
            BtnTSilDizi[1] = BtnTSil2;
            BtnTSilDizi[2] = BtnTSil3;
            BtnTSilDizi[3] = BtnTSil4;
            BtnTSilDizi[4] = BtnTSil5;

            CbTankDizi[0] = CbTank5;
            CbTankDizi[1] = CbTank4;
            CbTankDizi[2] = CbTank3;
            CbTankDizi[3] = CbTank2;
            CbTankDizi[4] = CbTank1;

            TeTasitDizi[0] = TeTasit5;
            TeTasitDizi[1] = TeTasit4;
            TeTasitDizi[2] = TeTasit3;
            TeTasitDizi[3] = TeTasit2;
            TeTasitDizi[4] = TeTasit1;

            CeTTSDizi[0] = CeTTS5;
            CeTTSDizi[1] = CeTTS4;
            CeTTSDizi[2] = CeTTS3;
            CeTTSDizi[3] = CeTTS2;
            CeTTSDizi[4] = CeTTS1;
          
            // Kept as fields, because saving nozzles maps the selected fuel and tank names back to
            // their ids through these tables.
            dtyTuru = servis.YakitFillCombo();
            // Guid.Empty asks for every tank. With a tank id, the same call returns only that
            // tank.
            dtank = petrolTank.TankListesi(Guid.Empty);

            // Each of the five fuel combos gets every fuel name, in table order. The nozzle save
            // later maps the chosen text back through dtyTuru.
            for (int i = 0; i < CbYTuruDizi.Length; i++)
            {
                foreach (DataRow dRow in dtyTuru.Rows)
                {
                    CbYTuruDizi[i].Properties.Items.Add(dRow.ItemArray[1].ToString());
                }
            }


            // The tank combos are filled the same way from dtank.
            for (int s = 0; s < CbTankDizi.Length; s++)
            {
                foreach (DataRow dRow in dtank.Rows)
                {
                    CbTankDizi[s].Properties.Items.Add(dRow.ItemArray[1].ToString());
                }
            }


            // Card reader names come from column 1. KartOkuyucuSec later compares the chosen text
            // against the same column.
            foreach (DataRow dRow in petrolKartOkuyucu.KartOkuyucuGetir().Rows)
            {
                cmbKartOkuyuculumu.Properties.Items.Add(dRow.ItemArray[1].ToString());
            }
            // The tiles are drawn last, after the lookup lists they do not depend on are ready.
            // This call also sets PompaListele for the first time.
            LoadPompa();          
        }

        /// <summary>
        /// Deletes the selected pump, then redraws the tiles and clears the pump fields.
        /// </summary>
        void btnAdaSil_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(LblPompaID.Text))
            {
                // This is the data object's PompaSil, which deletes the pump record. The PompaSil
                // call below is this control's method, which removes tiles.
                petrolArabirim.PompaSil(new Guid(LblPompaID.Text));
                // Tiles are removed using the old list's count, before LoadPompa replaces it with
                // the list without this pump.
                PompaSil();
                LoadPompa();
                General.TemizleDev(grpAda);
            }
        }

        /// <summary>
        /// Reloads the pump list and adds one UCPompa tile per pump directly to this control.
        /// Callers must call PompaSil first, or the old tiles stay under the new ones.
        /// </summary>
        public void LoadPompa()
        {
            // This instance is used only to fetch the list. Each tile below is a separate UCPompa
            // built from an id.
            UCPompa pompa = new UCPompa();
            PompaListele = pompa.PompaListesi();

            // The grid is 9 tiles per row, 130 px apart, starting at (5,70). The second row is at
            // Y=300 and the third at Y=416. For example, tile 10 sits at (5,300) and tile 19 at
            // (5,416).
            int column = 9, row = 3, x = 1, X = 5, Y = 70, Yon = 1;

            // Port items are appended here without clearing the list.
            foreach (DataRow dr1 in servis.FillPort(Convert.ToByte(CbPortTipi.SelectedIndex + 1)).Rows)
            {
                if (CbPortTipi.SelectedIndex == 1)
                    CbAbuPort.Properties.Items.Add(dr1.ItemArray[1].ToString() + ":" + dr1.ItemArray[2].ToString());
                else if (CbPortTipi.SelectedIndex == 0)
                    CbAbuPort.Properties.Items.Add(dr1.ItemArray[1].ToString());
            }

            // An empty pump list draws nothing, but the port items above were still appended.
            if (PompaListele.Count > 0)
            {
                foreach (UCPompa itemPompa in PompaListele)
                {
                    try
                    {
                        // A fresh tile is built from the id. The listed item only supplies the two
                        // pump numbers shown on it.
                        UCPompa itemPompa1 = new UCPompa(itemPompa.PompaID);
                        // The position comes from the running X and Y, which the wrapping logic
                        // below updates after each tile.
                        itemPompa1.Location = new Point(X, Y);
                        itemPompa1.LblPompaNo.Text = itemPompa.PompaNo.ToString();
                        itemPompa1.LblPompaNo2.Text = itemPompa.PompaNo1.ToString();
                        // Tiles go straight into this control's Controls. PompaSil searches there
                        // to remove them, and AltPompaPanel_VisibilityChanged brings the dock
                        // panel in front of them.
                        this.Controls.Add(itemPompa1);

                        // Yon counts the tiles placed in the current row, starting at 1. At the
                        // ninth tile the next one wraps back to X = 5.
                        if (Yon < column)
                        {
                            X = X + 130;
                        }
                        else
                        {
                            // x counts the rows started. When it reaches row (3), Y moves to 416
                            // instead of 300.
                            Y = 300; Yon = 0; X = 5; x = x + 1;
                            if (x == row) { Y = 416; }
                        }
                        Yon = Yon + 1;
                    }
                    catch (Exception ex)
                    {
                        // A tile that fails is logged to log.txt in the working directory and
                        // skipped, so the other tiles still load.
                        string mesaj = Environment.NewLine + DateTime.Now;
                        // The entry starts with a new line and the current time, followed by the
                        // exception message.
                        mesaj += string.Format("Message: {0}", ex.Message)
                               + "\r\nStackTrace: " + ex.Source
                               + "\r\nHelpLink: " + ex.Data;

                        // AppendAllText creates the file if it is missing, so the first failure
                        // needs no setup.
                        System.IO.File.AppendAllText("log.txt", mesaj);
                    }
                }
            }
        }

        /// <summary>
        /// Removes one UCPompa control per entry in the current PompaListele. Each pass removes the
        /// last tile found. Errors, including an empty or null list, are swallowed.
        /// </summary>
        public void PompaSil()
        {
            // The index stays -1 when no tile is found. RemoveAt(-1) then throws, and the catch
            // ends the whole loop.
            int i = -1;
            try
            {
                // One removal per listed pump. For example, three pumps in PompaListele mean three
                // tiles removed.
                for (int j = 0; j < PompaListele.Count; j++)
                {
                    foreach (Control control in this.Controls)
                    {
                        // An exact type comparison. Controls of any other type, such as the dock
                        // panel, are never removed.
                        if (control.GetType() == new UCPompa().GetType())
                        {
                            i = this.Controls.IndexOf(control);
                        }
                    }
                    // The removal happens after the foreach ends, so the collection is not changed
                    // while it is being enumerated.
                    this.Controls.RemoveAt(i);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Deletes the selected interface, then refocuses on whatever interface the rebound grid
        /// puts first. If none is left, the form is cleared and hidden.
        /// </summary>
        void btnAbuSil_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(AbuID))
            {
                // A false result keeps everything as it was and shows com_SilError.
                if (petrolArabirim.AbuSil(new Guid(AbuID)))
                {
                    // The rebind runs viewAbu_FocusedRowChanged for whichever interface is now
                    // first, if any.
                    gridAda_Abu.DataSource = petrolArabirim.ArabirimListesi(new Guid(LblPompaID.Text));
                    PompaSil();
                    LoadPompa();

                    // Null means the pump has no interfaces left.
                    if ((PetrolArabirim)ViewAbu.GetFocusedRow() != null)
                    {
                        // The focus handler has already set this. The line repeats it for the
                        // remaining focused interface.
                        AbuID = ((PetrolArabirim)ViewAbu.GetFocusedRow()).AbuID.ToString();
                    }
                    else
                    {
                        AbuID = "";
                        LblAbuID.Text = "";
                        // With nothing left to edit, the fields are cleared and the interface form
                        // is hidden.
                        General.TemizleDev(grpAbuKaydet);
                        grpAbu.Visible = false;
                    }
                }
                else
                    MessageBox.Show(Res.com_SilError);
            }
            else
                MessageBox.Show(Res.com_AbuDelete);
        }

        /// <summary>
        /// Deletes every head of the selected interface and resets both counts to 0. The nozzle tab
        /// is disabled until heads exist again.
        /// </summary>
        void btnBeyinSil_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(AbuID))
            {
                // This overload takes only the interface id and removes every head under it.
                if (petrolBeyin.BeyinSil(new Guid(AbuID)))
                {
                    TxtBeyinSayisi.Text = "0";
                    TxtTabancaSay.Text = "0";
                    PompaSil();
                    LoadPompa();
                    // Copied for the same reason as in btnBeyinKaydet_Click: the rebind below
                    // overwrites AbuID with the first row's id.
                    string abuID = AbuID;
                    gridAda_Abu.DataSource = petrolArabirim.ArabirimListesi(new Guid(LblPompaID.Text));
                    AbuSatiriniOdakla(abuID);
                    // By now AbuSatiriniOdakla has restored AbuID, so the now-empty head list of
                    // this interface is bound.
                    gridBeyinTabanca.DataSource = petrolBeyin.BeyinListesi(new Guid(AbuID));
                    // No heads remain, so the nozzle tab is locked until btnBeyinKaydet_Click
                    // creates some.
                    TabPageTabanca.PageEnabled = false;
                }
                else
                    MessageBox.Show(Res.com_beyinSilSonuc);
            }
            else
                MessageBox.Show(Res.com_beyinSil);
        }

        /// <summary>
        /// Each delete button removes one nozzle number from the focused head. BtnTSil1 removes
        /// nozzle 1 and clears CbYTuru5, the fuel combo for row index 0.
        /// </summary>
        void BtnSil1_Click(object sender, EventArgs e)
        {
            if ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow() != null)
            {
                // The second argument is the nozzle number within the focused head.
                petrolTabanca.TabancaSil(((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).BeyinID, 1);

                // The head grid is reloaded so its nozzle details reflect the removal.
                gridBeyinTabanca.DataSource = petrolBeyin.BeyinListesi(new Guid(AbuID));
                CbYTuru5.SelectedIndex = -1;
            }
        }

        void BtnSil2_Click(object sender, EventArgs e)
        {
            if ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow() != null)
            {
                petrolTabanca.TabancaSil(((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).BeyinID, 2);

                gridBeyinTabanca.DataSource = petrolBeyin.BeyinListesi(new Guid(AbuID));
                // CbYTuru4 is array index 1, the row for nozzle 2.
                CbYTuru4.SelectedIndex = -1;
            }
        }

        void BtnSil3_Click(object sender, EventArgs e)
        {
            if ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow() != null)
            {
                petrolTabanca.TabancaSil(((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).BeyinID, 3);

                gridBeyinTabanca.DataSource = petrolBeyin.BeyinListesi(new Guid(AbuID));
                // CbYTuru3 is array index 2, the row for nozzle 3.
                CbYTuru3.SelectedIndex = -1;
            }
        }

        void BtnSil4_Click(object sender, EventArgs e)
        {
            if ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow() != null)
            {
                petrolTabanca.TabancaSil(((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).BeyinID, 4);

                gridBeyinTabanca.DataSource = petrolBeyin.BeyinListesi(new Guid(AbuID));
                // CbYTuru2 is array index 3, the row for nozzle 4.
                CbYTuru2.SelectedIndex = -1;
            }
        }

        void BtnSil5_Click(object sender, EventArgs e)
        {
            if ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow() != null)
            {
                petrolTabanca.TabancaSil(((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).BeyinID, 5);

                gridBeyinTabanca.DataSource = petrolBeyin.BeyinListesi(new Guid(AbuID));
                // CbYTuru1 is array index 4, the row for nozzle 5.
                CbYTuru1.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// Opens the serial or TCP port definition dialog, matched on the selected text in either
        /// language. Titles follow tr-TR and en-US. ru-RU uses the Turkish title, and any other
        /// culture opens nothing.
        /// </summary>
        void BtnPortTanim_Click(object sender, EventArgs e)
        {
            // With no port type chosen, nothing opens.
            if (CbPortTipi.SelectedIndex != -1)
            {
                // The item text depends on the UI language, so both the Turkish and English texts
                // are accepted.
                if (CbPortTipi.SelectedItem.ToString() == "Seri Port" ||
                    CbPortTipi.SelectedItem.ToString() == "Serial Port")
                {
                    if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
                    {
                        // ShowDialog is modal, so this handler ends only after the port form
                        // closes.
                        General.CreateForm(new FrmSeriPortTanim(this), "Port Tanımlama", 270, 765).ShowDialog();
                    }
                    else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en-US")
                    {
                        General.CreateForm(new FrmSeriPortTanim(this), "Port Identification", 270, 765).ShowDialog();
                    }
                    else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "ru-RU")
                    {
                        General.CreateForm(new FrmSeriPortTanim(this), "Port Tanımlama", 270, 765).ShowDialog();
                    }
                }
                else if (CbPortTipi.SelectedItem.ToString() == "Tcp Port" ||
                    CbPortTipi.SelectedItem.ToString() == "Tcp Port")
                {
                    if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
                    {
                        General.CreateForm(new FrmTcpPortTanim(this), "Port Tanımlama", 270, 765).ShowDialog();
                    }
                    else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en-US")
                    {
                        General.CreateForm(new FrmTcpPortTanim(this), "Port Identification", 270, 765).ShowDialog();
                    }
                    else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "ru-RU")
                    {
                        General.CreateForm(new FrmTcpPortTanim(this), "Port Tanımlama", 270, 765).ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Wired to LblAbuID.TextChanged. Heads can be edited only while an interface id is shown.
        /// </summary>
        void BtnAbuEkle_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(LblAbuID.Text))
                grpBeyinTabanca.Enabled = true;
            else
                grpBeyinTabanca.Enabled = false;
        }

        /// <summary>
        /// Wired to BtnBSil.Click. It deletes the focused head by id and head number, then
        /// refreshes both grids and the tiles.
        /// </summary>
        void BtnBSil_TextChanged(object sender, EventArgs e)
        {
            // The focused head supplies the id and TxtBeyinNo the head number. An empty head
            // number does nothing.
            if ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow() != null && !string.IsNullOrEmpty(TxtBeyinNo.Text))
            {
                // This overload takes the head id and number and deletes a single head, unlike the
                // interface-wide BeyinSil(Guid).
                if (petrolBeyin.BeyinSil(((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).BeyinID, Convert.ToByte(TxtBeyinNo.Text)))
                {
                    // Copied before the rebind, whose focus change would otherwise leave AbuID on
                    // the first interface.
                    string abuID = AbuID;
                    gridAda_Abu.DataSource = petrolArabirim.ArabirimListesi(new Guid(LblPompaID.Text));
                    AbuSatiriniOdakla(abuID);
                    gridBeyinTabanca.DataSource = petrolBeyin.BeyinListesi(new Guid(AbuID));
                    PompaSil();
                    LoadPompa();
                }
                else
                    MessageBox.Show(Res.com_BeyinSilError);
            }
        }

        /// <summary>
        /// Hides all five nozzle rows, then shows and fills only as many as the focused head has.
        /// Each shown row loads its fuel, tank, vehicle id and tag flag from the nozzle with the
        /// same number.
        /// </summary>
        private void viewBeyin_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // All five rows are hidden first, so a head with fewer nozzles shows no leftovers. For
            // example, moving from a 4-nozzle head to a 2-nozzle head leaves rows 2 and 3 hidden.
            for (int i = 0; i < 5; i++)
            {
                LblYDizi[i].Visible = false;
                LblTDizi[i].Visible = false;
                CbYTuruDizi[i].Visible = false;
                BtnTSilDizi[i].Visible = false;
                CbTankDizi[i].Visible = false;
                TeTasitDizi[i].Visible = false;
                CeTTSDizi[i].Visible = false;
            }

            // Cleared first, so a head whose PompaNo matches no item shows no pump. A new head
            // saved with "0" never matches, because single digits are listed padded, as "00".
            CbPompaNo.SelectedIndex = -1;
            if ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow() != null)
            {
                // Writing a new id here runs LblBeyinID_TextChanged before the rest of this method
                // continues.
                LblBeyinID.Text = ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).BeyinID.ToString();
                TxtBeyinNo.Text = ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).BeyinNo.ToString();
                // PompaNo is stored as "pump/head", for example "07/2". The part before '/'
                // selects the pump-number item.
                CbPompaNo.SelectedItem = ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).PompaNo.ToString().Split('/')[0];
                cmbKartOkuyuculumu.SelectedItem = ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).KartOkuyucuAdres.ToString();

                // This checkbox's CheckedChanged handler enables or disables the card reader list
                // to match.
                ckKOHaneleriKaydir.Checked = ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).KartOkuyucuAktif;

                ChHaneKaydir.Checked = ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).HaneKaydir;

                // A stored shift value is used directly as the combo index, with 0 selecting the
                // first item.
                if (((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).HaneleriKaydir == 0)
                {
                    cbHaneleriKaydirma.SelectedIndex = 0;
                }
                else
                    cbHaneleriKaydirma.SelectedIndex = ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).HaneleriKaydir;

                // Loaded per head, so only this head's nozzles can fill the rows.
                TabancaListe = petrolTabanca.TabancaListForBeyinID(((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).BeyinID);

                for (int i = 0; i < ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).TabancaSayisi; i++)
                {
                    CbYTuruDizi[i].Visible = true;
                    LblYDizi[i].Visible = true;
                    LblTDizi[i].Visible = true;
                    BtnTSilDizi[i].Visible = true;
                    CbTankDizi[i].Visible = true;
                    TeTasitDizi[i].Visible = true;
                    CeTTSDizi[i].Visible = true;

                    if (TabancaListe.Count > 0)
                    {
                        foreach (PetrolTabanca item in TabancaListe)
                        {
                            if (item.TabancaNo == i + 1)
                            {
                                CbYTuruDizi[i].SelectedItem = item.YakitAdi;
                                // Each nozzle's tank name is looked up by its TankID. This expects
                                // at least one row back.
                                DataTable dt1 = petrolTank.TankListesi(item.TankID);
                                CbTankDizi[i].SelectedItem = dt1.Rows[0].ItemArray[1].ToString();
                                // The vehicle id is shown as stored. The save writes the box's
                                // text back unchanged.
                                TeTasitDizi[i].Text = item.TasitID;

                                // TTS is stored as 1 for checked and 0 for unchecked.
                                if (item.TTS == 1)
                                {
                                    CeTTSDizi[i].Checked = true;
                                }
                                else
                                    CeTTSDizi[i].Checked = false;

                            }
                        }
                    }
                    else
                    {
                        // This clears the rows only when the head has no stored nozzles. When the
                        // list has entries but none with this number, the row keeps what it showed
                        // before.
                        CbYTuruDizi[i].SelectedIndex = -1;
                        CbTankDizi[i].SelectedIndex = -1;
                    }
                }
            }
        }

        /// <summary>
        /// Wired to LblBeyinID.TextChanged. It does the same reload as viewBeyin_FocusedRowChanged
        /// but leaves tanks and card reader settings untouched.
        /// </summary>
        void LblBeyinID_TextChanged(object sender, EventArgs e)
        {
            // Unlike viewBeyin_FocusedRowChanged, this leaves the tank combos' visibility as it
            // was.
            for (int i = 0; i < 5; i++)
            {
                LblYDizi[i].Visible = false;
                LblTDizi[i].Visible = false;
                CbYTuruDizi[i].Visible = false;
                BtnTSilDizi[i].Visible = false;
                TeTasitDizi[i].Visible = false;
                CeTTSDizi[i].Visible = false;
            }

            CbPompaNo.SelectedIndex = -1;
            if ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow() != null)
            {
                LblBeyinID.Text = ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).BeyinID.ToString();
                TxtBeyinNo.Text = ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).BeyinNo.ToString();
                // This takes the pump part of "pump/head", the same split as in
                // viewBeyin_FocusedRowChanged.
                CbPompaNo.SelectedItem = ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).PompaNo.ToString().Split('/')[0];

                TabancaListe = petrolTabanca.TabancaListForBeyinID(((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).BeyinID);

                if (((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).HaneleriKaydir == 0)
                {
                    cbHaneleriKaydirma.SelectedIndex = 0;
                }
                else
                    cbHaneleriKaydirma.SelectedIndex = ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).HaneleriKaydir;

                for (int i = 0; i < ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).TabancaSayisi; i++)
                {
                    CbYTuruDizi[i].Visible = true;
                    LblYDizi[i].Visible = true;
                    LblTDizi[i].Visible = true;
                    BtnTSilDizi[i].Visible = true;
                    TeTasitDizi[i].Visible = true;
                    CeTTSDizi[i].Visible = true;

                    if (TabancaListe.Count > 0)
                    {
                        foreach (PetrolTabanca item in TabancaListe)
                        {
                            if (item.TabancaNo == i + 1)
                            {
                                CbYTuruDizi[i].SelectedItem = item.YakitAdi;
                            }
                        }
                    }
                    else
                    {
                        CbYTuruDizi[i].SelectedIndex = -1;
                    }
                }
            }
        }

        /// <summary>
        /// Wired to BtnTKaydet.Click. It saves the focused head's settings, then inserts or updates
        /// each of its nozzles.
        /// </summary>
        void btnBSil_TextChanged(object sender, EventArgs e)
        {
            ErrorProvider1.Clear();

            // The block saves the focused head, so it needs one; an interface id or a selected pump
            // number then lets it in.
            if ((!string.IsNullOrEmpty(AbuID) || CbPompaNo.SelectedIndex > -1) && (PetrolBeyin)ViewBeyinTabanca.GetFocusedRow() != null)
            {
                // The head record is rebuilt on the shared petrolBeyin object. Only the fields set
                // below come from the form; the rest keep whatever that object held before.
                petrolBeyin.BeyinID = ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).BeyinID;
                // Stored as "pump/head", for example "07/2". The loaders split this on '/'.
                petrolBeyin.PompaNo = CbPompaNo.Text + "/" + TxtBeyinNo.Text;
                // The card reader flag is saved as checked. The reader id below follows from it.
                petrolBeyin.KartOkuyucuAktif = ckKOHaneleriKaydir.Checked;

                if (ckKOHaneleriKaydir.Checked)
                {
                    // With the card reader option off, the head gets Guid.Empty. When the option
                    // is on and no name matches, KartOkuyucuSec also returns Guid.Empty.
                    petrolBeyin.KartOkuyucuID = KartOkuyucuSec(cmbKartOkuyuculumu.Text);
                }
                else
                {
                    petrolBeyin.KartOkuyucuID = Guid.Empty;
                }

                // The single shift flag is saved separately from the shift amount below.
                petrolBeyin.HaneKaydir = ChHaneKaydir.Checked;

                // The "no shift" item in either language saves 0. Other items save the number
                // before their first space, for example "3 ..." saves 3.
                if (cbHaneleriKaydirma.Text.Trim() == "Kaydırma Yok" || cbHaneleriKaydirma.Text.Trim() == "No Shift")
                    petrolBeyin.HaneleriKaydir = 0;
                else
                    petrolBeyin.HaneleriKaydir = int.Parse(cbHaneleriKaydirma.Text.Substring(0, cbHaneleriKaydirma.Text.IndexOf(" ")).Trim());

                // Updates the existing head by BeyinID. It never inserts a head.
                petrolBeyin.UpdateBeyin(petrolBeyin);
            }

            // This runs even when the head save above was skipped, as long as a head is focused.
            if (ViewBeyinTabanca.RowCount > 0 && (PetrolBeyin)ViewBeyinTabanca.GetFocusedRow() != null)
            {
                TabancaListe = petrolTabanca.TabancaListForBeyinID(((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).BeyinID);

                // Nozzle i + 1 reuses the id at position i in the head's TabancaListesi. Beyond
                // that list, Guid.Empty makes TabancaEkle insert a new one.
                for (int i = 0; i < ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).TabancaSayisi; i++)
                {
                    // A row without a selected fuel is skipped and flagged. The other rows are
                    // still saved.
                    if (General.Kontrol(CbYTuruDizi[i]))
                    {
                        if (i < ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).TabancaListesi.Count)
                        {
                            petrolTabanca.TabancaID = new Guid(((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).TabancaListesi[i].TabancaID.ToString());
                        }
                        else
                        {
                            petrolTabanca.TabancaID = Guid.Empty;
                        }

                        // Rows map to nozzle numbers: index 0 is nozzle 1, shown in CbYTuru5.
                        petrolTabanca.TabancaNo = Convert.ToByte(i + 1);

                        // The fuel name shown is mapped back to its code through dtyTuru, which
                        // was loaded in FrmAdaPompaList_Load.
                        foreach (DataRow dr1 in dtyTuru.Rows)
                        {
                            // The first fuel whose name matches sets the code. The cast requires
                            // column 0 to be a byte.
                            if (dr1.ItemArray[1].ToString() == CbYTuruDizi[i].SelectedItem.ToString())
                            {
                                petrolTabanca.YakitKodu = (byte)dr1.ItemArray[0];
                                break;
                            }
                        }

                        foreach (DataRow dr2 in dtank.Rows)
                        {
                            // Equals compares the row's name with the selected item. When no tank
                            // is chosen nothing matches, and TankID keeps the value left on the
                            // shared object.
                            if (dr2.ItemArray[1].Equals(CbTankDizi[i].SelectedItem))
                            {
                                petrolTabanca.TankID = (Guid)dr2.ItemArray[0];
                                break;
                            }
                        }

                        // Every nozzle is attached to the focused head, whatever head it belonged
                        // to before.
                        petrolTabanca.BeyinID = ((PetrolBeyin)ViewBeyinTabanca.GetFocusedRow()).BeyinID;
                        // Both index values are written as 0 on every save.
                        petrolTabanca.IlkEndeks = 0;
                        petrolTabanca.SonEndeks = 0;
                        // The vehicle id is saved as raw text, so an empty box saves an empty
                        // string.
                        petrolTabanca.TasitID = TeTasitDizi[i].Text;

                        if (CeTTSDizi[i].Checked == true)
                        {
                            petrolTabanca.TTS = 1;
                        }
                        else
                            petrolTabanca.TTS = 0;
                        // Called once per row that has a fuel. The TabancaID set above decides
                        // between update and insert.
                        petrolTabanca.TabancaEkle(petrolTabanca);
                    }
                    else
                    {
                        ErrorProvider1.SetError(CbYTuruDizi[i], "Lütfen Yakit Türü Seçiniz.");
                    }
                }
            }
            // Both grids are rebound even when nothing was saved, so AbuID and LblPompaID must
            // still hold valid Guids here.
            gridBeyinTabanca.DataSource = petrolBeyin.BeyinListesi(new Guid(AbuID));
            // Copied before the interface rebind for the same reason as in the other handlers: the
            // rebind's focus change resets AbuID.
            string abuID = AbuID;
            gridAda_Abu.DataSource = petrolArabirim.ArabirimListesi(new Guid(LblPompaID.Text));
            AbuSatiriniOdakla(abuID);
        }

        /// <summary>
        /// Wired to ViewRegistered. When a head's nozzle detail view is created, it hides detail
        /// columns 0, 2, 3 and 5. Any failure, such as a detail view with fewer columns, is
        /// ignored.
        /// </summary>
        private void gridView_MasterRowGetChildList(object sender, DevExpress.XtraGrid.ViewOperationEventArgs e)
        {
            try
            {
                // The detail view's source row handle is turned into a visible row handle before
                // the master row tests.
                int i = ViewBeyinTabanca.GetVisibleRowHandle(e.View.SourceRowHandle);
                if (this.ViewBeyinTabanca.IsMasterRow(i) & !this.ViewBeyinTabanca.IsMasterRowEmpty(i))
                {
                    // Relation index 0 is taken as the head's nozzle list.
                    gridView1 = (GridView)this.ViewBeyinTabanca.GetDetailView(i, 0);

                    this.gridView1.Columns[0].Visible = false;
                    this.gridView1.Columns[3].Visible = false;
                    this.gridView1.Columns[5].Visible = false;
                    this.gridView1.Columns[2].Visible = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The same for interface detail views. It hides columns 0, 2, 3, 4 and 7 and stops that
        /// detail from opening further levels.
        /// </summary>
        private void gridViewAbu_MasterRowGetChildList(object sender, DevExpress.XtraGrid.ViewOperationEventArgs e)
        {
            try
            {
                int i = ViewAbu.GetVisibleRowHandle(e.View.SourceRowHandle);
                if (this.ViewAbu.IsMasterRow(i) & !this.ViewAbu.IsMasterRowEmpty(i))
                {
                    // Relation index 0 is taken as the interface's head list.
                    gridView2 = (GridView)this.ViewAbu.GetDetailView(i, 0);

                    this.gridView2.Columns[0].Visible = false;
                    this.gridView2.Columns[2].Visible = false;
                    this.gridView2.Columns[3].Visible = false;
                    this.gridView2.Columns[4].Visible = false;
                    this.gridView2.Columns[7].Visible = false;

                    // The interface detail shows only one level, so heads shown under an interface
                    // do not expand further.
                    gridView2.OptionsDetail.EnableMasterViewMode = false;
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Wired to BtnYeniPompa. If a pump is loaded in the form, it clears the pump and interface
        /// state so the next save inserts a new pump, then shows the panel.
        /// </summary>
        private void FrmAdaPompaList_Click(object sender, EventArgs e)
        {
            // Nothing happens while the pump name is empty, so the panel is not shown then either.
            if (!string.IsNullOrEmpty(TxtPompaAdi.Text))
            {
                ErrorProvider1.Clear();
                // An empty DataTable clears the interface grid without needing a pump id.
                gridAda_Abu.DataSource = new DataTable();
                General.TemizleDev(AltPompaPanel);
                grpAbu.Visible = false;
                // Clearing the id runs LblPompaID_TextChanged, which empties the pump-number list.
                // The next btnAdaKaydet_Click then inserts a new pump.
                LblPompaID.Text = "";
                LblAbuID.Text = "";
                AltPompaPanel.Show();
            }
        }

        /// <summary>
        /// Keeps the dock panel above the pump tiles, which are added straight to this control.
        /// </summary>
        private void AltPompaPanel_VisibilityChanged(object sender, DevExpress.XtraBars.Docking.VisibilityChangedEventArgs e)
        {
            // The dock panel is moved above the tiles each time its visibility changes, because
            // tiles added later would otherwise cover it.
            AltPompaPanel.BringToFront();
        }

        /// <summary>
        /// Refills the fuel combos only when the fuel table is empty. Because it refills from that
        /// same table, an empty table leaves them empty.
        /// </summary>
        private void cbyakitTuru_Enter(object sender, EventArgs e)
        {
            if (dtyTuru.Rows.Count < 1)
            {
                for (int i = 0; i < CbYTuruDizi.Length; i++)
                {
                    foreach (DataRow dRow in dtyTuru.Rows)
                    {
                        CbYTuruDizi[i].Properties.Items.Add(dRow.ItemArray[1].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// When no tanks exist, it opens the tank form modally before refilling. CbTank1 and
        /// CbTank5 pass 0, CbTank4 passes 1 (CbTank2_Enter), CbTank3 passes 2 and CbTank2 passes 3
        /// (CbTank4_Enter).
        /// </summary>
        private void CbTank_Enter(object sender, EventArgs e)
        {
            if (dtank.Rows.Count < 1)
            {
                // ShowDialog is modal, so the refill below runs only after the tank form closes.
                // The form receives this control and the index passed here.
                General.CreateForm(new FrmTank(this, 0), Res.com_Tank, 425, 960).ShowDialog();

                // The refill reads dtank as it stands after the dialog closes.
                for (int i = 0; i < CbTankDizi.Length; i++)
                {
                    foreach (DataRow dRow in dtank.Rows)
                    {
                        CbTankDizi[i].Properties.Items.Add(dRow.ItemArray[1].ToString());
                    }
                }
            }
        }

        private void CbTank2_Enter(object sender, EventArgs e)
        {
            if (dtank.Rows.Count < 1)
            {
                General.CreateForm(new FrmTank(this, 1), Res.com_Tank, 425, 960).ShowDialog();

                for (int i = 0; i < CbTankDizi.Length; i++)
                {
                    foreach (DataRow dRow in dtank.Rows)
                    {
                        CbTankDizi[i].Properties.Items.Add(dRow.ItemArray[1].ToString());
                    }
                }
            }
        }

        private void CbTank3_Enter(object sender, EventArgs e)
        {
            if (dtank.Rows.Count < 1)
            {
                General.CreateForm(new FrmTank(this, 2), Res.com_Tank, 425, 960).ShowDialog();

                for (int i = 0; i < CbTankDizi.Length; i++)
                {
                    foreach (DataRow dRow in dtank.Rows)
                    {
                        CbTankDizi[i].Properties.Items.Add(dRow.ItemArray[1].ToString());
                    }
                }
            }
        }

        private void CbTank4_Enter(object sender, EventArgs e)
        {
            if (dtank.Rows.Count < 1)
            {
                General.CreateForm(new FrmTank(this, 3), Res.com_Tank, 425, 960).ShowDialog();

                for (int i = 0; i < CbTankDizi.Length; i++)
                {
                    foreach (DataRow dRow in dtank.Rows)
                    {
                        CbTankDizi[i].Properties.Items.Add(dRow.ItemArray[1].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Returns the id of the card reader whose name equals c. If several match, the last one
        /// wins. No match gives Guid.Empty.
        /// </summary>
        private Guid KartOkuyucuSec(string c)
        {
            DataTable dt1 = petrolKartOkuyucu.KartOkuyucuGetir();
            // new Guid() equals Guid.Empty, which is returned when no name matches.
            Guid KOID = new Guid();

            foreach (DataRow dr in dt1.Rows)
            {
                if (c == dr.ItemArray[1].ToString())
                    KOID = (Guid)dr.ItemArray[0];
            }

            return KOID;
        }

        /// <summary>
        /// The reader list can be picked only while the card reader option is checked.
        /// </summary>
        private void ckKOHaneleriKaydir_CheckedChanged(object sender, EventArgs e)
        {
            // When unchecked, the list is disabled, and the save writes Guid.Empty as the reader
            // id.
            if (ckKOHaneleriKaydir.Checked)
            {
                cmbKartOkuyuculumu.Enabled = true;
            }
            else
            {
                cmbKartOkuyuculumu.Enabled = false;
            }
        }

        /// <summary>
        /// Kart Okuyucu Tanımlama Sayfasını Açan Buton
        /// </summary>
        ///  <param name="sender"></param>
        ///  <param name="e"></param>
        void butKOOzellikleri_Click(object sender, EventArgs e)
        {
            // Unlike the port dialogs, this opens with Show, so it is not modal. tr-TR and ru-RU
            // get the Turkish title, en-US the English one, and any other culture opens nothing.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
            {
                General.CreateForm(new FrmKartOkuyucuTanim(this), "Kart Okuyucu Taniması", 250, 530).Show();
            }
            else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en-US")
            {
                General.CreateForm(new FrmKartOkuyucuTanim(this), "Card Reader Identification", 250, 530).Show();
            }
            else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "ru-RU")
            {
                General.CreateForm(new FrmKartOkuyucuTanim(this), "Kart Okuyucu Taniması", 250, 530).Show();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns dockManager1 and ErrorProvider1, so disposing it releases both.
            // Child controls are disposed through base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Several handlers are wired to events their names do not suggest:
        /// BtnBSil.Click runs BtnBSil_TextChanged, BtnTKaydet.Click runs btnBSil_TextChanged, this
        /// control's Click runs btnBSil_Click, and BtnYeniPompa.Click runs FrmAdaPompaList_Click.
        /// LblAbuID.TextChanged runs BtnAbuEkle_TextChanged, and the grids' ViewRegistered events
        /// run the MasterRowGetChildList methods. TabPageTabanca starts disabled and TxtBeyinNo
        /// read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAdaPompaList));
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.TabControlAda_Pompa = new DevExpress.XtraTab.XtraTabControl();
            this.TabPagePompa = new DevExpress.XtraTab.XtraTabPage();
            this.grpAda = new System.Windows.Forms.GroupBox();
            this.TxtPompaNoArka = new DevExpress.XtraEditors.TextEdit();
            this.LblAbuID = new DevExpress.XtraEditors.LabelControl();
            this.LblPompaNoArka = new DevExpress.XtraEditors.LabelControl();
            this.TxtPompaAdi = new DevExpress.XtraEditors.TextEdit();
            this.TxtPompaNoOn = new DevExpress.XtraEditors.TextEdit();
            this.BtnAdaSil = new DevExpress.XtraEditors.SimpleButton();
            this.LblPompaNoOn = new DevExpress.XtraEditors.LabelControl();
            this.LblPompaID = new DevExpress.XtraEditors.LabelControl();
            this.LblPompaKod = new DevExpress.XtraEditors.LabelControl();
            this.BtnAdaKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.BtnAbuEkle = new DevExpress.XtraEditors.SimpleButton();
            this.gridAda_Abu = new DevExpress.XtraGrid.GridControl();
            this.ViewAbu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpAbu = new DevExpress.XtraEditors.GroupControl();
            this.grpAbuKaydet = new System.Windows.Forms.GroupBox();
            this.BtnPortTanim = new DevExpress.XtraEditors.SimpleButton();
            this.LblAbuTipi = new DevExpress.XtraEditors.LabelControl();
            this.BtnAbuKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.BtnAbuSil = new DevExpress.XtraEditors.SimpleButton();
            this.CbAbuPort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CbPortTipi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CbAbuTip = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LblAbuPortTipi = new DevExpress.XtraEditors.LabelControl();
            this.LblAbuPort = new DevExpress.XtraEditors.LabelControl();
            this.TxtAbuAdres = new DevExpress.XtraEditors.TextEdit();
            this.LblAbuAdres = new DevExpress.XtraEditors.LabelControl();
            this.grpBeyinTabanca = new System.Windows.Forms.GroupBox();
            this.BtnBeyinSil = new DevExpress.XtraEditors.SimpleButton();
            this.LblBeyinSayisi = new DevExpress.XtraEditors.LabelControl();
            this.BtnBeyinKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.TxtBeyinSayisi = new DevExpress.XtraEditors.TextEdit();
            this.LblTabancaSayisi = new DevExpress.XtraEditors.LabelControl();
            this.TxtTabancaSay = new DevExpress.XtraEditors.TextEdit();
            this.TabPageTabanca = new DevExpress.XtraTab.XtraTabPage();
            this.gridBeyinTabanca = new DevExpress.XtraGrid.GridControl();
            this.ViewBeyinTabanca = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ViewTabancaDetay = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpTabanca = new DevExpress.XtraEditors.GroupControl();
            this.LblTTS = new DevExpress.XtraEditors.LabelControl();
            this.CeTTS1 = new DevExpress.XtraEditors.CheckEdit();
            this.CeTTS2 = new DevExpress.XtraEditors.CheckEdit();
            this.CeTTS3 = new DevExpress.XtraEditors.CheckEdit();
            this.CeTTS4 = new DevExpress.XtraEditors.CheckEdit();
            this.CeTTS5 = new DevExpress.XtraEditors.CheckEdit();
            this.LblTasit = new DevExpress.XtraEditors.LabelControl();
            this.TeTasit1 = new DevExpress.XtraEditors.TextEdit();
            this.TeTasit2 = new DevExpress.XtraEditors.TextEdit();
            this.TeTasit3 = new DevExpress.XtraEditors.TextEdit();
            this.TeTasit4 = new DevExpress.XtraEditors.TextEdit();
            this.TeTasit5 = new DevExpress.XtraEditors.TextEdit();
            this.LblTank = new DevExpress.XtraEditors.LabelControl();
            this.CbTank1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CbTank2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CbTank3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CbTank4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CbTank5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpBeyin = new System.Windows.Forms.GroupBox();
            this.cbHaneleriKaydirma = new DevExpress.XtraEditors.ComboBoxEdit();
            this.BtnKartOkuyucu = new DevExpress.XtraEditors.SimpleButton();
            this.ChHaneKaydir = new DevExpress.XtraEditors.CheckEdit();
            this.ckKOHaneleriKaydir = new DevExpress.XtraEditors.CheckEdit();
            this.cmbKartOkuyuculumu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LblBeyinID = new DevExpress.XtraEditors.LabelControl();
            this.BtnBSil = new DevExpress.XtraEditors.SimpleButton();
            this.LblPompaNo = new DevExpress.XtraEditors.LabelControl();
            this.CbPompaNo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TxtBeyinNo = new DevExpress.XtraEditors.TextEdit();
            this.LblBeyinNo = new DevExpress.XtraEditors.LabelControl();
            this.BtnTSil5 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnTSil4 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnTSil3 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnTSil2 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnTSil1 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnTKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.LblT1 = new DevExpress.XtraEditors.LabelControl();
            this.CbYTuru1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LblY1 = new DevExpress.XtraEditors.LabelControl();
            this.LblT2 = new DevExpress.XtraEditors.LabelControl();
            this.CbYTuru2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LblY2 = new DevExpress.XtraEditors.LabelControl();
            this.LblT3 = new DevExpress.XtraEditors.LabelControl();
            this.CbYTuru3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LblY3 = new DevExpress.XtraEditors.LabelControl();
            this.LblT4 = new DevExpress.XtraEditors.LabelControl();
            this.CbYTuru4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LblY4 = new DevExpress.XtraEditors.LabelControl();
            this.LblT5 = new DevExpress.XtraEditors.LabelControl();
            this.CbYTuru5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LblY5 = new DevExpress.XtraEditors.LabelControl();
            this.AltPompaPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.panelPompa = new DevExpress.XtraEditors.PanelControl();
            this.BtnYeniPompa = new DevExpress.XtraEditors.SimpleButton();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerBottom = new DevExpress.XtraBars.Docking.ControlContainer();
            this.ErrorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabControlAda_Pompa)).BeginInit();
            this.TabControlAda_Pompa.SuspendLayout();
            this.TabPagePompa.SuspendLayout();
            this.grpAda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPompaNoArka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPompaAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPompaNoOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAda_Abu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewAbu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAbu)).BeginInit();
            this.grpAbu.SuspendLayout();
            this.grpAbuKaydet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CbAbuPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbPortTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbAbuTip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAbuAdres.Properties)).BeginInit();
            this.grpBeyinTabanca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBeyinSayisi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTabancaSay.Properties)).BeginInit();
            this.TabPageTabanca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBeyinTabanca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewBeyinTabanca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewTabancaDetay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTabanca)).BeginInit();
            this.grpTabanca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CeTTS1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CeTTS2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CeTTS3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CeTTS4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CeTTS5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeTasit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeTasit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeTasit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeTasit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeTasit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbTank1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbTank2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbTank3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbTank4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbTank5.Properties)).BeginInit();
            this.grpBeyin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbHaneleriKaydirma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChHaneKaydir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckKOHaneleriKaydir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKartOkuyuculumu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbPompaNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBeyinNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbYTuru1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbYTuru2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbYTuru3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbYTuru4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbYTuru5.Properties)).BeginInit();
            this.AltPompaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelPompa)).BeginInit();
            this.panelPompa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.TabControlAda_Pompa);
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // TabControlAda_Pompa
            // 
            resources.ApplyResources(this.TabControlAda_Pompa, "TabControlAda_Pompa");
            this.TabControlAda_Pompa.LookAndFeel.SkinName = "Money Twins";
            this.TabControlAda_Pompa.LookAndFeel.UseDefaultLookAndFeel = false;
            this.TabControlAda_Pompa.Name = "TabControlAda_Pompa";
            this.TabControlAda_Pompa.SelectedTabPage = this.TabPagePompa;
            this.TabControlAda_Pompa.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPagePompa,
            this.TabPageTabanca});
            this.TabControlAda_Pompa.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabControlAda_Pompa_SelectedPageChanged);
            // 
            // TabPagePompa
            // 
            this.TabPagePompa.Controls.Add(this.grpAda);
            this.TabPagePompa.Controls.Add(this.gridAda_Abu);
            this.TabPagePompa.Controls.Add(this.grpAbu);
            this.TabPagePompa.Name = "TabPagePompa";
            resources.ApplyResources(this.TabPagePompa, "TabPagePompa");
            // 
            // grpAda
            // 
            this.grpAda.Controls.Add(this.TxtPompaNoArka);
            this.grpAda.Controls.Add(this.LblAbuID);
            this.grpAda.Controls.Add(this.LblPompaNoArka);
            this.grpAda.Controls.Add(this.TxtPompaAdi);
            this.grpAda.Controls.Add(this.TxtPompaNoOn);
            this.grpAda.Controls.Add(this.BtnAdaSil);
            this.grpAda.Controls.Add(this.LblPompaNoOn);
            this.grpAda.Controls.Add(this.LblPompaID);
            this.grpAda.Controls.Add(this.LblPompaKod);
            this.grpAda.Controls.Add(this.BtnAdaKaydet);
            this.grpAda.Controls.Add(this.BtnAbuEkle);
            resources.ApplyResources(this.grpAda, "grpAda");
            this.grpAda.Name = "grpAda";
            this.grpAda.TabStop = false;
            // 
            // TxtPompaNoArka
            // 
            resources.ApplyResources(this.TxtPompaNoArka, "TxtPompaNoArka");
            this.TxtPompaNoArka.Name = "TxtPompaNoArka";
            this.TxtPompaNoArka.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtPompaNoArka_KeyPress);
            // 
            // LblAbuID
            // 
            resources.ApplyResources(this.LblAbuID, "LblAbuID");
            this.LblAbuID.Name = "LblAbuID";
            this.LblAbuID.TextChanged += new System.EventHandler(this.BtnAbuEkle_TextChanged);
            // 
            // LblPompaNoArka
            // 
            resources.ApplyResources(this.LblPompaNoArka, "LblPompaNoArka");
            this.LblPompaNoArka.Name = "LblPompaNoArka";
            // 
            // TxtPompaAdi
            // 
            resources.ApplyResources(this.TxtPompaAdi, "TxtPompaAdi");
            this.TxtPompaAdi.Name = "TxtPompaAdi";
            // 
            // TxtPompaNoOn
            // 
            resources.ApplyResources(this.TxtPompaNoOn, "TxtPompaNoOn");
            this.TxtPompaNoOn.Name = "TxtPompaNoOn";
            this.TxtPompaNoOn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtPompaNoOn_KeyPress);
            // 
            // BtnAdaSil
            // 
            resources.ApplyResources(this.BtnAdaSil, "BtnAdaSil");
            this.BtnAdaSil.LookAndFeel.SkinName = "Blue";
            this.BtnAdaSil.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnAdaSil.Name = "BtnAdaSil";
            this.BtnAdaSil.Click += new System.EventHandler(this.btnAdaSil_Click);
            // 
            // LblPompaNoOn
            // 
            resources.ApplyResources(this.LblPompaNoOn, "LblPompaNoOn");
            this.LblPompaNoOn.Name = "LblPompaNoOn";
            // 
            // LblPompaID
            // 
            resources.ApplyResources(this.LblPompaID, "LblPompaID");
            this.LblPompaID.Name = "LblPompaID";
            this.LblPompaID.TextChanged += new System.EventHandler(this.LblPompaID_TextChanged);
            // 
            // LblPompaKod
            // 
            resources.ApplyResources(this.LblPompaKod, "LblPompaKod");
            this.LblPompaKod.Name = "LblPompaKod";
            // 
            // BtnAdaKaydet
            // 
            resources.ApplyResources(this.BtnAdaKaydet, "BtnAdaKaydet");
            this.BtnAdaKaydet.LookAndFeel.SkinName = "Blue";
            this.BtnAdaKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnAdaKaydet.Name = "BtnAdaKaydet";
            this.BtnAdaKaydet.Click += new System.EventHandler(this.btnAdaKaydet_Click);
            // 
            // BtnAbuEkle
            // 
            resources.ApplyResources(this.BtnAbuEkle, "BtnAbuEkle");
            this.BtnAbuEkle.LookAndFeel.SkinName = "Blue";
            this.BtnAbuEkle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnAbuEkle.Name = "BtnAbuEkle";
            this.BtnAbuEkle.Click += new System.EventHandler(this.btnAbuEkle_Click);
            // 
            // gridAda_Abu
            // 
            resources.ApplyResources(this.gridAda_Abu, "gridAda_Abu");
            this.gridAda_Abu.LookAndFeel.SkinName = "Blue";
            this.gridAda_Abu.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridAda_Abu.MainView = this.ViewAbu;
            this.gridAda_Abu.Name = "gridAda_Abu";
            this.gridAda_Abu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ViewAbu});
            this.gridAda_Abu.ViewRegistered += new DevExpress.XtraGrid.ViewOperationEventHandler(this.gridViewAbu_MasterRowGetChildList);
            // 
            // ViewAbu
            // 
            this.ViewAbu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.ViewAbu.GridControl = this.gridAda_Abu;
            this.ViewAbu.Name = "ViewAbu";
            this.ViewAbu.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.ViewAbu.OptionsBehavior.AutoExpandAllGroups = true;
            this.ViewAbu.OptionsBehavior.Editable = false;
            this.ViewAbu.OptionsBehavior.ReadOnly = true;
            this.ViewAbu.OptionsDetail.EnableDetailToolTip = true;
            this.ViewAbu.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
            this.ViewAbu.OptionsDetail.SmartDetailHeight = true;
            this.ViewAbu.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewAbu_FocusedRowChanged);
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "AbuID";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "AbuAdres";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "AbuTipi";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "PortTipi";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "PortAdi";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "PompaNo";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // grpAbu
            // 
            this.grpAbu.Controls.Add(this.grpAbuKaydet);
            this.grpAbu.Controls.Add(this.grpBeyinTabanca);
            resources.ApplyResources(this.grpAbu, "grpAbu");
            this.grpAbu.LookAndFeel.SkinName = "Money Twins";
            this.grpAbu.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpAbu.Name = "grpAbu";
            // 
            // grpAbuKaydet
            // 
            this.grpAbuKaydet.Controls.Add(this.BtnPortTanim);
            this.grpAbuKaydet.Controls.Add(this.LblAbuTipi);
            this.grpAbuKaydet.Controls.Add(this.BtnAbuKaydet);
            this.grpAbuKaydet.Controls.Add(this.BtnAbuSil);
            this.grpAbuKaydet.Controls.Add(this.CbAbuPort);
            this.grpAbuKaydet.Controls.Add(this.CbPortTipi);
            this.grpAbuKaydet.Controls.Add(this.CbAbuTip);
            this.grpAbuKaydet.Controls.Add(this.LblAbuPortTipi);
            this.grpAbuKaydet.Controls.Add(this.LblAbuPort);
            this.grpAbuKaydet.Controls.Add(this.TxtAbuAdres);
            this.grpAbuKaydet.Controls.Add(this.LblAbuAdres);
            resources.ApplyResources(this.grpAbuKaydet, "grpAbuKaydet");
            this.grpAbuKaydet.Name = "grpAbuKaydet";
            this.grpAbuKaydet.TabStop = false;
            // 
            // BtnPortTanim
            // 
            resources.ApplyResources(this.BtnPortTanim, "BtnPortTanim");
            this.BtnPortTanim.Name = "BtnPortTanim";
            this.BtnPortTanim.Click += new System.EventHandler(this.BtnPortTanim_Click);
            // 
            // LblAbuTipi
            // 
            resources.ApplyResources(this.LblAbuTipi, "LblAbuTipi");
            this.LblAbuTipi.Name = "LblAbuTipi";
            // 
            // BtnAbuKaydet
            // 
            resources.ApplyResources(this.BtnAbuKaydet, "BtnAbuKaydet");
            this.BtnAbuKaydet.LookAndFeel.SkinName = "Blue";
            this.BtnAbuKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnAbuKaydet.Name = "BtnAbuKaydet";
            this.BtnAbuKaydet.Click += new System.EventHandler(this.btnAbuKaydet_Click);
            // 
            // BtnAbuSil
            // 
            resources.ApplyResources(this.BtnAbuSil, "BtnAbuSil");
            this.BtnAbuSil.LookAndFeel.SkinName = "Blue";
            this.BtnAbuSil.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnAbuSil.Name = "BtnAbuSil";
            this.BtnAbuSil.Click += new System.EventHandler(this.btnAbuSil_Click);
            // 
            // CbAbuPort
            // 
            resources.ApplyResources(this.CbAbuPort, "CbAbuPort");
            this.CbAbuPort.Name = "CbAbuPort";
            this.CbAbuPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbAbuPort.Properties.Buttons"))))});
            // 
            // CbPortTipi
            // 
            resources.ApplyResources(this.CbPortTipi, "CbPortTipi");
            this.CbPortTipi.Name = "CbPortTipi";
            this.CbPortTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbPortTipi.Properties.Buttons"))))});
            this.CbPortTipi.Properties.Items.AddRange(new object[] {
            resources.GetString("CbPortTipi.Properties.Items"),
            resources.GetString("CbPortTipi.Properties.Items1")});
            this.CbPortTipi.SelectedIndexChanged += new System.EventHandler(this.cbPortTipi_SelectedIndexChanged);
            // 
            // CbAbuTip
            // 
            resources.ApplyResources(this.CbAbuTip, "CbAbuTip");
            this.CbAbuTip.Name = "CbAbuTip";
            this.CbAbuTip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbAbuTip.Properties.Buttons"))))});
            this.CbAbuTip.Properties.Items.AddRange(new object[] {
            resources.GetString("CbAbuTip.Properties.Items"),
            resources.GetString("CbAbuTip.Properties.Items1"),
            resources.GetString("CbAbuTip.Properties.Items2")});
            // 
            // LblAbuPortTipi
            // 
            resources.ApplyResources(this.LblAbuPortTipi, "LblAbuPortTipi");
            this.LblAbuPortTipi.Name = "LblAbuPortTipi";
            // 
            // LblAbuPort
            // 
            resources.ApplyResources(this.LblAbuPort, "LblAbuPort");
            this.LblAbuPort.Name = "LblAbuPort";
            // 
            // TxtAbuAdres
            // 
            resources.ApplyResources(this.TxtAbuAdres, "TxtAbuAdres");
            this.TxtAbuAdres.Name = "TxtAbuAdres";
            this.TxtAbuAdres.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtAbuAdres_KeyPress);
            // 
            // LblAbuAdres
            // 
            resources.ApplyResources(this.LblAbuAdres, "LblAbuAdres");
            this.LblAbuAdres.Name = "LblAbuAdres";
            // 
            // grpBeyinTabanca
            // 
            this.grpBeyinTabanca.Controls.Add(this.BtnBeyinSil);
            this.grpBeyinTabanca.Controls.Add(this.LblBeyinSayisi);
            this.grpBeyinTabanca.Controls.Add(this.BtnBeyinKaydet);
            this.grpBeyinTabanca.Controls.Add(this.TxtBeyinSayisi);
            this.grpBeyinTabanca.Controls.Add(this.LblTabancaSayisi);
            this.grpBeyinTabanca.Controls.Add(this.TxtTabancaSay);
            resources.ApplyResources(this.grpBeyinTabanca, "grpBeyinTabanca");
            this.grpBeyinTabanca.Name = "grpBeyinTabanca";
            this.grpBeyinTabanca.TabStop = false;
            // 
            // BtnBeyinSil
            // 
            resources.ApplyResources(this.BtnBeyinSil, "BtnBeyinSil");
            this.BtnBeyinSil.LookAndFeel.SkinName = "Blue";
            this.BtnBeyinSil.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnBeyinSil.Name = "BtnBeyinSil";
            this.BtnBeyinSil.Click += new System.EventHandler(this.btnBeyinSil_Click);
            // 
            // LblBeyinSayisi
            // 
            resources.ApplyResources(this.LblBeyinSayisi, "LblBeyinSayisi");
            this.LblBeyinSayisi.Name = "LblBeyinSayisi";
            // 
            // BtnBeyinKaydet
            // 
            resources.ApplyResources(this.BtnBeyinKaydet, "BtnBeyinKaydet");
            this.BtnBeyinKaydet.LookAndFeel.SkinName = "Blue";
            this.BtnBeyinKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnBeyinKaydet.Name = "BtnBeyinKaydet";
            this.BtnBeyinKaydet.Click += new System.EventHandler(this.btnBeyinKaydet_Click);
            // 
            // TxtBeyinSayisi
            // 
            resources.ApplyResources(this.TxtBeyinSayisi, "TxtBeyinSayisi");
            this.TxtBeyinSayisi.Name = "TxtBeyinSayisi";
            this.TxtBeyinSayisi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtBeyinSayisi_KeyPress);
            // 
            // LblTabancaSayisi
            // 
            resources.ApplyResources(this.LblTabancaSayisi, "LblTabancaSayisi");
            this.LblTabancaSayisi.Name = "LblTabancaSayisi";
            // 
            // TxtTabancaSay
            // 
            resources.ApplyResources(this.TxtTabancaSay, "TxtTabancaSay");
            this.TxtTabancaSay.Name = "TxtTabancaSay";
            this.TxtTabancaSay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtTabancaSay_KeyPress);
            // 
            // TabPageTabanca
            // 
            this.TabPageTabanca.Controls.Add(this.gridBeyinTabanca);
            this.TabPageTabanca.Controls.Add(this.grpTabanca);
            this.TabPageTabanca.Name = "TabPageTabanca";
            this.TabPageTabanca.PageEnabled = false;
            resources.ApplyResources(this.TabPageTabanca, "TabPageTabanca");
            // 
            // gridBeyinTabanca
            // 
            resources.ApplyResources(this.gridBeyinTabanca, "gridBeyinTabanca");
            this.gridBeyinTabanca.LookAndFeel.SkinName = "Blue";
            this.gridBeyinTabanca.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridBeyinTabanca.MainView = this.ViewBeyinTabanca;
            this.gridBeyinTabanca.Name = "gridBeyinTabanca";
            this.gridBeyinTabanca.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ViewBeyinTabanca,
            this.ViewTabancaDetay});
            this.gridBeyinTabanca.ViewRegistered += new DevExpress.XtraGrid.ViewOperationEventHandler(this.gridView_MasterRowGetChildList);
            // 
            // ViewBeyinTabanca
            // 
            this.ViewBeyinTabanca.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18});
            this.ViewBeyinTabanca.GridControl = this.gridBeyinTabanca;
            this.ViewBeyinTabanca.Name = "ViewBeyinTabanca";
            this.ViewBeyinTabanca.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.ViewBeyinTabanca.OptionsBehavior.AutoExpandAllGroups = true;
            this.ViewBeyinTabanca.OptionsBehavior.Editable = false;
            this.ViewBeyinTabanca.OptionsBehavior.ReadOnly = true;
            this.ViewBeyinTabanca.OptionsNavigation.AutoFocusNewRow = true;
            this.ViewBeyinTabanca.OptionsNavigation.AutoMoveRowFocus = false;
            this.ViewBeyinTabanca.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.ViewBeyinTabanca.PaintStyleName = "Skin";
            this.ViewBeyinTabanca.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewBeyin_FocusedRowChanged);
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "BeyinID";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "ArabirimID";
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "BeyinNo";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "AbuAdres";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            resources.ApplyResources(this.gridColumn11, "gridColumn11");
            this.gridColumn11.FieldName = "PompaNo";
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn12
            // 
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.FieldName = "TabancaSayisi";
            this.gridColumn12.Name = "gridColumn12";
            // 
            // gridColumn13
            // 
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.FieldName = "KartOkuyucuID";
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridColumn14
            // 
            resources.ApplyResources(this.gridColumn14, "gridColumn14");
            this.gridColumn14.FieldName = "KartOkuyucuAdres";
            this.gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn15
            // 
            resources.ApplyResources(this.gridColumn15, "gridColumn15");
            this.gridColumn15.FieldName = "KartOkuyucuAktif";
            this.gridColumn15.Name = "gridColumn15";
            // 
            // gridColumn16
            // 
            resources.ApplyResources(this.gridColumn16, "gridColumn16");
            this.gridColumn16.FieldName = "HaneKaydir";
            this.gridColumn16.Name = "gridColumn16";
            // 
            // gridColumn17
            // 
            resources.ApplyResources(this.gridColumn17, "gridColumn17");
            this.gridColumn17.FieldName = "HaneleriKaydir";
            this.gridColumn17.Name = "gridColumn17";
            // 
            // gridColumn18
            // 
            resources.ApplyResources(this.gridColumn18, "gridColumn18");
            this.gridColumn18.FieldName = "TabancaListesi";
            this.gridColumn18.Name = "gridColumn18";
            // 
            // ViewTabancaDetay
            // 
            this.ViewTabancaDetay.GridControl = this.gridBeyinTabanca;
            this.ViewTabancaDetay.Name = "ViewTabancaDetay";
            // 
            // grpTabanca
            // 
            this.grpTabanca.Controls.Add(this.LblTTS);
            this.grpTabanca.Controls.Add(this.CeTTS1);
            this.grpTabanca.Controls.Add(this.CeTTS2);
            this.grpTabanca.Controls.Add(this.CeTTS3);
            this.grpTabanca.Controls.Add(this.CeTTS4);
            this.grpTabanca.Controls.Add(this.CeTTS5);
            this.grpTabanca.Controls.Add(this.LblTasit);
            this.grpTabanca.Controls.Add(this.TeTasit1);
            this.grpTabanca.Controls.Add(this.TeTasit2);
            this.grpTabanca.Controls.Add(this.TeTasit3);
            this.grpTabanca.Controls.Add(this.TeTasit4);
            this.grpTabanca.Controls.Add(this.TeTasit5);
            this.grpTabanca.Controls.Add(this.LblTank);
            this.grpTabanca.Controls.Add(this.CbTank1);
            this.grpTabanca.Controls.Add(this.CbTank2);
            this.grpTabanca.Controls.Add(this.CbTank3);
            this.grpTabanca.Controls.Add(this.CbTank4);
            this.grpTabanca.Controls.Add(this.CbTank5);
            this.grpTabanca.Controls.Add(this.grpBeyin);
            this.grpTabanca.Controls.Add(this.BtnTSil5);
            this.grpTabanca.Controls.Add(this.BtnTSil4);
            this.grpTabanca.Controls.Add(this.BtnTSil3);
            this.grpTabanca.Controls.Add(this.BtnTSil2);
            this.grpTabanca.Controls.Add(this.BtnTSil1);
            this.grpTabanca.Controls.Add(this.BtnTKaydet);
            this.grpTabanca.Controls.Add(this.LblT1);
            this.grpTabanca.Controls.Add(this.CbYTuru1);
            this.grpTabanca.Controls.Add(this.LblY1);
            this.grpTabanca.Controls.Add(this.LblT2);
            this.grpTabanca.Controls.Add(this.CbYTuru2);
            this.grpTabanca.Controls.Add(this.LblY2);
            this.grpTabanca.Controls.Add(this.LblT3);
            this.grpTabanca.Controls.Add(this.CbYTuru3);
            this.grpTabanca.Controls.Add(this.LblY3);
            this.grpTabanca.Controls.Add(this.LblT4);
            this.grpTabanca.Controls.Add(this.CbYTuru4);
            this.grpTabanca.Controls.Add(this.LblY4);
            this.grpTabanca.Controls.Add(this.LblT5);
            this.grpTabanca.Controls.Add(this.CbYTuru5);
            this.grpTabanca.Controls.Add(this.LblY5);
            resources.ApplyResources(this.grpTabanca, "grpTabanca");
            this.grpTabanca.LookAndFeel.SkinName = "Money Twins";
            this.grpTabanca.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpTabanca.Name = "grpTabanca";
            // 
            // LblTTS
            // 
            resources.ApplyResources(this.LblTTS, "LblTTS");
            this.LblTTS.Name = "LblTTS";
            // 
            // CeTTS1
            // 
            resources.ApplyResources(this.CeTTS1, "CeTTS1");
            this.CeTTS1.Name = "CeTTS1";
            this.CeTTS1.Properties.Caption = resources.GetString("CeTTS1.Properties.Caption");
            // 
            // CeTTS2
            // 
            resources.ApplyResources(this.CeTTS2, "CeTTS2");
            this.CeTTS2.Name = "CeTTS2";
            this.CeTTS2.Properties.Caption = resources.GetString("CeTTS2.Properties.Caption");
            // 
            // CeTTS3
            // 
            resources.ApplyResources(this.CeTTS3, "CeTTS3");
            this.CeTTS3.Name = "CeTTS3";
            this.CeTTS3.Properties.Caption = resources.GetString("CeTTS3.Properties.Caption");
            // 
            // CeTTS4
            // 
            resources.ApplyResources(this.CeTTS4, "CeTTS4");
            this.CeTTS4.Name = "CeTTS4";
            this.CeTTS4.Properties.Caption = resources.GetString("CeTTS4.Properties.Caption");
            // 
            // CeTTS5
            // 
            resources.ApplyResources(this.CeTTS5, "CeTTS5");
            this.CeTTS5.Name = "CeTTS5";
            this.CeTTS5.Properties.Caption = resources.GetString("CeTTS5.Properties.Caption");
            // 
            // LblTasit
            // 
            resources.ApplyResources(this.LblTasit, "LblTasit");
            this.LblTasit.Name = "LblTasit";
            // 
            // TeTasit1
            // 
            resources.ApplyResources(this.TeTasit1, "TeTasit1");
            this.TeTasit1.Name = "TeTasit1";
            // 
            // TeTasit2
            // 
            resources.ApplyResources(this.TeTasit2, "TeTasit2");
            this.TeTasit2.Name = "TeTasit2";
            // 
            // TeTasit3
            // 
            resources.ApplyResources(this.TeTasit3, "TeTasit3");
            this.TeTasit3.Name = "TeTasit3";
            // 
            // TeTasit4
            // 
            resources.ApplyResources(this.TeTasit4, "TeTasit4");
            this.TeTasit4.Name = "TeTasit4";
            // 
            // TeTasit5
            // 
            resources.ApplyResources(this.TeTasit5, "TeTasit5");
            this.TeTasit5.Name = "TeTasit5";
            // 
            // LblTank
            // 
            resources.ApplyResources(this.LblTank, "LblTank");
            this.LblTank.Name = "LblTank";
            // 
            // CbTank1
            // 
            resources.ApplyResources(this.CbTank1, "CbTank1");
            this.CbTank1.Name = "CbTank1";
            this.CbTank1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbTank1.Properties.Buttons"))))});
            this.CbTank1.Enter += new System.EventHandler(this.CbTank_Enter);
            // 
            // CbTank2
            // 
            resources.ApplyResources(this.CbTank2, "CbTank2");
            this.CbTank2.Name = "CbTank2";
            this.CbTank2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbTank2.Properties.Buttons"))))});
            this.CbTank2.Enter += new System.EventHandler(this.CbTank4_Enter);
            // 
            // CbTank3
            // 
            resources.ApplyResources(this.CbTank3, "CbTank3");
            this.CbTank3.Name = "CbTank3";
            this.CbTank3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbTank3.Properties.Buttons"))))});
            this.CbTank3.Enter += new System.EventHandler(this.CbTank3_Enter);
            // 
            // CbTank4
            // 
            resources.ApplyResources(this.CbTank4, "CbTank4");
            this.CbTank4.Name = "CbTank4";
            this.CbTank4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbTank4.Properties.Buttons"))))});
            this.CbTank4.Enter += new System.EventHandler(this.CbTank2_Enter);
            // 
            // CbTank5
            // 
            resources.ApplyResources(this.CbTank5, "CbTank5");
            this.CbTank5.Name = "CbTank5";
            this.CbTank5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbTank5.Properties.Buttons"))))});
            this.CbTank5.Enter += new System.EventHandler(this.CbTank_Enter);
            // 
            // grpBeyin
            // 
            this.grpBeyin.Controls.Add(this.cbHaneleriKaydirma);
            this.grpBeyin.Controls.Add(this.BtnKartOkuyucu);
            this.grpBeyin.Controls.Add(this.ChHaneKaydir);
            this.grpBeyin.Controls.Add(this.ckKOHaneleriKaydir);
            this.grpBeyin.Controls.Add(this.cmbKartOkuyuculumu);
            this.grpBeyin.Controls.Add(this.LblBeyinID);
            this.grpBeyin.Controls.Add(this.BtnBSil);
            this.grpBeyin.Controls.Add(this.LblPompaNo);
            this.grpBeyin.Controls.Add(this.CbPompaNo);
            this.grpBeyin.Controls.Add(this.TxtBeyinNo);
            this.grpBeyin.Controls.Add(this.LblBeyinNo);
            resources.ApplyResources(this.grpBeyin, "grpBeyin");
            this.grpBeyin.Name = "grpBeyin";
            this.grpBeyin.TabStop = false;
            // 
            // cbHaneleriKaydirma
            // 
            resources.ApplyResources(this.cbHaneleriKaydirma, "cbHaneleriKaydirma");
            this.cbHaneleriKaydirma.Name = "cbHaneleriKaydirma";
            this.cbHaneleriKaydirma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbHaneleriKaydirma.Properties.Buttons"))))});
            this.cbHaneleriKaydirma.Properties.Items.AddRange(new object[] {
            resources.GetString("cbHaneleriKaydirma.Properties.Items"),
            resources.GetString("cbHaneleriKaydirma.Properties.Items1"),
            resources.GetString("cbHaneleriKaydirma.Properties.Items2"),
            resources.GetString("cbHaneleriKaydirma.Properties.Items3"),
            resources.GetString("cbHaneleriKaydirma.Properties.Items4"),
            resources.GetString("cbHaneleriKaydirma.Properties.Items5"),
            resources.GetString("cbHaneleriKaydirma.Properties.Items6"),
            resources.GetString("cbHaneleriKaydirma.Properties.Items7"),
            resources.GetString("cbHaneleriKaydirma.Properties.Items8"),
            resources.GetString("cbHaneleriKaydirma.Properties.Items9")});
            // 
            // BtnKartOkuyucu
            // 
            this.BtnKartOkuyucu.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnKartOkuyucu.Appearance.Font")));
            this.BtnKartOkuyucu.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.BtnKartOkuyucu, "BtnKartOkuyucu");
            this.BtnKartOkuyucu.LookAndFeel.SkinName = "Blue";
            this.BtnKartOkuyucu.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnKartOkuyucu.Name = "BtnKartOkuyucu";
            this.BtnKartOkuyucu.Click += new System.EventHandler(this.butKOOzellikleri_Click);
            // 
            // ChHaneKaydir
            // 
            resources.ApplyResources(this.ChHaneKaydir, "ChHaneKaydir");
            this.ChHaneKaydir.Name = "ChHaneKaydir";
            this.ChHaneKaydir.Properties.Caption = resources.GetString("ChHaneKaydir.Properties.Caption");
            // 
            // ckKOHaneleriKaydir
            // 
            resources.ApplyResources(this.ckKOHaneleriKaydir, "ckKOHaneleriKaydir");
            this.ckKOHaneleriKaydir.Name = "ckKOHaneleriKaydir";
            this.ckKOHaneleriKaydir.Properties.Caption = resources.GetString("ckKOHaneleriKaydir.Properties.Caption");
            this.ckKOHaneleriKaydir.CheckedChanged += new System.EventHandler(this.ckKOHaneleriKaydir_CheckedChanged);
            // 
            // cmbKartOkuyuculumu
            // 
            resources.ApplyResources(this.cmbKartOkuyuculumu, "cmbKartOkuyuculumu");
            this.cmbKartOkuyuculumu.Name = "cmbKartOkuyuculumu";
            this.cmbKartOkuyuculumu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbKartOkuyuculumu.Properties.Buttons"))))});
            // 
            // LblBeyinID
            // 
            resources.ApplyResources(this.LblBeyinID, "LblBeyinID");
            this.LblBeyinID.Name = "LblBeyinID";
            this.LblBeyinID.TextChanged += new System.EventHandler(this.LblBeyinID_TextChanged);
            // 
            // BtnBSil
            // 
            this.BtnBSil.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnBSil.Appearance.Font")));
            this.BtnBSil.Appearance.Options.UseFont = true;
            this.BtnBSil.Image = Properties.Resources.YSil16i;
            resources.ApplyResources(this.BtnBSil, "BtnBSil");
            this.BtnBSil.LookAndFeel.SkinName = "Blue";
            this.BtnBSil.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnBSil.Name = "BtnBSil";
            this.BtnBSil.Click += new System.EventHandler(this.BtnBSil_TextChanged);
            // 
            // LblPompaNo
            // 
            resources.ApplyResources(this.LblPompaNo, "LblPompaNo");
            this.LblPompaNo.Name = "LblPompaNo";
            // 
            // CbPompaNo
            // 
            resources.ApplyResources(this.CbPompaNo, "CbPompaNo");
            this.CbPompaNo.Name = "CbPompaNo";
            this.CbPompaNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbPompaNo.Properties.Buttons"))))});
            // 
            // TxtBeyinNo
            // 
            resources.ApplyResources(this.TxtBeyinNo, "TxtBeyinNo");
            this.TxtBeyinNo.Name = "TxtBeyinNo";
            this.TxtBeyinNo.Properties.ReadOnly = true;
            // 
            // LblBeyinNo
            // 
            resources.ApplyResources(this.LblBeyinNo, "LblBeyinNo");
            this.LblBeyinNo.Name = "LblBeyinNo";
            // 
            // BtnTSil5
            // 
            resources.ApplyResources(this.BtnTSil5, "BtnTSil5");
            this.BtnTSil5.LookAndFeel.SkinName = "Blue";
            this.BtnTSil5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnTSil5.Name = "BtnTSil5";
            this.BtnTSil5.Click += new System.EventHandler(this.BtnSil5_Click);
            // 
            // BtnTSil4
            // 
            resources.ApplyResources(this.BtnTSil4, "BtnTSil4");
            this.BtnTSil4.LookAndFeel.SkinName = "Blue";
            this.BtnTSil4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnTSil4.Name = "BtnTSil4";
            this.BtnTSil4.Click += new System.EventHandler(this.BtnSil4_Click);
            // 
            // BtnTSil3
            // 
            resources.ApplyResources(this.BtnTSil3, "BtnTSil3");
            this.BtnTSil3.LookAndFeel.SkinName = "Blue";
            this.BtnTSil3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnTSil3.Name = "BtnTSil3";
            this.BtnTSil3.Click += new System.EventHandler(this.BtnSil3_Click);
            // 
            // BtnTSil2
            // 
            resources.ApplyResources(this.BtnTSil2, "BtnTSil2");
            this.BtnTSil2.LookAndFeel.SkinName = "Blue";
            this.BtnTSil2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnTSil2.Name = "BtnTSil2";
            this.BtnTSil2.Click += new System.EventHandler(this.BtnSil2_Click);
            // 
            // BtnTSil1
            // 
            resources.ApplyResources(this.BtnTSil1, "BtnTSil1");
            this.BtnTSil1.LookAndFeel.SkinName = "Blue";
            this.BtnTSil1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnTSil1.Name = "BtnTSil1";
            this.BtnTSil1.Click += new System.EventHandler(this.BtnSil1_Click);
            // 
            // BtnTKaydet
            // 
            this.BtnTKaydet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnTKaydet.Appearance.Font")));
            this.BtnTKaydet.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("BtnTKaydet.Appearance.ForeColor")));
            this.BtnTKaydet.Appearance.Options.UseFont = true;
            this.BtnTKaydet.Appearance.Options.UseForeColor = true;
            this.BtnTKaydet.Image = Properties.Resources.save1;
            resources.ApplyResources(this.BtnTKaydet, "BtnTKaydet");
            this.BtnTKaydet.LookAndFeel.SkinName = "Blue";
            this.BtnTKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnTKaydet.Name = "BtnTKaydet";
            this.BtnTKaydet.Click += new System.EventHandler(this.btnBSil_TextChanged);
            // 
            // LblT1
            // 
            resources.ApplyResources(this.LblT1, "LblT1");
            this.LblT1.Name = "LblT1";
            // 
            // CbYTuru1
            // 
            resources.ApplyResources(this.CbYTuru1, "CbYTuru1");
            this.CbYTuru1.Name = "CbYTuru1";
            this.CbYTuru1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbYTuru1.Properties.Buttons"))))});
            this.CbYTuru1.Enter += new System.EventHandler(this.cbyakitTuru_Enter);
            // 
            // LblY1
            // 
            resources.ApplyResources(this.LblY1, "LblY1");
            this.LblY1.Name = "LblY1";
            // 
            // LblT2
            // 
            resources.ApplyResources(this.LblT2, "LblT2");
            this.LblT2.Name = "LblT2";
            // 
            // CbYTuru2
            // 
            resources.ApplyResources(this.CbYTuru2, "CbYTuru2");
            this.CbYTuru2.Name = "CbYTuru2";
            this.CbYTuru2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbYTuru2.Properties.Buttons"))))});
            this.CbYTuru2.Enter += new System.EventHandler(this.cbyakitTuru_Enter);
            // 
            // LblY2
            // 
            resources.ApplyResources(this.LblY2, "LblY2");
            this.LblY2.Name = "LblY2";
            // 
            // LblT3
            // 
            resources.ApplyResources(this.LblT3, "LblT3");
            this.LblT3.Name = "LblT3";
            // 
            // CbYTuru3
            // 
            resources.ApplyResources(this.CbYTuru3, "CbYTuru3");
            this.CbYTuru3.Name = "CbYTuru3";
            this.CbYTuru3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbYTuru3.Properties.Buttons"))))});
            this.CbYTuru3.Enter += new System.EventHandler(this.cbyakitTuru_Enter);
            // 
            // LblY3
            // 
            resources.ApplyResources(this.LblY3, "LblY3");
            this.LblY3.Name = "LblY3";
            // 
            // LblT4
            // 
            resources.ApplyResources(this.LblT4, "LblT4");
            this.LblT4.Name = "LblT4";
            // 
            // CbYTuru4
            // 
            resources.ApplyResources(this.CbYTuru4, "CbYTuru4");
            this.CbYTuru4.Name = "CbYTuru4";
            this.CbYTuru4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbYTuru4.Properties.Buttons"))))});
            this.CbYTuru4.Enter += new System.EventHandler(this.cbyakitTuru_Enter);
            // 
            // LblY4
            // 
            resources.ApplyResources(this.LblY4, "LblY4");
            this.LblY4.Name = "LblY4";
            // 
            // LblT5
            // 
            resources.ApplyResources(this.LblT5, "LblT5");
            this.LblT5.Name = "LblT5";
            // 
            // CbYTuru5
            // 
            resources.ApplyResources(this.CbYTuru5, "CbYTuru5");
            this.CbYTuru5.Name = "CbYTuru5";
            this.CbYTuru5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbYTuru5.Properties.Buttons"))))});
            this.CbYTuru5.Enter += new System.EventHandler(this.cbyakitTuru_Enter);
            // 
            // LblY5
            // 
            resources.ApplyResources(this.LblY5, "LblY5");
            this.LblY5.Name = "LblY5";
            // 
            // AltPompaPanel
            // 
            this.AltPompaPanel.Controls.Add(this.dockPanel1_Container);
            this.AltPompaPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.AltPompaPanel.FloatVertical = true;
            this.AltPompaPanel.ID = new System.Guid("7f2d4c1a-3b5e-4f6a-9c8d-1e2f3a4b5c6d");
            resources.ApplyResources(this.AltPompaPanel, "AltPompaPanel");
            this.AltPompaPanel.Name = "AltPompaPanel";
            this.AltPompaPanel.Options.AllowDockFill = false;
            this.AltPompaPanel.Options.AllowDockLeft = false;
            this.AltPompaPanel.Options.AllowDockRight = false;
            this.AltPompaPanel.Options.AllowDockTop = false;
            this.AltPompaPanel.Options.ShowCloseButton = false;
            this.AltPompaPanel.OriginalSize = new System.Drawing.Size(1074, 358);
            this.AltPompaPanel.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.AltPompaPanel_VisibilityChanged);
            // 
            // panelPompa
            // 
            this.panelPompa.Controls.Add(this.BtnYeniPompa);
            resources.ApplyResources(this.panelPompa, "panelPompa");
            this.panelPompa.LookAndFeel.SkinName = "Money Twins";
            this.panelPompa.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelPompa.Name = "panelPompa";
            // 
            // BtnYeniPompa
            // 
            this.BtnYeniPompa.Image = ((System.Drawing.Image)(resources.GetObject("BtnYeniPompa.Image")));
            resources.ApplyResources(this.BtnYeniPompa, "BtnYeniPompa");
            this.BtnYeniPompa.LookAndFeel.SkinName = "Blue";
            this.BtnYeniPompa.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnYeniPompa.Name = "BtnYeniPompa";
            this.BtnYeniPompa.Click += new System.EventHandler(this.FrmAdaPompaList_Click);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.AltPompaPanel});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // hideContainerBottom
            // 
            resources.ApplyResources(this.hideContainerBottom, "hideContainerBottom");
            this.hideContainerBottom.Name = "hideContainerBottom";
            // 
            // ErrorProvider1
            // 
            this.ErrorProvider1.ContainerControl = this;
            // 
            // FrmAdaPompaList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelPompa);
            this.Controls.Add(this.AltPompaPanel);
            this.Name = "FrmAdaPompaList";
            this.Load += new System.EventHandler(this.FrmAdaPompaList_Load);
            this.Click += new System.EventHandler(this.btnBSil_Click);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabControlAda_Pompa)).EndInit();
            this.TabControlAda_Pompa.ResumeLayout(false);
            this.TabPagePompa.ResumeLayout(false);
            this.grpAda.ResumeLayout(false);
            this.grpAda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPompaNoArka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPompaAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPompaNoOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAda_Abu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewAbu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAbu)).EndInit();
            this.grpAbu.ResumeLayout(false);
            this.grpAbuKaydet.ResumeLayout(false);
            this.grpAbuKaydet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CbAbuPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbPortTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbAbuTip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAbuAdres.Properties)).EndInit();
            this.grpBeyinTabanca.ResumeLayout(false);
            this.grpBeyinTabanca.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBeyinSayisi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTabancaSay.Properties)).EndInit();
            this.TabPageTabanca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBeyinTabanca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewBeyinTabanca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewTabancaDetay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTabanca)).EndInit();
            this.grpTabanca.ResumeLayout(false);
            this.grpTabanca.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CeTTS1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CeTTS2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CeTTS3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CeTTS4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CeTTS5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeTasit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeTasit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeTasit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeTasit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeTasit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbTank1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbTank2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbTank3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbTank4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbTank5.Properties)).EndInit();
            this.grpBeyin.ResumeLayout(false);
            this.grpBeyin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbHaneleriKaydirma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChHaneKaydir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckKOHaneleriKaydir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKartOkuyuculumu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbPompaNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBeyinNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbYTuru1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbYTuru2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbYTuru3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbYTuru4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbYTuru5.Properties)).EndInit();
            this.AltPompaPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelPompa)).EndInit();
            this.panelPompa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
