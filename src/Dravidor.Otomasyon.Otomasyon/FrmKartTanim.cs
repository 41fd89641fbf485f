/*
 * A card registration screen that reads card numbers from a chosen card reader and saves them as
 * card records. Picking an address in the reader combo sets Adres, and the read button starts one
 * background thread that polls the matching reader in read() and hands each card number to
 * SetGridView. SetGridView marshals the number to the UI thread, which adds a grid row numbered
 * from nobas. The save button then writes every grid row through kartTuru with the chosen card
 * type and kind. Closing the parent form stops the polling thread.
 */
#pragma warning disable 108
#pragma warning restore 108
namespace Dravidor.Otomasyon.Otomasyon
{
#region Using derivatives

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.XtraGrid.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;

using SignalR.Client._20;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Servis;
using Optumus.Automation;
using Optumus.Automation.ArfidDevices;

using Otomasyon;
#endregion

public class FrmKartTanim : UserControl
{
    /// <summary>
    /// Card types loaded in Load; its row order matches the items of cbxKartTuru, so the combo's
    /// SelectedIndex is used as a row index at save time.
    /// </summary>
    private DataTable dtKartTurleri;
    KartTuru kartTuru = new KartTuru();
    /// <summary>
    /// Number for the next grid row: set from seriNo by btnOku_Click, then raised by one for each
    /// added row, only on the UI thread. Starting at 100, three cards give rows 100, 101 and 102.
    /// </summary>
    public int nobas;
    PetrolKartOkuyucu petrolReader = new PetrolKartOkuyucu();

    public List<KartOkuyucu> okuyucuList { get; set; }
    public DataTable KartOkuyucular { get; set; }
    /// <summary>
    /// Set by the reader combo and read again on every polling pass, so changing the combo while
    /// polling switches readers on the next pass.
    /// </summary>
    public byte Adres { get; set; }
    public KartOkuyucu Reader { get; set; }

    public static byte Aktif { get; set; }
    public Thread SendData { get; set; }
    public FrmKartTanim(List<KartOkuyucu> okuyucuList)
    {
        InitializeComponent();
        this.okuyucuList = okuyucuList;
        // Each row's Adres column becomes one item of the reader combo in Load.
        this.KartOkuyucular = petrolReader.KartOkuyucuGetir();
    }

    /// <summary>
    /// Countdown for Arfid10 readers: at 0 the reader is booted and reset to 15, so Bootup runs on
    /// passes 1, 17, 33 and so on.
    /// </summary>
    int shang = 0;
    List<int> ats = new List<int>();

