// Stand-in for DevExpress 10.2 XtraEditors.Repository, .Controls and .Mask (not the real library): the
// RepositoryItem* objects behind an editor's `Properties` hold what the code sets (Items, Buttons, DataSource,
// DisplayMember/ValueMember, ReadOnly, Mask, formats, captions) and tell their editor when something that shows
// changes. Masks are only kept: the stand-in's editors do not enforce them. Only the members the project uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    /// <summary>Mask settings: kept only, not enforced by the stand-in.</summary>
    public class MaskProperties
    {
        public AutoCompleteType AutoComplete { get; set; }
        public bool BeepOnError { get; set; }
        public string EditMask { get; set; } = "";
        public bool IgnoreMaskBlank { get; set; } = true;
        public MaskType MaskType { get; set; }
        public char PlaceHolder { get; set; } = '_';
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, Delete, DropDown, Search, Clear }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>A list that tells its owner when it changes.</summary>
    public class NotifyingCollection<T> : IList<T>, IList
    {
        readonly List<T> items = new List<T>();
        public event EventHandler CollectionChanged;
        protected void OnChanged() { CollectionChanged?.Invoke(this, EventArgs.Empty); }
        public T this[int index] { get { return items[index]; } set { items[index] = value; OnChanged(); } }
        public int Count => items.Count;
        public bool IsReadOnly => false;
        public void Add(T item) { items.Add(item); OnChanged(); }
        public void AddRange(T[] range) { items.AddRange(range); OnChanged(); }
        public void Clear() { items.Clear(); OnChanged(); }
        public bool Contains(T item) => items.Contains(item);
        public void CopyTo(T[] array, int arrayIndex) => items.CopyTo(array, arrayIndex);
        public IEnumerator<T> GetEnumerator() => items.GetEnumerator();
        public int IndexOf(T item) => items.IndexOf(item);
        public void Insert(int index, T item) { items.Insert(index, item); OnChanged(); }
        public bool Remove(T item) { bool r = items.Remove(item); if (r) OnChanged(); return r; }
        public void RemoveAt(int index) { items.RemoveAt(index); OnChanged(); }
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
        object IList.this[int index] { get { return items[index]; } set { this[index] = (T)value; } }
        bool IList.IsFixedSize => false;
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => this;
        int IList.Add(object value) { Add((T)value); return items.Count - 1; }
        bool IList.Contains(object value) => value is T t && Contains(t);
        int IList.IndexOf(object value) => value is T t ? IndexOf(t) : -1;
        void IList.Insert(int index, object value) => Insert(index, (T)value);
        void IList.Remove(object value) { if (value is T t) Remove(t); }
        void ICollection.CopyTo(Array array, int index) => ((ICollection)items).CopyTo(array, index);
    }

    public class EditorButtonCollection : NotifyingCollection<EditorButton> { }

    /// <summary>The items of a ComboBoxEdit (any objects; shown by ToString).</summary>
    public class ComboBoxItemCollection : NotifyingCollection<object>
    {
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }
    public class RadioGroupItemCollection : NotifyingCollection<RadioGroupItem> { }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; }
        public string FieldName { get; set; }
        public bool Visible { get; set; } = true;
    }
    public class LookUpColumnInfoCollection : NotifyingCollection<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName]
        {
            get { foreach (var c in this) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c; return null; }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum ExportMode { Default, Value, DisplayText }

    /// <summary>The settings object behind an editor's Properties (and a grid column's ColumnEdit).</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        /// <summary>Raised when a setting that the owning editor shows changes.</summary>
        internal event EventHandler PropertiesChanged;
        protected internal void OnPropertiesChanged() { PropertiesChanged?.Invoke(this, EventArgs.Empty); }

        /// <summary>
        /// Only Appearance is watched here, so changes made through AppearanceDisabled,
        /// AppearanceFocused or AppearanceReadOnly raise no PropertiesChanged in this stub, unlike
        /// DevExpress, where a change to any of these appearances refreshes the owning editor.
        /// </summary>
        public RepositoryItem() { Appearance.Changed += (s, e) => OnPropertiesChanged(); }
        public string Name { get; set; }
        public string AccessibleDescription { get; set; }
        public string AccessibleName { get; set; }
        public AccessibleRole AccessibleRole { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles BorderStyle { get; set; }
        public ExportMode ExportMode { get; set; }
        /// <summary>
        /// BeginInit and EndInit are empty in this stub, so each setter called between them still
        /// raises PropertiesChanged at once, unlike DevExpress, where updates are held until
        /// EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        CharacterCasing casing;
        public MaskProperties Mask { get; } = new MaskProperties();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public CharacterCasing CharacterCasing { get { return casing; } set { casing = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        char passwordChar;
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() { Buttons.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public BorderStyles ButtonsStyle { get; set; }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        /// <summary>Raises ButtonClick for the editor that owns these settings.</summary>
        protected internal void RaiseButtonClick(object editor, EditorButton button) { ButtonClick?.Invoke(editor, new ButtonPressedEventArgs(button)); }
        internal bool HasButtonClick => ButtonClick != null;
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemDateEdit()
        {
            DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d";
            EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "d";
        }
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit()
        {
            DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "T";
            EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "T";
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get { return caption; } set { caption = value ?? ""; OnPropertiesChanged(); } }
        public object DisplayValueChecked { get; set; }
        public object DisplayValueGrayed { get; set; }
        public object DisplayValueUnchecked { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnPropertiesChanged(); } }
        public bool ShowMenu { get; set; } = true;
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource; string displayMember = "", valueMember = "";
        public RepositoryItemLookUpEdit() { Columns.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        /// <summary>Setting it fills Columns from the source's fields when none were given.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (Columns.Count == 0 && value != null)
                    foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(value)) Columns.Add(new LookUpColumnInfo(p.Name));
                OnPropertiesChanged();
            }
        }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public Image Image { get; set; }
        public HorzAlignment ImageAlignment { get; set; }
        /// <summary>Raised by the stand-in's grid when a cell of a column with this editor is clicked (the grid
        /// does not edit such cells).</summary>
        public event EventHandler Click;
        internal void RaiseClick(object sender) { Click?.Invoke(sender, EventArgs.Empty); }
    }

    /// <summary>Progress-bar cells: settings kept only, the stand-in's grid shows the value as text.</summary>
    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public bool ShowTitle { get; set; }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem { }
}
