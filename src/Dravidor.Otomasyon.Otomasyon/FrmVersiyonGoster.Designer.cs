namespace Dravidor.Otomasyon.Otomasyon
{
    partial class FrmVersiyonGoster
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVersiyonGoster));
            this.groupPublic = new DevExpress.XtraEditors.GroupControl();
            this.gridPublic = new DevExpress.XtraGrid.GridControl();
            this.gridViewPublic = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupServis = new DevExpress.XtraEditors.GroupControl();
            this.gridServis = new DevExpress.XtraGrid.GridControl();
            this.gridViewServis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupPublic)).BeginInit();
            this.groupPublic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPublic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPublic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupServis)).BeginInit();
            this.groupServis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridServis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewServis)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPublic
            // 
            resources.ApplyResources(this.groupPublic, "groupPublic");
            this.groupPublic.Controls.Add(this.gridPublic);
            this.groupPublic.LookAndFeel.SkinName = "Blue";
            this.groupPublic.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupPublic.Name = "groupPublic";
            // 
            // gridPublic
            // 
            resources.ApplyResources(this.gridPublic, "gridPublic");
            this.gridPublic.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridPublic.EmbeddedNavigator.AccessibleDescription");
            this.gridPublic.EmbeddedNavigator.AccessibleName = resources.GetString("gridPublic.EmbeddedNavigator.AccessibleName");
            this.gridPublic.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridPublic.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridPublic.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridPublic.EmbeddedNavigator.Anchor")));
            this.gridPublic.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridPublic.EmbeddedNavigator.BackgroundImage")));
            this.gridPublic.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridPublic.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridPublic.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridPublic.EmbeddedNavigator.ImeMode")));
            this.gridPublic.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridPublic.EmbeddedNavigator.MaximumSize")));
            this.gridPublic.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridPublic.EmbeddedNavigator.TextLocation")));
            this.gridPublic.EmbeddedNavigator.ToolTip = resources.GetString("gridPublic.EmbeddedNavigator.ToolTip");
            this.gridPublic.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridPublic.EmbeddedNavigator.ToolTipIconType")));
            this.gridPublic.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridPublic.EmbeddedNavigator.ToolTipTitle");
            this.gridPublic.LookAndFeel.SkinName = "Office 2007 Blue";
            this.gridPublic.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridPublic.MainView = this.gridViewPublic;
            this.gridPublic.Name = "gridPublic";
            this.gridPublic.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPublic});
            // 
            // gridViewPublic
            // 
            resources.ApplyResources(this.gridViewPublic, "gridViewPublic");
            this.gridViewPublic.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.gridViewPublic.GridControl = this.gridPublic;
            this.gridViewPublic.Name = "gridViewPublic";
            this.gridViewPublic.OptionsView.ColumnAutoWidth = false;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "UygulamaAdi";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "Versiyon";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "Dizin";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "UygulamaTuru";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // groupServis
            // 
            resources.ApplyResources(this.groupServis, "groupServis");
            this.groupServis.Controls.Add(this.gridServis);
            this.groupServis.LookAndFeel.SkinName = "Blue";
            this.groupServis.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupServis.Name = "groupServis";
            // 
            // gridServis
            // 
            resources.ApplyResources(this.gridServis, "gridServis");
            this.gridServis.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridServis.EmbeddedNavigator.AccessibleDescription");
            this.gridServis.EmbeddedNavigator.AccessibleName = resources.GetString("gridServis.EmbeddedNavigator.AccessibleName");
            this.gridServis.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridServis.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridServis.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridServis.EmbeddedNavigator.Anchor")));
            this.gridServis.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridServis.EmbeddedNavigator.BackgroundImage")));
            this.gridServis.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridServis.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridServis.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridServis.EmbeddedNavigator.ImeMode")));
            this.gridServis.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridServis.EmbeddedNavigator.MaximumSize")));
            this.gridServis.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridServis.EmbeddedNavigator.TextLocation")));
            this.gridServis.EmbeddedNavigator.ToolTip = resources.GetString("gridServis.EmbeddedNavigator.ToolTip");
            this.gridServis.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridServis.EmbeddedNavigator.ToolTipIconType")));
            this.gridServis.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridServis.EmbeddedNavigator.ToolTipTitle");
            this.gridServis.LookAndFeel.SkinName = "Office 2007 Blue";
            this.gridServis.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridServis.MainView = this.gridViewServis;
            this.gridServis.Name = "gridServis";
            this.gridServis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewServis});
            // 
            // gridViewServis
            // 
            resources.ApplyResources(this.gridViewServis, "gridViewServis");
            this.gridViewServis.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9});
            this.gridViewServis.GridControl = this.gridServis;
            this.gridViewServis.Name = "gridViewServis";
            this.gridViewServis.OptionsView.ColumnAutoWidth = false;
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "ServisAdi";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "Dizin";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "ServisVersiyon";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "Aciklama";
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "Durum";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // FrmVersiyonGoster
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupPublic);
            this.Controls.Add(this.groupServis);
            this.Name = "FrmVersiyonGoster";
            this.Load += new System.EventHandler(this.FrmVersiyonGoster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupPublic)).EndInit();
            this.groupPublic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPublic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPublic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupServis)).EndInit();
            this.groupServis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridServis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewServis)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupPublic;
        private DevExpress.XtraGrid.GridControl gridPublic;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPublic;
        private DevExpress.XtraEditors.GroupControl groupServis;
        private DevExpress.XtraGrid.GridControl gridServis;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewServis;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
    }
}
