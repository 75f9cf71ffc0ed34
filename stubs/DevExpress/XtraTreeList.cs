// Stand-in for DevExpress.XtraTreeList: TreeList shows its bound rows as a tree (KeyFieldName/ParentFieldName) on a read-only DataGridView, children indented under their parent.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum SummaryItemType { None, Sum }

    public class TreeListOptionsView
    {
        public bool ShowSummaryFooter { get; set; }
    }

    public class TreeListAppearanceCollection
    {
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject TreeLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    public class TreeList : EditorContainer
    {
        readonly DataGridView grid;
        object dataSource;
        string dataMember = "", keyField = "", parentField = "";
        IBindingList boundList;
        TreeListNodes nodes = new TreeListNodes();
        bool initializing, dirty = true, pending;
        internal bool Writing;

        public TreeList()
        {
            // Cells here are never edited in place, whereas the DevExpress tree opens an editor in
            // a cell unless editing is turned off.
            grid = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false,
                BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.FixedSingle
            };
            Controls.Add(grid);
            Columns = new TreeListColumnCollection(this);
            Size = new Size(300, 200);
            grid.KeyDown += (s, e) => OnKeyDown(e);
            grid.Click += (s, e) => OnClick(e);
            grid.DoubleClick += (s, e) => OnDoubleClick(e);
        }

        public TreeListColumnCollection Columns { get; private set; }
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        /// <summary>
        /// Held only and never applied to the grid; DevExpress paints rows, headers, lines and
        /// footer with these appearances.
        /// </summary>
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        /// <summary>
        /// Not read anywhere here; DevExpress shows this field's text under each row when the
        /// preview is turned on.
        /// </summary>
        public string PreviewFieldName { get; set; }
        public object DataSource { get { return dataSource; } set { dataSource = value; MarkDirty(true); } }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; MarkDirty(true); } }
        public string KeyFieldName { get { return keyField; } set { keyField = value ?? ""; MarkDirty(false); } }
        public string ParentFieldName { get { return parentField; } set { parentField = value ?? ""; MarkDirty(false); } }
        public TreeListNodes Nodes { get { Build(); return nodes; } }

        public override void BeginInit() { initializing = true; }
        public override void EndInit() { initializing = false; MarkDirty(false); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Build(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); grid.Focus(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); dirty = true; Build(); }

        public void MoveFirst()
        {
            Build();
            if (grid.Rows.Count > 0 && grid.Columns.Count > 0) grid.CurrentCell = grid.Rows[0].Cells[0];
        }

        public void PopulateColumns()
        {
            var props = RowData.Fields(dataSource, dataMember);
            if (props == null) return;
            Columns.Clear();
            for (int i = 0; i < props.Count; i++)
                Columns.Add(new TreeListColumn { FieldName = props[i].Name, Caption = props[i].DisplayName, Name = "col" + props[i].Name, VisibleIndex = i });
        }

        // Marks the tree for rebuilding; rebuilt at once when shown, otherwise when next needed.
        internal void MarkDirty(bool rebind)
        {
            if (rebind)
            {
                if (boundList != null) boundList.ListChanged -= ListChanged;
                boundList = null;
            }
            dirty = true;
            if (initializing || !IsHandleCreated) return;
            if (!pending) { pending = true; BeginInvoke((MethodInvoker)Build); }
        }

        void ListChanged(object sender, ListChangedEventArgs e) { if (!Writing) MarkDirty(false); }

        IList List()
        {
            if (boundList != null) return boundList;
            IList list = null;
            try { if (dataSource != null) list = ListBindingHelper.GetList(dataSource, dataMember) as IList; } catch (ArgumentException) { }
            boundList = list as IBindingList;
            if (boundList != null) boundList.ListChanged += ListChanged;
            return list;
        }

        void Build()
        {
            pending = false;
            if (!dirty || initializing) return;
            dirty = false;
            var list = List();
            if (Columns.Count == 0) PopulateColumns();
            var all = new List<TreeListNode>();
            var byKey = new Dictionary<string, TreeListNode>();
            if (list != null)
                foreach (var item in list)
                {
                    var node = new TreeListNode(this, item);
                    all.Add(node);
                    var key = Key(RowData.Get(item, keyField));
                    if (key != null && !byKey.ContainsKey(key)) byKey[key] = node;
                }
            var roots = new TreeListNodes();
            foreach (var node in all)
            {
                var key = Key(RowData.Get(node.Row, parentField));
                TreeListNode parent;
                if (key != null && byKey.TryGetValue(key, out parent) && parent != node) { parent.Nodes.Add(node); node.ParentNode = parent; }
                else roots.Add(node);
            }
            // Only the first column with a sort order counts, and a header click never sorts;
            // DevExpress sorts by several columns and on header clicks.
            var sortColumn = Columns.FirstOrDefault(c => c.SortOrder != SortOrder.None);
            if (sortColumn != null) Sort(roots, sortColumn);
            nodes = roots;
            Show();
        }

        static string Key(object value) { return value == null || value == DBNull.Value ? null : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture); }

        static void Sort(TreeListNodes list, TreeListColumn column)
        {
            Comparison<TreeListNode> cmp = (a, b) =>
            {
                object x = RowData.Get(a.Row, column.FieldName), y = RowData.Get(b.Row, column.FieldName);
                int r = x is IComparable && x.GetType() == (y == null ? null : y.GetType()) ? ((IComparable)x).CompareTo(y)
                    : string.Compare(Convert.ToString(x), Convert.ToString(y), StringComparison.CurrentCulture);
                return column.SortOrder == SortOrder.Descending ? -r : r;
            };
            list.Sort(cmp);
            foreach (var n in list) Sort(n.Nodes, column);
        }

        internal List<TreeListColumn> VisibleColumns()
        {
            return Columns.Where(c => c.Visible).Select((c, i) => new { c, i })
                .OrderBy(x => x.c.VisibleIndex < 0 ? int.MaxValue : x.c.VisibleIndex).ThenBy(x => x.i).Select(x => x.c).ToList();
        }

        // Fills the DataGridView: one row per node, depth first, the first column indented by level.
        void Show()
        {
            grid.Rows.Clear();
            grid.Columns.Clear();
            grid.RowTemplate.Height = Font.Height + 6;
            grid.ColumnHeadersHeight = Font.Height + 8;
            foreach (var col in VisibleColumns())
                grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = col.Caption, Name = col.Name, Width = Math.Max(col.Width, 5), FillWeight = Math.Max(col.Width, 5), Tag = col, SortMode = DataGridViewColumnSortMode.NotSortable });
            // Like the tree's default column auto-width, the columns share the tree's width in proportion to their widths.
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            if (grid.Columns.Count == 0) return;
            AddRows(nodes, 0);
        }

        /// <summary>
        /// Every node is listed with no expand or collapse button, so the whole tree is always
        /// open; DevExpress lets the user expand and collapse nodes.
        /// </summary>
        void AddRows(TreeListNodes list, int level)
        {
            foreach (var node in list)
            {
                int i = grid.Rows.Add();
                node.GridRow = grid.Rows[i];
                node.GridRow.Tag = node;
                node.GridRow.Cells[0].Style.Padding = new Padding(level * 16, 0, 0, 0);
                RefreshNode(node);
                AddRows(node.Nodes, level + 1);
            }
        }

        internal void RefreshNode(TreeListNode node)
        {
            if (node.GridRow == null || node.GridRow.DataGridView != grid) return;
            for (int c = 0; c < grid.Columns.Count; c++)
                node.GridRow.Cells[c].Value = node.GetDisplayText(Columns.IndexOf((TreeListColumn)grid.Columns[c].Tag));
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        string caption = "";
        bool visible;
        int visibleIndex = -1, width = 75;
        internal TreeList Tree;

        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public FormatInfo Format { get; } = new FormatInfo();
        /// <summary>
        /// Stored only: no footer or summary is computed, while DevExpress shows a sum in the
        /// footer when ShowSummaryFooter is on.
        /// </summary>
        public SummaryItemType SummaryFooter { get; set; }
        public SortOrder SortOrder { get; set; }

        public bool Visible
        {
            get { return visible; }
            set { if (visible == value) return; visible = value; if (!value) visibleIndex = -1; Changed(); }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value < 0 ? -1 : value; visible = value >= 0; Changed(); }
        }

        void Changed() { if (Tree != null) Tree.MarkDirty(false); }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        readonly TreeList tree;
        internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }
        public TreeListColumn this[string name] { get { return this.FirstOrDefault(c => c.Name == name || c.FieldName == name); } }
        public void AddRange(IEnumerable<TreeListColumn> columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, TreeListColumn item) { base.InsertItem(index, item); item.Tree = tree; tree.MarkDirty(false); }
        protected override void RemoveItem(int index) { this[index].Tree = null; base.RemoveItem(index); tree.MarkDirty(false); }
        protected override void ClearItems() { foreach (var c in this) c.Tree = null; base.ClearItems(); tree.MarkDirty(false); }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : List<TreeListNode> { }

    public class TreeListNode
    {
        readonly TreeList tree;
        internal readonly object Row;
        internal DataGridViewRow GridRow;

        internal TreeListNode(TreeList tree, object row) { this.tree = tree; Row = row; Nodes = new TreeListNodes(); }
        public TreeListNodes Nodes { get; private set; }
        public TreeListNode ParentNode { get; internal set; }
        public bool HasChildren { get { return Nodes.Count > 0; } }

        public string GetDisplayText(int columnIndex)
        {
            if (columnIndex < 0 || columnIndex >= tree.Columns.Count) return "";
            var col = tree.Columns[columnIndex];
            return col.Format.GetDisplayText(RowData.Get(Row, col.FieldName));
        }

        public void SetValue(int columnIndex, object value)
        {
            if (columnIndex < 0 || columnIndex >= tree.Columns.Count) return;
            tree.Writing = true;
            try { RowData.Set(Row, tree.Columns[columnIndex].FieldName, value); }
            finally { tree.Writing = false; }
            tree.RefreshNode(this);
        }
    }
}

namespace DevExpress.XtraTreeList.Design
{
    public class XAppearances
    {
        /// <summary>
        /// Only keeps the name; DevExpress reads appearance schemes from that file.
        /// </summary>
        public XAppearances(string fileName) { FileName = fileName; }
        public string FileName { get; private set; }
    }
}
