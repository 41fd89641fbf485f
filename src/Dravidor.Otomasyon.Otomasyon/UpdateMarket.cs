/*
 * Updates the on-screen display of fuel pump controls (UcBeyin2) from values passed to a
 * constructor, so all the work happens while an instance is built. A constructor first picks a
 * pump, either passed directly or found in a list by pump number and address. The Pompa setter
 * then looks up named labels inside that pump and stores them in the Lbl properties. The private
 * helpers write label text, colours and the background image, using Invoke or BeginInvoke to run
 * on the control's thread. BirimFiyat and YakitVer must be set before the helpers that read them
 * run, including the ones queued with BeginInvoke.
 */
#pragma warning disable 1591
#region using

using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Otomasyon.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

#endregion using

namespace Dravidor.Otomasyon.Otomasyon
{
    internal class UpdateMarket
    {
        #region Değiskenler

        /// <summary>
        /// Read by YakıtRenk and BackgroundGuncelle: true selects white text and the Aktif image,
        /// false selects SteelBlue and the Pasif image.
        /// </summary>
        private bool _yakitVer;
        private int _iletisim;
        /// <summary>
        /// Divisor for the litre figure in BilgiGuncelle; a value of zero makes that division throw
        /// DivideByZeroException.
        /// </summary>
        private decimal _birimFiyat;
        private int _pompaNo;
        private Label _lblPompaci;
        private Label _lblNo;
        private Label _lblNo2;
        private Label _lblYakitAdi;
        private Label _lblBirimFiyat;
        private Label _lblPlaka;
        private Label _lblLT;
        private Label _lblTL;
        private Label _lblError;
        private Label _lblToplamTutar;
        private Label _lblToplamLitre;
        /// <summary>
        /// Pump control that the Lbl fields point into; every assignment in this class goes through
        /// the Pompa setter, so the labels are always looked up again for the new pump.
        /// </summary>
        private UcBeyin2 _pompa;

        #endregion Değiskenler

        #region Özellikler

        public bool YakitVer
        {
            get { return _yakitVer; }
            set { _yakitVer = value; }
        }

        public int Iletisim
        {
            get { return _iletisim; }
            set { _iletisim = value; }
        }

        public decimal BirimFiyat
        {
            get { return _birimFiyat; }
            set { _birimFiyat = value; }
        }

        public int PompaNo
        {
            get { return _pompaNo; }
            set { _pompaNo = value; }
        }

        public Label LblPompaci
        {
            get { return _lblPompaci; }
            set { _lblPompaci = value; }
        }

        public Label LblNo
        {
            get { return _lblNo; }
            set { _lblNo = value; }
        }

        public Label LblNo2
        {
            get { return _lblNo2; }
            set { _lblNo2 = value; }
        }

        public Label LblYakitAdi
        {
            get { return _lblYakitAdi; }
            set { _lblYakitAdi = value; }
        }

        public Label LblBirimFiyat
        {
            get { return _lblBirimFiyat; }
            set { _lblBirimFiyat = value; }
        }

        public Label LblPlaka
        {
            get { return _lblPlaka; }
            set { _lblPlaka = value; }
        }

        public Label LblLT
        {
            get { return _lblLT; }
            set { _lblLT = value; }
        }

        public Label LblTL
        {
            get { return _lblTL; }
            set { _lblTL = value; }
        }

        public Label LblError
        {
            get { return _lblError; }
            set { _lblError = value; }
        }

        public Label LblToplamTutar
        {
            get { return _lblToplamTutar; }
            set { _lblToplamTutar = value; }
        }

        public Label LblToplamLitre
        {
            get { return _lblToplamLitre; }
            set { _lblToplamLitre = value; }
        }

