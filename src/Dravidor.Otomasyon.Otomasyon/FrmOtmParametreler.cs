/*
 * Reads one row of stored yes/no options into a panel of check boxes, and later writes the box
 * states back through the same service object. The constructor calls InitializeComponent, which
 * builds the layout and wires the Load event and both button clicks, so no data moves until the
 * control is loaded. Load fetches a table with ParametreleriCek, keeps it in _dtParametreler and
 * sets the boxes from the columns of its first row. The save button turns the boxes into 0/1
 * bytes, passes them by position to InsertUpdateFiyatTazele and closes the host form; the close
 * button only closes it. Save reads the boxes and not the stored table, so what the user sees is
 * what gets written.
 */
using Dravidor.Otomasyon.Servis;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Hosted settings panel that maps each stored yes/no column to one check box. Load reads the
    /// values into the boxes, and Kaydet writes all of them back in a single call.
    /// </summary>
    public class FrmOtmParametreler : UserControl
    {
        #region Degiskenler

        /// <summary>
        /// Static, so there is one value per process, shared by every instance of this control and
        /// reachable from other code through the class name without creating the panel.
        /// </summary>
        public static string FirmaAdi, Kablosuz,Kablosuz2;
        /// <summary>
        /// These are static in the same way, and a bool field stays false until some code assigns
        /// it.
        /// </summary>
        public static bool TtsFisVer, TtsYakitKes;
        /// <summary>The program's folder, under which the error logs (Hatalar) are written.</summary>
        public static string exePath = Application.StartupPath;

        /// <summary>
        /// Both handlers use this one service object: Load calls ParametreleriCek on it and the
        /// save handler calls InsertUpdateFiyatTazele.
        /// </summary>
        Parametreler _prm = new Parametreler();
        /// <summary>
        /// Starts as an empty table with no rows or columns, so Rows[0] on it would throw; Load
        /// puts the fetched table here before any read.
        /// </summary>
        DataTable _dtParametreler = new DataTable();
        /// <summary>
        /// InitializeComponent never assigns it, so it stays null and the guard in Dispose skips
        /// it.
        /// </summary>
        private IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit chkTahsilatAnliksaHerYenilemedeMusteriFisiYazdir;
        private DevExpress.XtraEditors.CheckEdit chkDieseliEParaBirimiyleGoster;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// The numbered boxes are public, so code outside this control can read or change them, but
        /// Load overwrites any box whose column holds 1, 0 or an empty value.
        /// </summary>
        public DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        public DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        public DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.PanelControl panelControl14;
        public DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.PanelControl panelControl15;
        public DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.PanelControl panelControl16;
        public DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.PanelControl panelControl17;
        public DevExpress.XtraEditors.CheckEdit checkEdit9;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.PanelControl panelControl18;
        public DevExpress.XtraEditors.CheckEdit checkEdit10;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.PanelControl panelControl22;
        public DevExpress.XtraEditors.CheckEdit checkEdit11;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.PanelControl panelControl20;
        public DevExpress.XtraEditors.CheckEdit checkEdit12;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.PanelControl panelControl21;
        public DevExpress.XtraEditors.CheckEdit checkEdit13;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.PanelControl panelControl19;
        public DevExpress.XtraEditors.CheckEdit checkEdit14;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.PanelControl panelControl23;
        public DevExpress.XtraEditors.CheckEdit checkEdit15;
        private DevExpress.XtraEditors.LabelControl labelControl20;

        #endregion

        /// <summary>
        /// Builds the controls only and reads no data; the stored values are applied later by the
        /// Load handler that InitializeComponent attaches.
        /// </summary>
        public FrmOtmParametreler()
        {

            InitializeComponent();
        }

        /// <summary>
        /// Saves all options in one call, then closes the host form. The control must sit inside a
        /// Form, because FindForm() returns null otherwise and the Close call would throw.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {

            // Convert.ToByte(bool) gives 1 for checked and 0 for unchecked, which matches the
            // "1"/"0" strings Load compares against. Arguments are positional, so their order must
            // follow InsertUpdateFiyatTazele's parameter order. The seventh argument is a fixed 1
            // and does not depend on any box.
            _prm.InsertUpdateFiyatTazele(Convert.ToByte(chkTahsilatAnliksaHerYenilemedeMusteriFisiYazdir.Checked), Convert.ToByte(chkDieseliEParaBirimiyleGoster.Checked), Convert.ToByte(checkEdit3.Checked), Convert.ToByte(checkEdit4.Checked), Convert.ToByte(checkEdit5.Checked), Convert.ToByte(checkEdit6.Checked), Convert.ToByte(true), Convert.ToByte(checkEdit8.Checked), Convert.ToByte(checkEdit9.Checked), Convert.ToByte(checkEdit10.Checked), Convert.ToByte(checkEdit11.Checked), Convert.ToByte(checkEdit12.Checked), Convert.ToByte(checkEdit13.Checked), Convert.ToByte(checkEdit14.Checked), Convert.ToByte(checkEdit15.Checked));
            // This runs only after the save call returns, so if InsertUpdateFiyatTazele throws,
            // the form stays open and the user's choices are kept.
            FindForm().Close();
        }



        /// <summary>
        /// Runs after InitializeComponent, so anything set here overrides the designer defaults.
        /// Only the first row of the returned table is read, and an empty table makes Rows[0] throw
        /// before any box is set.
        /// </summary>
        private void FrmOtmParametreler_Load(object sender, EventArgs e)
        {
            // Replaces the empty table created at construction. Every read below assumes the
            // expected column names exist, because a missing column throws.
            _dtParametreler = _prm.ParametreleriCek();

            #region Tahsilat Anlıksa Her Yenilemede Müşteri Fişi Yazdır
            // Same rule in every region below. A DBNull value prints as an empty string and clears
            // the box. "1" checks it and "0" clears it. Any other text leaves the box at its
            // designer default.
            if (!string.IsNullOrEmpty(_dtParametreler.Rows[0]["sTahsilatAnliksaHerYenilemedeMusteriFisiYazdir"].ToString()))
            {
                // The match is on text. An integer 1 prints as "1" and matches, but a bool column
                // would print "True" or "False", match neither branch and leave the box in its
                // designer state.
                if (_dtParametreler.Rows[0]["sTahsilatAnliksaHerYenilemedeMusteriFisiYazdir"].ToString() == "1")
                    chkTahsilatAnliksaHerYenilemedeMusteriFisiYazdir.Checked = true;
                else if (_dtParametreler.Rows[0]["sTahsilatAnliksaHerYenilemedeMusteriFisiYazdir"].ToString() == "0")
                    chkTahsilatAnliksaHerYenilemedeMusteriFisiYazdir.Checked = false;
            }
            else
                chkTahsilatAnliksaHerYenilemedeMusteriFisiYazdir.Checked = false;
            #endregion

            #region Dieseli Para Birimi Göster
            if (!string.IsNullOrEmpty(_dtParametreler.Rows[0]["sDieseliEParaBirimiyleGoster"].ToString()))
            {
                // chkDieseliEParaBirimiyleGoster is the second argument of the save call, after
                // the box set in the region above.
                if (_dtParametreler.Rows[0]["sDieseliEParaBirimiyleGoster"].ToString() == "1")
                    chkDieseliEParaBirimiyleGoster.Checked = true;
                else if (_dtParametreler.Rows[0]["sDieseliEParaBirimiyleGoster"].ToString() == "0")
                    chkDieseliEParaBirimiyleGoster.Checked = false;
            }
            else
                checkEdit3.Checked = false;
            #endregion

            #region Anlık Tahsilatta Fatura Kesenlerin Müşteri Fişini Yazdır
            if (!string.IsNullOrEmpty(_dtParametreler.Rows[0]["sAnliTahsilattaFaturaKesenMusteriFisiYazdir"].ToString()))
            {
                // checkEdit3 is the third argument of the save call.
                if (_dtParametreler.Rows[0]["sAnliTahsilattaFaturaKesenMusteriFisiYazdir"].ToString() == "1")
                    checkEdit3.Checked = true;
                else if (_dtParametreler.Rows[0]["sAnliTahsilattaFaturaKesenMusteriFisiYazdir"].ToString() == "0")
                    checkEdit3.Checked = false;
            }
            else
                checkEdit3.Checked = false;
            #endregion

            #region Barkod Bitiminde Otomatik Doldur
            if (!string.IsNullOrEmpty(_dtParametreler.Rows[0]["sBarkodBitincedeOtamatikDoldur"].ToString()))
            {
                // checkEdit4 goes back as the fourth save argument, so moving this box means
                // moving its Convert.ToByte call in the save handler as well.
                if (_dtParametreler.Rows[0]["sBarkodBitincedeOtamatikDoldur"].ToString() == "1")
                    checkEdit4.Checked = true;
                else if (_dtParametreler.Rows[0]["sBarkodBitincedeOtamatikDoldur"].ToString() == "0")
                    checkEdit4.Checked = false;
            }
            else
                checkEdit4.Checked = false;
            #endregion

            #region Yenile Tuşunda Fiyatları Otamatik Çek
            if (!string.IsNullOrEmpty(_dtParametreler.Rows[0]["sYenileTusundaFiyatlariOtomatikCek"].ToString()))
            {
                // checkEdit5 is the fifth save argument, and like every region this one reads the
                // column by name from row 0 only.
                if (_dtParametreler.Rows[0]["sYenileTusundaFiyatlariOtomatikCek"].ToString() == "1")
                    checkEdit5.Checked = true;
                else if (_dtParametreler.Rows[0]["sYenileTusundaFiyatlariOtomatikCek"].ToString() == "0")
                    checkEdit5.Checked = false;
            }
            else
                checkEdit5.Checked = false;
            #endregion

            #region Araçtan Talimat Verenlerin Müşteri Fişini Yazdır
            if (!string.IsNullOrEmpty(_dtParametreler.Rows[0]["sAractanTahsilEdenlerinMusteriFisiYazdir"].ToString()))
            {
                // checkEdit6 is the sixth save argument, the last one before the fixed seventh
                // value.
                if (_dtParametreler.Rows[0]["sAractanTahsilEdenlerinMusteriFisiYazdir"].ToString() == "1")
                    checkEdit6.Checked = true;
                else if (_dtParametreler.Rows[0]["sAractanTahsilEdenlerinMusteriFisiYazdir"].ToString() == "0")
                    checkEdit6.Checked = false;
            }
            else
                checkEdit6.Checked = false;
            #endregion

            #region Nakit Tahsilatta Onay Gereksindogu Durumunda Araçtan Talimat Ver

            // The column name is used exactly as stored and must stay spelled this way to match
            // the table.
            if (!string.IsNullOrEmpty(_dtParametreler.Rows[0]["sNakitTahsilattaOnayGereksindidiginideArctanTalimatVer"].ToString()))
            {
                // checkEdit8 is the eighth save argument, the first box after the fixed seventh
                // slot.
                if (_dtParametreler.Rows[0]["sNakitTahsilattaOnayGereksindidiginideArctanTalimatVer"].ToString() == "1")
                    checkEdit8.Checked = true;
                else if (_dtParametreler.Rows[0]["sNakitTahsilattaOnayGereksindidiginideArctanTalimatVer"].ToString() == "0")
                    checkEdit8.Checked = false;
            }
            else
                checkEdit8.Checked = false;
            #endregion

            #region Forkliftli İşlem Yap

            // checkEdit9 holds this column and is the ninth save argument. No region reads another
            // region's result, so this box and the related setting in checkEdit11 are loaded and
            // saved independently.
            if (!string.IsNullOrEmpty(_dtParametreler.Rows[0]["sForkliftiKullan"].ToString()))
            {
                if (_dtParametreler.Rows[0]["sForkliftiKullan"].ToString() == "1")
                    checkEdit9.Checked = true;
                else if (_dtParametreler.Rows[0]["sForkliftiKullan"].ToString() == "0")
                    checkEdit9.Checked = false;
            }
            else
                checkEdit9.Checked = false;
            #endregion

            #region Yeni Kalibreyi Tabloda Göster

            if (!string.IsNullOrEmpty(_dtParametreler.Rows[0]["sYeniKalibreyiTabloyaEkle"].ToString()))
            {
                // checkEdit10 is the tenth save argument.
                if (_dtParametreler.Rows[0]["sYeniKalibreyiTabloyaEkle"].ToString() == "1")
                    checkEdit10.Checked = true;
                else if (_dtParametreler.Rows[0]["sYeniKalibreyiTabloyaEkle"].ToString() == "0")
                    checkEdit10.Checked = false;
            }
            else
                checkEdit10.Checked = false;
            #endregion

            #region Forklift Kullanıyor Sorma        

            if (!string.IsNullOrEmpty(_dtParametreler.Rows[0]["sForkliftiKullanSorma"].ToString()))
            {
                // checkEdit11 is the eleventh save argument.
                if (_dtParametreler.Rows[0]["sForkliftiKullanSorma"].ToString() == "1")
                    checkEdit11.Checked = true;
                else if (_dtParametreler.Rows[0]["sForkliftiKullanSorma"].ToString() == "0")
                    checkEdit11.Checked = false;
            }
            else
                checkEdit11.Checked = false;
            #endregion

            #region Forkliftli Çalışma Modunda Yeni Kalibre Otamatik Ekle

            if (!string.IsNullOrEmpty(_dtParametreler.Rows[0]["sOtomatikYeniKalibre"].ToString()))
            {
                // checkEdit12 is the twelfth save argument, and it is set even when checkEdit9 is
                // cleared because nothing here links the two.
                if (_dtParametreler.Rows[0]["sOtomatikYeniKalibre"].ToString() == "1")
                    checkEdit12.Checked = true;
                else if (_dtParametreler.Rows[0]["sOtomatikYeniKalibre"].ToString() == "0")
                    checkEdit12.Checked = false;
            }
            else
                checkEdit12.Checked = false;
            #endregion

            #region Teraziyi Kullan
            if (!string.IsNullOrEmpty(_dtParametreler.Rows[0]["sTeraziyiKullan"].ToString()))
            {
                // checkEdit13 is the thirteenth save argument.
                if (_dtParametreler.Rows[0]["sTeraziyiKullan"].ToString() == "1")
                    checkEdit13.Checked = true;
                else if (_dtParametreler.Rows[0]["sTeraziyiKullan"].ToString() == "0")
                    checkEdit13.Checked = false;
            }
            else
                checkEdit13.Checked = false;
            #endregion

            #region Otomatik Tartı Kaydet Mi Sor
            if (!string.IsNullOrEmpty(_dtParametreler.Rows[0]["sOtomatikTartiKaydet"].ToString()))
            {
                // checkEdit14 is the fourteenth save argument.
                if (_dtParametreler.Rows[0]["sOtomatikTartiKaydet"].ToString() == "1")
                    checkEdit14.Checked = true;
                else if (_dtParametreler.Rows[0]["sOtomatikTartiKaydet"].ToString() == "0")
                    checkEdit14.Checked = false;
            }
            else
                checkEdit14.Checked = false;
            #endregion

            #region TTS Fis Ver   
            // This region is last for a reason. The returns leave the handler, so a region placed
            // after it would run only when sTtsFisKes is empty or not "1"/"0".
            if (!string.IsNullOrEmpty(_dtParametreler.Rows[0]["sTtsFisKes"].ToString()))
            {
                // checkEdit15 is the fifteenth and last save argument. Padded or other text, such
                // as " 1" or "01", matches neither check, so control reaches the end of the method
                // with the box unchanged.
                if (_dtParametreler.Rows[0]["sTtsFisKes"].ToString() == "1")
                {
                    checkEdit15.Checked = true;
                    // Ends Load. Nothing after this region runs for a value of "1".
                    return;
                }

                // A plain if works here because the "1" branch has already returned.
                if (_dtParametreler.Rows[0]["sTtsFisKes"].ToString() == "0")
                {
                    checkEdit15.Checked = false;
                    // Ends Load for a value of "0" as well.
                    return;
                }
            }
            else
                checkEdit15.Checked = false;
            #endregion
        }
        /// <summary>
        /// Closes without saving. Check box changes made since Load are discarded, and the stored
        /// values stay as they were.
        /// </summary>
        private void btnKapat_Click(object sender, EventArgs e)
        {
            // Nothing is written on this path, so the stored values stay as the last successful
            // save left them.
            FindForm().Close();
        }
        /// <summary>
        /// Disposes designer components only when called from Dispose(), not from the finalizer.
        /// The base call still runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is false when the call comes from a finalizer, and other managed objects
            // may already be finalized by then, so they are left alone in that case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The base call disposes the child controls added in InitializeComponent, so the
            // panels and check boxes are released even though this method does not list them.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panel layout. Captions, fonts and positions come from the resource file, so
        /// the labels shown next to checkEdit3 to checkEdit15 are defined there and not in this
        /// code. The Load handler is attached here, so the stored values are applied only after
        /// this layout is complete.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOtmParametreler));
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl19 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit14 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl23 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit15 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl21 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit13 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl20 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit12 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl22 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit11 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl18 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit10 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl17 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit9 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl16 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit8 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl15 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit7 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl14 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl13 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl12 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.chkDieseliEParaBirimiyleGoster = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.chkTahsilatAnliksaHerYenilemedeMusteriFisiYazdir = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl19)).BeginInit();
            this.panelControl19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl23)).BeginInit();
            this.panelControl23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl21)).BeginInit();
            this.panelControl21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl20)).BeginInit();
            this.panelControl20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl22)).BeginInit();
            this.panelControl22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).BeginInit();
            this.panelControl18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).BeginInit();
            this.panelControl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).BeginInit();
            this.panelControl16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).BeginInit();
            this.panelControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).BeginInit();
            this.panelControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).BeginInit();
            this.panelControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).BeginInit();
            this.panelControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDieseliEParaBirimiyleGoster.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTahsilatAnliksaHerYenilemedeMusteriFisiYazdir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.btnKaydet);
            this.panelControl5.Controls.Add(this.btnKapat);
            resources.ApplyResources(this.panelControl5, "panelControl5");
            this.panelControl5.LookAndFeel.SkinName = "Lilian";
            this.panelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl5.Name = "panelControl5";
            // 
            // btnKaydet
            // 
            resources.ApplyResources(this.btnKaydet, "btnKaydet");
            this.btnKaydet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnKaydet.Appearance.Font")));
            this.btnKaydet.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnKaydet.Appearance.ForeColor")));
            this.btnKaydet.Appearance.Options.UseFont = true;
            this.btnKaydet.Appearance.Options.UseForeColor = true;
            this.btnKaydet.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.save2;
            this.btnKaydet.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnKaydet.LookAndFeel.SkinName = "Lilian";
            this.btnKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnKapat
            // 
            resources.ApplyResources(this.btnKapat, "btnKapat");
            this.btnKapat.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnKapat.Appearance.Font")));
            this.btnKapat.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnKapat.Appearance.ForeColor")));
            this.btnKapat.Appearance.Options.UseFont = true;
            this.btnKapat.Appearance.Options.UseForeColor = true;
            this.btnKapat.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.shut_down2;
            this.btnKapat.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnKapat.LookAndFeel.SkinName = "Lilian";
            this.btnKapat.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = ((System.Drawing.Font)(resources.GetObject("xtraTabControl1.AppearancePage.Header.Font")));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.LookAndFeel.SkinName = "Lilian";
            this.xtraTabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.panelControl19);
            this.xtraTabPage1.Controls.Add(this.panelControl23);
            this.xtraTabPage1.Controls.Add(this.panelControl21);
            this.xtraTabPage1.Controls.Add(this.panelControl20);
            this.xtraTabPage1.Controls.Add(this.panelControl22);
            this.xtraTabPage1.Controls.Add(this.panelControl18);
            this.xtraTabPage1.Controls.Add(this.panelControl17);
            this.xtraTabPage1.Controls.Add(this.panelControl16);
            this.xtraTabPage1.Controls.Add(this.panelControl15);
            this.xtraTabPage1.Controls.Add(this.panelControl14);
            this.xtraTabPage1.Controls.Add(this.panelControl13);
            this.xtraTabPage1.Controls.Add(this.panelControl12);
            this.xtraTabPage1.Controls.Add(this.panelControl7);
            this.xtraTabPage1.Controls.Add(this.panelControl2);
            this.xtraTabPage1.Controls.Add(this.panelControl8);
            this.xtraTabPage1.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.akaryakit321;
            this.xtraTabPage1.Name = "xtraTabPage1";
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            // 
            // panelControl19
            // 
            this.panelControl19.Controls.Add(this.checkEdit14);
            this.panelControl19.Controls.Add(this.labelControl19);
            resources.ApplyResources(this.panelControl19, "panelControl19");
            this.panelControl19.LookAndFeel.SkinName = "RJCyanSkin";
            this.panelControl19.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl19.Name = "panelControl19";
            // 
            // checkEdit14
            // 
            resources.ApplyResources(this.checkEdit14, "checkEdit14");
            this.checkEdit14.Name = "checkEdit14";
            this.checkEdit14.Properties.Caption = resources.GetString("checkEdit14.Properties.Caption");
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl19.Appearance.Font")));
            resources.ApplyResources(this.labelControl19, "labelControl19");
            this.labelControl19.Name = "labelControl19";
            // 
            // panelControl23
            // 
            this.panelControl23.Controls.Add(this.checkEdit15);
            this.panelControl23.Controls.Add(this.labelControl20);
            resources.ApplyResources(this.panelControl23, "panelControl23");
            this.panelControl23.LookAndFeel.SkinName = "RJCyanSkin";
            this.panelControl23.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl23.Name = "panelControl23";
            // 
            // checkEdit15
            // 
            resources.ApplyResources(this.checkEdit15, "checkEdit15");
            this.checkEdit15.Name = "checkEdit15";
            this.checkEdit15.Properties.Caption = resources.GetString("checkEdit15.Properties.Caption");
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl20.Appearance.Font")));
            resources.ApplyResources(this.labelControl20, "labelControl20");
            this.labelControl20.Name = "labelControl20";
            // 
            // panelControl21
            // 
            this.panelControl21.Controls.Add(this.checkEdit13);
            this.panelControl21.Controls.Add(this.labelControl18);
            resources.ApplyResources(this.panelControl21, "panelControl21");
            this.panelControl21.LookAndFeel.SkinName = "RJCyanSkin";
            this.panelControl21.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl21.Name = "panelControl21";
            // 
            // checkEdit13
            // 
            resources.ApplyResources(this.checkEdit13, "checkEdit13");
            this.checkEdit13.Name = "checkEdit13";
            this.checkEdit13.Properties.Caption = resources.GetString("checkEdit13.Properties.Caption");
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl18.Appearance.Font")));
            resources.ApplyResources(this.labelControl18, "labelControl18");
            this.labelControl18.Name = "labelControl18";
            // 
            // panelControl20
            // 
            this.panelControl20.Controls.Add(this.checkEdit12);
            this.panelControl20.Controls.Add(this.labelControl21);
            resources.ApplyResources(this.panelControl20, "panelControl20");
            this.panelControl20.LookAndFeel.SkinName = "RJCyanSkin";
            this.panelControl20.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl20.Name = "panelControl20";
            // 
            // checkEdit12
            // 
            resources.ApplyResources(this.checkEdit12, "checkEdit12");
            this.checkEdit12.Name = "checkEdit12";
            this.checkEdit12.Properties.Caption = resources.GetString("checkEdit12.Properties.Caption");
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl21.Appearance.Font")));
            resources.ApplyResources(this.labelControl21, "labelControl21");
            this.labelControl21.Name = "labelControl21";
            // 
            // panelControl22
            // 
            this.panelControl22.Controls.Add(this.checkEdit11);
            this.panelControl22.Controls.Add(this.labelControl23);
            resources.ApplyResources(this.panelControl22, "panelControl22");
            this.panelControl22.LookAndFeel.SkinName = "RJCyanSkin";
            this.panelControl22.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl22.Name = "panelControl22";
            // 
            // checkEdit11
            // 
            resources.ApplyResources(this.checkEdit11, "checkEdit11");
            this.checkEdit11.Name = "checkEdit11";
            this.checkEdit11.Properties.Caption = resources.GetString("checkEdit11.Properties.Caption");
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl23.Appearance.Font")));
            resources.ApplyResources(this.labelControl23, "labelControl23");
            this.labelControl23.Name = "labelControl23";
            // 
            // panelControl18
            // 
            this.panelControl18.Controls.Add(this.checkEdit10);
            this.panelControl18.Controls.Add(this.labelControl17);
            resources.ApplyResources(this.panelControl18, "panelControl18");
            this.panelControl18.LookAndFeel.SkinName = "RJCyanSkin";
            this.panelControl18.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl18.Name = "panelControl18";
            // 
            // checkEdit10
            // 
            resources.ApplyResources(this.checkEdit10, "checkEdit10");
            this.checkEdit10.Name = "checkEdit10";
            this.checkEdit10.Properties.Caption = resources.GetString("checkEdit10.Properties.Caption");
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl17.Appearance.Font")));
            resources.ApplyResources(this.labelControl17, "labelControl17");
            this.labelControl17.Name = "labelControl17";
            // 
            // panelControl17
            // 
            this.panelControl17.Controls.Add(this.checkEdit9);
            this.panelControl17.Controls.Add(this.labelControl16);
            resources.ApplyResources(this.panelControl17, "panelControl17");
            this.panelControl17.LookAndFeel.SkinName = "RJCyanSkin";
            this.panelControl17.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl17.Name = "panelControl17";
            // 
            // checkEdit9
            // 
            resources.ApplyResources(this.checkEdit9, "checkEdit9");
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.Caption = resources.GetString("checkEdit9.Properties.Caption");
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl16.Appearance.Font")));
            resources.ApplyResources(this.labelControl16, "labelControl16");
            this.labelControl16.Name = "labelControl16";
            // 
            // panelControl16
            // 
            this.panelControl16.Controls.Add(this.checkEdit8);
            this.panelControl16.Controls.Add(this.labelControl15);
            resources.ApplyResources(this.panelControl16, "panelControl16");
            this.panelControl16.LookAndFeel.SkinName = "RJCyanSkin";
            this.panelControl16.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl16.Name = "panelControl16";
            // 
            // checkEdit8
            // 
            resources.ApplyResources(this.checkEdit8, "checkEdit8");
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.Caption = resources.GetString("checkEdit8.Properties.Caption");
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl15.Appearance.Font")));
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // panelControl15
            // 
            this.panelControl15.Controls.Add(this.checkEdit7);
            this.panelControl15.Controls.Add(this.labelControl14);
            resources.ApplyResources(this.panelControl15, "panelControl15");
            this.panelControl15.LookAndFeel.SkinName = "RJCyanSkin";
            this.panelControl15.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl15.Name = "panelControl15";
            // 
            // checkEdit7
            // 
            resources.ApplyResources(this.checkEdit7, "checkEdit7");
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.Properties.Caption = resources.GetString("checkEdit7.Properties.Caption");
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl14.Appearance.Font")));
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // panelControl14
            // 
            this.panelControl14.Controls.Add(this.checkEdit6);
            this.panelControl14.Controls.Add(this.labelControl13);
            resources.ApplyResources(this.panelControl14, "panelControl14");
            this.panelControl14.LookAndFeel.SkinName = "RJCyanSkin";
            this.panelControl14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl14.Name = "panelControl14";
            // 
            // checkEdit6
            // 
            resources.ApplyResources(this.checkEdit6, "checkEdit6");
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Caption = resources.GetString("checkEdit6.Properties.Caption");
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl13.Appearance.Font")));
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // panelControl13
            // 
            this.panelControl13.Controls.Add(this.checkEdit5);
            this.panelControl13.Controls.Add(this.labelControl12);
            resources.ApplyResources(this.panelControl13, "panelControl13");
            this.panelControl13.LookAndFeel.SkinName = "RJCyanSkin";
            this.panelControl13.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl13.Name = "panelControl13";
            // 
            // checkEdit5
            // 
            resources.ApplyResources(this.checkEdit5, "checkEdit5");
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Caption = resources.GetString("checkEdit5.Properties.Caption");
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl12.Appearance.Font")));
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // panelControl12
            // 
            this.panelControl12.Controls.Add(this.checkEdit4);
            this.panelControl12.Controls.Add(this.labelControl11);
            resources.ApplyResources(this.panelControl12, "panelControl12");
            this.panelControl12.LookAndFeel.SkinName = "RJCyanSkin";
            this.panelControl12.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl12.Name = "panelControl12";
            // 
            // checkEdit4
            // 
            resources.ApplyResources(this.checkEdit4, "checkEdit4");
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = resources.GetString("checkEdit4.Properties.Caption");
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl11.Appearance.Font")));
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.checkEdit3);
            this.panelControl7.Controls.Add(this.labelControl7);
            resources.ApplyResources(this.panelControl7, "panelControl7");
            this.panelControl7.LookAndFeel.SkinName = "RJCyanSkin";
            this.panelControl7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl7.Name = "panelControl7";
            // 
            // checkEdit3
            // 
            resources.ApplyResources(this.checkEdit3, "checkEdit3");
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = resources.GetString("checkEdit3.Properties.Caption");
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl7.Appearance.Font")));
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.chkDieseliEParaBirimiyleGoster);
            this.panelControl2.Controls.Add(this.labelControl6);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.LookAndFeel.SkinName = "RJCyanSkin";
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            // 
            // chkDieseliEParaBirimiyleGoster
            // 
            resources.ApplyResources(this.chkDieseliEParaBirimiyleGoster, "chkDieseliEParaBirimiyleGoster");
            this.chkDieseliEParaBirimiyleGoster.Name = "chkDieseliEParaBirimiyleGoster";
            this.chkDieseliEParaBirimiyleGoster.Properties.Caption = resources.GetString("chkDieseliEParaBirimiyleGoster.Properties.Caption");
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl6.Appearance.Font")));
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.chkTahsilatAnliksaHerYenilemedeMusteriFisiYazdir);
            this.panelControl8.Controls.Add(this.labelControl8);
            resources.ApplyResources(this.panelControl8, "panelControl8");
            this.panelControl8.LookAndFeel.SkinName = "RJCyanSkin";
            this.panelControl8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl8.Name = "panelControl8";
            // 
            // chkTahsilatAnliksaHerYenilemedeMusteriFisiYazdir
            // 
            resources.ApplyResources(this.chkTahsilatAnliksaHerYenilemedeMusteriFisiYazdir, "chkTahsilatAnliksaHerYenilemedeMusteriFisiYazdir");
            this.chkTahsilatAnliksaHerYenilemedeMusteriFisiYazdir.Name = "chkTahsilatAnliksaHerYenilemedeMusteriFisiYazdir";
            this.chkTahsilatAnliksaHerYenilemedeMusteriFisiYazdir.Properties.Caption = resources.GetString("chkTahsilatAnliksaHerYenilemedeMusteriFisiYazdir.Properties.Caption");
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl8.Appearance.Font")));
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.xtraTabControl1);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.LookAndFeel.SkinName = "Lilian";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            // 
            // FrmOtmParametreler
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl5);
            this.Name = "FrmOtmParametreler";
            this.Load += new System.EventHandler(this.FrmOtmParametreler_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl19)).EndInit();
            this.panelControl19.ResumeLayout(false);
            this.panelControl19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl23)).EndInit();
            this.panelControl23.ResumeLayout(false);
            this.panelControl23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl21)).EndInit();
            this.panelControl21.ResumeLayout(false);
            this.panelControl21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl20)).EndInit();
            this.panelControl20.ResumeLayout(false);
            this.panelControl20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl22)).EndInit();
            this.panelControl22.ResumeLayout(false);
            this.panelControl22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).EndInit();
            this.panelControl18.ResumeLayout(false);
            this.panelControl18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).EndInit();
            this.panelControl17.ResumeLayout(false);
            this.panelControl17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).EndInit();
            this.panelControl16.ResumeLayout(false);
            this.panelControl16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).EndInit();
            this.panelControl15.ResumeLayout(false);
            this.panelControl15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).EndInit();
            this.panelControl14.ResumeLayout(false);
            this.panelControl14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).EndInit();
            this.panelControl13.ResumeLayout(false);
            this.panelControl13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).EndInit();
            this.panelControl12.ResumeLayout(false);
            this.panelControl12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.panelControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDieseliEParaBirimiyleGoster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            this.panelControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTahsilatAnliksaHerYenilemedeMusteriFisiYazdir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
