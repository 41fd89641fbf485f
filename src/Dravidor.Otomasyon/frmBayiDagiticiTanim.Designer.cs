namespace Dravidor.Otomasyon
{
    partial class frmBayiDagiticiTanim
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl grpBayi;
        private DevExpress.XtraGrid.GridControl gridBayi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBayi;
        private DevExpress.XtraEditors.GroupControl grpDagitici;
        private DevExpress.XtraGrid.GridControl gridDagitici;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDagitici;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnKapat;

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
            this.grpBayi = new DevExpress.XtraEditors.GroupControl();
            this.gridBayi = new DevExpress.XtraGrid.GridControl();
            this.gridViewBayi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpDagitici = new DevExpress.XtraEditors.GroupControl();
            this.gridDagitici = new DevExpress.XtraGrid.GridControl();
            this.gridViewDagitici = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpBayi)).BeginInit();
            this.grpBayi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBayi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBayi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDagitici)).BeginInit();
            this.grpDagitici.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDagitici)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDagitici)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBayi
            // 
            this.grpBayi.Controls.Add(this.gridBayi);
            this.grpBayi.Location = new System.Drawing.Point(5, 5);
            this.grpBayi.Name = "grpBayi";
            this.grpBayi.Size = new System.Drawing.Size(589, 160);
            this.grpBayi.Text = "Bayi";
            // 
            // gridBayi
            // 
            this.gridBayi.Location = new System.Drawing.Point(2, 22);
            this.gridBayi.MainView = this.gridViewBayi;
            this.gridBayi.Name = "gridBayi";
            this.gridBayi.Size = new System.Drawing.Size(585, 136);
            this.gridBayi.TabIndex = 0;
            this.gridBayi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBayi});
            // 
            // gridViewBayi
            // 
            this.gridViewBayi.GridControl = this.gridBayi;
            this.gridViewBayi.Name = "gridViewBayi";
            this.gridViewBayi.OptionsBehavior.Editable = false;
            this.gridViewBayi.OptionsView.ShowGroupPanel = false;
            // 
            // grpDagitici
            // 
            this.grpDagitici.Controls.Add(this.gridDagitici);
            this.grpDagitici.Location = new System.Drawing.Point(5, 170);
            this.grpDagitici.Name = "grpDagitici";
            this.grpDagitici.Size = new System.Drawing.Size(589, 160);
            this.grpDagitici.Text = "Dağıtıcı";
            // 
            // gridDagitici
            // 
            this.gridDagitici.Location = new System.Drawing.Point(2, 22);
            this.gridDagitici.MainView = this.gridViewDagitici;
            this.gridDagitici.Name = "gridDagitici";
            this.gridDagitici.Size = new System.Drawing.Size(585, 136);
            this.gridDagitici.TabIndex = 0;
            this.gridDagitici.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDagitici});
            // 
            // gridViewDagitici
            // 
            this.gridViewDagitici.GridControl = this.gridDagitici;
            this.gridViewDagitici.Name = "gridViewDagitici";
            this.gridViewDagitici.OptionsBehavior.Editable = false;
            this.gridViewDagitici.OptionsView.ShowGroupPanel = false;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(384, 338);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(100, 30);
            this.btnKaydet.TabIndex = 2;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(494, 338);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(100, 30);
            this.btnKapat.TabIndex = 3;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // frmBayiDagiticiTanim
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.grpBayi);
            this.Controls.Add(this.grpDagitici);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnKapat);
            this.Name = "frmBayiDagiticiTanim";
            this.Size = new System.Drawing.Size(599, 378);
            ((System.ComponentModel.ISupportInitialize)(this.grpBayi)).EndInit();
            this.grpBayi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBayi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBayi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDagitici)).EndInit();
            this.grpDagitici.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDagitici)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDagitici)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
