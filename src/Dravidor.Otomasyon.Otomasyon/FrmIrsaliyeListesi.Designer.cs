namespace Dravidor.Otomasyon.Otomasyon
{
    partial class FrmIrsaliyeListesi
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIrsaliyeListesi));
            this.grdIrsaliyeListesi = new DevExpress.XtraGrid.GridControl();
            this.Görünüm1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIrsaliyeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIrsaliyeTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIrsaliyeNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsaretle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.repositoryItemProgressBar2 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.repositoryItemMarqueeProgressBar2 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.repositoryItemMarqueeProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.GroupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.LabelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.grdStokHareketleri = new DevExpress.XtraGrid.GridControl();
            this.Görünüm9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStok4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepositoryItemButtonEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.RepositoryItemButtonEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.GroupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.LabelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.grdIrsaliyeKalemleri = new DevExpress.XtraGrid.GridControl();
            this.Görünüm10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlimSatim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransHareketId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.XtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.XtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.XtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.grdAcikIrsaliyeler = new DevExpress.XtraGrid.GridControl();
            this.Görünüm22 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIrsaliyeId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIrsaliyeTarih1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIrsaliyeNo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsaretle1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProgressBar3 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.repositoryItemProgressBar4 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.repositoryItemMarqueeProgressBar4 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.repositoryItemMarqueeProgressBar5 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.XtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.grdTumIrsaliyeler = new DevExpress.XtraGrid.GridControl();
            this.Görünüm11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIrsaliyeId2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIrsaliyeTarih2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIrsaliyeNo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsaretle2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProgressBar5 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.repositoryItemProgressBar6 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.repositoryItemMarqueeProgressBar6 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.repositoryItemMarqueeProgressBar7 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.XtraScrollableControl1 = new DevExpress.XtraEditors.PanelControl();
            this.XtraScrollableControl2 = new DevExpress.XtraEditors.PanelControl();
            this.TextEdit16 = new DevExpress.XtraEditors.TextEdit();
            this.LabelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.GroupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.GroupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.txtMusteriFirmaAdi = new DevExpress.XtraEditors.ButtonEdit();
            this.SingleIrsaliyeNo = new DevExpress.XtraEditors.TextEdit();
            this.LabelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.GroupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.TextEdit18 = new DevExpress.XtraEditors.TextEdit();
            this.LabelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.DateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.SingleFaturaNo = new DevExpress.XtraEditors.TextEdit();
            this.LabelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ComboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.TextEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.ComboBoxEdit5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.GroupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.TextEdit17 = new DevExpress.XtraEditors.TextEdit();
            this.LabelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TextEdit20 = new DevExpress.XtraEditors.TextEdit();
            this.TextEdit23 = new DevExpress.XtraEditors.TextEdit();
            this.LabelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.cmdKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.cmdIptal = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdIrsaliyeListesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Görünüm1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl1)).BeginInit();
            this.GroupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStokHareketleri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Görünüm9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemButtonEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemButtonEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl2)).BeginInit();
            this.GroupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIrsaliyeKalemleri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Görünüm10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabControl1)).BeginInit();
            this.XtraTabControl1.SuspendLayout();
            this.XtraTabPage1.SuspendLayout();
            this.XtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAcikIrsaliyeler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Görünüm22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar5)).BeginInit();
            this.XtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTumIrsaliyeler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Görünüm11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XtraScrollableControl1)).BeginInit();
            this.XtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.XtraScrollableControl2)).BeginInit();
            this.XtraScrollableControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl3)).BeginInit();
            this.GroupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl4)).BeginInit();
            this.GroupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMusteriFirmaAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SingleIrsaliyeNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl5)).BeginInit();
            this.GroupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SingleFaturaNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl6)).BeginInit();
            this.GroupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit23.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grdIrsaliyeListesi
            // 
            resources.ApplyResources(this.grdIrsaliyeListesi, "grdIrsaliyeListesi");
            this.grdIrsaliyeListesi.EmbeddedNavigator.AccessibleDescription = resources.GetString("grdIrsaliyeListesi_EmbeddedNavigator.AccessibleDescription");
            this.grdIrsaliyeListesi.EmbeddedNavigator.AccessibleName = resources.GetString("grdIrsaliyeListesi_EmbeddedNavigator.AccessibleName");
            this.grdIrsaliyeListesi.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("grdIrsaliyeListesi_EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.grdIrsaliyeListesi.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grdIrsaliyeListesi_EmbeddedNavigator.Anchor")));
            this.grdIrsaliyeListesi.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grdIrsaliyeListesi_EmbeddedNavigator.BackgroundImage")));
            this.grdIrsaliyeListesi.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("grdIrsaliyeListesi_EmbeddedNavigator.BackgroundImageLayout")));
            this.grdIrsaliyeListesi.EmbeddedNavigator.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.grdIrsaliyeListesi.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grdIrsaliyeListesi_EmbeddedNavigator.ImeMode")));
            this.grdIrsaliyeListesi.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("grdIrsaliyeListesi_EmbeddedNavigator.MaximumSize")));
            this.grdIrsaliyeListesi.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("grdIrsaliyeListesi_EmbeddedNavigator.TextLocation")));
            this.grdIrsaliyeListesi.EmbeddedNavigator.ToolTip = resources.GetString("grdIrsaliyeListesi_EmbeddedNavigator.ToolTip");
            this.grdIrsaliyeListesi.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("grdIrsaliyeListesi_EmbeddedNavigator.ToolTipIconType")));
            this.grdIrsaliyeListesi.EmbeddedNavigator.ToolTipTitle = resources.GetString("grdIrsaliyeListesi_EmbeddedNavigator.ToolTipTitle");
            this.grdIrsaliyeListesi.LookAndFeel.SkinName = "Black";
            this.grdIrsaliyeListesi.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdIrsaliyeListesi.MainView = this.Görünüm1;
            this.grdIrsaliyeListesi.Name = "grdIrsaliyeListesi";
            this.grdIrsaliyeListesi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar2,
            this.repositoryItemMarqueeProgressBar2,
            this.repositoryItemMarqueeProgressBar1,
            this.repositoryItemProgressBar1});
            this.grdIrsaliyeListesi.ShowOnlyPredefinedDetails = true;
            this.grdIrsaliyeListesi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Görünüm1});
            this.grdIrsaliyeListesi.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            // 
            // Görünüm1
            // 
            this.Görünüm1.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("Görünüm1.Appearance.HeaderPanel.Font")));
            this.Görünüm1.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("Görünüm1.Appearance.HeaderPanel.GradientMode")));
            this.Görünüm1.Appearance.HeaderPanel.Image = ((System.Drawing.Image)(resources.GetObject("Görünüm1.Appearance.HeaderPanel.Image")));
            this.Görünüm1.Appearance.HeaderPanel.Options.UseFont = true;
            this.Görünüm1.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("Görünüm1.Appearance.SelectedRow.BackColor")));
            this.Görünüm1.Appearance.SelectedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("Görünüm1.Appearance.SelectedRow.GradientMode")));
            this.Görünüm1.Appearance.SelectedRow.Image = ((System.Drawing.Image)(resources.GetObject("Görünüm1.Appearance.SelectedRow.Image")));
            this.Görünüm1.Appearance.SelectedRow.Options.UseBackColor = true;
            resources.ApplyResources(this.Görünüm1, "Görünüm1");
            this.Görünüm1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIrsaliyeId,
            this.colIrsaliyeTarih,
            this.colIrsaliyeNo,
            this.colIsaretle});
            this.Görünüm1.GridControl = this.grdIrsaliyeListesi;
            this.Görünüm1.Name = "Görünüm1";
            this.Görünüm1.OptionsBehavior.Editable = false;
            this.Görünüm1.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.Görünüm1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.Görünüm1.OptionsFind.AlwaysVisible = true;
            this.Görünüm1.OptionsFind.FindDelay = 100;
            this.Görünüm1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Görünüm1.OptionsSelection.MultiSelect = true;
            this.Görünüm1.OptionsView.ShowGroupPanel = false;
            this.Görünüm1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvIrsaliyeler_FocusedRowChanged);
            // 
            // colIrsaliyeId
            // 
            this.colIrsaliyeId.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colIrsaliyeId.AppearanceCell.Font")));
            this.colIrsaliyeId.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colIrsaliyeId.AppearanceCell.GradientMode")));
            this.colIrsaliyeId.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colIrsaliyeId.AppearanceCell.Image")));
            this.colIrsaliyeId.AppearanceCell.Options.UseFont = true;
            this.colIrsaliyeId.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colIrsaliyeId.AppearanceHeader.Font")));
            this.colIrsaliyeId.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colIrsaliyeId.AppearanceHeader.GradientMode")));
            this.colIrsaliyeId.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colIrsaliyeId.AppearanceHeader.Image")));
            this.colIrsaliyeId.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.colIrsaliyeId, "colIrsaliyeId");
            this.colIrsaliyeId.FieldName = "IrsaliyeId";
            this.colIrsaliyeId.Name = "colIrsaliyeId";
            // 
            // colIrsaliyeTarih
            // 
            this.colIrsaliyeTarih.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colIrsaliyeTarih.AppearanceCell.Font")));
            this.colIrsaliyeTarih.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colIrsaliyeTarih.AppearanceCell.GradientMode")));
            this.colIrsaliyeTarih.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colIrsaliyeTarih.AppearanceCell.Image")));
            this.colIrsaliyeTarih.AppearanceCell.Options.UseFont = true;
            this.colIrsaliyeTarih.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colIrsaliyeTarih.AppearanceHeader.Font")));
            this.colIrsaliyeTarih.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colIrsaliyeTarih.AppearanceHeader.GradientMode")));
            this.colIrsaliyeTarih.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colIrsaliyeTarih.AppearanceHeader.Image")));
            this.colIrsaliyeTarih.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.colIrsaliyeTarih, "colIrsaliyeTarih");
            this.colIrsaliyeTarih.FieldName = "IrsaliyeTarihi";
            this.colIrsaliyeTarih.Name = "colIrsaliyeTarih";
            // 
            // colIrsaliyeNo
            // 
            this.colIrsaliyeNo.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colIrsaliyeNo.AppearanceCell.Font")));
            this.colIrsaliyeNo.AppearanceCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("colIrsaliyeNo.AppearanceCell.ForeColor")));
            this.colIrsaliyeNo.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colIrsaliyeNo.AppearanceCell.GradientMode")));
            this.colIrsaliyeNo.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colIrsaliyeNo.AppearanceCell.Image")));
            this.colIrsaliyeNo.AppearanceCell.Options.UseFont = true;
            this.colIrsaliyeNo.AppearanceCell.Options.UseForeColor = true;
            this.colIrsaliyeNo.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colIrsaliyeNo.AppearanceHeader.Font")));
            this.colIrsaliyeNo.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colIrsaliyeNo.AppearanceHeader.GradientMode")));
            this.colIrsaliyeNo.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colIrsaliyeNo.AppearanceHeader.Image")));
            this.colIrsaliyeNo.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.colIrsaliyeNo, "colIrsaliyeNo");
            this.colIrsaliyeNo.DisplayFormat.FormatString = "Fka";
            this.colIrsaliyeNo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colIrsaliyeNo.FieldName = "IrsaliyeNo";
            this.colIrsaliyeNo.GroupFormat.FormatString = "Fka";
            this.colIrsaliyeNo.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colIrsaliyeNo.Name = "colIrsaliyeNo";
            // 
            // colIsaretle
            // 
            this.colIsaretle.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colIsaretle.AppearanceCell.Font")));
            this.colIsaretle.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colIsaretle.AppearanceCell.GradientMode")));
            this.colIsaretle.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colIsaretle.AppearanceCell.Image")));
            this.colIsaretle.AppearanceCell.Options.HighPriority = true;
            this.colIsaretle.AppearanceCell.Options.UseBackColor = true;
            this.colIsaretle.AppearanceCell.Options.UseBorderColor = true;
            this.colIsaretle.AppearanceCell.Options.UseFont = true;
            this.colIsaretle.AppearanceCell.Options.UseForeColor = true;
            this.colIsaretle.AppearanceCell.Options.UseImage = true;
            this.colIsaretle.AppearanceCell.Options.UseTextOptions = true;
            this.colIsaretle.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colIsaretle.AppearanceHeader.Font")));
            this.colIsaretle.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("colIsaretle.AppearanceHeader.ForeColor")));
            this.colIsaretle.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colIsaretle.AppearanceHeader.GradientMode")));
            this.colIsaretle.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colIsaretle.AppearanceHeader.Image")));
            this.colIsaretle.AppearanceHeader.Options.UseFont = true;
            this.colIsaretle.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.colIsaretle, "colIsaretle");
            this.colIsaretle.ColumnEdit = this.repositoryItemProgressBar1;
            this.colIsaretle.FieldName = "colIsaretle";
            this.colIsaretle.Name = "colIsaretle";
            this.colIsaretle.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // repositoryItemProgressBar1
            // 
            resources.ApplyResources(this.repositoryItemProgressBar1, "repositoryItemProgressBar1");
            this.repositoryItemProgressBar1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar1.Appearance.GradientMode")));
            this.repositoryItemProgressBar1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar1.Appearance.Image")));
            this.repositoryItemProgressBar1.AppearanceDisabled.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar1.AppearanceDisabled.GradientMode")));
            this.repositoryItemProgressBar1.AppearanceDisabled.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar1.AppearanceDisabled.Image")));
            this.repositoryItemProgressBar1.AppearanceFocused.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar1.AppearanceFocused.GradientMode")));
            this.repositoryItemProgressBar1.AppearanceFocused.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar1.AppearanceFocused.Image")));
            this.repositoryItemProgressBar1.AppearanceReadOnly.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar1.AppearanceReadOnly.GradientMode")));
            this.repositoryItemProgressBar1.AppearanceReadOnly.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar1.AppearanceReadOnly.Image")));
            this.repositoryItemProgressBar1.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.ShowTitle = true;
            // 
            // repositoryItemProgressBar2
            // 
            resources.ApplyResources(this.repositoryItemProgressBar2, "repositoryItemProgressBar2");
            this.repositoryItemProgressBar2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar2.Appearance.GradientMode")));
            this.repositoryItemProgressBar2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar2.Appearance.Image")));
            this.repositoryItemProgressBar2.AppearanceDisabled.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar2.AppearanceDisabled.GradientMode")));
            this.repositoryItemProgressBar2.AppearanceDisabled.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar2.AppearanceDisabled.Image")));
            this.repositoryItemProgressBar2.AppearanceFocused.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar2.AppearanceFocused.GradientMode")));
            this.repositoryItemProgressBar2.AppearanceFocused.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar2.AppearanceFocused.Image")));
            this.repositoryItemProgressBar2.AppearanceReadOnly.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar2.AppearanceReadOnly.GradientMode")));
            this.repositoryItemProgressBar2.AppearanceReadOnly.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar2.AppearanceReadOnly.Image")));
            this.repositoryItemProgressBar2.Name = "repositoryItemProgressBar2";
            // 
            // repositoryItemMarqueeProgressBar2
            // 
            resources.ApplyResources(this.repositoryItemMarqueeProgressBar2, "repositoryItemMarqueeProgressBar2");
            this.repositoryItemMarqueeProgressBar2.Name = "repositoryItemMarqueeProgressBar2";
            // 
            // repositoryItemMarqueeProgressBar1
            // 
            resources.ApplyResources(this.repositoryItemMarqueeProgressBar1, "repositoryItemMarqueeProgressBar1");
            this.repositoryItemMarqueeProgressBar1.Name = "repositoryItemMarqueeProgressBar1";
            // 
            // GroupControl1
            // 
            resources.ApplyResources(this.GroupControl1, "GroupControl1");
            this.GroupControl1.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("GroupControl1.AppearanceCaption.Font")));
            this.GroupControl1.AppearanceCaption.ForeColor = ((System.Drawing.Color)(resources.GetObject("GroupControl1.AppearanceCaption.ForeColor")));
            this.GroupControl1.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("GroupControl1.AppearanceCaption.GradientMode")));
            this.GroupControl1.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("GroupControl1.AppearanceCaption.Image")));
            this.GroupControl1.AppearanceCaption.Options.UseFont = true;
            this.GroupControl1.AppearanceCaption.Options.UseForeColor = true;
            this.GroupControl1.CaptionImage = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.YIrsaliyeKalemleri20;
            this.GroupControl1.Controls.Add(this.LabelControl4);
            this.GroupControl1.Controls.Add(this.grdStokHareketleri);
            this.GroupControl1.LookAndFeel.SkinName = "Caramel";
            this.GroupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GroupControl1.Name = "GroupControl1";
            // 
            // LabelControl4
            // 
            resources.ApplyResources(this.LabelControl4, "LabelControl4");
            this.LabelControl4.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("LabelControl4.Appearance.DisabledImage")));
            this.LabelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("LabelControl4.Appearance.Font")));
            this.LabelControl4.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("LabelControl4.Appearance.ForeColor")));
            this.LabelControl4.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("LabelControl4.Appearance.GradientMode")));
            this.LabelControl4.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("LabelControl4.Appearance.HoverImage")));
            this.LabelControl4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("LabelControl4.Appearance.Image")));
            this.LabelControl4.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("LabelControl4.Appearance.PressedImage")));
            this.LabelControl4.Name = "LabelControl4";
            // 
            // grdStokHareketleri
            // 
            resources.ApplyResources(this.grdStokHareketleri, "grdStokHareketleri");
            this.grdStokHareketleri.EmbeddedNavigator.AccessibleDescription = resources.GetString("grdStokHareketleri_EmbeddedNavigator.AccessibleDescription");
            this.grdStokHareketleri.EmbeddedNavigator.AccessibleName = resources.GetString("grdStokHareketleri_EmbeddedNavigator.AccessibleName");
            this.grdStokHareketleri.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("grdStokHareketleri_EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.grdStokHareketleri.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grdStokHareketleri_EmbeddedNavigator.Anchor")));
            this.grdStokHareketleri.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grdStokHareketleri_EmbeddedNavigator.BackgroundImage")));
            this.grdStokHareketleri.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("grdStokHareketleri_EmbeddedNavigator.BackgroundImageLayout")));
            this.grdStokHareketleri.EmbeddedNavigator.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.grdStokHareketleri.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grdStokHareketleri_EmbeddedNavigator.ImeMode")));
            this.grdStokHareketleri.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("grdStokHareketleri_EmbeddedNavigator.MaximumSize")));
            this.grdStokHareketleri.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("grdStokHareketleri_EmbeddedNavigator.TextLocation")));
            this.grdStokHareketleri.EmbeddedNavigator.ToolTip = resources.GetString("grdStokHareketleri_EmbeddedNavigator.ToolTip");
            this.grdStokHareketleri.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("grdStokHareketleri_EmbeddedNavigator.ToolTipIconType")));
            this.grdStokHareketleri.EmbeddedNavigator.ToolTipTitle = resources.GetString("grdStokHareketleri_EmbeddedNavigator.ToolTipTitle");
            this.grdStokHareketleri.LookAndFeel.SkinName = "Black";
            this.grdStokHareketleri.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdStokHareketleri.MainView = this.Görünüm9;
            this.grdStokHareketleri.Name = "grdStokHareketleri";
            this.grdStokHareketleri.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RepositoryItemComboBox3,
            this.RepositoryItemButtonEdit6,
            this.RepositoryItemButtonEdit5});
            this.grdStokHareketleri.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Görünüm9});
            this.grdStokHareketleri.Load += new System.EventHandler(this.grvYakitlar_Click);
            this.grdStokHareketleri.Click += new System.EventHandler(this.grvYakitlar_Click);
            this.grdStokHareketleri.Leave += new System.EventHandler(this.grvYakitlar_Click);
            // 
            // Görünüm9
            // 
            this.Görünüm9.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("Görünüm9.Appearance.FooterPanel.Font")));
            this.Görünüm9.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("Görünüm9.Appearance.FooterPanel.ForeColor")));
            this.Görünüm9.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("Görünüm9.Appearance.FooterPanel.GradientMode")));
            this.Görünüm9.Appearance.FooterPanel.Image = ((System.Drawing.Image)(resources.GetObject("Görünüm9.Appearance.FooterPanel.Image")));
            this.Görünüm9.Appearance.FooterPanel.Options.UseFont = true;
            this.Görünüm9.Appearance.FooterPanel.Options.UseForeColor = true;
            this.Görünüm9.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("Görünüm9.Appearance.HeaderPanel.Font")));
            this.Görünüm9.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("Görünüm9.Appearance.HeaderPanel.GradientMode")));
            this.Görünüm9.Appearance.HeaderPanel.Image = ((System.Drawing.Image)(resources.GetObject("Görünüm9.Appearance.HeaderPanel.Image")));
            this.Görünüm9.Appearance.HeaderPanel.Options.UseFont = true;
            this.Görünüm9.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("Görünüm9.Appearance.SelectedRow.BackColor")));
            this.Görünüm9.Appearance.SelectedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("Görünüm9.Appearance.SelectedRow.GradientMode")));
            this.Görünüm9.Appearance.SelectedRow.Image = ((System.Drawing.Image)(resources.GetObject("Görünüm9.Appearance.SelectedRow.Image")));
            this.Görünüm9.Appearance.SelectedRow.Options.UseBackColor = true;
            this.Görünüm9.Appearance.TopNewRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("Görünüm9.Appearance.TopNewRow.ForeColor")));
            this.Görünüm9.Appearance.TopNewRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("Görünüm9.Appearance.TopNewRow.GradientMode")));
            this.Görünüm9.Appearance.TopNewRow.Image = ((System.Drawing.Image)(resources.GetObject("Görünüm9.Appearance.TopNewRow.Image")));
            this.Görünüm9.Appearance.TopNewRow.Options.UseForeColor = true;
            resources.ApplyResources(this.Görünüm9, "Görünüm9");
            this.Görünüm9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colStok4,
            this.colAciklama});
            this.Görünüm9.GridControl = this.grdStokHareketleri;
            this.Görünüm9.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.Görünüm9.Name = "Görünüm9";
            this.Görünüm9.OptionsBehavior.AllowIncrementalSearch = true;
            this.Görünüm9.OptionsBehavior.Editable = false;
            this.Görünüm9.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.Görünüm9.OptionsFind.AllowFindPanel = false;
            this.Görünüm9.OptionsFind.FindDelay = 100;
            this.Görünüm9.OptionsFind.HighlightFindResults = false;
            this.Görünüm9.OptionsFind.ShowCloseButton = false;
            this.Görünüm9.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Görünüm9.OptionsSelection.MultiSelect = true;
            this.Görünüm9.OptionsView.ShowAutoFilterRow = true;
            this.Görünüm9.OptionsView.ShowFooter = true;
            this.Görünüm9.OptionsView.ShowGroupPanel = false;
            this.Görünüm9.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvYakitlar_FocusedRowChanged);
            // 
            // colId1
            // 
            this.colId1.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colId1.AppearanceCell.Font")));
            this.colId1.AppearanceCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("colId1.AppearanceCell.ForeColor")));
            this.colId1.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colId1.AppearanceCell.GradientMode")));
            this.colId1.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colId1.AppearanceCell.Image")));
            this.colId1.AppearanceCell.Options.UseFont = true;
            this.colId1.AppearanceCell.Options.UseForeColor = true;
            this.colId1.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colId1.AppearanceHeader.Font")));
            this.colId1.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colId1.AppearanceHeader.GradientMode")));
            this.colId1.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colId1.AppearanceHeader.Image")));
            this.colId1.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.colId1, "colId1");
            this.colId1.FieldName = "StokId";
            this.colId1.Name = "colId1";
            // 
            // colStok4
            // 
            this.colStok4.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colStok4.AppearanceCell.Font")));
            this.colStok4.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colStok4.AppearanceCell.GradientMode")));
            this.colStok4.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colStok4.AppearanceCell.Image")));
            this.colStok4.AppearanceCell.Options.UseFont = true;
            this.colStok4.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colStok4.AppearanceHeader.Font")));
            this.colStok4.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colStok4.AppearanceHeader.GradientMode")));
            this.colStok4.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colStok4.AppearanceHeader.Image")));
            this.colStok4.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.colStok4, "colStok4");
            this.colStok4.ColumnEdit = this.RepositoryItemButtonEdit5;
            this.colStok4.FieldName = "StokKodu";
            this.colStok4.Name = "colStok4";
            // 
            // RepositoryItemButtonEdit5
            // 
            resources.ApplyResources(this.RepositoryItemButtonEdit5, "RepositoryItemButtonEdit5");
            this.RepositoryItemButtonEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RepositoryItemButtonEdit5.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("RepositoryItemButtonEdit5.Mask.AutoComplete")));
            this.RepositoryItemButtonEdit5.Mask.BeepOnError = ((bool)(resources.GetObject("RepositoryItemButtonEdit5.Mask.BeepOnError")));
            this.RepositoryItemButtonEdit5.Mask.EditMask = resources.GetString("RepositoryItemButtonEdit5.Mask.EditMask");
            this.RepositoryItemButtonEdit5.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("RepositoryItemButtonEdit5.Mask.IgnoreMaskBlank")));
            this.RepositoryItemButtonEdit5.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("RepositoryItemButtonEdit5.Mask.MaskType")));
            this.RepositoryItemButtonEdit5.Mask.PlaceHolder = ((char)(resources.GetObject("RepositoryItemButtonEdit5.Mask.PlaceHolder")));
            this.RepositoryItemButtonEdit5.Mask.SaveLiteral = ((bool)(resources.GetObject("RepositoryItemButtonEdit5.Mask.SaveLiteral")));
            this.RepositoryItemButtonEdit5.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("RepositoryItemButtonEdit5.Mask.ShowPlaceHolders")));
            this.RepositoryItemButtonEdit5.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("RepositoryItemButtonEdit5.Mask.UseMaskAsDisplayFormat")));
            this.RepositoryItemButtonEdit5.Name = "RepositoryItemButtonEdit5";
            // 
            // colAciklama
            // 
            this.colAciklama.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colAciklama.AppearanceCell.Font")));
            this.colAciklama.AppearanceCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("colAciklama.AppearanceCell.ForeColor")));
            this.colAciklama.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colAciklama.AppearanceCell.GradientMode")));
            this.colAciklama.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colAciklama.AppearanceCell.Image")));
            this.colAciklama.AppearanceCell.Options.UseFont = true;
            this.colAciklama.AppearanceCell.Options.UseForeColor = true;
            this.colAciklama.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colAciklama.AppearanceHeader.Font")));
            this.colAciklama.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("colAciklama.AppearanceHeader.ForeColor")));
            this.colAciklama.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colAciklama.AppearanceHeader.GradientMode")));
            this.colAciklama.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colAciklama.AppearanceHeader.Image")));
            this.colAciklama.AppearanceHeader.Options.UseFont = true;
            this.colAciklama.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.colAciklama, "colAciklama");
            this.colAciklama.DisplayFormat.FormatString = "N3";
            this.colAciklama.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAciklama.FieldName = "Miktar";
            this.colAciklama.Name = "colAciklama";
            this.colAciklama.SummaryItem.DisplayFormat = resources.GetString("colAciklama.SummaryItem.DisplayFormat");
            this.colAciklama.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // RepositoryItemComboBox3
            // 
            resources.ApplyResources(this.RepositoryItemComboBox3, "RepositoryItemComboBox3");
            this.RepositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("RepositoryItemComboBox3.Buttons"))))});
            this.RepositoryItemComboBox3.Name = "RepositoryItemComboBox3";
            // 
            // RepositoryItemButtonEdit6
            // 
            resources.ApplyResources(this.RepositoryItemButtonEdit6, "RepositoryItemButtonEdit6");
            this.RepositoryItemButtonEdit6.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.RepositoryItemButtonEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RepositoryItemButtonEdit6.LookAndFeel.SkinName = "Black";
            this.RepositoryItemButtonEdit6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.RepositoryItemButtonEdit6.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("RepositoryItemButtonEdit6.Mask.AutoComplete")));
            this.RepositoryItemButtonEdit6.Mask.BeepOnError = ((bool)(resources.GetObject("RepositoryItemButtonEdit6.Mask.BeepOnError")));
            this.RepositoryItemButtonEdit6.Mask.EditMask = resources.GetString("RepositoryItemButtonEdit6.Mask.EditMask");
            this.RepositoryItemButtonEdit6.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("RepositoryItemButtonEdit6.Mask.IgnoreMaskBlank")));
            this.RepositoryItemButtonEdit6.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("RepositoryItemButtonEdit6.Mask.MaskType")));
            this.RepositoryItemButtonEdit6.Mask.PlaceHolder = ((char)(resources.GetObject("RepositoryItemButtonEdit6.Mask.PlaceHolder")));
            this.RepositoryItemButtonEdit6.Mask.SaveLiteral = ((bool)(resources.GetObject("RepositoryItemButtonEdit6.Mask.SaveLiteral")));
            this.RepositoryItemButtonEdit6.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("RepositoryItemButtonEdit6.Mask.ShowPlaceHolders")));
            this.RepositoryItemButtonEdit6.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("RepositoryItemButtonEdit6.Mask.UseMaskAsDisplayFormat")));
            this.RepositoryItemButtonEdit6.Name = "RepositoryItemButtonEdit6";
            // 
            // GroupControl2
            // 
            resources.ApplyResources(this.GroupControl2, "GroupControl2");
            this.GroupControl2.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("GroupControl2.AppearanceCaption.Font")));
            this.GroupControl2.AppearanceCaption.ForeColor = ((System.Drawing.Color)(resources.GetObject("GroupControl2.AppearanceCaption.ForeColor")));
            this.GroupControl2.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("GroupControl2.AppearanceCaption.GradientMode")));
            this.GroupControl2.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("GroupControl2.AppearanceCaption.Image")));
            this.GroupControl2.AppearanceCaption.Options.UseFont = true;
            this.GroupControl2.AppearanceCaption.Options.UseForeColor = true;
            this.GroupControl2.CaptionImage = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.YKalemHareketleri20;
            this.GroupControl2.Controls.Add(this.LabelControl8);
            this.GroupControl2.Controls.Add(this.grdIrsaliyeKalemleri);
            this.GroupControl2.LookAndFeel.SkinName = "Caramel";
            this.GroupControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GroupControl2.Name = "GroupControl2";
            // 
            // LabelControl8
            // 
            resources.ApplyResources(this.LabelControl8, "LabelControl8");
            this.LabelControl8.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("LabelControl8.Appearance.DisabledImage")));
            this.LabelControl8.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("LabelControl8.Appearance.Font")));
            this.LabelControl8.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("LabelControl8.Appearance.ForeColor")));
            this.LabelControl8.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("LabelControl8.Appearance.GradientMode")));
            this.LabelControl8.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("LabelControl8.Appearance.HoverImage")));
            this.LabelControl8.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("LabelControl8.Appearance.Image")));
            this.LabelControl8.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("LabelControl8.Appearance.PressedImage")));
            this.LabelControl8.Name = "LabelControl8";
            // 
            // grdIrsaliyeKalemleri
            // 
            resources.ApplyResources(this.grdIrsaliyeKalemleri, "grdIrsaliyeKalemleri");
            this.grdIrsaliyeKalemleri.EmbeddedNavigator.AccessibleDescription = resources.GetString("grdIrsaliyeKalemleri_EmbeddedNavigator.AccessibleDescription");
            this.grdIrsaliyeKalemleri.EmbeddedNavigator.AccessibleName = resources.GetString("grdIrsaliyeKalemleri_EmbeddedNavigator.AccessibleName");
            this.grdIrsaliyeKalemleri.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("grdIrsaliyeKalemleri_EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.grdIrsaliyeKalemleri.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grdIrsaliyeKalemleri_EmbeddedNavigator.Anchor")));
            this.grdIrsaliyeKalemleri.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grdIrsaliyeKalemleri_EmbeddedNavigator.BackgroundImage")));
            this.grdIrsaliyeKalemleri.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("grdIrsaliyeKalemleri_EmbeddedNavigator.BackgroundImageLayout")));
            this.grdIrsaliyeKalemleri.EmbeddedNavigator.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.grdIrsaliyeKalemleri.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grdIrsaliyeKalemleri_EmbeddedNavigator.ImeMode")));
            this.grdIrsaliyeKalemleri.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("grdIrsaliyeKalemleri_EmbeddedNavigator.MaximumSize")));
            this.grdIrsaliyeKalemleri.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("grdIrsaliyeKalemleri_EmbeddedNavigator.TextLocation")));
            this.grdIrsaliyeKalemleri.EmbeddedNavigator.ToolTip = resources.GetString("grdIrsaliyeKalemleri_EmbeddedNavigator.ToolTip");
            this.grdIrsaliyeKalemleri.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("grdIrsaliyeKalemleri_EmbeddedNavigator.ToolTipIconType")));
            this.grdIrsaliyeKalemleri.EmbeddedNavigator.ToolTipTitle = resources.GetString("grdIrsaliyeKalemleri_EmbeddedNavigator.ToolTipTitle");
            this.grdIrsaliyeKalemleri.LookAndFeel.SkinName = "Black";
            this.grdIrsaliyeKalemleri.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdIrsaliyeKalemleri.MainView = this.Görünüm10;
            this.grdIrsaliyeKalemleri.Name = "grdIrsaliyeKalemleri";
            this.grdIrsaliyeKalemleri.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Görünüm10});
            // 
            // Görünüm10
            // 
            this.Görünüm10.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("Görünüm10.Appearance.FooterPanel.Font")));
            this.Görünüm10.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("Görünüm10.Appearance.FooterPanel.ForeColor")));
            this.Görünüm10.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("Görünüm10.Appearance.FooterPanel.GradientMode")));
            this.Görünüm10.Appearance.FooterPanel.Image = ((System.Drawing.Image)(resources.GetObject("Görünüm10.Appearance.FooterPanel.Image")));
            this.Görünüm10.Appearance.FooterPanel.Options.UseFont = true;
            this.Görünüm10.Appearance.FooterPanel.Options.UseForeColor = true;
            this.Görünüm10.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("Görünüm10.Appearance.HeaderPanel.Font")));
            this.Görünüm10.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("Görünüm10.Appearance.HeaderPanel.GradientMode")));
            this.Görünüm10.Appearance.HeaderPanel.Image = ((System.Drawing.Image)(resources.GetObject("Görünüm10.Appearance.HeaderPanel.Image")));
            this.Görünüm10.Appearance.HeaderPanel.Options.UseFont = true;
            this.Görünüm10.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("Görünüm10.Appearance.SelectedRow.BackColor")));
            this.Görünüm10.Appearance.SelectedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("Görünüm10.Appearance.SelectedRow.GradientMode")));
            this.Görünüm10.Appearance.SelectedRow.Image = ((System.Drawing.Image)(resources.GetObject("Görünüm10.Appearance.SelectedRow.Image")));
            this.Görünüm10.Appearance.SelectedRow.Options.UseBackColor = true;
            this.Görünüm10.Appearance.TopNewRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("Görünüm10.Appearance.TopNewRow.ForeColor")));
            this.Görünüm10.Appearance.TopNewRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("Görünüm10.Appearance.TopNewRow.GradientMode")));
            this.Görünüm10.Appearance.TopNewRow.Image = ((System.Drawing.Image)(resources.GetObject("Görünüm10.Appearance.TopNewRow.Image")));
            this.Görünüm10.Appearance.TopNewRow.Options.UseForeColor = true;
            resources.ApplyResources(this.Görünüm10, "Görünüm10");
            this.Görünüm10.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colAlimSatim,
            this.colTransHareketId});
            this.Görünüm10.GridControl = this.grdIrsaliyeKalemleri;
            this.Görünüm10.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.Görünüm10.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("Görünüm10.GroupSummary"))), resources.GetString("Görünüm10.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("Görünüm10.GroupSummary2"))), resources.GetString("Görünüm10.GroupSummary3"))});
            this.Görünüm10.Name = "Görünüm10";
            this.Görünüm10.OptionsBehavior.AllowIncrementalSearch = true;
            this.Görünüm10.OptionsBehavior.Editable = false;
            this.Görünüm10.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.Görünüm10.OptionsFind.AllowFindPanel = false;
            this.Görünüm10.OptionsFind.FindDelay = 100;
            this.Görünüm10.OptionsFind.HighlightFindResults = false;
            this.Görünüm10.OptionsFind.ShowCloseButton = false;
            this.Görünüm10.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Görünüm10.OptionsSelection.MultiSelect = true;
            this.Görünüm10.OptionsView.ShowAutoFilterRow = true;
            this.Görünüm10.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.Görünüm10.OptionsView.ShowFooter = true;
            this.Görünüm10.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colId.AppearanceCell.Font")));
            this.colId.AppearanceCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("colId.AppearanceCell.ForeColor")));
            this.colId.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colId.AppearanceCell.GradientMode")));
            this.colId.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colId.AppearanceCell.Image")));
            this.colId.AppearanceCell.Options.UseFont = true;
            this.colId.AppearanceCell.Options.UseForeColor = true;
            this.colId.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colId.AppearanceHeader.Font")));
            this.colId.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("colId.AppearanceHeader.ForeColor")));
            this.colId.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colId.AppearanceHeader.GradientMode")));
            this.colId.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colId.AppearanceHeader.Image")));
            this.colId.AppearanceHeader.Options.UseFont = true;
            this.colId.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.colId, "colId");
            this.colId.DisplayFormat.FormatString = "N3";
            this.colId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colId.FieldName = "Miktar";
            this.colId.GroupFormat.FormatString = "N3";
            this.colId.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colId.Name = "colId";
            this.colId.SummaryItem.DisplayFormat = resources.GetString("colId.SummaryItem.DisplayFormat");
            this.colId.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colAlimSatim
            // 
            this.colAlimSatim.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colAlimSatim.AppearanceCell.Font")));
            this.colAlimSatim.AppearanceCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("colAlimSatim.AppearanceCell.ForeColor")));
            this.colAlimSatim.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colAlimSatim.AppearanceCell.GradientMode")));
            this.colAlimSatim.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colAlimSatim.AppearanceCell.Image")));
            this.colAlimSatim.AppearanceCell.Options.UseFont = true;
            this.colAlimSatim.AppearanceCell.Options.UseForeColor = true;
            this.colAlimSatim.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colAlimSatim.AppearanceHeader.Font")));
            this.colAlimSatim.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("colAlimSatim.AppearanceHeader.ForeColor")));
            this.colAlimSatim.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colAlimSatim.AppearanceHeader.GradientMode")));
            this.colAlimSatim.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colAlimSatim.AppearanceHeader.Image")));
            this.colAlimSatim.AppearanceHeader.Options.UseFont = true;
            this.colAlimSatim.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.colAlimSatim, "colAlimSatim");
            this.colAlimSatim.DisplayFormat.FormatString = "Fka";
            this.colAlimSatim.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAlimSatim.FieldName = "AlimSatim";
            this.colAlimSatim.Name = "colAlimSatim";
            // 
            // colTransHareketId
            // 
            this.colTransHareketId.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colTransHareketId.AppearanceCell.Font")));
            this.colTransHareketId.AppearanceCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("colTransHareketId.AppearanceCell.ForeColor")));
            this.colTransHareketId.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colTransHareketId.AppearanceCell.GradientMode")));
            this.colTransHareketId.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colTransHareketId.AppearanceCell.Image")));
            this.colTransHareketId.AppearanceCell.Options.UseFont = true;
            this.colTransHareketId.AppearanceCell.Options.UseForeColor = true;
            this.colTransHareketId.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colTransHareketId.AppearanceHeader.Font")));
            this.colTransHareketId.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colTransHareketId.AppearanceHeader.GradientMode")));
            this.colTransHareketId.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colTransHareketId.AppearanceHeader.Image")));
            this.colTransHareketId.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.colTransHareketId, "colTransHareketId");
            this.colTransHareketId.FieldName = "TransHareketId";
            this.colTransHareketId.Name = "colTransHareketId";
            // 
            // XtraTabControl1
            // 
            resources.ApplyResources(this.XtraTabControl1, "XtraTabControl1");
            this.XtraTabControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("XtraTabControl1.Appearance.BackColor")));
            this.XtraTabControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("XtraTabControl1.Appearance.GradientMode")));
            this.XtraTabControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("XtraTabControl1.Appearance.Image")));
            this.XtraTabControl1.Appearance.Options.UseBackColor = true;
            this.XtraTabControl1.LookAndFeel.SkinName = "Black";
            this.XtraTabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.XtraTabControl1.Name = "XtraTabControl1";
            this.XtraTabControl1.SelectedTabPage = this.XtraTabPage1;
            this.XtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.XtraTabPage1,
            this.XtraTabPage2,
            this.XtraTabPage3});
            // 
            // XtraTabPage1
            // 
            resources.ApplyResources(this.XtraTabPage1, "XtraTabPage1");
            this.XtraTabPage1.Appearance.Header.Font = ((System.Drawing.Font)(resources.GetObject("XtraTabPage1.Appearance.Header.Font")));
            this.XtraTabPage1.Appearance.Header.ForeColor = ((System.Drawing.Color)(resources.GetObject("XtraTabPage1.Appearance.Header.ForeColor")));
            this.XtraTabPage1.Appearance.Header.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("XtraTabPage1.Appearance.Header.GradientMode")));
            this.XtraTabPage1.Appearance.Header.Image = ((System.Drawing.Image)(resources.GetObject("XtraTabPage1.Appearance.Header.Image")));
            this.XtraTabPage1.Appearance.Header.Options.UseFont = true;
            this.XtraTabPage1.Appearance.Header.Options.UseForeColor = true;
            this.XtraTabPage1.Controls.Add(this.grdIrsaliyeListesi);
            this.XtraTabPage1.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.YBekleyenIrsaliyeler;
            this.XtraTabPage1.Name = "XtraTabPage1";
            // 
            // XtraTabPage2
            // 
            resources.ApplyResources(this.XtraTabPage2, "XtraTabPage2");
            this.XtraTabPage2.Appearance.Header.Font = ((System.Drawing.Font)(resources.GetObject("XtraTabPage2.Appearance.Header.Font")));
            this.XtraTabPage2.Appearance.Header.ForeColor = ((System.Drawing.Color)(resources.GetObject("XtraTabPage2.Appearance.Header.ForeColor")));
            this.XtraTabPage2.Appearance.Header.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("XtraTabPage2.Appearance.Header.GradientMode")));
            this.XtraTabPage2.Appearance.Header.Image = ((System.Drawing.Image)(resources.GetObject("XtraTabPage2.Appearance.Header.Image")));
            this.XtraTabPage2.Appearance.Header.Options.UseFont = true;
            this.XtraTabPage2.Appearance.Header.Options.UseForeColor = true;
            this.XtraTabPage2.Controls.Add(this.grdAcikIrsaliyeler);
            this.XtraTabPage2.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.YKapananIrsaliyeler;
            this.XtraTabPage2.Name = "XtraTabPage2";
            // 
            // grdAcikIrsaliyeler
            // 
            resources.ApplyResources(this.grdAcikIrsaliyeler, "grdAcikIrsaliyeler");
            this.grdAcikIrsaliyeler.EmbeddedNavigator.AccessibleDescription = resources.GetString("grdAcikIrsaliyeler_EmbeddedNavigator.AccessibleDescription");
            this.grdAcikIrsaliyeler.EmbeddedNavigator.AccessibleName = resources.GetString("grdAcikIrsaliyeler_EmbeddedNavigator.AccessibleName");
            this.grdAcikIrsaliyeler.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("grdAcikIrsaliyeler_EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.grdAcikIrsaliyeler.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grdAcikIrsaliyeler_EmbeddedNavigator.Anchor")));
            this.grdAcikIrsaliyeler.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grdAcikIrsaliyeler_EmbeddedNavigator.BackgroundImage")));
            this.grdAcikIrsaliyeler.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("grdAcikIrsaliyeler_EmbeddedNavigator.BackgroundImageLayout")));
            this.grdAcikIrsaliyeler.EmbeddedNavigator.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.grdAcikIrsaliyeler.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grdAcikIrsaliyeler_EmbeddedNavigator.ImeMode")));
            this.grdAcikIrsaliyeler.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("grdAcikIrsaliyeler_EmbeddedNavigator.MaximumSize")));
            this.grdAcikIrsaliyeler.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("grdAcikIrsaliyeler_EmbeddedNavigator.TextLocation")));
            this.grdAcikIrsaliyeler.EmbeddedNavigator.ToolTip = resources.GetString("grdAcikIrsaliyeler_EmbeddedNavigator.ToolTip");
            this.grdAcikIrsaliyeler.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("grdAcikIrsaliyeler_EmbeddedNavigator.ToolTipIconType")));
            this.grdAcikIrsaliyeler.EmbeddedNavigator.ToolTipTitle = resources.GetString("grdAcikIrsaliyeler_EmbeddedNavigator.ToolTipTitle");
            this.grdAcikIrsaliyeler.LookAndFeel.SkinName = "Black";
            this.grdAcikIrsaliyeler.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdAcikIrsaliyeler.MainView = this.Görünüm22;
            this.grdAcikIrsaliyeler.Name = "grdAcikIrsaliyeler";
            this.grdAcikIrsaliyeler.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar4,
            this.repositoryItemMarqueeProgressBar4,
            this.repositoryItemMarqueeProgressBar5,
            this.repositoryItemProgressBar3});
            this.grdAcikIrsaliyeler.ShowOnlyPredefinedDetails = true;
            this.grdAcikIrsaliyeler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Görünüm22});
            // 
            // Görünüm22
            // 
            this.Görünüm22.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("Görünüm22.Appearance.HeaderPanel.Font")));
            this.Görünüm22.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("Görünüm22.Appearance.HeaderPanel.GradientMode")));
            this.Görünüm22.Appearance.HeaderPanel.Image = ((System.Drawing.Image)(resources.GetObject("Görünüm22.Appearance.HeaderPanel.Image")));
            this.Görünüm22.Appearance.HeaderPanel.Options.UseFont = true;
            this.Görünüm22.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("Görünüm22.Appearance.SelectedRow.BackColor")));
            this.Görünüm22.Appearance.SelectedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("Görünüm22.Appearance.SelectedRow.GradientMode")));
            this.Görünüm22.Appearance.SelectedRow.Image = ((System.Drawing.Image)(resources.GetObject("Görünüm22.Appearance.SelectedRow.Image")));
            this.Görünüm22.Appearance.SelectedRow.Options.UseBackColor = true;
            resources.ApplyResources(this.Görünüm22, "Görünüm22");
            this.Görünüm22.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIrsaliyeId1,
            this.colIrsaliyeTarih1,
            this.colIrsaliyeNo1,
            this.colIsaretle1});
            this.Görünüm22.GridControl = this.grdAcikIrsaliyeler;
            this.Görünüm22.Name = "Görünüm22";
            this.Görünüm22.OptionsBehavior.Editable = false;
            this.Görünüm22.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.Görünüm22.OptionsFilter.UseNewCustomFilterDialog = true;
            this.Görünüm22.OptionsFind.AlwaysVisible = true;
            this.Görünüm22.OptionsFind.FindDelay = 100;
            this.Görünüm22.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Görünüm22.OptionsSelection.MultiSelect = true;
            this.Görünüm22.OptionsView.ShowGroupPanel = false;
            this.Görünüm22.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grwIrsaliyeler_FocusedRowChanged);
            this.Görünüm22.Click += new System.EventHandler(this.btnTamamla_Click);
            // 
            // colIrsaliyeId1
            // 
            this.colIrsaliyeId1.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colIrsaliyeId1.AppearanceCell.Font")));
            this.colIrsaliyeId1.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colIrsaliyeId1.AppearanceCell.GradientMode")));
            this.colIrsaliyeId1.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colIrsaliyeId1.AppearanceCell.Image")));
            this.colIrsaliyeId1.AppearanceCell.Options.UseFont = true;
            this.colIrsaliyeId1.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colIrsaliyeId1.AppearanceHeader.Font")));
            this.colIrsaliyeId1.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colIrsaliyeId1.AppearanceHeader.GradientMode")));
            this.colIrsaliyeId1.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colIrsaliyeId1.AppearanceHeader.Image")));
            this.colIrsaliyeId1.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.colIrsaliyeId1, "colIrsaliyeId1");
            this.colIrsaliyeId1.FieldName = "IrsaliyeId";
            this.colIrsaliyeId1.Name = "colIrsaliyeId1";
            // 
            // colIrsaliyeTarih1
            // 
            this.colIrsaliyeTarih1.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colIrsaliyeTarih1.AppearanceCell.Font")));
            this.colIrsaliyeTarih1.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colIrsaliyeTarih1.AppearanceCell.GradientMode")));
            this.colIrsaliyeTarih1.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colIrsaliyeTarih1.AppearanceCell.Image")));
            this.colIrsaliyeTarih1.AppearanceCell.Options.UseFont = true;
            this.colIrsaliyeTarih1.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colIrsaliyeTarih1.AppearanceHeader.Font")));
            this.colIrsaliyeTarih1.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colIrsaliyeTarih1.AppearanceHeader.GradientMode")));
            this.colIrsaliyeTarih1.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colIrsaliyeTarih1.AppearanceHeader.Image")));
            this.colIrsaliyeTarih1.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.colIrsaliyeTarih1, "colIrsaliyeTarih1");
            this.colIrsaliyeTarih1.FieldName = "IrsaliyeTarihi";
            this.colIrsaliyeTarih1.Name = "colIrsaliyeTarih1";
            // 
            // colIrsaliyeNo1
            // 
            this.colIrsaliyeNo1.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colIrsaliyeNo1.AppearanceCell.Font")));
            this.colIrsaliyeNo1.AppearanceCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("colIrsaliyeNo1.AppearanceCell.ForeColor")));
            this.colIrsaliyeNo1.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colIrsaliyeNo1.AppearanceCell.GradientMode")));
            this.colIrsaliyeNo1.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colIrsaliyeNo1.AppearanceCell.Image")));
            this.colIrsaliyeNo1.AppearanceCell.Options.UseFont = true;
            this.colIrsaliyeNo1.AppearanceCell.Options.UseForeColor = true;
            this.colIrsaliyeNo1.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colIrsaliyeNo1.AppearanceHeader.Font")));
            this.colIrsaliyeNo1.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colIrsaliyeNo1.AppearanceHeader.GradientMode")));
            this.colIrsaliyeNo1.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colIrsaliyeNo1.AppearanceHeader.Image")));
            this.colIrsaliyeNo1.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.colIrsaliyeNo1, "colIrsaliyeNo1");
            this.colIrsaliyeNo1.DisplayFormat.FormatString = "Fka";
            this.colIrsaliyeNo1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colIrsaliyeNo1.FieldName = "IrsaliyeNo";
            this.colIrsaliyeNo1.GroupFormat.FormatString = "Fka";
            this.colIrsaliyeNo1.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colIrsaliyeNo1.Name = "colIrsaliyeNo1";
            // 
            // colIsaretle1
            // 
            this.colIsaretle1.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colIsaretle1.AppearanceCell.Font")));
            this.colIsaretle1.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colIsaretle1.AppearanceCell.GradientMode")));
            this.colIsaretle1.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colIsaretle1.AppearanceCell.Image")));
            this.colIsaretle1.AppearanceCell.Options.HighPriority = true;
            this.colIsaretle1.AppearanceCell.Options.UseBackColor = true;
            this.colIsaretle1.AppearanceCell.Options.UseBorderColor = true;
            this.colIsaretle1.AppearanceCell.Options.UseFont = true;
            this.colIsaretle1.AppearanceCell.Options.UseForeColor = true;
            this.colIsaretle1.AppearanceCell.Options.UseImage = true;
            this.colIsaretle1.AppearanceCell.Options.UseTextOptions = true;
            this.colIsaretle1.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colIsaretle1.AppearanceHeader.Font")));
            this.colIsaretle1.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("colIsaretle1.AppearanceHeader.ForeColor")));
            this.colIsaretle1.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colIsaretle1.AppearanceHeader.GradientMode")));
            this.colIsaretle1.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colIsaretle1.AppearanceHeader.Image")));
            this.colIsaretle1.AppearanceHeader.Options.UseFont = true;
            this.colIsaretle1.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.colIsaretle1, "colIsaretle1");
            this.colIsaretle1.ColumnEdit = this.repositoryItemProgressBar3;
            this.colIsaretle1.FieldName = "colIsaretle";
            this.colIsaretle1.Name = "colIsaretle1";
            this.colIsaretle1.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // repositoryItemProgressBar3
            // 
            resources.ApplyResources(this.repositoryItemProgressBar3, "repositoryItemProgressBar3");
            this.repositoryItemProgressBar3.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar3.Appearance.GradientMode")));
            this.repositoryItemProgressBar3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar3.Appearance.Image")));
            this.repositoryItemProgressBar3.AppearanceDisabled.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar3.AppearanceDisabled.GradientMode")));
            this.repositoryItemProgressBar3.AppearanceDisabled.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar3.AppearanceDisabled.Image")));
            this.repositoryItemProgressBar3.AppearanceFocused.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar3.AppearanceFocused.GradientMode")));
            this.repositoryItemProgressBar3.AppearanceFocused.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar3.AppearanceFocused.Image")));
            this.repositoryItemProgressBar3.AppearanceReadOnly.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar3.AppearanceReadOnly.GradientMode")));
            this.repositoryItemProgressBar3.AppearanceReadOnly.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar3.AppearanceReadOnly.Image")));
            this.repositoryItemProgressBar3.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            this.repositoryItemProgressBar3.Name = "repositoryItemProgressBar3";
            this.repositoryItemProgressBar3.ShowTitle = true;
            // 
            // repositoryItemProgressBar4
            // 
            resources.ApplyResources(this.repositoryItemProgressBar4, "repositoryItemProgressBar4");
            this.repositoryItemProgressBar4.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar4.Appearance.GradientMode")));
            this.repositoryItemProgressBar4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar4.Appearance.Image")));
            this.repositoryItemProgressBar4.AppearanceDisabled.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar4.AppearanceDisabled.GradientMode")));
            this.repositoryItemProgressBar4.AppearanceDisabled.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar4.AppearanceDisabled.Image")));
            this.repositoryItemProgressBar4.AppearanceFocused.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar4.AppearanceFocused.GradientMode")));
            this.repositoryItemProgressBar4.AppearanceFocused.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar4.AppearanceFocused.Image")));
            this.repositoryItemProgressBar4.AppearanceReadOnly.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar4.AppearanceReadOnly.GradientMode")));
            this.repositoryItemProgressBar4.AppearanceReadOnly.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar4.AppearanceReadOnly.Image")));
            this.repositoryItemProgressBar4.Name = "repositoryItemProgressBar4";
            // 
            // repositoryItemMarqueeProgressBar4
            // 
            resources.ApplyResources(this.repositoryItemMarqueeProgressBar4, "repositoryItemMarqueeProgressBar4");
            this.repositoryItemMarqueeProgressBar4.Name = "repositoryItemMarqueeProgressBar4";
            // 
            // repositoryItemMarqueeProgressBar5
            // 
            resources.ApplyResources(this.repositoryItemMarqueeProgressBar5, "repositoryItemMarqueeProgressBar5");
            this.repositoryItemMarqueeProgressBar5.Name = "repositoryItemMarqueeProgressBar5";
            // 
            // XtraTabPage3
            // 
            resources.ApplyResources(this.XtraTabPage3, "XtraTabPage3");
            this.XtraTabPage3.Appearance.Header.Font = ((System.Drawing.Font)(resources.GetObject("XtraTabPage3.Appearance.Header.Font")));
            this.XtraTabPage3.Appearance.Header.ForeColor = ((System.Drawing.Color)(resources.GetObject("XtraTabPage3.Appearance.Header.ForeColor")));
            this.XtraTabPage3.Appearance.Header.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("XtraTabPage3.Appearance.Header.GradientMode")));
            this.XtraTabPage3.Appearance.Header.Image = ((System.Drawing.Image)(resources.GetObject("XtraTabPage3.Appearance.Header.Image")));
            this.XtraTabPage3.Appearance.Header.Options.UseFont = true;
            this.XtraTabPage3.Appearance.Header.Options.UseForeColor = true;
            this.XtraTabPage3.Controls.Add(this.grdTumIrsaliyeler);
            this.XtraTabPage3.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.YTumIrsaliyeler;
            this.XtraTabPage3.Name = "XtraTabPage3";
            // 
            // grdTumIrsaliyeler
            // 
            resources.ApplyResources(this.grdTumIrsaliyeler, "grdTumIrsaliyeler");
            this.grdTumIrsaliyeler.EmbeddedNavigator.AccessibleDescription = resources.GetString("grdTumIrsaliyeler_EmbeddedNavigator.AccessibleDescription");
            this.grdTumIrsaliyeler.EmbeddedNavigator.AccessibleName = resources.GetString("grdTumIrsaliyeler_EmbeddedNavigator.AccessibleName");
            this.grdTumIrsaliyeler.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("grdTumIrsaliyeler_EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.grdTumIrsaliyeler.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grdTumIrsaliyeler_EmbeddedNavigator.Anchor")));
            this.grdTumIrsaliyeler.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grdTumIrsaliyeler_EmbeddedNavigator.BackgroundImage")));
            this.grdTumIrsaliyeler.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("grdTumIrsaliyeler_EmbeddedNavigator.BackgroundImageLayout")));
            this.grdTumIrsaliyeler.EmbeddedNavigator.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.grdTumIrsaliyeler.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grdTumIrsaliyeler_EmbeddedNavigator.ImeMode")));
            this.grdTumIrsaliyeler.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("grdTumIrsaliyeler_EmbeddedNavigator.MaximumSize")));
            this.grdTumIrsaliyeler.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("grdTumIrsaliyeler_EmbeddedNavigator.TextLocation")));
            this.grdTumIrsaliyeler.EmbeddedNavigator.ToolTip = resources.GetString("grdTumIrsaliyeler_EmbeddedNavigator.ToolTip");
            this.grdTumIrsaliyeler.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("grdTumIrsaliyeler_EmbeddedNavigator.ToolTipIconType")));
            this.grdTumIrsaliyeler.EmbeddedNavigator.ToolTipTitle = resources.GetString("grdTumIrsaliyeler_EmbeddedNavigator.ToolTipTitle");
            this.grdTumIrsaliyeler.LookAndFeel.SkinName = "Black";
            this.grdTumIrsaliyeler.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdTumIrsaliyeler.MainView = this.Görünüm11;
            this.grdTumIrsaliyeler.Name = "grdTumIrsaliyeler";
            this.grdTumIrsaliyeler.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar6,
            this.repositoryItemMarqueeProgressBar6,
            this.repositoryItemMarqueeProgressBar7,
            this.repositoryItemProgressBar5});
            this.grdTumIrsaliyeler.ShowOnlyPredefinedDetails = true;
            this.grdTumIrsaliyeler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Görünüm11});
            // 
            // Görünüm11
            // 
            this.Görünüm11.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("Görünüm11.Appearance.HeaderPanel.Font")));
            this.Görünüm11.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("Görünüm11.Appearance.HeaderPanel.GradientMode")));
            this.Görünüm11.Appearance.HeaderPanel.Image = ((System.Drawing.Image)(resources.GetObject("Görünüm11.Appearance.HeaderPanel.Image")));
            this.Görünüm11.Appearance.HeaderPanel.Options.UseFont = true;
            this.Görünüm11.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("Görünüm11.Appearance.SelectedRow.BackColor")));
            this.Görünüm11.Appearance.SelectedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("Görünüm11.Appearance.SelectedRow.GradientMode")));
            this.Görünüm11.Appearance.SelectedRow.Image = ((System.Drawing.Image)(resources.GetObject("Görünüm11.Appearance.SelectedRow.Image")));
            this.Görünüm11.Appearance.SelectedRow.Options.UseBackColor = true;
            resources.ApplyResources(this.Görünüm11, "Görünüm11");
            this.Görünüm11.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIrsaliyeId2,
            this.colIrsaliyeTarih2,
            this.colIrsaliyeNo2,
            this.colIsaretle2});
            this.Görünüm11.GridControl = this.grdTumIrsaliyeler;
            this.Görünüm11.Name = "Görünüm11";
            this.Görünüm11.OptionsBehavior.Editable = false;
            this.Görünüm11.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.Görünüm11.OptionsFilter.UseNewCustomFilterDialog = true;
            this.Görünüm11.OptionsFind.AlwaysVisible = true;
            this.Görünüm11.OptionsFind.FindDelay = 100;
            this.Görünüm11.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Görünüm11.OptionsSelection.MultiSelect = true;
            this.Görünüm11.OptionsView.ShowGroupPanel = false;
            this.Görünüm11.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grwYakitListesi_FocusedRowChanged);
            // 
            // colIrsaliyeId2
            // 
            this.colIrsaliyeId2.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colIrsaliyeId2.AppearanceCell.Font")));
            this.colIrsaliyeId2.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colIrsaliyeId2.AppearanceCell.GradientMode")));
            this.colIrsaliyeId2.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colIrsaliyeId2.AppearanceCell.Image")));
            this.colIrsaliyeId2.AppearanceCell.Options.UseFont = true;
            this.colIrsaliyeId2.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colIrsaliyeId2.AppearanceHeader.Font")));
            this.colIrsaliyeId2.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colIrsaliyeId2.AppearanceHeader.GradientMode")));
            this.colIrsaliyeId2.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colIrsaliyeId2.AppearanceHeader.Image")));
            this.colIrsaliyeId2.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.colIrsaliyeId2, "colIrsaliyeId2");
            this.colIrsaliyeId2.FieldName = "IrsaliyeId";
            this.colIrsaliyeId2.Name = "colIrsaliyeId2";
            // 
            // colIrsaliyeTarih2
            // 
            this.colIrsaliyeTarih2.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colIrsaliyeTarih2.AppearanceCell.Font")));
            this.colIrsaliyeTarih2.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colIrsaliyeTarih2.AppearanceCell.GradientMode")));
            this.colIrsaliyeTarih2.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colIrsaliyeTarih2.AppearanceCell.Image")));
            this.colIrsaliyeTarih2.AppearanceCell.Options.UseFont = true;
            this.colIrsaliyeTarih2.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colIrsaliyeTarih2.AppearanceHeader.Font")));
            this.colIrsaliyeTarih2.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colIrsaliyeTarih2.AppearanceHeader.GradientMode")));
            this.colIrsaliyeTarih2.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colIrsaliyeTarih2.AppearanceHeader.Image")));
            this.colIrsaliyeTarih2.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.colIrsaliyeTarih2, "colIrsaliyeTarih2");
            this.colIrsaliyeTarih2.FieldName = "IrsaliyeTarihi";
            this.colIrsaliyeTarih2.Name = "colIrsaliyeTarih2";
            // 
            // colIrsaliyeNo2
            // 
            this.colIrsaliyeNo2.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colIrsaliyeNo2.AppearanceCell.Font")));
            this.colIrsaliyeNo2.AppearanceCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("colIrsaliyeNo2.AppearanceCell.ForeColor")));
            this.colIrsaliyeNo2.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colIrsaliyeNo2.AppearanceCell.GradientMode")));
            this.colIrsaliyeNo2.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colIrsaliyeNo2.AppearanceCell.Image")));
            this.colIrsaliyeNo2.AppearanceCell.Options.UseFont = true;
            this.colIrsaliyeNo2.AppearanceCell.Options.UseForeColor = true;
            this.colIrsaliyeNo2.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colIrsaliyeNo2.AppearanceHeader.Font")));
            this.colIrsaliyeNo2.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colIrsaliyeNo2.AppearanceHeader.GradientMode")));
            this.colIrsaliyeNo2.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colIrsaliyeNo2.AppearanceHeader.Image")));
            this.colIrsaliyeNo2.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.colIrsaliyeNo2, "colIrsaliyeNo2");
            this.colIrsaliyeNo2.DisplayFormat.FormatString = "Fka";
            this.colIrsaliyeNo2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colIrsaliyeNo2.FieldName = "IrsaliyeNo";
            this.colIrsaliyeNo2.GroupFormat.FormatString = "Fka";
            this.colIrsaliyeNo2.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colIrsaliyeNo2.Name = "colIrsaliyeNo2";
            // 
            // colIsaretle2
            // 
            this.colIsaretle2.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colIsaretle2.AppearanceCell.Font")));
            this.colIsaretle2.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colIsaretle2.AppearanceCell.GradientMode")));
            this.colIsaretle2.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colIsaretle2.AppearanceCell.Image")));
            this.colIsaretle2.AppearanceCell.Options.HighPriority = true;
            this.colIsaretle2.AppearanceCell.Options.UseBackColor = true;
            this.colIsaretle2.AppearanceCell.Options.UseBorderColor = true;
            this.colIsaretle2.AppearanceCell.Options.UseFont = true;
            this.colIsaretle2.AppearanceCell.Options.UseForeColor = true;
            this.colIsaretle2.AppearanceCell.Options.UseImage = true;
            this.colIsaretle2.AppearanceCell.Options.UseTextOptions = true;
            this.colIsaretle2.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colIsaretle2.AppearanceHeader.Font")));
            this.colIsaretle2.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("colIsaretle2.AppearanceHeader.ForeColor")));
            this.colIsaretle2.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colIsaretle2.AppearanceHeader.GradientMode")));
            this.colIsaretle2.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colIsaretle2.AppearanceHeader.Image")));
            this.colIsaretle2.AppearanceHeader.Options.UseFont = true;
            this.colIsaretle2.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.colIsaretle2, "colIsaretle2");
            this.colIsaretle2.ColumnEdit = this.repositoryItemProgressBar5;
            this.colIsaretle2.FieldName = "colIsaretle";
            this.colIsaretle2.Name = "colIsaretle2";
            this.colIsaretle2.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // repositoryItemProgressBar5
            // 
            resources.ApplyResources(this.repositoryItemProgressBar5, "repositoryItemProgressBar5");
            this.repositoryItemProgressBar5.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar5.Appearance.GradientMode")));
            this.repositoryItemProgressBar5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar5.Appearance.Image")));
            this.repositoryItemProgressBar5.AppearanceDisabled.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar5.AppearanceDisabled.GradientMode")));
            this.repositoryItemProgressBar5.AppearanceDisabled.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar5.AppearanceDisabled.Image")));
            this.repositoryItemProgressBar5.AppearanceFocused.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar5.AppearanceFocused.GradientMode")));
            this.repositoryItemProgressBar5.AppearanceFocused.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar5.AppearanceFocused.Image")));
            this.repositoryItemProgressBar5.AppearanceReadOnly.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar5.AppearanceReadOnly.GradientMode")));
            this.repositoryItemProgressBar5.AppearanceReadOnly.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar5.AppearanceReadOnly.Image")));
            this.repositoryItemProgressBar5.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            this.repositoryItemProgressBar5.Name = "repositoryItemProgressBar5";
            this.repositoryItemProgressBar5.ShowTitle = true;
            // 
            // repositoryItemProgressBar6
            // 
            resources.ApplyResources(this.repositoryItemProgressBar6, "repositoryItemProgressBar6");
            this.repositoryItemProgressBar6.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar6.Appearance.GradientMode")));
            this.repositoryItemProgressBar6.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar6.Appearance.Image")));
            this.repositoryItemProgressBar6.AppearanceDisabled.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar6.AppearanceDisabled.GradientMode")));
            this.repositoryItemProgressBar6.AppearanceDisabled.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar6.AppearanceDisabled.Image")));
            this.repositoryItemProgressBar6.AppearanceFocused.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar6.AppearanceFocused.GradientMode")));
            this.repositoryItemProgressBar6.AppearanceFocused.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar6.AppearanceFocused.Image")));
            this.repositoryItemProgressBar6.AppearanceReadOnly.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar6.AppearanceReadOnly.GradientMode")));
            this.repositoryItemProgressBar6.AppearanceReadOnly.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar6.AppearanceReadOnly.Image")));
            this.repositoryItemProgressBar6.Name = "repositoryItemProgressBar6";
            // 
            // repositoryItemMarqueeProgressBar6
            // 
            resources.ApplyResources(this.repositoryItemMarqueeProgressBar6, "repositoryItemMarqueeProgressBar6");
            this.repositoryItemMarqueeProgressBar6.Name = "repositoryItemMarqueeProgressBar6";
            // 
            // repositoryItemMarqueeProgressBar7
            // 
            resources.ApplyResources(this.repositoryItemMarqueeProgressBar7, "repositoryItemMarqueeProgressBar7");
            this.repositoryItemMarqueeProgressBar7.Name = "repositoryItemMarqueeProgressBar7";
            // 
            // XtraScrollableControl1
            // 
            resources.ApplyResources(this.XtraScrollableControl1, "XtraScrollableControl1");
            this.XtraScrollableControl1.Controls.Add(this.XtraScrollableControl2);
            this.XtraScrollableControl1.Controls.Add(this.GroupControl3);
            this.XtraScrollableControl1.Controls.Add(this.simpleButton1);
            this.XtraScrollableControl1.Controls.Add(this.simpleButton2);
            this.XtraScrollableControl1.Controls.Add(this.XtraTabControl1);
            this.XtraScrollableControl1.Controls.Add(this.GroupControl1);
            this.XtraScrollableControl1.Controls.Add(this.GroupControl2);
            this.XtraScrollableControl1.LookAndFeel.SkinName = "Black";
            this.XtraScrollableControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.XtraScrollableControl1.Name = "XtraScrollableControl1";
            // 
            // XtraScrollableControl2
            // 
            resources.ApplyResources(this.XtraScrollableControl2, "XtraScrollableControl2");
            this.XtraScrollableControl2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("XtraScrollableControl2.Appearance.BackColor")));
            this.XtraScrollableControl2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("XtraScrollableControl2.Appearance.GradientMode")));
            this.XtraScrollableControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("XtraScrollableControl2.Appearance.Image")));
            this.XtraScrollableControl2.Appearance.Options.UseBackColor = true;
            this.XtraScrollableControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.XtraScrollableControl2.Controls.Add(this.TextEdit16);
            this.XtraScrollableControl2.Controls.Add(this.LabelControl11);
            this.XtraScrollableControl2.Controls.Add(this.LabelControl12);
            this.XtraScrollableControl2.LookAndFeel.SkinName = "Lilian";
            this.XtraScrollableControl2.Name = "XtraScrollableControl2";
            // 
            // TextEdit16
            // 
            resources.ApplyResources(this.TextEdit16, "TextEdit16");
            this.TextEdit16.Name = "TextEdit16";
            this.TextEdit16.Properties.AccessibleDescription = resources.GetString("TextEdit16.Properties.AccessibleDescription");
            this.TextEdit16.Properties.AccessibleName = resources.GetString("TextEdit16.Properties.AccessibleName");
            this.TextEdit16.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("TextEdit16.Properties.Appearance.BackColor")));
            this.TextEdit16.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("TextEdit16.Properties.Appearance.Font")));
            this.TextEdit16.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("TextEdit16.Properties.Appearance.ForeColor")));
            this.TextEdit16.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("TextEdit16.Properties.Appearance.GradientMode")));
            this.TextEdit16.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("TextEdit16.Properties.Appearance.Image")));
            this.TextEdit16.Properties.Appearance.Options.UseBackColor = true;
            this.TextEdit16.Properties.Appearance.Options.UseFont = true;
            this.TextEdit16.Properties.Appearance.Options.UseForeColor = true;
            this.TextEdit16.Properties.AutoHeight = ((bool)(resources.GetObject("TextEdit16.Properties.AutoHeight")));
            this.TextEdit16.Properties.DisplayFormat.FormatString = "d";
            this.TextEdit16.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TextEdit16.Properties.EditFormat.FormatString = "d";
            this.TextEdit16.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TextEdit16.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TextEdit16.Properties.Mask.AutoComplete")));
            this.TextEdit16.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TextEdit16.Properties.Mask.BeepOnError")));
            this.TextEdit16.Properties.Mask.EditMask = resources.GetString("TextEdit16.Properties.Mask.EditMask");
            this.TextEdit16.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TextEdit16.Properties.Mask.IgnoreMaskBlank")));
            this.TextEdit16.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TextEdit16.Properties.Mask.MaskType")));
            this.TextEdit16.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TextEdit16.Properties.Mask.PlaceHolder")));
            this.TextEdit16.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TextEdit16.Properties.Mask.SaveLiteral")));
            this.TextEdit16.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TextEdit16.Properties.Mask.ShowPlaceHolders")));
            this.TextEdit16.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TextEdit16.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TextEdit16.Properties.NullValuePrompt = resources.GetString("TextEdit16.Properties.NullValuePrompt");
            this.TextEdit16.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TextEdit16.Properties.NullValuePromptShowForEmptyValue")));
            this.TextEdit16.Properties.ReadOnly = true;
            // 
            // LabelControl11
            // 
            resources.ApplyResources(this.LabelControl11, "LabelControl11");
            this.LabelControl11.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("LabelControl11.Appearance.DisabledImage")));
            this.LabelControl11.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("LabelControl11.Appearance.Font")));
            this.LabelControl11.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("LabelControl11.Appearance.ForeColor")));
            this.LabelControl11.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("LabelControl11.Appearance.GradientMode")));
            this.LabelControl11.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("LabelControl11.Appearance.HoverImage")));
            this.LabelControl11.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("LabelControl11.Appearance.Image")));
            this.LabelControl11.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("LabelControl11.Appearance.PressedImage")));
            this.LabelControl11.Name = "LabelControl11";
            // 
            // LabelControl12
            // 
            resources.ApplyResources(this.LabelControl12, "LabelControl12");
            this.LabelControl12.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("LabelControl12.Appearance.DisabledImage")));
            this.LabelControl12.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("LabelControl12.Appearance.Font")));
            this.LabelControl12.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("LabelControl12.Appearance.ForeColor")));
            this.LabelControl12.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("LabelControl12.Appearance.GradientMode")));
            this.LabelControl12.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("LabelControl12.Appearance.HoverImage")));
            this.LabelControl12.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("LabelControl12.Appearance.Image")));
            this.LabelControl12.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("LabelControl12.Appearance.PressedImage")));
            this.LabelControl12.Name = "LabelControl12";
            // 
            // GroupControl3
            // 
            resources.ApplyResources(this.GroupControl3, "GroupControl3");
            this.GroupControl3.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("GroupControl3.AppearanceCaption.Font")));
            this.GroupControl3.AppearanceCaption.ForeColor = ((System.Drawing.Color)(resources.GetObject("GroupControl3.AppearanceCaption.ForeColor")));
            this.GroupControl3.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("GroupControl3.AppearanceCaption.GradientMode")));
            this.GroupControl3.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("GroupControl3.AppearanceCaption.Image")));
            this.GroupControl3.AppearanceCaption.Options.UseFont = true;
            this.GroupControl3.AppearanceCaption.Options.UseForeColor = true;
            this.GroupControl3.CaptionImage = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.YDisSatis20;
            this.GroupControl3.Controls.Add(this.GroupControl4);
            this.GroupControl3.Controls.Add(this.GroupControl5);
            this.GroupControl3.Controls.Add(this.GroupControl6);
            this.GroupControl3.Controls.Add(this.cmdKaydet);
            this.GroupControl3.Controls.Add(this.cmdIptal);
            this.GroupControl3.LookAndFeel.SkinName = "Caramel";
            this.GroupControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GroupControl3.Name = "GroupControl3";
            this.GroupControl3.ShowCaption = false;
            // 
            // GroupControl4
            // 
            resources.ApplyResources(this.GroupControl4, "GroupControl4");
            this.GroupControl4.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("GroupControl4.Appearance.BackColor")));
            this.GroupControl4.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("GroupControl4.Appearance.BackColor2")));
            this.GroupControl4.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("GroupControl4.Appearance.GradientMode")));
            this.GroupControl4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("GroupControl4.Appearance.Image")));
            this.GroupControl4.Appearance.Options.UseBackColor = true;
            this.GroupControl4.AppearanceCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("GroupControl4.AppearanceCaption.BackColor")));
            this.GroupControl4.AppearanceCaption.BackColor2 = ((System.Drawing.Color)(resources.GetObject("GroupControl4.AppearanceCaption.BackColor2")));
            this.GroupControl4.AppearanceCaption.BorderColor = ((System.Drawing.Color)(resources.GetObject("GroupControl4.AppearanceCaption.BorderColor")));
            this.GroupControl4.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("GroupControl4.AppearanceCaption.Font")));
            this.GroupControl4.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("GroupControl4.AppearanceCaption.GradientMode")));
            this.GroupControl4.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("GroupControl4.AppearanceCaption.Image")));
            this.GroupControl4.AppearanceCaption.Options.UseBackColor = true;
            this.GroupControl4.AppearanceCaption.Options.UseBorderColor = true;
            this.GroupControl4.AppearanceCaption.Options.UseFont = true;
            this.GroupControl4.Controls.Add(this.txtMusteriFirmaAdi);
            this.GroupControl4.Controls.Add(this.SingleIrsaliyeNo);
            this.GroupControl4.Controls.Add(this.LabelControl5);
            this.GroupControl4.Controls.Add(this.LabelControl6);
            this.GroupControl4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.GroupControl4.LookAndFeel.SkinName = "Caramel";
            this.GroupControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GroupControl4.Name = "GroupControl4";
            // 
            // txtMusteriFirmaAdi
            // 
            resources.ApplyResources(this.txtMusteriFirmaAdi, "txtMusteriFirmaAdi");
            this.txtMusteriFirmaAdi.Name = "txtMusteriFirmaAdi";
            this.txtMusteriFirmaAdi.Properties.AccessibleDescription = resources.GetString("txtMusteriFirmaAdi.Properties.AccessibleDescription");
            this.txtMusteriFirmaAdi.Properties.AccessibleName = resources.GetString("txtMusteriFirmaAdi.Properties.AccessibleName");
            this.txtMusteriFirmaAdi.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtMusteriFirmaAdi.Properties.Appearance.GradientMode")));
            this.txtMusteriFirmaAdi.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtMusteriFirmaAdi.Properties.Appearance.Image")));
            this.txtMusteriFirmaAdi.Properties.Appearance.Options.UseFont = true;
            this.txtMusteriFirmaAdi.Properties.AutoHeight = ((bool)(resources.GetObject("txtMusteriFirmaAdi.Properties.AutoHeight")));
            this.txtMusteriFirmaAdi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtMusteriFirmaAdi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtMusteriFirmaAdi.Properties.Mask.AutoComplete")));
            this.txtMusteriFirmaAdi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtMusteriFirmaAdi.Properties.Mask.BeepOnError")));
            this.txtMusteriFirmaAdi.Properties.Mask.EditMask = resources.GetString("txtMusteriFirmaAdi.Properties.Mask.EditMask");
            this.txtMusteriFirmaAdi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtMusteriFirmaAdi.Properties.Mask.IgnoreMaskBlank")));
            this.txtMusteriFirmaAdi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtMusteriFirmaAdi.Properties.Mask.MaskType")));
            this.txtMusteriFirmaAdi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtMusteriFirmaAdi.Properties.Mask.PlaceHolder")));
            this.txtMusteriFirmaAdi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtMusteriFirmaAdi.Properties.Mask.SaveLiteral")));
            this.txtMusteriFirmaAdi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtMusteriFirmaAdi.Properties.Mask.ShowPlaceHolders")));
            this.txtMusteriFirmaAdi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtMusteriFirmaAdi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtMusteriFirmaAdi.Properties.NullValuePrompt = resources.GetString("txtMusteriFirmaAdi.Properties.NullValuePrompt");
            this.txtMusteriFirmaAdi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtMusteriFirmaAdi.Properties.NullValuePromptShowForEmptyValue")));
            this.txtMusteriFirmaAdi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCariKodu_ButtonClick);
            // 
            // SingleIrsaliyeNo
            // 
            resources.ApplyResources(this.SingleIrsaliyeNo, "SingleIrsaliyeNo");
            this.SingleIrsaliyeNo.Name = "SingleIrsaliyeNo";
            this.SingleIrsaliyeNo.Properties.AccessibleDescription = resources.GetString("SingleIrsaliyeNo.Properties.AccessibleDescription");
            this.SingleIrsaliyeNo.Properties.AccessibleName = resources.GetString("SingleIrsaliyeNo.Properties.AccessibleName");
            this.SingleIrsaliyeNo.Properties.AutoHeight = ((bool)(resources.GetObject("SingleIrsaliyeNo.Properties.AutoHeight")));
            this.SingleIrsaliyeNo.Properties.LookAndFeel.SkinName = "Black";
            this.SingleIrsaliyeNo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.SingleIrsaliyeNo.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("SingleIrsaliyeNo.Properties.Mask.AutoComplete")));
            this.SingleIrsaliyeNo.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("SingleIrsaliyeNo.Properties.Mask.BeepOnError")));
            this.SingleIrsaliyeNo.Properties.Mask.EditMask = resources.GetString("SingleIrsaliyeNo.Properties.Mask.EditMask");
            this.SingleIrsaliyeNo.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("SingleIrsaliyeNo.Properties.Mask.IgnoreMaskBlank")));
            this.SingleIrsaliyeNo.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("SingleIrsaliyeNo.Properties.Mask.MaskType")));
            this.SingleIrsaliyeNo.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("SingleIrsaliyeNo.Properties.Mask.PlaceHolder")));
            this.SingleIrsaliyeNo.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("SingleIrsaliyeNo.Properties.Mask.SaveLiteral")));
            this.SingleIrsaliyeNo.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("SingleIrsaliyeNo.Properties.Mask.ShowPlaceHolders")));
            this.SingleIrsaliyeNo.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("SingleIrsaliyeNo.Properties.Mask.UseMaskAsDisplayFormat")));
            this.SingleIrsaliyeNo.Properties.NullValuePrompt = resources.GetString("SingleIrsaliyeNo.Properties.NullValuePrompt");
            this.SingleIrsaliyeNo.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SingleIrsaliyeNo.Properties.NullValuePromptShowForEmptyValue")));
            this.SingleIrsaliyeNo.Properties.ReadOnly = true;
            // 
            // LabelControl5
            // 
            resources.ApplyResources(this.LabelControl5, "LabelControl5");
            this.LabelControl5.Name = "LabelControl5";
            // 
            // LabelControl6
            // 
            resources.ApplyResources(this.LabelControl6, "LabelControl6");
            this.LabelControl6.Name = "LabelControl6";
            // 
            // GroupControl5
            // 
            resources.ApplyResources(this.GroupControl5, "GroupControl5");
            this.GroupControl5.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("GroupControl5.Appearance.BackColor")));
            this.GroupControl5.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("GroupControl5.Appearance.BackColor2")));
            this.GroupControl5.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("GroupControl5.Appearance.GradientMode")));
            this.GroupControl5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("GroupControl5.Appearance.Image")));
            this.GroupControl5.Appearance.Options.UseBackColor = true;
            this.GroupControl5.AppearanceCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("GroupControl5.AppearanceCaption.BackColor")));
            this.GroupControl5.AppearanceCaption.BackColor2 = ((System.Drawing.Color)(resources.GetObject("GroupControl5.AppearanceCaption.BackColor2")));
            this.GroupControl5.AppearanceCaption.BorderColor = ((System.Drawing.Color)(resources.GetObject("GroupControl5.AppearanceCaption.BorderColor")));
            this.GroupControl5.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("GroupControl5.AppearanceCaption.Font")));
            this.GroupControl5.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("GroupControl5.AppearanceCaption.GradientMode")));
            this.GroupControl5.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("GroupControl5.AppearanceCaption.Image")));
            this.GroupControl5.AppearanceCaption.Options.UseBackColor = true;
            this.GroupControl5.AppearanceCaption.Options.UseBorderColor = true;
            this.GroupControl5.AppearanceCaption.Options.UseFont = true;
            this.GroupControl5.Controls.Add(this.TextEdit18);
            this.GroupControl5.Controls.Add(this.LabelControl16);
            this.GroupControl5.Controls.Add(this.LabelControl19);
            this.GroupControl5.Controls.Add(this.DateEdit1);
            this.GroupControl5.Controls.Add(this.SingleFaturaNo);
            this.GroupControl5.Controls.Add(this.LabelControl7);
            this.GroupControl5.Controls.Add(this.ComboBoxEdit1);
            this.GroupControl5.Controls.Add(this.LabelControl9);
            this.GroupControl5.Controls.Add(this.LabelControl10);
            this.GroupControl5.Controls.Add(this.LabelControl13);
            this.GroupControl5.Controls.Add(this.TextEdit10);
            this.GroupControl5.Controls.Add(this.ComboBoxEdit5);
            this.GroupControl5.Controls.Add(this.LabelControl14);
            this.GroupControl5.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.GroupControl5.LookAndFeel.SkinName = "Caramel";
            this.GroupControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GroupControl5.Name = "GroupControl5";
            // 
            // TextEdit18
            // 
            resources.ApplyResources(this.TextEdit18, "TextEdit18");
            this.TextEdit18.Name = "TextEdit18";
            this.TextEdit18.Properties.AccessibleDescription = resources.GetString("TextEdit18.Properties.AccessibleDescription");
            this.TextEdit18.Properties.AccessibleName = resources.GetString("TextEdit18.Properties.AccessibleName");
            this.TextEdit18.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("TextEdit18.Properties.Appearance.BackColor")));
            this.TextEdit18.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("TextEdit18.Properties.Appearance.Font")));
            this.TextEdit18.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("TextEdit18.Properties.Appearance.ForeColor")));
            this.TextEdit18.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("TextEdit18.Properties.Appearance.GradientMode")));
            this.TextEdit18.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("TextEdit18.Properties.Appearance.Image")));
            this.TextEdit18.Properties.Appearance.Options.UseBackColor = true;
            this.TextEdit18.Properties.Appearance.Options.UseFont = true;
            this.TextEdit18.Properties.Appearance.Options.UseForeColor = true;
            this.TextEdit18.Properties.AutoHeight = ((bool)(resources.GetObject("TextEdit18.Properties.AutoHeight")));
            this.TextEdit18.Properties.DisplayFormat.FormatString = "d";
            this.TextEdit18.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TextEdit18.Properties.EditFormat.FormatString = "d";
            this.TextEdit18.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TextEdit18.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TextEdit18.Properties.Mask.AutoComplete")));
            this.TextEdit18.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TextEdit18.Properties.Mask.BeepOnError")));
            this.TextEdit18.Properties.Mask.EditMask = resources.GetString("TextEdit18.Properties.Mask.EditMask");
            this.TextEdit18.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TextEdit18.Properties.Mask.IgnoreMaskBlank")));
            this.TextEdit18.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TextEdit18.Properties.Mask.MaskType")));
            this.TextEdit18.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TextEdit18.Properties.Mask.PlaceHolder")));
            this.TextEdit18.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TextEdit18.Properties.Mask.SaveLiteral")));
            this.TextEdit18.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TextEdit18.Properties.Mask.ShowPlaceHolders")));
            this.TextEdit18.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TextEdit18.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TextEdit18.Properties.NullValuePrompt = resources.GetString("TextEdit18.Properties.NullValuePrompt");
            this.TextEdit18.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TextEdit18.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // LabelControl16
            // 
            resources.ApplyResources(this.LabelControl16, "LabelControl16");
            this.LabelControl16.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("LabelControl16.Appearance.DisabledImage")));
            this.LabelControl16.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("LabelControl16.Appearance.Font")));
            this.LabelControl16.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("LabelControl16.Appearance.ForeColor")));
            this.LabelControl16.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("LabelControl16.Appearance.GradientMode")));
            this.LabelControl16.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("LabelControl16.Appearance.HoverImage")));
            this.LabelControl16.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("LabelControl16.Appearance.Image")));
            this.LabelControl16.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("LabelControl16.Appearance.PressedImage")));
            this.LabelControl16.Name = "LabelControl16";
            // 
            // LabelControl19
            // 
            resources.ApplyResources(this.LabelControl19, "LabelControl19");
            this.LabelControl19.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("LabelControl19.Appearance.DisabledImage")));
            this.LabelControl19.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("LabelControl19.Appearance.Font")));
            this.LabelControl19.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("LabelControl19.Appearance.ForeColor")));
            this.LabelControl19.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("LabelControl19.Appearance.GradientMode")));
            this.LabelControl19.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("LabelControl19.Appearance.HoverImage")));
            this.LabelControl19.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("LabelControl19.Appearance.Image")));
            this.LabelControl19.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("LabelControl19.Appearance.PressedImage")));
            this.LabelControl19.Name = "LabelControl19";
            // 
            // DateEdit1
            // 
            resources.ApplyResources(this.DateEdit1, "DateEdit1");
            this.DateEdit1.Name = "DateEdit1";
            this.DateEdit1.Properties.AccessibleDescription = resources.GetString("DateEdit1.Properties.AccessibleDescription");
            this.DateEdit1.Properties.AccessibleName = resources.GetString("DateEdit1.Properties.AccessibleName");
            this.DateEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("DateEdit1.Properties.AutoHeight")));
            this.DateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("DateEdit1.Properties.Buttons"))))});
            this.DateEdit1.Properties.LookAndFeel.SkinName = "Black";
            this.DateEdit1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.DateEdit1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("DateEdit1.Properties.Mask.AutoComplete")));
            this.DateEdit1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("DateEdit1.Properties.Mask.BeepOnError")));
            this.DateEdit1.Properties.Mask.EditMask = resources.GetString("DateEdit1.Properties.Mask.EditMask");
            this.DateEdit1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("DateEdit1.Properties.Mask.IgnoreMaskBlank")));
            this.DateEdit1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("DateEdit1.Properties.Mask.MaskType")));
            this.DateEdit1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("DateEdit1.Properties.Mask.PlaceHolder")));
            this.DateEdit1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("DateEdit1.Properties.Mask.SaveLiteral")));
            this.DateEdit1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("DateEdit1.Properties.Mask.ShowPlaceHolders")));
            this.DateEdit1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("DateEdit1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.DateEdit1.Properties.NullValuePrompt = resources.GetString("DateEdit1.Properties.NullValuePrompt");
            this.DateEdit1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("DateEdit1.Properties.NullValuePromptShowForEmptyValue")));
            this.DateEdit1.Properties.VistaTimeProperties.AccessibleDescription = resources.GetString("DateEdit1.Properties.VistaTimeProperties.AccessibleDescription");
            this.DateEdit1.Properties.VistaTimeProperties.AccessibleName = resources.GetString("DateEdit1.Properties.VistaTimeProperties.AccessibleName");
            this.DateEdit1.Properties.VistaTimeProperties.AutoHeight = ((bool)(resources.GetObject("DateEdit1.Properties.VistaTimeProperties.AutoHeight")));
            this.DateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DateEdit1.Properties.VistaTimeProperties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("DateEdit1.Properties.VistaTimeProperties.Mask.AutoComplete")));
            this.DateEdit1.Properties.VistaTimeProperties.Mask.BeepOnError = ((bool)(resources.GetObject("DateEdit1.Properties.VistaTimeProperties.Mask.BeepOnError")));
            this.DateEdit1.Properties.VistaTimeProperties.Mask.EditMask = resources.GetString("DateEdit1.Properties.VistaTimeProperties.Mask.EditMask");
            this.DateEdit1.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("DateEdit1.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank")));
            this.DateEdit1.Properties.VistaTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("DateEdit1.Properties.VistaTimeProperties.Mask.MaskType")));
            this.DateEdit1.Properties.VistaTimeProperties.Mask.PlaceHolder = ((char)(resources.GetObject("DateEdit1.Properties.VistaTimeProperties.Mask.PlaceHolder")));
            this.DateEdit1.Properties.VistaTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("DateEdit1.Properties.VistaTimeProperties.Mask.SaveLiteral")));
            this.DateEdit1.Properties.VistaTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("DateEdit1.Properties.VistaTimeProperties.Mask.ShowPlaceHolders")));
            this.DateEdit1.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("DateEdit1.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat")));
            this.DateEdit1.Properties.VistaTimeProperties.NullValuePrompt = resources.GetString("DateEdit1.Properties.VistaTimeProperties.NullValuePrompt");
            this.DateEdit1.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("DateEdit1.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue")));
            // 
            // SingleFaturaNo
            // 
            resources.ApplyResources(this.SingleFaturaNo, "SingleFaturaNo");
            this.SingleFaturaNo.Name = "SingleFaturaNo";
            this.SingleFaturaNo.Properties.AccessibleDescription = resources.GetString("SingleFaturaNo.Properties.AccessibleDescription");
            this.SingleFaturaNo.Properties.AccessibleName = resources.GetString("SingleFaturaNo.Properties.AccessibleName");
            this.SingleFaturaNo.Properties.AutoHeight = ((bool)(resources.GetObject("SingleFaturaNo.Properties.AutoHeight")));
            this.SingleFaturaNo.Properties.LookAndFeel.SkinName = "Black";
            this.SingleFaturaNo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.SingleFaturaNo.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("SingleFaturaNo.Properties.Mask.AutoComplete")));
            this.SingleFaturaNo.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("SingleFaturaNo.Properties.Mask.BeepOnError")));
            this.SingleFaturaNo.Properties.Mask.EditMask = resources.GetString("SingleFaturaNo.Properties.Mask.EditMask");
            this.SingleFaturaNo.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("SingleFaturaNo.Properties.Mask.IgnoreMaskBlank")));
            this.SingleFaturaNo.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("SingleFaturaNo.Properties.Mask.MaskType")));
            this.SingleFaturaNo.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("SingleFaturaNo.Properties.Mask.PlaceHolder")));
            this.SingleFaturaNo.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("SingleFaturaNo.Properties.Mask.SaveLiteral")));
            this.SingleFaturaNo.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("SingleFaturaNo.Properties.Mask.ShowPlaceHolders")));
            this.SingleFaturaNo.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("SingleFaturaNo.Properties.Mask.UseMaskAsDisplayFormat")));
            this.SingleFaturaNo.Properties.NullValuePrompt = resources.GetString("SingleFaturaNo.Properties.NullValuePrompt");
            this.SingleFaturaNo.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SingleFaturaNo.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // LabelControl7
            // 
            resources.ApplyResources(this.LabelControl7, "LabelControl7");
            this.LabelControl7.Name = "LabelControl7";
            // 
            // ComboBoxEdit1
            // 
            resources.ApplyResources(this.ComboBoxEdit1, "ComboBoxEdit1");
            this.ComboBoxEdit1.Name = "ComboBoxEdit1";
            this.ComboBoxEdit1.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit1.Properties.AccessibleDescription");
            this.ComboBoxEdit1.Properties.AccessibleName = resources.GetString("ComboBoxEdit1.Properties.AccessibleName");
            this.ComboBoxEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit1.Properties.AutoHeight")));
            this.ComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit1.Properties.Buttons"))))});
            this.ComboBoxEdit1.Properties.LookAndFeel.SkinName = "Black";
            this.ComboBoxEdit1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ComboBoxEdit1.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit1.Properties.NullValuePrompt");
            this.ComboBoxEdit1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit1.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // LabelControl9
            // 
            resources.ApplyResources(this.LabelControl9, "LabelControl9");
            this.LabelControl9.Name = "LabelControl9";
            // 
            // LabelControl10
            // 
            resources.ApplyResources(this.LabelControl10, "LabelControl10");
            this.LabelControl10.Name = "LabelControl10";
            // 
            // LabelControl13
            // 
            resources.ApplyResources(this.LabelControl13, "LabelControl13");
            this.LabelControl13.Name = "LabelControl13";
            // 
            // TextEdit10
            // 
            resources.ApplyResources(this.TextEdit10, "TextEdit10");
            this.TextEdit10.Name = "TextEdit10";
            this.TextEdit10.Properties.AccessibleDescription = resources.GetString("TextEdit10.Properties.AccessibleDescription");
            this.TextEdit10.Properties.AccessibleName = resources.GetString("TextEdit10.Properties.AccessibleName");
            this.TextEdit10.Properties.AutoHeight = ((bool)(resources.GetObject("TextEdit10.Properties.AutoHeight")));
            this.TextEdit10.Properties.LookAndFeel.SkinName = "Black";
            this.TextEdit10.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.TextEdit10.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TextEdit10.Properties.Mask.AutoComplete")));
            this.TextEdit10.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TextEdit10.Properties.Mask.BeepOnError")));
            this.TextEdit10.Properties.Mask.EditMask = resources.GetString("TextEdit10.Properties.Mask.EditMask");
            this.TextEdit10.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TextEdit10.Properties.Mask.IgnoreMaskBlank")));
            this.TextEdit10.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TextEdit10.Properties.Mask.MaskType")));
            this.TextEdit10.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TextEdit10.Properties.Mask.PlaceHolder")));
            this.TextEdit10.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TextEdit10.Properties.Mask.SaveLiteral")));
            this.TextEdit10.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TextEdit10.Properties.Mask.ShowPlaceHolders")));
            this.TextEdit10.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TextEdit10.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TextEdit10.Properties.NullValuePrompt = resources.GetString("TextEdit10.Properties.NullValuePrompt");
            this.TextEdit10.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TextEdit10.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // ComboBoxEdit5
            // 
            resources.ApplyResources(this.ComboBoxEdit5, "ComboBoxEdit5");
            this.ComboBoxEdit5.Name = "ComboBoxEdit5";
            this.ComboBoxEdit5.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit5.Properties.AccessibleDescription");
            this.ComboBoxEdit5.Properties.AccessibleName = resources.GetString("ComboBoxEdit5.Properties.AccessibleName");
            this.ComboBoxEdit5.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit5.Properties.AutoHeight")));
            this.ComboBoxEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit5.Properties.Buttons"))))});
            this.ComboBoxEdit5.Properties.Items.AddRange(new object[] {
            resources.GetString("ComboBoxEdit5.Properties.Items"),
            resources.GetString("ComboBoxEdit5.Properties.Items1")});
            this.ComboBoxEdit5.Properties.LookAndFeel.SkinName = "Black";
            this.ComboBoxEdit5.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ComboBoxEdit5.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit5.Properties.NullValuePrompt");
            this.ComboBoxEdit5.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit5.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // LabelControl14
            // 
            resources.ApplyResources(this.LabelControl14, "LabelControl14");
            this.LabelControl14.Name = "LabelControl14";
            // 
            // GroupControl6
            // 
            resources.ApplyResources(this.GroupControl6, "GroupControl6");
            this.GroupControl6.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("GroupControl6.Appearance.BackColor")));
            this.GroupControl6.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("GroupControl6.Appearance.BackColor2")));
            this.GroupControl6.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("GroupControl6.Appearance.GradientMode")));
            this.GroupControl6.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("GroupControl6.Appearance.Image")));
            this.GroupControl6.Appearance.Options.UseBackColor = true;
            this.GroupControl6.AppearanceCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("GroupControl6.AppearanceCaption.BackColor")));
            this.GroupControl6.AppearanceCaption.BackColor2 = ((System.Drawing.Color)(resources.GetObject("GroupControl6.AppearanceCaption.BackColor2")));
            this.GroupControl6.AppearanceCaption.BorderColor = ((System.Drawing.Color)(resources.GetObject("GroupControl6.AppearanceCaption.BorderColor")));
            this.GroupControl6.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("GroupControl6.AppearanceCaption.Font")));
            this.GroupControl6.AppearanceCaption.ForeColor = ((System.Drawing.Color)(resources.GetObject("GroupControl6.AppearanceCaption.ForeColor")));
            this.GroupControl6.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("GroupControl6.AppearanceCaption.GradientMode")));
            this.GroupControl6.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("GroupControl6.AppearanceCaption.Image")));
            this.GroupControl6.AppearanceCaption.Options.UseBackColor = true;
            this.GroupControl6.AppearanceCaption.Options.UseBorderColor = true;
            this.GroupControl6.AppearanceCaption.Options.UseFont = true;
            this.GroupControl6.AppearanceCaption.Options.UseForeColor = true;
            this.GroupControl6.Controls.Add(this.TextEdit17);
            this.GroupControl6.Controls.Add(this.LabelControl15);
            this.GroupControl6.Controls.Add(this.TextEdit20);
            this.GroupControl6.Controls.Add(this.TextEdit23);
            this.GroupControl6.Controls.Add(this.LabelControl17);
            this.GroupControl6.Controls.Add(this.LabelControl18);
            this.GroupControl6.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.GroupControl6.LookAndFeel.SkinName = "Caramel";
            this.GroupControl6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GroupControl6.Name = "GroupControl6";
            // 
            // TextEdit17
            // 
            resources.ApplyResources(this.TextEdit17, "TextEdit17");
            this.TextEdit17.Name = "TextEdit17";
            this.TextEdit17.Properties.AccessibleDescription = resources.GetString("TextEdit17.Properties.AccessibleDescription");
            this.TextEdit17.Properties.AccessibleName = resources.GetString("TextEdit17.Properties.AccessibleName");
            this.TextEdit17.Properties.AutoHeight = ((bool)(resources.GetObject("TextEdit17.Properties.AutoHeight")));
            this.TextEdit17.Properties.LookAndFeel.SkinName = "Black";
            this.TextEdit17.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.TextEdit17.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TextEdit17.Properties.Mask.AutoComplete")));
            this.TextEdit17.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TextEdit17.Properties.Mask.BeepOnError")));
            this.TextEdit17.Properties.Mask.EditMask = resources.GetString("TextEdit17.Properties.Mask.EditMask");
            this.TextEdit17.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TextEdit17.Properties.Mask.IgnoreMaskBlank")));
            this.TextEdit17.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TextEdit17.Properties.Mask.MaskType")));
            this.TextEdit17.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TextEdit17.Properties.Mask.PlaceHolder")));
            this.TextEdit17.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TextEdit17.Properties.Mask.SaveLiteral")));
            this.TextEdit17.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TextEdit17.Properties.Mask.ShowPlaceHolders")));
            this.TextEdit17.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TextEdit17.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TextEdit17.Properties.NullValuePrompt = resources.GetString("TextEdit17.Properties.NullValuePrompt");
            this.TextEdit17.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TextEdit17.Properties.NullValuePromptShowForEmptyValue")));
            this.TextEdit17.Properties.ReadOnly = true;
            // 
            // LabelControl15
            // 
            resources.ApplyResources(this.LabelControl15, "LabelControl15");
            this.LabelControl15.Name = "LabelControl15";
            // 
            // TextEdit20
            // 
            resources.ApplyResources(this.TextEdit20, "TextEdit20");
            this.TextEdit20.Name = "TextEdit20";
            this.TextEdit20.Properties.AccessibleDescription = resources.GetString("TextEdit20.Properties.AccessibleDescription");
            this.TextEdit20.Properties.AccessibleName = resources.GetString("TextEdit20.Properties.AccessibleName");
            this.TextEdit20.Properties.AutoHeight = ((bool)(resources.GetObject("TextEdit20.Properties.AutoHeight")));
            this.TextEdit20.Properties.LookAndFeel.SkinName = "Black";
            this.TextEdit20.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.TextEdit20.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TextEdit20.Properties.Mask.AutoComplete")));
            this.TextEdit20.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TextEdit20.Properties.Mask.BeepOnError")));
            this.TextEdit20.Properties.Mask.EditMask = resources.GetString("TextEdit20.Properties.Mask.EditMask");
            this.TextEdit20.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TextEdit20.Properties.Mask.IgnoreMaskBlank")));
            this.TextEdit20.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TextEdit20.Properties.Mask.MaskType")));
            this.TextEdit20.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TextEdit20.Properties.Mask.PlaceHolder")));
            this.TextEdit20.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TextEdit20.Properties.Mask.SaveLiteral")));
            this.TextEdit20.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TextEdit20.Properties.Mask.ShowPlaceHolders")));
            this.TextEdit20.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TextEdit20.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TextEdit20.Properties.NullValuePrompt = resources.GetString("TextEdit20.Properties.NullValuePrompt");
            this.TextEdit20.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TextEdit20.Properties.NullValuePromptShowForEmptyValue")));
            this.TextEdit20.Properties.ReadOnly = true;
            // 
            // TextEdit23
            // 
            resources.ApplyResources(this.TextEdit23, "TextEdit23");
            this.TextEdit23.Name = "TextEdit23";
            this.TextEdit23.Properties.AccessibleDescription = resources.GetString("TextEdit23.Properties.AccessibleDescription");
            this.TextEdit23.Properties.AccessibleName = resources.GetString("TextEdit23.Properties.AccessibleName");
            this.TextEdit23.Properties.AutoHeight = ((bool)(resources.GetObject("TextEdit23.Properties.AutoHeight")));
            this.TextEdit23.Properties.LookAndFeel.SkinName = "Black";
            this.TextEdit23.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.TextEdit23.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TextEdit23.Properties.Mask.AutoComplete")));
            this.TextEdit23.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TextEdit23.Properties.Mask.BeepOnError")));
            this.TextEdit23.Properties.Mask.EditMask = resources.GetString("TextEdit23.Properties.Mask.EditMask");
            this.TextEdit23.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TextEdit23.Properties.Mask.IgnoreMaskBlank")));
            this.TextEdit23.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TextEdit23.Properties.Mask.MaskType")));
            this.TextEdit23.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TextEdit23.Properties.Mask.PlaceHolder")));
            this.TextEdit23.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TextEdit23.Properties.Mask.SaveLiteral")));
            this.TextEdit23.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TextEdit23.Properties.Mask.ShowPlaceHolders")));
            this.TextEdit23.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TextEdit23.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TextEdit23.Properties.NullValuePrompt = resources.GetString("TextEdit23.Properties.NullValuePrompt");
            this.TextEdit23.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TextEdit23.Properties.NullValuePromptShowForEmptyValue")));
            this.TextEdit23.Properties.ReadOnly = true;
            // 
            // LabelControl17
            // 
            resources.ApplyResources(this.LabelControl17, "LabelControl17");
            this.LabelControl17.Name = "LabelControl17";
            // 
            // LabelControl18
            // 
            resources.ApplyResources(this.LabelControl18, "LabelControl18");
            this.LabelControl18.Name = "LabelControl18";
            // 
            // cmdKaydet
            // 
            resources.ApplyResources(this.cmdKaydet, "cmdKaydet");
            this.cmdKaydet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmdKaydet.Appearance.Font")));
            this.cmdKaydet.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("cmdKaydet.Appearance.ForeColor")));
            this.cmdKaydet.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cmdKaydet.Appearance.GradientMode")));
            this.cmdKaydet.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cmdKaydet.Appearance.Image")));
            this.cmdKaydet.Appearance.Options.UseFont = true;
            this.cmdKaydet.Appearance.Options.UseForeColor = true;
            this.cmdKaydet.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.save2;
            this.cmdKaydet.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cmdKaydet.LookAndFeel.SkinName = "Black";
            this.cmdKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdKaydet.Name = "cmdKaydet";
            this.cmdKaydet.Click += new System.EventHandler(this.btnKaydetIrsaliye_Click);
            // 
            // cmdIptal
            // 
            resources.ApplyResources(this.cmdIptal, "cmdIptal");
            this.cmdIptal.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmdIptal.Appearance.Font")));
            this.cmdIptal.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("cmdIptal.Appearance.ForeColor")));
            this.cmdIptal.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cmdIptal.Appearance.GradientMode")));
            this.cmdIptal.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cmdIptal.Appearance.Image")));
            this.cmdIptal.Appearance.Options.UseFont = true;
            this.cmdIptal.Appearance.Options.UseForeColor = true;
            this.cmdIptal.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.shut_down2;
            this.cmdIptal.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cmdIptal.LookAndFeel.SkinName = "Black";
            this.cmdIptal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdIptal.Name = "cmdIptal";
            this.cmdIptal.Click += new System.EventHandler(this.btnTemizle_Click);
            // 
            // simpleButton1
            // 
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton1.Appearance.Font")));
            this.simpleButton1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("simpleButton1.Appearance.ForeColor")));
            this.simpleButton1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("simpleButton1.Appearance.GradientMode")));
            this.simpleButton1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Appearance.Image")));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.shut_down2;
            this.simpleButton1.LookAndFeel.SkinName = "Black";
            this.simpleButton1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton2.Appearance.Font")));
            this.simpleButton2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("simpleButton2.Appearance.ForeColor")));
            this.simpleButton2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("simpleButton2.Appearance.GradientMode")));
            this.simpleButton2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.Appearance.Image")));
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Appearance.Options.UseForeColor = true;
            this.simpleButton2.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.YDisSatisYap32;
            this.simpleButton2.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton2.LookAndFeel.SkinName = "Black";
            this.simpleButton2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.btnIrsaliyeEkle_Click);
            // 
            // FrmIrsaliyeListesi
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.XtraScrollableControl1);
            this.Name = "FrmKategori";
            ((System.ComponentModel.ISupportInitialize)(this.grdIrsaliyeListesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Görünüm1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl1)).EndInit();
            this.GroupControl1.ResumeLayout(false);
            this.GroupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStokHareketleri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Görünüm9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemButtonEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemButtonEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl2)).EndInit();
            this.GroupControl2.ResumeLayout(false);
            this.GroupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIrsaliyeKalemleri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Görünüm10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabControl1)).EndInit();
            this.XtraTabControl1.ResumeLayout(false);
            this.XtraTabPage1.ResumeLayout(false);
            this.XtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAcikIrsaliyeler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Görünüm22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar5)).EndInit();
            this.XtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTumIrsaliyeler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Görünüm11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XtraScrollableControl1)).EndInit();
            this.XtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.XtraScrollableControl2)).EndInit();
            this.XtraScrollableControl2.ResumeLayout(false);
            this.XtraScrollableControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl3)).EndInit();
            this.GroupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl4)).EndInit();
            this.GroupControl4.ResumeLayout(false);
            this.GroupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMusteriFirmaAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SingleIrsaliyeNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl5)).EndInit();
            this.GroupControl5.ResumeLayout(false);
            this.GroupControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SingleFaturaNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl6)).EndInit();
            this.GroupControl6.ResumeLayout(false);
            this.GroupControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit23.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
