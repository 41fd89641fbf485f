/*
 * Lets a user keep a list of mail addresses, each with an active flag, stored through
 * DataBaseConnection and shown in a DevExpress grid. Loading the form, and every save or delete,
 * calls GridDoldur. GridDoldur rebinds the grid to a fresh query result and clears the editors.
 * Double-clicking a row copies its address and flag into the editors, using the row index kept by
 * FocusedRowChanged. The same text box therefore feeds both save and delete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using System.Net.Mail;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class MailBilgileri : Form
    {
        private DataBaseConnection db;
        /// <summary>
        /// Handle of the focused grid row. It is updated on every focus change and read only by the
        /// double-click handler.
        /// </summary>
        private int secilenSatir = 0;
        private IContainer components;
        private GroupBox groupBox1;
        private TextBox txtMail;
        private CheckBox chkAktif;
        private Label label1;
        private Label label2;
        private DevExpress.XtraEditors.SimpleButton btnSil;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

        public MailBilgileri()
        {
            db = new DataBaseConnection();
            InitializeComponent();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            int aktif = 0;

            try
            {
                // The MailAddress constructor throws for text it cannot parse as an address. Such
                // input goes straight to the catch block, and nothing is written.
                MailAddress adres = new MailAddress(txtMail.Text);

                if (!string.IsNullOrEmpty(txtMail.Text))
                {
                    if (chkAktif.Checked)
                    {
                        aktif = 1;
                    }
                    else
                    {
                        aktif = 0;
                    }

                    // The statement is built by concatenation from a newly generated Guid, the
                    // address and the flag as 1 or 0. Each single quote in the address is doubled
                    // so it stays inside its SQL string literal.
                    int sonuc = db.ExecuteDML(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(580522) + Guid.NewGuid() + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(13714) + txtMail.Text.Replace("'", "''") + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(580672) + aktif + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(473578));
                    // The grid is reloaded before the result is checked, so it shows the database
                    // state even when the message appears.
                    GridDoldur();

                    // A zero result is reported with the same message as an exception in the catch
                    // block.
                    if (sonuc == 0)
                    {
                        MessageBox.Show(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(580680), q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(303592), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(580680), q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(303592), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void MailBilgileri_Load(object sender, EventArgs e)
        {
            if (File.Exists(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(144024)))
            {
                try
                {
                    Icon = new Icon(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(144060));
                    // Puts FrmOtmParametreler.FirmaAdi into the title in place of a fixed
                    // substring. The catch is empty, so a failed icon load or title change leaves
                    // the designer defaults.
                    Text = Text.Replace(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(59500), FrmOtmParametreler.FirmaAdi);
                }
                catch (Exception)
                {
                }
            }

            GridDoldur();
        }

        public void GridDoldur()
        {
            DataTable dt = new DataTable();

            try
            {
                // If the query or binding throws, the old data source stays bound and the editors
                // keep their text, because the clearing lines are skipped.
                dt = db.GetDataTable(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(580742));
                gridControl1.DataSource = dt;
                txtMail.Text = "";
                chkAktif.Checked = false;
            }
            catch (Exception)
            {
            }
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // Deletes by the address currently in the text box, not by the focused row, with
            // quotes doubled as in save. There is no try block, so a database error escapes this
            // handler.
            db.ExecuteDML(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(580800) + txtMail.Text.Replace("'", "''") + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(6302));
            GridDoldur();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            secilenSatir = e.FocusedRowHandle;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Uses the last focused row, so a double-click loads that row's values. It reads the
            // same fields that gridColumn2 and gridColumn3 display.
            txtMail.Text = gridView1.GetRowCellValue(secilenSatir, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(518638)).ToString();
            chkAktif.Checked = Convert.ToBoolean(gridView1.GetRowCellValue(secilenSatir, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(580892)));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MailBilgileri));
            groupBox1 = new GroupBox();
            btnSil = new DevExpress.XtraEditors.SimpleButton();
            btnKapat = new DevExpress.XtraEditors.SimpleButton();
            btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            chkAktif = new CheckBox();
            label1 = new Label();
            label2 = new Label();
            txtMail = new TextBox();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            resources.ApplyResources(groupBox1, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(60564));
            groupBox1.BackColor = Color.FromArgb(227, 241, 254);
            groupBox1.Controls.Add(btnSil);
            groupBox1.Controls.Add(btnKapat);
            groupBox1.Controls.Add(btnKaydet);
            groupBox1.Controls.Add(chkAktif);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(txtMail);
            groupBox1.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(60564);
            groupBox1.TabStop = false;
            resources.ApplyResources(btnSil, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(580930));
            btnSil.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(580948));
            btnSil.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(580998));
            btnSil.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(581058));
            btnSil.Appearance.Image = (Image)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(581124));
            btnSil.Appearance.Options.UseFont = true;
            btnSil.Appearance.Options.UseForeColor = true;
            btnSil.Image = Properties.Resources.delete3;
            btnSil.LookAndFeel.SkinName = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(52740);
            btnSil.LookAndFeel.UseDefaultLookAndFeel = false;
            btnSil.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(580930);
            btnSil.Click += btnSil_Click;
            resources.ApplyResources(btnKapat, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(581176));
            btnKapat.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(581198));
            btnKapat.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(581252));
            btnKapat.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(581316));
            btnKapat.Appearance.Image = (Image)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(581386));
            btnKapat.Appearance.Options.UseFont = true;
            btnKapat.Appearance.Options.UseForeColor = true;
            btnKapat.Image = Properties.Resources.shut_down1;
            btnKapat.LookAndFeel.SkinName = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(52740);
            btnKapat.LookAndFeel.UseDefaultLookAndFeel = false;
            btnKapat.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(581176);
            btnKapat.Click += btnKapat_Click;
            resources.ApplyResources(btnKaydet, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(330918));
            btnKaydet.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(330942));
            btnKaydet.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(330998));
            btnKaydet.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(331064));
            btnKaydet.Appearance.Image = (Image)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(331136));
            btnKaydet.Appearance.Options.UseFont = true;
            btnKaydet.Appearance.Options.UseForeColor = true;
            btnKaydet.Image = Properties.Resources.save1;
            btnKaydet.LookAndFeel.SkinName = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(52740);
            btnKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
            btnKaydet.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(330918);
            btnKaydet.Click += btnKaydet_Click;
            resources.ApplyResources(chkAktif, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(581442));
            chkAktif.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(581442);
            chkAktif.UseVisualStyleBackColor = true;
            resources.ApplyResources(label1, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(60412));
            label1.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(60412);
            resources.ApplyResources(label2, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(60860));
            label2.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(60860);
            resources.ApplyResources(txtMail, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(581496));
            txtMail.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(581496);
            resources.ApplyResources(gridControl1, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(581534));
            gridControl1.EmbeddedNavigator.AccessibleDescription = resources.GetString(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(581572));
            gridControl1.EmbeddedNavigator.AccessibleName = resources.GetString(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(581690));
            gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip = (DevExpress.Utils.DefaultBoolean)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(581794));
            gridControl1.EmbeddedNavigator.Anchor = (AnchorStyles)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(581914));
            gridControl1.EmbeddedNavigator.BackgroundImage = (Image)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(582002));
            gridControl1.EmbeddedNavigator.BackgroundImageLayout = (ImageLayout)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(582108));
            gridControl1.EmbeddedNavigator.ImeMode = (ImeMode)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(582226));
            gridControl1.EmbeddedNavigator.MaximumSize = (Size)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(582316));
            gridControl1.EmbeddedNavigator.TextLocation = (DevExpress.XtraEditors.NavigatorButtonsTextLocation)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(582414));
            gridControl1.EmbeddedNavigator.ToolTip = resources.GetString(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(582514));
            gridControl1.EmbeddedNavigator.ToolTipIconType = (DevExpress.Utils.ToolTipIconType)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(582604));
            gridControl1.EmbeddedNavigator.ToolTipTitle = resources.GetString(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(582710));
            gridControl1.LookAndFeel.SkinName = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(52740);
            gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            gridControl1.MainView = gridView1;
            gridControl1.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(581534);
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            resources.ApplyResources(gridView1, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(582810));
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn2, gridColumn3 });
            gridView1.GridControl = gridControl1;
            gridView1.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(582810);
            gridView1.OptionsBehavior.Editable = false;
            gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
            gridView1.DoubleClick += gridView1_DoubleClick;
            resources.ApplyResources(gridColumn1, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(53174));
            gridColumn1.FieldName = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(582856);
            gridColumn1.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(53174);
            resources.ApplyResources(gridColumn2, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(53214));
            gridColumn2.FieldName = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(518638);
            gridColumn2.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(53214);
            resources.ApplyResources(gridColumn3, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(53260));
            gridColumn3.FieldName = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(580892);
            gridColumn3.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(53260);
            resources.ApplyResources(this, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(32012));
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gridControl1);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(582872);
            Load += MailBilgileri_Load;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }
    }
}
