// Stand-in for DevExpress 10.2 XtraTreeList (not the real library): a TreeList is a panel with a WinForms
// TreeView inside. Bound to DataSource with KeyFieldName/ParentFieldName it makes one node per row under the
// node whose key equals the row's parent value (rows whose parent is not found are roots); each node's text is
// its shown columns' values. Nodes answer GetValue/SetValue by column, field name or column index, and the
// tree answers FocusedNode, GetDataRecordByNode, Nodes, AllNodesCount, ClearNodes, FocusedNodeChanged.
// Only the members the project's code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        internal TreeList Tree { get; set; }
        string fieldName = "";
        bool visible = true;
        public string Name { get; set; }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Tree?.RefreshTexts(); } }
        public string Caption { get; set; } = "";
        /// <summary>Whether the column's value is part of the node's text.</summary>
        public bool Visible { get { return visible; } set { visible = value; Tree?.RefreshTexts(); } }
        /// <summary>
        /// VisibleIndex is only stored in this stub: it neither orders nor hides anything, and only
        /// Visible decides which values go into a node's text. In DevExpress, VisibleIndex sets the
        /// column's display position, and -1 hides the column.
        /// </summary>
        public int VisibleIndex { get; set; } = -1;
        public override string ToString() => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node: its data record (a row of the source) and child nodes.</summary>
    public class TreeListNode
    {
        internal TreeNode View;
        internal object Record;
        internal TreeListNode(TreeList tree, TreeListNode parent, object record)
        {
            TreeList = tree; ParentNode = parent; Record = record;
            Nodes = new TreeListNodes(tree, this);
            View = new TreeNode { Tag = this };
        }
        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNodes Nodes { get; }

        /// <summary>The value of a column given as a TreeListColumn, a field name, or a column index.</summary>
        public object GetValue(object column) { return TreeList.GetRecordValue(Record, column); }
        public void SetValue(object column, object value) { TreeList.SetRecordValue(Record, column, value); View.Text = TreeList.NodeText(this); }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        internal readonly List<TreeListNode> List = new List<TreeListNode>();
        internal TreeListNodes(TreeList tree, TreeListNode owner) { }
        public TreeListNode this[int index] => List[index];
        public int Count => List.Count;
        public IEnumerator<TreeListNode> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => List.GetEnumerator();
    }
}

