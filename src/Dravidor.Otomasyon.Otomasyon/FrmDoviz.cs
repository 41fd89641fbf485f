/*
 * Shows currency rates in two grids, one built from an XML rate feed and one from rates stored
 * through Doviz. A shared entry panel adds or edits a stored rate. Its mode is carried only by
 * whether textEditDovizKodu is enabled, and save passes mode 0 or 1 from that. The refresh button
 * writes every feed row to storage in mode 2 behind an overlay, and a one-shot timer tick hides
 * the overlay and rebinds the stored grid. After each save or delete the stored grid is rebound
 * and Edit follows its row count. Double-clicking a stored row hands it to CariHareket, when set,
 * and closes the host form.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Data;
using System.Globalization;
using Dravidor.Otomasyon.Servis;
using DevExpress.XtraGrid;
using System.Drawing;
using Dravidor.Otomasyon.Otomasyon.Properties;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Panel state is switched by hand in each handler. Opening the entry panel or the overlay
    /// disables the tab control and the four main buttons, and the closing paths turn them back on,
    /// except that the timer tick leaves the refresh button off.
    /// </summary>
    public class FrmDoviz : UserControl
    {
        /// <summary>
        /// Assigned in the constructors after InitializeComponent; it only times how long the
        /// refresh overlay stays up.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Bound to the table from DovizSource. Its columns' field names are the
        /// FrmDoviz_DovizSource_* resource strings that DovizSource also uses as column names, so
        /// the two must stay in step.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlDoviz;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDoviz;
        private System.Windows.Forms.Label labelControl12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDoviz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKodu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSatis;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAlis;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonYeni;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        /// <summary>
        /// Bound to the result of KayitliDovizleriGetir. The handlers read its rows through the
        /// FrmDoviz_FrmDoviz_Load_* resource names, so the stored data must have columns by those
        /// names.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlKayitliDoviz;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKayitliDoviz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKayitliDoviz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKayitliKodu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKayitliSatis;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKayitliAlis;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDuzenle;
        private DevExpress.XtraEditors.SimpleButton simpleButtonKapat;
        /// <summary>
        /// Holds the DÖVİZ column value. Its Enabled flag marks the panel mode: enabled after the
        /// new button, disabled after the edit button.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditDovizKodu;
        private DevExpress.XtraEditors.SimpleButton simpleButtonIptal;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonKaydet;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEditAlis;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Holds the KODU column value; each change to it runs the feed lookup in
        /// textEditDovizAlis_EditValueChanged.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditDovizAlis;
        /// <summary>
        /// Entry panel shared by new and edit; the two modes differ in caption image, left offset
        /// and which fields are locked.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl panelControl2;
        private DevExpress.XtraEditors.TextEdit textEditSatis;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSil;
        /// <summary>
        /// Its Click is wired to simpleButtonSil_Click, so the link in each stored row deletes the
        /// grid's focused row.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEditSil;
        /// <summary>
        /// Overlay with a loading picture, shown by the refresh button and hidden by the timer
        /// tick.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl panelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;

        /// <summary>
        /// This is the current-account transaction screen that receives the stored rate picked by
        /// double-click.
        /// </summary>
        public FrmCariHareket CariHareket { get; set; }
        /// <summary>
        /// Used when a transaction screen wants a rate back; the grids are filled later by the Load
        /// handler.
        /// </summary>
        public FrmDoviz(FrmCariHareket form)
        {
            InitializeComponent();
            this.timer1 = new System.Windows.Forms.Timer();
            CariHareket = form;
        }

        /// <summary>
        /// This constructor leaves CariHareket unset.
        /// </summary>
        public FrmDoviz()
        {
            InitializeComponent();
            this.timer1 = new System.Windows.Forms.Timer();
        }

        /// <summary>
        /// Loads the whole feed synchronously, builds one string row per slot, and as a side effect
        /// writes the feed date into labelControl12. Rates are kept as the feed's text; the refresh
        /// and lookup code converts them later. Any failure to load or parse the feed throws out of
        /// this method to its caller.
        /// </summary>
        public DataTable DovizSource()
        {
            DataTable dtDoviz = new DataTable();
            // All columns are string, so the feed grid shows the text exactly as read and sorts it
            // as text.
            dtDoviz.Columns.Add(new DataColumn(Resources.FrmDoviz_DovizSource_DÖVİZ, typeof(string)));
            dtDoviz.Columns.Add(new DataColumn(Resources.FrmDoviz_DovizSource_KODU, typeof(string)));
            dtDoviz.Columns.Add(new DataColumn(Resources.FrmDoviz_DovizSource_SATIŞ, typeof(string)));
            dtDoviz.Columns.Add(new DataColumn(Resources.FrmDoviz_DovizSource_ALIŞ, typeof(string)));
            
            DataRow dtRow;
            // The feed location comes from a resource string and is read when Load runs below.
            XmlTextReader reader = new XmlTextReader(Resources.FrmDoviz_DovizSource_http___www_tcmb_gov_tr_kurlar_today_xml);
            // With no resolver, the reader does not fetch external DTDs or entities while loading
            // the feed.
            reader.XmlResolver = null;
            XmlDocument doc = new XmlDocument();
            doc.Load(reader);
            // The date node must be present, because its InnerText is read without a null check.
            XmlNode xDonem = doc.SelectSingleNode(Resources.FrmDoviz_DovizSource_Tarih_Date_Donem);
            doc.SelectNodes(Resources.FrmDoviz_DovizSource_Tarih_Date_Currency_Donem);
            // Four parallel lists are selected by resource XPath strings; the loop indexes all
            // four with the same position.
            XmlNodeList xnListIsim = doc.SelectNodes(Resources.FrmDoviz_DovizSource_Tarih_Date_Currency_CurrencyName_Donem);
            XmlNodeList xnListIsim1 = doc.SelectNodes(Resources.FrmDoviz_DovizSource_Tarih_Date_Currency_Isim_Donem);
            XmlNodeList xnListIsim2 = doc.SelectNodes(Resources.FrmDoviz_DovizSource_Tarih_Date_Currency_ForexBuying_Donem);
            XmlNodeList xnListIsim3 = doc.SelectNodes(Resources.FrmDoviz_DovizSource_Tarih_Date_Currency_ForexSelling_Donem);
            // The label shows the date node's text with a resource suffix appended.
            labelControl12.Text = xDonem.InnerText.ToString() + Resources.FrmDoviz_DovizSource_;

            // The feed lists are read by fixed position: 19 slots with slot 2 skipped, so 18 rows
            // are produced. All four node lists must hold at least 19 items, or Item(i) returns
            // null and the InnerText call throws.
            int sayi = 19;
            // The same index i is used across the four parallel lists, so name, code, selling and
            // buying values line up only while the feed keeps them in matching order.
            for (int i = 0; i < sayi; i++)
            {
                if (i != 2)
                {
                    dtRow = dtDoviz.NewRow();
                    dtRow[0] = xnListIsim.Item(i).InnerText.ToString();
                    dtRow[1] = xnListIsim1.Item(i).InnerText.ToString();
                    dtRow[2] = xnListIsim2.Item(i).InnerText.ToString();
                    dtRow[3] = xnListIsim3.Item(i).InnerText.ToString();

                    dtDoviz.Rows.Add(dtRow);
                }
            }
            

            return dtDoviz;
        }

        /// <summary>
        /// DovizSource runs before the stored grid is bound, so if the feed fails, the stored grid
        /// stays unbound and the Edit state is not set.
        /// </summary>
        private void FrmDoviz_Load(object sender, EventArgs e)
        {
            Doviz doviz = new Doviz();

            gridControlDoviz.DataSource = DovizSource();
            gridControlKayitliDoviz.DataSource = doviz.KayitliDovizleriGetir();
            // Edit reads the focused stored row, so it stays disabled while the stored grid is
            // empty.
            if (gridViewKayitliDoviz.RowCount == 0)
            {
                simpleButtonDuzenle.Enabled = false;
            }
            else
            {
                simpleButtonDuzenle.Enabled = true;
            }
        }
                

        /// <summary>
        /// Reads the column through FrmDoviz_FrmDoviz_Load_DÖVİZ, while DovizSource named it with
        /// FrmDoviz_DovizSource_DÖVİZ; the lookup works only if both resources hold the same text.
        /// </summary>
        private void gridControlDoviz_DoubleClick(object sender, EventArgs e)
        {
            // This only shows the currency name of the focused feed row.
            MessageBox.Show(gridViewDoviz.GetFocusedDataRow()[Resources.FrmDoviz_FrmDoviz_Load_DÖVİZ].ToString());

        }

        /// <summary>
        /// Opens the entry panel in new mode, with every field reset and the code lookup field
        /// focused for typing.
        /// </summary>
        private void simpleButtonYeni_Click(object sender, EventArgs e)
        {
            panelControl2.Visible = true;
            xtraTabControl1.Enabled = false;
            panelControl2.CaptionImage = Resources.YKurEkle;
            panelControl2.Enabled = true;
            // Fixed offsets place the entry panel over the tab area; the tab control is disabled
            // while the panel is open.
            panelControl2.Top = 165;
            panelControl2.Left = 138;

            simpleButtonKapat.Enabled = false;
            simpleButtonDuzenle.Enabled = false;
            simpleButtonYeni.Enabled = false;
            simpleButton2.Enabled = false;

            // Each Text assignment here fires that field's EditValueChanged handler, so Kotrol and
            // the feed lookup run during this reset.
            textEditDovizKodu.Text = Resources.FrmDoviz_simpleButtonYeni_Click;
            textEditDovizKodu.Enabled = true;
            textEditDovizAlis.Enabled = true;
            textEditSatis.Text = Resources.FrmDoviz_FrmDoviz_Load_;
            // When the text changes, this runs the feed lookup. With no matching code among the
            // feed rows, it sets the name, selling and buying fields to the unset value, and the
            // next line then overwrites buying again.
            textEditDovizAlis.Text = Resources.FrmDoviz_FrmDoviz_Load_;
            textEditAlis.Text = Resources.FrmDoviz_FrmDoviz_Load_;
            textEditDovizAlis.Focus();
            // Switched off last, because the handlers fired by the assignments above may have
            // enabled it through Kotrol.
            simpleButtonKaydet.Enabled = false;
        }

        /// <summary>
        /// Closes the entry panel without saving; nothing the user typed is stored or cleared.
        /// </summary>
        private void simpleButtonIptal_Click(object sender, EventArgs e)
        {
            panelControl2.Visible = false;
            xtraTabControl1.Enabled = true;
            simpleButtonKapat.Enabled = true;
            simpleButtonDuzenle.Enabled = true;
            simpleButtonYeni.Enabled = true;
            simpleButton2.Enabled = true;
            // This check corrects the unconditional enable above, so Edit stays off while the
            // stored grid has no rows.
            if (gridViewKayitliDoviz.RowCount == 0)
            {
                simpleButtonDuzenle.Enabled = false;
            }
            else
            {
                simpleButtonDuzenle.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the entry panel in edit mode, filled from the stored row that has focus.
        /// </summary>
        private void simpleButtonDuzenle_Click(object sender, EventArgs e)
        {
            panelControl2.Visible = true;
            panelControl2.CaptionImage = Resources.YKurDuzenle;
            xtraTabControl1.Enabled = false;
            panelControl2.Enabled = true;
            panelControl2.Top = 165;
            panelControl2.Left = 6;
            simpleButtonKapat.Enabled = false;
            simpleButtonDuzenle.Enabled = false;
            simpleButtonYeni.Enabled = false;
            simpleButton2.Enabled = false;
            // The focused stored row supplies the values; the code field is locked so the save
            // goes out as an edit.
            DataRow dtRow = gridViewKayitliDoviz.GetFocusedDataRow();

            textEditDovizKodu.Text = dtRow[Resources.FrmDoviz_FrmDoviz_Load_DÖVİZ].ToString();
            textEditDovizKodu.Enabled = false;
            textEditDovizAlis.Enabled = false;
            // When the feed grid has rows, setting this runs the feed lookup, which rewrites
            // textEditDovizKodu, textEditSatis and textEditAlis from the feed or to the unset
            // value. The next two lines put the stored rates back.
            textEditDovizAlis.Text = dtRow[Resources.FrmDoviz_FrmDoviz_Load_KODU].ToString();
            textEditSatis.Text = Convert.ToString(dtRow[Resources.FrmDoviz_FrmDoviz_Load_SATIŞ].ToString());
            textEditAlis.Text = dtRow[Resources.FrmDoviz_FrmDoviz_Load_ALIŞ].ToString();
            textEditSatis.Focus();
            // Turned off after the handlers above have run; in edit mode the first later change to
            // either rate turns it on.
            simpleButtonKaydet.Enabled = false;
        }

        /// <summary>
        /// Parses both rates, stores them through DovizKaydetGuncelle, then closes the panel and
        /// rebinds the stored grid.
        /// </summary>
        private void simpleButtonKaydet_Click(object sender, EventArgs e)
        {
            Doviz doviz = new Doviz();

            decimal satis;
            decimal alis;
            satis = 0;
            alis = 0;
            // The text must parse as a decimal under the current culture, or this throws before
            // anything is stored.
            satis = Convert.ToDecimal(textEditSatis.Text);
            alis = Convert.ToDecimal(textEditAlis.Text);
            
            

            // An editable code field means the panel was opened by the new button; the edit button
            // locks the field. That choice selects mode 0 or mode 1.
            if (textEditDovizKodu.Enabled)
            {
                doviz.DovizKaydetGuncelle(textEditDovizKodu.Text,textEditDovizAlis.Text,satis,alis,0);
            }
            else
            {
                doviz.DovizKaydetGuncelle(textEditDovizKodu.Text,textEditDovizAlis.Text,satis,alis,1);
            }

            // Reached only after parsing and storing succeed; if either throws, the panel stays
            // open with the main buttons off.
            panelControl2.Visible = false;
            xtraTabControl1.Enabled = true;
            simpleButtonKapat.Enabled = true;
            simpleButtonDuzenle.Enabled = true;
            simpleButtonYeni.Enabled = true;
            simpleButton2.Enabled = true;

            // The grid takes a fresh query result, so the saved rate shows without reloading the
            // control.
            gridControlKayitliDoviz.DataSource = doviz.KayitliDovizleriGetir();
            if (gridViewKayitliDoviz.RowCount == 0)
            {
                simpleButtonDuzenle.Enabled = false;
            }
            else
            {
                simpleButtonDuzenle.Enabled = true;
            }
        }

        /// <summary>
        /// Runs from the delete link in the stored grid, not from a button on the form.
        /// </summary>
        private void simpleButtonSil_Click(object sender, EventArgs e)
        {
            DataRow dtRow;
            dtRow = gridViewKayitliDoviz.GetFocusedDataRow();
            Doviz doviz = new Doviz();
            
            // The stored row is removed by its code column, not its name.
            doviz.DovizSil(dtRow[Resources.FrmDoviz_FrmDoviz_Load_KODU].ToString());

            // The grid is rebound after every change so the Edit button state follows the new row
            // count.
            gridControlKayitliDoviz.DataSource = doviz.KayitliDovizleriGetir();
            if (gridViewKayitliDoviz.RowCount == 0)
            {
                simpleButtonDuzenle.Enabled = false;
            }
            else
            {
                simpleButtonDuzenle.Enabled = true;
            }
        }

        private void simpleButtonKapat_Click(object sender, EventArgs e)
        {
            // This closes the whole host form, not just this control.
            this.FindForm().Close();
        }

        /// <summary>
        /// Copies every feed row to storage in mode 2 behind the overlay, then starts the timer
        /// that closes the overlay.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Stopping first means the 5-second countdown starts from the end of this refresh, not
            // from an earlier Start.
            timer1.Enabled = false;
            timer1.Stop();
            // The overlay stays up for 5 seconds after the loop ends, then the tick handler
            // restores the screen.
            timer1.Interval = 5000;
            // A handler is attached on every click, so repeated refreshes on the same instance add
            // more handlers to the same timer.
            timer1.Tick += new EventHandler(timer1_Tick);

            panelControl1.Visible = true;
            panelControl1.Enabled = true;

            xtraTabControl1.Enabled = false;
            simpleButtonKapat.Enabled = false;
            simpleButtonDuzenle.Enabled = false;
            simpleButtonYeni.Enabled = false;
            simpleButton2.Enabled = false;

            panelControl1.Visible = true;
            panelControl1.Enabled = true;
            panelControl1.Top = 150;
            panelControl1.Left = 90;

            DataRow dtRow;
            Doviz doviz = new Doviz();
            // Every row of the feed grid is sent to storage, one call per currency, on the UI
            // thread.
            for (int i = 0; i < gridViewDoviz.RowCount; i++) {
                    dtRow = gridViewDoviz.GetDataRow(i);
                    string s1 = dtRow[Resources.FrmDoviz_FrmDoviz_Load_DÖVİZ].ToString();
                    string s2 = dtRow[Resources.FrmDoviz_FrmDoviz_Load_KODU].ToString();
                    // For a rate with no '.', such as "31234", IndexOf gives -1 and all 5
                    // characters are counted, so b = 100000 and the stored rate is 0.31234. An
                    // empty rate leaves b = 1, and Convert.ToDecimal then throws on the empty
                    // text. Because b is an int, ten or more digits after the '.' exceed its
                    // range.
                    int b = 1;
                    int a = 1;
                    // b becomes 10 raised to the number of characters after the first '.'. For
                    // example, "3.1234" gives 4 characters, so b = 10000. If there is no '.',
                    // IndexOf returns -1 and the whole string is counted instead.
                    for (int k = 0; k < dtRow[Resources.FrmDoviz_FrmDoviz_Load_SATIŞ].ToString().Substring(dtRow[Resources.FrmDoviz_FrmDoviz_Load_SATIŞ].ToString().IndexOf('.') + 1).Length; k++)
                        b = b * 10;
                    for (int k = 0; k < dtRow[Resources.FrmDoviz_FrmDoviz_Load_ALIŞ].ToString().Substring(dtRow[Resources.FrmDoviz_FrmDoviz_Load_ALIŞ].ToString().IndexOf('.') + 1).Length; k++)
                        a = a * 10;
                    // The '.' is removed and the digits are parsed under the invariant culture.
                    // For example, "3.1234" parses to 31234, and 31234 / 10000 = 3.1234.
                    decimal s3 = Convert.ToDecimal(dtRow[Resources.FrmDoviz_FrmDoviz_Load_SATIŞ].ToString().Replace(".", ""), CultureInfo.InvariantCulture) / b;
                    decimal s4 = Convert.ToDecimal(dtRow[Resources.FrmDoviz_FrmDoviz_Load_ALIŞ].ToString().Replace(".", ""), CultureInfo.InvariantCulture) / a;

                    // Mode 2 marks a bulk refresh; mode 0 (new) and mode 1 (edit) are used by the
                    // save button.
                    doviz.DovizKaydetGuncelle(s1, s2, s3, s4,2);
               
            }
            timer1.Enabled = true;
            timer1.Start();

        }

        /// <summary>
        /// Closes the refresh overlay and rebinds the stored grid so the rates written in mode 2
        /// appear. Edit is enabled here without the row-count check the other paths use.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            panelControl1.Visible = false;
            xtraTabControl1.Enabled = true;
            simpleButtonKapat.Enabled = true;
            simpleButtonDuzenle.Enabled = true;
            simpleButtonYeni.Enabled = true;
            // The refresh button stays disabled after a bulk refresh. Only the cancel or save
            // paths turn it back on.
            simpleButton2.Enabled = false;
            Doviz dtRowDoviz = new Doviz();
            gridControlKayitliDoviz.DataSource = dtRowDoviz.KayitliDovizleriGetir();
            // Stopping here makes the tick a one-shot event for each refresh.
            timer1.Enabled = false;
            timer1.Stop();
        }

        /// <summary>
        /// Looks up the typed text as a KODU value in the feed grid. On a match, it copies that
        /// row's name and scaled rates into the panel.
        /// </summary>
        private void textEditDovizAlis_EditValueChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridViewDoviz.RowCount; i++)
            {
                DataRow dtRow = gridViewDoviz.GetDataRow(i);
                int o = 1;
                int a = 1;
                // This uses the same scaling as the bulk refresh, so a looked-up rate matches what
                // the refresh would store.
                for (int k = 0; k < dtRow[Resources.FrmDoviz_FrmDoviz_Load_SATIŞ].ToString().Substring(dtRow[Resources.FrmDoviz_FrmDoviz_Load_SATIŞ].ToString().IndexOf('.') + 1).Length; k++)
                    o = o * 10;
                for (int k = 0; k < dtRow[Resources.FrmDoviz_FrmDoviz_Load_ALIŞ].ToString().Substring(dtRow[Resources.FrmDoviz_FrmDoviz_Load_ALIŞ].ToString().IndexOf('.') + 1).Length; k++)
                    a = a * 10;
                
                // On a match, the fields are filled and the loop stops. Each row that does not
                // match resets the fields, so if no row matches they end in the reset state.
                if (dtRow[Resources.FrmDoviz_FrmDoviz_Load_KODU].ToString() == textEditDovizAlis.Text)
                {
                    textEditDovizKodu.Text = dtRow[Resources.FrmDoviz_FrmDoviz_Load_DÖVİZ].ToString();
                    // decimal.ToString uses the current culture, as does Convert.ToDecimal in the
                    // save handler, so the text written here parses back on save.
                    textEditSatis.Text = (Convert.ToDecimal(dtRow[Resources.FrmDoviz_FrmDoviz_Load_SATIŞ].ToString().Replace(".", ""), CultureInfo.InvariantCulture) / o).ToString();
                    textEditAlis.Text = (Convert.ToDecimal(dtRow[Resources.FrmDoviz_FrmDoviz_Load_ALIŞ].ToString().Replace(".", ""), CultureInfo.InvariantCulture) / a).ToString();
                    break;
                }
                else
                {
                    // Each of these assignments fires that field's handler, so Kotrol may run
                    // several times during one scan.
                    textEditDovizKodu.Text = Resources.FrmDoviz_simpleButtonYeni_Click;
                    textEditSatis.Text = Resources.FrmDoviz_simpleButtonYeni_Click;
                    textEditAlis.Text = Resources.FrmDoviz_simpleButtonYeni_Click;
                }
            }

            // Save is re-evaluated after the fields may have been reset.
            Kotrol();
        }

        /// <summary>
        /// Save is enabled only when none of the four fields still holds the value the new button
        /// resets them to.
        /// </summary>
        public void Kotrol()
        {
            // Compares the raw Text by ordinal equality, so any text that differs from the unset
            // value, even by case or spacing, counts as filled.
            if (textEditDovizKodu.Text != Resources.FrmDoviz_simpleButtonYeni_Click && textEditDovizAlis.Text != Resources.FrmDoviz_simpleButtonYeni_Click && textEditSatis.Text != Resources.FrmDoviz_simpleButtonYeni_Click && textEditAlis.Text != Resources.FrmDoviz_simpleButtonYeni_Click)
            {
                simpleButtonKaydet.Enabled = true;
            }
            else
            {
                simpleButtonKaydet.Enabled = false;
            }
        }

        private void gridControlKayitliDoviz_DoubleClick(object sender, EventArgs e)
        {
            DataRow dtRow = gridViewKayitliDoviz.GetFocusedDataRow();
            // CariHareket is set only by the one-argument constructor; the chosen row is handed to
            // it before the host form closes.
            if (CariHareket == null)
            {
                return;
            }
            CariHareket.Doviz = dtRow;
            this.FindForm().Close();

        }

        /// <summary>
        /// The name field re-runs the full check in both modes, unlike the two rate fields.
        /// </summary>
        private void textEditDovizKodu_EditValueChanged(object sender, EventArgs e)
        {
            Kotrol();
        }

        private void textEditSatis_EditValueChanged(object sender, EventArgs e)
        {
            // In edit mode the code fields are locked and already filled, so any rate change
            // enables Save without the full check.
            if (!textEditDovizKodu.Enabled)
            {
                simpleButtonKaydet.Enabled = true;
            }
            else
            {
            
            Kotrol();
            }
        }

        /// <summary>
        /// Follows the same rule as the selling field: in edit mode any buying change enables Save,
        /// and in new mode Kotrol runs.
        /// </summary>
        private void textEditAlis_EditValueChanged(object sender, EventArgs e)
        {
            if (!textEditDovizKodu.Enabled)
            {
                simpleButtonKaydet.Enabled = true;
            }
            else
            {
            
            Kotrol();
            }
        }

        /// <summary>
        /// Only components is disposed here; child controls are disposed by base.Dispose.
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
        /// Designer layout code. Visual settings come from the control's resource file, column
        /// field names come from the Resources strings, and every event handler except timer1_Tick
        /// is wired here, including the delete link and Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDoviz));
            this.gridControlDoviz = new DevExpress.XtraGrid.GridControl();
            this.gridViewDoviz = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDoviz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSatis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAlis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl12 = new System.Windows.Forms.Label();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.simpleButtonDuzenle = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonKapat = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonYeni = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlKayitliDoviz = new DevExpress.XtraGrid.GridControl();
            this.gridViewKayitliDoviz = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnKayitliDoviz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKayitliKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKayitliSatis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKayitliAlis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEditSil = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.GroupControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.panelControl2 = new DevExpress.XtraEditors.GroupControl();
            this.textEditDovizKodu = new DevExpress.XtraEditors.TextEdit();
            this.textEditAlis = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonIptal = new DevExpress.XtraEditors.SimpleButton();
            this.textEditDovizAlis = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.textEditSatis = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDoviz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDoviz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKayitliDoviz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKayitliDoviz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEditSil)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDovizKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAlis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDovizAlis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSatis.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlDoviz
            // 
            resources.ApplyResources(this.gridControlDoviz, "gridControlDoviz");
            this.gridControlDoviz.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlDoviz.EmbeddedNavigator.AccessibleDescription");
            this.gridControlDoviz.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlDoviz.EmbeddedNavigator.AccessibleName");
            this.gridControlDoviz.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlDoviz.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlDoviz.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlDoviz.EmbeddedNavigator.Anchor")));
            this.gridControlDoviz.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlDoviz.EmbeddedNavigator.BackgroundImage")));
            this.gridControlDoviz.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlDoviz.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlDoviz.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlDoviz.EmbeddedNavigator.ImeMode")));
            this.gridControlDoviz.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlDoviz.EmbeddedNavigator.MaximumSize")));
            this.gridControlDoviz.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlDoviz.EmbeddedNavigator.TextLocation")));
            this.gridControlDoviz.EmbeddedNavigator.ToolTip = resources.GetString("gridControlDoviz.EmbeddedNavigator.ToolTip");
            this.gridControlDoviz.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlDoviz.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlDoviz.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlDoviz.EmbeddedNavigator.ToolTipTitle");
            this.gridControlDoviz.LookAndFeel.SkinName = "";
            this.gridControlDoviz.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlDoviz.MainView = this.gridViewDoviz;
            this.gridControlDoviz.Name = "gridControlDoviz";
            this.gridControlDoviz.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDoviz});
            this.gridControlDoviz.DoubleClick += new System.EventHandler(this.gridControlDoviz_DoubleClick);
            // 
            // gridViewDoviz
            // 
            this.gridViewDoviz.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.ColumnFilterButton.BackColor")));
            this.gridViewDoviz.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.ColumnFilterButton.BackColor2")));
            this.gridViewDoviz.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.ColumnFilterButton.BorderColor")));
            this.gridViewDoviz.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.ColumnFilterButton.ForeColor")));
            this.gridViewDoviz.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewDoviz.Appearance.ColumnFilterButton.GradientMode")));
            this.gridViewDoviz.Appearance.ColumnFilterButton.Image = ((System.Drawing.Image)(resources.GetObject("gridViewDoviz.Appearance.ColumnFilterButton.Image")));
            this.gridViewDoviz.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewDoviz.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewDoviz.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewDoviz.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.ColumnFilterButtonActive.BackColor")));
            this.gridViewDoviz.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.gridViewDoviz.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.gridViewDoviz.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.gridViewDoviz.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewDoviz.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.gridViewDoviz.Appearance.ColumnFilterButtonActive.Image = ((System.Drawing.Image)(resources.GetObject("gridViewDoviz.Appearance.ColumnFilterButtonActive.Image")));
            this.gridViewDoviz.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewDoviz.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewDoviz.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewDoviz.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.Empty.BackColor")));
            this.gridViewDoviz.Appearance.Empty.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewDoviz.Appearance.Empty.GradientMode")));
            this.gridViewDoviz.Appearance.Empty.Image = ((System.Drawing.Image)(resources.GetObject("gridViewDoviz.Appearance.Empty.Image")));
            this.gridViewDoviz.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewDoviz.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.EvenRow.BackColor")));
            this.gridViewDoviz.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.EvenRow.ForeColor")));
            this.gridViewDoviz.Appearance.EvenRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewDoviz.Appearance.EvenRow.GradientMode")));
            this.gridViewDoviz.Appearance.EvenRow.Image = ((System.Drawing.Image)(resources.GetObject("gridViewDoviz.Appearance.EvenRow.Image")));
            this.gridViewDoviz.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewDoviz.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewDoviz.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.FilterCloseButton.BackColor")));
            this.gridViewDoviz.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.FilterCloseButton.BackColor2")));
            this.gridViewDoviz.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.FilterCloseButton.BorderColor")));
            this.gridViewDoviz.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.FilterCloseButton.ForeColor")));
            this.gridViewDoviz.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewDoviz.Appearance.FilterCloseButton.GradientMode")));
            this.gridViewDoviz.Appearance.FilterCloseButton.Image = ((System.Drawing.Image)(resources.GetObject("gridViewDoviz.Appearance.FilterCloseButton.Image")));
            this.gridViewDoviz.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewDoviz.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewDoviz.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewDoviz.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.FilterPanel.BackColor")));
            this.gridViewDoviz.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.FilterPanel.ForeColor")));
            this.gridViewDoviz.Appearance.FilterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewDoviz.Appearance.FilterPanel.GradientMode")));
            this.gridViewDoviz.Appearance.FilterPanel.Image = ((System.Drawing.Image)(resources.GetObject("gridViewDoviz.Appearance.FilterPanel.Image")));
            this.gridViewDoviz.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewDoviz.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewDoviz.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.FixedLine.BackColor")));
            this.gridViewDoviz.Appearance.FixedLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewDoviz.Appearance.FixedLine.GradientMode")));
            this.gridViewDoviz.Appearance.FixedLine.Image = ((System.Drawing.Image)(resources.GetObject("gridViewDoviz.Appearance.FixedLine.Image")));
            this.gridViewDoviz.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewDoviz.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.FocusedCell.BackColor")));
            this.gridViewDoviz.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.FocusedCell.ForeColor")));
            this.gridViewDoviz.Appearance.FocusedCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewDoviz.Appearance.FocusedCell.GradientMode")));
            this.gridViewDoviz.Appearance.FocusedCell.Image = ((System.Drawing.Image)(resources.GetObject("gridViewDoviz.Appearance.FocusedCell.Image")));
            this.gridViewDoviz.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewDoviz.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewDoviz.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.FocusedRow.BackColor")));
            this.gridViewDoviz.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.FocusedRow.ForeColor")));
            this.gridViewDoviz.Appearance.FocusedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewDoviz.Appearance.FocusedRow.GradientMode")));
            this.gridViewDoviz.Appearance.FocusedRow.Image = ((System.Drawing.Image)(resources.GetObject("gridViewDoviz.Appearance.FocusedRow.Image")));
            this.gridViewDoviz.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewDoviz.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewDoviz.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.FooterPanel.BackColor")));
            this.gridViewDoviz.Appearance.FooterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.FooterPanel.BackColor2")));
            this.gridViewDoviz.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.FooterPanel.BorderColor")));
            this.gridViewDoviz.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.FooterPanel.ForeColor")));
            this.gridViewDoviz.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewDoviz.Appearance.FooterPanel.GradientMode")));
            this.gridViewDoviz.Appearance.FooterPanel.Image = ((System.Drawing.Image)(resources.GetObject("gridViewDoviz.Appearance.FooterPanel.Image")));
            this.gridViewDoviz.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewDoviz.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewDoviz.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewDoviz.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.GroupButton.BackColor")));
            this.gridViewDoviz.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.GroupButton.BorderColor")));
            this.gridViewDoviz.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.GroupButton.ForeColor")));
            this.gridViewDoviz.Appearance.GroupButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewDoviz.Appearance.GroupButton.GradientMode")));
            this.gridViewDoviz.Appearance.GroupButton.Image = ((System.Drawing.Image)(resources.GetObject("gridViewDoviz.Appearance.GroupButton.Image")));
            this.gridViewDoviz.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewDoviz.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewDoviz.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridViewDoviz.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.GroupFooter.BackColor")));
            this.gridViewDoviz.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.GroupFooter.BorderColor")));
            this.gridViewDoviz.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.GroupFooter.ForeColor")));
            this.gridViewDoviz.Appearance.GroupFooter.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewDoviz.Appearance.GroupFooter.GradientMode")));
            this.gridViewDoviz.Appearance.GroupFooter.Image = ((System.Drawing.Image)(resources.GetObject("gridViewDoviz.Appearance.GroupFooter.Image")));
            this.gridViewDoviz.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewDoviz.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewDoviz.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewDoviz.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.GroupPanel.BackColor")));
            this.gridViewDoviz.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.GroupPanel.ForeColor")));
            this.gridViewDoviz.Appearance.GroupPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewDoviz.Appearance.GroupPanel.GradientMode")));
            this.gridViewDoviz.Appearance.GroupPanel.Image = ((System.Drawing.Image)(resources.GetObject("gridViewDoviz.Appearance.GroupPanel.Image")));
            this.gridViewDoviz.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewDoviz.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewDoviz.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.GroupRow.BackColor")));
            this.gridViewDoviz.Appearance.GroupRow.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.GroupRow.BorderColor")));
            this.gridViewDoviz.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDoviz.Appearance.GroupRow.Font")));
            this.gridViewDoviz.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.GroupRow.ForeColor")));
            this.gridViewDoviz.Appearance.GroupRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewDoviz.Appearance.GroupRow.GradientMode")));
            this.gridViewDoviz.Appearance.GroupRow.Image = ((System.Drawing.Image)(resources.GetObject("gridViewDoviz.Appearance.GroupRow.Image")));
            this.gridViewDoviz.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewDoviz.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewDoviz.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewDoviz.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewDoviz.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.HeaderPanel.BackColor")));
            this.gridViewDoviz.Appearance.HeaderPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.HeaderPanel.BackColor2")));
            this.gridViewDoviz.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.HeaderPanel.BorderColor")));
            this.gridViewDoviz.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.HeaderPanel.ForeColor")));
            this.gridViewDoviz.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewDoviz.Appearance.HeaderPanel.GradientMode")));
            this.gridViewDoviz.Appearance.HeaderPanel.Image = ((System.Drawing.Image)(resources.GetObject("gridViewDoviz.Appearance.HeaderPanel.Image")));
            this.gridViewDoviz.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewDoviz.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewDoviz.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewDoviz.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.HideSelectionRow.BackColor")));
            this.gridViewDoviz.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewDoviz.Appearance.HideSelectionRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewDoviz.Appearance.HideSelectionRow.GradientMode")));
            this.gridViewDoviz.Appearance.HideSelectionRow.Image = ((System.Drawing.Image)(resources.GetObject("gridViewDoviz.Appearance.HideSelectionRow.Image")));
            this.gridViewDoviz.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewDoviz.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewDoviz.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.HorzLine.BackColor")));
            this.gridViewDoviz.Appearance.HorzLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewDoviz.Appearance.HorzLine.GradientMode")));
            this.gridViewDoviz.Appearance.HorzLine.Image = ((System.Drawing.Image)(resources.GetObject("gridViewDoviz.Appearance.HorzLine.Image")));
            this.gridViewDoviz.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewDoviz.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.OddRow.BackColor")));
            this.gridViewDoviz.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.OddRow.ForeColor")));
            this.gridViewDoviz.Appearance.OddRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewDoviz.Appearance.OddRow.GradientMode")));
            this.gridViewDoviz.Appearance.OddRow.Image = ((System.Drawing.Image)(resources.GetObject("gridViewDoviz.Appearance.OddRow.Image")));
            this.gridViewDoviz.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewDoviz.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewDoviz.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.Preview.BackColor")));
            this.gridViewDoviz.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.Preview.ForeColor")));
            this.gridViewDoviz.Appearance.Preview.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewDoviz.Appearance.Preview.GradientMode")));
            this.gridViewDoviz.Appearance.Preview.Image = ((System.Drawing.Image)(resources.GetObject("gridViewDoviz.Appearance.Preview.Image")));
            this.gridViewDoviz.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewDoviz.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewDoviz.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.Row.BackColor")));
            this.gridViewDoviz.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.Row.ForeColor")));
            this.gridViewDoviz.Appearance.Row.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewDoviz.Appearance.Row.GradientMode")));
            this.gridViewDoviz.Appearance.Row.Image = ((System.Drawing.Image)(resources.GetObject("gridViewDoviz.Appearance.Row.Image")));
            this.gridViewDoviz.Appearance.Row.Options.UseBackColor = true;
            this.gridViewDoviz.Appearance.Row.Options.UseForeColor = true;
            this.gridViewDoviz.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.RowSeparator.BackColor")));
            this.gridViewDoviz.Appearance.RowSeparator.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewDoviz.Appearance.RowSeparator.GradientMode")));
            this.gridViewDoviz.Appearance.RowSeparator.Image = ((System.Drawing.Image)(resources.GetObject("gridViewDoviz.Appearance.RowSeparator.Image")));
            this.gridViewDoviz.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewDoviz.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.SelectedRow.BackColor")));
            this.gridViewDoviz.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.SelectedRow.ForeColor")));
            this.gridViewDoviz.Appearance.SelectedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewDoviz.Appearance.SelectedRow.GradientMode")));
            this.gridViewDoviz.Appearance.SelectedRow.Image = ((System.Drawing.Image)(resources.GetObject("gridViewDoviz.Appearance.SelectedRow.Image")));
            this.gridViewDoviz.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewDoviz.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewDoviz.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDoviz.Appearance.VertLine.BackColor")));
            this.gridViewDoviz.Appearance.VertLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewDoviz.Appearance.VertLine.GradientMode")));
            this.gridViewDoviz.Appearance.VertLine.Image = ((System.Drawing.Image)(resources.GetObject("gridViewDoviz.Appearance.VertLine.Image")));
            this.gridViewDoviz.Appearance.VertLine.Options.UseBackColor = true;
            resources.ApplyResources(this.gridViewDoviz, "gridViewDoviz");
            this.gridViewDoviz.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDoviz,
            this.gridColumnKodu,
            this.gridColumnSatis,
            this.gridColumnAlis});
            this.gridViewDoviz.GridControl = this.gridControlDoviz;
            this.gridViewDoviz.Name = "gridViewDoviz";
            this.gridViewDoviz.OptionsBehavior.Editable = false;
            this.gridViewDoviz.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDoviz.OptionsSelection.MultiSelect = true;
            this.gridViewDoviz.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewDoviz.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewDoviz.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnDoviz
            // 
            resources.ApplyResources(this.gridColumnDoviz, "gridColumnDoviz");
            this.gridColumnDoviz.FieldName = Resources.FrmDoviz_DovizSource_DÖVİZ;
            this.gridColumnDoviz.Name = "gridColumnDoviz";
            // 
            // gridColumnKodu
            // 
            resources.ApplyResources(this.gridColumnKodu, "gridColumnKodu");
            this.gridColumnKodu.FieldName = Resources.FrmDoviz_DovizSource_KODU;
            this.gridColumnKodu.Name = "gridColumnKodu";
            // 
            // gridColumnSatis
            // 
            resources.ApplyResources(this.gridColumnSatis, "gridColumnSatis");
            this.gridColumnSatis.DisplayFormat.FormatString = "";
            this.gridColumnSatis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumnSatis.FieldName = Resources.FrmDoviz_DovizSource_SATIŞ;
            this.gridColumnSatis.Name = "gridColumnSatis";
            // 
            // gridColumnAlis
            // 
            resources.ApplyResources(this.gridColumnAlis, "gridColumnAlis");
            this.gridColumnAlis.DisplayFormat.FormatString = "";
            this.gridColumnAlis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumnAlis.FieldName = Resources.FrmDoviz_DovizSource_ALIŞ;
            this.gridColumnAlis.Name = "gridColumnAlis";
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Name = "labelControl12";
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.LookAndFeel.SkinName = "";
            this.xtraTabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            this.xtraTabPage1.Controls.Add(this.simpleButtonDuzenle);
            this.xtraTabPage1.Controls.Add(this.simpleButtonKapat);
            this.xtraTabPage1.Controls.Add(this.simpleButtonYeni);
            this.xtraTabPage1.Controls.Add(this.simpleButton2);
            this.xtraTabPage1.Controls.Add(this.gridControlKayitliDoviz);
            this.xtraTabPage1.Image = Resources.YKayitliKur;
            this.xtraTabPage1.Name = "xtraTabPage1";
            // 
            // simpleButtonDuzenle
            // 
            resources.ApplyResources(this.simpleButtonDuzenle, "simpleButtonDuzenle");
            this.simpleButtonDuzenle.Image = Resources.YKurDuzenle;
            this.simpleButtonDuzenle.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonDuzenle.LookAndFeel.SkinName = "";
            this.simpleButtonDuzenle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButtonDuzenle.Name = "simpleButtonDuzenle";
            this.simpleButtonDuzenle.Click += new System.EventHandler(this.simpleButtonDuzenle_Click);
            // 
            // simpleButtonKapat
            // 
            resources.ApplyResources(this.simpleButtonKapat, "simpleButtonKapat");
            this.simpleButtonKapat.Image = Resources.shut_down2;
            this.simpleButtonKapat.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonKapat.LookAndFeel.SkinName = "";
            this.simpleButtonKapat.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButtonKapat.Name = "simpleButtonKapat";
            this.simpleButtonKapat.Click += new System.EventHandler(this.simpleButtonKapat_Click);
            // 
            // simpleButtonYeni
            // 
            resources.ApplyResources(this.simpleButtonYeni, "simpleButtonYeni");
            this.simpleButtonYeni.Image = Resources.YKurEkle;
            this.simpleButtonYeni.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonYeni.LookAndFeel.SkinName = "";
            this.simpleButtonYeni.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButtonYeni.Name = "simpleButtonYeni";
            this.simpleButtonYeni.Click += new System.EventHandler(this.simpleButtonYeni_Click);
            // 
            // simpleButton2
            // 
            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.Image = Resources.YKurGuncelle2;
            this.simpleButton2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButton2.LookAndFeel.SkinName = "";
            this.simpleButton2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // gridControlKayitliDoviz
            // 
            resources.ApplyResources(this.gridControlKayitliDoviz, "gridControlKayitliDoviz");
            this.gridControlKayitliDoviz.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlKayitliDoviz.EmbeddedNavigator.AccessibleDescription");
            this.gridControlKayitliDoviz.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlKayitliDoviz.EmbeddedNavigator.AccessibleName");
            this.gridControlKayitliDoviz.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlKayitliDoviz.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlKayitliDoviz.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlKayitliDoviz.EmbeddedNavigator.Anchor")));
            this.gridControlKayitliDoviz.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlKayitliDoviz.EmbeddedNavigator.BackgroundImage")));
            this.gridControlKayitliDoviz.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlKayitliDoviz.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlKayitliDoviz.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlKayitliDoviz.EmbeddedNavigator.ImeMode")));
            this.gridControlKayitliDoviz.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlKayitliDoviz.EmbeddedNavigator.MaximumSize")));
            this.gridControlKayitliDoviz.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlKayitliDoviz.EmbeddedNavigator.TextLocation")));
            this.gridControlKayitliDoviz.EmbeddedNavigator.ToolTip = resources.GetString("gridControlKayitliDoviz.EmbeddedNavigator.ToolTip");
            this.gridControlKayitliDoviz.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlKayitliDoviz.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlKayitliDoviz.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlKayitliDoviz.EmbeddedNavigator.ToolTipTitle");
            this.gridControlKayitliDoviz.LookAndFeel.SkinName = "";
            this.gridControlKayitliDoviz.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlKayitliDoviz.MainView = this.gridViewKayitliDoviz;
            this.gridControlKayitliDoviz.Name = "gridControlKayitliDoviz";
            this.gridControlKayitliDoviz.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEditSil});
            this.gridControlKayitliDoviz.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKayitliDoviz});
            this.gridControlKayitliDoviz.DoubleClick += new System.EventHandler(this.gridControlKayitliDoviz_DoubleClick);
            // 
            // gridViewKayitliDoviz
            // 
            this.gridViewKayitliDoviz.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.ColumnFilterButton.BackColor")));
            this.gridViewKayitliDoviz.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.ColumnFilterButton.BackColor2")));
            this.gridViewKayitliDoviz.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.ColumnFilterButton.BorderColor")));
            this.gridViewKayitliDoviz.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.ColumnFilterButton.ForeColor")));
            this.gridViewKayitliDoviz.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewKayitliDoviz.Appearance.ColumnFilterButton.GradientMode")));
            this.gridViewKayitliDoviz.Appearance.ColumnFilterButton.Image = ((System.Drawing.Image)(resources.GetObject("gridViewKayitliDoviz.Appearance.ColumnFilterButton.Image")));
            this.gridViewKayitliDoviz.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewKayitliDoviz.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewKayitliDoviz.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewKayitliDoviz.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.ColumnFilterButtonActive.BackColor")));
            this.gridViewKayitliDoviz.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.gridViewKayitliDoviz.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.gridViewKayitliDoviz.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.gridViewKayitliDoviz.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewKayitliDoviz.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.gridViewKayitliDoviz.Appearance.ColumnFilterButtonActive.Image = ((System.Drawing.Image)(resources.GetObject("gridViewKayitliDoviz.Appearance.ColumnFilterButtonActive.Image")));
            this.gridViewKayitliDoviz.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewKayitliDoviz.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewKayitliDoviz.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewKayitliDoviz.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.Empty.BackColor")));
            this.gridViewKayitliDoviz.Appearance.Empty.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewKayitliDoviz.Appearance.Empty.GradientMode")));
            this.gridViewKayitliDoviz.Appearance.Empty.Image = ((System.Drawing.Image)(resources.GetObject("gridViewKayitliDoviz.Appearance.Empty.Image")));
            this.gridViewKayitliDoviz.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewKayitliDoviz.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.EvenRow.BackColor")));
            this.gridViewKayitliDoviz.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.EvenRow.ForeColor")));
            this.gridViewKayitliDoviz.Appearance.EvenRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewKayitliDoviz.Appearance.EvenRow.GradientMode")));
            this.gridViewKayitliDoviz.Appearance.EvenRow.Image = ((System.Drawing.Image)(resources.GetObject("gridViewKayitliDoviz.Appearance.EvenRow.Image")));
            this.gridViewKayitliDoviz.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewKayitliDoviz.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewKayitliDoviz.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.FilterCloseButton.BackColor")));
            this.gridViewKayitliDoviz.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.FilterCloseButton.BackColor2")));
            this.gridViewKayitliDoviz.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.FilterCloseButton.BorderColor")));
            this.gridViewKayitliDoviz.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.FilterCloseButton.ForeColor")));
            this.gridViewKayitliDoviz.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewKayitliDoviz.Appearance.FilterCloseButton.GradientMode")));
            this.gridViewKayitliDoviz.Appearance.FilterCloseButton.Image = ((System.Drawing.Image)(resources.GetObject("gridViewKayitliDoviz.Appearance.FilterCloseButton.Image")));
            this.gridViewKayitliDoviz.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewKayitliDoviz.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewKayitliDoviz.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewKayitliDoviz.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.FilterPanel.BackColor")));
            this.gridViewKayitliDoviz.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.FilterPanel.ForeColor")));
            this.gridViewKayitliDoviz.Appearance.FilterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewKayitliDoviz.Appearance.FilterPanel.GradientMode")));
            this.gridViewKayitliDoviz.Appearance.FilterPanel.Image = ((System.Drawing.Image)(resources.GetObject("gridViewKayitliDoviz.Appearance.FilterPanel.Image")));
            this.gridViewKayitliDoviz.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewKayitliDoviz.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewKayitliDoviz.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.FixedLine.BackColor")));
            this.gridViewKayitliDoviz.Appearance.FixedLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewKayitliDoviz.Appearance.FixedLine.GradientMode")));
            this.gridViewKayitliDoviz.Appearance.FixedLine.Image = ((System.Drawing.Image)(resources.GetObject("gridViewKayitliDoviz.Appearance.FixedLine.Image")));
            this.gridViewKayitliDoviz.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewKayitliDoviz.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.FocusedCell.BackColor")));
            this.gridViewKayitliDoviz.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.FocusedCell.ForeColor")));
            this.gridViewKayitliDoviz.Appearance.FocusedCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewKayitliDoviz.Appearance.FocusedCell.GradientMode")));
            this.gridViewKayitliDoviz.Appearance.FocusedCell.Image = ((System.Drawing.Image)(resources.GetObject("gridViewKayitliDoviz.Appearance.FocusedCell.Image")));
            this.gridViewKayitliDoviz.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewKayitliDoviz.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewKayitliDoviz.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.FocusedRow.BackColor")));
            this.gridViewKayitliDoviz.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.FocusedRow.ForeColor")));
            this.gridViewKayitliDoviz.Appearance.FocusedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewKayitliDoviz.Appearance.FocusedRow.GradientMode")));
            this.gridViewKayitliDoviz.Appearance.FocusedRow.Image = ((System.Drawing.Image)(resources.GetObject("gridViewKayitliDoviz.Appearance.FocusedRow.Image")));
            this.gridViewKayitliDoviz.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewKayitliDoviz.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewKayitliDoviz.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.FooterPanel.BackColor")));
            this.gridViewKayitliDoviz.Appearance.FooterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.FooterPanel.BackColor2")));
            this.gridViewKayitliDoviz.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.FooterPanel.BorderColor")));
            this.gridViewKayitliDoviz.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.FooterPanel.ForeColor")));
            this.gridViewKayitliDoviz.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewKayitliDoviz.Appearance.FooterPanel.GradientMode")));
            this.gridViewKayitliDoviz.Appearance.FooterPanel.Image = ((System.Drawing.Image)(resources.GetObject("gridViewKayitliDoviz.Appearance.FooterPanel.Image")));
            this.gridViewKayitliDoviz.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewKayitliDoviz.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewKayitliDoviz.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewKayitliDoviz.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.GroupButton.BackColor")));
            this.gridViewKayitliDoviz.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.GroupButton.BorderColor")));
            this.gridViewKayitliDoviz.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.GroupButton.ForeColor")));
            this.gridViewKayitliDoviz.Appearance.GroupButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewKayitliDoviz.Appearance.GroupButton.GradientMode")));
            this.gridViewKayitliDoviz.Appearance.GroupButton.Image = ((System.Drawing.Image)(resources.GetObject("gridViewKayitliDoviz.Appearance.GroupButton.Image")));
            this.gridViewKayitliDoviz.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewKayitliDoviz.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewKayitliDoviz.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridViewKayitliDoviz.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.GroupFooter.BackColor")));
            this.gridViewKayitliDoviz.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.GroupFooter.BorderColor")));
            this.gridViewKayitliDoviz.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.GroupFooter.ForeColor")));
            this.gridViewKayitliDoviz.Appearance.GroupFooter.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewKayitliDoviz.Appearance.GroupFooter.GradientMode")));
            this.gridViewKayitliDoviz.Appearance.GroupFooter.Image = ((System.Drawing.Image)(resources.GetObject("gridViewKayitliDoviz.Appearance.GroupFooter.Image")));
            this.gridViewKayitliDoviz.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewKayitliDoviz.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewKayitliDoviz.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewKayitliDoviz.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.GroupPanel.BackColor")));
            this.gridViewKayitliDoviz.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.GroupPanel.ForeColor")));
            this.gridViewKayitliDoviz.Appearance.GroupPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewKayitliDoviz.Appearance.GroupPanel.GradientMode")));
            this.gridViewKayitliDoviz.Appearance.GroupPanel.Image = ((System.Drawing.Image)(resources.GetObject("gridViewKayitliDoviz.Appearance.GroupPanel.Image")));
            this.gridViewKayitliDoviz.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewKayitliDoviz.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewKayitliDoviz.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.GroupRow.BackColor")));
            this.gridViewKayitliDoviz.Appearance.GroupRow.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.GroupRow.BorderColor")));
            this.gridViewKayitliDoviz.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewKayitliDoviz.Appearance.GroupRow.Font")));
            this.gridViewKayitliDoviz.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.GroupRow.ForeColor")));
            this.gridViewKayitliDoviz.Appearance.GroupRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewKayitliDoviz.Appearance.GroupRow.GradientMode")));
            this.gridViewKayitliDoviz.Appearance.GroupRow.Image = ((System.Drawing.Image)(resources.GetObject("gridViewKayitliDoviz.Appearance.GroupRow.Image")));
            this.gridViewKayitliDoviz.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewKayitliDoviz.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewKayitliDoviz.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewKayitliDoviz.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewKayitliDoviz.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.HeaderPanel.BackColor")));
            this.gridViewKayitliDoviz.Appearance.HeaderPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.HeaderPanel.BackColor2")));
            this.gridViewKayitliDoviz.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.HeaderPanel.BorderColor")));
            this.gridViewKayitliDoviz.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.HeaderPanel.ForeColor")));
            this.gridViewKayitliDoviz.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewKayitliDoviz.Appearance.HeaderPanel.GradientMode")));
            this.gridViewKayitliDoviz.Appearance.HeaderPanel.Image = ((System.Drawing.Image)(resources.GetObject("gridViewKayitliDoviz.Appearance.HeaderPanel.Image")));
            this.gridViewKayitliDoviz.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewKayitliDoviz.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewKayitliDoviz.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewKayitliDoviz.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.HideSelectionRow.BackColor")));
            this.gridViewKayitliDoviz.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewKayitliDoviz.Appearance.HideSelectionRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewKayitliDoviz.Appearance.HideSelectionRow.GradientMode")));
            this.gridViewKayitliDoviz.Appearance.HideSelectionRow.Image = ((System.Drawing.Image)(resources.GetObject("gridViewKayitliDoviz.Appearance.HideSelectionRow.Image")));
            this.gridViewKayitliDoviz.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewKayitliDoviz.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewKayitliDoviz.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.HorzLine.BackColor")));
            this.gridViewKayitliDoviz.Appearance.HorzLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewKayitliDoviz.Appearance.HorzLine.GradientMode")));
            this.gridViewKayitliDoviz.Appearance.HorzLine.Image = ((System.Drawing.Image)(resources.GetObject("gridViewKayitliDoviz.Appearance.HorzLine.Image")));
            this.gridViewKayitliDoviz.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewKayitliDoviz.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.OddRow.BackColor")));
            this.gridViewKayitliDoviz.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.OddRow.ForeColor")));
            this.gridViewKayitliDoviz.Appearance.OddRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewKayitliDoviz.Appearance.OddRow.GradientMode")));
            this.gridViewKayitliDoviz.Appearance.OddRow.Image = ((System.Drawing.Image)(resources.GetObject("gridViewKayitliDoviz.Appearance.OddRow.Image")));
            this.gridViewKayitliDoviz.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewKayitliDoviz.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewKayitliDoviz.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.Preview.BackColor")));
            this.gridViewKayitliDoviz.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.Preview.ForeColor")));
            this.gridViewKayitliDoviz.Appearance.Preview.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewKayitliDoviz.Appearance.Preview.GradientMode")));
            this.gridViewKayitliDoviz.Appearance.Preview.Image = ((System.Drawing.Image)(resources.GetObject("gridViewKayitliDoviz.Appearance.Preview.Image")));
            this.gridViewKayitliDoviz.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewKayitliDoviz.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewKayitliDoviz.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.Row.BackColor")));
            this.gridViewKayitliDoviz.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.Row.ForeColor")));
            this.gridViewKayitliDoviz.Appearance.Row.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewKayitliDoviz.Appearance.Row.GradientMode")));
            this.gridViewKayitliDoviz.Appearance.Row.Image = ((System.Drawing.Image)(resources.GetObject("gridViewKayitliDoviz.Appearance.Row.Image")));
            this.gridViewKayitliDoviz.Appearance.Row.Options.UseBackColor = true;
            this.gridViewKayitliDoviz.Appearance.Row.Options.UseForeColor = true;
            this.gridViewKayitliDoviz.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.RowSeparator.BackColor")));
            this.gridViewKayitliDoviz.Appearance.RowSeparator.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewKayitliDoviz.Appearance.RowSeparator.GradientMode")));
            this.gridViewKayitliDoviz.Appearance.RowSeparator.Image = ((System.Drawing.Image)(resources.GetObject("gridViewKayitliDoviz.Appearance.RowSeparator.Image")));
            this.gridViewKayitliDoviz.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewKayitliDoviz.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.SelectedRow.BackColor")));
            this.gridViewKayitliDoviz.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.SelectedRow.ForeColor")));
            this.gridViewKayitliDoviz.Appearance.SelectedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewKayitliDoviz.Appearance.SelectedRow.GradientMode")));
            this.gridViewKayitliDoviz.Appearance.SelectedRow.Image = ((System.Drawing.Image)(resources.GetObject("gridViewKayitliDoviz.Appearance.SelectedRow.Image")));
            this.gridViewKayitliDoviz.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewKayitliDoviz.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewKayitliDoviz.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewKayitliDoviz.Appearance.VertLine.BackColor")));
            this.gridViewKayitliDoviz.Appearance.VertLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewKayitliDoviz.Appearance.VertLine.GradientMode")));
            this.gridViewKayitliDoviz.Appearance.VertLine.Image = ((System.Drawing.Image)(resources.GetObject("gridViewKayitliDoviz.Appearance.VertLine.Image")));
            this.gridViewKayitliDoviz.Appearance.VertLine.Options.UseBackColor = true;
            resources.ApplyResources(this.gridViewKayitliDoviz, "gridViewKayitliDoviz");
            this.gridViewKayitliDoviz.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnKayitliDoviz,
            this.gridColumnKayitliKodu,
            this.gridColumnKayitliSatis,
            this.gridColumnKayitliAlis,
            this.gridColumnSil});
            this.gridViewKayitliDoviz.GridControl = this.gridControlKayitliDoviz;
            this.gridViewKayitliDoviz.Name = "gridViewKayitliDoviz";
            this.gridViewKayitliDoviz.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewKayitliDoviz.OptionsSelection.MultiSelect = true;
            this.gridViewKayitliDoviz.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewKayitliDoviz.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewKayitliDoviz.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnKayitliDoviz
            // 
            resources.ApplyResources(this.gridColumnKayitliDoviz, "gridColumnKayitliDoviz");
            this.gridColumnKayitliDoviz.FieldName = Resources.FrmDoviz_DovizSource_DÖVİZ;
            this.gridColumnKayitliDoviz.Name = "gridColumnKayitliDoviz";
            this.gridColumnKayitliDoviz.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnKayitliKodu
            // 
            resources.ApplyResources(this.gridColumnKayitliKodu, "gridColumnKayitliKodu");
            this.gridColumnKayitliKodu.FieldName = Resources.FrmDoviz_DovizSource_KODU;
            this.gridColumnKayitliKodu.Name = "gridColumnKayitliKodu";
            this.gridColumnKayitliKodu.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnKayitliSatis
            // 
            resources.ApplyResources(this.gridColumnKayitliSatis, "gridColumnKayitliSatis");
            this.gridColumnKayitliSatis.FieldName = Resources.FrmDoviz_DovizSource_SATIŞ;
            this.gridColumnKayitliSatis.Name = "gridColumnKayitliSatis";
            this.gridColumnKayitliSatis.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnKayitliAlis
            // 
            resources.ApplyResources(this.gridColumnKayitliAlis, "gridColumnKayitliAlis");
            this.gridColumnKayitliAlis.FieldName = Resources.FrmDoviz_DovizSource_ALIŞ;
            this.gridColumnKayitliAlis.Name = "gridColumnKayitliAlis";
            this.gridColumnKayitliAlis.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnSil
            // 
            this.gridColumnSil.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridColumnSil.AppearanceCell.GradientMode")));
            this.gridColumnSil.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("gridColumnSil.AppearanceCell.Image")));
            this.gridColumnSil.AppearanceCell.Options.UseImage = true;
            this.gridColumnSil.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridColumnSil.AppearanceHeader.GradientMode")));
            this.gridColumnSil.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gridColumnSil.AppearanceHeader.Image")));
            this.gridColumnSil.AppearanceHeader.Options.UseImage = true;
            resources.ApplyResources(this.gridColumnSil, "gridColumnSil");
            this.gridColumnSil.ColumnEdit = this.repositoryItemHyperLinkEditSil;
            this.gridColumnSil.Name = "gridColumnSil";
            this.gridColumnSil.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemHyperLinkEditSil
            // 
            resources.ApplyResources(this.repositoryItemHyperLinkEditSil, "repositoryItemHyperLinkEditSil");
            this.repositoryItemHyperLinkEditSil.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemHyperLinkEditSil.LookAndFeel.SkinName = "";
            this.repositoryItemHyperLinkEditSil.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repositoryItemHyperLinkEditSil.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemHyperLinkEditSil.Mask.AutoComplete")));
            this.repositoryItemHyperLinkEditSil.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemHyperLinkEditSil.Mask.BeepOnError")));
            this.repositoryItemHyperLinkEditSil.Mask.EditMask = resources.GetString("repositoryItemHyperLinkEditSil.Mask.EditMask");
            this.repositoryItemHyperLinkEditSil.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemHyperLinkEditSil.Mask.IgnoreMaskBlank")));
            this.repositoryItemHyperLinkEditSil.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemHyperLinkEditSil.Mask.MaskType")));
            this.repositoryItemHyperLinkEditSil.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemHyperLinkEditSil.Mask.PlaceHolder")));
            this.repositoryItemHyperLinkEditSil.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemHyperLinkEditSil.Mask.SaveLiteral")));
            this.repositoryItemHyperLinkEditSil.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemHyperLinkEditSil.Mask.ShowPlaceHolders")));
            this.repositoryItemHyperLinkEditSil.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemHyperLinkEditSil.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemHyperLinkEditSil.Name = "repositoryItemHyperLinkEditSil";
            this.repositoryItemHyperLinkEditSil.ReadOnly = true;
            this.repositoryItemHyperLinkEditSil.Click += new System.EventHandler(this.simpleButtonSil_Click);
            // 
            // xtraTabPage2
            // 
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            this.xtraTabPage2.Controls.Add(this.labelControl12);
            this.xtraTabPage2.Controls.Add(this.gridControlDoviz);
            this.xtraTabPage2.Image = Resources.YGuncelKur;
            this.xtraTabPage2.Name = "xtraTabPage2";
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
            this.panelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControl1.Appearance.GradientMode")));
            this.panelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControl1.Appearance.Image")));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.CaptionImage = Resources.YKurGuncelle2;
            this.panelControl1.Controls.Add(this.pictureEdit1);
            this.panelControl1.LookAndFeel.SkinName = "";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            // 
            // pictureEdit1
            // 
            resources.ApplyResources(this.pictureEdit1, "pictureEdit1");
            this.pictureEdit1.EditValue = Resources.loading__2_1;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AccessibleDescription = resources.GetString("pictureEdit1.Properties.AccessibleDescription");
            this.pictureEdit1.Properties.AccessibleName = resources.GetString("pictureEdit1.Properties.AccessibleName");
            this.pictureEdit1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEdit1.Properties.Appearance.BackColor")));
            this.pictureEdit1.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pictureEdit1.Properties.Appearance.GradientMode")));
            this.pictureEdit1.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("pictureEdit1.Properties.Appearance.Image")));
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.CaptionImage = Resources.YKurEkle;
            this.panelControl2.Controls.Add(this.textEditDovizKodu);
            this.panelControl2.Controls.Add(this.textEditAlis);
            this.panelControl2.Controls.Add(this.simpleButtonIptal);
            this.panelControl2.Controls.Add(this.textEditDovizAlis);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.simpleButtonKaydet);
            this.panelControl2.Controls.Add(this.textEditSatis);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.LookAndFeel.SkinName = "";
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            // 
            // textEditDovizKodu
            // 
            resources.ApplyResources(this.textEditDovizKodu, "textEditDovizKodu");
            this.textEditDovizKodu.Name = "textEditDovizKodu";
            this.textEditDovizKodu.Properties.AccessibleDescription = resources.GetString("textEditDovizKodu.Properties.AccessibleDescription");
            this.textEditDovizKodu.Properties.AccessibleName = resources.GetString("textEditDovizKodu.Properties.AccessibleName");
            this.textEditDovizKodu.Properties.AutoHeight = ((bool)(resources.GetObject("textEditDovizKodu.Properties.AutoHeight")));
            this.textEditDovizKodu.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEditDovizKodu.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditDovizKodu.Properties.Mask.AutoComplete")));
            this.textEditDovizKodu.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditDovizKodu.Properties.Mask.BeepOnError")));
            this.textEditDovizKodu.Properties.Mask.EditMask = resources.GetString("textEditDovizKodu.Properties.Mask.EditMask");
            this.textEditDovizKodu.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditDovizKodu.Properties.Mask.IgnoreMaskBlank")));
            this.textEditDovizKodu.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditDovizKodu.Properties.Mask.MaskType")));
            this.textEditDovizKodu.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditDovizKodu.Properties.Mask.PlaceHolder")));
            this.textEditDovizKodu.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditDovizKodu.Properties.Mask.SaveLiteral")));
            this.textEditDovizKodu.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditDovizKodu.Properties.Mask.ShowPlaceHolders")));
            this.textEditDovizKodu.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditDovizKodu.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditDovizKodu.Properties.NullValuePrompt = resources.GetString("textEditDovizKodu.Properties.NullValuePrompt");
            this.textEditDovizKodu.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditDovizKodu.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditDovizKodu.EditValueChanged += new System.EventHandler(this.textEditDovizKodu_EditValueChanged);
            // 
            // textEditAlis
            // 
            resources.ApplyResources(this.textEditAlis, "textEditAlis");
            this.textEditAlis.Name = "textEditAlis";
            this.textEditAlis.Properties.AccessibleDescription = resources.GetString("textEditAlis.Properties.AccessibleDescription");
            this.textEditAlis.Properties.AccessibleName = resources.GetString("textEditAlis.Properties.AccessibleName");
            this.textEditAlis.Properties.AutoHeight = ((bool)(resources.GetObject("textEditAlis.Properties.AutoHeight")));
            this.textEditAlis.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditAlis.Properties.Mask.AutoComplete")));
            this.textEditAlis.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditAlis.Properties.Mask.BeepOnError")));
            this.textEditAlis.Properties.Mask.EditMask = resources.GetString("textEditAlis.Properties.Mask.EditMask");
            this.textEditAlis.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditAlis.Properties.Mask.IgnoreMaskBlank")));
            this.textEditAlis.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditAlis.Properties.Mask.MaskType")));
            this.textEditAlis.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditAlis.Properties.Mask.PlaceHolder")));
            this.textEditAlis.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditAlis.Properties.Mask.SaveLiteral")));
            this.textEditAlis.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditAlis.Properties.Mask.ShowPlaceHolders")));
            this.textEditAlis.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditAlis.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditAlis.Properties.NullValuePrompt = resources.GetString("textEditAlis.Properties.NullValuePrompt");
            this.textEditAlis.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditAlis.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditAlis.EditValueChanged += new System.EventHandler(this.textEditAlis_EditValueChanged);
            // 
            // simpleButtonIptal
            // 
            resources.ApplyResources(this.simpleButtonIptal, "simpleButtonIptal");
            this.simpleButtonIptal.Image = Resources.delete4;
            this.simpleButtonIptal.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonIptal.LookAndFeel.SkinName = "";
            this.simpleButtonIptal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButtonIptal.Name = "simpleButtonIptal";
            this.simpleButtonIptal.Click += new System.EventHandler(this.simpleButtonIptal_Click);
            // 
            // textEditDovizAlis
            // 
            resources.ApplyResources(this.textEditDovizAlis, "textEditDovizAlis");
            this.textEditDovizAlis.Name = "textEditDovizAlis";
            this.textEditDovizAlis.Properties.AccessibleDescription = resources.GetString("textEditDovizAlis.Properties.AccessibleDescription");
            this.textEditDovizAlis.Properties.AccessibleName = resources.GetString("textEditDovizAlis.Properties.AccessibleName");
            this.textEditDovizAlis.Properties.AutoHeight = ((bool)(resources.GetObject("textEditDovizAlis.Properties.AutoHeight")));
            this.textEditDovizAlis.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEditDovizAlis.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditDovizAlis.Properties.Mask.AutoComplete")));
            this.textEditDovizAlis.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditDovizAlis.Properties.Mask.BeepOnError")));
            this.textEditDovizAlis.Properties.Mask.EditMask = resources.GetString("textEditDovizAlis.Properties.Mask.EditMask");
            this.textEditDovizAlis.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditDovizAlis.Properties.Mask.IgnoreMaskBlank")));
            this.textEditDovizAlis.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditDovizAlis.Properties.Mask.MaskType")));
            this.textEditDovizAlis.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditDovizAlis.Properties.Mask.PlaceHolder")));
            this.textEditDovizAlis.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditDovizAlis.Properties.Mask.SaveLiteral")));
            this.textEditDovizAlis.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditDovizAlis.Properties.Mask.ShowPlaceHolders")));
            this.textEditDovizAlis.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditDovizAlis.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditDovizAlis.Properties.NullValuePrompt = resources.GetString("textEditDovizAlis.Properties.NullValuePrompt");
            this.textEditDovizAlis.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditDovizAlis.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditDovizAlis.EditValueChanged += new System.EventHandler(this.textEditDovizAlis_EditValueChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // simpleButtonKaydet
            // 
            resources.ApplyResources(this.simpleButtonKaydet, "simpleButtonKaydet");
            this.simpleButtonKaydet.Image = Resources.save2;
            this.simpleButtonKaydet.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonKaydet.LookAndFeel.SkinName = "";
            this.simpleButtonKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButtonKaydet.Name = "simpleButtonKaydet";
            this.simpleButtonKaydet.Click += new System.EventHandler(this.simpleButtonKaydet_Click);
            // 
            // textEditSatis
            // 
            resources.ApplyResources(this.textEditSatis, "textEditSatis");
            this.textEditSatis.Name = "textEditSatis";
            this.textEditSatis.Properties.AccessibleDescription = resources.GetString("textEditSatis.Properties.AccessibleDescription");
            this.textEditSatis.Properties.AccessibleName = resources.GetString("textEditSatis.Properties.AccessibleName");
            this.textEditSatis.Properties.AutoHeight = ((bool)(resources.GetObject("textEditSatis.Properties.AutoHeight")));
            this.textEditSatis.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditSatis.Properties.Mask.AutoComplete")));
            this.textEditSatis.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditSatis.Properties.Mask.BeepOnError")));
            this.textEditSatis.Properties.Mask.EditMask = resources.GetString("textEditSatis.Properties.Mask.EditMask");
            this.textEditSatis.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditSatis.Properties.Mask.IgnoreMaskBlank")));
            this.textEditSatis.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditSatis.Properties.Mask.MaskType")));
            this.textEditSatis.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditSatis.Properties.Mask.PlaceHolder")));
            this.textEditSatis.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditSatis.Properties.Mask.SaveLiteral")));
            this.textEditSatis.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditSatis.Properties.Mask.ShowPlaceHolders")));
            this.textEditSatis.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditSatis.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditSatis.Properties.NullValuePrompt = resources.GetString("textEditSatis.Properties.NullValuePrompt");
            this.textEditSatis.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditSatis.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditSatis.EditValueChanged += new System.EventHandler(this.textEditSatis_EditValueChanged);
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // FrmDoviz
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FrmDoviz";
            this.Load += new System.EventHandler(this.FrmDoviz_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDoviz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDoviz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKayitliDoviz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKayitliDoviz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEditSil)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDovizKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAlis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDovizAlis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSatis.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
