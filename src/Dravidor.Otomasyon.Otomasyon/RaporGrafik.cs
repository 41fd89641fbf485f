/*
 * Defines a DevExpress report page with a header of labels in the top margin and four bar charts
 * stacked in the detail band. The constructor runs InitializeComponent, which builds every
 * control. Outside code fills the public charts and data labels after that. Dispose frees the
 * components container only when disposing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using Dravidor.Otomasyon.Data;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPrinting;
using DevExpress.XtraCharts;


namespace Dravidor.Otomasyon.Otomasyon
{
    public class RaporGrafik : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xLblTarih;
        private XRLabel xLblBaslik;
        private XRLabel xLblBayi;
        public XRLabel xLblTarihData;
        public XRLabel xLblVardiyaKoduData;
        public XRLabel xLblBayiAdi;
        private XRLabel xLblVardiyaKodu;
        public XRLabel xLblVardiyaAdiData;
        private XRLabel xLblVardiyaAdi;
        private XRLabel xLblGrafikBaslik;

        /// <summary>
        /// xrChart1 sits at y=50 and holds three series. The other three charts hold one series
        /// each, placed at y=280, 470 and 660 with height 190, so the last ends at 850, within the
        /// 898.96 detail height.
        /// </summary>
        public XRChart xrChart1;
        public XRChart xrChart2;
        public XRChart xrChart4;
        public XRChart xrChart3;

        public RaporGrafik()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit on each chart part holds back its setup until the matching EndInit calls at
        /// the end.
        /// </summary>
        private void InitializeComponent()
        {
            XYDiagram xyDiagram1 = new XYDiagram();
            Series series1 = new Series();
            SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new SideBySideBarSeriesLabel();
            SideBySideBarSeriesView sideBySideBarSeriesView1 = new SideBySideBarSeriesView();
            SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new SideBySideBarSeriesLabel();
            ChartTitle chartTitle1 = new ChartTitle();
            XYDiagram xyDiagram2 = new XYDiagram();
            Series series2 = new Series();
            SideBySideBarSeriesLabel sideBySideBarSeriesLabel3 = new SideBySideBarSeriesLabel();
            Series series3 = new Series();
            SideBySideBarSeriesLabel sideBySideBarSeriesLabel4 = new SideBySideBarSeriesLabel();
            Series series4 = new Series();
            SideBySideBarSeriesLabel sideBySideBarSeriesLabel5 = new SideBySideBarSeriesLabel();
            SideBySideBarSeriesLabel sideBySideBarSeriesLabel6 = new SideBySideBarSeriesLabel();
            ChartTitle chartTitle2 = new ChartTitle();
            XYDiagram xyDiagram3 = new XYDiagram();
            Series series5 = new Series();
            SideBySideBarSeriesLabel sideBySideBarSeriesLabel7 = new SideBySideBarSeriesLabel();
            SideBySideBarSeriesView sideBySideBarSeriesView2 = new SideBySideBarSeriesView();
            SideBySideBarSeriesLabel sideBySideBarSeriesLabel8 = new SideBySideBarSeriesLabel();
            ChartTitle chartTitle3 = new ChartTitle();
            XYDiagram xyDiagram4 = new XYDiagram();
            Series series6 = new Series();
            SideBySideBarSeriesLabel sideBySideBarSeriesLabel9 = new SideBySideBarSeriesLabel();
            SideBySideBarSeriesView sideBySideBarSeriesView3 = new SideBySideBarSeriesView();
            SideBySideBarSeriesLabel sideBySideBarSeriesLabel10 = new SideBySideBarSeriesLabel();
            ChartTitle chartTitle4 = new ChartTitle();
            this.Detail = new DetailBand();
            this.xrChart2 = new XRChart();
            this.xLblGrafikBaslik = new XRLabel();
            this.xrChart1 = new XRChart();
            this.xrChart3 = new XRChart();
            this.xrChart4 = new XRChart();
            this.TopMargin = new TopMarginBand();
            this.xLblTarih = new XRLabel();
            this.xLblBaslik = new XRLabel();
            this.xLblBayi = new XRLabel();
            this.xLblTarihData = new XRLabel();
            this.xLblVardiyaKoduData = new XRLabel();
            this.xLblBayiAdi = new XRLabel();
            this.xLblVardiyaKodu = new XRLabel();
            this.xLblVardiyaAdiData = new XRLabel();
            this.xLblVardiyaAdi = new XRLabel();
            this.BottomMargin = new BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrChart2,
            this.xLblGrafikBaslik,
            this.xrChart1,
            this.xrChart3,
            this.xrChart4});
            this.Detail.HeightF = 898.9583F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrChart2
            // 
            this.xrChart2.AppearanceName = "";
            this.xrChart2.BorderColor = Color.Black;
            this.xrChart2.Borders = BorderSide.None;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "";
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "";
            this.xrChart2.Diagram = xyDiagram1;
            this.xrChart2.IndicatorsPaletteName = "";
            this.xrChart2.Legend.Visible = false;
            this.xrChart2.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 280F);
            this.xrChart2.Name = "xrChart2";
            this.xrChart2.PaletteBaseColorNumber = 1;
            this.xrChart2.PaletteName = "";
            sideBySideBarSeriesLabel1.LineVisible = true;
            series1.Label = sideBySideBarSeriesLabel1;
            series1.Name = "";
            sideBySideBarSeriesView1.Border.Visible = false;
            series1.View = sideBySideBarSeriesView1;
            this.xrChart2.SeriesSerializable = new Series[] {
            series1};
            sideBySideBarSeriesLabel2.LineVisible = true;
            this.xrChart2.SeriesTemplate.Label = sideBySideBarSeriesLabel2;
            this.xrChart2.SizeF = new SizeF(614F, 190F);
            chartTitle1.Dock = ChartTitleDockStyle.Bottom;
            chartTitle1.Font = new Font("", 10F, FontStyle.Bold);
            chartTitle1.Indent = 2;
            chartTitle1.Text = "";
            chartTitle1.TextColor = Color.FromArgb(0, 0, 255);
            this.xrChart2.Titles.AddRange(new ChartTitle[] {
            chartTitle1});
            // 
            // xLblGrafikBaslik
            // 
            this.xLblGrafikBaslik.Font = new Font("", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.xLblGrafikBaslik.LocationFloat = new DevExpress.Utils.PointFloat(179.1668F, 10.00001F);
            this.xLblGrafikBaslik.Name = "xLblGrafikBaslik";
            this.xLblGrafikBaslik.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xLblGrafikBaslik.SizeF = new SizeF(295.8333F, 31.25F);
            this.xLblGrafikBaslik.StylePriority.UseFont = false;
            this.xLblGrafikBaslik.Text = "";
            // 
            // xrChart1
            // 
            this.xrChart1.AppearanceName = "";
            this.xrChart1.BorderColor = Color.Black;
            this.xrChart1.Borders = BorderSide.None;
            xyDiagram2.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram2.AxisX.VisibleInPanesSerializable = "";
            xyDiagram2.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram2.AxisY.VisibleInPanesSerializable = "";
            this.xrChart1.Diagram = xyDiagram2;
            this.xrChart1.IndicatorsPaletteName = "";
            this.xrChart1.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 50F);
            this.xrChart1.Name = "xrChart1";
            this.xrChart1.PaletteName = "";
            sideBySideBarSeriesLabel3.LineVisible = true;
            series2.Label = sideBySideBarSeriesLabel3;
            series2.Name = "";
            sideBySideBarSeriesLabel4.LineVisible = true;
            series3.Label = sideBySideBarSeriesLabel4;
            series3.Name = "";
            sideBySideBarSeriesLabel5.LineVisible = true;
            series4.Label = sideBySideBarSeriesLabel5;
            series4.Name = "";
            this.xrChart1.SeriesSerializable = new Series[] {
            series2,
            series3,
            series4};
            sideBySideBarSeriesLabel6.LineVisible = true;
            this.xrChart1.SeriesTemplate.Label = sideBySideBarSeriesLabel6;
            this.xrChart1.SizeF = new SizeF(614F, 230F);
            chartTitle2.Dock = ChartTitleDockStyle.Bottom;
            chartTitle2.Font = new Font("", 10F, FontStyle.Bold);
            chartTitle2.Indent = 2;
            chartTitle2.Text = "";
            chartTitle2.TextColor = Color.FromArgb(0, 0, 255);
            this.xrChart1.Titles.AddRange(new ChartTitle[] {
            chartTitle2});
            // 
            // xrChart3
            // 
            this.xrChart3.AppearanceName = "";
            this.xrChart3.BorderColor = Color.Black;
            this.xrChart3.Borders = BorderSide.None;
            xyDiagram3.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram3.AxisX.VisibleInPanesSerializable = "";
            xyDiagram3.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram3.AxisY.VisibleInPanesSerializable = "";
            this.xrChart3.Diagram = xyDiagram3;
            this.xrChart3.IndicatorsPaletteName = "";
            this.xrChart3.Legend.Visible = false;
            this.xrChart3.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 470F);
            this.xrChart3.Name = "xrChart3";
            this.xrChart3.PaletteBaseColorNumber = 1;
            this.xrChart3.PaletteName = "";
            sideBySideBarSeriesLabel7.LineVisible = true;
            series5.Label = sideBySideBarSeriesLabel7;
            series5.Name = "";
            sideBySideBarSeriesView2.Border.Visible = false;
            series5.View = sideBySideBarSeriesView2;
            this.xrChart3.SeriesSerializable = new Series[] {
            series5};
            sideBySideBarSeriesLabel8.LineVisible = true;
            this.xrChart3.SeriesTemplate.Label = sideBySideBarSeriesLabel8;
            this.xrChart3.SizeF = new SizeF(614F, 190F);
            chartTitle3.Dock = ChartTitleDockStyle.Bottom;
            chartTitle3.Font = new Font("", 10F, FontStyle.Bold);
            chartTitle3.Indent = 2;
            chartTitle3.Text = "";
            chartTitle3.TextColor = Color.DeepPink;
            this.xrChart3.Titles.AddRange(new ChartTitle[] {
            chartTitle3});
            // 
            // xrChart4
            // 
            this.xrChart4.AppearanceName = "";
            this.xrChart4.BorderColor = Color.Black;
            this.xrChart4.Borders = BorderSide.None;
            xyDiagram4.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram4.AxisX.VisibleInPanesSerializable = "";
            xyDiagram4.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram4.AxisY.VisibleInPanesSerializable = "";
            this.xrChart4.Diagram = xyDiagram4;
            this.xrChart4.IndicatorsPaletteName = "";
            this.xrChart4.Legend.Visible = false;
            this.xrChart4.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 660F);
            this.xrChart4.Name = "xrChart4";
            this.xrChart4.PaletteBaseColorNumber = 3;
            this.xrChart4.PaletteName = "";
            sideBySideBarSeriesLabel9.LineVisible = true;
            series6.Label = sideBySideBarSeriesLabel9;
            series6.Name = "";
            sideBySideBarSeriesView3.Border.Visible = false;
            series6.View = sideBySideBarSeriesView3;
            this.xrChart4.SeriesSerializable = new Series[] {
            series6};
            sideBySideBarSeriesLabel10.LineVisible = true;
            this.xrChart4.SeriesTemplate.Label = sideBySideBarSeriesLabel10;
            this.xrChart4.SizeF = new SizeF(614F, 190F);
            chartTitle4.Dock = ChartTitleDockStyle.Bottom;
            chartTitle4.Font = new Font("", 10F, FontStyle.Bold);
            chartTitle4.Indent = 2;
            chartTitle4.Text = "";
            chartTitle4.TextColor = Color.DarkTurquoise;
            this.xrChart4.Titles.AddRange(new ChartTitle[] {
            chartTitle4});
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new XRControl[] {
            this.xLblTarih,
            this.xLblBaslik,
            this.xLblBayi,
            this.xLblTarihData,
            this.xLblVardiyaKoduData,
            this.xLblBayiAdi,
            this.xLblVardiyaKodu,
            this.xLblVardiyaAdiData,
            this.xLblVardiyaAdi});
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // xLblTarih
            // 
            this.xLblTarih.LocationFloat = new DevExpress.Utils.PointFloat(475F, 75F);
            this.xLblTarih.Name = "xLblTarih";
            this.xLblTarih.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xLblTarih.SizeF = new SizeF(64.58328F, 16.75F);
            this.xLblTarih.Text = "";
            // 
            // xLblBaslik
            // 
            this.xLblBaslik.BorderDashStyle = BorderDashStyle.Solid;
            this.xLblBaslik.Font = new Font("", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.xLblBaslik.LocationFloat = new DevExpress.Utils.PointFloat(225F, 35.5F);
            this.xLblBaslik.Name = "xLblBaslik";
            this.xLblBaslik.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xLblBaslik.SizeF = new SizeF(220.8333F, 64.5F);
            this.xLblBaslik.StylePriority.UseBorderDashStyle = false;
            this.xLblBaslik.StylePriority.UseFont = false;
            this.xLblBaslik.StylePriority.UseTextAlignment = false;
            this.xLblBaslik.Text = "";
            this.xLblBaslik.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xLblBayi
            // 
            this.xLblBayi.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 12.5F);
            this.xLblBayi.Name = "xLblBayi";
            this.xLblBayi.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xLblBayi.SizeF = new SizeF(95.8333F, 13.54167F);
            this.xLblBayi.Text = "";
            // 
            // xLblTarihData
            // 
            this.xLblTarihData.LocationFloat = new DevExpress.Utils.PointFloat(537.5F, 75F);
            this.xLblTarihData.Name = "xLblTarihData";
            this.xLblTarihData.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xLblTarihData.SizeF = new SizeF(100F, 16.75F);
            // 
            // xLblVardiyaKoduData
            // 
            this.xLblVardiyaKoduData.LocationFloat = new DevExpress.Utils.PointFloat(112.5F, 50F);
            this.xLblVardiyaKoduData.Name = "xLblVardiyaKoduData";
            this.xLblVardiyaKoduData.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xLblVardiyaKoduData.SizeF = new SizeF(100F, 13.54166F);
            this.xLblVardiyaKoduData.Text = "xLblVardiyaKoduData";
            // 
            // xLblBayiAdi
            // 
            this.xLblBayiAdi.LocationFloat = new DevExpress.Utils.PointFloat(112.5F, 12.5F);
            this.xLblBayiAdi.Name = "xLblBayiAdi";
            this.xLblBayiAdi.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xLblBayiAdi.SizeF = new SizeF(523.3332F, 23F);
            // 
            // xLblVardiyaKodu
            // 
            this.xLblVardiyaKodu.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 50F);
            this.xLblVardiyaKodu.Name = "xLblVardiyaKodu";
            this.xLblVardiyaKodu.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xLblVardiyaKodu.SizeF = new SizeF(95.83331F, 13.54166F);
            this.xLblVardiyaKodu.Text = "";
            // 
            // xLblVardiyaAdiData
            // 
            this.xLblVardiyaAdiData.LocationFloat = new DevExpress.Utils.PointFloat(112.5F, 75F);
            this.xLblVardiyaAdiData.Name = "xLblVardiyaAdiData";
            this.xLblVardiyaAdiData.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xLblVardiyaAdiData.SizeF = new SizeF(100F, 16.75F);
            // 
            // xLblVardiyaAdi
            // 
            this.xLblVardiyaAdi.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 75F);
            this.xLblVardiyaAdi.Name = "xLblVardiyaAdi";
            this.xLblVardiyaAdi.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xLblVardiyaAdi.SizeF = new SizeF(95.83329F, 13.54167F);
            this.xLblVardiyaAdi.Text = "";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 56.25F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // RaporGrafik
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new Margins(100, 100, 100, 56);
            this.Version = "";
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
