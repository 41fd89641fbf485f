/*
 * Pushes pump state onto a pump tile control (UcBeyin) on a Windows Forms screen: the sale amount
 * and litres, plate, attendant name, fuel name and unit price, connection-error text, text colours
 * and background image. All work happens in the constructors, and each overload updates one group
 * of labels. Assigning Pompa first finds the tile's child labels by name and caches them in the
 * label fields, and every later helper reads those fields. Helpers called from a worker thread
 * either marshal to the UI thread with Invoke, which waits, or with BeginInvoke, which queues the
 * work and returns at once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Servis;
using System.Drawing;

namespace Dravidor.Otomasyon.Otomasyon
{
    class Update
    {
        /// <summary>
        /// Backs YakitVer. When true the tile is drawn in its dispensing state and the pump's
        /// SatisDurumu is set to true.
        /// </summary>
        bool pompaMi;
        /// <summary>
        /// Backs Iletisim, the connection code that selects the error text and background image: 1,
        /// 2 and 3 are error states, and 10 clears the error text.
        /// </summary>
        int iletisim;
        /// <summary>
        /// Backs BirimFiyat, the divisor LblToplamTutarDegistir uses to derive litres from the
        /// amount.
        /// </summary>
        decimal yakitBirimFiyat;
        int sepetNo;

        /// <summary>
        /// Label fields shared by the properties below and by the helpers. Some helpers read these
        /// fields directly instead of the properties, but both point to the same label.
        /// </summary>
        Label pompaci;
        Label pompaNo;
        Label yakitAdi;
        Label birimFiyati;
        Label plaka;
        Label lt;
        Label tl;
        Label error;
        Label tutar;
        Label toplamlitre;

        UcBeyin pompa;

        public bool YakitVer
        {
            get { return pompaMi; }
            set { pompaMi = value; }
        }
        public int Iletisim
        {
            get { return iletisim; }
            set { iletisim = value; }
        }
        public decimal BirimFiyat
        {
            get { return yakitBirimFiyat; }
            set { yakitBirimFiyat = value; }
        }
        public int PompaNo
        {
            get { return sepetNo; }
            set { sepetNo = value; }
        }

        public Label LblPompaci { get => pompaci; set => pompaci = value; }
        public Label LblNo { get => pompaNo; set => pompaNo = value; }
        public Label LblYakitAdi { get => yakitAdi; set => yakitAdi = value; }
        public Label LblBirimFiyat { get => birimFiyati; set => birimFiyati = value; }
        public Label LblPlaka { get => plaka; set => plaka = value; }
        public Label LblLT { get => lt; set => lt = value; }
        public Label LblTL { get => tl; set => tl = value; }
        public Label LblError { get => error; set => error = value; }
        public Label LblToplamTutar { get => tutar; set => tutar = value; }
        public Label LblToplamLitre { get => toplamlitre; set => toplamlitre = value; }
        /// <summary>
        /// Setting this property also fills every label field, so it must be assigned before any
        /// label helper runs.
        /// </summary>
        public UcBeyin Pompa
        {
            get { return pompa; }
            set
            {
                // The lookups below go through the property getter, so they need the field set
                // first. A null value makes the Controls access throw NullReferenceException.
                pompa = value;
                // Controls.Find with true searches all nested children. Taking [0] throws
                // IndexOutOfRangeException when no control has that name, and the cast throws if
                // the match is not a Label. The name strings must match the tile's control names
                // as written.
                System.Windows.Forms.Control[] _Satis = this.Pompa.Controls.Find("lblToplamTutuar", true);
                LblToplamTutar = (Label)_Satis[0];

                System.Windows.Forms.Control[] _Satis2 = this.Pompa.Controls.Find("LblToplamLitre", true);
                LblToplamLitre = (Label)_Satis2[0];

                System.Windows.Forms.Control[] _TL = this.Pompa.Controls.Find("LblTL", true);
                LblTL = (Label)_TL[0];

                System.Windows.Forms.Control[] _LT = this.Pompa.Controls.Find("LblLT", true);
                LblLT = (Label)_LT[0];

                System.Windows.Forms.Control[] _plaka = this.Pompa.Controls.Find("LblPlaka", true);
                LblPlaka = (Label)_plaka[0];

                System.Windows.Forms.Control[] _birimFiyat = this.Pompa.Controls.Find("LblBirimFiyat", true);
                LblBirimFiyat = (Label)_birimFiyat[0];


                System.Windows.Forms.Control[] _YakitAdi = this.Pompa.Controls.Find("LblYakitAdi", true);
                LblYakitAdi = (Label)_YakitAdi[0];

                System.Windows.Forms.Control[] _PompaNo = this.Pompa.Controls.Find("LblNo", true);
                LblNo = (Label)_PompaNo[0];

                System.Windows.Forms.Control[] _Pompaci = this.Pompa.Controls.Find("LblPompaci", true);
                LblPompaci = (Label)_Pompaci[0];

                System.Windows.Forms.Control[] _Error = this.Pompa.Controls.Find("LblError", true);
                LblError = (Label)_Error[0];



            }
        }

        /// <summary>
        /// Updates the running sale amount for the pump matching both pompaNo and adres. If several
        /// pumps match, the last one wins, and each match re-runs the Pompa setter's label lookups.
        /// </summary>
        public Update(List<UcBeyin> pompalist, decimal text, bool yakitVer ,int pompaNo, byte adres, decimal yakitBirimFiyati)
        {

            // Set before LblToplamTutarDegistir, which divides by it. Decimal division by zero
            // throws DivideByZeroException.
            BirimFiyat = yakitBirimFiyati;
            foreach (UcBeyin item in pompalist)
            {
                if (item.PompaNo == pompaNo && item.Adres == adres)
                    this.Pompa = item;
            }
            YakitVer = yakitVer;
            // With no match Pompa stays null. The early return leaves the labels untouched.
            if (this.Pompa == null)
                return;
            LblToplamTutarDegistir(text);
            PompaArkaPlanDegistir();
        }
        /// <summary>
        /// Same as the list overload above, but the tile is passed in. pompaNo and adres are not
        /// read.
        /// </summary>
        public Update(UcBeyin pompa, decimal text, bool yakitVer, int pompaNo, byte adres, decimal yakitBirimFiyati)
        {
            BirimFiyat = yakitBirimFiyati;
            this.Pompa = pompa;
            YakitVer = yakitVer;
            LblToplamTutarDegistir(text);
            PompaArkaPlanDegistir();
        }
        /// <summary>
        /// Amount overload that also takes the litre total. ToplamlitreDegistir runs after
        /// LblToplamTutarDegistir, so the supplied tlitre replaces the litres derived from amount ÷
        /// price.
        /// </summary>
        public Update(List<UcBeyin> pompalist, decimal text, bool yakitVer, int pompaNo, byte adres, decimal yakitBirimFiyati,decimal tlitre)
        {
            BirimFiyat = yakitBirimFiyati;
            foreach (UcBeyin item in pompalist)
            {
                if (item.PompaNo == pompaNo && item.Adres == adres)
                    this.Pompa = item;
            }
            YakitVer = yakitVer;
            LblToplamTutarDegistir(text);
            ToplamlitreDegistir(tlitre);
            PompaArkaPlanDegistir();
        }
        public Update(UcBeyin pompa, decimal text, bool yakitVer, int pompaNo, byte adres, decimal yakitBirimFiyati,decimal tlitre)
        {
            BirimFiyat = yakitBirimFiyati;
            this.Pompa = pompa;
            YakitVer = yakitVer;
            LblToplamTutarDegistir(text);
            ToplamlitreDegistir(tlitre);
            PompaArkaPlanDegistir();
        }
        /// <summary>
        /// Marks every pump at the given address as having a connection fault. Code 1 and code 2
        /// each write their own message. Any other code changes only the background.
        /// </summary>
        public Update(List<UcBeyin> pompalist, byte adres , int iletisim)
        {
            Iletisim = iletisim;
            // With YakitVer false, pompaArkaPlanDegistirIletisim chooses the image from Iletisim
            // alone. For example, iletisim 2 gives backgroundArabirim.
            YakitVer = false;
            foreach (UcBeyin item in pompalist)
            {
                if (item.Adres == adres)
                {
                    this.Pompa = item;
                    // Runs on the calling thread without Invoke, unlike the text helpers.
                    pompaArkaPlanDegistirIletisim();
                    if (iletisim == 1)
                        LblConnectionError("Pomp Modulu Baglanti Hatasi!");
                    else if (iletisim == 2)
                        LblConnectionError("Pomp Adaptör Baglanti Hatasi");
                }
            }
        }
        public Update(UcBeyin pompa, byte adres ,int iletisim)
        {

            Iletisim = iletisim;
            YakitVer = false;
            this.Pompa = pompa;
            pompaArkaPlanDegistirIletisim();
            if (iletisim == 1)
                LblConnectionError("Pomp Modulu Baglanti Hatasi!");
            else if (iletisim == 2)
                LblConnectionError("Pomp Adaptör Baglanti Hatasi");

        }
        /// <summary>
        /// Applies a connection code to every pump in the list. Code 3 writes the serial or POS
        /// message, code 10 sets the error label to an empty string, and other codes change only
        /// the background.
        /// </summary>
        public Update(List<UcBeyin> pompalist, int iletisim)
        {
            Iletisim = iletisim;
            YakitVer = false;
            foreach (UcBeyin item in pompalist)
            {
                // Each pass reassigns Pompa, so the label fields then point at this tile's labels
                // before the helpers write to them.
                this.Pompa = item;
                pompaArkaPlanDegistirIletisim();
                if (iletisim == 3)
                    LblConnectionError("Pos Baglanti Hatasi");
                if (iletisim == 10)
                    LblConnectionError("");
            }
        }
        public Update(UcBeyin pompa, int iletisim)
        {
            Iletisim = iletisim;
            YakitVer = false;
            this.Pompa = pompa;
            pompaArkaPlanDegistirIletisim();
            if (iletisim == 3)
                LblConnectionError("Pos Baglanti Hatasi");
            if (iletisim == 10)
                LblConnectionError("");
        }
        /// <summary>
        /// Sets the plate label on the matching pump. Any exception, such as a missing label or no
        /// matching pump, is caught and ignored, so the call can leave nothing changed. yakitVer is
        /// not read here.
        /// </summary>
        public Update(List<UcBeyin> pompalist, string plaka, bool yakitVer, int pompaNo, byte adres)
        {
            try
            {
                foreach (UcBeyin item in pompalist)
                {
                    if (item.PompaNo == pompaNo && item.Adres == adres)
                        this.Pompa = item;
                }
                LblPlakaDegistir(plaka);
            }
            catch (Exception exc) { }

        }
        public Update(UcBeyin pompa, string plaka, bool yakitVer, int pompaNo, byte adres)
        {
            try
            {

                this.Pompa = pompa;
                LblPlakaDegistir(plaka);
            }
            catch (Exception exc) { }
        }
        public Update(List<UcBeyin> pompalist, string plaka, int pompaNo, byte adres)
        {
            try
            {
                foreach (UcBeyin item in pompalist)
                {
                    if (item.PompaNo == pompaNo && item.Adres == adres)
                        this.Pompa = item;
                }
                LblPlakaDegistir(plaka);
            }
            catch (Exception exc) { }

        }
        public Update(UcBeyin pompa, string plaka, int pompaNo, byte adres)
        {
            try
            {

                this.Pompa = pompa;
                LblPlakaDegistir(plaka);
            }
            catch (Exception exc) { }
        }
        /// <summary>
        /// The trailing bool only gives this overload a signature distinct from the plate overload.
        /// Only the attendant name is written.
        /// </summary>
        public Update(List<UcBeyin> pompalist, string pompaciAdi, bool yakitVer, int pompaNo, byte adres,bool pompaciKarti)
        {
            try
            {
                foreach (UcBeyin item in pompalist)
                {
                    if (item.PompaNo == pompaNo && item.Adres == adres)
                        this.Pompa = item;
                }
                LblPompaciIsmınıDegistir(pompaciAdi);
            }
            catch (Exception exc) { }

        }
        public Update(UcBeyin pompa, string pompaciAdi, bool yakitVer, int pompaNo, byte adres,bool pompaciKarti)
        {
            try
            {

                this.Pompa = pompa;
                LblPompaciIsmınıDegistir(pompaciAdi);
            }
            catch (Exception exc) { }
        }
        /// <summary>
        /// Writes the fuel name and unit price. pompaNo is a short here, so this overload differs
        /// from the int-based ones. YakitVer is stored but no colour or background refresh is
        /// queued.
        /// </summary>
        public Update(List<UcBeyin> pompalist, string YakitAdi2, decimal yakitBirimFiyati, bool yakitVer, short pompaNo, byte adres)
        {
            try
            {
                foreach (UcBeyin item in pompalist)
                {
                    if (item.PompaNo == pompaNo && item.Adres == adres)
                        this.Pompa = item;
                }
                YakitVer = yakitVer;
                LblYakitAdiDegistir(YakitAdi2);
                LblBirimFiyatDegistir(yakitBirimFiyati);
            }
            catch (Exception exc){}
        }
        public Update(UcBeyin pompa, string YakitAdi2, decimal yakitBirimFiyati, bool yakitVer, short pompaNo, byte adres)
        {
            try
            {
                this.Pompa = pompa;
                YakitVer = yakitVer;
                LblYakitAdiDegistir(YakitAdi2);
                LblBirimFiyatDegistir(yakitBirimFiyati);
            }
            catch (Exception exc) { }
        }
        /// <summary>
        /// Queues two UI-thread callbacks with BeginInvoke and returns without waiting: text
        /// colours, then the background. Both read YakitVer and Iletisim when they run, not when
        /// they are queued. BeginInvoke throws if the control has no window handle, and the catch
        /// swallows that.
        /// </summary>
        private void PompaArkaPlanDegistir()
        {
            try
            {
                LblToplamTutar.BeginInvoke(new onfort(pompaYakit));
                Pompa.BeginInvoke(new onfort(pompaArkaPlanDegistirIletisim));
            }
            catch (Exception exc) { }
        }
        /// <summary>
        /// Refreshes only the colours and background of the matching pump. The null checks skip the
        /// BeginInvoke calls when no pump matched, because the label fields are filled only through
        /// the Pompa setter.
        /// </summary>
        public Update(List<UcBeyin> pompalist, bool yakitVer, int pompaNo, byte adres)
        {
            try
            {
                foreach (UcBeyin item in pompalist)
                {
                    if (item.PompaNo == pompaNo && item.Adres == adres)
                        this.Pompa = item;
                }
                YakitVer = yakitVer;
                if (LblToplamTutar != null)
                    LblToplamTutar.BeginInvoke(new onfort(pompaYakit));
                if (this.Pompa != null) 
                    this.Pompa.BeginInvoke(new onfort(pompaArkaPlanDegistirIletisim));
            }
            catch (Exception exc) { }
        }
        public Update(UcBeyin pompa, bool yakitVer, int pompaNo, byte adres)
        {
            try
            {
                this.Pompa = pompa;
                YakitVer = yakitVer;
                if (LblToplamTutar != null)
                    LblToplamTutar.BeginInvoke(new onfort(pompaYakit));
                if (this.Pompa != null)
                    this.Pompa.BeginInvoke(new onfort(pompaArkaPlanDegistirIletisim));
            }
            catch (Exception exc) { }
        }

        /// <summary>
        /// Delegate taking one decimal. ToplamlitreDegistir and LblBirimFiyatDegistir reuse it to
        /// re-enter themselves on the UI thread.
        /// </summary>
        private delegate void LblToplamTutarDegistirCrossThreadDelegate(decimal text);
        /// <summary>
        /// From a worker thread this re-calls itself through Invoke, which blocks until the UI
        /// thread runs it, and that call takes the else branch. Example: c = 150 with BirimFiyat =
        /// 30 shows 150.00 and 5.00, using the current culture's separators.
        /// </summary>
        private void LblToplamTutarDegistir(decimal c)
        {
            if (LblToplamTutar.InvokeRequired)
            {
                LblToplamTutarDegistirCrossThreadDelegate d = new LblToplamTutarDegistirCrossThreadDelegate(LblToplamTutarDegistir);
                LblToplamTutar.Invoke(d, new object[] { c });
                // Each Invoke call runs the whole method again on the UI thread, so both labels
                // are written on each pass.
                LblToplamLitre.Invoke(d, new object[] { c });
            }
            else
            {
                LblToplamTutar.Text = c.ToString("N2");
                LblToplamLitre.Text = (c / BirimFiyat).ToString("N2");
            }
        }
        /// <summary>
        /// Writes the litre total as passed in, with two decimals and no division. InvokeRequired
        /// is checked on the amount label, which belongs to the same tile's thread.
        /// </summary>
        private void ToplamlitreDegistir(decimal c)
        {
            if (LblToplamTutar.InvokeRequired)
            {
                LblToplamTutarDegistirCrossThreadDelegate d = new LblToplamTutarDegistirCrossThreadDelegate(ToplamlitreDegistir);
                LblToplamLitre.Invoke(d, new object[] { c });
            }
            else
            {
                LblToplamLitre.Text = c.ToString("N2");
            }
        }


        /// <summary>
        /// Delegate taking one string, reused for every text-label helper that re-invokes itself.
        /// </summary>
        private delegate void LblErrorDegistir(string text);
        /// <summary>
        /// Errors, including a missing label, are swallowed, so a failed update leaves the previous
        /// text in place.
        /// </summary>
        private void LblConnectionError(string c)
        {
            try
            {
                if (LblError.InvokeRequired)
                {
                    LblErrorDegistir d = new LblErrorDegistir(LblConnectionError);
                    error.Invoke(d, new object[] { c });
                }
                else
                {
                    LblError.Text = c;
                }
            }
            catch (Exception exc) { }
        }

        private void LblPlakaDegistir(string c)
        {
            if (LblToplamTutar.InvokeRequired)
            {
                LblErrorDegistir d = new LblErrorDegistir(LblPlakaDegistir);
                plaka.Invoke(d, new object[] { c });
            }
            else
                plaka.Text = c;

        }

        /// <summary>
        /// The price is written with decimal.ToString() and no format, so it shows the value's own
        /// scale rather than the fixed two decimals used for the totals.
        /// </summary>
        private void LblBirimFiyatDegistir(decimal c)
        {
            if (birimFiyati.InvokeRequired)
            {
                LblToplamTutarDegistirCrossThreadDelegate d = new LblToplamTutarDegistirCrossThreadDelegate(LblBirimFiyatDegistir);
                LblBirimFiyat.Invoke(d, new object[] { c });
            }
            else
                LblBirimFiyat.Text = c.ToString();
        }

        private void LblYakitAdiDegistir(string c)
        {
            // Returns without effect when the fuel-name label was never found.
            if (yakitAdi != null)
            {
                if (yakitAdi.InvokeRequired)
                {
                    LblErrorDegistir d = new LblErrorDegistir(LblYakitAdiDegistir);
                    LblYakitAdi.Invoke(d, new object[] { c });
                }
                else
                    LblYakitAdi.Text = c;
            }
        }

        private void LblPompaciIsmınıDegistir(string c)
        {
            if (pompaci.InvokeRequired)
            {
                LblErrorDegistir d = new LblErrorDegistir(LblPompaciIsmınıDegistir);
                LblPompaci.Invoke(d, new object[] { c });
            }
            else
                LblPompaci.Text = c;

        }

        /// <summary>
        /// Delegate with no parameters and no return value. It is the same shape as onfort, which
        /// is the one actually used.
        /// </summary>
        private delegate void pompaYakitd();
        /// <summary>
        /// Runs on the UI thread through BeginInvoke. Dispensing draws the amount and litre texts
        /// in RGB 86,91,94, and idle draws them in 64,64,64. Fuel name and price stay black, and
        /// number and plate stay white. SatisDurumu on the pump mirrors YakitVer.
        /// </summary>
        private void pompaYakit()
        {
            if (YakitVer)
            {
                LblToplamTutar.ForeColor = Color.FromArgb(86, 91, 94);
                LblToplamLitre.ForeColor = Color.FromArgb(86, 91, 94);
                LblLT.ForeColor = Color.FromArgb(86, 91, 94);
                LblTL.ForeColor = Color.FromArgb(86, 91, 94);
                LblYakitAdi.ForeColor = Color.Black;
                LblBirimFiyat.ForeColor = Color.Black;
                LblNo.ForeColor = Color.White;
                LblPlaka.ForeColor = Color.White;
                this.Pompa.SatisDurumu = true;
                
            }
            else
            {
                LblToplamTutar.ForeColor = Color.FromArgb(64, 64, 64);
                LblToplamLitre.ForeColor = Color.FromArgb(64, 64, 64);
                LblLT.ForeColor = Color.FromArgb(64, 64, 64);
                LblTL.ForeColor = Color.FromArgb(64, 64, 64);
                LblPlaka.ForeColor = Color.White;
                LblYakitAdi.ForeColor = Color.Black;
                LblBirimFiyat.ForeColor = Color.Black;
                LblNo.ForeColor = Color.White;
                this.Pompa.SatisDurumu = false;
            }
        }

        /// <summary>
        /// YakitVer true always selects the dark image, whatever Iletisim holds. Otherwise codes 1,
        /// 2 and 3 select their own images, and any other value, including the default 0 on the
        /// amount overloads, falls back to gray.
        /// </summary>
        private void pompaArkaPlanDegistirIletisim()
        {

            if (YakitVer)
                this.Pompa.BackgroundImage = Otomasyon.Properties.Resources.backgroundDark;
            else if (!YakitVer && Iletisim == 1)
                this.Pompa.BackgroundImage = Otomasyon.Properties.Resources.backgroundPompa;
            else if (!YakitVer && Iletisim == 2)
                this.Pompa.BackgroundImage = Otomasyon.Properties.Resources.backgroundArabirim;
            else if (!YakitVer && Iletisim == 3)
                this.Pompa.BackgroundImage = Otomasyon.Properties.Resources.backgroundSeriport;
            else
                this.Pompa.BackgroundImage = Otomasyon.Properties.Resources.backgroundGray;
        }

        /// <summary>
        /// Parameterless delegate used to wrap pompaYakit and pompaArkaPlanDegistirIletisim for
        /// BeginInvoke.
        /// </summary>
        private delegate void onfort();
    }
}