    /// <summary>
    /// Polling loop for the background thread. Each pass looks up the reader by Adres, which is set
    /// by the combo selection and not by Aktif, then takes any card number into l and lists it. A
    /// value of ten zeros (eight from the 4-byte readers) means no card; an empty string is skipped too.
    /// </summary>
    public void read()
    {
        // Declared outside the loop; it is cleared only after a number reaches the grid, so an
        // all-zero value stays until a later read overwrites it.
        string l = "";
        // Polls until the screen has been disposed.
        while (!IsDisposed)
        {
            // OkuycuBul returns null when no reader matches; then no branch below applies and the
            // pass only sleeps.
            Reader = OkuycuBul(Adres);
            if (Reader is Arfid10Reader)
            {

                try
                {
                    if (shang == 0)
                    {
                        Reader.Bootup();
                        shang = 15;
                    }
                    else
                        shang -= 1;
                    // Refreshes Reader.State for the switch below. If Bootup or ReadState throws,
                    // the error is logged and the switch still runs on the last known State.
                    Reader.ReadState();
                }
                catch (Exception xe)
                {
                    string text = @"HATA MESAJI : " + DateTime.Now + " Okuyucu Übergang Adresi " + Reader.Adres;
                    text += "Mesaj : " + xe.Message + ("\r\n");

                    // The relative path resolves against the process working directory;
                    // AppendAllText creates the file when it is missing.
                    System.IO.File.AppendAllText(@"../ErrorLog.txt", text);
                }
                ArfidReaderState durum = Reader.State;
              
                // Drives the reader's screens: WaitingForCommand goes to the main screen,
                // IdleMainScreen goes to the place-card prompt, and IdlePlaceCard reads a card.
                // Bootup and ShutDown do nothing.
                switch (durum)
                {
                    case ArfidReaderState.IdleMainScreen:
                        {
                            Reader.DisplayPlaceCard();
                            break;
                        }
                    case ArfidReaderState.Bootup:
                        {

                            break;
                        }
                    case ArfidReaderState.IdlePlaceCard:
                        {


                            // The UID is cleared after every read; the prompt is shown again only
                            // when a card was present.
                            l = Reader.Karttanimla();
                            Reader.ClearUID();

                            if (l != "0000000000")
                            {
                                Reader.DisplayPlaceCard();
                            }

                            break;
                        }
                    case ArfidReaderState.ShutDown:
                        {
                            break;
                        }
                    case ArfidReaderState.WaitingForCommand:
                        {
                            Reader.DisplayMainScreen();
                            break;
                        }
                }
                
            }

            else if (Reader is OrbusReader)
            {
                // An Orbus reader returns to its main screen only after a card was read.
                l = Reader.Karttanimla();
                if (l != "0000000000")
                {
                    Reader.ClearUID();
                    Reader.DisplayMainScreen();
                }
            }

            else if (Reader is RFIDReaderr)
            {
                // Reads the module's card number directly and blanks it, so the same number is not
                // added again on the next pass; an empty value is dropped by the check below.
                l = ((RFIDReaderr)Reader).Master.RFID_MODUL.Card_No;
                ((RFIDReaderr)Reader).Master.RFID_MODUL.Card_No = "";
            }

            else if (Reader is RFIDReaderr2)
            {
                // ReadCardID fills Master.Card_No, which is read on the next line.
                Reader.ReadCardID();
                l = ((RFIDReaderr2)Reader).Master.Card_No;
                if (l != "0000000000")
                {
                    Reader.ClearUID();
                }
            }


            else if (Reader is ElyReader)
            {
                ((ElyReader)Reader).ReadCardID();
                l = ((ElyReader)Reader).Master.Card_No;
                if (l != "0000000000" && l != "0000000000")
                {
                    ((ElyReader)Reader).Master.Card_No = "";
                    Reader.ClearUID();
                }
            }


            else if (Reader is TuvaReader)
            {
                ((TuvaReader)Reader).ReadCardID();
                l = ((TuvaReader)Reader).Master.Card_No;
                // Tuva readers skip clearing for both the ten-zero and the eight-zero empty value.
                if (l != "0000000000" && l != "00000000")
                {
                    Reader.ClearUID();
                }
            }

            else if (Reader is TuvaReader2)
            {
                ((TuvaReader2)Reader).ReadCardID();
                l = ((TuvaReader2)Reader).Master.Card_No;
                if (l != "0000000000" && l != "00000000")
                {
                    Reader.ClearUID();
                }
            }

            else if (Reader is AsisCobraReader)
            {
                ((AsisCobraReader)Reader).ReadCardID();
                l = ((AsisCobraReader)Reader).Master.Card_No;
                if (l != "0000000000")
                {
                    Reader.ClearUID();
                }
            }





            // Last filter for every reader type: empty text and both zero patterns are dropped.
            // For example, "0012345678" becomes a row (nobas, "0012345678").
            if (!string.IsNullOrEmpty(l))
                {
                    if (l != "0000000000" && l != "00000000")
                    {
                        SetGridView(l);
                        l = "";
                    }

                   
                }
           
                // Short pause between polling passes.
                Thread.Sleep(15);   
        }

    }
        

