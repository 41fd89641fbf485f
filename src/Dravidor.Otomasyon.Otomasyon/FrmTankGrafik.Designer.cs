namespace Dravidor.Otomasyon.Otomasyon
{
    partial class FrmTankGrafik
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
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // chartControl1
            // 
            chartTitle1.Text = "Stok Grafik";
            this.chartControl1.Titles.Add(chartTitle1);
            series1.Name = "Yakıt Miktarı";
            series1.ArgumentDataMember = "Tarih";
            series1.ValueDataMembers[0] = "YakitMiktari";
            series2.Name = "Yakıt Seviyesi";
            series2.ArgumentDataMember = "Tarih";
            series2.ValueDataMembers[0] = "YakitSeviyesi";
            this.chartControl1.Series.Add(series1);
            this.chartControl1.Series.Add(series2);
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Name = "chartControl1";
            // 
            // FrmTankGrafik
            // 
            this.Controls.Add(this.chartControl1);
            this.Name = "FrmTankGrafik";
            this.Size = new System.Drawing.Size(800, 420);
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraCharts.ChartControl chartControl1;
    }
}
