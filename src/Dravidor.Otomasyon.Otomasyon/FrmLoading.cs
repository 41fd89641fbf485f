/*
 * Shows a fixed, screen-centred dialog filled by a white group panel that holds a borderless
 * picture of a resource image; it has no logic beyond layout and one setting applied on load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dravidor.Otomasyon.Otomasyon.Properties;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class FrmLoading : Form
    {
        private System.ComponentModel.IContainer components = null;
        public GroupControl grupGuncelle;
        private PictureEdit pctYukleniyor;

        public FrmLoading()
        {
            InitializeComponent();
        }

        #region Control Event
        private void FrmLoading_Load(object sender, EventArgs e)
        {
            // This is a static Control property, so from this form's first load it switches off
            // the cross-thread access check for every control in the process, not only this form.
            CheckForIllegalCrossThreadCalls = false;
        }
        #endregion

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
            grupGuncelle = new GroupControl();
            pctYukleniyor = new PictureEdit();
            ((System.ComponentModel.ISupportInitialize)grupGuncelle).BeginInit();
            grupGuncelle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pctYukleniyor.Properties).BeginInit();
            SuspendLayout();
            // 
            // grupGuncelle
            // 
            grupGuncelle.AccessibleRole = AccessibleRole.StatusBar;
            grupGuncelle.Appearance.BackColor = Color.White;
            grupGuncelle.Appearance.Options.UseBackColor = true;
            grupGuncelle.CaptionImage = Resources.YToteller2;
            grupGuncelle.Controls.Add(pctYukleniyor);
            grupGuncelle.Dock = DockStyle.Fill;
            grupGuncelle.Location = new Point(0, 0);
            grupGuncelle.LookAndFeel.SkinName = "Office 2010 Blue";
            grupGuncelle.LookAndFeel.UseDefaultLookAndFeel = false;
            grupGuncelle.Name = "grupGuncelle";
            grupGuncelle.Size = new Size(261, 135);
            grupGuncelle.TabIndex = 25;
            // 
            // pctYukleniyor
            // 
            pctYukleniyor.Dock = DockStyle.Fill;
            pctYukleniyor.EditValue = Resources.loading__2_1;
            pctYukleniyor.Location = new Point(2, 33);
            pctYukleniyor.Name = "pctYukleniyor";
            pctYukleniyor.Properties.Appearance.BackColor = Color.White;
            pctYukleniyor.Properties.Appearance.Options.UseBackColor = true;
            pctYukleniyor.Properties.BorderStyle = BorderStyles.NoBorder;
            pctYukleniyor.Size = new Size(257, 100);
            pctYukleniyor.TabIndex = 0;
            // 
            // FrmLoading
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(261, 135);
            Controls.Add(grupGuncelle);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "FrmLoading";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FrmLoading";
            Load += new EventHandler(FrmLoading_Load);
            ((System.ComponentModel.ISupportInitialize)grupGuncelle).EndInit();
            grupGuncelle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pctYukleniyor.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
