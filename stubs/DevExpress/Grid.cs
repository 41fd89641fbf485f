// Stand-in for DevExpress 10.2 XtraGrid (not the real library): a GridControl is a panel with a WinForms
// DataGridView inside that shows the DataSource's rows through its MainView (a GridView). The view's columns
// (GridColumn: FieldName, Caption, Visible/VisibleIndex, DisplayFormat, AppearanceCell/Header) become the
// DataGridView's columns; with no columns given, one per field of the source. The view answers row handles
// (= the row's place in the DataGridView, after sorting), FocusedRowHandle, GetRowCellValue, GetRow/
// GetDataRow, selection, RowCount, and raises FocusedRowChanged, CellValueChanged(ing), Click, DoubleClick,
// RowClick.
// Column summaries (SummaryItem) are computed and shown in a footer when OptionsView.ShowFooter is set.
// Not done: grouping, master-detail levels (IsMasterRow is false, no detail views), the find panel, the auto
// filter row, the record navigator. ExportToXlsx writes a real minimal .xlsx (one sheet of the shown columns,
// cells as text); ShowPrintPreview shows pages the stand-in draws itself (column captions and rows as text).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    public class ViewOperationEventArgs : EventArgs
    {
        public ViewOperationEventArgs(BaseView view) { View = view; }
        public BaseView View { get; }
    }
    public delegate void ViewOperationEventHandler(object sender, ViewOperationEventArgs e);

    /// <summary>A summary: its type, field and display format; Value is filled by the view.</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public void SetSummary(SummaryItemType summaryType, string displayFormat) { SummaryType = summaryType; DisplayFormat = displayFormat; }
    }
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }
    /// <summary>A group summary: kept only (the stand-in does not group rows).</summary>
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        /// <summary>
        /// The showInGroupColumnFooter argument is ignored here, while XtraGrid keeps it in the
        /// item's ShowInGroupColumnFooter.
        /// </summary>
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { }
    }
    public class GridGroupSummaryItemCollection : List<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { base.AddRange(items); }
    }

    /// <summary>A detail level: kept only (master-detail is not shown by the stand-in).</summary>
    public class GridLevelNode
    {
        public string RelationName { get; set; }
    }
    public class GridLevelNodeCollection : List<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { base.AddRange(nodes); }
    }
    public class GridLevelTree { public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection(); }

    public class ViewRepositoryCollection : List<BaseView>
    {
        public void AddRange(BaseView[] views) { base.AddRange(views); }
    }
    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { base.AddRange(items); }
    }

    /// <summary>The grid: a DataGridView (Table) that its MainView fills from DataSource, plus a summary footer.</summary>
    public class GridControl : Control, ISupportInitialize, DevExpress.XtraPrinting.IPrintable
    {
        internal const int InvalidRowHandle = int.MinValue;

        object dataSource; string dataMember = "";
        BaseView mainView;
        internal readonly DataGridView Table;
        internal readonly Panel Footer;
        internal readonly Label Caption;

        public GridControl()
        {
            Table = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                BackgroundColor = SystemColors.Window,
                BindingContext = new BindingContext(),
            };
            Footer = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false };
            Footer.Paint += (s, e) => (mainView as GridView)?.PaintFooter(e.Graphics, Footer.ClientRectangle);
            Caption = new Label { Dock = DockStyle.Top, Height = 20, Visible = false, TextAlign = ContentAlignment.MiddleCenter };
            Controls.Add(Table);
            Controls.Add(Footer);
            Controls.Add(Caption);
            Table.Click += (s, e) => OnClick(e);
            Table.DoubleClick += (s, e) => OnDoubleClick(e);
            Table.MouseDown += (s, e) => OnMouseDown(e);
            Table.MouseUp += (s, e) =>
            {
                // A left click on a cell of a hyperlink column raises the editor's Click.
                DataGridView.HitTestInfo hit = Table.HitTest(e.X, e.Y);
                if (e.Button == MouseButtons.Left && hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex >= 0
                    && Table.Columns[hit.ColumnIndex].Tag is GridColumn c && c.ColumnEdit is RepositoryItemHyperLinkEdit link)
                    link.RaiseClick(this);
                OnMouseUp(e);
            };
            Table.KeyDown += (s, e) => OnKeyDown(e);
            Table.KeyPress += (s, e) => OnKeyPress(e);
            Table.KeyUp += (s, e) => OnKeyUp(e);
            Table.Scroll += (s, e) => Footer.Invalidate();
            Table.ColumnWidthChanged += (s, e) => Footer.Invalidate();
        }
        protected override Size DefaultSize => new Size(400, 200);

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; mainView?.OnDataSourceChanged(); }
        }
        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; mainView?.OnDataSourceChanged(); }
        }

        /// <summary>The view that shows the data; setting it ties the view to this grid.</summary>
        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null)
                {
                    if (value.GridControl != this) value.GridControl = this;
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    value.OnDataSourceChanged();
                }
            }
        }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool ShowOnlyPredefinedDetails { get; set; }

        /// <summary>Raised once, when the grid is first made on screen.</summary>
        public event EventHandler Load;
        protected override void OnCreateControl() { base.OnCreateControl(); Load?.Invoke(this, EventArgs.Empty); }

        /// <summary>Raised when a detail view is made; the stand-in makes none.</summary>
        public event ViewOperationEventHandler ViewRegistered { add { } remove { } }

        /// <summary>The fields of the rows of a data source (with DataMember).</summary>
        internal PropertyDescriptorCollection FieldsOf(object ds)
        {
            return string.IsNullOrEmpty(dataMember) ? ListBindingHelper.GetListItemProperties(ds)
                : ListBindingHelper.GetListItemProperties(ListBindingHelper.GetList(ds, dataMember));
        }

        /// <summary>Rereads the rows from the data source.</summary>
        public void RefreshDataSource() { (mainView as ColumnView)?.RefreshData(); }

        protected override void OnContextMenuStripChanged(EventArgs e) { base.OnContextMenuStripChanged(e); Table.ContextMenuStrip = ContextMenuStrip; }

        /// <summary>
        /// This is always true in this stub, while XtraGrid reports true only when its printing
        /// library can be loaded.
        /// </summary>
        public bool IsPrintingAvailable => true;
        /// <summary>Shows the shown rows as printed pages (plain text columns, drawn by the stand-in; no printer needed).</summary>
        public void ShowPrintPreview()
        {
            var view = mainView as GridView;
            var cols = view == null ? new List<GridColumn>() : view.ShownColumns();
            int count = view?.RowCount ?? 0, row = 0;
            var form = new Form { Text = Name, Size = new Size(900, 700), StartPosition = FormStartPosition.CenterScreen };
            var pages = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = SystemColors.AppWorkspace };
            form.Controls.Add(pages);
            do
            {
                var page = new Bitmap(827, 1169);
                using (Graphics g = Graphics.FromImage(page)) row = DrawPage(g, new Rectangle(60, 60, 707, 1049), view, cols, row, count);
                pages.Controls.Add(new PictureBox { Image = page, Size = page.Size, Margin = new Padding(20) });
            } while (row < count);
            using (form) form.ShowDialog(FindForm());
        }

        /// <summary>Draws the column captions and the rows from `row` on that fit; returns the next row.</summary>
        int DrawPage(Graphics g, Rectangle area, GridView view, List<GridColumn> cols, int row, int count)
        {
            g.Clear(Color.White);
            Font font = Font;
            float lineH = font.GetHeight(g) + 4, y = area.Top;
            float w = cols.Count == 0 ? area.Width : (float)area.Width / cols.Count;
            using (var bold = new Font(font, FontStyle.Bold))
                for (int i = 0; i < cols.Count; i++)
                    g.DrawString(cols[i].GetCaption(), bold, Brushes.Black, new RectangleF(area.Left + i * w, y, w, lineH));
            y += lineH;
            g.DrawLine(Pens.Black, area.Left, y, area.Right, y);
            for (; row < count && y + lineH <= area.Bottom; row++, y += lineH)
                for (int i = 0; i < cols.Count; i++)
                    g.DrawString(view.GetRowCellDisplayText(row, cols[i]), font, Brushes.Black, new RectangleF(area.Left + i * w, y, w, lineH));
            return row;
        }


        public void BeginInit() { }
        public void EndInit() { mainView?.OnDataSourceChanged(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum GridAnimationType { Default, AnimateAllContent, AnimateFocusedItem, NeverAnimate }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>A view of a grid's data.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public GridControl GridControl
        {
            get { return grid; }
            set { if (grid == value) return; grid = value; OnGridControlChanged(); }
        }
        public string Name { get; set; }
        public string ViewCaption { get; set; } = "";
        public string PaintStyleName { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        /// <summary>The master row of a detail view; the stand-in has no detail views.</summary>
        public int SourceRowHandle { get; } = GridControl.InvalidRowHandle;
        /// <summary>True when this view is the one its grid shows.</summary>
        protected bool IsShown => grid != null && grid.MainView == this;
        protected internal virtual void OnGridControlChanged() { }
        protected internal virtual void OnDataSourceChanged() { }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    /// <summary>A view with columns and rows: row handles, focus, cell values.</summary>
    public class ColumnView : BaseView
    {
        public ColumnView() { Columns = new GridColumnCollection(this); }
        public GridColumnCollection Columns { get; }
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        protected void RaiseFocusedRowChanged(int prev, int now) { FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now)); }
        public virtual int FocusedRowHandle { get; set; } = GridControl.InvalidRowHandle;
        public virtual int RowCount => 0;
        public virtual object GetRow(int rowHandle) => null;
        public virtual void RefreshData() { }

        /// <summary>The value of a field of a row: from a DataRow (DBNull for empty), or a property of an object.</summary>
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            if (row is DataRowView drv) return drv.Row.Table.Columns.Contains(fieldName) ? drv.Row[fieldName] : null;
            if (row is DataRow dr) return dr.Table.Columns.Contains(fieldName) ? dr[fieldName] : null;
            PropertyDescriptor p = TypeDescriptor.GetProperties(row).Find(fieldName, true);
            return p?.GetValue(row);
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return GetRowCellValue(rowHandle, column?.FieldName); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }
        public DataRow GetDataRow(int rowHandle) { object r = GetRow(rowHandle); return (r as DataRowView)?.Row ?? r as DataRow; }
        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }
        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }
    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
    }

    /// <summary>A column of a view: the field it shows, caption, place, format, summary.</summary>
    public class GridColumn : Component
    {
        string fieldName = "", caption = "";
        int visibleIndex = -1, width = 75;
        RepositoryItem columnEdit;
        public GridColumn()
        {
            AppearanceCell.Changed += (s, e) => Changed();
            AppearanceHeader.Changed += (s, e) => Changed();
        }
        internal ColumnView View { get; set; }
        void Changed() { (View as GridView)?.RebuildColumns(); }

        public string Name { get; set; }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        /// <summary>Place among the shown columns; -1 hides the column.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value < 0 ? -1 : value; Changed(); }
        }
        /// <summary>Showing a hidden column puts it after the shown ones.</summary>
        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                visibleIndex = !value ? -1 : View == null ? 0 : View.Columns.Where(c => c != this).Select(c => c.VisibleIndex).DefaultIfEmpty(-1).Max() + 1;
                Changed();
            }
        }
        internal int AbsoluteIndex => View == null ? -1 : View.Columns.IndexOf(this);
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        /// <summary>
        /// This stub stores the sort mode and never reads it. The DataGridView always sorts by the
        /// bound values, so DisplayText and Custom have no effect here, unlike XtraGrid.
        /// </summary>
        public ColumnSortMode SortMode { get; set; }
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(); } }
        /// <summary>The type of the field's values in the data source (object when unknown).</summary>
        public Type ColumnType => (View as GridView)?.FieldType(fieldName) ?? typeof(object);
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();
        /// <summary>The footer text of SummaryItem for the current rows.</summary>
        public string SummaryText => (View as GridView)?.SummaryText(this) ?? "";
        /// <summary>Fits the column's width to its contents.</summary>
        public void BestFit() { (View as GridView)?.BestFit(this); }
        public string GetCaption() => string.IsNullOrEmpty(caption) ? fieldName : caption;
        public override string ToString() => GetCaption();
    }

    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[int index] => (GridColumn)List[index];
        /// <summary>The column with that field name (or name), null when there is none.</summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn c in List) if (c.FieldName == fieldName) return c;
                foreach (GridColumn c in List) if (c.Name == fieldName) return c;
                return null;
            }
        }
        internal void Add(GridColumn column) { List.Add(column); }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) List.Add(c); }
        public int IndexOf(GridColumn column) => List.IndexOf(column);
        protected override void OnInsertComplete(int index, object value) { ((GridColumn)value).View = view; (view as GridView)?.RebuildColumns(); }
        protected override void OnRemoveComplete(int index, object value) { ((GridColumn)value).View = null; (view as GridView)?.RebuildColumns(); }
        protected override void OnClearComplete() { (view as GridView)?.RebuildColumns(); }
        IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator() { foreach (GridColumn c in List) yield return c; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DetailExpandButtonMode { Default, AlwaysEnabled, CheckDefaultDetail, CheckAllDetails }
    public enum GroupDrawMode { Default, Standard, Office2003, Flat }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }
    public enum NewItemRowPosition { None, Top, Bottom }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    /// <summary>Display options; the ones the stand-in applies call back to the view.</summary>
    public class GridOptionsView
    {
        readonly Action changed;
        bool showFooter, showIndicator = true, columnAutoWidth = true, rowAutoHeight, showViewCaption, even, odd;
        NewItemRowPosition newItemRowPosition;
        internal GridOptionsView(Action changed) { this.changed = changed; }
        public bool ShowFooter { get { return showFooter; } set { showFooter = value; changed(); } }
        public bool ShowIndicator { get { return showIndicator; } set { showIndicator = value; changed(); } }
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; changed(); } }
        public bool RowAutoHeight { get { return rowAutoHeight; } set { rowAutoHeight = value; changed(); } }
        public bool ShowViewCaption { get { return showViewCaption; } set { showViewCaption = value; changed(); } }
        public bool EnableAppearanceEvenRow { get { return even; } set { even = value; changed(); } }
        public bool EnableAppearanceOddRow { get { return odd; } set { odd = value; changed(); } }
        public NewItemRowPosition NewItemRowPosition { get { return newItemRowPosition; } set { newItemRowPosition = value; changed(); } }
        /// <summary>
        /// These options and the ones below them are only stored. Unlike XtraGrid, this stub never
        /// shows a group panel, an auto filter row or detail buttons, however they are set.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public GroupDrawMode GroupDrawMode { get; set; }
        public GridAnimationType AnimationType { get; set; }
    }
    public class GridOptionsBehavior
    {
        readonly Action changed;
        bool editable = true, readOnly;
        internal GridOptionsBehavior(Action changed) { this.changed = changed; }
        public bool Editable { get { return editable; } set { editable = value; changed(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; changed(); } }
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
    }
    public class GridOptionsSelection
    {
        readonly Action changed;
        bool multiSelect;
        internal GridOptionsSelection(Action changed) { this.changed = changed; }
        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; changed(); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool UseIndicatorForSelection { get; set; } = true;
    }
    public class GridOptionsCustomization
    {
        readonly Action changed;
        bool allowSort = true, allowColumnResizing = true, allowColumnMoving = true, allowRowSizing;
        internal GridOptionsCustomization(Action changed) { this.changed = changed; }
        public bool AllowSort { get { return allowSort; } set { allowSort = value; changed(); } }
        public bool AllowColumnResizing { get { return allowColumnResizing; } set { allowColumnResizing = value; changed(); } }
        public bool AllowColumnMoving { get { return allowColumnMoving; } set { allowColumnMoving = value; changed(); } }
        public bool AllowRowSizing { get { return allowRowSizing; } set { allowRowSizing = value; changed(); } }
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
    }
    public class GridOptionsDetail
    {
        public bool EnableDetailToolTip { get; set; }
        public bool EnableMasterViewMode { get; set; } = true;
        public DetailExpandButtonMode SmartDetailExpandButtonMode { get; set; }
        public bool SmartDetailHeight { get; set; }
    }
    public class GridOptionsFilter
    {
        public int MRUFilterListCount { get; set; }
        public bool ShowAllTableValuesInFilterPopup { get; set; }
        public bool UseNewCustomFilterDialog { get; set; }
    }
    public class GridOptionsFind
    {
        /// <summary>
        /// These find options are only stored, and no find panel is ever shown, even with
        /// AlwaysVisible. XtraGrid shows the panel.
        /// </summary>
        public bool AllowFindPanel { get; set; } = true;
        public bool AlwaysVisible { get; set; }
        public int FindDelay { get; set; }
        public bool HighlightFindResults { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
    }
    public class GridOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }
        public bool AutoMoveRowFocus { get; set; } = true;
    }
    public class GridOptionsPrint
    {
        public bool ExpandAllGroups { get; set; } = true;
        public bool PrintDetails { get; set; }
        public bool PrintFilterInfo { get; set; }
        public bool PrintGroupFooter { get; set; } = true;
        public bool UsePrintStyles { get; set; }
    }

    /// <summary>The appearance of each part of a grid view; Row, HeaderPanel, EvenRow/OddRow and FocusedRow/SelectedRow are applied.</summary>
    public class GridViewAppearances : IEnumerable
    {
        internal GridViewAppearances(EventHandler changed)
        {
            foreach (AppearanceObject a in this) a.Changed += changed;
        }
        /// <summary>Every appearance of the view.</summary>
        public IEnumerator GetEnumerator()
        {
            foreach (var p in GetType().GetProperties())
                if (p.PropertyType == typeof(AppearanceObject)) yield return p.GetValue(this);
        }
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
    }
    /// <summary>Print appearances: kept only.</summary>
    public class GridViewPrintAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    }

    /// <summary>The table view: fills its grid's DataGridView and answers for its rows.</summary>
    public class GridView : ColumnView
    {
        int focused = GridControl.InvalidRowHandle;
        bool syncing;
        int rowHeight = -1;
        DataGridView Table => IsShown ? GridControl.Table : null;

        public GridView()
        {
            OptionsView = new GridOptionsView(ApplyOptions);
            OptionsBehavior = new GridOptionsBehavior(ApplyOptions);
            OptionsSelection = new GridOptionsSelection(ApplyOptions);
            OptionsCustomization = new GridOptionsCustomization(ApplyOptions);
            Appearance = new GridViewAppearances((s, e) => ApplyAppearance());
        }
        public GridView(GridControl grid) : this() { GridControl = grid; }

        public GridOptionsView OptionsView { get; }
        public GridOptionsBehavior OptionsBehavior { get; }
        public GridOptionsSelection OptionsSelection { get; }
        public GridOptionsCustomization OptionsCustomization { get; }
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridViewAppearances Appearance { get; }
        public GridViewPrintAppearances AppearancePrint { get; } = new GridViewPrintAppearances();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public int GroupRowHeight { get; set; } = -1;
        public int RowHeight { get { return rowHeight; } set { rowHeight = value; ApplyOptions(); } }
        /// <summary>Number of grouped columns: the stand-in does not group.</summary>
        public int GroupCount => 0;

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        /// <summary>Raised when a data row is clicked (after it is focused).</summary>
        public event RowClickEventHandler RowClick;

        protected internal override void OnGridControlChanged()
        {
            if (GridControl == null) return;
            DataGridView t = GridControl.Table;
            // The DataGridView drops its current cell for a moment when it rebinds (its handle is made): the focus
            // leaves the rows only when there are none, as in the real grid.
            t.CurrentCellChanged += (s, e) => { if (IsShown && !syncing && (t.CurrentCell != null || t.Rows.Count == 0)) SetFocused(t.CurrentCell?.RowIndex ?? GridControl.InvalidRowHandle); };
            t.Click += (s, e) => { if (IsShown) Click?.Invoke(this, EventArgs.Empty); };
            t.DoubleClick += (s, e) => { if (IsShown) DoubleClick?.Invoke(this, EventArgs.Empty); };
            DataGridViewCellMouseEventHandler rowClick = (s, e) => { if (IsShown && e.RowIndex >= 0 && e.RowIndex < RowCount) RowClick?.Invoke(this, new RowClickEventArgs(e, e.RowIndex)); };
            t.CellMouseClick += rowClick;
            t.CellMouseDoubleClick += rowClick;
            t.CellValueChanged += (s, e) =>
            {
                if (!IsShown || syncing || e.RowIndex < 0 || e.ColumnIndex < 0) return;
                var col = t.Columns[e.ColumnIndex].Tag as GridColumn;
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, col, t[e.ColumnIndex, e.RowIndex].Value));
                GridControl.Footer.Invalidate();
            };
            t.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (!IsShown || syncing || !t.IsCurrentCellDirty || t.CurrentCell == null) return;
                var col = t.Columns[t.CurrentCell.ColumnIndex].Tag as GridColumn;
                CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(t.CurrentCell.RowIndex, col, t.CurrentCell.EditedFormattedValue));
            };
            t.DataError += (s, e) => { e.ThrowException = false; };
            if (IsShown) OnDataSourceChanged();
        }

        /// <summary>Binds the grid's DataGridView to the data source, making columns from the fields when none are given.</summary>
        protected internal override void OnDataSourceChanged()
        {
            DataGridView t = Table;
            if (t == null) return;
            object ds = GridControl.DataSource;
            if (Columns.Count == 0) PopulateColumns();
            syncing = true;
            try
            {
                RebuildColumns();
                t.DataSource = null;
                t.DataMember = "";
                if (ds != null) { t.DataSource = ds; t.DataMember = GridControl.DataMember; }
            }
            finally { syncing = false; }
            int prev = focused;
            focused = GridControl.InvalidRowHandle;
            SetFocused(RowCount > 0 ? 0 : GridControl.InvalidRowHandle, prev == 0 ? GridControl.InvalidRowHandle : prev);
            GridControl.Footer.Invalidate();
        }

        /// <summary>Makes one shown column per field of the data source.</summary>
        void PopulateColumns()
        {
            object ds = GridControl?.DataSource;
            if (ds == null) return;
            bool was = syncing; syncing = true;
            try
            {
                Columns.Clear();
                int i = 0;
                foreach (PropertyDescriptor p in GridControl.FieldsOf(ds))
                {
                    if (typeof(IList).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(byte[])) continue;
                    Columns.Add(new GridColumn { FieldName = p.Name, Caption = p.Name, Name = "col" + p.Name, VisibleIndex = i++ });
                }
            }
            finally { syncing = was; }
        }

        internal Type FieldType(string fieldName)
        {
            object ds = GridControl?.DataSource;
            if (ds == null) return null;
            PropertyDescriptor p = GridControl.FieldsOf(ds).Find(fieldName, true);
            return p?.PropertyType;
        }

        internal List<GridColumn> ShownColumns()
        {
            return Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ThenBy(c => c.AbsoluteIndex).ToList();
        }

        int initializing;
        public override void BeginInit() { initializing++; }
        public override void EndInit() { if (initializing > 0 && --initializing == 0) RebuildColumns(); }

        /// <summary>Remakes the DataGridView's columns from the shown GridColumns.</summary>
        internal void RebuildColumns()
        {
            DataGridView t = Table;
            if (t == null || initializing > 0) return;
            bool was = syncing; syncing = true;
            try
            {
                t.Columns.Clear();
                foreach (GridColumn c in ShownColumns())
                {
                    Type type = FieldType(c.FieldName);
                    DataGridViewColumn dc = type == typeof(bool) || c.ColumnEdit is RepositoryItemCheckEdit
                        ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    dc.DataPropertyName = c.FieldName;
                    dc.HeaderText = c.GetCaption();
                    dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                    dc.Width = c.Width;
                    dc.Tag = c;
                    dc.ReadOnly = !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly;
                    string f = c.DisplayFormat.FormatString;
                    if (c.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(f))
                    {
                        // Only the text inside {0:...} becomes the cell format. For "{0:n2} kg", a
                        // is 0 and b is 5, so the format is "n2" and a cell shows 12.50 without "
                        // kg". XtraGrid would show the whole composite string.
                        int a = f.IndexOf("{0:", StringComparison.Ordinal), b = f.LastIndexOf('}');
                        dc.DefaultCellStyle.Format = a >= 0 && b > a + 3 ? f.Substring(a + 3, b - a - 3) : f;
                    }
                    if (IsNumber(type)) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    ApplyTo(dc.DefaultCellStyle, c.AppearanceCell);
                    ApplyTo(dc.HeaderCell.Style, c.AppearanceHeader);
                    t.Columns.Add(dc);
                }
            }
            finally { syncing = was; }
            ApplyOptions();
            ApplyAppearance();
            if (focused >= 0 && focused < t.Rows.Count) ShowFocused();
        }

        /// <summary>Puts the DataGridView's current cell and selection on the focused row.</summary>
        void ShowFocused()
        {
            DataGridView t = Table;
            int handle = focused;
            if (t == null || handle < 0 || handle >= t.Rows.Count || (t.CurrentCell != null && t.CurrentCell.RowIndex == handle)) return;
            bool was = syncing; syncing = true;
            try
            {
                DataGridViewCell cell = t.Rows[handle].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                if (cell != null) t.CurrentCell = cell;
                if (!t.MultiSelect) { t.ClearSelection(); t.Rows[handle].Selected = true; }
            }
            catch (InvalidOperationException) { }
            finally { syncing = was; }
        }

        static bool IsNumber(Type t)
        {
            t = Nullable.GetUnderlyingType(t ?? typeof(object)) ?? t;
            return t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(byte) || t == typeof(decimal) || t == typeof(double) || t == typeof(float);
        }

        static void ApplyTo(DataGridViewCellStyle style, AppearanceObject a)
        {
            if (a.Font != null) style.Font = a.Font;
            if (!a.ForeColor.IsEmpty) style.ForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty) style.BackColor = a.BackColor;
            if (a.TextOptions.HAlignment == HorzAlignment.Center) style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            else if (a.TextOptions.HAlignment == HorzAlignment.Far) style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        void ApplyOptions()
        {
            DataGridView t = Table;
            if (t == null || OptionsView == null || OptionsBehavior == null || OptionsSelection == null || OptionsCustomization == null) return;
            t.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            t.AllowUserToAddRows = !t.ReadOnly && OptionsView.NewItemRowPosition != NewItemRowPosition.None && OptionsBehavior.AllowAddRows != DefaultBoolean.False;
            t.MultiSelect = OptionsSelection.MultiSelect;
            t.RowHeadersVisible = OptionsView.ShowIndicator;
            t.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            t.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            // As XtraGrid, a row is never lower than a line of its text (the table's own row height).
            if (rowHeight > 0) t.RowTemplate.Height = Math.Max(rowHeight, (t.DefaultCellStyle.Font ?? t.Font).Height + 9);
            t.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
            t.AllowUserToResizeRows = OptionsCustomization.AllowRowSizing;
            t.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            foreach (DataGridViewColumn c in t.Columns)
                c.SortMode = OptionsCustomization.AllowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            GridControl.Footer.Visible = OptionsView.ShowFooter;
            GridControl.Caption.Visible = OptionsView.ShowViewCaption;
            GridControl.Caption.Text = ViewCaption;
        }

        void ApplyAppearance()
        {
            DataGridView t = Table;
            if (t == null || Appearance == null) return;
            ApplyTo(t.DefaultCellStyle, Appearance.Row);
            ApplyTo(t.ColumnHeadersDefaultCellStyle, Appearance.HeaderPanel);
            if (OptionsView.EnableAppearanceEvenRow) ApplyTo(t.RowsDefaultCellStyle, Appearance.EvenRow);
            if (OptionsView.EnableAppearanceOddRow) ApplyTo(t.AlternatingRowsDefaultCellStyle, Appearance.OddRow);
            AppearanceObject sel = !Appearance.FocusedRow.BackColor.IsEmpty ? Appearance.FocusedRow : Appearance.SelectedRow;
            if (!sel.BackColor.IsEmpty) t.DefaultCellStyle.SelectionBackColor = sel.BackColor;
            if (!sel.ForeColor.IsEmpty) t.DefaultCellStyle.SelectionForeColor = sel.ForeColor;
            if (Appearance.ViewCaption.Font != null) GridControl.Caption.Font = Appearance.ViewCaption.Font;
            if (Appearance.FooterPanel.Font != null) GridControl.Footer.Font = Appearance.FooterPanel.Font;
            if (!Appearance.FooterPanel.BackColor.IsEmpty) GridControl.Footer.BackColor = Appearance.FooterPanel.BackColor;
        }

        public override int RowCount
        {
            get
            {
                DataGridView t = Table;
                if (t == null) return 0;
                return t.AllowUserToAddRows ? Math.Max(0, t.Rows.Count - 1) : t.Rows.Count;
            }
        }

        /// <summary>The data-source item of a row: a DataRowView for a DataTable, else the list's object.</summary>
        public override object GetRow(int rowHandle)
        {
            DataGridView t = Table;
            if (t == null || rowHandle < 0 || rowHandle >= RowCount) return null;
            return t.Rows[rowHandle].DataBoundItem;
        }

        public override int FocusedRowHandle
        {
            get { return focused >= 0 && focused >= RowCount ? GridControl.InvalidRowHandle : focused; }
            // Negative handles are ignored here, so focusing GridControl.NewItemRowHandle does
            // nothing, unlike XtraGrid, where it moves focus to the new item row.
            set { if (value >= 0 && value < RowCount) SetFocused(value); }
        }

        void SetFocused(int handle, int? prevOverride = null)
        {
            int prev = focused;
            focused = handle;
            ShowFocused();
            int from = prevOverride ?? prev;
            if (from != handle) RaiseFocusedRowChanged(from, handle);
        }

        public int SelectedRowsCount => GetSelectedRows().Length;
        /// <summary>The selected rows' handles (with single selection, the focused row).</summary>
        public int[] GetSelectedRows()
        {
            DataGridView t = Table;
            if (t == null) return new int[0];
            if (!OptionsSelection.MultiSelect) return FocusedRowHandle >= 0 ? new[] { FocusedRowHandle } : new int[0];
            return t.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Where(i => i < RowCount).OrderBy(i => i).ToArray();
        }
        /// <summary>
        /// This returns its argument unchanged, because this stub has no group rows; visible index
        /// and row handle are then the same number.
        /// </summary>
        public int GetVisibleRowHandle(int rowHandle) => rowHandle;
        /// <summary>
        /// IsMasterRow always gives false and IsMasterRowEmpty always gives true in this stub.
        /// XtraGrid answers from the row's detail relations.
        /// </summary>
        public bool IsMasterRow(int rowHandle) => false;
        public bool IsMasterRowEmpty(int rowHandle) => true;
        public BaseView GetDetailView(int rowHandle, int relationIndex) => null;

        /// <summary>Rereads the rows (for lists that do not tell about their changes) and keeps the focus in range.</summary>
        public override void RefreshData()
        {
            DataGridView t = Table;
            if (t == null) return;
            if (t.DataSource != null && t.BindingContext[t.DataSource, t.DataMember] is CurrencyManager cm) cm.Refresh();
            t.Refresh();
            if (focused >= RowCount) SetFocused(RowCount > 0 ? RowCount - 1 : GridControl.InvalidRowHandle);
            else if (focused < 0 && RowCount > 0) SetFocused(0);
            GridControl.Footer.Invalidate();
        }

        internal string GetRowCellDisplayText(int rowHandle, GridColumn c)
        {
            object v = GetRowCellValue(rowHandle, c);
            return c.DisplayFormat.FormatType != FormatType.None ? c.DisplayFormat.Format(v) : BaseEdit.ToText(v);
        }

        internal void BestFit(GridColumn c)
        {
            DataGridView t = Table;
            if (t == null) return;
            // Unlike XtraGrid, which sets the width once, this turns on continuous content sizing
            // for the DataGridView column. GridColumn.Width is left unchanged, and the next
            // RebuildColumns drops the setting.
            foreach (DataGridViewColumn dc in t.Columns) if (dc.Tag == c) { dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells; break; }
        }

        /// <summary>The column summary's value over all rows: Sum, Min, Max, Average of the numbers, or Count of rows.</summary>
        internal object SummaryValue(GridColumn c)
        {
            GridSummaryItem s = c.SummaryItem;
            string field = string.IsNullOrEmpty(s.FieldName) ? c.FieldName : s.FieldName;
            int n = RowCount;
            if (s.SummaryType == SummaryItemType.Count) return n;
            // A Custom summary gives null here, and no event is raised to compute it, while
            // XtraGrid raises CustomSummaryCalculate for it.
            if (s.SummaryType == SummaryItemType.None || s.SummaryType == SummaryItemType.Custom) return null;
            var values = new List<object>();
            for (int i = 0; i < n; i++) { object v = GetRowCellValue(i, field); if (v != null && !(v is DBNull)) values.Add(v); }
            switch (s.SummaryType)
            {
                case SummaryItemType.Sum: return values.Sum(v => ToDecimal(v));
                case SummaryItemType.Average: return values.Count == 0 ? (object)null : values.Average(v => ToDecimal(v));
                case SummaryItemType.Min: return values.Count == 0 ? null : values.Min();
                case SummaryItemType.Max: return values.Count == 0 ? null : values.Max();
            }
            return null;
        }
        static decimal ToDecimal(object v) { try { return Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch (Exception) { return 0m; } }

        internal string SummaryText(GridColumn c)
        {
            GridSummaryItem s = c.SummaryItem;
            if (s.SummaryType == SummaryItemType.None) return "";
            object v = SummaryValue(c);
            string f = s.DisplayFormat;
            if (string.IsNullOrEmpty(f))
            {
                switch (s.SummaryType)
                {
                    case SummaryItemType.Sum: f = "SUM={0}"; break;
                    case SummaryItemType.Min: f = "MIN={0}"; break;
                    case SummaryItemType.Max: f = "MAX={0}"; break;
                    case SummaryItemType.Average: f = "AVG={0}"; break;
                    default: f = "{0}"; break;
                }
            }
            try { return string.Format(f, v); } catch (FormatException) { return Convert.ToString(v); }
        }

        internal void PaintFooter(Graphics g, Rectangle area)
        {
            DataGridView t = Table;
            if (t == null) return;
            g.DrawLine(SystemPens.ControlDark, 0, 0, area.Width, 0);
            foreach (DataGridViewColumn dc in t.Columns)
            {
                if (!(dc.Tag is GridColumn c) || c.SummaryItem.SummaryType == SummaryItemType.None || !dc.Displayed) continue;
                Rectangle r = t.GetColumnDisplayRectangle(dc.Index, false);
                TextRenderer.DrawText(g, SummaryText(c), GridControl.Footer.Font, new Rectangle(r.X, 2, r.Width, area.Height - 2),
                    GridControl.Footer.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        /// <summary>Writes the shown columns and rows to a minimal .xlsx file (one sheet, cells as text).</summary>
        public void ExportToXlsx(string filePath)
        {
            List<GridColumn> cols = ShownColumns();
            var sheet = new StringBuilder();
            sheet.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            void Row(int r, IEnumerable<string> cells)
            {
                sheet.Append("<row r=\"").Append(r).Append("\">");
                foreach (string s in cells) sheet.Append("<c t=\"inlineStr\"><is><t>").Append(SecurityElement.Escape(s ?? "")).Append("</t></is></c>");
                sheet.Append("</row>");
            }
            Row(1, cols.Select(c => c.GetCaption()));
            for (int i = 0; i < RowCount; i++) Row(i + 2, cols.Select(c => GetRowCellDisplayText(i, c)));
            sheet.Append("</sheetData></worksheet>");
            var parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = sheet.ToString(),
            };
            using (var file = new FileStream(filePath, FileMode.Create))
            using (var zip = new ZipArchive(file, ZipArchiveMode.Create))
                foreach (var p in parts)
                    using (var w = new StreamWriter(zip.CreateEntry(p.Key).Open(), new UTF8Encoding(false))) w.Write(p.Value);
        }
    }
}

namespace DevExpress.XtraGrid.Drawing { /// <summary>Placeholder: the namespace is imported, no type of it is used.</summary>
    public static class GridDrawingPlaceholder { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { /// <summary>Placeholder: the namespace is imported, no type of it is used.</summary>
    public static class BandedGridPlaceholder { } }
namespace DevExpress.XtraGrid.Views.Card { /// <summary>Placeholder: the namespace is imported, no type of it is used.</summary>
    public static class CardViewPlaceholder { } }
namespace DevExpress.XtraGrid.Views.Card.ViewInfo { /// <summary>Placeholder: the namespace is imported, no type of it is used.</summary>
    public static class CardViewInfoPlaceholder { } }
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { /// <summary>Placeholder: the namespace is imported, no type of it is used.</summary>
    public static class GridViewInfoPlaceholder { } }
namespace DevExpress.XtraGrid.Views.Layout { /// <summary>Placeholder: the namespace is imported, no type of it is used.</summary>
    public static class LayoutViewPlaceholder { } }
namespace DevExpress.XtraGrid.Views.Printing { /// <summary>Placeholder: the namespace is imported, no type of it is used.</summary>
    public static class ViewPrintingPlaceholder { } }
