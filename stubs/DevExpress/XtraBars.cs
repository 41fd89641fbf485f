// Stand-in for DevExpress 10.2 XtraBars.Docking (not the real library): a DockPanel is a WinForms Panel docked to its
// side (its Text painted in a caption strip), sized from OriginalSize; a ControlContainer fills it; an
// AutoHideContainer docks itself to its panel's side and keeps the panel open (no sliding/auto-hide); DockManager
// keeps what the designer sets and puts root panels on its Form. Visibility Hidden hides the panel, Visible and
// AutoHide show it, and a change raises VisibilityChanged. Plus placeholders for the imported, unused XtraBars
// namespaces. Only the members the project's code uses.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class VisibilityChangedEventArgs : EventArgs
    {
        public VisibilityChangedEventArgs(DockVisibility visibility) { Visibility = visibility; }
        public DockVisibility Visibility { get; }
    }

    public delegate void VisibilityChangedEventHandler(object sender, VisibilityChangedEventArgs e);

    public class DockPanelOptions
    {
        public bool AllowDockFill { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockRight { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
    }

    public class DockPanel : Panel
    {
        const int CaptionHeight = 20;
        DockingStyle dock = DockingStyle.Float;
        DockVisibility visibility = DockVisibility.Visible;
        Size originalSize;

        public DockPanel() { Padding = new Padding(0, CaptionHeight, 0, 0); SetStyle(ControlStyles.ResizeRedraw, true); }

        public new DockingStyle Dock { get { return dock; } set { dock = value; Fit(); } }
        public Size OriginalSize { get { return originalSize; } set { originalSize = value; Fit(); } }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public bool FloatVertical { get; set; }
        public Guid ID { get; set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public event VisibilityChangedEventHandler VisibilityChanged;

        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                if (visibility == value) return;
                visibility = value;
                base.Visible = value != DockVisibility.Hidden;
                VisibilityChanged?.Invoke(this, new VisibilityChangedEventArgs(value));
            }
        }

        public new void Show() { Visibility = DockVisibility.Visible; base.Visible = true; }

        internal static DockStyle ToDockStyle(DockingStyle s)
        {
            switch (s)
            {
                case DockingStyle.Top: return DockStyle.Top;
                case DockingStyle.Bottom: return DockStyle.Bottom;
                case DockingStyle.Left: return DockStyle.Left;
                case DockingStyle.Right: return DockStyle.Right;
                case DockingStyle.Fill: return DockStyle.Fill;
                default: return DockStyle.None;
            }
        }

        /// <summary>Docks this panel (or, inside an AutoHideContainer, that container) to the side and applies OriginalSize.</summary>
        void Fit()
        {
            Control target = this;
            if (Parent is AutoHideContainer) { base.Dock = DockStyle.Fill; target = Parent; }
            target.Dock = ToDockStyle(dock);
            if (originalSize.IsEmpty) return;
            if (dock == DockingStyle.Left || dock == DockingStyle.Right) target.Width = originalSize.Width;
            else if (dock == DockingStyle.Top || dock == DockingStyle.Bottom) target.Height = originalSize.Height;
            else if (dock == DockingStyle.Float) target.Size = originalSize;
        }

        internal void FitInParent() { Fit(); }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var strip = new Rectangle(0, 0, Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, strip);
            TextRenderer.DrawText(e.Graphics, Text, Font, strip, SystemColors.ActiveCaptionText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>The client area of a DockPanel: fills it, and scrolls to content laid out past the panel's height.</summary>
    public class ControlContainer : Panel
    {
        public ControlContainer() { base.Dock = DockStyle.Fill; AutoScroll = true; }
    }

    /// <summary>Holds an auto-hide panel at a form side; here it simply docks there and shows the panel.</summary>
    public class AutoHideContainer : Panel
    {
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            (e.Control as DockPanel)?.FitInParent();
        }
    }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }

        public ContainerControl Form { get; set; }
        public List<DockPanel> RootPanels { get; } = new List<DockPanel>();
        public List<AutoHideContainer> AutoHideContainers { get; } = new List<AutoHideContainer>();
        public StringCollection TopZIndexControls { get; } = new StringCollection();

        void ISupportInitialize.BeginInit() { }

        /// <summary>Puts root panels and auto-hide containers that have no parent yet on the Form.</summary>
        void ISupportInitialize.EndInit()
        {
            if (Form == null) return;
            foreach (DockPanel p in RootPanels) if (p.Parent == null) Form.Controls.Add(p);
            foreach (AutoHideContainer c in AutoHideContainers) if (c.Parent == null) Form.Controls.Add(c);
        }
    }
}

namespace DevExpress.XtraBars { /// <summary>Placeholder: the namespace is imported, no type of it is used.</summary>
    public static class XtraBarsPlaceholder { } }
namespace DevExpress.XtraBars.Ribbon { /// <summary>Placeholder: the namespace is imported, no type of it is used.</summary>
    public static class XtraBarsRibbonPlaceholder { } }
namespace DevExpress.XtraBars.Alerter { /// <summary>Placeholder: the namespace is imported, no type of it is used.</summary>
    public static class XtraBarsAlerterPlaceholder { } }
