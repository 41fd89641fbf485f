/*
 * A WinForms control that shows one pump's current sale (fuel name, unit price, plate, litres,
 * total, attendant, error) and pushes it to a live hub. Callers write into the public labels. Each
 * change to the litre label's text, and each true-to-false change of SatisDurumu, calls
 * DegerGonder. DegerGonder packs the dealer id, BeyinId and the label texts into one delimited
 * string and invokes "SendToAll" on frmOnline.serverHub. The pump number, address, port and number
 * are only stored here and exposed as properties for other code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;
using RFIDReader.Automation;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class UcBeyin : UserControl
    {
        /// <summary>
        /// Setting this label's Text is what triggers a broadcast, so callers should write it last,
        /// after the other labels hold the new sale.
        /// </summary>
        public Label lblToplamLitre;
        public Label lblToplamTutuar;
        public Label lblLT;
        public Label lblTL;
        public Label lblPlaka;
        public Label lblYakitAdi;
        public Label lblBirimFiyat;
        public Label lblNo;
        public Label lblNo2;
        public Label lblPompaci;
        /// <summary>
        /// The error text is shown on screen but is not part of the message sent to the hub.
        /// </summary>
        public Label lblError;

        private IContainer components = null;

        private DataBaseConnection octoma_service = new DataBaseConnection();

        string _Numara;
        string _BeyinID;
        int _pompaNo;
        byte _adres;
        /// <summary>
        /// This control never changes the value; callers read and write it through HataSayisi.
        /// </summary>
        int _Hata;

        string _portID;

        bool _SatisDurumu;

        public string Numara
        {
            get { return _Numara; }
            set { _Numara = value; }
        }

        public string BeyinId
        {
            get { return _BeyinID; }
            set { _BeyinID = value; }
        }

        public int PompaNo
        {
            get { return _pompaNo; }
            set { _pompaNo = value; }
        }

        public byte Adres
        {
            get { return _adres; }
            set { _adres = value; }
        }

        public int HataSayisi
        {
            get { return _Hata; }
            set { _Hata = value; }
        }

        public string PortID
        {
            get
            {
                return _portID;
            }
            set
            {
                _portID = value;
            }
        }

        /// <summary>
        /// A true-to-false change, meaning the sale has ended, pushes state "0" to the live hub so
        /// the monitor resets; the existing comment says this is sent when a jam is detected.
        /// Setting false when already false sends nothing.
        /// </summary>
        public bool SatisDurumu
        {
            get
            {
                return _SatisDurumu;
            }
            set
            {
                if(_SatisDurumu==true&&value==false)       //tıkandığı anlaşılan bir anda sıfırlama gönderirim
                {
                    DegerGonder("0");
                }
                _SatisDurumu = value;
            }
        }

        public UcBeyin(byte adres, int pompaNo, string numara, string portID, string beyinID)
        {
            // This call must come first because it creates the labels and hooks
            // lblToplamLitre.TextChanged. From then on, any text change sends an update.
            InitializeComponent();

            PompaNo = pompaNo;
            Adres = adres;
            Numara = numara;
            PortID = portID;
            // Set through the field, not the property, so construction never sends a reset.
            _SatisDurumu = false;
            BeyinId = beyinID;
        }

        /// <summary>
        /// Wired to lblToplamLitre.TextChanged: every litre update re-sends the whole sale with
        /// state "0".
        /// </summary>
        private void beyinDegisim(object sender, EventArgs e)
        {
            DegerGonder("0");
        }

        /// <summary>
        /// Sends only while frmOnline.isOpenedWebPage is true; otherwise the call does nothing.
        /// </summary>
        public void DegerGonder(string durum)
        {
            if (frmOnline.isOpenedWebPage)
            {

                // With dealer id 7, BeyinId "3", attendant "A", fuel "Dizel", price "40", plate
                // "34X", litres "10", total "400" and state "0", the message is
                // "7;&3?_A?Dizel?40?34X?10?400?istasyon^3?0". Any exception from formatting or the
                // hub call is swallowed, so that update is lost without notice.
                try
                {

                    // The field order here is the message layout the hub receivers split on;
                    // reordering arguments or separators changes what the monitor reads. The label
                    // texts are sent exactly as shown on screen.
                    string formatlama = "{0};&{1}?_{2}?{3}?{4}?{5}?{6}?{7}?istasyon^3?{8}";


                    // Reads label Text, so this must run on the UI thread.
                    string objectDravidorService = string.Format(formatlama, BayiBilgileri.sttBayiId, BeyinId, lblPompaci.Text, lblYakitAdi.Text, lblBirimFiyat.Text, lblPlaka.Text, lblToplamLitre.Text, lblToplamTutuar.Text, durum);

                    //webpageye gönderme

                    frmOnline.serverHub.Invoke("SendToAll", objectDravidorService,BayiBilgileri.sttBayiId);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, if any, before the base control releases the child
        /// labels.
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
        /// Positions and texts come from the control's resource file. The only event wired here is
        /// the litre label's TextChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcBeyin));
            this.lblToplamTutuar = new System.Windows.Forms.Label();
            this.lblToplamLitre = new System.Windows.Forms.Label();
            this.lblLT = new System.Windows.Forms.Label();
            this.lblTL = new System.Windows.Forms.Label();
            this.lblPlaka = new System.Windows.Forms.Label();
            this.lblYakitAdi = new System.Windows.Forms.Label();
            this.lblBirimFiyat = new System.Windows.Forms.Label();
            this.lblNo = new System.Windows.Forms.Label();
            this.lblNo2 = new System.Windows.Forms.Label();
            this.lblPompaci = new System.Windows.Forms.Label();
            this.lblError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblToplamTutuar
            // 
            resources.ApplyResources(this.lblToplamTutuar, "lblToplamTutuar");
            this.lblToplamTutuar.BackColor = System.Drawing.Color.Transparent;
            this.lblToplamTutuar.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblToplamTutuar.Name = "lblToplamTutuar";
            // 
            // lblToplamLitre
            // 
            resources.ApplyResources(this.lblToplamLitre, "lblToplamLitre");
            this.lblToplamLitre.BackColor = System.Drawing.Color.Transparent;
            this.lblToplamLitre.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblToplamLitre.Name = "lblToplamLitre";
            this.lblToplamLitre.TextChanged += new System.EventHandler(this.beyinDegisim);
            // 
            // lblLT
            // 
            resources.ApplyResources(this.lblLT, "lblLT");
            this.lblLT.BackColor = System.Drawing.Color.Transparent;
            this.lblLT.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblLT.Name = "lblLT";
            // 
            // lblTL
            // 
            resources.ApplyResources(this.lblTL, "lblTL");
            this.lblTL.BackColor = System.Drawing.Color.Transparent;
            this.lblTL.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblTL.Name = "lblTL";
            // 
            // lblPlaka
            // 
            resources.ApplyResources(this.lblPlaka, "lblPlaka");
            this.lblPlaka.BackColor = System.Drawing.Color.Transparent;
            this.lblPlaka.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblPlaka.Name = "lblPlaka";
            // 
            // lblYakitAdi
            // 
            resources.ApplyResources(this.lblYakitAdi, "lblYakitAdi");
            this.lblYakitAdi.BackColor = System.Drawing.Color.Transparent;
            this.lblYakitAdi.ForeColor = System.Drawing.Color.White;
            this.lblYakitAdi.Name = "lblYakitAdi";
            // 
            // lblBirimFiyat
            // 
            resources.ApplyResources(this.lblBirimFiyat, "lblBirimFiyat");
            this.lblBirimFiyat.BackColor = System.Drawing.Color.Transparent;
            this.lblBirimFiyat.ForeColor = System.Drawing.Color.White;
            this.lblBirimFiyat.Name = "lblBirimFiyat";
            // 
            // lblNo
            // 
            resources.ApplyResources(this.lblNo, "lblNo");
            this.lblNo.BackColor = System.Drawing.Color.Transparent;
            this.lblNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblNo.ForeColor = System.Drawing.Color.White;
            this.lblNo.Name = "lblNo";
            // 
            // lblNo2
            // 
            resources.ApplyResources(this.lblNo2, "lblNo2");
            this.lblNo2.BackColor = System.Drawing.Color.Transparent;
            this.lblNo2.ForeColor = System.Drawing.Color.White;
            this.lblNo2.Name = "lblNo2";
            // 
            // lblPompaci
            // 
            resources.ApplyResources(this.lblPompaci, "lblPompaci");
            this.lblPompaci.BackColor = System.Drawing.Color.Transparent;
            this.lblPompaci.ForeColor = System.Drawing.Color.White;
            this.lblPompaci.Name = "lblPompaci";
            // 
            // lblError
            // 
            resources.ApplyResources(this.lblError, "lblError");
            this.lblError.BackColor = System.Drawing.Color.Transparent;
            this.lblError.ForeColor = System.Drawing.Color.Maroon;
            this.lblError.Name = "lblError";
            // 
            // UcBeyin
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.BackgroundImage = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.backgroundGray;
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.lblYakitAdi);
            this.Controls.Add(this.lblPompaci);
            this.Controls.Add(this.lblNo2);
            this.Controls.Add(this.lblNo);
            this.Controls.Add(this.lblBirimFiyat);
            this.Controls.Add(this.lblPlaka);
            this.Controls.Add(this.lblTL);
            this.Controls.Add(this.lblLT);
            this.Controls.Add(this.lblToplamLitre);
            this.Controls.Add(this.lblToplamTutuar);
            this.Name = "UcBeyin";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