    /// <summary>
    /// Matches SetGridView's signature so it can be passed to Invoke.
    /// </summary>
    delegate void Gridd(string text);
    private void SetGridView(string l)
    {
        // Calls from the polling thread are sent to the UI thread with Invoke, which blocks until
        // the row is added. This keeps grid and nobas changes on the UI thread.
        if (this.grdKartTanim.InvokeRequired)
        {
            Gridd d = new Gridd(SetGridView);
            try
            {
                this.grdKartTanim.Invoke(d, new object[] { l });
            }
            catch (InvalidOperationException)
            {
                // The screen was closed; there is no grid left to update.
            }
        }

            
        else 
        {
            if (l != null)
            {

                // Column1 holds the running number and Column2 the card serial; the save handler
                // reads them back as Cells[0] and Cells[1].
                this.grdKartTanim.Rows.Add(new object[]
                {
                    nobas,l
                });
                nobas += 1;
            }
        }
    }

    private void simpleButton1_Click(object sender, EventArgs e)
    {
        // Opens the card type form. This screen fills cbxKartTuru only in its Load handler.
        General.CreateForm(new FrmKartTuruTanim(), "Kart Türü Tanımlama", 450, 960).Show();
    }
    /// <summary>
    /// Convert throws FormatException when the reader text is not numeric, or when it does not fit
    /// a byte. The polling thread starts only when both a reader and a serial number are given; a
    /// serial text that is no number gets the same message as none.
    /// </summary>
    private void btnOku_Click(object sender, EventArgs e)
    {
        if (cbxOkuyucular.Text != "")
        {
            // Aktif is set here, but the polling loop finds its reader through Adres.
            Aktif = Convert.ToByte(cbxOkuyucular.Text);
            if (int.TryParse(seriNo.Text, out int bas))
            {
                nobas = bas;
                // When the thread is already running, only nobas changes, so a second click
                // restarts numbering from the new serial without starting another thread.
                if (SendData != null && SendData.IsAlive) return;
                SendData = new Thread(read);
                SendData.IsBackground = true;
                // A background thread does not keep the process alive, and the lowest priority
                // favours the UI.
                SendData.Priority = ThreadPriority.Lowest;
                SendData.Start();
            }
            else
            {
                MessageBox.Show("Bitte geben Sie eine serielle Nummer ein");
            }
        }
        else
        {
            MessageBox.Show("Bitte die zu verwendenden Okuyucu zu wählen");
        }
    }
    private void FrmKartTanim_Load(object sender, EventArgs e)
    {
        dtKartTurleri = kartTuru.KartlariGetir();

        foreach (DataRow dr in KartOkuyucular.Rows)
            cbxOkuyucular.Items.Add(dr["Adres"].ToString());

        // Setting index 1 raises rdgKartTipi_SelectedIndexChanged, which leaves the card type
        // combo editable.
        rdgKartTipi.SelectedIndex = 1;

        foreach (DataRow l in dtKartTurleri.Rows)
        {
            // The first column of each card type row is shown.
            cbxKartTuru.Properties.Items.Add(l.ItemArray[0].ToString());
        }

    }



    private void rdgKartTipi_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Index 0 locks and clears the card type combo.
        if (rdgKartTipi.SelectedIndex == 0)
        {
            cbxKartTuru.Properties.ReadOnly = true;
            cbxKartTuru.EditValue = "";
        }

        if (rdgKartTipi.SelectedIndex == 1)
            cbxKartTuru.Properties.ReadOnly = false;
    }