        public UcBeyin2 Pompa
        {
            get { return _pompa; }
            set
            {
                // The field is set first because the lookups below read it back through the Pompa
                // getter; a null value makes the first lookup throw NullReferenceException.
                _pompa = value;
                // Find with true also searches nested child controls by Name. If nothing matches,
                // the array is empty and [0] throws IndexOutOfRangeException; a match that is not
                // a Label throws InvalidCastException. So all ten names must exist in the pump
                // control.
                Control[] Ara = Pompa.Controls.Find("lblToplamTutuar", true);
                LblToplamTutar = (Label)Ara[0];
                Control[] Ara2 = Pompa.Controls.Find("lblToplamLitre", true);
                LblToplamLitre = (Label)Ara2[0];
                Control[] Ara3 = Pompa.Controls.Find("lblTL", true);
                LblTL = (Label)Ara3[0];
                Control[] Ara4 = Pompa.Controls.Find("lblLT", true);
                LblLT = (Label)Ara4[0];
                Control[] Ara5 = Pompa.Controls.Find("LblPlaka", true);
                LblPlaka = (Label)Ara5[0];
                Control[] Ara6 = Pompa.Controls.Find("lblBirimFiyat", true);
                LblBirimFiyat = (Label)Ara6[0];
                Control[] Ara7 = Pompa.Controls.Find("lblYakitAdi", true);
                LblYakitAdi = (Label)Ara7[0];
                Control[] Ara8 = Pompa.Controls.Find("lblNo", true);
                LblNo = (Label)Ara8[0];
                Control[] Ara9 = Pompa.Controls.Find("lblNo2", true);
                LblNo2 = (Label)Ara9[0];
                Control[] Ara10 = Pompa.Controls.Find("lblPompaci", true);
                LblPompaci = (Label)Ara10[0];
            }
        }

        #endregion Özellikler

        #region Pompa listesi ile güncellemeler

        public UpdateMarket(
            List<UcBeyin2> pompalist,
            decimal text,
            bool yakitVer,
            int pompaNo,
            byte adres,
            decimal yakitBirimFiyati
            )
        {
            // Set before BilgiGuncelle, which divides by it: a total of 150 at a price of 42.50
            // shows 150.00 and 3.53 litres.
            this.BirimFiyat = yakitBirimFiyati;
            // Every pump that matches both number and address is assigned in turn, so the last
            // match wins. With no match Pompa stays null, and BilgiGuncelle throws out of this
            // constructor, which has no try block.
            foreach (var baklava2 in pompalist)
            {
                if (baklava2.PompaNo == pompaNo && baklava2.Adres == adres)
                {
                    this.Pompa = baklava2;
                }
            }
            // Must be set before EkranGuncelle, whose queued delegates read it later on the UI
            // thread.
            this.YakitVer = yakitVer;
            BilgiGuncelle(text);
            EkranGuncelle();
        }

        public UpdateMarket(
            List<UcBeyin2> pompalist,
            string plaka,
            bool yakitVer,
            int pompaNo,
            byte adres
            )
        {
            // Any failure here, such as no matching pump or a missing label, is swallowed, and the
            // plate text is then not written.
            try
            {
                foreach (var baklava2 in pompalist)
                {
                    if (baklava2.PompaNo == pompaNo && baklava2.Adres == adres)
                    {
                        this.Pompa = baklava2;
                    }
                }
                PlakaGuncelle(plaka);
            }
            catch (Exception)
            {
            }
        }

        public UpdateMarket(
            List<UcBeyin2> pompalist,
            string pompaciAdi,
            bool yakitVer,
            int pompaNo,
            byte adres,
            bool pompaciKarti
            )
        {
            try
            {
                foreach (var baklava2 in pompalist)
                {
                    if (baklava2.PompaNo == pompaNo && baklava2.Adres == adres)
                    {
                        this.Pompa = baklava2;
                    }
                }
                // Writes the name to LblPompaci; failures are swallowed as in the plate overload.
                PompaciGuncelle(pompaciAdi);
            }
            catch (Exception)
            {
            }
        }

        public UpdateMarket(
            List<UcBeyin2> pompalist,
            bool yakitVer,
            int pompaNo,
            byte adres
            )
        {
            try
            {
                foreach (var baklava2 in pompalist)
                {
                    if (baklava2.PompaNo == pompaNo && baklava2.Adres == adres)
                    {
                        this.Pompa = baklava2;
                    }
                }
                this.YakitVer = yakitVer;
                // LblToplamTutar and Pompa stay null when no pump matched, so these checks skip
                // queuing instead of throwing. Both delegates run later on the control's thread.
                if (LblToplamTutar != null)
                { LblToplamTutar.BeginInvoke(new MethodInvoker(YakıtRenk)); }
                if (Pompa != null)
                { Pompa.BeginInvoke(new MethodInvoker(BackgroundGuncelle)); }
            }
            catch (Exception)
            {
            }
        }

