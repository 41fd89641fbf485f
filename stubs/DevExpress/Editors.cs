// Stand-in for DevExpress 10.2 XtraEditors data editors (not the real library). Each editor is a Control that
// hosts a WinForms control (TextBox, ComboBox, DateTimePicker, CheckBox, radio buttons, PictureBox) and keeps
// the DevExpress state itself: EditValue, Text, SelectedIndex, Checked..., raising EditValueChanged,
// TextChanged, SelectedIndexChanged, CheckedChanged and Properties.ButtonClick, and passing the hosted
// control's KeyPress/KeyDown/KeyUp/Click/DoubleClick/MouseDown/MouseUp on as its own. `Properties` is the
// RepositoryItem* that holds Items, Buttons, DataSource/DisplayMember/ValueMember, ReadOnly, formats.
// Masks are not enforced. Only the members the project's code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Common part of the editors: the hosted control, Properties and EditValue.</summary>
    public class BaseEdit : Control, ISupportInitialize
    {
        RepositoryItem properties;
        object editValue;
        /// <summary>True while the editor shows a value set from code, so the hosted control's events are not read back.</summary>
        protected bool Syncing;
        protected Control Editor { get; private set; }

        public BaseEdit()
        {
            SetStyle(ControlStyles.Selectable, false);
            properties = CreateRepositoryItem();
            properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            Editor = CreateEditor();
            Editor.Dock = DockStyle.Fill;
            Controls.Add(Editor);
            Hook(Editor);
            editValue = DefaultEditValue;
        }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }
        protected virtual Control CreateEditor() { return new TextBox(); }
        protected virtual object DefaultEditValue => null;
        protected override Size DefaultSize => new Size(100, 20);

        /// <summary>Passes the hosted control's key and mouse events on as this editor's.</summary>
        protected void Hook(Control c)
        {
            c.KeyPress += (s, e) => OnKeyPress(e);
            c.KeyDown += (s, e) => OnKeyDown(e);
            c.KeyUp += (s, e) => OnKeyUp(e);
            c.Click += (s, e) => OnClick(e);
            c.DoubleClick += (s, e) => OnDoubleClick(e);
            c.MouseDown += (s, e) => OnMouseDown(e);
            c.MouseUp += (s, e) => OnMouseUp(e);
        }

        public RepositoryItem Properties => properties;

        public virtual object EditValue
        {
            get { return editValue; }
            set { ChangeEditValue(value, false); }
        }

        /// <summary>Sets the value; from code it is shown in the hosted control, from the hosted control it is only stored.</summary>
        protected void ChangeEditValue(object value, bool fromEditor)
        {
            if (Equals(editValue, value)) return;
            editValue = value;
            if (!fromEditor)
            {
                bool was = Syncing; Syncing = true;
                try { ShowEditValue(); } finally { Syncing = was; }
            }
            OnEditValueChanged();
        }

        /// <summary>Puts EditValue into the hosted control.</summary>
        protected virtual void ShowEditValue() { }

        public event EventHandler EditValueChanged;
        protected virtual void OnEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); }

        /// <summary>Applies the Properties settings (read-only state, appearance) to the hosted control.</summary>
        protected virtual void OnPropertiesChanged()
        {
            properties.Appearance.ApplyTo(Editor);
            if (Editor is TextBoxBase tb) tb.ReadOnly = properties.ReadOnly;
        }

        /// <summary>Focusing the editor focuses the hosted control.</summary>
        public new bool Focus() { return Editor.Focus(); }
        protected override void Select(bool directed, bool forward) { Editor.Select(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Editor.Focus(); }

        /// <summary>A colour set on the editor also colours a hosted text box (which does not take its parent's).</summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; if (Editor is TextBoxBase || Editor is ComboBox) Editor.BackColor = value; }
        }

        internal static string ToText(object value) { return value == null || value is DBNull ? "" : Convert.ToString(value); }

        /// <summary>
        /// BeginInit and EndInit have empty bodies in this stub, so settings made between them are
        /// not held back. In DevExpress, BeginInit defers the editor's updates until EndInit is
        /// called.
        /// </summary>
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            Editor.TextChanged += (s, e) => OnEditorTextChanged(e);
            Editor.KeyDown += (s, e) =>
            {
                if (EnterMoveNextControl && e.KeyCode == Keys.Enter && Parent != null)
                { e.Handled = true; Parent.SelectNextControl(this, true, true, true, true); }
            };
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        /// <summary>Enter moves the focus to the next control.</summary>
        public bool EnterMoveNextControl { get; set; }

        public override string Text { get { return Editor.Text; } set { SetText(value); } }
        protected virtual void SetText(string value)
        {
            string masked = NumericMaskText(value);
            EditValue = masked;
            if (Editor.Text != (masked ?? "")) ShowEditValue();
            // Reformatted while typing, the caret stays in the whole part, as in the real numeric mask.
            if (masked != value && Editor is TextBox tb && tb.Focused)
            {
                int i = tb.Text.IndexOf(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, StringComparison.Ordinal);
                tb.BeginInvoke((Action)(() => tb.SelectionStart = i < 0 ? tb.Text.Length : i));
            }
        }

        /// <summary>With a Numeric mask, a number set as text (currency symbol and separators allowed) shows in the
        /// mask's format, as the real editor re-reads it; other masks are not enforced.</summary>
        string NumericMaskText(string value)
        {
            decimal d;
            if (Properties.Mask.MaskType != DevExpress.XtraEditors.Mask.MaskType.Numeric
                || !decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out d)) return value;
            return d.ToString(string.IsNullOrEmpty(Properties.Mask.EditMask) ? "n" : Properties.Mask.EditMask, System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>The hosted control's text changed: TextChanged is raised, and typing becomes the EditValue.</summary>
        protected virtual void OnEditorTextChanged(EventArgs e)
        {
            OnTextChanged(e);
            if (!Syncing) ChangeEditValue(Editor.Text, true);
        }

        protected override void ShowEditValue()
        {
            bool was = Syncing; Syncing = true;
            try { Editor.Text = FormatValue(EditValue); } finally { Syncing = was; }
        }
        protected virtual string FormatValue(object value)
        {
            return value is string s ? s : Properties.DisplayFormat.Format(value);
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Editor is TextBox tb) { tb.CharacterCasing = Properties.CharacterCasing; tb.PasswordChar = Properties.PasswordChar; }
        }
    }

    public class MemoEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override Control CreateEditor() { return new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical }; }
        protected override Size DefaultSize => new Size(100, 96);
    }

    /// <summary>A text editor with the buttons of Properties.Buttons on its right; a click raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly List<Button> shown = new List<Button>();
        public ButtonEdit() { ShowButtons(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick { add { Properties.ButtonClick += value; } remove { Properties.ButtonClick -= value; } }

        /// <summary>Whether the editor draws Properties.Buttons itself (drop-down editors use their hosted control's button).</summary>
        protected virtual bool DrawsButtons => true;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Editor is TextBox tb)
            {
                tb.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
                tb.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle == TextEditStyles.DisableTextEditor;
            }
            ShowButtons();
        }

        void ShowButtons()
        {
            if (!DrawsButtons) return;
            foreach (var b in shown) { Controls.Remove(b); b.Dispose(); }
            shown.Clear();
            var buttons = Properties.Buttons.Count > 0 ? (IList<EditorButton>)Properties.Buttons : new[] { new EditorButton() };
            for (int i = buttons.Count - 1; i >= 0; i--)
            {
                EditorButton eb = buttons[i];
                var b = new Button { Dock = DockStyle.Right, Width = 22, TabStop = false, Enabled = !Properties.ReadOnly };
                string glyph = Glyph(eb);
                b.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, glyph, b.Font, b.ClientRectangle, b.Enabled ? b.ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
                b.Click += (s, e) => Properties.RaiseButtonClick(this, eb);
                shown.Add(b);
                Controls.Add(b);
            }
        }

        static string Glyph(EditorButton b)
        {
            switch (b.Kind)
            {
                case ButtonPredefines.Glyph: return "";
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: case ButtonPredefines.SpinDown: return "v";
                case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "^";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "x";
                case ButtonPredefines.OK: return "OK";
                case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "<";
                case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return ">";
                default: return "...";
            }
        }
    }

    /// <summary>Text editor with a drop-down list of Properties.Items (a WinForms ComboBox inside).</summary>
    public class ComboBoxEdit : ButtonEdit
    {
        int lastIndex = -1;
        string selected = "";
        public ComboBoxEdit()
        {
            Combo.SelectedIndexChanged += (s, e) =>
            {
                if (Syncing) return;
                int i = Combo.SelectedIndex;
                if (i >= 0 && i < Properties.Items.Count) ChangeEditValue(Properties.Items[i], true);
            };
            // The editor's first button is the one that drops the list down (DevExpress raises ButtonClick for it):
            // the hosted combo box's own arrow stands for it. With no ButtonClick handler the list opens; with one the
            // handler runs (after the list is closed again, so that a dialog it opens gets the input).
            Combo.DropDown += (s, e) =>
            {
                if (Properties.Buttons.Count == 0 || !Properties.HasButtonClick || !IsHandleCreated) return;
                BeginInvoke((MethodInvoker)delegate { Combo.DroppedDown = false; Properties.RaiseButtonClick(this, Properties.Buttons[0]); });
            };
            FillItems();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        protected override Control CreateEditor() { return new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, IntegralHeight = false }; }
        protected override bool DrawsButtons => false;
        ComboBox Combo => (ComboBox)Editor;

        public event EventHandler SelectedIndexChanged;

        /// <summary>Index of EditValue in Properties.Items, -1 when it is not one of them.</summary>
        public int SelectedIndex
        {
            get { return IndexOfValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }
        public object SelectedItem { get { return EditValue; } set { EditValue = value; } }
        /// <summary>The selected (highlighted) part of the text: the whole text once an item is chosen, and it stays
        /// selected when focus moves on, as in DevExpress; setting it replaces the selection.</summary>
        public string SelectedText { get { return selected; } set { Combo.SelectedText = value; selected = ""; } }

        int IndexOfValue(object v)
        {
            if (v == null) return -1;
            int i = Properties.Items.IndexOf(v);
            return i;
        }
        int IndexOfText(string t)
        {
            for (int i = 0; i < Properties.Items.Count; i++) if (ToText(Properties.Items[i]) == t) return i;
            return -1;
        }

        protected override void SetText(string value)
        {
            int i = IndexOfText(value ?? "");
            EditValue = i >= 0 ? Properties.Items[i] : value;
        }

        protected override void OnEditorTextChanged(EventArgs e)
        {
            OnTextChanged(e);
            if (Syncing) return;
            int i = IndexOfText(Combo.Text);
            ChangeEditValue(i >= 0 ? Properties.Items[i] : Combo.Text, true);
        }

        protected override void ShowEditValue()
        {
            bool was = Syncing; Syncing = true;
            try
            {
                int i = IndexOfValue(EditValue);
                if (Combo.SelectedIndex != i) Combo.SelectedIndex = i;
                if (i < 0 && Combo.DropDownStyle != ComboBoxStyle.DropDownList) Combo.Text = ToText(EditValue);
            }
            finally { Syncing = was; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            selected = i >= 0 ? ToText(EditValue) : "";
            if (i >= 0) Combo.SelectAll();
            if (i != lastIndex) { lastIndex = i; SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            ComboBoxStyle style = Properties.TextEditStyle == TextEditStyles.Standard && !Properties.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (Combo.DropDownStyle != style) Combo.DropDownStyle = style;
            if (Combo.Enabled == Properties.ReadOnly) Combo.Enabled = !Properties.ReadOnly;
            FillItems();
        }

        void FillItems()
        {
            bool was = Syncing; Syncing = true;
            try
            {
                Combo.BeginUpdate();
                Combo.Items.Clear();
                foreach (object o in Properties.Items) Combo.Items.Add(o ?? "");
                Combo.EndUpdate();
            }
            finally { Syncing = was; }
            ShowEditValue();
            lastIndex = SelectedIndex;
        }
    }

    /// <summary>What DateEdit and TimeEdit share: a DateTimePicker showing EditValue (blank when it is not a date).</summary>
    static class DatePickerPart
    {
        public static void Show(DateTimePicker picker, object value, FormatInfo display, string standard)
        {
            string f = display.FormatString;
            string custom = string.IsNullOrEmpty(f) || f.Length == 1 ? PatternOf(string.IsNullOrEmpty(f) ? standard : f) : f;
            if (value is DateTime d && d >= DateTimePicker.MinimumDateTime && d <= DateTimePicker.MaximumDateTime)
            {
                picker.CustomFormat = custom;
                picker.Value = d;
            }
            else picker.CustomFormat = " ";
        }

        public static object Parse(string text, object current)
        {
            if (string.IsNullOrEmpty(text)) return null;
            return DateTime.TryParse(text, out DateTime d) ? d : current;
        }

        static string PatternOf(string standard)
        {
            var f = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
            switch (standard)
            {
                case "D": return f.LongDatePattern;
                case "t": return f.ShortTimePattern;
                case "T": return f.LongTimePattern;
                case "g": return f.ShortDatePattern + " " + f.ShortTimePattern;
                case "G": return f.ShortDatePattern + " " + f.LongTimePattern;
                default: return f.ShortDatePattern;
            }
        }
    }

    /// <summary>Date editor: EditValue is a DateTime or null (shown blank); a WinForms DateTimePicker inside.</summary>
    public class DateEdit : ButtonEdit
    {
        public DateEdit()
        {
            Picker.ValueChanged += (s, e) => { if (!Syncing) ChangeEditValue(Picker.Value, true); };
            // A blank editor whose calendar is opened takes the picker's date (today) and shows it, as the real
            // editor's popup starts on today; the calendar then changes it.
            Picker.DropDown += (s, e) => { if (!(EditValue is DateTime)) EditValue = Picker.Value.Date; };
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override Control CreateEditor() { return new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = " " }; }
        protected override bool DrawsButtons => false;
        DateTimePicker Picker => (DateTimePicker)Editor;

        /// <summary>The date of EditValue; DateTime.MinValue when there is none.</summary>
        public DateTime DateTime { get { return EditValue is DateTime d ? d : DateTime.MinValue; } set { EditValue = value; } }
        public override string Text { get { return EditValue is DateTime d ? Properties.DisplayFormat.Format(d) : ""; } set { SetText(value); } }
        protected override void SetText(string value) { EditValue = DatePickerPart.Parse(value, EditValue); }
        protected override void OnEditorTextChanged(EventArgs e) { OnTextChanged(e); }
        protected override void ShowEditValue() { DatePickerPart.Show(Picker, EditValue, Properties.DisplayFormat, "d"); }
    }

    /// <summary>Time editor: EditValue is a DateTime (or null), changed with up/down arrows.</summary>
    public class TimeEdit : ButtonEdit
    {
        public TimeEdit()
        {
            Picker.ValueChanged += (s, e) => { if (!Syncing) ChangeEditValue(Picker.Value, true); };
            // A blank editor shows no hour/minute parts to type into: a click or key on it takes midnight of today
            // first, as the real editor's mask starts from 00:00:00.
            Picker.MouseDown += (s, e) => { if (!(EditValue is DateTime)) EditValue = DateTime.Today; };
            Picker.KeyDown += (s, e) => { if (!(EditValue is DateTime)) EditValue = DateTime.Today; };
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeEdit(); }
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        protected override Control CreateEditor() { return new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = " ", ShowUpDown = true }; }
        protected override bool DrawsButtons => false;
        DateTimePicker Picker => (DateTimePicker)Editor;

        /// <summary>The time of EditValue; DateTime.MinValue when there is none.</summary>
        public DateTime Time { get { return EditValue is DateTime d ? d : DateTime.MinValue; } set { EditValue = value; } }
        public override string Text { get { return EditValue is DateTime d ? Properties.DisplayFormat.Format(d) : ""; } set { SetText(value); } }
        protected override void SetText(string value) { EditValue = DatePickerPart.Parse(value, EditValue); }
        protected override void OnEditorTextChanged(EventArgs e) { OnTextChanged(e); }
        protected override void ShowEditValue() { DatePickerPart.Show(Picker, EditValue, Properties.DisplayFormat, "T"); }
    }

    public class CheckEdit : BaseEdit
    {
        public CheckEdit()
        {
            Box.CheckedChanged += (s, e) => { if (!Syncing) ChangeEditValue(Box.Checked, true); };
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        protected override Control CreateEditor() { return new CheckBox(); }
        protected override object DefaultEditValue => false;
        CheckBox Box => (CheckBox)Editor;

        public bool Checked { get { return EditValue is bool b && b; } set { EditValue = value; } }
        public event EventHandler CheckedChanged;

        /// <summary>The caption (Properties.Caption).</summary>
        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }

        protected override void ShowEditValue() { Box.Checked = Checked; }
        protected override void OnEditValueChanged()
        {
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            base.OnEditValueChanged();
        }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Box.Text = Properties.Caption;
            Box.AutoCheck = !Properties.ReadOnly;
        }
    }

    /// <summary>Radio buttons for Properties.Items; EditValue is the Value of the chosen item.</summary>
    public class RadioGroup : BaseEdit
    {
        int lastIndex = -1;
        readonly List<RadioButton> radios = new List<RadioButton>();
        public RadioGroup() { Fill(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        protected override Control CreateEditor() { return new TableLayoutPanel(); }
        protected override Size DefaultSize => new Size(100, 96);
        TableLayoutPanel Table => (TableLayoutPanel)Editor;

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i].Value, EditValue)) return i; return -1; }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        protected override void ShowEditValue()
        {
            int idx = SelectedIndex;
            for (int i = 0; i < radios.Count; i++) radios[i].Checked = i == idx;
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i != lastIndex) { lastIndex = i; SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
        }
        protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); Fill(); }

        void Fill()
        {
            Table.SuspendLayout();
            Table.Controls.Clear();
            radios.Clear();
            int n = Math.Max(1, Properties.Items.Count);
            Table.ColumnCount = n; Table.RowCount = 1;
            Table.ColumnStyles.Clear();
            for (int i = 0; i < n; i++) Table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / n));
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                var rb = new RadioButton { Text = Properties.Items[i].Description, AutoSize = true, Anchor = AnchorStyles.Left, AutoCheck = !Properties.ReadOnly };
                rb.CheckedChanged += (s, e) => { if (!Syncing && rb.Checked) ChangeEditValue(Properties.Items[index].Value, true); };
                Hook(rb);
                radios.Add(rb);
                Table.Controls.Add(rb, i, 0);
            }
            Table.ResumeLayout();
            bool was = Syncing; Syncing = true;
            try { ShowEditValue(); } finally { Syncing = was; }
        }
    }

    /// <summary>Shows an image; EditValue is an Image or the bytes of one.</summary>
    public class PictureEdit : BaseEdit
    {
        string toolTip;
        /// <summary>A picture takes a transparent back colour (frmFiyat's status icons set one).</summary>
        public PictureEdit() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        protected override Control CreateEditor() { return new PictureBox(); }
        PictureBox Box => (PictureBox)Editor;

        public Image Image { get { return Box.Image; } set { EditValue = value; } }
        /// <summary>
        /// This stub only stores the value, and the hosted PictureBox border never changes. In
        /// DevExpress, BorderStyle sets the border the editor draws.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public string ToolTip { get { return toolTip; } set { toolTip = value; ToolTips.Set(Box, value); } }
        /// <summary>
        /// ToolTipIconType and ToolTipTitle are only stored here and are never passed to
        /// ToolTips.Set with the ToolTip text. In DevExpress they give that tooltip its icon and
        /// its title.
        /// </summary>
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }

        protected override void ShowEditValue()
        {
            object v = EditValue;
            if (v is byte[] bytes && bytes.Length > 0)
            {
                try { Box.Image = Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { Box.Image = null; }
            }
            else Box.Image = v as Image;
        }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: case PictureSizeMode.StretchHorizontal: case PictureSizeMode.StretchVertical: Box.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: Box.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: Box.SizeMode = PictureBoxSizeMode.Normal; break;
            }
        }
    }

    /// <summary>Drop-down list of the rows of Properties.DataSource showing DisplayMember; EditValue is the row's ValueMember.</summary>
    public class LookUpEdit : ButtonEdit
    {
        readonly List<object> rows = new List<object>();
        PropertyDescriptorCollection fields;
        public LookUpEdit()
        {
            Combo.SelectedIndexChanged += (s, e) =>
            {
                if (Syncing) return;
                int i = Combo.SelectedIndex;
                if (i >= 0 && i < rows.Count) ChangeEditValue(ValueOf(rows[i]), true);
            };
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        protected override Control CreateEditor() { return new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, IntegralHeight = false }; }
        protected override bool DrawsButtons => false;
        ComboBox Combo => (ComboBox)Editor;

        object Field(object row, string name)
        {
            if (string.IsNullOrEmpty(name)) return row;
            PropertyDescriptor p = fields?.Find(name, true);
            return p == null ? null : p.GetValue(row);
        }
        object ValueOf(object row) { return Field(row, Properties.ValueMember); }
        string DisplayOf(object row) { return ToText(Field(row, string.IsNullOrEmpty(Properties.DisplayMember) ? Properties.ValueMember : Properties.DisplayMember)); }

        int IndexOfValue(object v)
        {
            if (v == null || v is DBNull) return -1;
            for (int i = 0; i < rows.Count; i++) if (Equals(ValueOf(rows[i]), v)) return i;
            string s = ToText(v);
            for (int i = 0; i < rows.Count; i++) if (ToText(ValueOf(rows[i])) == s) return i;
            return -1;
        }

        public override string Text
        {
            get { int i = IndexOfValue(EditValue); return i < 0 ? "" : DisplayOf(rows[i]); }
            set { SetText(value); }
        }
        protected override void SetText(string value)
        {
            for (int i = 0; i < rows.Count; i++) if (DisplayOf(rows[i]) == value) { EditValue = ValueOf(rows[i]); return; }
            EditValue = null;
        }
        protected override void OnEditorTextChanged(EventArgs e) { OnTextChanged(e); }

        protected override void ShowEditValue()
        {
            bool was = Syncing; Syncing = true;
            try { int i = IndexOfValue(EditValue); if (Combo.SelectedIndex != i) Combo.SelectedIndex = i; }
            finally { Syncing = was; }
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Combo.Enabled = !Properties.ReadOnly;
            rows.Clear();
            object ds = Properties.DataSource;
            fields = ds == null ? null : ListBindingHelper.GetListItemProperties(ds);
            if (ds != null && ListBindingHelper.GetList(ds) is IEnumerable list) foreach (object r in list) rows.Add(r);
            bool was = Syncing; Syncing = true;
            try
            {
                Combo.BeginUpdate();
                Combo.Items.Clear();
                foreach (object r in rows) Combo.Items.Add(DisplayOf(r));
                Combo.EndUpdate();
            }
            finally { Syncing = was; }
            ShowEditValue();
        }
    }
}