    /// <summary>
    /// Saves every grid row through the same kartTuru object. KartTurID is that of the chosen card
    /// type (1 when none is chosen) and Aktif is always 0. The radio choice maps index 0 to "G" and
    /// index 1 to "A". One failing save stops the loop, and rows saved before it are kept.
    /// </summary>
    private void simpleButton2_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (DataGridViewRow Tablo in grdKartTanim.Rows)
            {
                // Skips the grid's empty append row.
                if (Tablo.IsNewRow) continue;
                if (Tablo.Cells[1].Value != null)
                    kartTuru.KartSeriNo = Tablo.Cells[1].Value.ToString();
                // The cast needs the KartTurID column to hold an int. With index 2 selected, the
                // ID comes from row 2 of dtKartTurleri.
                kartTuru.KartTurID = cbxKartTuru.SelectedIndex < 0 ? 1 : (int)dtKartTurleri.Rows[cbxKartTuru.SelectedIndex]["KartTurID"];
                if (Tablo.Cells[0].Value != null)
                    kartTuru.KartNo = Tablo.Cells[0].Value != null ? Tablo.Cells[0].Value.ToString() : "";
                kartTuru.Aktif = 0;






                if (rdgKartTipi.SelectedIndex == 0)
                    kartTuru.KartTipi = "G";
                else if (rdgKartTipi.SelectedIndex == 1)
                    kartTuru.KartTipi = "A";
                kartTuru.Filo = "";
                kartTuru.KmHesaplama = "";
                // The filled object passes itself as the record to save.
                kartTuru.KartKaydet(kartTuru);
            }

            MessageBox.Show("Die Karten wurden erfolgreich registriert", "Registrierung", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        catch (Exception)
        { MessageBox.Show("Es ist ein Fehler aufgetreten Bitte versuchen Sie es erneut", "Registrierung", MessageBoxButtons.OK, MessageBoxIcon.Information); }
    }

