/*
 * Defines card readers: a grid lists the saved readers, and the user picks a reader type, an
 * address and a serial port to insert, update or delete a reader. Every save and delete goes
 * through one shared PetrolKartOkuyucu instance, whose fields are filled anew before each call.
 * Handlers share state: picking an address sets okuyucuid (empty means insert) and the instance's
 * Adres, picking a port sets PortID, and a save or delete reads both. Load fills the combos from
 * tables read in the constructor and binds the grid, which is rebound after every save or delete.
 * When the parent form closes, the selected address is added to a combo on the owning
 * FrmAdaPompaList.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraEditors;
using Dravidor.Otomasyon.Servis;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class FrmKartOkuyucuTanim : UserControl
    {
        #region Deklareler
        /// <summary>
        /// One record object is reused for every insert, update and delete, so values set by one
        /// handler, such as Adres from an address pick, are still there for the next.
        /// </summary>
        PetrolKartOkuyucu kartokuyucu = new PetrolKartOkuyucu();
        /// <summary>
        /// Reader table; its Adres column fills the address combo and is searched again by
        /// KartOkuyucuBul.
        /// </summary>
        System.Data.DataTable dt = new DataTable();
        PetrolPort seriport=new PetrolPort();
        /// <summary>
        /// Port table; its PortAdi column fills the port combo and is searched again by PortBul.
        /// </summary>
        System.Data.DataTable dt1 = new DataTable();
        /// <summary>
        /// Owning list form; it receives the selected address when the parent form closes.
        /// </summary>
        FrmAdaPompaList fpompa;
        /// <summary>
        /// Empty means the next save inserts; a reader ID means it updates that reader and allows a
        /// delete.
        /// </summary>
        string okuyucuID;
        /// <summary>
        /// Text of the selected port's PortID column, or null when no known port is chosen.
        /// </summary>
        string portID;
        #endregion
        #region Genel Ayarlar
        public FrmKartOkuyucuTanim()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The reader and port tables are loaded here for LoadCombo; the lookups read them again,
        /// since readers are saved and ports added (FrmSeriPortTanim) while the screen is open.
        /// </summary>
        public FrmKartOkuyucuTanim(FrmAdaPompaList fpompa):this()
        {
            this.fpompa = fpompa;
            dt = kartokuyucu.KartOkuyucuGetir();
            dt1 = seriport.SeriPortListesi();
            okuyucuid = "";
        }

        public FrmAdaPompaList FPompaBeyin
        {
            get { return fpompa; }
            set { fpompa = value; }
        }

        public string okuyucuid
        {
            get { return okuyucuID; }
            set { okuyucuID = value; }
        }

        public string PortID
        {
            get { return portID; }
            set { portID = value; }
        }

        private void FrmSeriPortTanim_Load(object sender, EventArgs e)
        {
            // The combos must be filled before the user can pick; the grid shows all readers
            // independently of the combos.
            LoadCombo();
            GridGuncelle();
        }

        private void temizle(object sender,EventArgs e)
        {
            // Clearing the fields also resets okuyucuid, so the next save inserts instead of
            // overwriting the last loaded reader.
            General.TemizleDev(groupControl1);

            okuyucuid = "";
            
        }
         #endregion

        #region Fonksiyonlar
        public void LoadCombo()
        {
            // Items are only appended, never cleared, so this runs once at load; with the
            // parameterless constructor both tables stay empty and the combos get no items.
            foreach (DataRow dr in dt.Rows)
            {
                cmbKartOkuyucuNo.Properties.Items.Add(dr["Adres"].ToString());
             }
            foreach (DataRow dr in dt1.Rows)
            {
                CbPort.Properties.Items.Add(dr["PortAdi"].ToString());
            }
        }
        
        
        public string PortBul(string portadi)
        {
                // The port table is re-read, so a port added through the serial port dialog is
                // found without reloading the form.
                dt1 = seriport.SeriPortListesi();
                foreach (DataRow dr in dt1.Rows)
                {
                    if ( dr["PortAdi"].ToString()== portadi)
                    {
                        return dr["PortID"].ToString();
                    }
                }
                // null, not "", is the miss value here, which is why the save checks PortID !=
                // null while okuyucuid is checked with IsNullOrEmpty.
                return null;
        }
        public string KartOkuyucuBul(string Adres)
        {
            // Re-read so that a reader inserted a moment ago is found; the first row whose Adres
            // text matches wins, e.g. "12" matches Adres 12 and returns its KartOkuyucuID.
            dt = kartokuyucu.KartOkuyucuGetir();
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["Adres"].ToString() == Adres)
                {
                    return dr["KartOkuyucuID"].ToString();
                }
            }
            return "";
        }

        public void GridGuncelle()
        {
            // The grid shows the readers' Adres, Tipi and Port fields and is read-only.
            gridControl1.DataSource = kartokuyucu.KartOkuyucuListesiGetir();
            // Column auto width is off in the designer, so each column is sized to its content
            // here after every rebind.
            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                gridView1.Columns[i].BestFit();
            }
        }
        #endregion

        #region ButtonsEvents

        private void btnYeni_Click(object sender, EventArgs e)
        {

            // The dialog opens only for the UI culture names de-DE, en-US and tr; the German and
            // Turkish branches use the same title, and any other culture opens nothing.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "de-DE")
            {
                General.CreateForm(new FrmSeriPortTanim(this), "Seriale Tor hinzufügen", 270, 765).ShowDialog();

            }
            else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en-US")
            {
                General.CreateForm(new FrmSeriPortTanim(this), "Serial Port Inf.", 270, 765).ShowDialog();

            }
            else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "tr")
            {
                General.CreateForm(new FrmSeriPortTanim(this), "Seriale Tor hinzufügen", 270, 765).ShowDialog();
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Both checks are needed: PortID is set only when CbPort's selection changes, so a
            // port picked before that handler runs, or one missing from the port table, leaves
            // PortID null and the save is refused.
            if (CbKartOkuyucuTip.SelectedItem != null && cmbKartOkuyucuNo.SelectedItem != null && CbPort.SelectedItem != null&&PortID!=null)
            {
                // An empty address text becomes 0; a text that is no number gets the message below.
                if (!String.IsNullOrEmpty(CbKartOkuyucuTip.SelectedItem.ToString()) && !String.IsNullOrEmpty(cmbKartOkuyucuNo.SelectedItem.ToString()) && !String.IsNullOrEmpty(CbPort.SelectedItem.ToString()) && int.TryParse(cmbKartOkuyucuNo.Text == "" ? "0" : cmbKartOkuyucuNo.Text, out int adres))
                {
                    // Address, port and type are all written into the shared record before the
                    // insert or update call, which reads them from it.
                    kartokuyucu.Adres = adres;

                    // PortID holds the PortID column's text, parsed here into a Guid; text that is
                    // no Guid throws a FormatException.
                    kartokuyucu.PortID = new Guid(PortID);
                    // Each type name maps to a fixed number, e.g. "TOMS-ANKA" gives 1 and
                    // "TOMS-ELITE" gives 3; a name not listed here leaves Tip at the value from
                    // the previous save.
                    if (CbKartOkuyucuTip.SelectedItem.ToString() == "TOMS-ELITE")
                        kartokuyucu.Tip = 3;
                    else if (CbKartOkuyucuTip.SelectedItem.ToString() == "TOMS-ANKA")
                        kartokuyucu.Tip = 1;
                    else if (CbKartOkuyucuTip.SelectedItem.ToString() == "TOMS-RASKERD")
                        kartokuyucu.Tip = 2;
                    else if (CbKartOkuyucuTip.SelectedItem.ToString() == "DRAVIDOR-CWM")
                        kartokuyucu.Tip = 4;
                    else if (CbKartOkuyucuTip.SelectedItem.ToString() == "TOMS-MARM")
                        kartokuyucu.Tip = 5;
                    else if (CbKartOkuyucuTip.SelectedItem.ToString() == "BT-RFID")
                        kartokuyucu.Tip = 6;
                    else if (CbKartOkuyucuTip.SelectedItem.ToString() == "SCHLUMBERGER")
                        kartokuyucu.Tip = 7;
                    else if (CbKartOkuyucuTip.SelectedItem.ToString() == "AVTOMAT")
                        kartokuyucu.Tip = 8;

                    // An empty okuyucuid means a new reader; a non-empty one comes from picking an
                    // existing address in cmbKartOkuyucuNo, or from saving a new reader, and the
                    // same fields then update that record instead.
                    if (String.IsNullOrEmpty(okuyucuid))
                    {

                        // The new address is added to the combo, and the new reader's ID loaded,
                        // only when the save reports more than zero affected rows, so a failed
                        // insert leaves the list unchanged.
                        if (kartokuyucu.KartOkuyucuKaydet(kartokuyucu) > 0)
                        {
                            cmbKartOkuyucuNo.Properties.Items.Add(kartokuyucu.Adres.ToString());
                            okuyucuid = KartOkuyucuBul(kartokuyucu.Adres.ToString());
                        }
                    }
                    else
                    {
                        // Parsed like PortID, from the KartOkuyucuID text that KartOkuyucuBul
                        // returned.
                        kartokuyucu.KartOkuyucuID = new Guid(okuyucuid);
                        kartokuyucu.KartOkuyucuGuncelle(kartokuyucu);
                    }
                    // Runs after both insert and update, so the grid shows the stored state even
                    // when the insert reported no rows.
                    GridGuncelle();
                }
                else
                    MessageBox.Show("Bitte geben Sie die erforderlichen Informationen richtig ein.", "Bestätigung", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
                MessageBox.Show("Bitte geben Sie die erforderlichen Informationen richtig ein.", "Bestätigung", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        private void btnGuncelle_Click(object sender, EventArgs e)
        {           

            // Choosing an address in the combo puts the form into update mode by loading the
            // matching reader ID; an address with no saved reader, or no address (the clear
            // button), gives "", and a save inserts.
            okuyucuid = KartOkuyucuBul(Convert.ToString(cmbKartOkuyucuNo.SelectedItem));
            // Adres is stored here so that a delete can later remove this exact address from the
            // combo; no address, or one that is no number (typed over it), gives 0.
            kartokuyucu.Adres = int.TryParse(Convert.ToString(cmbKartOkuyucuNo.SelectedItem), out int adres) ? adres : 0;
        }

        private void btnKartSil_Click(object sender, EventArgs e)
        {
            // Only a reader loaded by picking its address (or by saving it) is deleted; with
            // nothing chosen, or after clearing the fields, okuyucuid is empty and nothing runs.
            if (!String.IsNullOrEmpty(okuyucuid))
            {
                // The Adres text is what the combo holds, so the Contains check keeps Remove from
                // running for an address that is not listed, e.g. 0 from an address that was no
                // number.
                kartokuyucu.KartOkuyucuSil(okuyucuid);
                if (cmbKartOkuyucuNo.Properties.Items.Contains(kartokuyucu.Adres.ToString()))
                    cmbKartOkuyucuNo.Properties.Items.Remove(kartokuyucu.Adres.ToString());
                GridGuncelle();
            }
        }

        private void btnDurumKontrol_Click(object sender, EventArgs e)
        {
            // This handler is wired to CbPort.SelectedIndexChanged, not to a button, so PortID
            // follows the port selection. PortBul returns null for a name that is not in the
            // port table, or for no port (the clear button).
            PortID = PortBul(Convert.ToString(CbPort.SelectedItem));
        }

        private void btnSerialPortEkle_Click(object sender, EventArgs e)
        {

            // Same culture dispatch as btnYeni_Click, except that the Turkish branch here matches
            // tr-TR; any other culture opens no dialog.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "de-DE")
            {
                General.CreateForm(new FrmSeriPortTanim(this), "Seriale Tor hinzufügen", 270, 765).ShowDialog();

            }
            else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en-US")
            {
                General.CreateForm(new FrmSeriPortTanim(this), "Serial Port Inf.", 270, 765).ShowDialog();

            }
            else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
            {
                General.CreateForm(new FrmSeriPortTanim(this), "Seriale Tor hinzufügen", 270, 765).ShowDialog();
            }

        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // ParentForm must already exist when the control is created; the handler adds the
            // closing-time selection to the list form.
            this.ParentForm.FormClosing += new FormClosingEventHandler(FrmKartOkuyucuTanim_FormClosing);
        }

        private void FrmKartOkuyucuTanim_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Relies on FPompaBeyin being set, as the constructor taking the list form does; an
            // unselected address adds nothing.
            if (cmbKartOkuyucuNo.SelectedItem != null)
                FPompaBeyin.cmbKartOkuyuculumu.Properties.Items.Add(cmbKartOkuyucuNo.SelectedItem.ToString());
        }
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnTemizle;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.ComboBoxEdit CbKartOkuyucuTip;
        private DevExpress.XtraEditors.SimpleButton btnKartSil;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnSerialPortEkle;
        public DevExpress.XtraEditors.ComboBoxEdit CbPort;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKartOkuyucuNo;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the two combos' SelectedIndexChanged events to
        /// btnGuncelle_Click and btnDurumKontrol_Click, and Load to FrmSeriPortTanim_Load, which
        /// the handler logic above depends on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKartOkuyucuTanim));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CbKartOkuyucuTip = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnKartSil = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnSerialPortEkle = new DevExpress.XtraEditors.SimpleButton();
            this.CbPort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.cmbKartOkuyucuNo = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbKartOkuyucuTip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKartOkuyucuNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Controls.Add(this.btnTemizle);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.CbKartOkuyucuTip);
            this.groupControl1.Controls.Add(this.btnKartSil);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.btnSerialPortEkle);
            this.groupControl1.Controls.Add(this.CbPort);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.btnKaydet);
            this.groupControl1.Controls.Add(this.cmbKartOkuyucuNo);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.LookAndFeel.SkinName = "GroupSkin";
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            // 
            // gridControl1
            // 
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.LookAndFeel.SkinName = "ControlSkin";
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "Adres";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "Tipi";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "Port";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // btnTemizle
            // 
            resources.ApplyResources(this.btnTemizle, "btnTemizle");
            this.btnTemizle.LookAndFeel.SkinName = "ControlSkin";
            this.btnTemizle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnTemizle.Name = "btnTemizle";
            this.btnTemizle.Click += new System.EventHandler(this.temizle);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // CbKartOkuyucuTip
            // 
            resources.ApplyResources(this.CbKartOkuyucuTip, "CbKartOkuyucuTip");
            this.CbKartOkuyucuTip.Name = "CbKartOkuyucuTip";
            this.CbKartOkuyucuTip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbKartOkuyucuTip.Properties.Buttons"))))});
            this.CbKartOkuyucuTip.Properties.Items.AddRange(new object[] {
            resources.GetString("CbKartOkuyucuTip.Properties.Items"),
            resources.GetString("CbKartOkuyucuTip.Properties.Items1"),
            resources.GetString("CbKartOkuyucuTip.Properties.Items2"),
            resources.GetString("CbKartOkuyucuTip.Properties.Items3"),
            resources.GetString("CbKartOkuyucuTip.Properties.Items4"),
            resources.GetString("CbKartOkuyucuTip.Properties.Items5"),
            resources.GetString("CbKartOkuyucuTip.Properties.Items6"),
            resources.GetString("CbKartOkuyucuTip.Properties.Items7")});
            // 
            // btnKartSil
            // 
            resources.ApplyResources(this.btnKartSil, "btnKartSil");
            this.btnKartSil.LookAndFeel.SkinName = "ControlSkin";
            this.btnKartSil.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnKartSil.Name = "btnKartSil";
            this.btnKartSil.Click += new System.EventHandler(this.btnKartSil_Click);
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // btnSerialPortEkle
            // 
            resources.ApplyResources(this.btnSerialPortEkle, "btnSerialPortEkle");
            this.btnSerialPortEkle.LookAndFeel.SkinName = "ControlSkin";
            this.btnSerialPortEkle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSerialPortEkle.Name = "btnSerialPortEkle";
            this.btnSerialPortEkle.Click += new System.EventHandler(this.btnSerialPortEkle_Click);
            // 
            // CbPort
            // 
            resources.ApplyResources(this.CbPort, "CbPort");
            this.CbPort.Name = "CbPort";
            this.CbPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbPort.Properties.Buttons"))))});
            this.CbPort.SelectedIndexChanged += new System.EventHandler(this.btnDurumKontrol_Click);
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // btnKaydet
            // 
            resources.ApplyResources(this.btnKaydet, "btnKaydet");
            this.btnKaydet.LookAndFeel.SkinName = "ControlSkin";
            this.btnKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // cmbKartOkuyucuNo
            // 
            resources.ApplyResources(this.cmbKartOkuyucuNo, "cmbKartOkuyucuNo");
            this.cmbKartOkuyucuNo.Name = "cmbKartOkuyucuNo";
            this.cmbKartOkuyucuNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbKartOkuyucuNo.Properties.Buttons"))))});
            this.cmbKartOkuyucuNo.SelectedIndexChanged += new System.EventHandler(this.btnGuncelle_Click);
            // 
            // FrmKartOkuyucuTanim
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmKartOkuyucuTanim";
            this.Load += new System.EventHandler(this.FrmSeriPortTanim_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbKartOkuyucuTip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKartOkuyucuNo.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
    
}
