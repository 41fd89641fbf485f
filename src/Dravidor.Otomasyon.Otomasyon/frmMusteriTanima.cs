/*
 * Shows a customer definition screen. It lists active FatMusteriTanim rows in a read-only
 * DevExpress grid, and the user can load a row by double-click, save it as an insert or update, or
 * soft-delete it. On load, the province, district and customer-type combos are filled from lookup
 * tables, and then Listele fills the grid. After any successful save or delete, the inputs are
 * cleared and Listele runs again. The district and type combos carry "Id|Name" text that the save
 * splits apart, so the combo items, the double-click fill and the save must all keep that shape.
 * User values go into SQL text by concatenation with single quotes doubled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Dravidor.Otomasyon.Data;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class FrmMusteriTanima : Form
    {
        /// <summary>
        /// Created once in the constructor and used by every query on the form. Load, Listele and
        /// the button handlers all depend on it being set.
        /// </summary>
        DataBaseConnection baglanti;
        /// <summary>
        /// Dispose disposes this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public FrmMusteriTanima()
        {
            // Builds the controls and wires the Load, DoubleClick and button Click handlers, so it
            // must run before anything touches a control.
            InitializeComponent();
            // Assigned before the form is shown, so it is ready when the Load handler runs its
            // first query.
            baglanti = new DataBaseConnection();
        }

        /// <summary>
        /// Runs when the form first loads. Combo items are appended with Items.Add and never
        /// cleared, so a second run would duplicate every entry.
        /// </summary>
        private void FrmMusteriTanima_Load(object sender, EventArgs e)
        {
            // The icon and the firm name in the title are applied only when Logo.ico exists. Any
            // failure while loading it is ignored so the form still opens.
            if (File.Exists("Logo.ico"))
            {
                try
                {
                    Icon = new Icon("Logo.ico");
                    // If the title does not contain "Dravidor Otomasyon", Replace leaves it
                    // unchanged.
                    Text = Text.Replace("Dravidor Otomasyon", FrmOtmParametreler.FirmaAdi);
                }
                catch (Exception)
                { }
            }
            // Only rows with Pasif=0 are offered, so deactivated entries cannot be picked for new
            // records.
            System.Data.DataTable dt = baglanti.GetDataTable("Select * from FatIl where Pasif=0 order by ILAdi asc");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Provinces are shown by name only. Their Id is looked up again by name when
                // saving.
                cmbIl.Properties.Items.Add(dt.Rows[i]["ILAdi"].ToString());
            }
            // The same DataTable variable is reused for each lookup query. Each assignment
            // replaces the previous table.
            dt = baglanti.GetDataTable("Select * from FatIlce where Pasif=0 order by IlceAdi asc");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The district is shown as "Id|Name" so the Id can be recovered from the combo
                // text when saving.
                cmbIlce.Properties.Items.Add(dt.Rows[i]["IlceId"].ToString() + "|" + dt.Rows[i]["IlceAdi"].ToString());
            }
            dt = baglanti.GetDataTable("Select * from FatMusteriTipi where Pasif=0 order by MusteriTipiAdi asc");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Customer types use the same "Id|Name" form as districts.
                cmbMusteriTipi.Properties.Items.Add(dt.Rows[i]["MusteriTipiId"].ToString() + "|" + dt.Rows[i]["MusteriTipiAdi"].ToString());
            }
            // Filled last, after the combos, so the grid appears with the inputs already usable.
            Listele();
        }

        /// <summary>
        /// Rebuilds the grid from a fresh query each time. The grid columns bind by FieldName to
        /// ILAdi, MusteriId, IlceAdi, MusteriTipiAdi, MusteriAdi and Aktif, so the table must carry
        /// those columns for them to show data.
        /// </summary>
        private void Listele()
        {
            // The most recently modified active customers appear first.
            System.Data.DataTable dt = baglanti.GetDataTable("Select * from FatMusteriTanim where Pasif=0 order by ModifiedDate desc");
            // Assigning a new DataTable replaces the old binding, so a save or delete shows up
            // after this call.
            gridMusteri.DataSource = dt;
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Brings a listed customer into the edit fields so it can be changed and saved again. The
        /// lookup matches on both ILAdi and MusteriId taken from the focused row.
        /// </summary>
        private void gridViewMusteri_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The record is re-read from the database rather than taken from the grid row.
                // With no focused row, or no matching row, the exception is swallowed and the
                // fields stay as they were.
                System.Data.DataTable dt = baglanti.GetDataTable("Select * from FatMusteriTanim where Pasif=0 and ILAdi='" + gridViewMusteri.GetFocusedRowCellValue("ILAdi").ToString().Replace("'", "''") + "' and MusteriID='" + gridViewMusteri.GetFocusedRowCellValue("MusteriId").ToString().Replace("'", "''") + "'");
                cmbIl.Text = dt.Rows[0]["ILAdi"].ToString();
                // The grid shows the code as stored, without dashes, so this box gets the dashless
                // form.
                txtMusteriId.Text = dt.Rows[0]["MusteriId"].ToString();
                // The text is rebuilt in the same "Id|Name" form as the combo items, so a later
                // save can split the Id out again.
                cmbIlce.Text = dt.Rows[0]["IlceId"].ToString() + "|" + dt.Rows[0]["IlceAdi"].ToString();
                cmbMusteriTipi.Text = dt.Rows[0]["MusteriTipiId"].ToString() + "|" + dt.Rows[0]["MusteriTipiAdi"].ToString();
                txtMusteriAdi.Text = dt.Rows[0]["MusteriAdi"].ToString();
                // Aktif is read as a boolean. 0/1 and true/false column values both convert.
                if (Convert.ToBoolean(dt.Rows[0]["Aktif"]))
                {
                    chkAktif.Checked = true;
                }
                else
                {
                    chkAktif.Checked = false;
                }
            }
            catch (Exception)
            { }
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // With an empty code box the click does nothing and no message is shown.
            if (txtMusteriId.Text != "")
            {
                try
                {

                    // Ends up as the affected-row count from the update, or -1 when the prompt is
                    // declined. For example, a code matching one row gives 1.
                    int i = 0;
                    if (DialogResult.Yes == MessageBox.Show(txtMusteriId.Text + " Müşteri kaydını silmek istediğinizden emin misiniz?", "Müşteri Bilgileri", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        // This is a soft delete: Pasif=1 keeps the row, but every list query
                        // filters on Pasif=0, so the record disappears from the grid. The code is
                        // matched without its dashes, as the save stores it.
                        i = baglanti.InsertUpdateSqlCalistir("Update FatMusteriTanim set Pasif=1 where MusteriId='" + txtMusteriId.Text.Replace("-", "").Replace("'", "''") + "'");
                    }
                    else
                    {
                        // -1 marks a cancelled prompt, so it can be told apart from 0, which means
                        // no row matched the code.
                        i = -1;
                    }
                    // Zero means the update touched no row, for example a code that was never
                    // saved.
                    if (i == 0)
                    {
                        MessageBox.Show("Müşteri kaydı bulunamadığından dolayı işlem gerçekleştirilemedi", "Müşteri Bilgileri", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (i == -1)
                    {
                        MessageBox.Show("Müşteri kaydı silme işlemi iptal edildi", "Müşteri Bilgileri", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show(txtMusteriId.Text + " Müşteri kaydı başarıyla silinmiştir.", "Müşteri Bilgileri", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // After a change the form goes back to a blank entry, with Aktif checked
                        // as the default for the next record.
                        cmbIl.Text = "";
                        txtMusteriId.Text = "";
                        cmbIlce.Text = "";
                        cmbMusteriTipi.Text = "";
                        txtMusteriAdi.Text = "";
                        chkAktif.Checked = true;
                        // Reloading drops the row, because it now has Pasif=1 and Listele only
                        // asks for Pasif=0.
                        Listele();
                    }

                }
                catch (Exception)
                {


                }
            }
        }

        /// <summary>
        /// Saving needs all five fields filled. An existing code is updated after a Yes; a new code
        /// is inserted. Declining the prompt leaves i at 0, so the "could not be saved" message
        /// appears.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // All five inputs must be non-empty. The Aktif checkbox is not part of the check,
            // since it always has a value.
            if (cmbIl.Text != "" && txtMusteriId.Text != "" && cmbIlce.Text != "" && cmbMusteriTipi.Text != "" && txtMusteriAdi.Text != "")
            {
                int aktif = 0;
                // The checkbox is stored as 0 or 1 in Aktif.
                if (!chkAktif.Checked)
                {
                    aktif = 0;
                }
                else
                {
                    aktif = 1;
                }
                // Stays 0 when the prompt is declined, when the statement throws, or when nothing
                // is affected. All three end in the "could not be saved" message.
                int i = 0;
                // Holds the dashless code used as the key for the follow-up name update.
                string kayitId = "";
                try
                {

                    // The code is stored without its dashes, so it is looked up and updated
                    // without them too.
                    if (baglanti.GetDataTable("Select * from FatMusteriTanim where MusteriId='" + txtMusteriId.Text.Replace("-", "").Replace("'", "''") + "'").Rows.Count > 0)
                    {

                        // Shown only when the code already exists, including a soft-deleted one,
                        // because the lookup above does not filter on Pasif.
                        if (DialogResult.Yes == MessageBox.Show("Müşteri Bilgileriyle ilgili revizyon kaydı oluşturulacak. Bu işlem geri alınamaz. Devam etmek için Yes butonuna basınız!", "Müşteri Bilgileri", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                            // District and customer type combo texts have the form "Id|Name", and
                            // the Id is the part before the first "|". For example, "12|Merkez"
                            // gives "12". If the text has no "|", IndexOf returns -1 and Substring
                            // throws; the catch then leaves i at 0. A deleted code (Pasif=1) saved
                            // again is made active again.
                            i = baglanti.InsertUpdateSqlCalistir("Update FatMusteriTanim set IlId='" + SqlMetni(baglanti.MyScalar("Select IlId from FatIl where ILAdi='" + cmbIl.Text.Replace("'", "''") + "'")) + "',ILAdi='" + cmbIl.Text.Replace("'", "''") + "',IlceId='" + SqlMetni(cmbIlce.Text.Substring(0, cmbIlce.Text.IndexOf("|"))) + "',MusteriTipiId='" + SqlMetni(cmbMusteriTipi.Text.Substring(0, cmbMusteriTipi.Text.IndexOf("|"))) + "',MusteriAdi='" + txtMusteriAdi.Text.Replace("'", "''") + "',Aktif='" + aktif.ToString() + "',Pasif=0 where MusteriId='" + txtMusteriId.Text.Replace("-", "").Replace("'", "''") + "'");
                        }
                        // Set even when the prompt is declined. The name update is still skipped
                        // then, because i is 0.
                        kayitId = txtMusteriId.Text.Replace("-", "");

                    }
                    else
                    {
                        // The province is stored twice: as the IlId looked up by its name in
                        // FatIl, and as the name itself. If the lookup returns null, SqlMetni
                        // writes an empty string for IlId. Dashes are removed from the customer
                        // code before it is inserted.
                        i = baglanti.InsertUpdateSqlCalistir("Insert into FatMusteriTanim(IlId,ILAdi,MusteriID,IlceId,MusteriTipiId,MusteriAdi,Aktif,Pasif) values('" + SqlMetni(baglanti.MyScalar("Select IlId from FatIl where ILAdi='" + cmbIl.Text.Replace("'", "''") + "'")) + "','" + cmbIl.Text.Replace("'", "''") + "','" + txtMusteriId.Text.Replace("-", "").Replace("'", "''") + "','" + SqlMetni(cmbIlce.Text.Substring(0, cmbIlce.Text.IndexOf("|"))) + "','" + SqlMetni(cmbMusteriTipi.Text.Substring(0, cmbMusteriTipi.Text.IndexOf("|"))) + "','" + txtMusteriAdi.Text.Replace("'", "''") + "','" + aktif.ToString() + "',0)");
                        // Dashes are stripped here the same way as in the insert, so the name
                        // update matches the row just inserted.
                        kayitId = txtMusteriId.Text.Replace("-", "");
                    }
                    // The list and the edit read the district and type names: they are stored with the ids.
                    if (i > 0)
                        baglanti.SQLCalistir("Update FatMusteriTanim set IlceAdi=@IlceAdi,MusteriTipiAdi=@MusteriTipiAdi where MusteriId=@MusteriId", new System.Data.SqlClient.SqlParameter[] {
                            baglanti.CreateParameter("@IlceAdi", System.Data.SqlDbType.NVarChar, cmbIlce.Text.Substring(cmbIlce.Text.IndexOf("|") + 1)),
                            baglanti.CreateParameter("@MusteriTipiAdi", System.Data.SqlDbType.NVarChar, cmbMusteriTipi.Text.Substring(cmbMusteriTipi.Text.IndexOf("|") + 1)),
                            baglanti.CreateParameter("@MusteriId", System.Data.SqlDbType.NVarChar, kayitId) });
                }
                catch (Exception)
                {


                }
                // i is the affected-row count from the statement. Anything above 0 counts as
                // saved.
                if (i > 0)
                {
                    // Reached once the main insert or update reports rows. An exception thrown
                    // later by the name update is caught after i is already set, so this message
                    // still appears.
                    MessageBox.Show("Müşteri Bilgileri başarıyla kaydedilmiştir.", "Müşteri Bilgileri", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The inputs are cleared and Aktif is checked again, the same reset as after a
                    // delete.
                    cmbIl.Text = "";
                    txtMusteriId.Text = "";
                    cmbIlce.Text = "";
                    cmbMusteriTipi.Text = "";
                    txtMusteriAdi.Text = "";
                    chkAktif.Checked = true;
                    // Reloads the grid so the saved row moves to the top, ordered by ModifiedDate.
                    Listele();
                }
                else
                {
                    // Covers a declined prompt, a statement that affected no rows, and any
                    // exception caught above, since each leaves i at 0.
                    MessageBox.Show("Müşteri Bilgileri kaydedilemedi.", "Müşteri Bilgileri", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                // Shown when any of the five required inputs is empty. Nothing is queried in that
                // case.
                MessageBox.Show("Kaydetmek istediğiniz kriter bilgilerini eksiksiz güncelleyiniz.", "Müşteri Bilgileri", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        /// <summary>
        /// Turns a value into text for a single-quoted SQL literal by doubling quotes: "a'b"
        /// becomes "a''b". A null value becomes an empty string.
        /// </summary>
        private static string SqlMetni(object deger)
        {
            // Used for values taken from MyScalar or split from combo text. Both the update and
            // insert statements pass their ids through it before quoting.
            return deger == null ? "" : deger.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Frees the designer container, then lets the base Form dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }

        /// <summary>
        /// Designer layout. Control positions, captions and masks come from the form's resource
        /// file through the string keys below. The grid view is set non-editable here, so a
        /// double-click is the way to edit a record. The Load, DoubleClick and three button Click
        /// handlers are wired here, so removing those lines disconnects the handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMusteriTanima));
            this.cmbMusteriTipi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridMusteri = new DevExpress.XtraGrid.GridControl();
            this.gridViewMusteri = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMusteriId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIlce = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMusteriTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMusteriAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAktif = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtMusteriAdi = new DevExpress.XtraEditors.TextEdit();
            this.cmbIlce = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtMusteriId = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cmbIl = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMusteriTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMusteri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMusteri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAktif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMusteriAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIlce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMusteriId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbMusteriTipi
            // 
            resources.ApplyResources(this.cmbMusteriTipi, "cjp");
            this.cmbMusteriTipi.Name = "cjp";
            this.cmbMusteriTipi.Properties.AccessibleDescription = resources.GetString("cjp.Properties.AccessibleDescription");
            this.cmbMusteriTipi.Properties.AccessibleName = resources.GetString("cjp.Properties.AccessibleName");
            this.cmbMusteriTipi.Properties.AutoHeight = ((bool)(resources.GetObject("cjp.Properties.AutoHeight")));
            this.cmbMusteriTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cjp.Properties.Buttons"))))});
            this.cmbMusteriTipi.Properties.NullValuePrompt = resources.GetString("cjp.Properties.NullValuePrompt");
            this.cmbMusteriTipi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cjp.Properties.NullValuePromptShowForEmptyValue")));
            this.cmbMusteriTipi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gridMusteri
            // 
            resources.ApplyResources(this.gridMusteri, "cjq");
            this.gridMusteri.EmbeddedNavigator.AccessibleDescription = resources.GetString("cjq.EmbeddedNavigator.AccessibleDescription");
            this.gridMusteri.EmbeddedNavigator.AccessibleName = resources.GetString("cjq.EmbeddedNavigator.AccessibleName");
            this.gridMusteri.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("cjq.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridMusteri.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cjq.EmbeddedNavigator.Anchor")));
            this.gridMusteri.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cjq.EmbeddedNavigator.BackgroundImage")));
            this.gridMusteri.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("cjq.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridMusteri.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cjq.EmbeddedNavigator.ImeMode")));
            this.gridMusteri.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("cjq.EmbeddedNavigator.MaximumSize")));
            this.gridMusteri.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("cjq.EmbeddedNavigator.TextLocation")));
            this.gridMusteri.EmbeddedNavigator.ToolTip = resources.GetString("cjq.EmbeddedNavigator.ToolTip");
            this.gridMusteri.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("cjq.EmbeddedNavigator.ToolTipIconType")));
            this.gridMusteri.EmbeddedNavigator.ToolTipTitle = resources.GetString("cjq.EmbeddedNavigator.ToolTipTitle");
            this.gridMusteri.LookAndFeel.SkinName = "DevExpress Style";
            this.gridMusteri.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridMusteri.MainView = this.gridViewMusteri;
            this.gridMusteri.Name = "cjq";
            this.gridMusteri.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMusteri});
            // 
            // gridViewMusteri
            // 
            resources.ApplyResources(this.gridViewMusteri, "cjr");
            this.gridViewMusteri.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIl,
            this.colMusteriId,
            this.colIlce,
            this.colMusteriTipi,
            this.colMusteriAdi,
            this.colAktif});
            this.gridViewMusteri.GridControl = this.gridMusteri;
            this.gridViewMusteri.Name = "cjr";
            this.gridViewMusteri.OptionsBehavior.Editable = false;
            this.gridViewMusteri.DoubleClick += new System.EventHandler(this.gridViewMusteri_DoubleClick);
            // 
            // colIl
            // 
            resources.ApplyResources(this.colIl, "cjs");
            this.colIl.FieldName = "ILAdi";
            this.colIl.Name = "cjs";
            // 
            // colMusteriId
            // 
            resources.ApplyResources(this.colMusteriId, "cjt");
            this.colMusteriId.FieldName = "MusteriId";
            this.colMusteriId.Name = "cjt";
            // 
            // colIlce
            // 
            resources.ApplyResources(this.colIlce, "cju");
            this.colIlce.FieldName = "IlceAdi";
            this.colIlce.Name = "cju";
            // 
            // colMusteriTipi
            // 
            resources.ApplyResources(this.colMusteriTipi, "cjv");
            this.colMusteriTipi.FieldName = "MusteriTipiAdi";
            this.colMusteriTipi.Name = "cjv";
            // 
            // colMusteriAdi
            // 
            resources.ApplyResources(this.colMusteriAdi, "cjw");
            this.colMusteriAdi.FieldName = "MusteriAdi";
            this.colMusteriAdi.Name = "cjw";
            // 
            // colAktif
            // 
            resources.ApplyResources(this.colAktif, "cjx");
            this.colAktif.FieldName = "Aktif";
            this.colAktif.Name = "cjx";
            // 
            // chkAktif
            // 
            resources.ApplyResources(this.chkAktif, "cjy");
            this.chkAktif.Name = "cjy";
            this.chkAktif.Properties.AccessibleDescription = resources.GetString("cjy.Properties.AccessibleDescription");
            this.chkAktif.Properties.AccessibleName = resources.GetString("cjy.Properties.AccessibleName");
            this.chkAktif.Properties.AutoHeight = ((bool)(resources.GetObject("cjy.Properties.AutoHeight")));
            this.chkAktif.Properties.Caption = resources.GetString("cjy.Properties.Caption");
            this.chkAktif.Properties.DisplayValueChecked = resources.GetString("cjy.Properties.DisplayValueChecked");
            this.chkAktif.Properties.DisplayValueGrayed = resources.GetString("cjy.Properties.DisplayValueGrayed");
            this.chkAktif.Properties.DisplayValueUnchecked = resources.GetString("cjy.Properties.DisplayValueUnchecked");
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "cjz");
            this.labelControl1.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("cjz.Appearance.DisabledImage")));
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cjz.Appearance.Font")));
            this.labelControl1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("cjz.Appearance.ForeColor")));
            this.labelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cjz.Appearance.GradientMode")));
            this.labelControl1.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("cjz.Appearance.HoverImage")));
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cjz.Appearance.Image")));
            this.labelControl1.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("cjz.Appearance.PressedImage")));
            this.labelControl1.Name = "cjz";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "cka");
            this.labelControl2.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("cka.Appearance.DisabledImage")));
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cka.Appearance.Font")));
            this.labelControl2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("cka.Appearance.ForeColor")));
            this.labelControl2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cka.Appearance.GradientMode")));
            this.labelControl2.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("cka.Appearance.HoverImage")));
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cka.Appearance.Image")));
            this.labelControl2.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("cka.Appearance.PressedImage")));
            this.labelControl2.Name = "cka";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "ckb");
            this.labelControl3.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("ckb.Appearance.DisabledImage")));
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ckb.Appearance.Font")));
            this.labelControl3.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("ckb.Appearance.ForeColor")));
            this.labelControl3.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ckb.Appearance.GradientMode")));
            this.labelControl3.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("ckb.Appearance.HoverImage")));
            this.labelControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ckb.Appearance.Image")));
            this.labelControl3.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("ckb.Appearance.PressedImage")));
            this.labelControl3.Name = "ckb";
            // 
            // txtMusteriAdi
            // 
            resources.ApplyResources(this.txtMusteriAdi, "ckc");
            this.txtMusteriAdi.Name = "ckc";
            this.txtMusteriAdi.Properties.AccessibleDescription = resources.GetString("ckc.Properties.AccessibleDescription");
            this.txtMusteriAdi.Properties.AccessibleName = resources.GetString("ckc.Properties.AccessibleName");
            this.txtMusteriAdi.Properties.AutoHeight = ((bool)(resources.GetObject("ckc.Properties.AutoHeight")));
            this.txtMusteriAdi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("ckc.Properties.Mask.AutoComplete")));
            this.txtMusteriAdi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("ckc.Properties.Mask.BeepOnError")));
            this.txtMusteriAdi.Properties.Mask.EditMask = resources.GetString("ckc.Properties.Mask.EditMask");
            this.txtMusteriAdi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("ckc.Properties.Mask.IgnoreMaskBlank")));
            this.txtMusteriAdi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("ckc.Properties.Mask.MaskType")));
            this.txtMusteriAdi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("ckc.Properties.Mask.PlaceHolder")));
            this.txtMusteriAdi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("ckc.Properties.Mask.SaveLiteral")));
            this.txtMusteriAdi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("ckc.Properties.Mask.ShowPlaceHolders")));
            this.txtMusteriAdi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("ckc.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtMusteriAdi.Properties.NullValuePrompt = resources.GetString("ckc.Properties.NullValuePrompt");
            this.txtMusteriAdi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ckc.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // cmbIlce
            // 
            resources.ApplyResources(this.cmbIlce, "ckd");
            this.cmbIlce.Name = "ckd";
            this.cmbIlce.Properties.AccessibleDescription = resources.GetString("ckd.Properties.AccessibleDescription");
            this.cmbIlce.Properties.AccessibleName = resources.GetString("ckd.Properties.AccessibleName");
            this.cmbIlce.Properties.AutoHeight = ((bool)(resources.GetObject("ckd.Properties.AutoHeight")));
            this.cmbIlce.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ckd.Properties.Buttons"))))});
            this.cmbIlce.Properties.NullValuePrompt = resources.GetString("ckd.Properties.NullValuePrompt");
            this.cmbIlce.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ckd.Properties.NullValuePromptShowForEmptyValue")));
            this.cmbIlce.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // txtMusteriId
            // 
            resources.ApplyResources(this.txtMusteriId, "cke");
            this.txtMusteriId.Name = "cke";
            this.txtMusteriId.Properties.AccessibleDescription = resources.GetString("cke.Properties.AccessibleDescription");
            this.txtMusteriId.Properties.AccessibleName = resources.GetString("cke.Properties.AccessibleName");
            this.txtMusteriId.Properties.AutoHeight = ((bool)(resources.GetObject("cke.Properties.AutoHeight")));
            this.txtMusteriId.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("cke.Properties.Mask.AutoComplete")));
            this.txtMusteriId.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("cke.Properties.Mask.BeepOnError")));
            this.txtMusteriId.Properties.Mask.EditMask = resources.GetString("cke.Properties.Mask.EditMask");
            this.txtMusteriId.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("cke.Properties.Mask.IgnoreMaskBlank")));
            this.txtMusteriId.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("cke.Properties.Mask.MaskType")));
            this.txtMusteriId.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("cke.Properties.Mask.PlaceHolder")));
            this.txtMusteriId.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("cke.Properties.Mask.SaveLiteral")));
            this.txtMusteriId.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("cke.Properties.Mask.ShowPlaceHolders")));
            this.txtMusteriId.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("cke.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtMusteriId.Properties.NullValuePrompt = resources.GetString("cke.Properties.NullValuePrompt");
            this.txtMusteriId.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cke.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "ckf");
            this.labelControl4.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("ckf.Appearance.DisabledImage")));
            this.labelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ckf.Appearance.Font")));
            this.labelControl4.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("ckf.Appearance.ForeColor")));
            this.labelControl4.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ckf.Appearance.GradientMode")));
            this.labelControl4.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("ckf.Appearance.HoverImage")));
            this.labelControl4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ckf.Appearance.Image")));
            this.labelControl4.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("ckf.Appearance.PressedImage")));
            this.labelControl4.Name = "ckf";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "ckg");
            this.labelControl5.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("ckg.Appearance.DisabledImage")));
            this.labelControl5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ckg.Appearance.Font")));
            this.labelControl5.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("ckg.Appearance.ForeColor")));
            this.labelControl5.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ckg.Appearance.GradientMode")));
            this.labelControl5.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("ckg.Appearance.HoverImage")));
            this.labelControl5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ckg.Appearance.Image")));
            this.labelControl5.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("ckg.Appearance.PressedImage")));
            this.labelControl5.Name = "ckg";
            // 
            // cmbIl
            // 
            resources.ApplyResources(this.cmbIl, "ckh");
            this.cmbIl.Name = "ckh";
            this.cmbIl.Properties.AccessibleDescription = resources.GetString("ckh.Properties.AccessibleDescription");
            this.cmbIl.Properties.AccessibleName = resources.GetString("ckh.Properties.AccessibleName");
            this.cmbIl.Properties.AutoHeight = ((bool)(resources.GetObject("ckh.Properties.AutoHeight")));
            this.cmbIl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ckh.Properties.Buttons"))))});
            this.cmbIl.Properties.NullValuePrompt = resources.GetString("ckh.Properties.NullValuePrompt");
            this.cmbIl.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ckh.Properties.NullValuePromptShowForEmptyValue")));
            this.cmbIl.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btnSil
            // 
            resources.ApplyResources(this.btnSil, "cki");
            this.btnSil.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cki.Appearance.Font")));
            this.btnSil.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("cki.Appearance.ForeColor")));
            this.btnSil.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cki.Appearance.GradientMode")));
            this.btnSil.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cki.Appearance.Image")));
            this.btnSil.Appearance.Options.UseFont = true;
            this.btnSil.Appearance.Options.UseForeColor = true;
            this.btnSil.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.delete3;
            this.btnSil.LookAndFeel.SkinName = "Blue";
            this.btnSil.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSil.Name = "cki";
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnKapat
            // 
            resources.ApplyResources(this.btnKapat, "ckj");
            this.btnKapat.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ckj.Appearance.Font")));
            this.btnKapat.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("ckj.Appearance.ForeColor")));
            this.btnKapat.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ckj.Appearance.GradientMode")));
            this.btnKapat.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ckj.Appearance.Image")));
            this.btnKapat.Appearance.Options.UseFont = true;
            this.btnKapat.Appearance.Options.UseForeColor = true;
            this.btnKapat.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.shut_down1;
            this.btnKapat.LookAndFeel.SkinName = "Blue";
            this.btnKapat.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnKapat.Name = "ckj";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // btnKaydet
            // 
            resources.ApplyResources(this.btnKaydet, "ckk");
            this.btnKaydet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ckk.Appearance.Font")));
            this.btnKaydet.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("ckk.Appearance.ForeColor")));
            this.btnKaydet.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ckk.Appearance.GradientMode")));
            this.btnKaydet.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ckk.Appearance.Image")));
            this.btnKaydet.Appearance.Options.UseFont = true;
            this.btnKaydet.Appearance.Options.UseForeColor = true;
            this.btnKaydet.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.save1;
            this.btnKaydet.LookAndFeel.SkinName = "Blue";
            this.btnKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnKaydet.Name = "ckk";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "ckl");
            this.labelControl6.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("ckl.Appearance.DisabledImage")));
            this.labelControl6.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ckl.Appearance.Font")));
            this.labelControl6.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("ckl.Appearance.ForeColor")));
            this.labelControl6.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ckl.Appearance.GradientMode")));
            this.labelControl6.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("ckl.Appearance.HoverImage")));
            this.labelControl6.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ckl.Appearance.Image")));
            this.labelControl6.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("ckl.Appearance.PressedImage")));
            this.labelControl6.Name = "ckl";
            // 
            // FrmMusteriTanima
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.cmbMusteriTipi);
            this.Controls.Add(this.gridMusteri);
            this.Controls.Add(this.chkAktif);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtMusteriAdi);
            this.Controls.Add(this.cmbIlce);
            this.Controls.Add(this.txtMusteriId);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.cmbIl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmMusteriTanima";
            this.Load += new System.EventHandler(this.FrmMusteriTanima_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbMusteriTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMusteri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMusteri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAktif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMusteriAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIlce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMusteriId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Holds "Id|Name" items. The save takes the Id before the first "|" and the name after it.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbMusteriTipi;
        private DevExpress.XtraGrid.GridControl gridMusteri;
        /// <summary>
        /// Read-only view. Its DoubleClick handler copies the focused customer into the edit
        /// fields.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMusteri;
        private DevExpress.XtraGrid.Columns.GridColumn colIl;
        private DevExpress.XtraGrid.Columns.GridColumn colMusteriId;
        private DevExpress.XtraGrid.Columns.GridColumn colIlce;
        private DevExpress.XtraGrid.Columns.GridColumn colMusteriTipi;
        private DevExpress.XtraGrid.Columns.GridColumn colMusteriAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colAktif;
        /// <summary>
        /// Saved as 0 or 1 in Aktif. It is reset to checked after each successful save or delete.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkAktif;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtMusteriAdi;
        /// <summary>
        /// Uses HideTextEditor, so the user picks from the "Id|Name" items rather than typing. The
        /// double-click fill sets the same form.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbIlce;
        /// <summary>
        /// Free text entry. Dashes are removed before the code is looked up, inserted, updated or
        /// deleted.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtMusteriId;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// Holds names only. Saving finds IlId by matching this text against ILAdi in FatIl.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbIl;
        private DevExpress.XtraEditors.SimpleButton btnSil;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.LabelControl labelControl6;
    }
}
