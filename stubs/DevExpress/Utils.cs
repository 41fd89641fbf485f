// Stand-in for DevExpress 10.2 DevExpress.Utils, DevExpress.LookAndFeel and DevExpress.Data (not the real library):
// appearance holders (AppearanceObject raises Changed so a control can apply Font/ForeColor/BackColor to itself),
// format info, the enums the project's designer code uses, PointFloat, UserLookAndFeel (skin name is only kept),
// SummaryItemType and CurrencyDataController. Only the members the project's code uses.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
    public enum GroupElementLocation { Default, BeforeText, AfterText }

    public class AppearanceOptions
    {
        public bool HighPriority { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Holds the colours, font and images set on a DevExpress element; Changed lets the owner apply them.</summary>
    public class AppearanceObject
    {
        Color backColor = Color.Empty, foreColor = Color.Empty;
        Font font;
        internal event EventHandler Changed;
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = true; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = true; OnChanged(); } }
        public Font Font { get { return font; } set { font = value; Options.UseFont = true; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        public Image DisabledImage { get; set; }
        public Image HoverImage { get; set; }
        public Image PressedImage { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        /// <summary>Applies what was set to a WinForms control (used by the stand-in's controls).</summary>
        internal void ApplyTo(System.Windows.Forms.Control c)
        {
            if (c == null) return;
            if (font != null) c.Font = font;
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            if (!backColor.IsEmpty) c.BackColor = backColor;
        }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        /// <summary>The value as text with FormatString, as the stand-in's editors and grid show it.</summary>
        internal string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            if (string.IsNullOrEmpty(FormatString) || FormatType == FormatType.None) return Convert.ToString(value);
            try
            {
                return FormatString.Contains("{") ? string.Format(FormatString, value)
                     : value is IFormattable f ? f.ToString(FormatString, null) : value.ToString();
            }
            catch (FormatException) { return Convert.ToString(value); }
        }
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }
}

namespace DevExpress.Utils.Controls { /// <summary>Placeholder: the namespace is imported, no type of it is used.</summary>
    public static class UtilsControlsPlaceholder { } }
namespace DevExpress.Utils.Drawing { /// <summary>Placeholder: the namespace is imported, no type of it is used.</summary>
    public static class UtilsDrawingPlaceholder { } }
namespace DevExpress.Utils.Menu { /// <summary>Placeholder: the namespace is imported, no type of it is used.</summary>
    public static class UtilsMenuPlaceholder { } }

namespace DevExpress.LookAndFeel
{
    /// <summary>Skin settings: only kept, the stand-in draws with the plain WinForms look.</summary>
    public class UserLookAndFeel
    {
        public string SkinName { get; set; } = "";
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public static class CurrencyDataController
    {
        /// <summary>Kept only; the stand-in's grid does no cross-thread checks of its own.</summary>
        public static bool DisableThreadingProblemsDetection { get; set; }
    }
}
