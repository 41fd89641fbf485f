/*
 * A WinForms control for entering one movement on a current account. It fills a till or POS combo
 * and keeps two arrays of IDs and names at the same positions as the combo items. The user then
 * picks a kind and a type, enters the amount, the dates and a currency, and the save handler turns
 * them into a CariHareket. Three constructors prepare the form: one when opened from
 * FrmCariKartlar, one from a static account ID, and one from a shift form that locks the kind and
 * the type. The kind and type handlers enable and relabel the account group and store their index
 * in HarTur. On save, strings are converted to Guid, decimal and byte values, empty ones get
 * defaults, and the host form is closed once the save succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Dravidor.Otomasyon.Servis;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class FrmCariHareket : UserControl
    {
        Vardiya vardiyaNesne = new Vardiya();
        Servisler serv = new Servisler();
        private int HarTur;
        /// <summary>
        /// Static defaults that the parameterless constructor copies into CbKasa and TxtKasaAdi.
        /// </summary>
        public static string kasa;
        public static string kasaAdi;
        Kasa kasaNesne = new Kasa();
        Servis.Pos posNesne = new Servis.Pos();
        Doviz doviz = new Doviz();
        /// <summary>
        /// Holds the stored ID of each CbKasa item at the same position: column 0 of the till or
        /// POS row.
        /// </summary>
        private string[] kasaID;
        /// <summary>
        /// Holds the name shown in TxtKasaAdi for each CbKasa item, at the same position as kasaID.
        /// </summary>
        private string[] kasaAdID;
        /// <summary>
        /// Position counter that only the shift constructor uses when it fills kasaID and kasaAdID.
        /// </summary>
        private int satirincode;
        Cari cariNesne = new Cari();
        /// <summary>
        /// Only the shift constructor sets this to true, and the save handler then records the
        /// amount as a credit.
        /// </summary>
        public bool VardiyaHareketGirisiMi = false;
        /// <summary>
        /// Column 0 of the account row read by the parameterless constructor.
        /// </summary>
        private string dirum;

        private FrmVardiya fvardiya;
        /// <summary>
        /// Only the shift constructor sets this. It holds the shift form that built this control.
        /// </summary>
        public FrmVardiya FrmVardiya
        {
            get { return fvardiya; }
            set { fvardiya = value; }
        }
        FrmCariKartlar fck;
        public FrmCariKartlar FrmCKartlar
        {
            get { return fck; }
            set { fck = value; }
        }
        private string musteriID;
        public string MusteriID
        {
            get { return musteriID; }
            set { musteriID = value; }
        }
        private string personelID;
        public string PersonelID
        {
            get { return personelID; }
            set { personelID = value; }
        }
        private string belgeID;
        /// <summary>
        /// Document ID saved with the movement. The shift constructor takes it from
        /// FrmVardiya.vHID, and an empty value falls back to a default Guid on save.
        /// </summary>
        public string BelgeID
        {
            get { return belgeID; }
            set { belgeID = value; }
        }
        private string kasaI;
        /// <summary>
        /// ID of the till or POS picked in CbKasa. CbKasa_SelectedIndexChanged sets it, and the
        /// save parses it as the counter-account Guid.
        /// </summary>
        public string KasaID
        {
            get { return kasaI; }
            set { kasaI = value; }
        }
        /// <summary>
        /// Used with a FrmCariKartlar caller. It fills only the till combo, so MusteriID must be
        /// set through its property before saving, because the save parses it as a Guid.
        /// </summary>
        public FrmCariHareket(FrmCariKartlar ck)
        {
            InitializeComponent();
            fck = ck;
            // This constructor fills kasaID and kasaAdID in the same loop, as the name lookup in
            // CbKasa_SelectedIndexChanged needs both.
            kasaID = new string[kasaNesne.KasaListesi().Rows.Count];
            kasaAdID = new string[kasaNesne.KasaListesi().Rows.Count];
            int i = 0;
            foreach (DataRow dr in kasaNesne.KasaListesi().Rows)
            {
                // Column 1 is the text shown, column 0 the stored ID and column 2 the name, so
                // item i maps to kasaID[i] and kasaAdID[i].
                CbKasa.Properties.Items.Add(dr.ItemArray[1].ToString());
                kasaID[i] = dr.ItemArray[0].ToString();
                kasaAdID[i] = dr.ItemArray[2].ToString();
                i++;
            }
        }
        public FrmCariHareket()
        {
            InitializeComponent();
            MusteriID = FrmCariKartlar.id;
            // The parameterless constructor reads the static FrmCariKartlar.id. That value must
            // already hold a valid Guid string, or construction throws.
            DataRow dr1 = new Cari().CariListFromKey(new Guid(MusteriID));
            // Columns 0, 1 and 2 of the account row go to dirum, the account combo text and Txtid,
            // in that order.
            dirum = dr1[0].ToString();
            CbCAdi.Text = dr1[1].ToString();
            Txtid.Text = dr1[2].ToString();
            // The edit date starts at today's short date, and the save parses this text back with
            // Convert.ToDateTime.
            GDuzenlenme.Text = DateTime.Today.ToShortDateString();
            kasaID = new string[kasaNesne.KasaListesi().Rows.Count];
            kasaAdID = new string[kasaNesne.KasaListesi().Rows.Count];
            int i = 0;
            foreach (DataRow dr in kasaNesne.KasaListesi().Rows)
            {
                CbKasa.Properties.Items.Add(dr.ItemArray[1].ToString());
                kasaID[i] = dr.ItemArray[0].ToString();
                kasaAdID[i] = dr.ItemArray[2].ToString();
                i++;
            }
            // kasa and kasaAdi are static, so every instance shares the last values assigned to
            // them.
            CbKasa.Text = kasa;
            TxtKasaAdi.Text = kasaAdi;
        }
        /// <summary>
        /// Vardiya için tanımlı kasa ve cari hesapları alarak girilen hareket türüne göre formu hazırlar.
        /// </summary>
        public FrmCariHareket(FrmVardiya fvardiya, int HarTur)
        {
            InitializeComponent();
            // The HarTur parameter hides the field of the same name, so the switch below reads the
            // argument and the field is left unchanged.
            VardiyaHareketGirisiMi = true;
            FrmVardiya = fvardiya;
            ModulHareketTurTip mht = new ModulHareketTurTip();

            CbHareketTuru.Items.Clear();

            // Filling the kind list here means the Load handler finds items and returns early, so
            // the kind chosen below is kept.
            string[] belgeTurList = mht.BelgeTurList("Carias");

            foreach (string s in belgeTurList)
            {
                CbHareketTuru.Items.Add(s);
            }


            // Both branches fill the parallel arrays from position 0 using this counter.
            satirincode = 0;
            //Kasalar
            DataTable tbKasalar = kasaNesne.KasaListesi();
            DataTable tbPos = posNesne.PosList();

            // A HarTur other than 0 or 1 matches no case, which leaves CbKasa empty and the kind
            // and type unselected.
            switch (HarTur)
            {
                case 0://KASA alacak Z Satış
                    // Index 5 is the credit type, the same index the save handler treats as
                    // credit. The position depends on the order of the list returned by
                    // BelgeTurList("Carias").
                    CbHareketTuru.SelectedIndex = 5;

                    CbHareketTuru.Enabled = false;
                    // Type index 2 labels the account group as the payment account (till), as set
                    // in CbHareketTipi_SelectedIndexChanged.
                    CbHareketTipi.SelectedIndex = 2;
                    CbHareketTipi.Enabled = false;

                    kasaID = new string[kasaNesne.KasaListesi().Rows.Count];
                    kasaAdID = new string[kasaNesne.KasaListesi().Rows.Count];
                    foreach (DataRow dr in tbKasalar.Rows)
                    {
                        CbKasa.Properties.Items.Add(dr.ItemArray[1].ToString());
                        kasaID[satirincode] = dr.ItemArray[0].ToString();
                        kasaAdID[satirincode] = dr.ItemArray[2].ToString();
                        satirincode++;
                    }
                    break;
                case 1://POS Z Satış
                    CbHareketTuru.SelectedIndex = 5;

                    CbHareketTuru.Enabled = false;
                    // Type index 1 relabels the account group as the POS account.
                    CbHareketTipi.SelectedIndex = 1;
                    CbHareketTipi.Enabled = false;

                    // For a POS, column 2 is shown in the combo, column 0 is the stored ID and
                    // column 3 is the name. This differs from the till columns above.
                    kasaID = new string[posNesne.PosList().Rows.Count];
                    kasaAdID = new string[posNesne.PosList().Rows.Count];
                    foreach (DataRow dr in tbPos.Rows)
                    {
                        CbKasa.Properties.Items.Add(dr.ItemArray[2].ToString());
                        kasaID[satirincode] = dr.ItemArray[0].ToString();
                        kasaAdID[satirincode] = dr.ItemArray[3].ToString();
                        satirincode++;
                    }
                    break;
            }



            //Pompa satışları cari hesabı
            PersonelID = fvardiya.pID;
            // The saved CariID comes from VardiyaCariID, while the code and name shown below come
            // from a separate PompaSatislariCarisi lookup.
            Guid carid = vardiyaNesne.VardiyaCariID();
            MusteriID = carid.ToString();

            // Only the first row is used, so the pump-sales account must return at least one row
            // or this throws.
            DataTable dt = cariNesne.PompaSatislariCarisi();
            CbCAdi.Text = dt.Rows[0]["CariKodu"].ToString();
            Txtid.Text = dt.Rows[0]["CariAdi"].ToString();
            // BelgeID is taken from a static on FrmVardiya, so it must be set before this form is
            // built.
            BelgeID = Dravidor.Otomasyon.Otomasyon.FrmVardiya.vHID;
        }

        private void CbHareketTipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // HarTur is shared with CbHareketTuru_SelectedIndexChanged, so it holds whichever
            // combo changed last.
            HarTur = CbHareketTipi.SelectedIndex;
            switch (HarTur)
            {
                // Type 0 disables the account group, so no till or POS can be picked, and clears
                // the description.
                case 0:
                    {
                        groupBox2.Enabled = false;
                        CbAciklama.Text = "";
                        break;
                    }
                case 1:
                    {
                        groupBox2.Enabled = true;
                        groupBox2.Text = "Pos Hesabı";
                        labelControl10.Text = "Pos Kodu";
                        labelControl11.Text = "Pos Adı";
                        CbAciklama.Text = "";
                        break;
                    }
                // Unlike case 1, the description is left as typed.
                case 2:
                    {
                        groupBox2.Enabled = true;
                        groupBox2.Text = "Ödeme Hesabı";
                        labelControl10.Text = "Belge Hareket";
                        labelControl11.Text = "Ödeme Hesabı";
                        break;
                    }
            }
        }

        /// <summary>
        /// Each call builds a new selection form and replaces frm, so only the latest form and its
        /// grid data are shown by seciakis.
        /// </summary>
        public void DataGonder(DataTable dt)
        {
            // This builds the selection form and fills its grid, but does not show it. seciakis
            // shows it when the CbKasa button is pressed.
            frm = General.CreateForm(new FrmSecim(this), "Cari Seçimi", 400, 970);
            // Every control on the created form is cast to FrmSecim, so the form must hold only
            // that control.
            foreach (Control ctl in frm.Controls)
            {
                ((FrmSecim)ctl).gridControl1.DataSource = dt;
            }
        }

        private void BtnDegisiklikleriKaydet_Click(object sender, EventArgs e)
        {
            CariHareket cariHareket = new CariHareket();

            // The amount must be greater than zero; otherwise nothing is saved and the user is
            // asked to enter an amount.
            if (this.cbtutar.Text != "" && Convert.ToDecimal(this.cbtutar.Text) > 0)
            {
                // MusteriID must hold a Guid string here. Each constructor sets it in its own way,
                // and the first one does not set it at all.
                cariHareket.CariID = new Guid(MusteriID);
                // An empty edit date is saved as today.
                cariHareket.Tarih = this.GDuzenlenme.Text != "" ? Convert.ToDateTime(this.GDuzenlenme.Text) : DateTime.Today;

                // For kinds other than 4 and 5 neither branch runs, so Borc and Alacak are not
                // assigned here unless this is a shift entry.
                if (CbHareketTuru.SelectedIndex == 4)//Borç
                {
                    cariHareket.Borc = Convert.ToDecimal(cbtutar.Text);
                    cariHareket.Alacak = 0;
                }
                else if (CbHareketTuru.SelectedIndex == 5)//Alacak
                {
                    cariHareket.Borc = 0;
                    cariHareket.Alacak = Convert.ToDecimal(cbtutar.Text);
                }
                // A shift entry is always recorded as a credit, whatever type is selected, so this
                // overrides the debit and credit branches above.
                if (VardiyaHareketGirisiMi)
                {
                    cariHareket.Borc = 0;
                    cariHareket.Alacak = Convert.ToDecimal(cbtutar.Text);

                }
                cariHareket.Aciklama = CbAciklama.Text;
                // The user ID and the priority number are fixed here and are not read from any
                // control.
                cariHareket.KullaniciID = new Guid();
                cariHareket.OncelikSiraNo = 1;
                // Each optional ID falls back to a new Guid() when its string is empty. A
                // non-empty value must parse as a Guid or the save throws.
                if (!string.IsNullOrEmpty(BelgeID))
                {
                    cariHareket.BelgeID = new Guid(BelgeID);
                }
                else
                {
                    cariHareket.BelgeID = new Guid();
                }

                // The value date uses the same empty-text fallback as the edit date.
                cariHareket.ValorTarihi = ValorTarihi.Text != "" ? Convert.ToDateTime(ValorTarihi.Text) : DateTime.Today;

                if (!string.IsNullOrEmpty(PersonelID))
                {
                    cariHareket.PersonelID = new Guid(PersonelID);
                }
                else
                {
                    cariHareket.PersonelID = new Guid();
                }

                // KasaID stays empty until a CbKasa item is selected, in which case the fallback
                // below is saved.
                if (!string.IsNullOrEmpty(KasaID))
                {
                    cariHareket.KarsiHesapID = new Guid(KasaID);
                }
                else
                {
                    cariHareket.KarsiHesapID = new Guid();
                }

                // An empty foreign-currency field is saved as zero.
                if (!string.IsNullOrEmpty(TxtDovizTutar.Text))
                {
                    cariHareket.DovizTutar = Convert.ToDecimal(TxtDovizTutar.Text);
                }
                else
                {
                    cariHareket.DovizTutar = 0;
                }
                // The currency name is saved as shown, even when empty. BtnDovizSeci_Click is what
                // fills it.
                cariHareket.DovizTur = TxtDovizTur.Text;

                // The change time carries the current clock time, while Tarih holds only the
                // chosen date.
                cariHareket.DegistirilmeTarihi = System.DateTime.Now;
                ModulHareketTurTip mht = new ModulHareketTurTip();
                // The type and kind IDs are looked up from the displayed text, so the combo text
                // must match the names ModulHareketTurTip returns. The values must also fit in a
                // byte.
                cariHareket.HareketTurID = Convert.ToByte(mht.BelgeTurIDGetir(CbHareketTuru.Text));
                cariHareket.HareketTipID = Convert.ToByte(mht.BelgeTipIDGetir(CbHareketTipi.Text));
                // A result greater than zero counts as saved, and the hosting form is then closed.
                if (cariHareket.HareketKaydet(cariHareket) > 0)
                {
                    MessageBox.Show("Hareket Kaydedildi");
                    // The control must sit in a form at this point, because FindForm's result is
                    // used directly.
                    this.FindForm().Close();

                }
                else
                {
                    MessageBox.Show("Hareket Kaydedilirken bir hata oluştu");
                }
            }
            else
            {
                MessageBox.Show("Tutar Girmelisiniz");
            }
        }
        /// <summary>
        /// The selection form built by DataGonder. It stays null until DataGonder runs.
        /// </summary>
        Form frm;
        /// <summary>
        /// Wired to the button of CbKasa. ShowDialog blocks until the selection form closes, and
        /// the same form can be shown again on the next press.
        /// </summary>
        private void seciakis(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Pressing the button before DataGonder has run does nothing.
            if (frm != null)
            {
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Row of the chosen currency, set from outside this class. BtnDovizSeci_Click reads its
        /// Table, BirimIsmi and Alis.
        /// </summary>
        public DataRow Doviz { get; set; }
        private void BtnDovizSeci_Click(object sender, EventArgs e)
        {
            // FrmDoviz receives this control, through which the Doviz row can be set.
            FrmDoviz frmdvz = new FrmDoviz(this);
            General.CreateForm(frmdvz, "Döviz Seçimi", 485, 370).ShowDialog();
            // Doviz is expected to be set by FrmDoviz while its dialog is open. Doviz is read here
            // right after the dialog closes.
            if (Doviz.Table.Rows.Count > 0)
            {
                // BirimIsmi becomes the currency name that the save stores as DovizTur.
                TxtDovizTur.Text = Doviz["BirimIsmi"].ToString();
                // The foreign amount is the entered amount divided by the buying rate, for example
                // 1000 / 25 = 40.00, rounded to two decimals.
                decimal dvztut = Convert.ToDecimal(cbtutar.Text) / Convert.ToDecimal(Doviz["Alis"].ToString());
                TxtDovizTutar.Text = string.Format("{0:N2}", Math.Round(dvztut, 2));
            }
        }


        private void BtnCariHareketıkapat_Click(object sender, EventArgs e)
        {
            // Closes the host form without saving anything.
            this.FindForm().Close();

        }
        /// <summary>
        /// Runs on each CbKasa selection, and the KasaID it sets is what the save stores as the
        /// counter account.
        /// </summary>
        private void CbKasa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected position indexes kasaID and kasaAdID directly. This works only while
            // both arrays are filled in the same loop and order as the CbKasa items.
            KasaID = kasaID[CbKasa.SelectedIndex];
            TxtKasaAdi.Text = kasaAdID[CbKasa.SelectedIndex];
        }

        private void CbHareketTuru_SelectedIndexChanged(object sender, EventArgs e)
        {
            ModulHareketTurTip mht = new ModulHareketTurTip();
            // The type list depends on the chosen kind, so it is rebuilt on every kind change
            // before the panel settings below are applied.
            CbHareketTipi.Properties.Items.Clear();

            string[] belgeTipList = mht.BelgeTipList(CbHareketTuru.Text);

            foreach (string s in belgeTipList)
            {
                CbHareketTipi.Properties.Items.Add(s);
            }

            // The kind index overwrites whatever type index CbHareketTipi_SelectedIndexChanged
            // stored before.
            HarTur = CbHareketTuru.SelectedIndex;
            switch (HarTur)
            {
                // Kinds 0 to 3 and 6 only disable the account group and leave the rebuilt type
                // list unselected.
                case 0:
                    {
                        groupBox2.Enabled = false;//ödeme hesabı
                        break;
                    }

                case 1:
                    {
                        groupBox2.Enabled = false;
                        break;
                    }
                case 2:
                    {
                        groupBox2.Enabled = false;
                        break;
                    }

                case 3:
                    {
                        groupBox2.Enabled = false;
                        break;
                    }
                case 4://BORÇ
                    {
                        groupBox2.Enabled = true;
                        groupBox2.Text = "Ödeme Hesabı";
                        labelControl10.Text = "Belge Hareket";
                        labelControl11.Text = "Ödeme Hesabı";
                        // Setting the type index here raises CbHareketTipi_SelectedIndexChanged,
                        // which sets the group labels again for index 2.
                        CbHareketTipi.SelectedIndex = 2;
                        break;
                    }
                case 5://ALACAK
                    {
                        // Credit gets the same panel as debit. Only the save handler tells them
                        // apart, by index 4 or 5.
                        groupBox2.Enabled = true;
                        groupBox2.Text = "Ödeme Hesabı";
                        labelControl10.Text = "Belge Hareket";
                        labelControl11.Text = "Ödeme Hesabı";
                        CbHareketTipi.SelectedIndex = 2;
                        break;

                    }
                case 6:
                    {
                        groupBox2.Enabled = false;
                        break;
                    }
            }
        }

        /// <summary>
        /// Load fills the kind list unless a constructor has already filled it, so a selection a
        /// constructor made earlier is kept.
        /// </summary>
        private void FrmDovizhaareket_Load(object sender, EventArgs e)
        {
            if (CbHareketTuru.Items.Count > 0)
                return;
            ModulHareketTurTip mht = new ModulHareketTurTip();
            CbHareketTuru.Items.Clear();

            string[] belgeTurList = mht.BelgeTurList("Carias");

            foreach (string s in belgeTurList)
            {
                CbHareketTuru.Items.Add(s);
            }
        }

        private void CbUcretigiri_EditValueChanged(object sender, EventArgs e)
        {
            // An empty box is left as it is, so the user can clear the amount.
            if (cbtutar.Text != "")
            {
                // The text is re-formatted as a two-decimal number on each change. Assigning Text
                // raises TextChanged again, and the second pass yields the same text.
                cbtutar.Text = string.Format("{0:N2}", Convert.ToDecimal(cbtutar.Text));
            }
        }

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// The components container is disposed only when disposing is true and the container
        /// exists.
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
        /// Builds the controls, applies sizes and texts from the resource file, and wires the
        /// handlers. CbKasa's button goes to seciakis and its selection to
        /// CbKasa_SelectedIndexChanged, both movement combos go to their handlers, cbtutar's
        /// TextChanged goes to the formatter, and Load goes to FrmDovizhaareket_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCariHareket));
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.TxtDovizTur = new DevExpress.XtraEditors.TextEdit();
            this.BtnCariHareketıkapat = new DevExpress.XtraEditors.SimpleButton();
            this.CbAciklama = new DevExpress.XtraEditors.MemoEdit();
            this.BtnDegisiklikleriKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.CbKasa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new System.Windows.Forms.Label();
            this.labelControl11 = new System.Windows.Forms.Label();
            this.TxtKasaAdi = new System.Windows.Forms.TextBox();
            this.BtnKasaSec = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Txtid = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.BtnCariSec = new DevExpress.XtraEditors.SimpleButton();
            this.CbCAdi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CbHareketTuru = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.CbHareketTipi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.BtnDovizSeci = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDovizTutar = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.cbtutar = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ValorTarihi = new DevExpress.XtraEditors.DateEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.GDuzenlenme = new DevExpress.XtraEditors.DateEdit();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDovizTur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbAciklama.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CbKasa.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CbCAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbHareketTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDovizTutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbtutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValorTarihi.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValorTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GDuzenlenme.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GDuzenlenme.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AllowDrop = true;
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.LookAndFeel.SkinName = "Money Twins";
            this.xtraTabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTabPage1.Appearance.PageClient.BackColor")));
            this.xtraTabPage1.Appearance.PageClient.Options.UseBackColor = true;
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            this.xtraTabPage1.Controls.Add(this.TxtDovizTur);
            this.xtraTabPage1.Controls.Add(this.BtnCariHareketıkapat);
            this.xtraTabPage1.Controls.Add(this.CbAciklama);
            this.xtraTabPage1.Controls.Add(this.BtnDegisiklikleriKaydet);
            this.xtraTabPage1.Controls.Add(this.label10);
            this.xtraTabPage1.Controls.Add(this.groupBox2);
            this.xtraTabPage1.Controls.Add(this.groupBox1);
            this.xtraTabPage1.Controls.Add(this.CbHareketTuru);
            this.xtraTabPage1.Controls.Add(this.label9);
            this.xtraTabPage1.Controls.Add(this.CbHareketTipi);
            this.xtraTabPage1.Controls.Add(this.label8);
            this.xtraTabPage1.Controls.Add(this.BtnDovizSeci);
            this.xtraTabPage1.Controls.Add(this.TxtDovizTutar);
            this.xtraTabPage1.Controls.Add(this.label1);
            this.xtraTabPage1.Controls.Add(this.cbtutar);
            this.xtraTabPage1.Controls.Add(this.label2);
            this.xtraTabPage1.Controls.Add(this.label3);
            this.xtraTabPage1.Controls.Add(this.ValorTarihi);
            this.xtraTabPage1.Controls.Add(this.label6);
            this.xtraTabPage1.Controls.Add(this.GDuzenlenme);
            this.xtraTabPage1.Controls.Add(this.label7);
            this.xtraTabPage1.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.YCariAyar;
            this.xtraTabPage1.Name = "xtraTabPage1";
            // 
            // TxtDovizTur
            // 
            resources.ApplyResources(this.TxtDovizTur, "TxtDovizTur");
            this.TxtDovizTur.Name = "TxtDovizTur";
            this.TxtDovizTur.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("TxtDovizTur.Properties.Appearance.BackColor")));
            this.TxtDovizTur.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("TxtDovizTur.Properties.Appearance.Font")));
            this.TxtDovizTur.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDovizTur.Properties.Appearance.Options.UseFont = true;
            // 
            // BtnCariHareketıkapat
            // 
            this.BtnCariHareketıkapat.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnCariHareketıkapat.Appearance.Font")));
            this.BtnCariHareketıkapat.Appearance.Options.UseFont = true;
            this.BtnCariHareketıkapat.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.shut_down;
            this.BtnCariHareketıkapat.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.BtnCariHareketıkapat, "BtnCariHareketıkapat");
            this.BtnCariHareketıkapat.LookAndFeel.SkinName = "Office 2007 Blue";
            this.BtnCariHareketıkapat.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnCariHareketıkapat.Name = "BtnCariHareketıkapat";
            this.BtnCariHareketıkapat.Click += new System.EventHandler(this.BtnCariHareketıkapat_Click);
            // 
            // CbAciklama
            // 
            resources.ApplyResources(this.CbAciklama, "CbAciklama");
            this.CbAciklama.Name = "CbAciklama";
            // 
            // BtnDegisiklikleriKaydet
            // 
            this.BtnDegisiklikleriKaydet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnDegisiklikleriKaydet.Appearance.Font")));
            this.BtnDegisiklikleriKaydet.Appearance.Options.UseFont = true;
            this.BtnDegisiklikleriKaydet.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.save1;
            this.BtnDegisiklikleriKaydet.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.BtnDegisiklikleriKaydet, "BtnDegisiklikleriKaydet");
            this.BtnDegisiklikleriKaydet.LookAndFeel.SkinName = "Office 2007 Blue";
            this.BtnDegisiklikleriKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnDegisiklikleriKaydet.Name = "BtnDegisiklikleriKaydet";
            this.BtnDegisiklikleriKaydet.Click += new System.EventHandler(this.BtnDegisiklikleriKaydet_Click);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.CbKasa);
            this.groupBox2.Controls.Add(this.labelControl10);
            this.groupBox2.Controls.Add(this.labelControl11);
            this.groupBox2.Controls.Add(this.TxtKasaAdi);
            this.groupBox2.Controls.Add(this.BtnKasaSec);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // CbKasa
            // 
            resources.ApplyResources(this.CbKasa, "CbKasa");
            this.CbKasa.Name = "CbKasa";
            this.CbKasa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CbKasa.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
            this.CbKasa.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.CbKasa.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.seciakis);
            this.CbKasa.SelectedIndexChanged += new System.EventHandler(this.CbKasa_SelectedIndexChanged);
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // TxtKasaAdi
            // 
            this.TxtKasaAdi.BackColor = System.Drawing.SystemColors.ScrollBar;
            resources.ApplyResources(this.TxtKasaAdi, "TxtKasaAdi");
            this.TxtKasaAdi.Name = "TxtKasaAdi";
            // 
            // BtnKasaSec
            // 
            resources.ApplyResources(this.BtnKasaSec, "BtnKasaSec");
            this.BtnKasaSec.LookAndFeel.SkinName = "Office 2007 Blue";
            this.BtnKasaSec.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnKasaSec.Name = "BtnKasaSec";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Txtid);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.BtnCariSec);
            this.groupBox1.Controls.Add(this.CbCAdi);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // Txtid
            // 
            this.Txtid.BackColor = System.Drawing.SystemColors.ScrollBar;
            resources.ApplyResources(this.Txtid, "Txtid");
            this.Txtid.Name = "Txtid";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // BtnCariSec
            // 
            resources.ApplyResources(this.BtnCariSec, "BtnCariSec");
            this.BtnCariSec.LookAndFeel.SkinName = "Office 2007 Blue";
            this.BtnCariSec.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnCariSec.Name = "BtnCariSec";
            // 
            // CbCAdi
            // 
            resources.ApplyResources(this.CbCAdi, "CbCAdi");
            this.CbCAdi.Name = "CbCAdi";
            this.CbCAdi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CbCAdi.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
            this.CbCAdi.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // CbHareketTuru
            // 
            this.CbHareketTuru.FormattingEnabled = true;
            resources.ApplyResources(this.CbHareketTuru, "CbHareketTuru");
            this.CbHareketTuru.Name = "CbHareketTuru";
            this.CbHareketTuru.SelectedIndexChanged += new System.EventHandler(this.CbHareketTuru_SelectedIndexChanged);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // CbHareketTipi
            // 
            resources.ApplyResources(this.CbHareketTipi, "CbHareketTipi");
            this.CbHareketTipi.Name = "CbHareketTipi";
            this.CbHareketTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbHareketTipi.Properties.Buttons"))))});
            this.CbHareketTipi.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
            this.CbHareketTipi.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.CbHareketTipi.SelectedIndexChanged += new System.EventHandler(this.CbHareketTipi_SelectedIndexChanged);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // BtnDovizSeci
            // 
            this.BtnDovizSeci.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.YDoviz;
            resources.ApplyResources(this.BtnDovizSeci, "BtnDovizSeci");
            this.BtnDovizSeci.LookAndFeel.SkinName = "Office 2007 Blue";
            this.BtnDovizSeci.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnDovizSeci.Name = "BtnDovizSeci";
            this.BtnDovizSeci.Click += new System.EventHandler(this.BtnDovizSeci_Click);
            // 
            // TxtDovizTutar
            // 
            resources.ApplyResources(this.TxtDovizTutar, "TxtDovizTutar");
            this.TxtDovizTutar.Name = "TxtDovizTutar";
            this.TxtDovizTutar.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("TxtDovizTutar.Properties.Appearance.BackColor")));
            this.TxtDovizTutar.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("TxtDovizTutar.Properties.Appearance.Font")));
            this.TxtDovizTutar.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDovizTutar.Properties.Appearance.Options.UseFont = true;
            this.TxtDovizTutar.Properties.Mask.EditMask = resources.GetString("TxtDovizTutar.Properties.Mask.EditMask");
            this.TxtDovizTutar.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtDovizTutar.Properties.Mask.MaskType")));
            this.TxtDovizTutar.Properties.ReadOnly = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cbtutar
            // 
            resources.ApplyResources(this.cbtutar, "cbtutar");
            this.cbtutar.Name = "cbtutar";
            this.cbtutar.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cbtutar.Properties.Appearance.Font")));
            this.cbtutar.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("cbtutar.Properties.Appearance.ForeColor")));
            this.cbtutar.Properties.Appearance.Options.UseFont = true;
            this.cbtutar.Properties.Appearance.Options.UseForeColor = true;
            this.cbtutar.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
            this.cbtutar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtutar.Properties.Mask.EditMask = resources.GetString("cbtutar.Properties.Mask.EditMask");
            this.cbtutar.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("cbtutar.Properties.Mask.MaskType")));
            this.cbtutar.TextChanged += new System.EventHandler(this.CbUcretigiri_EditValueChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // ValorTarihi
            // 
            resources.ApplyResources(this.ValorTarihi, "ValorTarihi");
            this.ValorTarihi.Name = "ValorTarihi";
            this.ValorTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ValorTarihi.Properties.Buttons"))))});
            this.ValorTarihi.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
            this.ValorTarihi.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ValorTarihi.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // GDuzenlenme
            // 
            resources.ApplyResources(this.GDuzenlenme, "GDuzenlenme");
            this.GDuzenlenme.Name = "GDuzenlenme";
            this.GDuzenlenme.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("GDuzenlenme.Properties.Buttons"))))});
            this.GDuzenlenme.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
            this.GDuzenlenme.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GDuzenlenme.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // FrmCariHareket
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FrmCariHareket";
            this.Load += new System.EventHandler(this.FrmDovizhaareket_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDovizTur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbAciklama.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CbKasa.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CbCAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbHareketTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDovizTutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbtutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValorTarihi.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValorTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GDuzenlenme.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GDuzenlenme.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.SimpleButton BtnDovizSeci;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Amount box whose mask comes from resources. Its text feeds the formatter, the currency
        /// conversion and the save.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit cbtutar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SimpleButton BtnKasaSec;
        private System.Windows.Forms.Label labelControl11;
        private System.Windows.Forms.Label labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit CbCAdi;
        private DevExpress.XtraEditors.SimpleButton BtnCariSec;
        private System.Windows.Forms.TextBox Txtid;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.DateEdit ValorTarihi;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.DateEdit GDuzenlenme;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.SimpleButton BtnDegisiklikleriKaydet;
        /// <summary>
        /// CbKasa and TxtKasaAdi are public, but KasaID changes only through CbKasa's selection.
        /// Code that fills TxtKasaAdi directly does not change the saved counter account.
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit CbKasa;
        public System.Windows.Forms.TextBox TxtKasaAdi;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.MemoEdit CbAciklama;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.SimpleButton BtnCariHareketıkapat;
        /// <summary>
        /// Read-only and filled by BtnDovizSeci_Click. The save parses its text back as the foreign
        /// amount.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit TxtDovizTutar;
        private DevExpress.XtraEditors.TextEdit TxtDovizTur;
        public DevExpress.XtraEditors.ComboBoxEdit CbHareketTipi;
        /// <summary>
        /// CbHareketTuru is a standard ComboBox, so its items go through Items, while the other
        /// combos use Properties.Items.
        /// </summary>
        public System.Windows.Forms.ComboBox CbHareketTuru;
    }
}
