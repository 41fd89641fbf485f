/*
 * Shows tank report grids for a chosen date-and-time range inside a user control. The date and
 * time editors feed TarihDuzenle, which writes each end of the range into a label as text.
 * RaporGetir then passes those two label texts to the Servisler instance and binds the results to
 * grdHareketRapor and grdDolumRapor. On load both dates start at today and the reports are fetched
 * once; a button refetches them, and another previews the selected tab's grid for printing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dravidor.Otomasyon.Servis;
using DevExpress.XtraPrinting;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class FrmTankRapor : System.Windows.Forms.UserControl
    {
        // Servisler.
        Servisler dnm;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// The texts of this label and cmblbl_BELGE_TARIH_BAS are the range bounds handed to the
        /// service, so they feed the query as well as the display.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl cmblbl_BELGE_TARIH_BITIS;
        private DevExpress.XtraEditors.LabelControl cmblbl_BELGE_TARIH_BAS;
        /// <summary>
        /// btn_Cikis is wired to btnRapor_Click (print preview) and btn_Faturalari_Onayla to
        /// btnRaporGetir_Click (refetch), whatever their names suggest.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btn_Cikis;
        private DevExpress.XtraEditors.SimpleButton btn_Faturalari_Onayla;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TimeEdit saatTo;
        private DevExpress.XtraEditors.TimeEdit TimeFrom;
        private DevExpress.XtraEditors.DateEdit DateTo;
        private DevExpress.XtraEditors.DateEdit DateFrom;
        private DevExpress.XtraEditors.LabelControl lbl_Cari;
        /// <summary>
        /// The designer hides the third and fourth pages, so only indexes 0 and 1 can be selected,
        /// and those are the two cases btnRapor_Click handles.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl grdHareketRapor;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewHareketRapor;
        private DevExpress.XtraPrinting.Control.PrintControl printControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewHareketRaporDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl grdDolumRapor;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewDolumRapor;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewDolumRaporDetail;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewSevkiyatHareketRapor;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewSevkiyatHareketRaporDetail;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colTANK_IC_SICAKLIK2;
        private DevExpress.XtraGrid.Columns.GridColumn colTEMPERATURE;
        private DevExpress.XtraGrid.Columns.GridColumn colVOLUME_M3;
        private DevExpress.XtraGrid.Columns.GridColumn colWEIGHT_KG;
        private DevExpress.XtraGrid.Columns.GridColumn colELECTRICITY2;
        private DevExpress.XtraGrid.Columns.GridColumn colTARIH3;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colADI3;
        private DevExpress.XtraGrid.Columns.GridColumn colTANK_IC_SICAKLIK3;
        private DevExpress.XtraGrid.Columns.GridColumn colTEMPERATURE3;
        private DevExpress.XtraGrid.Columns.GridColumn colVOLUME_M33;
        private DevExpress.XtraGrid.Columns.GridColumn colWEIGHT_KG3;
        private DevExpress.XtraGrid.Columns.GridColumn colELECTRICITY3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn colTANK_ADI2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colTANK_ADI3;
        private DevExpress.XtraGrid.Columns.GridColumn colTARIH;
        private DevExpress.XtraGrid.Columns.GridColumn colTANK_ADI;
        private DevExpress.XtraGrid.Columns.GridColumn colADI;
        private DevExpress.XtraGrid.Columns.GridColumn colTANK_HACIM;
        private DevExpress.XtraGrid.Columns.GridColumn colTANK_IC_SICAKLIK;
        /// <summary>
        /// Its field is VOLUME_LITER, so this is the column RaporGetir finds by that field name to
        /// attach its sum summary.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col_Miktar;
        private DevExpress.XtraGrid.Columns.GridColumn colTANK_YUKSEKLIK;
        private DevExpress.XtraGrid.Columns.GridColumn col_Birim;
        private DevExpress.XtraGrid.Columns.GridColumn colTARIH1;
        private DevExpress.XtraGrid.Columns.GridColumn colTANK_ADI1;
        private DevExpress.XtraGrid.Columns.GridColumn colADI1;
        private DevExpress.XtraGrid.Columns.GridColumn colTANK_HACIM1;
        private DevExpress.XtraGrid.Columns.GridColumn colTANK_IC_SICAKLIK1;
        private DevExpress.XtraGrid.Columns.GridColumn colVOLUME_LITER;
        private DevExpress.XtraGrid.Columns.GridColumn colTANK_YUKSEKLIK1;
        private DevExpress.XtraGrid.Columns.GridColumn colELECTRICITY;

        public FrmTankRapor()
        {
            // A single service object serves every RaporGetir call for the control's lifetime.
            dnm = new Servisler();

            InitializeComponent();

        }

        /// <summary>
        /// The designer wires this to Load, so the first fetch happens when the control is first
        /// shown.
        /// </summary>
        private void FrmStokGiris_Load(object sender, System.EventArgs e)
        {
            // Only the dates are reset. The time editors keep their values, and the date's own
            // time part is ignored because TarihDuzenle reads only the short date.
            DateFrom.DateTime = DateTime.Today;
            DateTo.DateTime = DateTime.Today;

            TarihDuzenle();

            RaporGetir();

        }

        /// <summary>
        /// Each label gets the culture's short date, " - ", then the time as 24-hour "H:mm" with no
        /// leading zero on the hour. For example, a from-time of 8:05 and a to-time of 17:30 give
        /// "&lt;date&gt; - 8:05" and "&lt;date&gt; - 17:30".
        /// </summary>
        public void TarihDuzenle()
        {
            cmblbl_BELGE_TARIH_BAS.Text = DateFrom.DateTime.ToShortDateString() + " - " + TimeFrom.Time.ToString("H:mm");

            cmblbl_BELGE_TARIH_BITIS.Text = DateTo.DateTime.ToShortDateString() + " - " + saatTo.Time.ToString("H:mm");
        }

        /// <summary>
        /// All four editor handlers only refresh the labels. No data is fetched until RaporGetir
        /// runs, so the grids can lag behind the edited range.
        /// </summary>
        private void DateFrom_EditValueChanged(object sender, System.EventArgs e)
        {
            TarihDuzenle();

        }
        private void DateTo_EditValueChanged(object sender, System.EventArgs e)
        {
            TarihDuzenle();
        }

        private void TimeFrom_EditValueChanged(object sender, EventArgs e)
        {
            TarihDuzenle();
        }

        private void saatTo_EditValueChanged(object sender, EventArgs e)
        {
            TarihDuzenle();
        }

        /// <summary>
        /// Builds a fresh printing system for each click and opens a landscape preview of the grid
        /// on the selected tab.
        /// </summary>
        private void btnRapor_Click(object sender, EventArgs e)
        {
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem());

            string str2;
            // Only the dates appear in the title, not the times. Tab index 0 adds " Sevkiyat
            // Hareketleri" and any other index adds " Tank Hareketleri", giving for example
            // "<from> / <to> Tank Hareketleri".
            string baslik = "" + this.DateFrom.DateTime.ToShortDateString() +
                 " / " + this.DateTo.DateTime.ToShortDateString() +
                 (xtraTabControl1.SelectedTabPageIndex == 0 ? " Sevkiyat Hareketleri" : " Tank Hareketleri") + "";
            string içerik = "";
            // Uses the current day, not the report range.
            str2 = "Tarih : " + DateTime.Today.ToShortDateString();

            PageHeaderFooter phf = link.PageHeaderFooter as PageHeaderFooter;
            phf.Header.Content.Clear();
            // The three strings fill the left, centre and right header slots, which leaves the
            // centre empty.
            phf.Header.Content.AddRange(new string[] { baslik, içerik, str2 });
            phf.Header.LineAlignment = BrickAlignment.Far;

            // This must stay paired with the title choice above: index 0 prints grdHareketRapor
            // and index 1 prints grdDolumRapor.
            link.Component = (xtraTabControl1.SelectedTabPageIndex == 0 ? grdHareketRapor : grdDolumRapor);
            link.Landscape = true;
            link.ShowPreview();
        }
        /// <summary>
        /// The order matters: the labels are refreshed first, because the service receives their
        /// text rather than the editor values.
        /// </summary>
        public void RaporGetir()
        {
            TarihDuzenle();

            grdHareketRapor.DataSource = dnm.TankHareketRaporGetir(
            cmblbl_BELGE_TARIH_BAS.Text
            , cmblbl_BELGE_TARIH_BITIS.Text
            );

            // The summary is set again on every call, after the new data source is bound. It sums
            // the VOLUME_LITER column, using separate patterns for positive and negative totals,
            // each with an explicit sign.
            grdViewHareketRapor.Columns["VOLUME_LITER"].SummaryItem.SetSummary(
            DevExpress.Data.SummaryItemType.Sum,
                "+0.#;-0.#;;#.#");


            // The same two bound strings go to both service calls, so both grids always cover the
            // same range.
            grdDolumRapor.DataSource = dnm.TankDolumRaporGetir(
     cmblbl_BELGE_TARIH_BAS.Text
     , cmblbl_BELGE_TARIH_BITIS.Text
     );

        }
        /// <summary>
        /// Refetches both grids from the editors' current values.
        /// </summary>
        private void btnRaporGetir_Click(object sender, EventArgs e)
        {
            RaporGetir();
        }
     
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when called from Dispose(), not from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTankRapor));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.grdHareketRapor = new DevExpress.XtraGrid.GridControl();
            this.grdViewHareketRapor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTARIH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTANK_ADI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colADI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTANK_HACIM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTANK_IC_SICAKLIK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Miktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTANK_YUKSEKLIK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Birim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.printControl1 = new DevExpress.XtraPrinting.Control.PrintControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.grdDolumRapor = new DevExpress.XtraGrid.GridControl();
            this.grdViewDolumRapor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTARIH1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTANK_ADI1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colADI1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTANK_HACIM1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTANK_IC_SICAKLIK1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVOLUME_LITER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTANK_YUKSEKLIK1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colELECTRICITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdViewDolumRaporDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.grdViewSevkiyatHareketRapor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colTANK_ADI2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTANK_IC_SICAKLIK2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTEMPERATURE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVOLUME_M3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWEIGHT_KG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colELECTRICITY2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.grdViewSevkiyatHareketRaporDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTARIH3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colTANK_ADI3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colADI3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTANK_IC_SICAKLIK3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTEMPERATURE3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVOLUME_M33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWEIGHT_KG3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colELECTRICITY3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lbl_Cari = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.DateFrom = new DevExpress.XtraEditors.DateEdit();
            this.DateTo = new DevExpress.XtraEditors.DateEdit();
            this.TimeFrom = new DevExpress.XtraEditors.TimeEdit();
            this.cmblbl_BELGE_TARIH_BITIS = new DevExpress.XtraEditors.LabelControl();
            this.saatTo = new DevExpress.XtraEditors.TimeEdit();
            this.cmblbl_BELGE_TARIH_BAS = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Faturalari_Onayla = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cikis = new DevExpress.XtraEditors.SimpleButton();
            this.grdViewHareketRaporDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHareketRapor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewHareketRapor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDolumRapor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDolumRapor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDolumRaporDetail)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewSevkiyatHareketRapor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewSevkiyatHareketRaporDetail)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saatTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewHareketRaporDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Controls.Add(this.xtraTabControl1);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.LookAndFeel.SkinName = "Blue";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.LookAndFeel.SkinName = "Sharp Plus";
            this.xtraTabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage1
            // 
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            this.xtraTabPage1.Controls.Add(this.grdHareketRapor);
            this.xtraTabPage1.Controls.Add(this.printControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            // 
            // grdHareketRapor
            // 
            resources.ApplyResources(this.grdHareketRapor, "grdHareketRapor");
            this.grdHareketRapor.EmbeddedNavigator.AccessibleDescription = resources.GetString("grdHareketRapor.EmbeddedNavigator.AccessibleDescription");
            this.grdHareketRapor.EmbeddedNavigator.AccessibleName = resources.GetString("grdHareketRapor.EmbeddedNavigator.AccessibleName");
            this.grdHareketRapor.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("grdHareketRapor.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.grdHareketRapor.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grdHareketRapor.EmbeddedNavigator.Anchor")));
            this.grdHareketRapor.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grdHareketRapor.EmbeddedNavigator.BackgroundImage")));
            this.grdHareketRapor.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("grdHareketRapor.EmbeddedNavigator.BackgroundImageLayout")));
            this.grdHareketRapor.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grdHareketRapor.EmbeddedNavigator.ImeMode")));
            this.grdHareketRapor.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("grdHareketRapor.EmbeddedNavigator.MaximumSize")));
            this.grdHareketRapor.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("grdHareketRapor.EmbeddedNavigator.TextLocation")));
            this.grdHareketRapor.EmbeddedNavigator.ToolTip = resources.GetString("grdHareketRapor.EmbeddedNavigator.ToolTip");
            this.grdHareketRapor.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("grdHareketRapor.EmbeddedNavigator.ToolTipIconType")));
            this.grdHareketRapor.EmbeddedNavigator.ToolTipTitle = resources.GetString("grdHareketRapor.EmbeddedNavigator.ToolTipTitle");
            this.grdHareketRapor.LookAndFeel.SkinName = "Blue";
            this.grdHareketRapor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdHareketRapor.MainView = this.grdViewHareketRapor;
            this.grdHareketRapor.Name = "grdHareketRapor";
            this.grdHareketRapor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewHareketRapor,
            this.gridView1});
            // 
            // grdViewHareketRapor
            // 
            this.grdViewHareketRapor.Appearance.ViewCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("grdViewHareketRapor.Appearance.ViewCaption.GradientMode")));
            this.grdViewHareketRapor.Appearance.ViewCaption.Image = ((System.Drawing.Image)(resources.GetObject("grdViewHareketRapor.Appearance.ViewCaption.Image")));
            this.grdViewHareketRapor.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.grdViewHareketRapor.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewHareketRapor.AppearancePrint.HeaderPanel.Font")));
            this.grdViewHareketRapor.AppearancePrint.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("grdViewHareketRapor.AppearancePrint.HeaderPanel.GradientMode")));
            this.grdViewHareketRapor.AppearancePrint.HeaderPanel.Image = ((System.Drawing.Image)(resources.GetObject("grdViewHareketRapor.AppearancePrint.HeaderPanel.Image")));
            this.grdViewHareketRapor.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdViewHareketRapor.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.grdViewHareketRapor.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdViewHareketRapor.AppearancePrint.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.grdViewHareketRapor, "grdViewHareketRapor");
            this.grdViewHareketRapor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTARIH,
            this.colTANK_ADI,
            this.colADI,
            this.colTANK_HACIM,
            this.colTANK_IC_SICAKLIK,
            this.col_Miktar,
            this.colTANK_YUKSEKLIK,
            this.col_Birim});
            this.grdViewHareketRapor.GridControl = this.grdHareketRapor;
            this.grdViewHareketRapor.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdViewHareketRapor.Name = "grdViewHareketRapor";
            this.grdViewHareketRapor.OptionsBehavior.ReadOnly = true;
            this.grdViewHareketRapor.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grdViewHareketRapor.OptionsFind.AlwaysVisible = true;
            this.grdViewHareketRapor.OptionsPrint.PrintDetails = true;
            this.grdViewHareketRapor.OptionsPrint.PrintFilterInfo = true;
            this.grdViewHareketRapor.OptionsPrint.UsePrintStyles = true;
            this.grdViewHareketRapor.OptionsSelection.MultiSelect = true;
            this.grdViewHareketRapor.OptionsView.ShowAutoFilterRow = true;
            this.grdViewHareketRapor.OptionsView.ShowFooter = true;
            this.grdViewHareketRapor.OptionsView.ShowViewCaption = true;
            this.grdViewHareketRapor.PaintStyleName = "Flat";
            // 
            // colTARIH
            // 
            resources.ApplyResources(this.colTARIH, "colTARIH");
            this.colTARIH.FieldName = "TARIH";
            this.colTARIH.Name = "colTARIH";
            this.colTARIH.SummaryItem.DisplayFormat = resources.GetString("colTARIH.SummaryItem.DisplayFormat");
            this.colTARIH.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            // 
            // colTANK_ADI
            // 
            resources.ApplyResources(this.colTANK_ADI, "colTANK_ADI");
            this.colTANK_ADI.FieldName = "TANK_ADI";
            this.colTANK_ADI.Name = "colTANK_ADI";
            // 
            // colADI
            // 
            resources.ApplyResources(this.colADI, "colADI");
            this.colADI.FieldName = "ADI";
            this.colADI.Name = "colADI";
            // 
            // colTANK_HACIM
            // 
            resources.ApplyResources(this.colTANK_HACIM, "colTANK_HACIM");
            this.colTANK_HACIM.FieldName = "TANK_HACIM";
            this.colTANK_HACIM.Name = "colTANK_HACIM";
            // 
            // colTANK_IC_SICAKLIK
            // 
            resources.ApplyResources(this.colTANK_IC_SICAKLIK, "colTANK_IC_SICAKLIK");
            this.colTANK_IC_SICAKLIK.FieldName = "TANK_IC_SICAKLIK";
            this.colTANK_IC_SICAKLIK.Name = "colTANK_IC_SICAKLIK";
            // 
            // col_Miktar
            // 
            resources.ApplyResources(this.col_Miktar, "col_Miktar");
            this.col_Miktar.FieldName = "VOLUME_LITER";
            this.col_Miktar.Name = "col_Miktar";
            // 
            // colTANK_YUKSEKLIK
            // 
            resources.ApplyResources(this.colTANK_YUKSEKLIK, "colTANK_YUKSEKLIK");
            this.colTANK_YUKSEKLIK.FieldName = "TANK_YUKSEKLIK";
            this.colTANK_YUKSEKLIK.Name = "colTANK_YUKSEKLIK";
            // 
            // col_Birim
            // 
            resources.ApplyResources(this.col_Birim, "col_Birim");
            this.col_Birim.FieldName = "ELECTRICITY";
            this.col_Birim.Name = "col_Birim";
            // 
            // gridView1
            // 
            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.GridControl = this.grdHareketRapor;
            this.gridView1.Name = "gridView1";
            // 
            // printControl1
            // 
            resources.ApplyResources(this.printControl1, "printControl1");
            this.printControl1.Name = "printControl1";
            // 
            // xtraTabPage2
            // 
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            this.xtraTabPage2.Controls.Add(this.grdDolumRapor);
            this.xtraTabPage2.Name = "xtraTabPage2";
            // 
            // grdDolumRapor
            // 
            resources.ApplyResources(this.grdDolumRapor, "grdDolumRapor");
            this.grdDolumRapor.EmbeddedNavigator.AccessibleDescription = resources.GetString("grdDolumRapor.EmbeddedNavigator.AccessibleDescription");
            this.grdDolumRapor.EmbeddedNavigator.AccessibleName = resources.GetString("grdDolumRapor.EmbeddedNavigator.AccessibleName");
            this.grdDolumRapor.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("grdDolumRapor.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.grdDolumRapor.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grdDolumRapor.EmbeddedNavigator.Anchor")));
            this.grdDolumRapor.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grdDolumRapor.EmbeddedNavigator.BackgroundImage")));
            this.grdDolumRapor.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("grdDolumRapor.EmbeddedNavigator.BackgroundImageLayout")));
            this.grdDolumRapor.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grdDolumRapor.EmbeddedNavigator.ImeMode")));
            this.grdDolumRapor.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("grdDolumRapor.EmbeddedNavigator.MaximumSize")));
            this.grdDolumRapor.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("grdDolumRapor.EmbeddedNavigator.TextLocation")));
            this.grdDolumRapor.EmbeddedNavigator.ToolTip = resources.GetString("grdDolumRapor.EmbeddedNavigator.ToolTip");
            this.grdDolumRapor.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("grdDolumRapor.EmbeddedNavigator.ToolTipIconType")));
            this.grdDolumRapor.EmbeddedNavigator.ToolTipTitle = resources.GetString("grdDolumRapor.EmbeddedNavigator.ToolTipTitle");
            this.grdDolumRapor.LookAndFeel.SkinName = "Blue";
            this.grdDolumRapor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdDolumRapor.MainView = this.grdViewDolumRapor;
            this.grdDolumRapor.Name = "grdDolumRapor";
            this.grdDolumRapor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewDolumRapor,
            this.grdViewDolumRaporDetail});
            // 
            // grdViewDolumRapor
            // 
            this.grdViewDolumRapor.Appearance.ViewCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("grdViewDolumRapor.Appearance.ViewCaption.GradientMode")));
            this.grdViewDolumRapor.Appearance.ViewCaption.Image = ((System.Drawing.Image)(resources.GetObject("grdViewDolumRapor.Appearance.ViewCaption.Image")));
            this.grdViewDolumRapor.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.grdViewDolumRapor.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewDolumRapor.AppearancePrint.HeaderPanel.Font")));
            this.grdViewDolumRapor.AppearancePrint.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("grdViewDolumRapor.AppearancePrint.HeaderPanel.GradientMode")));
            this.grdViewDolumRapor.AppearancePrint.HeaderPanel.Image = ((System.Drawing.Image)(resources.GetObject("grdViewDolumRapor.AppearancePrint.HeaderPanel.Image")));
            this.grdViewDolumRapor.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdViewDolumRapor.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.grdViewDolumRapor.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdViewDolumRapor.AppearancePrint.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.grdViewDolumRapor, "grdViewDolumRapor");
            this.grdViewDolumRapor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTARIH1,
            this.colTANK_ADI1,
            this.colADI1,
            this.colTANK_HACIM1,
            this.colTANK_IC_SICAKLIK1,
            this.colVOLUME_LITER,
            this.colTANK_YUKSEKLIK1,
            this.colELECTRICITY});
            this.grdViewDolumRapor.GridControl = this.grdDolumRapor;
            this.grdViewDolumRapor.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdViewDolumRapor.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdViewDolumRapor.GroupSummary"))), resources.GetString("grdViewDolumRapor.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("grdViewDolumRapor.GroupSummary2"))), resources.GetString("grdViewDolumRapor.GroupSummary3"))});
            this.grdViewDolumRapor.Name = "grdViewDolumRapor";
            this.grdViewDolumRapor.OptionsBehavior.ReadOnly = true;
            this.grdViewDolumRapor.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grdViewDolumRapor.OptionsFind.AlwaysVisible = true;
            this.grdViewDolumRapor.OptionsPrint.PrintDetails = true;
            this.grdViewDolumRapor.OptionsPrint.PrintFilterInfo = true;
            this.grdViewDolumRapor.OptionsPrint.UsePrintStyles = true;
            this.grdViewDolumRapor.OptionsSelection.MultiSelect = true;
            this.grdViewDolumRapor.OptionsView.ShowAutoFilterRow = true;
            this.grdViewDolumRapor.OptionsView.ShowFooter = true;
            this.grdViewDolumRapor.OptionsView.ShowViewCaption = true;
            this.grdViewDolumRapor.PaintStyleName = "Flat";
            // 
            // colTARIH1
            // 
            resources.ApplyResources(this.colTARIH1, "colTARIH1");
            this.colTARIH1.FieldName = "TARIH";
            this.colTARIH1.Name = "colTARIH1";
            this.colTARIH1.SummaryItem.DisplayFormat = resources.GetString("colTARIH1.SummaryItem.DisplayFormat");
            this.colTARIH1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            // 
            // colTANK_ADI1
            // 
            resources.ApplyResources(this.colTANK_ADI1, "colTANK_ADI1");
            this.colTANK_ADI1.FieldName = "TANK_ADI";
            this.colTANK_ADI1.Name = "colTANK_ADI1";
            // 
            // colADI1
            // 
            resources.ApplyResources(this.colADI1, "colADI1");
            this.colADI1.FieldName = "ADI";
            this.colADI1.Name = "colADI1";
            // 
            // colTANK_HACIM1
            // 
            resources.ApplyResources(this.colTANK_HACIM1, "colTANK_HACIM1");
            this.colTANK_HACIM1.FieldName = "TANK_HACIM";
            this.colTANK_HACIM1.Name = "colTANK_HACIM1";
            // 
            // colTANK_IC_SICAKLIK1
            // 
            resources.ApplyResources(this.colTANK_IC_SICAKLIK1, "colTANK_IC_SICAKLIK1");
            this.colTANK_IC_SICAKLIK1.FieldName = "TANK_IC_SICAKLIK";
            this.colTANK_IC_SICAKLIK1.Name = "colTANK_IC_SICAKLIK1";
            // 
            // colVOLUME_LITER
            // 
            resources.ApplyResources(this.colVOLUME_LITER, "colVOLUME_LITER");
            this.colVOLUME_LITER.FieldName = "VOLUME_LITER";
            this.colVOLUME_LITER.Name = "colVOLUME_LITER";
            this.colVOLUME_LITER.SummaryItem.DisplayFormat = resources.GetString("colVOLUME_LITER.SummaryItem.DisplayFormat");
            this.colVOLUME_LITER.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colTANK_YUKSEKLIK1
            // 
            resources.ApplyResources(this.colTANK_YUKSEKLIK1, "colTANK_YUKSEKLIK1");
            this.colTANK_YUKSEKLIK1.FieldName = "TANK_YUKSEKLIK";
            this.colTANK_YUKSEKLIK1.Name = "colTANK_YUKSEKLIK1";
            // 
            // colELECTRICITY
            // 
            resources.ApplyResources(this.colELECTRICITY, "colELECTRICITY");
            this.colELECTRICITY.FieldName = "ELECTRICITY";
            this.colELECTRICITY.Name = "colELECTRICITY";
            // 
            // grdViewDolumRaporDetail
            // 
            resources.ApplyResources(this.grdViewDolumRaporDetail, "grdViewDolumRaporDetail");
            this.grdViewDolumRaporDetail.GridControl = this.grdDolumRapor;
            this.grdViewDolumRaporDetail.Name = "grdViewDolumRaporDetail";
            // 
            // xtraTabPage3
            // 
            resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
            this.xtraTabPage3.Controls.Add(this.gridControl1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.PageVisible = false;
            // 
            // gridControl1
            // 
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl1.EmbeddedNavigator.AccessibleDescription");
            this.gridControl1.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl1.EmbeddedNavigator.AccessibleName");
            this.gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControl1.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl1.EmbeddedNavigator.Anchor")));
            this.gridControl1.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImage")));
            this.gridControl1.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl1.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl1.EmbeddedNavigator.ImeMode")));
            this.gridControl1.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControl1.EmbeddedNavigator.MaximumSize")));
            this.gridControl1.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl1.EmbeddedNavigator.TextLocation")));
            this.gridControl1.EmbeddedNavigator.ToolTip = resources.GetString("gridControl1.EmbeddedNavigator.ToolTip");
            this.gridControl1.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl1.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl1.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl1.EmbeddedNavigator.ToolTipTitle");
            this.gridControl1.LookAndFeel.SkinName = "Blue";
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.MainView = this.grdViewSevkiyatHareketRapor;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTimeEdit1});
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewSevkiyatHareketRapor,
            this.grdViewSevkiyatHareketRaporDetail});
            // 
            // grdViewSevkiyatHareketRapor
            // 
            this.grdViewSevkiyatHareketRapor.Appearance.ViewCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("grdViewSevkiyatHareketRapor.Appearance.ViewCaption.GradientMode")));
            this.grdViewSevkiyatHareketRapor.Appearance.ViewCaption.Image = ((System.Drawing.Image)(resources.GetObject("grdViewSevkiyatHareketRapor.Appearance.ViewCaption.Image")));
            this.grdViewSevkiyatHareketRapor.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.grdViewSevkiyatHareketRapor.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSevkiyatHareketRapor.AppearancePrint.HeaderPanel.Font")));
            this.grdViewSevkiyatHareketRapor.AppearancePrint.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("grdViewSevkiyatHareketRapor.AppearancePrint.HeaderPanel.GradientMode")));
            this.grdViewSevkiyatHareketRapor.AppearancePrint.HeaderPanel.Image = ((System.Drawing.Image)(resources.GetObject("grdViewSevkiyatHareketRapor.AppearancePrint.HeaderPanel.Image")));
            this.grdViewSevkiyatHareketRapor.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdViewSevkiyatHareketRapor.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.grdViewSevkiyatHareketRapor.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdViewSevkiyatHareketRapor.AppearancePrint.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.grdViewSevkiyatHareketRapor, "grdViewSevkiyatHareketRapor");
            this.grdViewSevkiyatHareketRapor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colTANK_ADI2,
            this.colTANK_IC_SICAKLIK2,
            this.colTEMPERATURE,
            this.colVOLUME_M3,
            this.colWEIGHT_KG,
            this.colELECTRICITY2});
            this.grdViewSevkiyatHareketRapor.GridControl = this.gridControl1;
            this.grdViewSevkiyatHareketRapor.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdViewSevkiyatHareketRapor.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdViewSevkiyatHareketRapor.GroupSummary"))), resources.GetString("grdViewSevkiyatHareketRapor.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("grdViewSevkiyatHareketRapor.GroupSummary2"))), resources.GetString("grdViewSevkiyatHareketRapor.GroupSummary3"))});
            this.grdViewSevkiyatHareketRapor.Name = "grdViewSevkiyatHareketRapor";
            this.grdViewSevkiyatHareketRapor.OptionsBehavior.ReadOnly = true;
            this.grdViewSevkiyatHareketRapor.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grdViewSevkiyatHareketRapor.OptionsFind.AlwaysVisible = true;
            this.grdViewSevkiyatHareketRapor.OptionsPrint.PrintDetails = true;
            this.grdViewSevkiyatHareketRapor.OptionsPrint.PrintFilterInfo = true;
            this.grdViewSevkiyatHareketRapor.OptionsPrint.UsePrintStyles = true;
            this.grdViewSevkiyatHareketRapor.OptionsSelection.MultiSelect = true;
            this.grdViewSevkiyatHareketRapor.OptionsView.ShowAutoFilterRow = true;
            this.grdViewSevkiyatHareketRapor.OptionsView.ShowFooter = true;
            this.grdViewSevkiyatHareketRapor.OptionsView.ShowViewCaption = true;
            this.grdViewSevkiyatHareketRapor.PaintStyleName = "Flat";
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.ColumnEdit = this.repositoryItemTextEdit1;
            this.gridColumn1.FieldName = "TARIH";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemTextEdit1.Buttons"))))});
            this.repositoryItemTextEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit1.Mask.AutoComplete")));
            this.repositoryItemTextEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.BeepOnError")));
            this.repositoryItemTextEdit1.Mask.EditMask = resources.GetString("repositoryItemTextEdit1.Mask.EditMask");
            this.repositoryItemTextEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit1.Mask.MaskType")));
            this.repositoryItemTextEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit1.Mask.PlaceHolder")));
            this.repositoryItemTextEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.SaveLiteral")));
            this.repositoryItemTextEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.VistaTimeProperties.AccessibleDescription = resources.GetString("repositoryItemTextEdit1.VistaTimeProperties.AccessibleDescription");
            this.repositoryItemTextEdit1.VistaTimeProperties.AccessibleName = resources.GetString("repositoryItemTextEdit1.VistaTimeProperties.AccessibleName");
            this.repositoryItemTextEdit1.VistaTimeProperties.AutoHeight = ((bool)(resources.GetObject("repositoryItemTextEdit1.VistaTimeProperties.AutoHeight")));
            this.repositoryItemTextEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTextEdit1.VistaTimeProperties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit1.VistaTimeProperties.Mask.AutoComplete")));
            this.repositoryItemTextEdit1.VistaTimeProperties.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit1.VistaTimeProperties.Mask.BeepOnError")));
            this.repositoryItemTextEdit1.VistaTimeProperties.Mask.EditMask = resources.GetString("repositoryItemTextEdit1.VistaTimeProperties.Mask.EditMask");
            this.repositoryItemTextEdit1.VistaTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit1.VistaTimeProperties.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit1.VistaTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit1.VistaTimeProperties.Mask.MaskType")));
            this.repositoryItemTextEdit1.VistaTimeProperties.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit1.VistaTimeProperties.Mask.PlaceHolder")));
            this.repositoryItemTextEdit1.VistaTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit1.VistaTimeProperties.Mask.SaveLiteral")));
            this.repositoryItemTextEdit1.VistaTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit1.VistaTimeProperties.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit1.VistaTimeProperties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit1.VistaTimeProperties.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit1.VistaTimeProperties.NullValuePrompt = resources.GetString("repositoryItemTextEdit1.VistaTimeProperties.NullValuePrompt");
            this.repositoryItemTextEdit1.VistaTimeProperties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("repositoryItemTextEdit1.VistaTimeProperties.NullValuePromptShowForEmptyValue")));
            // 
            // colTANK_ADI2
            // 
            resources.ApplyResources(this.colTANK_ADI2, "colTANK_ADI2");
            this.colTANK_ADI2.FieldName = "TANK_ADI";
            this.colTANK_ADI2.Name = "colTANK_ADI2";
            // 
            // colTANK_IC_SICAKLIK2
            // 
            resources.ApplyResources(this.colTANK_IC_SICAKLIK2, "colTANK_IC_SICAKLIK2");
            this.colTANK_IC_SICAKLIK2.FieldName = "TANK_IC_SICAKLIK";
            this.colTANK_IC_SICAKLIK2.Name = "colTANK_IC_SICAKLIK2";
            // 
            // colTEMPERATURE
            // 
            resources.ApplyResources(this.colTEMPERATURE, "colTEMPERATURE");
            this.colTEMPERATURE.FieldName = "TEMPERATURE";
            this.colTEMPERATURE.Name = "colTEMPERATURE";
            // 
            // colVOLUME_M3
            // 
            resources.ApplyResources(this.colVOLUME_M3, "colVOLUME_M3");
            this.colVOLUME_M3.FieldName = "VOLUME_M3";
            this.colVOLUME_M3.Name = "colVOLUME_M3";
            // 
            // colWEIGHT_KG
            // 
            resources.ApplyResources(this.colWEIGHT_KG, "colWEIGHT_KG");
            this.colWEIGHT_KG.FieldName = "WEIGHT_KG";
            this.colWEIGHT_KG.Name = "colWEIGHT_KG";
            // 
            // colELECTRICITY2
            // 
            resources.ApplyResources(this.colELECTRICITY2, "colELECTRICITY2");
            this.colELECTRICITY2.FieldName = "ELECTRICITY";
            this.colELECTRICITY2.Name = "colELECTRICITY2";
            // 
            // repositoryItemTimeEdit1
            // 
            resources.ApplyResources(this.repositoryItemTimeEdit1, "repositoryItemTimeEdit1");
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTimeEdit1.Mask.AutoComplete")));
            this.repositoryItemTimeEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTimeEdit1.Mask.BeepOnError")));
            this.repositoryItemTimeEdit1.Mask.EditMask = resources.GetString("repositoryItemTimeEdit1.Mask.EditMask");
            this.repositoryItemTimeEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTimeEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemTimeEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTimeEdit1.Mask.MaskType")));
            this.repositoryItemTimeEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTimeEdit1.Mask.PlaceHolder")));
            this.repositoryItemTimeEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTimeEdit1.Mask.SaveLiteral")));
            this.repositoryItemTimeEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTimeEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemTimeEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTimeEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // grdViewSevkiyatHareketRaporDetail
            // 
            resources.ApplyResources(this.grdViewSevkiyatHareketRaporDetail, "grdViewSevkiyatHareketRaporDetail");
            this.grdViewSevkiyatHareketRaporDetail.GridControl = this.gridControl1;
            this.grdViewSevkiyatHareketRaporDetail.Name = "grdViewSevkiyatHareketRaporDetail";
            // 
            // xtraTabPage4
            // 
            resources.ApplyResources(this.xtraTabPage4, "xtraTabPage4");
            this.xtraTabPage4.Controls.Add(this.gridControl2);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.PageVisible = false;
            // 
            // gridControl2
            // 
            resources.ApplyResources(this.gridControl2, "gridControl2");
            this.gridControl2.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl2.EmbeddedNavigator.AccessibleDescription");
            this.gridControl2.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl2.EmbeddedNavigator.AccessibleName");
            this.gridControl2.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl2.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControl2.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl2.EmbeddedNavigator.Anchor")));
            this.gridControl2.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControl2.EmbeddedNavigator.BackgroundImage")));
            this.gridControl2.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl2.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl2.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl2.EmbeddedNavigator.ImeMode")));
            this.gridControl2.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControl2.EmbeddedNavigator.MaximumSize")));
            this.gridControl2.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl2.EmbeddedNavigator.TextLocation")));
            this.gridControl2.EmbeddedNavigator.ToolTip = resources.GetString("gridControl2.EmbeddedNavigator.ToolTip");
            this.gridControl2.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl2.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl2.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl2.EmbeddedNavigator.ToolTipTitle");
            this.gridControl2.LookAndFeel.SkinName = "Blue";
            this.gridControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1});
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2,
            this.gridView3});
            // 
            // gridView2
            // 
            this.gridView2.Appearance.ViewCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView2.Appearance.ViewCaption.GradientMode")));
            this.gridView2.Appearance.ViewCaption.Image = ((System.Drawing.Image)(resources.GetObject("gridView2.Appearance.ViewCaption.Image")));
            this.gridView2.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView2.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridView2.AppearancePrint.HeaderPanel.Font")));
            this.gridView2.AppearancePrint.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView2.AppearancePrint.HeaderPanel.GradientMode")));
            this.gridView2.AppearancePrint.HeaderPanel.Image = ((System.Drawing.Image)(resources.GetObject("gridView2.AppearancePrint.HeaderPanel.Image")));
            this.gridView2.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.gridView2.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridView2.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView2.AppearancePrint.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gridView2, "gridView2");
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTARIH3,
            this.colTANK_ADI3,
            this.colADI3,
            this.colTANK_IC_SICAKLIK3,
            this.colTEMPERATURE3,
            this.colVOLUME_M33,
            this.colWEIGHT_KG3,
            this.colELECTRICITY3});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView2.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView2.GroupSummary"))), resources.GetString("gridView2.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridView2.GroupSummary2"))), resources.GetString("gridView2.GroupSummary3"))});
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.ReadOnly = true;
            this.gridView2.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.gridView2.OptionsFind.AlwaysVisible = true;
            this.gridView2.OptionsPrint.PrintDetails = true;
            this.gridView2.OptionsPrint.PrintFilterInfo = true;
            this.gridView2.OptionsPrint.UsePrintStyles = true;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowViewCaption = true;
            this.gridView2.PaintStyleName = "Flat";
            // 
            // colTARIH3
            // 
            resources.ApplyResources(this.colTARIH3, "colTARIH3");
            this.colTARIH3.ColumnEdit = this.repositoryItemDateEdit1;
            this.colTARIH3.FieldName = "TARIH";
            this.colTARIH3.Name = "colTARIH3";
            // 
            // repositoryItemDateEdit1
            // 
            resources.ApplyResources(this.repositoryItemDateEdit1, "repositoryItemDateEdit1");
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit1.Buttons"))))});
            this.repositoryItemDateEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemDateEdit1.Mask.AutoComplete")));
            this.repositoryItemDateEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemDateEdit1.Mask.BeepOnError")));
            this.repositoryItemDateEdit1.Mask.EditMask = resources.GetString("repositoryItemDateEdit1.Mask.EditMask");
            this.repositoryItemDateEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemDateEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemDateEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemDateEdit1.Mask.MaskType")));
            this.repositoryItemDateEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemDateEdit1.Mask.PlaceHolder")));
            this.repositoryItemDateEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemDateEdit1.Mask.SaveLiteral")));
            this.repositoryItemDateEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemDateEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemDateEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemDateEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.AccessibleDescription = resources.GetString("repositoryItemDateEdit1.VistaTimeProperties.AccessibleDescription");
            this.repositoryItemDateEdit1.VistaTimeProperties.AccessibleName = resources.GetString("repositoryItemDateEdit1.VistaTimeProperties.AccessibleName");
            this.repositoryItemDateEdit1.VistaTimeProperties.AutoHeight = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.AutoHeight")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.AutoComplete")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.BeepOnError")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.EditMask = resources.GetString("repositoryItemDateEdit1.VistaTimeProperties.Mask.EditMask");
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.IgnoreMaskBlank")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.MaskType")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.PlaceHolder")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.SaveLiteral")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.ShowPlaceHolders")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemDateEdit1.VistaTimeProperties.NullValuePrompt = resources.GetString("repositoryItemDateEdit1.VistaTimeProperties.NullValuePrompt");
            this.repositoryItemDateEdit1.VistaTimeProperties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.NullValuePromptShowForEmptyValue")));
            // 
            // colTANK_ADI3
            // 
            resources.ApplyResources(this.colTANK_ADI3, "colTANK_ADI3");
            this.colTANK_ADI3.FieldName = "TANK_ADI";
            this.colTANK_ADI3.Name = "colTANK_ADI3";
            // 
            // colADI3
            // 
            resources.ApplyResources(this.colADI3, "colADI3");
            this.colADI3.FieldName = "ADI";
            this.colADI3.Name = "colADI3";
            // 
            // colTANK_IC_SICAKLIK3
            // 
            resources.ApplyResources(this.colTANK_IC_SICAKLIK3, "colTANK_IC_SICAKLIK3");
            this.colTANK_IC_SICAKLIK3.FieldName = "TANK_IC_SICAKLIK";
            this.colTANK_IC_SICAKLIK3.Name = "colTANK_IC_SICAKLIK3";
            // 
            // colTEMPERATURE3
            // 
            resources.ApplyResources(this.colTEMPERATURE3, "colTEMPERATURE3");
            this.colTEMPERATURE3.FieldName = "TEMPERATURE";
            this.colTEMPERATURE3.Name = "colTEMPERATURE3";
            // 
            // colVOLUME_M33
            // 
            resources.ApplyResources(this.colVOLUME_M33, "colVOLUME_M33");
            this.colVOLUME_M33.FieldName = "VOLUME_M3";
            this.colVOLUME_M33.Name = "colVOLUME_M33";
            // 
            // colWEIGHT_KG3
            // 
            resources.ApplyResources(this.colWEIGHT_KG3, "colWEIGHT_KG3");
            this.colWEIGHT_KG3.FieldName = "WEIGHT_KG";
            this.colWEIGHT_KG3.Name = "colWEIGHT_KG3";
            // 
            // colELECTRICITY3
            // 
            resources.ApplyResources(this.colELECTRICITY3, "colELECTRICITY3");
            this.colELECTRICITY3.FieldName = "ELECTRICITY";
            this.colELECTRICITY3.Name = "colELECTRICITY3";
            // 
            // gridView3
            // 
            resources.ApplyResources(this.gridView3, "gridView3");
            this.gridView3.GridControl = this.gridControl2;
            this.gridView3.Name = "gridView3";
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Controls.Add(this.lbl_Cari);
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Controls.Add(this.btn_Cikis);
            this.panelControl2.LookAndFeel.SkinName = "Blue";
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            // 
            // lbl_Cari
            // 
            resources.ApplyResources(this.lbl_Cari, "lbl_Cari");
            this.lbl_Cari.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("lbl_Cari.Appearance.DisabledImage")));
            this.lbl_Cari.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lbl_Cari.Appearance.Font")));
            this.lbl_Cari.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lbl_Cari.Appearance.ForeColor")));
            this.lbl_Cari.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lbl_Cari.Appearance.GradientMode")));
            this.lbl_Cari.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("lbl_Cari.Appearance.HoverImage")));
            this.lbl_Cari.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lbl_Cari.Appearance.Image")));
            this.lbl_Cari.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("lbl_Cari.Appearance.PressedImage")));
            this.lbl_Cari.LookAndFeel.SkinName = "Blue";
            this.lbl_Cari.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lbl_Cari.Name = "lbl_Cari";
            // 
            // panelControl3
            // 
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Controls.Add(this.DateFrom);
            this.panelControl3.Controls.Add(this.DateTo);
            this.panelControl3.Controls.Add(this.TimeFrom);
            this.panelControl3.Controls.Add(this.cmblbl_BELGE_TARIH_BITIS);
            this.panelControl3.Controls.Add(this.saatTo);
            this.panelControl3.Controls.Add(this.cmblbl_BELGE_TARIH_BAS);
            this.panelControl3.Controls.Add(this.labelControl4);
            this.panelControl3.Controls.Add(this.btn_Faturalari_Onayla);
            this.panelControl3.LookAndFeel.SkinName = "Blue";
            this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl3.Name = "panelControl3";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.DisabledImage")));
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl2.Appearance.ForeColor")));
            this.labelControl2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl2.Appearance.GradientMode")));
            this.labelControl2.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.HoverImage")));
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.PressedImage")));
            this.labelControl2.LookAndFeel.SkinName = "Blue";
            this.labelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl2.Name = "labelControl2";
            // 
            // DateFrom
            // 
            resources.ApplyResources(this.DateFrom, "DateFrom");
            this.DateFrom.Name = "DateFrom";
            this.DateFrom.Properties.AccessibleDescription = resources.GetString("DateFrom.Properties.AccessibleDescription");
            this.DateFrom.Properties.AccessibleName = resources.GetString("DateFrom.Properties.AccessibleName");
            this.DateFrom.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("DateFrom.Properties.Appearance.Font")));
            this.DateFrom.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("DateFrom.Properties.Appearance.GradientMode")));
            this.DateFrom.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("DateFrom.Properties.Appearance.Image")));
            this.DateFrom.Properties.Appearance.Options.UseFont = true;
            this.DateFrom.Properties.AutoHeight = ((bool)(resources.GetObject("DateFrom.Properties.AutoHeight")));
            this.DateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("DateFrom.Properties.Buttons"))))});
            this.DateFrom.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("DateFrom.Properties.Mask.AutoComplete")));
            this.DateFrom.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("DateFrom.Properties.Mask.BeepOnError")));
            this.DateFrom.Properties.Mask.EditMask = resources.GetString("DateFrom.Properties.Mask.EditMask");
            this.DateFrom.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("DateFrom.Properties.Mask.IgnoreMaskBlank")));
            this.DateFrom.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("DateFrom.Properties.Mask.MaskType")));
            this.DateFrom.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("DateFrom.Properties.Mask.PlaceHolder")));
            this.DateFrom.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("DateFrom.Properties.Mask.SaveLiteral")));
            this.DateFrom.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("DateFrom.Properties.Mask.ShowPlaceHolders")));
            this.DateFrom.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("DateFrom.Properties.Mask.UseMaskAsDisplayFormat")));
            this.DateFrom.Properties.NullValuePrompt = resources.GetString("DateFrom.Properties.NullValuePrompt");
            this.DateFrom.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("DateFrom.Properties.NullValuePromptShowForEmptyValue")));
            this.DateFrom.Properties.VistaTimeProperties.AccessibleDescription = resources.GetString("DateFrom.Properties.VistaTimeProperties.AccessibleDescription");
            this.DateFrom.Properties.VistaTimeProperties.AccessibleName = resources.GetString("DateFrom.Properties.VistaTimeProperties.AccessibleName");
            this.DateFrom.Properties.VistaTimeProperties.AutoHeight = ((bool)(resources.GetObject("DateFrom.Properties.VistaTimeProperties.AutoHeight")));
            this.DateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DateFrom.Properties.VistaTimeProperties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("DateFrom.Properties.VistaTimeProperties.Mask.AutoComplete")));
            this.DateFrom.Properties.VistaTimeProperties.Mask.BeepOnError = ((bool)(resources.GetObject("DateFrom.Properties.VistaTimeProperties.Mask.BeepOnError")));
            this.DateFrom.Properties.VistaTimeProperties.Mask.EditMask = resources.GetString("DateFrom.Properties.VistaTimeProperties.Mask.EditMask");
            this.DateFrom.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("DateFrom.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank")));
            this.DateFrom.Properties.VistaTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("DateFrom.Properties.VistaTimeProperties.Mask.MaskType")));
            this.DateFrom.Properties.VistaTimeProperties.Mask.PlaceHolder = ((char)(resources.GetObject("DateFrom.Properties.VistaTimeProperties.Mask.PlaceHolder")));
            this.DateFrom.Properties.VistaTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("DateFrom.Properties.VistaTimeProperties.Mask.SaveLiteral")));
            this.DateFrom.Properties.VistaTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("DateFrom.Properties.VistaTimeProperties.Mask.ShowPlaceHolders")));
            this.DateFrom.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("DateFrom.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat")));
            this.DateFrom.Properties.VistaTimeProperties.NullValuePrompt = resources.GetString("DateFrom.Properties.VistaTimeProperties.NullValuePrompt");
            this.DateFrom.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("DateFrom.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue")));
            this.DateFrom.EditValueChanged += new System.EventHandler(this.DateFrom_EditValueChanged);
            // 
            // DateTo
            // 
            resources.ApplyResources(this.DateTo, "DateTo");
            this.DateTo.Name = "DateTo";
            this.DateTo.Properties.AccessibleDescription = resources.GetString("DateTo.Properties.AccessibleDescription");
            this.DateTo.Properties.AccessibleName = resources.GetString("DateTo.Properties.AccessibleName");
            this.DateTo.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("DateTo.Properties.Appearance.Font")));
            this.DateTo.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("DateTo.Properties.Appearance.GradientMode")));
            this.DateTo.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("DateTo.Properties.Appearance.Image")));
            this.DateTo.Properties.Appearance.Options.UseFont = true;
            this.DateTo.Properties.AutoHeight = ((bool)(resources.GetObject("DateTo.Properties.AutoHeight")));
            this.DateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("DateTo.Properties.Buttons"))))});
            this.DateTo.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("DateTo.Properties.Mask.AutoComplete")));
            this.DateTo.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("DateTo.Properties.Mask.BeepOnError")));
            this.DateTo.Properties.Mask.EditMask = resources.GetString("DateTo.Properties.Mask.EditMask");
            this.DateTo.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("DateTo.Properties.Mask.IgnoreMaskBlank")));
            this.DateTo.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("DateTo.Properties.Mask.MaskType")));
            this.DateTo.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("DateTo.Properties.Mask.PlaceHolder")));
            this.DateTo.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("DateTo.Properties.Mask.SaveLiteral")));
            this.DateTo.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("DateTo.Properties.Mask.ShowPlaceHolders")));
            this.DateTo.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("DateTo.Properties.Mask.UseMaskAsDisplayFormat")));
            this.DateTo.Properties.NullValuePrompt = resources.GetString("DateTo.Properties.NullValuePrompt");
            this.DateTo.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("DateTo.Properties.NullValuePromptShowForEmptyValue")));
            this.DateTo.Properties.VistaTimeProperties.AccessibleDescription = resources.GetString("DateTo.Properties.VistaTimeProperties.AccessibleDescription");
            this.DateTo.Properties.VistaTimeProperties.AccessibleName = resources.GetString("DateTo.Properties.VistaTimeProperties.AccessibleName");
            this.DateTo.Properties.VistaTimeProperties.AutoHeight = ((bool)(resources.GetObject("DateTo.Properties.VistaTimeProperties.AutoHeight")));
            this.DateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DateTo.Properties.VistaTimeProperties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("DateTo.Properties.VistaTimeProperties.Mask.AutoComplete")));
            this.DateTo.Properties.VistaTimeProperties.Mask.BeepOnError = ((bool)(resources.GetObject("DateTo.Properties.VistaTimeProperties.Mask.BeepOnError")));
            this.DateTo.Properties.VistaTimeProperties.Mask.EditMask = resources.GetString("DateTo.Properties.VistaTimeProperties.Mask.EditMask");
            this.DateTo.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("DateTo.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank")));
            this.DateTo.Properties.VistaTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("DateTo.Properties.VistaTimeProperties.Mask.MaskType")));
            this.DateTo.Properties.VistaTimeProperties.Mask.PlaceHolder = ((char)(resources.GetObject("DateTo.Properties.VistaTimeProperties.Mask.PlaceHolder")));
            this.DateTo.Properties.VistaTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("DateTo.Properties.VistaTimeProperties.Mask.SaveLiteral")));
            this.DateTo.Properties.VistaTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("DateTo.Properties.VistaTimeProperties.Mask.ShowPlaceHolders")));
            this.DateTo.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("DateTo.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat")));
            this.DateTo.Properties.VistaTimeProperties.NullValuePrompt = resources.GetString("DateTo.Properties.VistaTimeProperties.NullValuePrompt");
            this.DateTo.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("DateTo.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue")));
            this.DateTo.EditValueChanged += new System.EventHandler(this.DateTo_EditValueChanged);
            // 
            // TimeFrom
            // 
            resources.ApplyResources(this.TimeFrom, "TimeFrom");
            this.TimeFrom.Name = "TimeFrom";
            this.TimeFrom.Properties.AccessibleDescription = resources.GetString("TimeFrom.Properties.AccessibleDescription");
            this.TimeFrom.Properties.AccessibleName = resources.GetString("TimeFrom.Properties.AccessibleName");
            this.TimeFrom.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("TimeFrom.Properties.Appearance.Font")));
            this.TimeFrom.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("TimeFrom.Properties.Appearance.GradientMode")));
            this.TimeFrom.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("TimeFrom.Properties.Appearance.Image")));
            this.TimeFrom.Properties.Appearance.Options.UseFont = true;
            this.TimeFrom.Properties.AutoHeight = ((bool)(resources.GetObject("TimeFrom.Properties.AutoHeight")));
            this.TimeFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TimeFrom.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TimeFrom.Properties.Mask.AutoComplete")));
            this.TimeFrom.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TimeFrom.Properties.Mask.BeepOnError")));
            this.TimeFrom.Properties.Mask.EditMask = resources.GetString("TimeFrom.Properties.Mask.EditMask");
            this.TimeFrom.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TimeFrom.Properties.Mask.IgnoreMaskBlank")));
            this.TimeFrom.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TimeFrom.Properties.Mask.MaskType")));
            this.TimeFrom.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TimeFrom.Properties.Mask.PlaceHolder")));
            this.TimeFrom.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TimeFrom.Properties.Mask.SaveLiteral")));
            this.TimeFrom.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TimeFrom.Properties.Mask.ShowPlaceHolders")));
            this.TimeFrom.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TimeFrom.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TimeFrom.Properties.NullValuePrompt = resources.GetString("TimeFrom.Properties.NullValuePrompt");
            this.TimeFrom.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TimeFrom.Properties.NullValuePromptShowForEmptyValue")));
            this.TimeFrom.EditValueChanged += new System.EventHandler(this.TimeFrom_EditValueChanged);
            // 
            // cmblbl_BELGE_TARIH_BITIS
            // 
            resources.ApplyResources(this.cmblbl_BELGE_TARIH_BITIS, "cmblbl_BELGE_TARIH_BITIS");
            this.cmblbl_BELGE_TARIH_BITIS.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("cmblbl_BELGE_TARIH_BITIS.Appearance.DisabledImage")));
            this.cmblbl_BELGE_TARIH_BITIS.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmblbl_BELGE_TARIH_BITIS.Appearance.Font")));
            this.cmblbl_BELGE_TARIH_BITIS.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("cmblbl_BELGE_TARIH_BITIS.Appearance.ForeColor")));
            this.cmblbl_BELGE_TARIH_BITIS.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cmblbl_BELGE_TARIH_BITIS.Appearance.GradientMode")));
            this.cmblbl_BELGE_TARIH_BITIS.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("cmblbl_BELGE_TARIH_BITIS.Appearance.HoverImage")));
            this.cmblbl_BELGE_TARIH_BITIS.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cmblbl_BELGE_TARIH_BITIS.Appearance.Image")));
            this.cmblbl_BELGE_TARIH_BITIS.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("cmblbl_BELGE_TARIH_BITIS.Appearance.PressedImage")));
            this.cmblbl_BELGE_TARIH_BITIS.Name = "cmblbl_BELGE_TARIH_BITIS";
            // 
            // saatTo
            // 
            resources.ApplyResources(this.saatTo, "saatTo");
            this.saatTo.Name = "saatTo";
            this.saatTo.Properties.AccessibleDescription = resources.GetString("saatTo.Properties.AccessibleDescription");
            this.saatTo.Properties.AccessibleName = resources.GetString("saatTo.Properties.AccessibleName");
            this.saatTo.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("saatTo.Properties.Appearance.Font")));
            this.saatTo.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("saatTo.Properties.Appearance.GradientMode")));
            this.saatTo.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("saatTo.Properties.Appearance.Image")));
            this.saatTo.Properties.Appearance.Options.UseFont = true;
            this.saatTo.Properties.AutoHeight = ((bool)(resources.GetObject("saatTo.Properties.AutoHeight")));
            this.saatTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.saatTo.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("saatTo.Properties.Mask.AutoComplete")));
            this.saatTo.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("saatTo.Properties.Mask.BeepOnError")));
            this.saatTo.Properties.Mask.EditMask = resources.GetString("saatTo.Properties.Mask.EditMask");
            this.saatTo.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("saatTo.Properties.Mask.IgnoreMaskBlank")));
            this.saatTo.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("saatTo.Properties.Mask.MaskType")));
            this.saatTo.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("saatTo.Properties.Mask.PlaceHolder")));
            this.saatTo.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("saatTo.Properties.Mask.SaveLiteral")));
            this.saatTo.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("saatTo.Properties.Mask.ShowPlaceHolders")));
            this.saatTo.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("saatTo.Properties.Mask.UseMaskAsDisplayFormat")));
            this.saatTo.Properties.NullValuePrompt = resources.GetString("saatTo.Properties.NullValuePrompt");
            this.saatTo.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("saatTo.Properties.NullValuePromptShowForEmptyValue")));
            this.saatTo.EditValueChanged += new System.EventHandler(this.saatTo_EditValueChanged);
            // 
            // cmblbl_BELGE_TARIH_BAS
            // 
            resources.ApplyResources(this.cmblbl_BELGE_TARIH_BAS, "cmblbl_BELGE_TARIH_BAS");
            this.cmblbl_BELGE_TARIH_BAS.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("cmblbl_BELGE_TARIH_BAS.Appearance.DisabledImage")));
            this.cmblbl_BELGE_TARIH_BAS.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmblbl_BELGE_TARIH_BAS.Appearance.Font")));
            this.cmblbl_BELGE_TARIH_BAS.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("cmblbl_BELGE_TARIH_BAS.Appearance.ForeColor")));
            this.cmblbl_BELGE_TARIH_BAS.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cmblbl_BELGE_TARIH_BAS.Appearance.GradientMode")));
            this.cmblbl_BELGE_TARIH_BAS.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("cmblbl_BELGE_TARIH_BAS.Appearance.HoverImage")));
            this.cmblbl_BELGE_TARIH_BAS.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cmblbl_BELGE_TARIH_BAS.Appearance.Image")));
            this.cmblbl_BELGE_TARIH_BAS.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("cmblbl_BELGE_TARIH_BAS.Appearance.PressedImage")));
            this.cmblbl_BELGE_TARIH_BAS.Name = "cmblbl_BELGE_TARIH_BAS";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.DisabledImage")));
            this.labelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl4.Appearance.Font")));
            this.labelControl4.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl4.Appearance.ForeColor")));
            this.labelControl4.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl4.Appearance.GradientMode")));
            this.labelControl4.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.HoverImage")));
            this.labelControl4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.Image")));
            this.labelControl4.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.PressedImage")));
            this.labelControl4.LookAndFeel.SkinName = "Blue";
            this.labelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl4.Name = "labelControl4";
            // 
            // btn_Faturalari_Onayla
            // 
            resources.ApplyResources(this.btn_Faturalari_Onayla, "btn_Faturalari_Onayla");
            this.btn_Faturalari_Onayla.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btn_Faturalari_Onayla.Appearance.Font")));
            this.btn_Faturalari_Onayla.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btn_Faturalari_Onayla.Appearance.ForeColor")));
            this.btn_Faturalari_Onayla.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btn_Faturalari_Onayla.Appearance.GradientMode")));
            this.btn_Faturalari_Onayla.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btn_Faturalari_Onayla.Appearance.Image")));
            this.btn_Faturalari_Onayla.Appearance.Options.UseFont = true;
            this.btn_Faturalari_Onayla.Appearance.Options.UseForeColor = true;
            this.btn_Faturalari_Onayla.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.Parameter40;
            this.btn_Faturalari_Onayla.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_Faturalari_Onayla.LookAndFeel.SkinName = "Blue";
            this.btn_Faturalari_Onayla.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btn_Faturalari_Onayla.Name = "btn_Faturalari_Onayla";
            this.btn_Faturalari_Onayla.Click += new System.EventHandler(this.btnRaporGetir_Click);
            // 
            // btn_Cikis
            // 
            resources.ApplyResources(this.btn_Cikis, "btn_Cikis");
            this.btn_Cikis.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btn_Cikis.Appearance.Font")));
            this.btn_Cikis.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btn_Cikis.Appearance.ForeColor")));
            this.btn_Cikis.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btn_Cikis.Appearance.GradientMode")));
            this.btn_Cikis.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cikis.Appearance.Image")));
            this.btn_Cikis.Appearance.Options.UseFont = true;
            this.btn_Cikis.Appearance.Options.UseForeColor = true;
            this.btn_Cikis.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.print1;
            this.btn_Cikis.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_Cikis.LookAndFeel.SkinName = "Blue";
            this.btn_Cikis.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btn_Cikis.Name = "btn_Cikis";
            this.btn_Cikis.Click += new System.EventHandler(this.btnRapor_Click);
            // 
            // grdViewHareketRaporDetail
            // 
            resources.ApplyResources(this.grdViewHareketRaporDetail, "grdViewHareketRaporDetail");
            this.grdViewHareketRaporDetail.Name = "grdViewHareketRaporDetail";
            // 
            // FrmTankRapor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmTankRapor";
            this.Load += new System.EventHandler(this.FrmStokGiris_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdHareketRapor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewHareketRapor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDolumRapor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDolumRapor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDolumRaporDetail)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewSevkiyatHareketRapor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewSevkiyatHareketRaporDetail)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saatTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewHareketRaporDetail)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