    private void cbxOkuyucular_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cbxOkuyucular.Text != "")
        {
            // The combo is a DropDownList filled from reader addresses, so its text is always one
            // of those values.
            Adres = Convert.ToByte(cbxOkuyucular.Text);

        }
    }

    /// <summary>
    /// Returns the first reader in list order whose address equals adres. A reader at 160 or above
    /// also matches adres equal to its address minus 159: a reader at 161 matches 2, and one at 160
    /// matches 1. Returns null when nothing matches.
    /// </summary>
    public KartOkuyucu OkuycuBul(byte adres)
    {
        foreach (KartOkuyucu okuyucu in okuyucuList)
        {
            if (okuyucu.Adres == (byte)(adres))
                return okuyucu;
            else if (okuyucu.Adres >= 160 && (byte)(okuyucu.Adres - 159) == (byte)(adres))
            {
                return okuyucu;
            }
        }
        return null;
    }


    protected override void OnCreateControl()
    {
        base.OnCreateControl();
        // Runs when the control is created; the control must already be placed on a form, since
        // ParentForm is used without a check.
        this.ParentForm.FormClosing += new System.Windows.Forms.FormClosingEventHandler(FrmKartTanim_FormClosing);
    }
    private void FrmKartTanim_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        if (SendData != null)
        {
            try
            {
                // Resets the shared flag and returns the reader to its main screen before the
                // thread is stopped.
                Aktif = 0;
                Reader.DisplayMainScreen();
                try
                {
                    // Join waits until the aborted thread has ended; the outer catch lets the form
                    // close even if any step throws.
                    SendData.Abort();
                    SendData.Join();
                }
                catch (ThreadAbortException)
                {
                    Thread.ResetAbort();
                }
                finally
                {

                    // Waits one second in every case before closing goes on.
                    Thread.Sleep(1000);
                }
            }
            catch (Exception)
            {
            }

        }
    }

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.RadioGroup rdgKartTipi;
    private DevExpress.XtraEditors.ComboBoxEdit cbxKartTuru;
    private DevExpress.XtraEditors.SimpleButton simpleButton1;
    private DevExpress.XtraEditors.TextEdit seriNo;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.DataGridView grdKartTanim;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    private DevExpress.XtraEditors.SimpleButton btnOku;
    private DevExpress.XtraEditors.SimpleButton simpleButton2;
    private System.Windows.Forms.ComboBox cbxOkuyucular;
    private DevExpress.XtraEditors.LabelControl labelControl2;

    /// <summary>
    /// After disposal IsDisposed becomes true, and that ends the polling loop's while condition.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Builds the controls from the resource file, gives the grid its two text columns, and wires
    /// the Load, combo, radio group and button handlers.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKartTanim));
        this.rdgKartTipi = new DevExpress.XtraEditors.RadioGroup();
        this.cbxKartTuru = new DevExpress.XtraEditors.ComboBoxEdit();
        this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
        this.seriNo = new DevExpress.XtraEditors.TextEdit();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.btnOku = new DevExpress.XtraEditors.SimpleButton();
        this.grdKartTanim = new System.Windows.Forms.DataGridView();
        this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.cbxOkuyucular = new System.Windows.Forms.ComboBox();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.rdgKartTipi.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbxKartTuru.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.seriNo.Properties)).BeginInit();
        this.groupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grdKartTanim)).BeginInit();
        this.SuspendLayout();
        // 
        // rdgKartTipi
        // 
        resources.ApplyResources(this.rdgKartTipi, "rdgKartTipi");
        this.rdgKartTipi.Name = "rdgKartTipi";
        this.rdgKartTipi.Properties.AccessibleDescription = resources.GetString("rdgKartTipi.Properties.AccessibleDescription");
        this.rdgKartTipi.Properties.AccessibleName = resources.GetString("rdgKartTipi.Properties.AccessibleName");
        this.rdgKartTipi.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("rdgKartTipi.Properties.Appearance.BackColor")));
        this.rdgKartTipi.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("rdgKartTipi.Properties.Appearance.GradientMode")));
        this.rdgKartTipi.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("rdgKartTipi.Properties.Appearance.Image")));
        this.rdgKartTipi.Properties.Appearance.Options.UseBackColor = true;
        this.rdgKartTipi.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("rdgKartTipi.Properties.Items"), resources.GetString("rdgKartTipi.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("rdgKartTipi.Properties.Items2"), resources.GetString("rdgKartTipi.Properties.Items3"))});
        this.rdgKartTipi.SelectedIndexChanged += new System.EventHandler(this.rdgKartTipi_SelectedIndexChanged);
        // 
        // cbxKartTuru
        // 
        resources.ApplyResources(this.cbxKartTuru, "cbxKartTuru");
        this.cbxKartTuru.Name = "cbxKartTuru";
        this.cbxKartTuru.Properties.AccessibleDescription = resources.GetString("cbxKartTuru.Properties.AccessibleDescription");
        this.cbxKartTuru.Properties.AccessibleName = resources.GetString("cbxKartTuru.Properties.AccessibleName");
        this.cbxKartTuru.Properties.AutoHeight = ((bool)(resources.GetObject("cbxKartTuru.Properties.AutoHeight")));
        this.cbxKartTuru.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbxKartTuru.Properties.Buttons"))))});
        this.cbxKartTuru.Properties.NullValuePrompt = resources.GetString("cbxKartTuru.Properties.NullValuePrompt");
        this.cbxKartTuru.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cbxKartTuru.Properties.NullValuePromptShowForEmptyValue")));
        // 
        // simpleButton1
        // 
        resources.ApplyResources(this.simpleButton1, "simpleButton1");
        this.simpleButton1.LookAndFeel.SkinName = "Office 2007 Blue";
        this.simpleButton1.LookAndFeel.UseDefaultLookAndFeel = false;
        this.simpleButton1.Name = "simpleButton1";
        this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
        // 
        // seriNo
        // 
        resources.ApplyResources(this.seriNo, "seriNo");
        this.seriNo.Name = "seriNo";
        this.seriNo.Properties.AccessibleDescription = resources.GetString("seriNo.Properties.AccessibleDescription");
        this.seriNo.Properties.AccessibleName = resources.GetString("seriNo.Properties.AccessibleName");
        this.seriNo.Properties.AutoHeight = ((bool)(resources.GetObject("seriNo.Properties.AutoHeight")));
        this.seriNo.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("seriNo.Properties.Mask.AutoComplete")));
        this.seriNo.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("seriNo.Properties.Mask.BeepOnError")));
        this.seriNo.Properties.Mask.EditMask = resources.GetString("seriNo.Properties.Mask.EditMask");
        this.seriNo.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("seriNo.Properties.Mask.IgnoreMaskBlank")));
        this.seriNo.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("seriNo.Properties.Mask.MaskType")));
        this.seriNo.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("seriNo.Properties.Mask.PlaceHolder")));
        this.seriNo.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("seriNo.Properties.Mask.SaveLiteral")));
        this.seriNo.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("seriNo.Properties.Mask.ShowPlaceHolders")));
        this.seriNo.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seriNo.Properties.Mask.UseMaskAsDisplayFormat")));
        this.seriNo.Properties.NullValuePrompt = resources.GetString("seriNo.Properties.NullValuePrompt");
        this.seriNo.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("seriNo.Properties.NullValuePromptShowForEmptyValue")));
        // 
        // labelControl1
        // 
        resources.ApplyResources(this.labelControl1, "labelControl1");
        this.labelControl1.Name = "labelControl1";
        // 
        // groupBox1
        // 
        resources.ApplyResources(this.groupBox1, "groupBox1");
        this.groupBox1.Controls.Add(this.btnOku);
        this.groupBox1.Controls.Add(this.labelControl1);
        this.groupBox1.Controls.Add(this.seriNo);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.TabStop = false;
        // 
        // btnOku
        // 
        resources.ApplyResources(this.btnOku, "btnOku");
        this.btnOku.LookAndFeel.SkinName = "Office 2007 Blue";
        this.btnOku.LookAndFeel.UseDefaultLookAndFeel = false;
        this.btnOku.Name = "btnOku";
        this.btnOku.Click += new System.EventHandler(this.btnOku_Click);
        // 
        // grdKartTanim
        // 
        resources.ApplyResources(this.grdKartTanim, "grdKartTanim");
        this.grdKartTanim.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.grdKartTanim.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
        this.grdKartTanim.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.grdKartTanim.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
        this.grdKartTanim.Name = "grdKartTanim";
        this.grdKartTanim.RowHeadersVisible = false;
        // 
        // Column1
        // 
        resources.ApplyResources(this.Column1, "Column1");
        this.Column1.Name = "Column1";
        // 
        // Column2
        // 
        resources.ApplyResources(this.Column2, "Column2");
        this.Column2.Name = "Column2";
        // 
        // cbxOkuyucular
        // 
        resources.ApplyResources(this.cbxOkuyucular, "cbxOkuyucular");
        this.cbxOkuyucular.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbxOkuyucular.Name = "cbxOkuyucular";
        this.cbxOkuyucular.SelectedIndexChanged += new System.EventHandler(this.cbxOkuyucular_SelectedIndexChanged);
        // 
        // labelControl2
        // 
        resources.ApplyResources(this.labelControl2, "labelControl2");
        this.labelControl2.Name = "labelControl2";
        // 
        // simpleButton2
        // 
        resources.ApplyResources(this.simpleButton2, "simpleButton2");
        this.simpleButton2.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.save2;
        this.simpleButton2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.simpleButton2.LookAndFeel.SkinName = "Office 2007 Blue";
        this.simpleButton2.LookAndFeel.UseDefaultLookAndFeel = false;
        this.simpleButton2.Name = "simpleButton2";
        this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
        // 
        // FrmKartTanim
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
        this.Controls.Add(this.labelControl2);
        this.Controls.Add(this.cbxOkuyucular);
        this.Controls.Add(this.simpleButton2);
        this.Controls.Add(this.grdKartTanim);
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.simpleButton1);
        this.Controls.Add(this.cbxKartTuru);
        this.Controls.Add(this.rdgKartTipi);
        this.Name = "FrmKartTanim";
        this.Load += new System.EventHandler(this.FrmKartTanim_Load);
        ((System.ComponentModel.ISupportInitialize)(this.rdgKartTipi.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbxKartTuru.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.seriNo.Properties)).EndInit();
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grdKartTanim)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
}
}
