// Stand-in for DevExpress 10.2 XtraEditors containers and simple controls (not the real library): XtraForm is a
// Form, XtraUserControl a UserControl, LabelControl a Label, SimpleButton a Button, PanelControl a Panel,
// GroupControl a Panel that paints a caption bar above its children, XtraScrollableControl an auto-scrolling
// ScrollableControl. Appearance settings (Font/ForeColor/BackColor) are applied to the control; skins
// (LookAndFeel) are only kept. Only the members the project's code uses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates the XtraEditors controls by putting each on a WinForms base class. Each control
    /// forwards its AppearanceObject's Changed event to ApplyTo, and all tooltips go through one
    /// shared ToolTip that is created on first use. GroupControl shrinks its DisplayRectangle so
    /// that child controls lay out below the caption bar it paints.
    /// </summary>
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }

    /// <summary>Shows the ToolTip texts the code sets, through one shared WinForms ToolTip.</summary>
    static class ToolTips
    {
        static ToolTip tip;
        public static void Set(Control c, string text)
        {
            if (tip == null) tip = new ToolTip();
            tip.SetToolTip(c, text);
        }
    }

    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class XtraUserControl : UserControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class LabelControl : Label
    {
        string toolTip;
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public string ToolTip { get { return toolTip; } set { toolTip = value; ToolTips.Set(this, value); } }
        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (Appearance.TextOptions.HAlignment == HorzAlignment.Center) TextAlign = ContentAlignment.MiddleCenter;
            else if (Appearance.TextOptions.HAlignment == HorzAlignment.Far) TextAlign = ContentAlignment.MiddleRight;
        }
    }

    public class SimpleButton : Button
    {
        string toolTip;
        ImageLocation imageLocation;
        public SimpleButton()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public string ToolTip { get { return toolTip; } set { toolTip = value; ToolTips.Set(this, value); } }
        /// <summary>
        /// This stub only stores ToolTipIconType and ToolTipTitle, and the shared WinForms ToolTip
        /// shows just the ToolTip text. A DevExpress SimpleButton shows the title and the icon in
        /// its tooltip as well.
        /// </summary>
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
        /// <summary>Where the Image goes relative to the text.</summary>
        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                switch (value)
                {
                    case ImageLocation.TopCenter: case ImageLocation.TopLeft: case ImageLocation.TopRight:
                        TextImageRelation = TextImageRelation.ImageAboveText; ImageAlign = ContentAlignment.TopCenter; break;
                    case ImageLocation.MiddleLeft:
                        TextImageRelation = TextImageRelation.ImageBeforeText; ImageAlign = ContentAlignment.MiddleLeft; break;
                    case ImageLocation.MiddleRight:
                        TextImageRelation = TextImageRelation.TextBeforeImage; ImageAlign = ContentAlignment.MiddleRight; break;
                    case ImageLocation.BottomCenter: case ImageLocation.BottomLeft: case ImageLocation.BottomRight:
                        TextImageRelation = TextImageRelation.TextAboveImage; ImageAlign = ContentAlignment.BottomCenter; break;
                    default:
                        TextImageRelation = TextImageRelation.Overlay; ImageAlign = ContentAlignment.MiddleCenter; break;
                }
            }
        }
    }

    static class Borders
    {
        public static BorderStyle ToWinForms(BorderStyles b)
        {
            switch (b)
            {
                case BorderStyles.NoBorder: return BorderStyle.None;
                case BorderStyles.Style3D: return BorderStyle.Fixed3D;
                default: return BorderStyle.FixedSingle;
            }
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; base.BorderStyle = Borders.ToWinForms(value); } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel with a caption bar (Text) drawn above its children, like a group box that can scroll.</summary>
    public class GroupControl : Panel, ISupportInitialize
    {
        bool showCaption = true;
        BorderStyles borderStyle;
        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            AppearanceCaption.Changed += (s, e) => { PerformLayout(); Invalidate(); };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; Invalidate(); } }
        public bool ShowCaption { get { return showCaption; } set { showCaption = value; PerformLayout(); Invalidate(); } }
        public Image CaptionImage { get; set; }
        public GroupElementLocation CaptionImageLocation { get; set; }
        public Padding CaptionImagePadding { get; set; }
        public bool AlwaysScrollActiveControlIntoView { get; set; } = true;
        public bool FireScrollEventOnMouseWheel { get; set; }
        public int ScrollBarSmallChange { get; set; } = 5;

        Font CaptionFont => AppearanceCaption.Font ?? Font;
        int CaptionHeight => showCaption ? Math.Max(CaptionFont.Height + 6, CaptionImage != null ? CaptionImage.Height + 4 : 0) : 0;

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                int h = CaptionHeight + 1;
                return new Rectangle(r.X + 1, r.Y + h, Math.Max(0, r.Width - 2), Math.Max(0, r.Height - h - 1));
            }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle all = ClientRectangle;
            if (borderStyle != BorderStyles.NoBorder)
                e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, all.Width - 1, all.Height - 1);
            if (!showCaption) return;
            Rectangle cap = new Rectangle(0, 0, all.Width, CaptionHeight);
            using (var b = new SolidBrush(AppearanceCaption.BackColor.IsEmpty ? SystemColors.ControlLight : AppearanceCaption.BackColor))
                e.Graphics.FillRectangle(b, cap);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, cap.Bottom, all.Width, cap.Bottom);
            int x = 4;
            if (CaptionImage != null) { e.Graphics.DrawImage(CaptionImage, x, (cap.Height - CaptionImage.Height) / 2); x += CaptionImage.Width + 4; }
            TextRenderer.DrawText(e.Graphics, Text, CaptionFont, new Rectangle(x, 0, cap.Width - x, cap.Height),
                AppearanceCaption.ForeColor.IsEmpty ? ForeColor : AppearanceCaption.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool FireScrollEventOnMouseWheel { get; set; }
    }

    /// <summary>The grid's embedded record navigator: settings kept only, the stand-in shows no navigator.</summary>
    public class ControlNavigator
    {
        public string AccessibleDescription { get; set; }
        public string AccessibleName { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public AnchorStyles Anchor { get; set; }
        public Image BackgroundImage { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }
        public BorderStyles ButtonStyle { get; set; }
        public ImeMode ImeMode { get; set; }
        public Size MaximumSize { get; set; }
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider { /// <summary>Placeholder: the namespace is imported, no type of it is used.</summary>
    public static class DXErrorProviderPlaceholder { } }
namespace DevExpress.XtraEditors.Drawing { /// <summary>Placeholder: the namespace is imported, no type of it is used.</summary>
    public static class EditorsDrawingPlaceholder { } }
namespace DevExpress.XtraEditors.Registrator { /// <summary>Placeholder: the namespace is imported, no type of it is used.</summary>
    public static class EditorsRegistratorPlaceholder { } }
namespace DevExpress.XtraEditors.ViewInfo { /// <summary>Placeholder: the namespace is imported, no type of it is used.</summary>
    public static class EditorsViewInfoPlaceholder { } }