        #endregion Pompa listesi ile güncellemeler

        #region Tek pompa ile güncellemeler

        public UpdateMarket(
            UcBeyin2 pompa,
            decimal text,
            bool yakitVer,
            int pompaNo,
            byte adres,
            decimal yakitBirimFiyati,
            decimal tlitre
            )
        {
            this.BirimFiyat = yakitBirimFiyati;
            this.Pompa = pompa;
            this.YakitVer = yakitVer;
            BilgiGuncelle(text);
            // Runs after BilgiGuncelle, so the passed litre value overwrites the litre figure
            // computed from the total and the unit price.
            TlLitreGuncelle(tlitre);
            EkranGuncelle();
        }

        public UpdateMarket(
            UcBeyin2 pompa,
            string plaka,
            bool yakitVer,
            int pompaNo,
            byte adres
            )
        {
            try
            {
                this.Pompa = pompa;

                PlakaGuncelle(plaka);
            }
            catch (Exception)
            {
            }
        }

        public UpdateMarket(
            List<UcBeyin2> pompalist,
            string plaka,
            int pompaNo,
            byte adres
            )
        {
            try
            {
                foreach (var baklava2 in pompalist)
                {
                    if (baklava2.PompaNo == pompaNo && baklava2.Adres == adres)
                    {
                        this.Pompa = baklava2;
                    }
                }
                PlakaGuncelle(plaka);
            }
            catch (Exception)
            {
            }
        }

        public UpdateMarket(
            UcBeyin2 pompa,
            string plaka,
            int pompaNo,
            byte adres
            )
        {
            try
            {
                this.Pompa = pompa;
                PlakaGuncelle(plaka);
            }
            catch (Exception)
            {
            }
        }

        public UpdateMarket(
            UcBeyin2 pompa,
            string pompaciAdi,
            bool yakitVer,
            int pompaNo,
            byte adres,
            bool pompaciKarti
            )
        {
            try
            {
                this.Pompa = pompa;
                PompaciGuncelle(pompaciAdi);
            }
            catch (Exception)
            {
            }
        }

        public UpdateMarket(
            UcBeyin2 pompa,
            bool yakitVer,
            int pompaNo,
            byte adres
            )
        {
            try
            {
                this.Pompa = pompa;
                this.YakitVer = yakitVer;
                if (LblToplamTutar != null)
                { LblToplamTutar.BeginInvoke(new MethodInvoker(YakıtRenk)); }
                if (Pompa != null)
                { Pompa.BeginInvoke(new MethodInvoker(BackgroundGuncelle)); }
            }
            catch (Exception)
            {
            }
        }

        #endregion Tek pompa ile güncellemeler

        #region İletişim güncellemeleri

        /// <summary>
        /// Applies a status code to every pump at the given address, not just the first one. Each
        /// of them gets the Pasif image, because YakitVer is forced to false.
        /// </summary>
        public UpdateMarket(
            List<UcBeyin2> pompalist,
            byte adres,
            int iletisim
            )
        {
            this.Iletisim = iletisim;
            this.YakitVer = false;

            foreach (var baklava2 in pompalist)
            {
                if (baklava2.Adres == adres)
                {
                    this.Pompa = baklava2;
                    // Called directly rather than through BeginInvoke, so it runs on the caller's
                    // thread.
                    BackgroundGuncelle();
                    // Code 1 shows MAX and code 2 shows B.SMN in LblError; any other code changes
                    // only the background.
                    if (iletisim == 1) HataMesajiGuncelle("MAX");
                    else if (iletisim == 2) HataMesajiGuncelle("B.SMN");
                }
            }
        }

        /// <summary>
        /// Same as the address overload, but applied to every pump in the list regardless of
        /// address.
        /// </summary>
        public UpdateMarket(
            List<UcBeyin2> pompalist,
            int iletisim
            )
        {
            this.Iletisim = iletisim;
            this.YakitVer = false;

            foreach (var baklava2 in pompalist)
            {
                this.Pompa = baklava2;
                BackgroundGuncelle();
                // Code 3 writes HAT, and code 10 clears the error label with an empty string;
                // other codes leave its text as it was.
                if (iletisim == 3) { HataMesajiGuncelle("HAT"); }
                if (iletisim == 10) { HataMesajiGuncelle(""); }
            }
        }
        #endregion İletişim güncellemeleri

