/*
 * A WinForms user control that shows one pump's sale on a fixed 225x125 panel, with labels for
 * number, attendant, plate, fuel name, unit price, total amount and total litres over a background
 * image. The constructor builds the labels, then stores the caller's address, pump number, number,
 * port and id, and starts with the sale state false. The labels are public, so outside code sets
 * their text.
 */
using System.Windows.Forms;

namespace Dravidor.Otomasyon.Otomasyon
    {
    public class UcBeyin2
        : UserControl
        {
        string _numara;

        public string Numara
            {
            get => _numara;
            set => _numara = value;
            }

        private string _beyinId;

        public string BeyinId
            {
            get => _beyinId;
            set => _beyinId = value;
            }

        private int _pompaNo;

        public int PompaNo
            {
            get => _pompaNo;
            set => _pompaNo = value;
            }

        byte _adres;

        public byte Adres
            {
            get => _adres;
            set => _adres = value;
            }

        int _hataSayisi;

        public int HataSayisi
            {
            get => _hataSayisi;
            set => _hataSayisi = value;
            }
			
        private string _portId;

        public string PortID
            {
            get => _portId;
            set => _portId = value;
            }

        private bool _satisDurumu;

        public bool SatisDurumu
            {
            get => _satisDurumu;
            set => _satisDurumu = value;
            }


        /// <summary>
        /// InitializeComponent runs before any property is set, so the labels already exist. The
        /// properties are plain field wrappers that do no checking.
        /// </summary>
        public UcBeyin2(byte adres, int pompaNo, string numara, string portId, string beyinId)
            {
										InitializeComponent();
            PompaNo = pompaNo;
            Adres = adres;
            Numara = numara;
            PortID = portId;
            _satisDurumu = false;
            BeyinId = beyinId;
            }


        /// <summary>
        ///                                     Kaynakları Temizle
        /// </summary>

        protected override void Dispose(bool disposing)
            {
            // Nothing here assigns components, so the null check keeps disposal from throwing.
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }


        System.ComponentModel.IContainer components;
        public Label lblPompaci;
        public Label lblPlaka;
        public Label lblBirimFiyat;
        public Label lblYakitAdi;
        public Label lblNo;
        public Label lblNo2;
        public Label lblToplamTutuar;
        public Label lblTL;
        public Label lblLT;
        public Label lblToplamLitre;

        /// <summary>
        /// SuspendLayout holds layout until every label is placed and added, then applies it once.
        /// </summary>
        private void InitializeComponent()
            {
            this.lblPompaci = new System.Windows.Forms.Label();
            this.lblPlaka = new System.Windows.Forms.Label();
            this.lblBirimFiyat = new System.Windows.Forms.Label();
            this.lblYakitAdi = new System.Windows.Forms.Label();
            this.lblNo = new System.Windows.Forms.Label();
            this.lblNo2 = new System.Windows.Forms.Label();
            this.lblToplamTutuar = new System.Windows.Forms.Label();
            this.lblTL = new System.Windows.Forms.Label();
            this.lblLT = new System.Windows.Forms.Label();
            this.lblToplamLitre = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblPompaci
            // 
            this.lblPompaci.BackColor = System.Drawing.Color.Transparent;
            this.lblPompaci.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblPompaci.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblPompaci.Location = new System.Drawing.Point(92, 6);
            this.lblPompaci.Name = "lblPompaci";
            this.lblPompaci.Size = new System.Drawing.Size(127, 17);
            this.lblPompaci.TabIndex = 14;
            this.lblPompaci.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPlaka
            // 
            this.lblPlaka.BackColor = System.Drawing.Color.Transparent;
            this.lblPlaka.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblPlaka.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblPlaka.Location = new System.Drawing.Point(94, 23);
            this.lblPlaka.Name = "lblPlaka";
            this.lblPlaka.Size = new System.Drawing.Size(125, 22);
            this.lblPlaka.TabIndex = 15;
            this.lblPlaka.Tag = "";
            this.lblPlaka.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBirimFiyat
            // 
            this.lblBirimFiyat.BackColor = System.Drawing.Color.Transparent;
            this.lblBirimFiyat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBirimFiyat.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblBirimFiyat.Location = new System.Drawing.Point(163, 51);
            this.lblBirimFiyat.Name = "lblBirimFiyat";
            this.lblBirimFiyat.Size = new System.Drawing.Size(56, 17);
            this.lblBirimFiyat.TabIndex = 16;
            this.lblBirimFiyat.Text = "00.00";
            this.lblBirimFiyat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblYakitAdi
            // 
            this.lblYakitAdi.BackColor = System.Drawing.Color.Transparent;
            this.lblYakitAdi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblYakitAdi.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblYakitAdi.Location = new System.Drawing.Point(6, 51);
            this.lblYakitAdi.Name = "lblYakitAdi";
            this.lblYakitAdi.Size = new System.Drawing.Size(151, 17);
            this.lblYakitAdi.TabIndex = 17;
            this.lblYakitAdi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNo
            // 
            this.lblNo.BackColor = System.Drawing.Color.Transparent;
            this.lblNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 32F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblNo.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblNo.Location = new System.Drawing.Point(3, 3);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(71, 48);
            this.lblNo.TabIndex = 18;
            this.lblNo.Text = "1";
            this.lblNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNo2
            // 
            this.lblNo2.BackColor = System.Drawing.Color.Transparent;
            this.lblNo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblNo2.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblNo2.Location = new System.Drawing.Point(63, 8);
            this.lblNo2.Name = "lblNo2";
            this.lblNo2.Size = new System.Drawing.Size(23, 20);
            this.lblNo2.TabIndex = 19;
            this.lblNo2.Text = "18";
            this.lblNo2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblToplamTutuar
            // 
            this.lblToplamTutuar.BackColor = System.Drawing.Color.Transparent;
            this.lblToplamTutuar.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblToplamTutuar.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblToplamTutuar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblToplamTutuar.Location = new System.Drawing.Point(113, 73);
            this.lblToplamTutuar.Name = "lblToplamTutuar";
            this.lblToplamTutuar.Size = new System.Drawing.Size(110, 22);
            this.lblToplamTutuar.TabIndex = 20;
            this.lblToplamTutuar.Text = "00.00";
            this.lblToplamTutuar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTL
            // 
            this.lblTL.AutoSize = true;
            this.lblTL.BackColor = System.Drawing.Color.Transparent;
            this.lblTL.Font = new System.Drawing.Font("Modern No. 20", 8F, System.Drawing.FontStyle.Bold);
            this.lblTL.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTL.Location = new System.Drawing.Point(91, 78);
            this.lblTL.Name = "lblTL";
            this.lblTL.Size = new System.Drawing.Size(22, 13);
            this.lblTL.TabIndex = 21;
            this.lblTL.Text = "TL";
            // 
            // lblLT
            // 
            this.lblLT.AutoSize = true;
            this.lblLT.BackColor = System.Drawing.Color.Transparent;
            this.lblLT.Font = new System.Drawing.Font("Modern No. 20", 8F, System.Drawing.FontStyle.Bold);
            this.lblLT.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblLT.Location = new System.Drawing.Point(91, 99);
            this.lblLT.Name = "lblLT";
            this.lblLT.Size = new System.Drawing.Size(22, 13);
            this.lblLT.TabIndex = 22;
            this.lblLT.Text = "LT";
            // 
            // lblToplamLitre
            // 
            this.lblToplamLitre.BackColor = System.Drawing.Color.Transparent;
            this.lblToplamLitre.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblToplamLitre.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblToplamLitre.Location = new System.Drawing.Point(113, 94);
            this.lblToplamLitre.Name = "lblToplamLitre";
            this.lblToplamLitre.Size = new System.Drawing.Size(110, 22);
            this.lblToplamLitre.TabIndex = 23;
            this.lblToplamLitre.Text = "00.00";
            this.lblToplamLitre.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UcBeyin2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.Pasif;
            this.Controls.Add(this.lblToplamLitre);
            this.Controls.Add(this.lblLT);
            this.Controls.Add(this.lblTL);
            this.Controls.Add(this.lblToplamTutuar);
            this.Controls.Add(this.lblNo2);
            this.Controls.Add(this.lblYakitAdi);
            this.Controls.Add(this.lblBirimFiyat);
            this.Controls.Add(this.lblPlaka);
            this.Controls.Add(this.lblPompaci);
            this.Controls.Add(this.lblNo);
            this.Name = "UcBeyin2";
            this.Size = new System.Drawing.Size(225, 125);
            this.ResumeLayout(false);
            this.PerformLayout();

            }
        }
    }
