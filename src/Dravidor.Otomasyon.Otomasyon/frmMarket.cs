/*
 * Shows pump controls in a grid on a borderless, maximized form. On load it may swap the branding
 * images from disk, then lays the pumps out by screen width, then fills the header and footer
 * texts from the settings table. The caller's pump list is sorted in place and its controls are
 * moved into the scrollable panel each time the layout runs. Closing the form calls Hide.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Otomasyon.Properties;

#endregion

namespace Dravidor.Otomasyon.Otomasyon
{
    public class frmMarket : Form
    {
        /// <summary>
        /// Supplied by the caller and held by reference, so the sort in ReloadControlValues
        /// reorders the caller's list too.
        /// </summary>
        private readonly List<UcBeyin2> _pompaListesi;
        private IContainer components = null;
        private XtraScrollableControl panel2;
        private Panel pnlUst;
        private PictureBox pictureBox2;
        private Label lblFirmaaAdi;
        private PictureBox pictureBox3;
        private Panel pnlAlt;
        private LabelControl lblBaslik;
        private LabelControl lblInformasyon;
        private PictureBox pctUstSol;
        private PictureBox pctUstSag;
        private PictureBox pctAltOrta;
        private PictureBox pctAltCizgi;

        #region Initialize

        /// <summary>
        /// The list is stored before InitializeComponent, which wires the Load handler that reads
        /// it.
        /// </summary>
        public frmMarket(List<UcBeyin2> pompaListesi)
        {
            _pompaListesi = pompaListesi;
            InitializeComponent();
        }
        #endregion

        #region Control Event

        /// <summary>
        /// Layout uses the second screen's width when more than one screen exists, otherwise the
        /// first screen's width.
        /// </summary>
        private void frmMarket_Load(object sender, EventArgs e)
        {
            // The icon and header images are replaced only if the icon file exists, and any
            // failure keeps the designer images.
            if (File.Exists(@"C:\Dravidor.Otomasyon\FrmSistemAyarlari.ico"))
            {
                try
                {
                    Icon = new Icon(@"C:\Dravidor.Otomasyon\FrmSistemAyarlari.ico");
                    // Swaps the Resources.Dravidor text in the title for
                    // FrmOtmParametreler.FirmaAdi, but only when the icon file was found.
                    Text = Text.Replace(Resources.Dravidor, FrmOtmParametreler.FirmaAdi);
                    pictureBox3.Image = new Bitmap(@"C:\Dravidor.Otomasyon\DRAVIDOR_icontext.png");
                    pictureBox2.Image = new Bitmap(@"C:\Dravidor.Otomasyon\DRAVIDOR_icontext.png");
                }
                catch (Exception)
                {

                }
            }

            ReloadControlValues(
                Screen.AllScreens.Length > 1 ? Screen.AllScreens[1].Bounds.Width : Screen.AllScreens[0].Bounds.Width);
            // Runs after layout, so a failed or empty settings read still leaves the pumps placed.
            UygulamaAyarlariGetir();

        }
      
        /// <summary>
        /// Reads only the first settings row; with no rows, or on any error, the designer texts
        /// stay.
        /// </summary>
        private void UygulamaAyarlariGetir()
        {

            try
            {
                var db = new DataBaseConnection();
                // The NOLOCK hint makes SQL Server read the table without taking shared locks.
                var dtDayOfWeek = db.GetDataTable(
                    "SELECT * from tbl_ApplicationSettings WITH(NOLOCK)");

                if (dtDayOfWeek.Rows.Count > 0)
                {
                    lblFirmaaAdi.Text = dtDayOfWeek.Rows[0]["FirmaAdi"].ToString();
                    lblInformasyon.Text = dtDayOfWeek.Rows[0]["Informasyon"].ToString();
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Lays pumps out in rows of formWidth / 250 panels, stepping 260 px across and 170 px
        /// down; formWidth must be at least 250, otherwise bolen is zero and the division throws.
        /// </summary>
        private void ReloadControlValues(int formWidth)
        {

            // Starts from an empty panel, so running the layout again does not add the pumps
            // twice.
            panel2.Controls.Clear();
            var a = 1;
            // Height comes from the primary monitor even when the width came from the second
            // screen.
            Size resolution = SystemInformation.PrimaryMonitorSize;
            var formHeight = resolution.Height;
            var bolen = formWidth / 250;
            // Number of 120 px bands in the screen height, so 1080 gives 9. A height under 120
            // makes it zero, and the later division by formBolum throws.
            var formBolum = formHeight / 120;
            
            var kalan = formWidth % 250;
            // Example with 1920x1080: bolen = 7, kalan = 120, w = 30, formBolum = 9, q = 1350 %
            // 110 = 30, so the first panel sits at (120/7 + 30, 30/9 + 5) = (47, 8).
            var q = (formBolum * 150) % 110;
            // A quarter of the leftover width becomes the left margin of every row. The wrap
            // branch restores it when a new row starts.
            var w = kalan / 4;
            // bir satırdaki ilk satırın başlangıç konumunu ayarlıyor
            var e = 5;
            // Starts at 1 because the first panel of a row is placed before the counter is
            // checked.
            var n2 = 1;
            // Sorts by Numara, then by Adres, so the panel order is the same on every reload.
            _pompaListesi.Sort(delegate(UcBeyin2 p1, UcBeyin2 p2)
            {
                int c = p1.Numara.CompareTo(p2.Numara);
                if (c != 0) return c;
                return p1.Adres.CompareTo(p2.Adres);
            });

            foreach (var n in _pompaListesi)
                        
            {
                // kalan / bolen is the same for every panel, so only w and e move. With 1920 px,
                // the second panel in a row lands at x = 47 + 260 = 307.
                n.Location = new Point(kalan / bolen + w, q / formBolum + e);
                panel2.Controls.Add(n);
                // Each pump control must contain a "lblNo" and a "lblNo2" label, otherwise
                // the [0] index throws.
                var l1 = n.Controls.Find("lblNo", true);
                var l2 = n.Controls.Find("lblNo2", true);

                string numara = string.Empty;
                string adres = string.Empty;

                // Only a number whose trimmed length is 4 fills the labels: its first two
                // characters and its fourth. Any other length leaves both labels empty.
                if (n.Numara.Trim().Length == 4)
                {
                    
                    numara = n.Numara.Substring(0, 2);
                    adres = n.Numara.Substring(3,1);
                }
                
                
                ((Label) l1[0]).Text = numara;
                ((Label) l2[0]).Text = adres;

                
                // n2 counts the panels placed in the current row; after bolen panels, placement
                // wraps to the next row.
                if (n2 < bolen)
                {
                    // Aynı satırdaki pompalar için; bir sonraki pompa ile arasındaki farkı sağlar.
                    w = w + 260;
                    // aynı satırın kaçıncı pompası olduğunu burada tutuyoruz.
                    n2 = n2 + 1;
                }
                else
                {
                    // Diğer satıra geçmesini sağlıyor.
                    e = e + 170;
                    // Each new row starts again at the margin, and e moves it 170 px down.
                    w = kalan / 4;
                    // aynı satırın kaçıncı pompası olduğunu sıfırlıyoruz artık.
                    n2 = 1;
                }
                a = a + 1;
            }
        }
        #endregion

        /// <summary>
        /// Hides the form when it closes.
        /// </summary>
        private void frmMarket_FormClosing(object sender, FormClosingEventArgs e)
        {
            Hide();
        }

        protected override void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// panel2 is added to Controls before the top and bottom bars. WinForms docks the
        /// last-added controls first, so the Fill panel takes the space left between the two bars.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(frmMarket));
            panel2 = new XtraScrollableControl();
            pnlUst = new Panel();
            pctAltCizgi = new PictureBox();
            pictureBox2 = new PictureBox();
            lblFirmaaAdi = new Label();
            pictureBox3 = new PictureBox();
            pctUstSol = new PictureBox();
            pctUstSag = new PictureBox();
            pnlAlt = new Panel();
            lblInformasyon = new LabelControl();
            lblBaslik = new LabelControl();
            pctAltOrta = new PictureBox();
            pnlUst.SuspendLayout();
            ((ISupportInitialize)pctAltCizgi).BeginInit();
            ((ISupportInitialize)pictureBox2).BeginInit();
            ((ISupportInitialize)pictureBox3).BeginInit();
            ((ISupportInitialize)pctUstSol).BeginInit();
            ((ISupportInitialize)pctUstSag).BeginInit();
            pnlAlt.SuspendLayout();
            ((ISupportInitialize)pctAltOrta).BeginInit();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.Appearance.BackColor = Color.FromArgb(227, 241, 254);
            panel2.Appearance.Options.UseBackColor = true;
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 52);
            panel2.LookAndFeel.SkinName = "Blue";
            panel2.LookAndFeel.UseDefaultLookAndFeel = false;
            panel2.Name = "panel2";
            panel2.Size = new Size(744, 352);
            panel2.TabIndex = 2;
            // 
            // pnlUst
            // 
            pnlUst.BackColor = Color.FromArgb(227, 241, 254);
            pnlUst.Controls.Add(pctAltCizgi);
            pnlUst.Controls.Add(pictureBox2);
            pnlUst.Controls.Add(lblFirmaaAdi);
            pnlUst.Controls.Add(pictureBox3);
            pnlUst.Controls.Add(pctUstSol);
            pnlUst.Controls.Add(pctUstSag);
            pnlUst.Dock = DockStyle.Top;
            pnlUst.Location = new Point(0, 0);
            pnlUst.Name = "pnlUst";
            pnlUst.Size = new Size(744, 52);
            pnlUst.TabIndex = 3;
            // 
            // pctAltCizgi
            // 
            pctAltCizgi.Dock = DockStyle.Bottom;
            pctAltCizgi.Image = Resources.AltCizgi;
            pctAltCizgi.Location = new Point(0, 50);
            pctAltCizgi.Name = "pctAltCizgi";
            pctAltCizgi.Size = new Size(744, 2);
            pctAltCizgi.TabIndex = 5;
            pctAltCizgi.TabStop = false;
            // 
            // pictureBox2
            // 
            pictureBox2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pictureBox2.Image = Resources.DRAVIDOR_icontext;
            pictureBox2.ImageLocation = "";
            pictureBox2.Location = new Point(617, 3);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(122, 44);
            pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox2.TabIndex = 2;
            pictureBox2.TabStop = false;
            // 
            // lblFirmaaAdi
            // 
            lblFirmaaAdi.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblFirmaaAdi.Font = new Font("Tahoma", 15f, FontStyle.Bold, GraphicsUnit.Point, 162);
            lblFirmaaAdi.ForeColor = Color.FromArgb(0, 0, 64);
            lblFirmaaAdi.Location = new Point(188, 3);
            lblFirmaaAdi.Name = "lblFirmaaAdi";
            lblFirmaaAdi.Size = new Size(378, 46);
            lblFirmaaAdi.TabIndex = 1;
            lblFirmaaAdi.Text = "Firma Adı";
            lblFirmaaAdi.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pictureBox3
            // 
            pictureBox3.Image = Resources.DRAVIDOR_icontext;
            pictureBox3.ImageLocation = "";
            pictureBox3.Location = new Point(4, 3);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(122, 44);
            pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox3.TabIndex = 0;
            pictureBox3.TabStop = false;
            // 
            // pctUstSol
            // 
            pctUstSol.Image = Resources.UstSol;
            pctUstSol.Location = new Point(121, 0);
            pctUstSol.Name = "pctUstSol";
            pctUstSol.Size = new Size(73, 52);
            pctUstSol.SizeMode = PictureBoxSizeMode.StretchImage;
            pctUstSol.TabIndex = 3;
            pctUstSol.TabStop = false;
            // 
            // pctUstSag
            // 
            pctUstSag.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pctUstSag.Image = Resources.UstSag;
            pctUstSag.Location = new Point(554, 0);
            pctUstSag.Name = "pctUstSag";
            pctUstSag.Size = new Size(73, 52);
            pctUstSag.SizeMode = PictureBoxSizeMode.StretchImage;
            pctUstSag.TabIndex = 4;
            pctUstSag.TabStop = false;
            // 
            // pnlAlt
            // 
            pnlAlt.BackColor = Color.FromArgb(68, 140, 157);
            pnlAlt.Controls.Add(lblInformasyon);
            pnlAlt.Controls.Add(lblBaslik);
            pnlAlt.Controls.Add(pctAltOrta);
            pnlAlt.Dock = DockStyle.Bottom;
            pnlAlt.Location = new Point(0, 404);
            pnlAlt.Name = "pnlAlt";
            pnlAlt.Size = new Size(744, 32);
            pnlAlt.TabIndex = 4;
            // 
            // lblInformasyon
            // 
            lblInformasyon.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblInformasyon.Appearance.Font = new Font("Verdana", 9f, FontStyle.Bold);
            lblInformasyon.Appearance.ForeColor = Color.White;
            lblInformasyon.Location = new Point(631, 9);
            lblInformasyon.Name = "lblInformasyon";
            lblInformasyon.Size = new Size(83, 15);
            lblInformasyon.TabIndex = 26;
            lblInformasyon.Text = "Informasyon";
            // 
            // lblBaslik
            // 
            lblBaslik.Appearance.Font = new Font("Tahoma", 16f, FontStyle.Bold);
            lblBaslik.Appearance.ForeColor = Color.White;
            lblBaslik.Location = new Point(76, 4);
            lblBaslik.Name = "lblBaslik";
            lblBaslik.Size = new Size(314, 24);
            lblBaslik.TabIndex = 27;
            lblBaslik.Text = "Pompa Durumları";
            lblBaslik.ToolTip = "";
            // 
            // pctAltOrta
            // 
            pctAltOrta.Dock = DockStyle.Left;
            pctAltOrta.Image = Resources.AltOrta1;
            pctAltOrta.Location = new Point(0, 0);
            pctAltOrta.Name = "pctAltOrta";
            pctAltOrta.Size = new Size(70, 32);
            pctAltOrta.SizeMode = PictureBoxSizeMode.StretchImage;
            pctAltOrta.TabIndex = 0;
            pctAltOrta.TabStop = false;
            // 
            // frmMarket
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(744, 436);
            ControlBox = false;
            Controls.Add(panel2);
            Controls.Add(pnlUst);
            Controls.Add(pnlAlt);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmMarket";
            Tag = "";
            Text = "Market";
            WindowState = FormWindowState.Maximized;
            FormClosing += new FormClosingEventHandler(frmMarket_FormClosing);
            Load += new EventHandler(frmMarket_Load);
            pnlUst.ResumeLayout(false);
            pnlUst.PerformLayout();
            ((ISupportInitialize)pctAltCizgi).EndInit();
            ((ISupportInitialize)pictureBox2).EndInit();
            ((ISupportInitialize)pictureBox3).EndInit();
            ((ISupportInitialize)pctUstSol).EndInit();
            ((ISupportInitialize)pctUstSag).EndInit();
            pnlAlt.ResumeLayout(false);
            pnlAlt.PerformLayout();
            ((ISupportInitialize)pctAltOrta).EndInit();
            ResumeLayout(false);
        }
    }
}
