/*
 * Lets an operator enter new fuel unit prices and passes each accepted price to the in-memory pump
 * objects, to the database and, if chosen, to a price board. The constructor builds one row of
 * controls per Urun record into parallel arrays indexed by row, and fills a counters grid from
 * UrunV. When the change button is pressed, degerIncele checks and normalizes each row's entry. An
 * accepted price is applied to every Islem's nozzles and fuel records, logged through vtKayit,
 * written to Urun, and copied back into the row's label, which then serves as the old price on the
 * next press. Empty and zero entries are reported through two boolean fields that degerIncele sets
 * and the button handler reads and clears. Four board strings for fuel codes 2, 6, 101 and 100
 * keep their last value for the form's life and are sent together when the send box is ticked.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Otomasyon.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// frmfiyat
    /// </summary>
    public class frmFiyat : Form
    {
        /// <summary>
        /// The list passed to the constructor is kept, not copied, so price updates reach the same
        /// nozzle and fuel objects the caller holds.
        /// </summary>
        private List<Islem> islemListesi;
        /// <summary>
        /// Urun rows as loaded by YakitlariGetir. Its row count bounds the loop in
        /// BtnFiyatDegistir_Click, and its row index matches the slot in every control array below.
        /// </summary>
        private DataTable dtYakitlar;
        private DB db;
        private frmOnline onlineEkran;
        /// <summary>
        /// Row controls, each array sized to DtYakitlar's row count. Slot i of every array belongs
        /// to row panel i.
        /// </summary>
        private System.Windows.Forms.Label[] lblYakitKodu;
        private System.Windows.Forms.Label[] lblYakitAdi;
        /// <summary>
        /// Holds the stored price as "&lt;price&gt; TL". It is shown to the user and also parsed
        /// back as the old price and as the board text for an empty entry.
        /// </summary>
        private System.Windows.Forms.Label[] lblKuruslu;
        private DevExpress.XtraEditors.PictureEdit[] picInformation;
        /// <summary>
        /// Price entry boxes. degerIncele rewrites their text in place to the NN.NNN form.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox[] txtFiyat;
        private DevExpress.XtraEditors.PictureEdit[] picTamam;
        private DevExpress.XtraEditors.PictureEdit[] picOnay;
        private DevExpress.XtraEditors.PanelControl[] pnlYakit;
        /// <summary>
        /// Allocated with a single slot in the constructor. The slot stays null when Urun has no
        /// rows.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton[] btnFiyatDegistir;
        /// <summary>
        /// Scratch for the most recent board text. Each branch of the button handler copies it into
        /// one of the four board fields below.
        /// </summary>
        private string strFiyat;
        /// <summary>
        /// Board text per fuel code, kept across presses. A slot that no row touches in a press is
        /// sent again with its earlier text.
        /// </summary>
        private string panoFiyatKod2;
        private string panoFiyatKod6;
        private string panoFiyatKod101;
        private string panoFiyatKod100;
        /// <summary>
        /// Set only by degerIncele, for a zero or negative entry. Cleared by the handler's
        /// board-slot branches, by its send path and by BtnKapat_Click.
        /// </summary>
        private bool sifirFiyatGirildi;
        /// <summary>
        /// Set only by degerIncele, for an empty entry. Read by the button handler before
        /// sifirFiyatGirildi, so it wins when both are set.
        /// </summary>
        private bool bosFiyatGirildi;
        /// <summary>
        /// Created once in the constructor and reused for every send.
        /// </summary>
        private PanoFiyatGonder panoFiyatGonder;
        /// <summary>
        /// Set to true on the first change press and never reset. From then on YakitlariGetir
        /// returns without rebuilding the rows.
        /// </summary>
        private bool fiyatDegistirildi;
        private IContainer components;
        private XtraTabControl tabFiyat;
        private XtraTabPage tabPageFiyatlar;
        private XtraTabPage tabPageSayaclar;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private GridControl gridSayaclar;
        private GridView gridViewSayaclar;
        private PanelControl pnlAlt;
        private SimpleButton btnKapat;
        private GridColumn colYakitKod;
        private GridColumn colLitreSayac;
        private GridColumn colParaSayac;
        private GridColumn colKKSayioSayac;
        private GridColumn colNLSayac;
        private GridColumn colAyrintiYes;
        private GridColumn colAyrintilar;
        private GridColumn colPLU;
        /// <summary>
        /// When ticked, a change press also sends the four board texts. When not ticked, the press
        /// stops after the prices are stored.
        /// </summary>
        private CheckBox chkPanoGonder;

        /// <summary>
        /// The button handler calls its yakitGetir after each stored price. It is assigned last in
        /// the constructor, after loading, and loading does not use it.
        /// </summary>
        public frmOnline OnlieEkran
        {
            get
            {
                return this.onlineEkran;
            }
            set
            {
                this.onlineEkran = value;
            }
        }

        /// <summary>
        /// Created in the constructor before any query. Every database read and write on this form
        /// goes through it.
        /// </summary>
        public DB Db
        {
            get
            {
                return this.db;
            }
            set
            {
                this.db = value;
            }
        }

        public DataTable DtYakitlar
        {
            get
            {
                return this.dtYakitlar;
            }
            set
            {
                this.dtYakitlar = value;
            }
        }

        internal List<Islem> IslemListesi
        {
            get
            {
                return this.islemListesi;
            }
            set
            {
                this.islemListesi = value;
            }
        }

        /// <summary>
        /// The button array must exist before InitializeComponent, because
        /// TabFiyat_SelectedPageChanged reads its first slot. InitializeComponent must run before
        /// YakitlariGetir, which adds rows to tabPageFiyatlar and the button to pnlAlt.
        /// </summary>
        public frmFiyat(List<Islem> islemListesi, frmOnline onlineEkran)
        {
            this.btnFiyatDegistir = new SimpleButton[1];
            this.strFiyat = "";
            this.panoFiyatGonder = new PanoFiyatGonder();

            this.InitializeComponent();
            this.IslemListesi = islemListesi;
            // Db must exist before the two loading calls below, because both of them query through
            // it.
            this.Db = new DB();
            this.YakitlariGetir();
            this.SayaclariGetir();
            this.OnlieEkran = onlineEkran;
        }

        /// <summary>
        /// Pushes a price to every nozzle and fuel record with this fuel code across all Islem
        /// items. The price is an integer in thousandths, e.g. 24500 gives a nozzle BirimFiyat of
        /// 24.5. Zero is ignored. Any exception is swallowed, so part of the list may already be
        /// updated when it stops.
        /// </summary>
        private void FiyatUygula(int fiyat, int yakitKodu)
        {
            if (fiyat == 0)
                return;
            try
            {
                // Builds the comma text for the fuel records. For example, 24500 gives "24" + ","
                // + "500" = "24,500". The "000" format keeps inner zeros, so 5050 gives "5,050"
                // and not "5,50".
                string str = (fiyat / 1000).ToString() + "," + (fiyat % 1000).ToString("000");

                for (int index1 = 0; index1 < this.IslemListesi.Count; ++index1)
                {
                    // Walks every Beyin of this item's Arabirim, and then every nozzle in that
                    // Beyin.
                    foreach (Beyin beyin in this.IslemListesi[index1].Arabirim.Beyinlistesi)
                    {
                        foreach (Tabanca tabanca in beyin.TabancaListesi)
                        {
                            if ((int)tabanca.YakitKodu == yakitKodu)
                            {
                                // Fiyat and Birimfiyat take the raw thousandths, such as 24500.
                                // BirimFiyat below takes the decimal value.
                                tabanca.Fiyat = fiyat;
                                tabanca.Birimfiyat = (int)fiyat;
                                int num = fiyat;
                                // The nullable always holds a value here, so these steps just
                                // compute fiyat / 1000 as a decimal, e.g. 24500 -> 24.5.
                                Decimal? nullable = new Decimal?(Convert.ToDecimal(num));
                                Decimal val2 = new Decimal(1000);
                                Decimal? nullable2 = nullable.HasValue ? new Decimal?(nullable.GetValueOrDefault() / val2) : new Decimal?();
                                tabanca.BirimFiyat = nullable2.Value;
                            }
                        }
                    }
                    foreach (Yakit yakit in this.IslemListesi[index1].Arabirim.YakitListesi)
                    {
                        if ((int)yakit.YakitKodu == yakitKodu)
                            yakit.YakitBirimFiyati = Convert.ToDecimal(str, CultureInfo.GetCultureInfo("tr-TR"));
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows the row status. It shows the tick and the info icon when the entry parses, and the
        /// "not approved" icon otherwise. FiyatDegistir runs on every Islem for this fuel code even
        /// when the parse failed.
        /// </summary>
        private void FiyatDurumGuncelle(int index)
        {
            string strFiyat1;
            if (this.txtFiyat[index].Text != "")
            {
                try
                {
                    // This assumes the separator is the third character, which holds after
                    // degerIncele has normalized the text.
                    strFiyat1 = this.txtFiyat[index].Text.Substring(0, 2) + this.txtFiyat[index].Text.Substring(3);
                    // Repeats the FiyatUygula call the button handler has just made with the same
                    // digits, e.g. "24.500" -> "24" + "500" -> 24500.
                    this.FiyatUygula(Convert.ToInt32(strFiyat1), Convert.ToInt32(this.lblYakitKodu[index].Text));
                    this.picTamam[index].Visible = true;
                    this.picInformation[index].Visible = true;
                    this.picOnay[index].Visible = false;
                }
                catch (Exception)
                {
                    this.picTamam[index].Visible = false;
                    this.picOnay[index].Visible = true;
                    this.picInformation[index].Visible = false;
                }
            }
            else
            {
                this.picTamam[index].Visible = false;
                this.picOnay[index].Visible = true;
                this.picInformation[index].Visible = false;
            }
            // The fuel code is parsed from the row label once for each Islem. This loop is outside
            // the try, so a non-numeric label throws here.
            foreach (Islem islem in this.IslemListesi)
            {
                int num = Convert.ToInt32(this.lblYakitKodu[index].Text);
                islem.FiyatDegistir(num);
            }
        }

        /// <summary>
        /// Reloads the totalizer counters from UrunV. The first grid column is hidden after each
        /// rebind.
        /// </summary>
        private void SayaclariGetir()
        {
            // YakitAd is shown as the name and the PLU joined by " - ".
            this.gridSayaclar.DataSource = this.Db.GetDataTable("select YakitKod,(YakitAd+' - '+PLU) as [YakitAd],BirimFiyat,LitreSayac,ParaSayac,KKSayioSayac,NLSayac,Ayrintilar from UrunV");
            // In the designer's column order, index 0 is colPLU.
            this.gridViewSayaclar.Columns[0].Visible = false;
        }

        /// <summary>
        /// Builds one row panel per Urun record. Each row has a code, a name, the current price, an
        /// input box and status icons. All the arrays share the row index, which is the DataTable
        /// row order. The method does nothing once a price change has run.
        /// </summary>
        protected void YakitlariGetir()
        {
            if (this.fiyatDegistirildi)
                return;
            // Each Urun row becomes one panel. PLU serves as the fuel code everywhere else on this
            // form.
            this.DtYakitlar = this.Db.GetDataTable("SELECT PLU,YakitAd,BirimFiyat FROM Urun");
            // Within this class the full build runs only from the constructor, because the button
            // handler sets fiyatDegistirildi before it calls here.
            this.lblYakitKodu = new System.Windows.Forms.Label[this.DtYakitlar.Rows.Count];
            this.lblYakitAdi = new System.Windows.Forms.Label[this.DtYakitlar.Rows.Count];
            this.lblKuruslu = new System.Windows.Forms.Label[this.DtYakitlar.Rows.Count];
            this.picInformation = new PictureEdit[this.DtYakitlar.Rows.Count];
            this.txtFiyat = new System.Windows.Forms.MaskedTextBox[this.DtYakitlar.Rows.Count];
            this.picTamam = new PictureEdit[this.DtYakitlar.Rows.Count];
            this.picOnay = new PictureEdit[this.DtYakitlar.Rows.Count];
            this.pnlYakit = new PanelControl[this.DtYakitlar.Rows.Count];
            for (int index = 0; index < this.DtYakitlar.Rows.Count; ++index)
            {
                this.pnlYakit[index] = new PanelControl();
                this.pnlYakit[index].LookAndFeel.SkinName = "Money Twins";
                this.pnlYakit[index].LookAndFeel.UseDefaultLookAndFeel = false;
                // The rows are 23 px apart and 24 px high, so neighbouring rows overlap by one
                // pixel. The first row starts 26 px down, below the header labels.
                this.pnlYakit[index].Top = index * 23 + 26;
                this.pnlYakit[index].Height = 24;
                this.pnlYakit[index].Width = 620;
                this.pnlYakit[index].Left = 0;
                this.tabPageFiyatlar.Controls.Add(pnlYakit[index]);
                this.lblYakitKodu[index] = new System.Windows.Forms.Label();
                this.lblYakitKodu[index].Name = "lblYakitKodu" + index;
                // This text is later parsed with Convert.ToInt32 as the fuel code, so PLU must
                // render as an integer.
                this.lblYakitKodu[index].Text = this.DtYakitlar.Rows[index]["PLU"].ToString();
                this.lblYakitKodu[index].Width = 70;
                this.lblYakitKodu[index].Left = 5;
                this.lblYakitKodu[index].TextAlign = ContentAlignment.MiddleRight;
                this.lblYakitKodu[index].Height = 16;
                this.lblYakitKodu[index].Font = new Font(this.lblYakitKodu[index].Font, FontStyle.Bold);
                this.lblYakitKodu[index].Top = 3;
                this.pnlYakit[index].Controls.Add(lblYakitKodu[index]);
                this.lblYakitAdi[index] = new System.Windows.Forms.Label();
                this.lblYakitAdi[index].Name = "lblYakitAdi" + index;
                this.lblYakitAdi[index].Text = this.DtYakitlar.Rows[index]["YakitAd"].ToString();
                this.lblYakitAdi[index].Left = 100;
                this.lblYakitAdi[index].Width = 200;
                this.lblYakitAdi[index].TextAlign = ContentAlignment.MiddleLeft;
                this.lblYakitAdi[index].Height = 16;
                this.lblYakitAdi[index].Font = new Font(this.lblYakitAdi[index].Font, FontStyle.Bold);
                this.lblYakitAdi[index].Top = 3;
                this.pnlYakit[index].Controls.Add(lblYakitAdi[index]);
                this.lblKuruslu[index] = new System.Windows.Forms.Label();
                this.lblKuruslu[index].Name = "lblKuruslu" + index;
                // The later code splits this text on the space and takes its first four characters
                // to recover the old price, so the " TL" suffix format must stay as it is.
                this.lblKuruslu[index].Text = this.DtYakitlar.Rows[index]["BirimFiyat"].ToString() + " TL";
                this.lblKuruslu[index].Left = 325;
                this.lblKuruslu[index].Width = 94;
                this.lblKuruslu[index].TextAlign = ContentAlignment.MiddleRight;
                this.lblKuruslu[index].Height = 16;
                this.lblKuruslu[index].Font = new Font(this.lblKuruslu[index].Font, FontStyle.Bold);
                this.lblKuruslu[index].Top = 3;
                this.pnlYakit[index].Controls.Add(lblKuruslu[index]);
                this.picInformation[index] = new PictureEdit();
                this.picInformation[index].Name = "picInformation" + index;
                this.picInformation[index].Left = 420;
                this.picInformation[index].Width = 20;
                this.picInformation[index].Height = 16;
                this.picInformation[index].Top = 3;
                this.picInformation[index].EditValue = Resources.YBilgi16;
                this.picInformation[index].BackColor = Color.Transparent;
                // Stays hidden until FiyatDurumGuncelle accepts an entry for this row.
                this.picInformation[index].Visible = false;
                this.picInformation[index].ToolTipIconType = ToolTipIconType.Question;
                this.picInformation[index].ToolTipTitle = "Bilgilendirme :";
                this.picInformation[index].ToolTip = "Yakıt birim fiyatı belirlenmiş fiyattan farklı !";
                this.picInformation[index].BorderStyle = BorderStyles.NoBorder;
                this.pnlYakit[index].Controls.Add(picInformation[index]);
                this.txtFiyat[index] = new System.Windows.Forms.MaskedTextBox();
                this.txtFiyat[index].Name = "txtFiyat" + index;
                this.txtFiyat[index].RightToLeft = RightToLeft.Yes;
                this.txtFiyat[index].Font = new Font(this.txtFiyat[index].Font, FontStyle.Bold);
                this.txtFiyat[index].Width = 98;
                this.txtFiyat[index].Left = 470;
                this.txtFiyat[index].Top = 2;
                // Every row's box is wired to the same two handlers, so those handlers must work
                // out the box from focus or sender rather than from an index.
                this.txtFiyat[index].Click += new EventHandler(this.TxtFiyat_Click);
                this.txtFiyat[index].KeyPress += new KeyPressEventHandler(this.TxtFiyat_KeyPress);
                this.pnlYakit[index].Controls.Add(txtFiyat[index]);
                // This "TL" unit label is kept in no array, so no later code reads or changes it.
                System.Windows.Forms.Label label = new System.Windows.Forms.Label();
                label.Name = "lblYeniFiyat" + index;
                label.Text = "TL";
                label.Left = 565;
                label.Width = 30;
                label.Height = 16;
                label.Font = new Font(label.Font, FontStyle.Bold);
                label.Top = 7;
                this.pnlYakit[index].Controls.Add(label);
                // picTamam and picOnay share the same position at 595 px. The code that sets them
                // shows one and hides the other, so only one is visible at a time.
                this.picTamam[index] = new PictureEdit();
                this.picTamam[index].Name = "picTamam" + index;
                this.picTamam[index].Left = 595;
                this.picTamam[index].Width = 20;
                this.picTamam[index].Height = 20;
                this.picTamam[index].Top = 3;
                this.picTamam[index].EditValue = Resources.YBasarili16;
                this.picTamam[index].BackColor = Color.Transparent;
                this.picTamam[index].Visible = false;
                this.picTamam[index].ToolTipIconType = ToolTipIconType.Hand;
                this.picTamam[index].ToolTipTitle = "Fiyat Değişikliği :";
                this.picTamam[index].ToolTip = "Onaylandı. Göndermeyi unutmayınız!";
                this.picTamam[index].BorderStyle = BorderStyles.NoBorder;
                this.pnlYakit[index].Controls.Add(picTamam[index]);
                this.picOnay[index] = new PictureEdit();
                this.picOnay[index].Name = "picOnay" + index;
                this.picOnay[index].Left = 595;
                this.picOnay[index].Width = 20;
                this.picOnay[index].Height = 20;
                this.picOnay[index].Top = 3;
                this.picOnay[index].EditValue = Resources.YBasarisiz16;
                this.picOnay[index].BackColor = Color.Transparent;
                this.picOnay[index].Visible = false;
                this.picOnay[index].ToolTipIconType = ToolTipIconType.Asterisk;
                this.picOnay[index].ToolTipTitle = "Fiyat Değişikliği :";
                this.picOnay[index].ToolTip = "Henüz Onaylanmadı. Önce Kaydediniz!";
                this.picOnay[index].BorderStyle = BorderStyles.NoBorder;
                this.pnlYakit[index].Controls.Add(picOnay[index]);
            }
            // With no fuels there is no change button, and btnFiyatDegistir[0] stays null.
            // TabFiyat_SelectedPageChanged checks for that.
            if (this.DtYakitlar.Rows.Count == 0)
                return;
            // The single change button goes into pnlAlt, not onto the tab page, so
            // TabFiyat_SelectedPageChanged has to hide it while the counters tab is shown.
            this.btnFiyatDegistir[0] = new SimpleButton();
            this.btnFiyatDegistir[0].Name = "btnAdv01";
            this.btnFiyatDegistir[0].Width = 210;
            this.btnFiyatDegistir[0].Height = 40;
            this.btnFiyatDegistir[0].Left = 302;
            this.btnFiyatDegistir[0].Top = 4;
            this.btnFiyatDegistir[0].LookAndFeel.SkinName = "Money Twins";
            this.btnFiyatDegistir[0].LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnFiyatDegistir[0].ToolTipIconType = ToolTipIconType.Hand;
            this.btnFiyatDegistir[0].Image = Resources.Start;
            this.btnFiyatDegistir[0].ImageLocation = ImageLocation.MiddleLeft;
            // Only the tr-TR, en-US and de-DE cultures get button text. Any other culture leaves
            // the button without text.
            if (Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
            {
                this.btnFiyatDegistir[0].Text = "Fiyat Değiştir";
                this.btnFiyatDegistir[0].ToolTipTitle = "Önemli Uyarı :";
                this.btnFiyatDegistir[0].ToolTip = "Eski aracın üzerine ticket basılmadan fiyat değiştirebilirsiniz.";
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "en-US")
            {
                this.btnFiyatDegistir[0].Text = "Change Price";
                this.btnFiyatDegistir[0].ToolTipTitle = "Attention :";
                this.btnFiyatDegistir[0].ToolTip = "Please send the prices which have changed before a ticket is sent.";
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "de-DE")
            {
                this.btnFiyatDegistir[0].Text = "Preis ändern";
                this.btnFiyatDegistir[0].ToolTipTitle = "Önemli Uyarı :";
                this.btnFiyatDegistir[0].ToolTip = "Eski aracın üzerine ticket basılmadan fiyat değiştirebilirsiniz.";
            }
            this.btnFiyatDegistir[0].Font = new Font("Arial", 10f, FontStyle.Bold);
            this.btnFiyatDegistir[0].Click += new EventHandler(this.BtnFiyatDegistir_Click);
            this.pnlAlt.Controls.Add(btnFiyatDegistir[0]);
        }

        /// <summary>
        /// Empties whichever box is active when a price box is clicked, so each click starts a
        /// fresh entry.
        /// </summary>
        private void TxtFiyat_Click(object sender, EventArgs e)
        {
            ((System.Windows.Forms.MaskedTextBox)this.FindForm().ActiveControl).Clear();
        }

        /// <summary>
        /// Walks the rows in DtYakitlar order and sorts each entry through degerIncele into
        /// accepted, empty, zero or below, or malformed. An accepted price is applied in memory,
        /// logged, written to Urun, copied to the row label and given a board text. Empty and zero
        /// entries only set a board text and, for empty, the icons. A malformed entry, such as
        /// three integer digits, changes nothing for its row. Rows are handled separately, so one
        /// press can store several prices.
        /// </summary>
        private void BtnFiyatDegistir_Click(object sender, EventArgs e)
        {
            // Set this before the loop. YakitlariGetir, called below for each changed row, then
            // returns at once and does not rebuild the row arrays while the loop is still indexing
            // them.
            this.fiyatDegistirildi = true;
            for (int i = 0; i < this.DtYakitlar.Rows.Count; ++i)
            {
                // Parsed for every row, including rows whose entry is rejected below.
                int nYakitKodu = Convert.ToInt32((this.lblYakitKodu[i].Text));
                // Apart from its return value, degerIncele may rewrite the box text and set one of
                // the two flags.
                if (this.degerIncele(i))
                {
                    // The old price is taken from the label, e.g. "24.5 TL" -> "24.5". It is
                    // parsed with the current culture, the same culture that formatted the label
                    // text.
                    Decimal nEskiFiyat = Convert.ToDecimal(this.lblKuruslu[i].Text.Split(' ')[0]);
                    string strFiyat1 = this.txtFiyat[i].Text.Substring(0, 2) + this.txtFiyat[i].Text.Substring(3);
                    // Entry is already normalized by degerIncele to two integer digits and three
                    // decimals. Dropping the separator at position 2 gives a whole number in
                    // thousandths, e.g. "24.500" -> "24500".
                    this.FiyatUygula(strFiyat1 == "0,0" ? 0 : Convert.ToInt32(strFiyat1), nYakitKodu);
                    this.FiyatDurumGuncelle(i);
                    // For example, "24.500" becomes "24,500", which is read below as 24.5.
                    string strFiyat2 = this.txtFiyat[i].Text.Replace(".", ",");
                    // The comma text is read as tr-TR, whose decimal separator it is, whatever
                    // the system's culture.
                    Decimal nYeniFiyat = Convert.ToDecimal(strFiyat2, CultureInfo.GetCultureInfo("tr-TR"));
                    // vtKayit writes a log row only when the price changed. The old price comes
                    // from the row's label: the price loaded when the form opened, or the one the
                    // last press stored, which is written to the label below.
                    this.vtKayit(nYakitKodu, nEskiFiyat, nYeniFiyat);
                    this.SayaclariGetir();
                    // Writes the new price to the Urun row with this PLU. The label update after
                    // it keeps the next press's old price in step with the table.
                    this.UrunFiyatGuncelle(nYakitKodu, nYeniFiyat);
                    this.lblKuruslu[i].Text = nYeniFiyat + " TL";
                    this.YakitlariGetir();
                    // Lets the online screen reload its fuel data after each stored price.
                    OnlieEkran.yakitGetir();
                    // Keeps four characters for the price board, as an empty entry does from the
                    // label, after dropping the padding zero, e.g. "05,300" -> "5,30" and
                    // "24,500" -> "24,5". Only fuel codes 2, 6, 101 and 100 have a board slot.
                    this.strFiyat = strFiyat2.Substring(strFiyat2.StartsWith("0") ? 1 : 0, 4);
                    if (nYakitKodu == 2)
                        this.panoFiyatKod2 = this.strFiyat;
                    else if (nYakitKodu == 6)
                        this.panoFiyatKod6 = this.strFiyat;
                    else if (nYakitKodu == 101)
                        this.panoFiyatKod101 = this.strFiyat;
                    else if (nYakitKodu == 100)
                        this.panoFiyatKod100 = this.strFiyat;
                }
                else if (this.bosFiyatGirildi)
                {
                    // An empty entry sends the current price to the board, which is the first four
                    // characters of the label text such as "24.5 TL". The row is marked as
                    // unchanged.
                    if (nYakitKodu == 2)
                    {
                        // For example, "24.5 TL" gives "24.5", and "5.3 TL" gives "5.3 " with a
                        // trailing space.
                        this.strFiyat = this.lblKuruslu[i].Text;
                        this.strFiyat = this.strFiyat.Substring(0, 4);
                        this.panoFiyatKod2 = this.strFiyat;
                        this.picOnay[i].ToolTip = "Hiçbir değişiklik yapılmadı!";
                        this.picTamam[i].Visible = false;
                        this.picOnay[i].Visible = true;
                        // Clearing the flag here matters. A later row with a malformed entry
                        // returns false without setting a flag, and would otherwise fall into this
                        // branch.
                        this.bosFiyatGirildi = false;
                    }
                    else if (nYakitKodu == 6)
                    {
                        this.strFiyat = this.lblKuruslu[i].Text;
                        this.strFiyat = this.strFiyat.Substring(0, 4);
                        this.panoFiyatKod6 = this.strFiyat;
                        this.picOnay[i].ToolTip = "Hiçbir değişiklik yapılmadı!";
                        this.picTamam[i].Visible = false;
                        this.picOnay[i].Visible = true;
                        this.bosFiyatGirildi = false;
                    }
                    else if (nYakitKodu == 101)
                    {
                        this.strFiyat = this.lblKuruslu[i].Text;
                        this.strFiyat = this.strFiyat.Substring(0, 4);
                        this.panoFiyatKod101 = this.strFiyat;
                        this.picOnay[i].ToolTip = "Hiçbir değişiklik yapılmadı!";
                        this.picTamam[i].Visible = false;
                        this.picOnay[i].Visible = true;
                        this.bosFiyatGirildi = false;
                    }
                    else if (nYakitKodu == 100)
                    {
                        this.strFiyat = this.lblKuruslu[i].Text;
                        this.strFiyat = this.strFiyat.Substring(0, 4);
                        this.panoFiyatKod100 = this.strFiyat;
                        this.picOnay[i].ToolTip = "Hiçbir değişiklik yapılmadı!";
                        this.picTamam[i].Visible = false;
                        this.picOnay[i].Visible = true;
                        this.bosFiyatGirildi = false;
                    }
                    else
                    {
                        // A fuel code without a board slot gets only the unchanged icon.
                        this.picOnay[i].ToolTip = "Hiçbir değişiklik yapılmadı!";
                        this.picTamam[i].Visible = false;
                        this.picOnay[i].Visible = true;
                        this.bosFiyatGirildi = false;
                    }
                }
                else if (this.sifirFiyatGirildi)
                {
                    // A zero or negative entry sends "****" to the board slot, and the price is
                    // not applied. Codes outside 2, 6, 101 and 100 only clear the flag on a later
                    // row or in the final reset.
                    if (nYakitKodu == 2)
                    {
                        // Unlike the empty branch, this branch changes no icon.
                        this.strFiyat = "****";
                        this.panoFiyatKod2 = this.strFiyat;
                        this.sifirFiyatGirildi = false;
                    }
                    else if (nYakitKodu == 6)
                    {
                        this.strFiyat = "****";
                        this.panoFiyatKod6 = this.strFiyat;
                        this.sifirFiyatGirildi = false;
                    }
                    else if (nYakitKodu == 101)
                    {
                        this.strFiyat = "****";
                        this.panoFiyatKod101 = this.strFiyat;
                        this.sifirFiyatGirildi = false;
                    }
                    else if (nYakitKodu == 100)
                    {
                        this.strFiyat = "****";
                        this.panoFiyatKod100 = this.strFiyat;
                        this.sifirFiyatGirildi = false;
                    }
                }
            }
            // Prices are already stored and logged at this point. The board is only sent to when
            // the box is ticked. A board slot never set during this form's life is passed as null.
            if (!this.chkPanoGonder.Checked)
                return;
            // PanoAyarları is called before every send.
            this.panoFiyatGonder.PanoAyarları();
            this.panoFiyatGonder.PanoGonder(this.panoFiyatKod2, this.panoFiyatKod6, this.panoFiyatKod101, this.panoFiyatKod100);
            // These resets run only on the send path. When the box is unticked, the early return
            // leaves any flag set until a later row, a later send or BtnKapat_Click clears it.
            this.sifirFiyatGirildi = false;
            this.bosFiyatGirildi = false;
        }

        /// <summary>
        /// Validates entry i and rewrites it in place to "NN.NNN". Examples: "5,3" -&gt; "05.300"
        /// and ",75" -&gt; "00.750". It returns false, without setting a flag, for more than two
        /// integer digits, more than three decimals, or no separator. Empty input sets
        /// bosFiyatGirildi. A value of zero or below sets sifirFiyatGirildi. The caller reads these
        /// flags to choose the board text.
        /// </summary>
        public bool degerIncele(int i)
        {
            if (this.txtFiyat[i].Text != "")
            {
                // Comma and dot are both accepted as the separator, and both are normalized to a
                // dot here.
                this.txtFiyat[i].Text = this.txtFiyat[i].Text.Replace(',', '.');
                // An entry without a separator is refused. A whole price such as 24 must be typed
                // as "24," or "24.", which pads to "24.000".
                if (this.txtFiyat[i].Text.Contains("."))
                {
                    // Splits at the first separator, e.g. "5.3" gives str1 "5" and str2 "3".
                    int index = this.txtFiyat[i].Text.IndexOf('.');
                    string str1 = this.txtFiyat[i].Text.Substring(0, index);
                    string str2 = this.txtFiyat[i].Text.Substring(index + 1, this.txtFiyat[i].Text.Length - (index + 1));
                    // Pads the integer part to two digits, e.g. "5" -> "05" and "" -> "00". Three
                    // or more digits are refused, so prices of 100 and above cannot be entered.
                    switch (str1.Length)
                    {
                        case 0:
                            str1 = "00";
                            break;

                        case 1:
                            str1 = "0" + str1;
                            break;

                        case 2:
                            break;

                        default:
                            return false;
                    }
                    // Pads the decimal part on the right to three digits, e.g. "3" -> "300" and
                    // "75" -> "750".
                    switch (str2.Length)
                    {
                        case 0:
                            str2 = "000";
                            break;

                        case 1:
                            str2 = str2 + "00";
                            break;

                        case 2:
                            str2 = str2 + "0";
                            break;

                        case 3:
                            break;

                        default:
                            return false;
                    }
                    try
                    {
                        // The decimal is built with a comma, so the parse follows the current
                        // culture's separator. Any parse error is swallowed, and the entry is
                        // still accepted with its text unchanged.
                        if (Convert.ToDecimal(str1 + "," + str2) <= Decimal.Zero)
                        {
                            // For example, "0.0" is checked as "00,000", which is zero. The flag
                            // is set and the box keeps its text as typed, with the dot.
                            this.sifirFiyatGirildi = true;
                            return false;
                        }
                        // Rewrites the box, e.g. "5.3" -> "05.300". The button handler then relies
                        // on the separator sitting at index 2.
                        this.txtFiyat[i].Text = str1 + "." + str2;
                    }
                    catch
                    {
                    }
                }
                else
                    return false;
            }
            else
            {
                this.bosFiyatGirildi = true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Logs a price change. Nothing is written when the old and new prices are equal, e.g. when
        /// the same price is entered again.
        /// </summary>
        protected void vtKayit(int yakitKodu, decimal eskiFiyat, decimal yeniFiyat)
        {
            if (!(eskiFiyat != yeniFiyat))
                return;
            // PLU is sent as TinyInt here and in UrunFiyatGuncelle, so fuel codes are expected to
            // fit its 0 to 255 range.
            SqlParameter[] sqlParameterArray1 = new SqlParameter[4]
            {
        this.Db.CreateParameter("PLU", SqlDbType.TinyInt, yakitKodu),
        this.Db.CreateParameter("BirimFiyat", SqlDbType.Decimal, yeniFiyat),
        this.Db.CreateParameter("OnayId", SqlDbType.UniqueIdentifier, Guid.Empty),
        this.Db.CreateParameter("EskiFiyat", SqlDbType.Decimal, eskiFiyat)
            };
            this.Db.StoredProcedureCalistir("spInsertUrunFiyatDegisim", sqlParameterArray1);
            // The approval id is taken as the newest change row by Zaman, on the assumption that
            // it is the row the stored procedure just inserted. Two changes saved at the same
            // moment could pick the wrong row.
            string str = this.Db.GetDataTable("SELECT TOP 1 KimlikNo FROM UrunFiyatDegisim Order By Zaman Desc").Rows[0][0].ToString();
            // Fuel code 101 gets a change log row but no row in UrunFiyatUygulama, so pumps do not
            // pick up a price for it through that table.
            if (yakitKodu == 101)
                return;
            // Uygulandi starts at 0 and VtFiyatGuncellendi starts at false, so the row reads as
            // pending until something else marks it as applied.
            SqlParameter[] sqlParameterArray2 = new SqlParameter[6]
            {
        this.Db.CreateParameter("Zaman", SqlDbType.DateTime, DateTime.Now),
        this.Db.CreateParameter("OnayNo", SqlDbType.UniqueIdentifier, new Guid(str)),
        this.Db.CreateParameter("YakitKod", SqlDbType.TinyInt, yakitKodu),
        this.Db.CreateParameter("YeniFiyat", SqlDbType.Decimal, yeniFiyat),
        this.Db.CreateParameter("Uygulandi", SqlDbType.Int, 0),
        this.Db.CreateParameter("VtFiyatGuncellendi", SqlDbType.Bit, false)
            };
            // OnayNo carries the KimlikNo read back above, which links this pending row to its
            // change log row.
            string cmdText = "INSERT UrunFiyatUygulama (Zaman,OnayNo,YakitKod,YeniFiyat,Uygulandi,VtFiyatGuncellendi";
            string str2 = (cmdText + ") VALUES (@Zaman,@OnayNo,@YakitKod,@YeniFiyat,@Uygulandi,@VtFiyatGuncellendi)");
            this.Db.ExecuteNonQuery(str2, sqlParameterArray2, true);
        }

        /// <summary>
        /// Stores the new unit price on the Urun row with this PLU. It is called after vtKayit,
        /// which compares against the row label and not against this table.
        /// </summary>
        private void UrunFiyatGuncelle(int plu, decimal birimFiyat)
        {
            SqlParameter[] sqlParameterArray = new SqlParameter[2]
            {
        this.Db.CreateParameter("PLU", SqlDbType.TinyInt, plu),
        this.Db.CreateParameter("BirimFiyat", SqlDbType.Decimal, birimFiyat)
            };
            this.Db.SQLCalistir("UPDATE Urun SET BirimFiyat = @BirimFiyat WHERE PLU = @PLU", sqlParameterArray);
        }

        /// <summary>
        /// Branding is applied only when the marker file exists. Load errors are ignored, and the
        /// form keeps its default icon and title.
        /// </summary>
        private void FrmFiyat_Load(object sender, EventArgs e)
        {
            // Only the presence of the marker file is checked. Its content is never read.
            if (!File.Exists("c:\\enjeksiyon\\chooseFirma.txt"))
                return;
            try
            {
                // If this icon file is missing or unreadable, the catch also skips the title
                // change below, since that line comes after it.
                this.Icon = new Icon("c:\\enjeksiyon\\chooseTheme1.txt");
                this.Text = this.Text.Replace("Enjeksiyon_One", FrmOtmParametreler.FirmaAdi);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clears both entry flags so that no stale state remains from a previous press.
        /// </summary>
        private void BtnKapat_Click(object sender, EventArgs e)
        {
            this.sifirFiyatGirildi = false;
            this.bosFiyatGirildi = false;
            // btnKapat is also the form's CancelButton, so pressing Escape reaches this handler as
            // well.
            this.Close();
        }

        private void TabFiyat_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (this.btnFiyatDegistir[0] == null)
                return;
            // The change button is shown only on the prices tab, which is page index 0.
            this.btnFiyatDegistir[0].Visible = this.tabFiyat.SelectedTabPageIndex == 0;
        }

        private void TxtFiyat_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only digits, control keys, comma and dot. Pasted text is not filtered here.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.';
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a prices tab and a counters tab above a bottom panel that holds the
        /// send check box and the close button. Most text and sizes come from resource keys through
        /// ApplyResources, and each control's Name is set to its key. The counters grid gets fixed
        /// columns with colPLU first, which SayaclariGetir relies on when it hides index 0.
        /// ControlBox is off, so the title bar has no close box, and btnKapat, set as the
        /// CancelButton, closes the form. YakitlariGetir adds the row panels and the change button
        /// later.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmFiyat));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            tabFiyat = new DevExpress.XtraTab.XtraTabControl();
            tabPageFiyatlar = new DevExpress.XtraTab.XtraTabPage();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            tabPageSayaclar = new DevExpress.XtraTab.XtraTabPage();
            gridSayaclar = new DevExpress.XtraGrid.GridControl();
            gridViewSayaclar = new DevExpress.XtraGrid.Views.Grid.GridView();
            colPLU = new DevExpress.XtraGrid.Columns.GridColumn();
            colYakitKod = new DevExpress.XtraGrid.Columns.GridColumn();
            colLitreSayac = new DevExpress.XtraGrid.Columns.GridColumn();
            colParaSayac = new DevExpress.XtraGrid.Columns.GridColumn();
            colKKSayioSayac = new DevExpress.XtraGrid.Columns.GridColumn();
            colNLSayac = new DevExpress.XtraGrid.Columns.GridColumn();
            colAyrintiYes = new DevExpress.XtraGrid.Columns.GridColumn();
            colAyrintilar = new DevExpress.XtraGrid.Columns.GridColumn();
            pnlAlt = new DevExpress.XtraEditors.PanelControl();
            chkPanoGonder = new System.Windows.Forms.CheckBox();
            btnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabFiyat)).BeginInit();
            this.tabFiyat.SuspendLayout();
            this.tabPageFiyatlar.SuspendLayout();
            this.tabPageSayaclar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSayaclar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSayaclar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlt)).BeginInit();
            this.pnlAlt.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabFiyat
            // 
            this.tabFiyat.LookAndFeel.SkinName = "Metropolis";
            this.tabFiyat.LookAndFeel.UseDefaultLookAndFeel = false;
            resources.ApplyResources(this.tabFiyat, "bbr");
            this.tabFiyat.Name = "bbr";
            this.tabFiyat.SelectedTabPage = this.tabPageFiyatlar;
            this.tabFiyat.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageFiyatlar,
            this.tabPageSayaclar});
            this.tabFiyat.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabFiyat_SelectedPageChanged);
            // 
            // tabPageFiyatlar
            // 
            resources.ApplyResources(this.tabPageFiyatlar, "bbs");
            this.tabPageFiyatlar.Controls.Add(this.labelControl1);
            this.tabPageFiyatlar.Controls.Add(this.labelControl2);
            this.tabPageFiyatlar.Controls.Add(this.labelControl3);
            this.tabPageFiyatlar.Controls.Add(this.labelControl4);
            this.tabPageFiyatlar.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.Money_Bag_icon;
            this.tabPageFiyatlar.Name = "bbs";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("bbu.Appearance.DisabledImage")));
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("bbu.Appearance.Font")));
            this.labelControl1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("bbu.Appearance.ForeColor")));
            this.labelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("bbu.Appearance.GradientMode")));
            this.labelControl1.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("bbu.Appearance.HoverImage")));
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("bbu.Appearance.Image")));
            this.labelControl1.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("bbu.Appearance.PressedImage")));
            resources.ApplyResources(this.labelControl1, "bbu");
            this.labelControl1.Name = "bbu";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("bbv.Appearance.DisabledImage")));
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("bbv.Appearance.Font")));
            this.labelControl2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("bbv.Appearance.ForeColor")));
            this.labelControl2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("bbv.Appearance.GradientMode")));
            this.labelControl2.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("bbv.Appearance.HoverImage")));
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("bbv.Appearance.Image")));
            this.labelControl2.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("bbv.Appearance.PressedImage")));
            resources.ApplyResources(this.labelControl2, "bbv");
            this.labelControl2.Name = "bbv";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("bbw.Appearance.DisabledImage")));
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("bbw.Appearance.Font")));
            this.labelControl3.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("bbw.Appearance.ForeColor")));
            this.labelControl3.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("bbw.Appearance.GradientMode")));
            this.labelControl3.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("bbw.Appearance.HoverImage")));
            this.labelControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("bbw.Appearance.Image")));
            this.labelControl3.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("bbw.Appearance.PressedImage")));
            resources.ApplyResources(this.labelControl3, "bbw");
            this.labelControl3.Name = "bbw";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("bbx.Appearance.DisabledImage")));
            this.labelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("bbx.Appearance.Font")));
            this.labelControl4.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("bbx.Appearance.ForeColor")));
            this.labelControl4.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("bbx.Appearance.GradientMode")));
            this.labelControl4.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("bbx.Appearance.HoverImage")));
            this.labelControl4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("bbx.Appearance.Image")));
            this.labelControl4.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("bbx.Appearance.PressedImage")));
            resources.ApplyResources(this.labelControl4, "bbx");
            this.labelControl4.Name = "bbx";
            // 
            // tabPageSayaclar
            // 
            resources.ApplyResources(this.tabPageSayaclar, "bbt");
            this.tabPageSayaclar.Controls.Add(this.gridSayaclar);
            this.tabPageSayaclar.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.Money_Bag_icon;
            this.tabPageSayaclar.Name = "bbt";
            // 
            // gridSayaclar
            // 
            resources.ApplyResources(this.gridSayaclar, "bby");
            this.gridSayaclar.EmbeddedNavigator.AccessibleDescription = ((string)(resources.GetObject("bby.EmbeddedNavigator.AccessibleDescription")));
            this.gridSayaclar.EmbeddedNavigator.AccessibleName = ((string)(resources.GetObject("bby.EmbeddedNavigator.AccessibleName")));
            this.gridSayaclar.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("bby.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridSayaclar.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bby.EmbeddedNavigator.Anchor")));
            this.gridSayaclar.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bby.EmbeddedNavigator.BackgroundImage")));
            this.gridSayaclar.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("bby.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridSayaclar.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bby.EmbeddedNavigator.ImeMode")));
            this.gridSayaclar.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("bby.EmbeddedNavigator.MaximumSize")));
            this.gridSayaclar.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("bby.EmbeddedNavigator.TextLocation")));
            this.gridSayaclar.EmbeddedNavigator.ToolTip = resources.GetString("bby.EmbeddedNavigator.ToolTip");
            this.gridSayaclar.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("bby.EmbeddedNavigator.ToolTipIconType")));
            this.gridSayaclar.EmbeddedNavigator.ToolTipTitle = resources.GetString("bby.EmbeddedNavigator.ToolTipTitle");
            gridLevelNode1.RelationName = "";
            this.gridSayaclar.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridSayaclar.LookAndFeel.SkinName = "Metropolis";
            this.gridSayaclar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridSayaclar.MainView = this.gridViewSayaclar;
            this.gridSayaclar.Name = "bby";
            this.gridSayaclar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSayaclar});
            // 
            // gridViewSayaclar
            // 
            this.gridViewSayaclar.Appearance.FocusedCell.Font = ((System.Drawing.Font)(resources.GetObject("bbz.Appearance.FocusedCell.Font")));
            this.gridViewSayaclar.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("bbz.Appearance.FocusedCell.ForeColor")));
            this.gridViewSayaclar.Appearance.FocusedCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("bbz.Appearance.FocusedCell.GradientMode")));
            this.gridViewSayaclar.Appearance.FocusedCell.HoverImage = ((System.Drawing.Image)(resources.GetObject("bbz.Appearance.FocusedCell.HoverImage")));
            this.gridViewSayaclar.Appearance.FocusedCell.Image = ((System.Drawing.Image)(resources.GetObject("bbz.Appearance.FocusedCell.Image")));
            this.gridViewSayaclar.Appearance.FocusedCell.PressedImage = ((System.Drawing.Image)(resources.GetObject("bbz.Appearance.FocusedCell.PressedImage")));
            resources.ApplyResources(this.gridViewSayaclar, "bbz");
            this.gridViewSayaclar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPLU,
            this.colYakitKod,
            this.colLitreSayac,
            this.colParaSayac,
            this.colKKSayioSayac,
            this.colNLSayac,
            this.colAyrintiYes,
            this.colAyrintilar});
            this.gridViewSayaclar.GridControl = this.gridSayaclar;
            this.gridViewSayaclar.Name = "bbz";
            // 
            // colPLU
            // 
            resources.ApplyResources(this.colPLU, "bcj");
            this.colPLU.FieldName = "PLU";
            this.colPLU.Name = "bcj";
            // 
            // colYakitKod
            // 
            resources.ApplyResources(this.colYakitKod, "bcc");
            this.colYakitKod.FieldName = "YakitKod";
            this.colYakitKod.Name = "bcc";
            // 
            // colLitreSayac
            // 
            resources.ApplyResources(this.colLitreSayac, "bcd");
            this.colLitreSayac.FieldName = "LitreSayac";
            this.colLitreSayac.Name = "bcd";
            // 
            // colParaSayac
            // 
            resources.ApplyResources(this.colParaSayac, "bce");
            this.colParaSayac.FieldName = "ParaSayac";
            this.colParaSayac.Name = "bce";
            // 
            // colKKSayioSayac
            // 
            resources.ApplyResources(this.colKKSayioSayac, "bcf");
            this.colKKSayioSayac.FieldName = "KKSayioSayac";
            this.colKKSayioSayac.Name = "bcf";
            // 
            // colNLSayac
            // 
            resources.ApplyResources(this.colNLSayac, "bcg");
            this.colNLSayac.FieldName = "NLSayac";
            this.colNLSayac.Name = "bcg";
            // 
            // colAyrintiYes
            // 
            resources.ApplyResources(this.colAyrintiYes, "bch");
            this.colAyrintiYes.FieldName = "AyrintiYes";
            this.colAyrintiYes.Name = "bch";
            // 
            // colAyrintilar
            // 
            resources.ApplyResources(this.colAyrintilar, "bci");
            this.colAyrintilar.FieldName = "Ayrintilar";
            this.colAyrintilar.Name = "bci";
            // 
            // pnlAlt
            // 
            this.pnlAlt.Controls.Add(this.chkPanoGonder);
            this.pnlAlt.Controls.Add(this.btnKapat);
            resources.ApplyResources(this.pnlAlt, "bca");
            this.pnlAlt.LookAndFeel.SkinName = "Metropolis";
            this.pnlAlt.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlAlt.Name = "bca";
            // 
            // chkPanoGonder
            // 
            resources.ApplyResources(this.chkPanoGonder, "bck");
            this.chkPanoGonder.Name = "bck";
            this.chkPanoGonder.UseVisualStyleBackColor = true;
            // 
            // btnKapat
            // 
            this.btnKapat.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("bcb.Appearance.Font")));
            this.btnKapat.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("bcb.Appearance.GradientMode")));
            this.btnKapat.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("bcb.Appearance.Image")));
            this.btnKapat.Appearance.Options.UseFont = true;
            this.btnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnKapat.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.delete;
            this.btnKapat.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            resources.ApplyResources(this.btnKapat, "bcb");
            this.btnKapat.LookAndFeel.SkinName = "Money Twins";
            this.btnKapat.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnKapat.Name = "bcb";
            this.btnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // frmFiyat
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnKapat;
            this.ControlBox = false;
            this.Controls.Add(this.pnlAlt);
            this.Controls.Add(this.tabFiyat);
            this.MinimizeBox = false;
            this.Name = "frmFiyat";
            this.Load += new System.EventHandler(this.FrmFiyat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabFiyat)).EndInit();
            this.tabFiyat.ResumeLayout(false);
            this.tabPageFiyatlar.ResumeLayout(false);
            this.tabPageFiyatlar.PerformLayout();
            this.tabPageSayaclar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSayaclar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSayaclar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlt)).EndInit();
            this.pnlAlt.ResumeLayout(false);
            this.pnlAlt.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