        #region Yakıt güncellemeleri
        /// <summary>
        /// Has no try block, so a pump that lacks any of the looked-up labels makes this
        /// constructor throw.
        /// </summary>
        public UpdateMarket(
            UcBeyin2 pompa,
            int iletisim
            )
        {
            this.Iletisim = iletisim;
            this.YakitVer = false;
            this.Pompa = pompa;
            BackgroundGuncelle();
            if (iletisim == 3) { HataMesajiGuncelle("HAT"); }
            if (iletisim == 10) { HataMesajiGuncelle(""); }
        }

        public UpdateMarket(
            UcBeyin2 pompa,
            string YakitAdi2,
            decimal yakitBirimFiyati,
            bool yakitVer,
            short pompaNo,
            byte adres
            )
        {
            try
            {
                this.Pompa = pompa;

                // YakitVer is stored, but no colour or background update is queued here; only the
                // fuel name and the price are written, synchronously.
                this.YakitVer = yakitVer;
                YakitAdi(YakitAdi2);
                YakitFiyat(yakitBirimFiyati);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// List form of the single-pump litre overload with the same order of steps. With no
        /// matching pump, the first label access throws, since there is no try block.
        /// </summary>
        public UpdateMarket(
            List<UcBeyin2> pompalist,
            decimal text,
            bool yakitVer,
            int pompaNo,
            byte adres,
            decimal yakitBirimFiyati,
            decimal tlitre
            )
        {
            this.BirimFiyat = yakitBirimFiyati;
            foreach (var baklava2 in pompalist)
            {
                if (baklava2.PompaNo == pompaNo && baklava2.Adres == adres)
                {
                    this.Pompa = baklava2;
                }
            }
            this.YakitVer = yakitVer;
            BilgiGuncelle(text);
            TlLitreGuncelle(tlitre);
            EkranGuncelle();
        }

        public UpdateMarket(
            List<UcBeyin2> pompalist,
            string YakitAdi2,
            decimal yakitBirimFiyati,
            bool yakitVer,
            short pompaNo,
            byte adres
            )
        {
            try
            {
                foreach (var baklava2 in pompalist)
                {
                    if (baklava2.PompaNo == pompaNo && baklava2.Adres == adres)
                    {
                        this.Pompa = baklava2;
                    }
                }

                this.YakitVer = yakitVer;
                YakitAdi(YakitAdi2);
                YakitFiyat(yakitBirimFiyati);
            }
            catch (Exception)
            {
            }
        }

        #endregion Yakıt güncellemeleri

        #region Güncelle Metotları

        /// <summary>
        /// BeginInvoke only queues the two methods, so they run after this returns, and exceptions
        /// inside them surface on the UI thread rather than in this catch. The catch only covers
        /// failures to queue, such as a null label or a control whose handle is not yet created.
        /// </summary>
        private void EkranGuncelle()
        {
            try
            {
                LblToplamTutar.BeginInvoke(new MethodInvoker(YakıtRenk));
                this.Pompa.BeginInvoke(new MethodInvoker(BackgroundGuncelle));
            }
            catch (Exception)
            {
            }
        }

        private delegate void MyDelegateDecimal(decimal text);

        private void BilgiGuncelle(decimal text)
        {
            // Off the UI thread the method re-enters itself through Invoke. Each of the two Invoke
            // calls runs the else branch, so both labels are written on each call.
            if (LblToplamTutar.InvokeRequired)
            {
                MyDelegateDecimal d = new MyDelegateDecimal(BilgiGuncelle);
                LblToplamTutar.Invoke(d, new object[] { text });
                LblToplamLitre.Invoke(d, new object[] { text });
            }
            else
            {                
                // #0.00 keeps at least one integer digit and two decimals, so 5 shows 5.00 and
                // 0.456 shows 0.46.
                LblToplamTutar.Text = text.ToString("#0.00");
                // Litres are derived from the total: 150 / 42.50 = 3.529…, which shows 3.53.
                LblToplamLitre.Text = (text / BirimFiyat).ToString("#0.00");
            }
        }

        private void TlLitreGuncelle(decimal text)
        {
            if (LblToplamTutar.InvokeRequired)
            {
                MyDelegateDecimal d = new MyDelegateDecimal(TlLitreGuncelle);
                LblToplamLitre.Invoke(d, new object[] { text });
            }
            else
            {
                LblToplamLitre.Text = text.ToString("#0.00");
            }
        }

        private delegate void MyDelegateText(string text);

        /// <summary>
        /// Unlike the other helpers, this one swallows its own exceptions, so a failed error-label
        /// write does not stop the loops in the status constructors.
        /// </summary>
        private void HataMesajiGuncelle(string text)
        {
            try
            {
                if (LblError.InvokeRequired)
                {
                    MyDelegateText d = new MyDelegateText(HataMesajiGuncelle);
                    LblError.Invoke(d, new object[] { text });
                }
                else
                {
                    LblError.Text = text;
                }
            }
            catch (Exception)
            {
            }
        }

        private void PlakaGuncelle(string text)
        {
            if (LblToplamTutar.InvokeRequired)
            {
                MyDelegateText d = new MyDelegateText(PlakaGuncelle);
                LblPlaka.Invoke(d, new object[] { text });
            }
            else
            {
                LblPlaka.Text = text;
            }
        }

        private void YakitFiyat(decimal text)
        {
            if (LblBirimFiyat.InvokeRequired)
            {
                MyDelegateDecimal d = new MyDelegateDecimal(YakitFiyat);
                LblBirimFiyat.Invoke(d, new object[] { text });
            }
            else
            {
                // Uses the current culture's default decimal format, so the decimal separator and
                // the scale of the passed value show through: 42.50m prints 42.50, but 42.5m
                // prints 42.5.
                LblBirimFiyat.Text = text.ToString();
            }
        }

        private void YakitAdi(string text)
        {
            // A null label is skipped silently instead of throwing.
            if (LblYakitAdi != null)
            {
                if (LblYakitAdi.InvokeRequired)
                {
                    MyDelegateText d = new MyDelegateText(YakitAdi);
                    LblYakitAdi.Invoke(d, new object[] { text });
                }
                else
                {
                    LblYakitAdi.Text = text;
                }
            }
        }

        private void PompaciGuncelle(string text)
        {
            if (LblPompaci.InvokeRequired)
            {
                MyDelegateText d = new MyDelegateText(PompaciGuncelle);
                LblPompaci.Invoke(d, new object[] { text });
            }
            else
            {
                LblPompaci.Text = text;
            }
        }

        /// <summary>
        /// Recolours eight labels and sets SatisDurumu to match YakitVer; LblYakitAdi,
        /// LblBirimFiyat and LblError keep their colours. When queued with BeginInvoke, it reads
        /// YakitVer at the time it runs, not at the time it was queued.
        /// </summary>
        private void YakıtRenk()
        {
            if (YakitVer == true)
            {
                LblToplamTutar.ForeColor = Color.White;
                LblToplamLitre.ForeColor = Color.White;
                LblLT.ForeColor = Color.White;
                LblTL.ForeColor = Color.White;
                LblNo.ForeColor = Color.White;
                LblNo2.ForeColor = Color.White;
                LblPlaka.ForeColor = Color.White;
                LblPompaci.ForeColor = Color.White;
                Pompa.SatisDurumu = true;
            }
            else
            {
                LblToplamTutar.ForeColor = Color.SteelBlue;
                LblToplamLitre.ForeColor = Color.SteelBlue;
                LblLT.ForeColor = Color.SteelBlue;
                LblTL.ForeColor = Color.SteelBlue;
                LblNo.ForeColor = Color.SteelBlue;
                LblNo2.ForeColor = Color.SteelBlue;
                LblPlaka.ForeColor = Color.SteelBlue;
                LblPompaci.ForeColor = Color.SteelBlue;
                Pompa.SatisDurumu = false;
            }
        }

        private void BackgroundGuncelle()
        {
            UcBeyin2 pompa = this.Pompa;

            // Aktif when YakitVer is true and Pasif otherwise; with no pump set, the property
            // access throws NullReferenceException.
            pompa.BackgroundImage = !this.YakitVer ? Resources.Pasif : Resources.Aktif;
        }

        #endregion Güncelle Metotları
    }
}
#pragma warning restore 1591
