/*
 * Draws one fuel pump on an island picture and, when clicked, fills the pump-detail area of the
 * hosting list form with that pump's interface units and nozzle slots. The Guid constructor loads
 * the pump's unit list and picks a brand image from the first distributor row. The parameterless
 * constructor builds a bare instance that works as a data holder. PompaNoList and PompaListesi
 * turn database rows into such holders. The click handler reloads the unit list for PompaID before
 * pushing it into the form's grids and toggling its controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dravidor.Otomasyon.Servis;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class UCPompa : UserControl
    {
        private PetrolBeyin _petrolBeyin;
        private PetrolArabirim _petrolArabirim;
        private Servisler _servisler;
        /// <summary>
        /// Units attached to this pump. The parameterless constructor leaves it null until
        /// PompaListesi, the setter or a click assigns it.
        /// </summary>
        private List<PetrolArabirim> _abuListesi;
        private Guid _pompaID;
        private byte _pompaNo;
        private string _pompaKodu;
        private byte _pompaNo1;

        private IContainer components = null;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        /// <summary>
        /// Public so the owning form can write the pump numbers, since nothing in this class sets
        /// their text.
        /// </summary>
        public LabelControl LblPompaNo;
        public LabelControl LblPompaNo2;

        public UCPompa(Guid pID)
        {
            InitializeComponent();
            _petrolBeyin = new PetrolBeyin();
            _petrolArabirim = new PetrolArabirim();
            _servisler = new Servisler();
           
            // Uses pID directly, so loading the units does not depend on PompaID being assigned
            // first.
            _abuListesi = _petrolArabirim.ArabirimListesi(pID);
            PompaID = pID;
            DataTable dtDagitici = _servisler.DagiticiBilgi();
            // An empty distributor table leaves the image that InitializeComponent set.
            if (dtDagitici.Rows.Count > 0)
            {

                // Only the first row is read. ToUpper uses the current culture, so a lowercase "i"
                // matches the dotted capital "İ" in these literals only under a culture that maps
                // i to İ. Any value not listed falls through to the default pump image at the end.
                if (dtDagitici.Rows[0]["Dagitici"].ToString().ToUpper() == "BEST PETROL ARABİRİMİ")
                {
                    pictureBox1.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.pompabest;
                }
                else if (dtDagitici.Rows[0]["Dagitici"].ToString().ToUpper() == "DRAVIDOR PETROL ARABİRİMİ")
                {
                    pictureBox1.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.Logo;
                }
                else if (dtDagitici.Rows[0]["Dagitici"].ToString().ToUpper() == "VODAFONE PETROL ARABİRİMİ")
                {
                    pictureBox1.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.pompapetsa1;
                }
                else if (dtDagitici.Rows[0]["Dagitici"].ToString().ToUpper() == "TÜRKPETROL ARABİRİMİ")
                {
                    pictureBox1.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.pompaturkish;
                }
                else if (dtDagitici.Rows[0]["Dagitici"].ToString().ToUpper() == "TOTAL PETROL ARABİRİMİ")
                {
                    pictureBox1.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.molapompa;
                }
                else if (dtDagitici.Rows[0]["Dagitici"].ToString().ToUpper() == "AYGAZ ARABİRİMİ")
                {
                    pictureBox1.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.europompa;
                }
                else if (dtDagitici.Rows[0]["Dagitici"].ToString().ToUpper() == "YOMRA PETROL ARABİRİMİ")
                {
                    pictureBox1.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.yorpetpompa;
                }
                else if (dtDagitici.Rows[0]["Dagitici"].ToString().ToUpper() == "FUELSİS PETROL ARABİRİMİ")
                {
                    pictureBox1.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.Fuelsispompa;
                }
                else if (dtDagitici.Rows[0]["Dagitici"].ToString().ToUpper() == "ROTA PETROL ARABİRİMİ")
                {
                    pictureBox1.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.ropetpompa;
                }
                else if (dtDagitici.Rows[0]["Dagitici"].ToString().ToUpper() == "SANOIL PETROL ARABİRİMİ")
                {
                    pictureBox1.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.SanoilPompa;
                }
                else if (dtDagitici.Rows[0]["Dagitici"].ToString().ToUpper() == "MEMOİL PETROL ARABİRİMİ")
                {
                    pictureBox1.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.MemoilPompa;
                }
                else if (dtDagitici.Rows[0]["Dagitici"].ToString().ToUpper() == "ONEX PETROL ARABİRİMİ")
                {
                    pictureBox1.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.OnexPompa;
                }
                else if (dtDagitici.Rows[0]["Dagitici"].ToString().ToUpper() == "REMOİL ARABİRİMİ")
                {
                    pictureBox1.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.RemoilPompa;
                }
                else
                {
                    pictureBox1.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.DravidorPompa;
                }
            }
            // A file at this fixed path overrides the distributor choice when it exists. It is
            // loaded as a Bitmap whatever its extension.
            if (System.IO.File.Exists(@"C:\DRAVIDOR_Logo\Pompa.txt") == true)
            {
                // If the file cannot be decoded, the exception is swallowed and the distributor
                // image chosen above stays.
                try
                {
                    pictureBox1.Image = new Bitmap("C:\\DRAVIDOR_Logo\\Pompa.txt");
                }
                catch (Exception)
                {

                }

            }
        }

        /// <summary>
        /// Creates the collaborators but loads nothing. PompaID, PompaNo, PompaKodu, PompaNo1 and
        /// AbuListesi keep their defaults until the caller sets them.
        /// </summary>
        public UCPompa()
        {
            InitializeComponent();
            _petrolBeyin = new PetrolBeyin();
            _petrolArabirim = new PetrolArabirim();
            _servisler = new Servisler();
        }

        public List<PetrolArabirim> AbuListesi
        {
            get { return _abuListesi; }
            set { _abuListesi = value; }
        }

        public Guid PompaID { get => _pompaID; set => _pompaID = value; }
        public byte PompaNo { get => _pompaNo; set => _pompaNo = value; }
        public string PompaKodu { get => _pompaKodu; set => _pompaKodu = value; }
        public byte PompaNo1 { get => _pompaNo1; set => _pompaNo1 = value; }

        /// <summary>
        /// Builds one holder per row of PompaList(PompaID) and fills only PompaNo, so PompaID must
        /// be set first. The unboxing cast on column 0 succeeds only when the cell holds a boxed
        /// byte.
        /// </summary>
        public List<UCPompa>PompaNoList()
        {
            List<UCPompa> liste = new List<UCPompa>();
            foreach (DataRow dr in _petrolBeyin.PompaList(PompaID).Rows)
            {
                UCPompa ucpompa = new UCPompa();
                ucpompa.PompaNo = (byte)dr.ItemArray[0];
                liste.Add(ucpompa);
            }
            return liste;
        }

        /// <summary>
        /// Column layout it expects: 0 is the pump Guid as text, 1 is the pump number, 2 is the
        /// code, and 3 is the second number. Columns 1 and 3 must be boxed bytes. ArabirimListesi
        /// is called once per row, so a list of n pumps costs n extra unit queries.
        /// </summary>
        public List<UCPompa>PompaListesi()
        {
           
            List<UCPompa> liste = new List<UCPompa>();
            foreach (DataRow dr in _petrolArabirim.PompaList().Rows)
            {
                UCPompa ucpompa = new UCPompa();
                ucpompa.PompaNo = (byte)dr.ItemArray[1];
                ucpompa.PompaID = new Guid(dr.ItemArray[0].ToString());
                ucpompa.PompaKodu = dr.ItemArray[2].ToString();
                ucpompa.PompaNo1 = (byte)dr.ItemArray[3];
                ucpompa._abuListesi = _petrolArabirim.ArabirimListesi(new Guid(dr.ItemArray[0].ToString()));
                liste.Add(ucpompa);
            }
            return liste;
        }

        /// <summary>
        /// Shared by the label and both pictures. It walks every control on the form that owns
        /// pictureBox2 and treats each one as the list form, then shows the lower pump panel and
        /// records PompaID there.
        /// </summary>
        private void LblPompaNo_Click(object sender, EventArgs e)
        {
            foreach (Control ctrl in pictureBox2.FindForm().Controls)
            {
                (ctrl as FrmAdaPompaList).AltPompaPanel.Show();
                (ctrl as FrmAdaPompaList).LblPompaID.Text = PompaID.ToString();
                // PompaID.ToString() is never empty, so in practice the unit list is always
                // reloaded from the database before it is bound.
                if (!string.IsNullOrEmpty((ctrl as FrmAdaPompaList).LblPompaID.Text))
                {
                    _abuListesi = _petrolArabirim.ArabirimListesi(new Guid((ctrl as FrmAdaPompaList).LblPompaID.Text));
                    (ctrl as FrmAdaPompaList).gridAda_Abu.DataSource = _abuListesi;
                }
                else
                    (ctrl as FrmAdaPompaList).gridAda_Abu.DataSource = _abuListesi;
                (ctrl as FrmAdaPompaList).ViewAbu.FocusedRowHandle = -1;
                (ctrl as FrmAdaPompaList).ViewBeyinTabanca.FocusedRowHandle = -1;
                // First hides all five nozzle slots, so slots from a previously clicked pump do
                // not stay visible when this pump has fewer nozzles.
                for (int i = 0; i < 5; i++)
                {
                    (ctrl as FrmAdaPompaList).CbYTuruDizi[i].Visible = false;
                    (ctrl as FrmAdaPompaList).LblTDizi[i].Visible = false;
                    (ctrl as FrmAdaPompaList).LblYDizi[i].Visible = false;
                    (ctrl as FrmAdaPompaList).BtnTSilDizi[i].Visible = false;
                    (ctrl as FrmAdaPompaList).TeTasitDizi[i].Visible = false;
                    (ctrl as FrmAdaPompaList).CeTTSDizi[i].Visible = false;
                }
                // The nozzle grid is bound only to the first unit's brain list. Any further units
                // do not affect the nozzle tab here.
                if (_abuListesi.Count > 0)
                {
                    (ctrl as FrmAdaPompaList).gridBeyinTabanca.DataSource = _abuListesi[0].BeyinListesi;
                    // With no brains the nozzle tab is disabled and the view jumps back to the
                    // pump tab.
                    if (_abuListesi[0].BeyinListesi.Count <= 0)
                    {
                        (ctrl as FrmAdaPompaList).TabPageTabanca.PageEnabled = false;
                        (ctrl as FrmAdaPompaList).TabControlAda_Pompa.SelectedTabPage = (ctrl as FrmAdaPompaList).TabPagePompa;
                    }

                    else
                    {
                        (ctrl as FrmAdaPompaList).TabPageTabanca.PageEnabled = true;
                        // Shows as many slots as TabancaSayisi on the focused brain row. For
                        // example, a value of 3 reveals slots 0 to 2 and leaves 3 and 4 hidden.
                        for (int i = 0; i < ((PetrolBeyin)(ctrl as FrmAdaPompaList).ViewBeyinTabanca.GetFocusedRow()).TabancaSayisi; i++)
                        {
                            (ctrl as FrmAdaPompaList).CbYTuruDizi[i].Visible = true;
                            (ctrl as FrmAdaPompaList).LblTDizi[i].Visible = true;
                            (ctrl as FrmAdaPompaList).LblYDizi[i].Visible = true;
                            (ctrl as FrmAdaPompaList).BtnTSilDizi[i].Visible = true;
                            (ctrl as FrmAdaPompaList).TeTasitDizi[i].Visible = true;
                            (ctrl as FrmAdaPompaList).CeTTSDizi[i].Visible = true;
                        }
                    }
                }
                // With zero units the unit group is hidden and the add button enabled. With one,
                // both are enabled. With two, the group is shown but the add button keeps its
                // earlier state. Counts above two change neither.
                if (_abuListesi.Count == 0)
                {
                    (ctrl as FrmAdaPompaList).grpAbu.Enabled = false;
                    (ctrl as FrmAdaPompaList).grpAbu.Visible = false;
                    (ctrl as FrmAdaPompaList).BtnAbuEkle.Enabled = true;
                    (ctrl as FrmAdaPompaList).TabPageTabanca.PageEnabled = false;
                    (ctrl as FrmAdaPompaList).TabControlAda_Pompa.SelectedTabPage = (ctrl as FrmAdaPompaList).TabPagePompa;
                }
                else if (_abuListesi.Count == 1)
                {
                    (ctrl as FrmAdaPompaList).grpAbu.Enabled = true;
                    (ctrl as FrmAdaPompaList).grpAbu.Visible = true;
                    (ctrl as FrmAdaPompaList).BtnAbuEkle.Enabled = true;
                }
                else if (_abuListesi.Count == 2)
                {
                    (ctrl as FrmAdaPompaList).grpAbu.Enabled = true;
                    (ctrl as FrmAdaPompaList).grpAbu.Visible = true;
                }
            }
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base class
        /// release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the island picture fills the control, the pump picture sits on top of
        /// it, and two labels sit at y 34. The clickable parts all route to LblPompaNo_Click, while
        /// LblPompaNo2 has no handler. The pump picture starts with a fixed resource that the Guid
        /// constructor may replace.
        /// </summary>
        private void InitializeComponent()
        {
            this.LblPompaNo = new DevExpress.XtraEditors.LabelControl();
            this.LblPompaNo2 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // LblPompaNo
            // 
            this.LblPompaNo.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.LblPompaNo.Appearance.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.LblPompaNo.Location = new System.Drawing.Point(10, 34);
            this.LblPompaNo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LblPompaNo.Name = "LblPompaNo";
            this.LblPompaNo.Size = new System.Drawing.Size(0, 18);
            this.LblPompaNo.TabIndex = 2;
            this.LblPompaNo.Click += new System.EventHandler(this.LblPompaNo_Click);
            // 
            // LblPompaNo2
            // 
            this.LblPompaNo2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.LblPompaNo2.Appearance.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.LblPompaNo2.Location = new System.Drawing.Point(98, 34);
            this.LblPompaNo2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LblPompaNo2.Name = "LblPompaNo2";
            this.LblPompaNo2.Size = new System.Drawing.Size(0, 18);
            this.LblPompaNo2.TabIndex = 3;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.yorpetpompa;
            this.pictureBox1.Location = new System.Drawing.Point(27, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(69, 48);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.LblPompaNo_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.Ada;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(120, 204);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.LblPompaNo_Click);
            // 
            // UCPompa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LblPompaNo2);
            this.Controls.Add(this.LblPompaNo);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UCPompa";
            this.Size = new System.Drawing.Size(120, 207);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
