/*
 * A user control for maintaining shift records. A grid lists rows from the service, and focusing a
 * row copies its columns into the editor fields. The add, edit and delete buttons push those
 * fields through one shared Servis.Vardiya instance and then reload the grid. The label
 * txtVardiyaID carries the focused row's identifier from the grid to the edit and delete buttons,
 * so both act on the last focused row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class FrmVardiyaMain : UserControl
    {
        /// <summary>
        /// Serves as both the service and the record handed to VardiyaTanimla; its properties are
        /// overwritten before every save, so it only ever holds the last operation's values.
        /// </summary>
        Servis.Vardiya _vardiya;
        /// <summary>
        /// Set only by the focus handler; it holds the row whose values were last copied into the
        /// fields.
        /// </summary>
        DataRow drSecili = null;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl grvVardiya;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GroupBox groupBox2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnEkle;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtAdi;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtKodu;
        private DevExpress.XtraEditors.LabelControl txtVardiyaID;
        private DevExpress.XtraEditors.SimpleButton btnSil;
        private DevExpress.XtraEditors.SimpleButton btnDuzenle;
        private DateTimePicker dtpBaslangicSaati;
        private DateTimePicker dtpBitisSaati;
        private DevExpress.XtraEditors.SimpleButton btnYeni;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;

        public FrmVardiyaMain()
        {
            InitializeComponent();
            _vardiya = new Servis.Vardiya();
        }

        private void FrmVardiyaMain_Load(object sender, EventArgs e)
        {
            // Column 0 is the identifier that the focus handler copies into txtVardiyaID; every
            // reload of the data source is followed by hiding it again.
            grvVardiya.DataSource = _vardiya.VardiyaListesi();
            gridView1.Columns[0].Visible = false; 
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            // Only name and code are checked here, because the time pickers always hold a value.
            if (!string.IsNullOrEmpty(txtAdi.Text) && !string.IsNullOrEmpty(txtKodu.Text))
            {
                // Add and edit both save through VardiyaTanimla and differ only in this
                // identifier: Guid.Empty here, the focused row's Guid in the edit handler.
                _vardiya.VardiyaID = Guid.Empty;
                _vardiya.VardiyaKodu = txtKodu.Text;
                _vardiya.VardiyaAdi = txtAdi.Text;
                // Only the time of day is kept, so a picker showing 08:30 on any date gives a
                // TimeSpan of 08:30:00.
                _vardiya.BaslangicSaati = dtpBaslangicSaati.Value.TimeOfDay;
                _vardiya.BitisSaati = dtpBitisSaati.Value.TimeOfDay;
                if (_vardiya.VardiyaTanimla(_vardiya))
                {
                    MessageBox.Show("Kayıt Ekleme Başarılı");
                    grvVardiya.DataSource = _vardiya.VardiyaListesi();
                     gridView1.Columns[0].Visible = false; 
                }
                else
                {
                    MessageBox.Show("Kayıt Ekleme Yapılmadi");
                }
            }
            else
            {
                MessageBox.Show("Alanlari Bos Gecmeyin");
            }
        }

        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            // Unlike add, edit validates the whole group box through General.Kontrol rather than
            // checking the two text fields itself.
            if (General.Kontrol(groupBox2))
            {
                if (!string.IsNullOrEmpty(txtVardiyaID.Text))
                {
                    // new Guid throws FormatException unless the label holds Guid text, which
                    // normally comes from column 0 of a focused row.
                    _vardiya.VardiyaID = new Guid(txtVardiyaID.Text);
                }
                else
                {
                    MessageBox.Show("Geçerli bir Vardiya seçiniz.");
                    return;
                }
                _vardiya.VardiyaKodu = txtKodu.Text;
                _vardiya.VardiyaAdi = txtAdi.Text;
                _vardiya.BaslangicSaati = dtpBaslangicSaati.Value.TimeOfDay;
                _vardiya.BitisSaati = dtpBitisSaati.Value.TimeOfDay;
                if (_vardiya.VardiyaTanimla(_vardiya))
                {
                    MessageBox.Show("Kayıt Ekleme Başarılı");
                    grvVardiya.DataSource = _vardiya.VardiyaListesi();
                     gridView1.Columns[0].Visible = false; 
                }
                else
                {
                    MessageBox.Show("Kayıt Ekleme Yapılmadi");
                }
            }
            else
            {
                MessageBox.Show("Alanlari Bos Gecmeyin");
            }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Returns null when no row is focused, and then the fields keep their previous values.
            drSecili = gridView1.GetFocusedDataRow();

            if (drSecili != null)
            {
                txtVardiyaID.Text = drSecili[0].ToString();
                // Row layout used: 0 identifier, 1 code, 3 name, 4 start, 5 end; column 2 is not
                // read. The times go through Convert.ToDateTime on their string form, so they must
                // parse in the current culture.
                txtAdi.Text = drSecili[3].ToString();
                txtKodu.Text = drSecili[1].ToString();
                dtpBaslangicSaati.Value = Convert.ToDateTime(drSecili[4].ToString());
                dtpBitisSaati.Value = Convert.ToDateTime(drSecili[5].ToString());
            }
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtVardiyaID.Text))
            {
                // The delete result is not checked; the fields are cleared and the grid is
                // reloaded either way.
                _vardiya.VardiyaSil(new Guid(txtVardiyaID.Text));
                General.TemizleDev(groupBox2);
                txtVardiyaID.Text = "";
                grvVardiya.DataSource = _vardiya.VardiyaListesi();
                gridView1.Columns[0].Visible = false; 
            }
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            // With the identifier cleared, edit refuses to run and delete does nothing until a row
            // is focused again.
            txtVardiyaID.Text = "";
            General.TemizleDev(groupBox2);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and texts come from the resource file through ApplyResources. Click, Load and
        /// FocusedRowChanged are wired here, so renaming a handler means changing it here too. The
        /// grid view is read-only, so changes go only through the fields and buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVardiyaMain));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox2 = new GroupBox();
            this.btnYeni = new DevExpress.XtraEditors.SimpleButton();
            this.dtpBaslangicSaati = new DateTimePicker();
            this.dtpBitisSaati = new DateTimePicker();
            this.btnDuzenle = new DevExpress.XtraEditors.SimpleButton();
            this.txtVardiyaID = new DevExpress.XtraEditors.LabelControl();
            this.btnSil = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnEkle = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtAdi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtKodu = new DevExpress.XtraEditors.TextEdit();
            this.grvVardiya = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvVardiya)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            this.xtraTabPage1.Controls.Add(this.groupBox2);
            this.xtraTabPage1.Controls.Add(this.grvVardiya);
            this.xtraTabPage1.Name = "xtraTabPage1";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.btnYeni);
            this.groupBox2.Controls.Add(this.dtpBaslangicSaati);
            this.groupBox2.Controls.Add(this.dtpBitisSaati);
            this.groupBox2.Controls.Add(this.btnDuzenle);
            this.groupBox2.Controls.Add(this.txtVardiyaID);
            this.groupBox2.Controls.Add(this.btnSil);
            this.groupBox2.Controls.Add(this.labelControl1);
            this.groupBox2.Controls.Add(this.btnEkle);
            this.groupBox2.Controls.Add(this.labelControl2);
            this.groupBox2.Controls.Add(this.labelControl3);
            this.groupBox2.Controls.Add(this.txtAdi);
            this.groupBox2.Controls.Add(this.labelControl4);
            this.groupBox2.Controls.Add(this.txtKodu);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // btnYeni
            // 
            resources.ApplyResources(this.btnYeni, "btnYeni");
            this.btnYeni.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.Click += new EventHandler(this.btnYeni_Click);
            // 
            // dtpBaslangicSaati
            // 
            resources.ApplyResources(this.dtpBaslangicSaati, "dtpBaslangicSaati");
            this.dtpBaslangicSaati.Format = DateTimePickerFormat.Time;
            this.dtpBaslangicSaati.Name = "dtpBaslangicSaati";
            this.dtpBaslangicSaati.ShowUpDown = true;
            // 
            // dtpBitisSaati
            // 
            resources.ApplyResources(this.dtpBitisSaati, "dtpBitisSaati");
            this.dtpBitisSaati.Format = DateTimePickerFormat.Time;
            this.dtpBitisSaati.Name = "dtpBitisSaati";
            this.dtpBitisSaati.ShowUpDown = true;
            // 
            // btnDuzenle
            // 
            resources.ApplyResources(this.btnDuzenle, "btnDuzenle");
            this.btnDuzenle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnDuzenle.Name = "btnDuzenle";
            this.btnDuzenle.Click += new EventHandler(this.btnDuzenle_Click);
            // 
            // txtVardiyaID
            // 
            resources.ApplyResources(this.txtVardiyaID, "txtVardiyaID");
            this.txtVardiyaID.Name = "txtVardiyaID";
            // 
            // btnSil
            // 
            resources.ApplyResources(this.btnSil, "btnSil");
            this.btnSil.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSil.Name = "btnSil";
            this.btnSil.Click += new EventHandler(this.btnSil_Click);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // btnEkle
            // 
            resources.ApplyResources(this.btnEkle, "btnEkle");
            this.btnEkle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Click += new EventHandler(this.btnEkle_Click);
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // txtAdi
            // 
            resources.ApplyResources(this.txtAdi, "txtAdi");
            this.txtAdi.Name = "txtAdi";
            this.txtAdi.Properties.AccessibleDescription = resources.GetString("txtAdi.Properties.AccessibleDescription");
            this.txtAdi.Properties.AccessibleName = resources.GetString("txtAdi.Properties.AccessibleName");
            this.txtAdi.Properties.AutoHeight = ((bool)(resources.GetObject("txtAdi.Properties.AutoHeight")));
            this.txtAdi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtAdi.Properties.Mask.AutoComplete")));
            this.txtAdi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtAdi.Properties.Mask.BeepOnError")));
            this.txtAdi.Properties.Mask.EditMask = resources.GetString("txtAdi.Properties.Mask.EditMask");
            this.txtAdi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtAdi.Properties.Mask.IgnoreMaskBlank")));
            this.txtAdi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtAdi.Properties.Mask.MaskType")));
            this.txtAdi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtAdi.Properties.Mask.PlaceHolder")));
            this.txtAdi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtAdi.Properties.Mask.SaveLiteral")));
            this.txtAdi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtAdi.Properties.Mask.ShowPlaceHolders")));
            this.txtAdi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtAdi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtAdi.Properties.NullValuePrompt = resources.GetString("txtAdi.Properties.NullValuePrompt");
            this.txtAdi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtAdi.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // txtKodu
            // 
            resources.ApplyResources(this.txtKodu, "txtKodu");
            this.txtKodu.Name = "txtKodu";
            this.txtKodu.Properties.AccessibleDescription = resources.GetString("txtKodu.Properties.AccessibleDescription");
            this.txtKodu.Properties.AccessibleName = resources.GetString("txtKodu.Properties.AccessibleName");
            this.txtKodu.Properties.AutoHeight = ((bool)(resources.GetObject("txtKodu.Properties.AutoHeight")));
            this.txtKodu.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtKodu.Properties.Mask.AutoComplete")));
            this.txtKodu.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtKodu.Properties.Mask.BeepOnError")));
            this.txtKodu.Properties.Mask.EditMask = resources.GetString("txtKodu.Properties.Mask.EditMask");
            this.txtKodu.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtKodu.Properties.Mask.IgnoreMaskBlank")));
            this.txtKodu.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtKodu.Properties.Mask.MaskType")));
            this.txtKodu.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtKodu.Properties.Mask.PlaceHolder")));
            this.txtKodu.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtKodu.Properties.Mask.SaveLiteral")));
            this.txtKodu.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtKodu.Properties.Mask.ShowPlaceHolders")));
            this.txtKodu.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtKodu.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtKodu.Properties.NullValuePrompt = resources.GetString("txtKodu.Properties.NullValuePrompt");
            this.txtKodu.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtKodu.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // grvVardiya
            // 
            resources.ApplyResources(this.grvVardiya, "grvVardiya");
            this.grvVardiya.EmbeddedNavigator.AccessibleDescription = resources.GetString("grvVardiya.EmbeddedNavigator.AccessibleDescription");
            this.grvVardiya.EmbeddedNavigator.AccessibleName = resources.GetString("grvVardiya.EmbeddedNavigator.AccessibleName");
            this.grvVardiya.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("grvVardiya.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.grvVardiya.EmbeddedNavigator.Anchor = ((AnchorStyles)(resources.GetObject("grvVardiya.EmbeddedNavigator.Anchor")));
            this.grvVardiya.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grvVardiya.EmbeddedNavigator.BackgroundImage")));
            this.grvVardiya.EmbeddedNavigator.BackgroundImageLayout = ((ImageLayout)(resources.GetObject("grvVardiya.EmbeddedNavigator.BackgroundImageLayout")));
            this.grvVardiya.EmbeddedNavigator.ImeMode = ((ImeMode)(resources.GetObject("grvVardiya.EmbeddedNavigator.ImeMode")));
            this.grvVardiya.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("grvVardiya.EmbeddedNavigator.MaximumSize")));
            this.grvVardiya.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("grvVardiya.EmbeddedNavigator.TextLocation")));
            this.grvVardiya.EmbeddedNavigator.ToolTip = resources.GetString("grvVardiya.EmbeddedNavigator.ToolTip");
            this.grvVardiya.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("grvVardiya.EmbeddedNavigator.ToolTipIconType")));
            this.grvVardiya.EmbeddedNavigator.ToolTipTitle = resources.GetString("grvVardiya.EmbeddedNavigator.ToolTipTitle");
            this.grvVardiya.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grvVardiya.MainView = this.gridView1;
            this.grvVardiya.Name = "grvVardiya";
            this.grvVardiya.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.gridView1.GridControl = this.grvVardiya;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.Name = "gridColumn6";
            // 
            // FrmVardiyaMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FrmVardiyaMain";
            this.Load += new EventHandler(this.FrmVardiyaMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvVardiya)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
