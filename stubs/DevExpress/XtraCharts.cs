// Stand-in for DevExpress 10.2 XtraCharts (not the real library; a plain renderer stand-in): ChartControl is a plain
// Control that paints its titles and, per series, the argument/value pairs read from its DataSource as text lines;
// Series, views, labels, XYDiagram with its axes, ChartTitle and Legend are plain holders of what the code sets.
// No chart is drawn. Only the members the project's code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraCharts
{
    public enum ChartTitleDockStyle { Top, Bottom, Left, Right }

    public class ChartTitle
    {
        public ChartTitleDockStyle Dock { get; set; }
        public Font Font { get; set; }
        public int Indent { get; set; }
        public string Text { get; set; } = "";
        public Color TextColor { get; set; }
    }

    public class Legend { public bool Visible { get; set; } = true; }

    public class AxisRange
    {
        public bool SideMarginsEnabled { get; set; }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
    }

    public class Axis
    {
        public AxisRange Range { get; } = new AxisRange();
        public string VisibleInPanesSerializable { get; set; } = "";
    }

    public abstract class Diagram { }

    public class XYDiagram : Diagram, ISupportInitialize
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public abstract class SeriesLabelBase { }

    public class SideBySideBarSeriesLabel : SeriesLabelBase, ISupportInitialize
    {
        public bool LineVisible { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public abstract class SeriesViewBase { }

    public class RectangularBorder { public bool Visible { get; set; } = true; }

    public class SideBySideBarSeriesView : SeriesViewBase, ISupportInitialize
    {
        public RectangularBorder Border { get; } = new RectangularBorder();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>What a series and the series template share: label, view and the data member names.</summary>
    public class SeriesBase
    {
        public SeriesLabelBase Label { get; set; }
        public SeriesViewBase View { get; set; }
        public string ArgumentDataMember { get; set; } = "";
        /// <summary>One value member (bar series): index 0 is set by the code.</summary>
        public List<string> ValueDataMembers { get; } = new List<string> { "" };
    }

    public class Series : SeriesBase, ISupportInitialize
    {
        public string Name { get; set; } = "";
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>The chart as text: the titles, then per bound series its "argument: value" pairs.</summary>
    internal static class ChartText
    {
        internal static List<string> Lines(IEnumerable<ChartTitle> titles, IEnumerable<Series> series, object dataSource)
        {
            var lines = new List<string>();
            foreach (ChartTitle t in titles) if (!string.IsNullOrEmpty(t.Text)) lines.Add(t.Text);
            foreach (Series s in series)
            {
                string valueMember = s.ValueDataMembers.Count > 0 ? s.ValueDataMembers[0] : "";
                IList rows = PlainText.Rows(dataSource, "", out PropertyDescriptorCollection props);
                if (rows == null || string.IsNullOrEmpty(s.ArgumentDataMember) || string.IsNullOrEmpty(valueMember)) continue;
                PropertyDescriptor arg = props.Find(s.ArgumentDataMember, true), val = props.Find(valueMember, true);
                if (arg == null || val == null) continue;
                lines.Add((string.IsNullOrEmpty(s.Name) ? "" : s.Name + " ") + "[" + valueMember + "]");
                foreach (object row in rows) lines.Add("  " + arg.GetValue(row) + ": " + val.GetValue(row));
            }
            return lines;
        }
    }

    /// <summary>A plain control: paints the chart's text lines (see ChartText), no chart drawing.</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        object dataSource;

        public ChartControl() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); BackColor = Color.White; }

        public object DataSource { get { return dataSource; } set { dataSource = value; Invalidate(); } }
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
        void ISupportInitialize.EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float y = 4;
            foreach (string line in ChartText.Lines(Titles, Series, DataSource))
            {
                e.Graphics.DrawString(line, Font, Brushes.Black, 4, y);
                y += Font.Height;
            }
        }
    }
}