namespace DevExpress.XtraTreeList
{
    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class TreeListColumnCollection : IEnumerable<TreeListColumn>
    {
        readonly TreeList tree;
        internal readonly List<TreeListColumn> List = new List<TreeListColumn>();
        internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }
        public TreeListColumn this[int index] => List[index];
        public TreeListColumn this[string fieldName] => List.FirstOrDefault(c => c.FieldName == fieldName) ?? List.FirstOrDefault(c => c.Name == fieldName);
        public int Count => List.Count;
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) { List.Add(c); c.Tree = tree; } tree.RefreshTexts(); }
        public int IndexOf(TreeListColumn c) => List.IndexOf(c);
        public IEnumerator<TreeListColumn> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => List.GetEnumerator();
    }

    /// <summary>The tree: a TreeView inside, filled from DataSource.</summary>
    public class TreeList : Control, ISupportInitialize
    {
        readonly TreeView view;
        object dataSource;
        PropertyDescriptorCollection fields;
        TreeListNode focused;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            view = new TreeView { Dock = DockStyle.Fill, HideSelection = false, FullRowSelect = true };
            view.AfterSelect += (s, e) => SetFocused(e.Node?.Tag as TreeListNode);
            view.Click += (s, e) => OnClick(e);
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            view.MouseDown += (s, e) => OnMouseDown(e);
            view.MouseUp += (s, e) => OnMouseUp(e);
            view.KeyDown += (s, e) => OnKeyDown(e);
            view.KeyPress += (s, e) => OnKeyPress(e);
            Controls.Add(view);
        }
        protected override Size DefaultSize => new Size(200, 200);

        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        /// <summary>Setting it builds the nodes from the rows (columns are made from the fields when there are none).</summary>
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Build(); }
        }

        public TreeListNode FocusedNode
        {
            get { return focused; }
            set { view.SelectedNode = value?.View; SetFocused(value); }
        }

        void SetFocused(TreeListNode node)
        {
            if (node == focused) return;
            TreeListNode old = focused;
            focused = node;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        public int AllNodesCount => All(Nodes).Count();
        IEnumerable<TreeListNode> All(TreeListNodes nodes) { foreach (var n in nodes) { yield return n; foreach (var c in All(n.Nodes)) yield return c; } }

        /// <summary>The row (DataRowView / object) behind a node.</summary>
        public object GetDataRecordByNode(TreeListNode node) => node?.Record;

        public void ClearNodes()
        {
            Nodes.List.Clear();
            view.Nodes.Clear();
            SetFocused(null);
        }

        void Build()
        {
            view.BeginUpdate();
            try
            {
                ClearNodes();
                fields = dataSource == null ? null : ListBindingHelper.GetListItemProperties(dataSource);
                if (dataSource == null) return;
                if (Columns.Count == 0)
                    foreach (PropertyDescriptor p in fields)
                    { var c = new TreeListColumn { FieldName = p.Name, Caption = p.Name, Name = "col" + p.Name }; Columns.List.Add(c); c.Tree = this; }
                var rows = new List<object>();
                if (ListBindingHelper.GetList(dataSource) is IEnumerable list) foreach (object r in list) rows.Add(r);
                var keyField = fields.Find(KeyFieldName ?? "", true);
                var parentField = fields.Find(ParentFieldName ?? "", true);
                var byKey = new Dictionary<object, TreeListNode>();
                var made = new List<TreeListNode>();
                foreach (object r in rows)
                {
                    var n = new TreeListNode(this, null, r);
                    made.Add(n);
                    object k = keyField?.GetValue(r);
                    if (k != null && !(k is DBNull) && !byKey.ContainsKey(k)) byKey[k] = n;
                }
                foreach (var n in made)
                {
                    object pk = parentField?.GetValue(n.Record);
                    TreeListNode parent = pk != null && !(pk is DBNull) && byKey.TryGetValue(pk, out var p) && p != n ? p : null;
                    var place = parent == null ? Nodes : parent.Nodes;
                    place.List.Add(n);
                    n.ParentNode = parent;
                    n.View.Text = NodeText(n);
                }
                foreach (var n in made) (n.ParentNode == null ? view.Nodes : n.ParentNode.View.Nodes).Add(n.View);
            }
            finally { view.EndUpdate(); }
            if (Nodes.Count > 0) FocusedNode = Nodes[0];
        }

        internal void RefreshTexts() { foreach (var n in All(Nodes)) n.View.Text = NodeText(n); }

        internal string NodeText(TreeListNode n)
        {
            var shown = Columns.Where(c => c.Visible).ToList();
            if (shown.Count == 0) return "";
            return string.Join("  ", shown.Select(c => Convert.ToString(GetRecordValue(n.Record, c))));
        }

        PropertyDescriptor FieldOf(object record, object column, out int index)
        {
            index = -1;
            string name = null;
            if (column is TreeListColumn tc) { name = tc.FieldName; index = Columns.IndexOf(tc); }
            else if (column is string s) { name = s; var c = Columns[s]; index = c == null ? -1 : Columns.IndexOf(c); }
            else if (column is int i) { index = i; if (i >= 0 && i < Columns.Count) name = Columns[i].FieldName; }
            PropertyDescriptorCollection props = fields ?? (record == null ? null : TypeDescriptor.GetProperties(record));
            if (props == null) return null;
            if (!string.IsNullOrEmpty(name)) return props.Find(name, true);
            return index >= 0 && index < props.Count ? props[index] : null;
        }

        internal object GetRecordValue(object record, object column)
        {
            if (record == null) return null;
            return FieldOf(record, column, out int index)?.GetValue(record);
        }

        internal void SetRecordValue(object record, object column, object value)
        {
            if (record == null) return;
            PropertyDescriptor p = FieldOf(record, column, out int index);
            if (p != null && !p.IsReadOnly) p.SetValue(record, value);
        }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so setting DataSource between them builds
        /// the nodes at once. DevExpress controls hold back updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
