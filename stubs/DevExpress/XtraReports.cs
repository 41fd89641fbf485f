// Stand-in for DevExpress 10.2 XtraReports (not the real library; a plain renderer stand-in): XtraReport with its
// bands and controls (XRLabel, XRChart, WinControlContainer) holds what the designer code sets. CreateDocument turns
// the report into text lines in its PrintingSystem (bands top margin first, controls top to bottom: label texts, a
// chart's titles and bound values, a hosted grid's rows); ShowPreview opens a plain Form listing
// those lines, Print does nothing, ExportToPdf writes them as a small valid PDF. Nothing is laid out or drawn.
// Only the members the project's code uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class StylePriority
    {
        public bool UseBorderDashStyle { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    public class XRControl : Component
    {
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public Font Font { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public StylePriority StylePriority { get; } = new StylePriority();
        public List<XRControl> Controls { get; } = new List<XRControl>();

        /// <summary>This control's text lines in the stand-in's document, then its children's, top to bottom.</summary>
        internal virtual void AddLines(List<string> lines)
        {
            var children = new List<XRControl>(Controls);
            children.Sort((a, b) => a.LocationFloat.Y != b.LocationFloat.Y ? a.LocationFloat.Y.CompareTo(b.LocationFloat.Y) : a.LocationFloat.X.CompareTo(b.LocationFloat.X));
            foreach (XRControl c in children) c.AddLines(lines);
        }
    }

    public class XRLabel : XRControl
    {
        internal override void AddLines(List<string> lines) { if (!string.IsNullOrEmpty(Text)) lines.Add(Text); base.AddLines(lines); }
    }

    /// <summary>Hosts a WinForms control (a grid) in a report; the document gets its rows.</summary>
    public class WinControlContainer : XRControl
    {
        public System.Windows.Forms.Control WinControl { get; set; }
        internal override void AddLines(List<string> lines) { lines.AddRange(PlainText.ComponentLines(WinControl)); base.AddLines(lines); }
    }

    public class XRChart : XRControl, ISupportInitialize
    {
        public object DataSource { get; set; }
        public Diagram Diagram { get; set; } = new XYDiagram();
        public List<Series> Series { get; } = new List<Series>();
        public Series[] SeriesSerializable { get { return Series.ToArray(); } set { Series.Clear(); if (value != null) Series.AddRange(value); } }
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public List<ChartTitle> Titles { get; } = new List<ChartTitle>();
        public Legend Legend { get; } = new Legend();
        public string AppearanceName { get; set; } = "";
        public string PaletteName { get; set; } = "";
        public int PaletteBaseColorNumber { get; set; }
        public string IndicatorsPaletteName { get; set; } = "";

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        internal override void AddLines(List<string> lines) { lines.AddRange(ChartText.Lines(Titles, Series, DataSource)); base.AddLines(lines); }
    }

    public class Band : XRControl { internal virtual int Order { get { return 1; } } }
    public class TopMarginBand : Band { internal override int Order { get { return 0; } } }
    public class DetailBand : Band { }
    public class BottomMarginBand : Band { internal override int Order { get { return 2; } } }

    public class XtraReport : Band, ISupportInitialize
    {
        PrintingSystem printingSystem;
        bool created;

        public List<Band> Bands { get; } = new List<Band>();
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public string Version { get; set; } = "";
        public PrintingSystem PrintingSystem { get { return printingSystem ?? (printingSystem = new PrintingSystem()); } }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>Takes the report's text lines as they are now into its PrintingSystem.</summary>
        public void CreateDocument()
        {
            var lines = new List<string>();
            var bands = new List<Band>(Bands);
            for (int order = 0; order <= 2; order++)
                foreach (Band b in bands) if (b.Order == order) b.AddLines(lines);
            PrintingSystem.SetDocument(lines, false);
            created = true;
        }

        public void ShowPreview() { if (!created) CreateDocument(); PrintingSystem.ShowPreview(string.IsNullOrEmpty(Name) ? GetType().Name : Name); }
        /// <summary>Does nothing: the stand-in has no printer output.</summary>
        public void Print() { }
        public void ExportToPdf(Stream stream) { if (!created) CreateDocument(); PrintingSystem.ExportToPdf(stream); }
    }
}
