// Stand-in for DevExpress.XtraGrid: GridControl shows its data source through a GridView / BandedGridView on a WinForms DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    // Reads and writes a field of a bound row (DataRowView or plain object); shared by the grid and the tree.
    internal static class RowData
    {
        public static object Get(object item, string field)
        {
            if (item == null || string.IsNullOrEmpty(field)) return null;
            var drv = item as DataRowView;
            if (drv != null) return drv.Row.Table.Columns.Contains(field) ? drv[field] : null;
            var pd = TypeDescriptor.GetProperties(item).Find(field, true);
            return pd == null ? null : pd.GetValue(item);
        }

        public static void Set(object item, string field, object value)
        {
            var drv = item as DataRowView;
            if (drv != null) { if (drv.Row.Table.Columns.Contains(field)) drv[field] = value ?? DBNull.Value; return; }
            var pd = item == null ? null : TypeDescriptor.GetProperties(item).Find(field, true);
            if (pd != null && !pd.IsReadOnly) pd.SetValue(item, value);
        }

        // The fields of the rows of dataSource/dataMember (null for a DataSet without a member).
        public static PropertyDescriptorCollection Fields(object dataSource, string dataMember)
        {
            try
            {
                var list = dataSource == null ? null : ListBindingHelper.GetList(dataSource, dataMember);
                return list == null || list is DataViewManager ? null : ListBindingHelper.GetListItemProperties(list);
            }
            catch (ArgumentException) { return null; }
        }
    }

    public class ViewRepositoryCollection : List<BaseView> { }

    public class GridLevelNode
    {
        readonly GridControl grid;
        internal GridLevelNode(GridControl grid) { this.grid = grid; }
        public BaseView LevelTemplate { get { return grid.MainView; } }
    }

    public class GridControl : EditorContainer
    {
        internal readonly DataGridView Grid;
        object dataSource;
        string dataMember = "";
        BaseView mainView;
        bool initializing, syncing;
        CurrencyManager manager;
        DataTable table;
        int lastRow = int.MinValue;
        BaseEdit editor;
        int editorRow;
        GridColumn editorColumn;

        public GridControl()
        {
            Grid = new KeyGrid
            {
                Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
                BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.FixedSingle, RowHeadersWidth = 20
            };
            Controls.Add(Grid);
            ViewCollection = new ViewRepositoryCollection();
            EmbeddedNavigator = new ControlNavigator();
            LevelTree = new GridLevelNode(this);
            Size = new Size(400, 200);
            Grid.KeyDown += (s, e) => { if (View != null) View.RaiseKeyDown(e); if (!e.Handled) OnKeyDown(e); };
            Grid.Click += (s, e) => OnClick(e);
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Grid.DataError += (s, e) => e.ThrowException = false;
            Grid.BindingContextChanged += (s, e) => HookManager();
            Grid.DataSourceChanged += (s, e) => HookManager();
            Grid.DataMemberChanged += (s, e) => HookManager();
            Grid.SelectionChanged += (s, e) => { if (!syncing && View != null) View.RaiseSelectionChanged(); };
            Grid.CurrentCellChanged += (s, e) => CloseEditor(true);
            Grid.Scroll += (s, e) => CloseEditor(true);
            Grid.CellMouseDown += (s, e) => CloseEditor(true);
            Grid.CellFormatting += FormatCell;
            Grid.CellBeginEdit += BeginCellEdit;
            Grid.CellClick += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && !Grid.IsCurrentCellInEditMode) Grid.BeginEdit(true); };
            Grid.CellValueChanged += (s, e) =>
            {
                var col = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? Grid.Columns[e.ColumnIndex].Tag as GridColumn : null;
                if (!syncing && col != null && View != null) View.RaiseCellValueChanged(e.RowIndex, col);
            };
            MainView = new GridView();
        }

        public object DataSource { get { return dataSource; } set { dataSource = value; Bind(); } }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; Bind(); } }
        public ViewRepositoryCollection ViewCollection { get; private set; }
        public ControlNavigator EmbeddedNavigator { get; private set; }
        public GridLevelNode LevelTree { get; private set; }

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) value.GridControl = this; SyncColumns(); }
        }

        GridView View { get { return mainView as GridView; } }

        public override void BeginInit() { initializing = true; }
        public override void EndInit() { initializing = false; Bind(); }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Grid.Focus(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); SyncColumns(); }

        void Bind()
        {
            if (initializing) return;
            syncing = true;
            try
            {
                Grid.DataSource = null;
                // Member after source (Mono's DataGridView clears DataMember when DataSource changes on a shown grid), and only one the source has.
                try { Grid.DataSource = dataSource; Grid.DataMember = RowData.Fields(dataSource, dataMember) != null ? dataMember : ""; } catch (ArgumentException) { }
            }
            finally { syncing = false; }
            SyncColumns();
        }

        void HookManager()
        {
            var m = Manager;
            if (m == manager) return;
            if (manager != null) manager.PositionChanged -= PositionChanged;
            if (table != null) table.TableClearing -= EndEdit;
            manager = m;
            table = m != null && m.List is DataView ? ((DataView)m.List).Table : null;
            if (manager != null) manager.PositionChanged += PositionChanged;
            if (table != null) table.TableClearing += EndEdit;
            PositionChanged(null, EventArgs.Empty);
        }

        // As the real grid: the open edit ends, its value posted, before the rows it edits are cleared.
        void EndEdit(object sender, EventArgs e) { CloseEditor(true); }

        void PositionChanged(object sender, EventArgs e)
        {
            int row = FocusedRow;
            if (row == lastRow || row == -1) return;  // no focused row while the list resets with rows: DevExpress keeps the focus
            int prev = lastRow;
            lastRow = row;
            if (View != null) View.RaiseFocusedRowChanged(prev, row);
        }

        internal CurrencyManager Manager
        {
            get
            {
                if (Grid.BindingContext == null || Grid.DataSource == null) return null;
                try { return Grid.BindingContext[Grid.DataSource, Grid.DataMember] as CurrencyManager; }
                catch (ArgumentException) { return null; }
            }
        }

        internal IList Rows
        {
            get
            {
                var m = Manager;
                if (m != null) return m.List;
                try { return dataSource == null ? null : ListBindingHelper.GetList(dataSource, dataMember) as IList; }
                catch (ArgumentException) { return null; }
            }
        }

        internal int FocusedRow
        {
            get
            {
                var m = Manager;
                if (m != null) return m.Count > 0 ? m.Position : GridView.InvalidRowHandle;
                var rows = Rows;
                return rows != null && rows.Count > 0 ? 0 : GridView.InvalidRowHandle;
            }
            set
            {
                var m = Manager;
                if (m == null || value < 0 || value >= m.Count) return;
                // Mono's DataGridView scrolls to its new current row through the rows it displays, and reads row -1 when it
                // displays none (a grid not laid out yet, on a hidden tab): the position is moved all the same.
                try { m.Position = value; }
                catch (ArgumentOutOfRangeException) when (Grid.DisplayedRowCount(false) == 0) { PositionChanged(null, EventArgs.Empty); }
            }
        }

        internal object RowAt(int handle)
        {
            var rows = Rows;
            return rows != null && handle >= 0 && handle < rows.Count ? rows[handle] : null;
        }

        // Rebuilds the DataGridView columns from the view's visible columns.
        internal void SyncColumns()
        {
            var view = View;
            if (initializing || syncing || view == null) return;
            syncing = true;
            try
            {
                CloseEditor(false);
                int row = FocusedRow;
                var props = RowData.Fields(dataSource, dataMember);
                if (view.Columns.Count == 0 && props != null)
                    for (int i = 0; i < props.Count; i++)
                        view.Columns.Add(new GridColumn { FieldName = props[i].Name, Caption = props[i].DisplayName, Name = "col" + props[i].Name, VisibleIndex = i });
                // Only the Row and HeaderPanel appearances are applied here, and only their fonts.
                // The real view also draws colours and the other appearances (even and odd rows,
                // focused row, group panel and so on), which this stub stores but never reads.
                var a = view.Appearance;
                var rowFont = a.Row.Options.UseFont && a.Row.Font != null ? a.Row.Font : Font;
                var headerFont = a.HeaderPanel.Options.UseFont && a.HeaderPanel.Font != null ? a.HeaderPanel.Font : Font;
                Grid.DefaultCellStyle.Font = rowFont;
                Grid.ColumnHeadersDefaultCellStyle.Font = headerFont;
                Grid.RowTemplate.Height = rowFont.Height + 6;
                Grid.ColumnHeadersHeight = headerFont.Height + 8;
                Grid.Columns.Clear();
                var o = view.OptionsView;
                foreach (var col in view.VisibleColumns())
                {
                    var pd = props == null ? null : props.Find(col.FieldName ?? "", true);
                    bool check = pd != null && pd.PropertyType == typeof(bool) && col.ColumnEdit == null;
                    DataGridViewColumn c = check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    c.DataPropertyName = col.FieldName;
                    c.HeaderText = col.Caption;
                    c.Name = col.Name;
                    c.Tag = col;
                    c.Width = Math.Max(col.Width, 5);
                    c.FillWeight = Math.Max(col.Width, 1);
                    c.SortMode = DataGridViewColumnSortMode.Automatic;
                    Grid.Columns.Add(c);
                }
                Grid.AutoSizeColumnsMode = o.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                Grid.ColumnHeadersVisible = o.ShowColumnHeaders;
                Grid.RowHeadersVisible = o.ShowIndicator;
                Grid.CellBorderStyle = o.ShowHorzLines ? (o.ShowVertLines ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.SingleHorizontal)
                    : (o.ShowVertLines ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None);
                FocusedRow = row;
            }
            finally { syncing = false; }
        }

        void FormatCell(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var col = e.ColumnIndex >= 0 ? Grid.Columns[e.ColumnIndex].Tag as GridColumn : null;
            if (col == null || e.Value is bool) return;
            if (col.ColumnEdit != null) e.Value = col.ColumnEdit.GetDisplayText(e.Value);
            else if (col.DisplayFormat.FormatType != FormatType.None) e.Value = col.DisplayFormat.GetDisplayText(e.Value);
            else return;
            e.FormattingApplied = true;
        }

        void BeginCellEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var col = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (View == null || col == null || !View.CanEdit(col)) { e.Cancel = true; return; }
            if (col.ColumnEdit == null) return;
            e.Cancel = true;
            int row = e.RowIndex, index = e.ColumnIndex;
            BeginInvoke((MethodInvoker)(() => ShowEditor(row, index)));
        }

        // The column's repository item edits the cell in place, over the cell.
        void ShowEditor(int row, int index)
        {
            CloseEditor(true);
            if (row >= Grid.Rows.Count || index >= Grid.Columns.Count) return;
            var col = (GridColumn)Grid.Columns[index].Tag;
            var ed = col.ColumnEdit.CreateEditor();
            ed.EditValue = View.GetRowCellValue(row, col);
            ed.Bounds = Grid.GetCellDisplayRectangle(index, row, false);
            ed.KeyDown += (s, k) =>
            {
                if (k.KeyCode != Keys.Enter && k.KeyCode != Keys.Escape) return;
                CloseEditor(k.KeyCode == Keys.Enter);
                Grid.Focus();
            };
            editor = ed;
            editorRow = row;
            editorColumn = col;
            Grid.Controls.Add(ed);
            ed.Focus();
        }

        internal BaseEdit ActiveEditor { get { return editor; } }

        // The form has the function keys first (KeyPreview), as with the real grid, the row being edited posted as a click
        // on the form's buttons posts it; Mono's DataGridView keeps from the form the keys its cell's editor takes.
        sealed class KeyGrid : DataGridView
        {
            protected override bool ProcessKeyPreview(ref Message m)
            {
                return FunctionKey(m) ? ((GridControl)Parent).ProcessKeyPreview(ref m) : base.ProcessKeyPreview(ref m);
            }
        }

        protected override bool ProcessKeyPreview(ref Message m)
        {
            if (FunctionKey(m) && View != null) View.UpdateCurrentRow();
            return base.ProcessKeyPreview(ref m);
        }

        static bool FunctionKey(Message m) { Keys key = (Keys)(int)m.WParam; return m.Msg == 0x100 && key >= Keys.F1 && key <= Keys.F24; }

        internal void CloseEditor(bool post)
        {
            var ed = editor;
            if (ed == null) return;
            editor = null;
            if (ed.ContainsFocus) Grid.Focus();  // as the real grid, the focus stays on the grid
            if (post && ed.DoValidate() && !Equals(View.GetRowCellValue(editorRow, editorColumn), ed.EditValue) && View.ValidateEditor(ed))
                try { View.SetRowCellValue(editorRow, editorColumn, ed.EditValue); } catch (Exception x) when (x is ArgumentException || x is FormatException || x is InvalidCastException) { }
            Grid.Controls.Remove(ed);
            ed.Dispose();
        }

        internal void PostEditor()
        {
            CloseEditor(true);
            if (Grid.IsCurrentCellInEditMode) Grid.EndEdit();
        }

        internal int[] SelectedRows()
        {
            var rows = Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
            if (rows.Length > 0) return rows;
            int f = FocusedRow;
            return f >= 0 ? new[] { f } : new int[0];
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        /// <summary>
        /// AllowFocus and ShowInCustomizationForm are never read in this stub, so a column with
        /// AllowFocus off can still take the focused cell, unlike the real grid, which skips such a
        /// column.
        /// </summary>
        public bool AllowFocus { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class GridColumn
    {
        string caption = "", fieldName = "";
        bool visible;
        int visibleIndex = -1, width = 75;
        internal ColumnView View;

        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        /// <summary>
        /// GroupFormat is only stored, since this stub never groups rows; the real view uses it for
        /// the text of group rows.
        /// </summary>
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public RepositoryItem ColumnEdit { get; set; }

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

        void Changed() { if (View != null) View.LayoutChanged(); }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[string name] { get { return this.FirstOrDefault(c => c.Name == name || c.FieldName == name); } }
        public void AddRange(IEnumerable<GridColumn> columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, item); item.View = view; view.LayoutChanged(); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); view.LayoutChanged(); }
        protected override void ClearItems() { foreach (var c in this) c.View = null; base.ClearItems(); view.LayoutChanged(); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo> { }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Never, Always, Auto }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }
    public class ColumnViewOptionsSelection { }
    public class ColumnViewOptionsView { }

    public class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        bool initializing;
        public string Name { get; set; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridControl GridControl
        {
            get { return grid; }
            set { grid = value; if (value != null && value.MainView == null) value.MainView = this; }
        }
        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; LayoutChanged(); }
        internal void LayoutChanged() { if (!initializing && grid != null && grid.MainView == this) grid.SyncColumns(); }
    }

    public class ColumnView : BaseView
    {
        public ColumnView() { Columns = new GridColumnCollection(this); }
        public GridColumnCollection Columns { get; private set; }
        /// <summary>
        /// The sort entries are stored but never read. Rows keep the order the source gives, though
        /// a header click still sorts through the DataGridView, while the real view sorts its rows
        /// by SortInfo.
        /// </summary>
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public BaseEdit ActiveEditor { get { return GridControl == null ? null : GridControl.ActiveEditor; } }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        public bool AutoExpandAllGroups { get; set; }
    }

    public class GridOptionsSelection : ColumnViewOptionsSelection
    {
        /// <summary>
        /// EnableAppearanceFocusedCell is only stored, so the focused cell looks like the rest of
        /// its row however it is set. The real view draws the focused cell with its own appearance
        /// while this is on.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool UseIndicatorForSelection { get; set; } = true;
    }

    public class GridOptionsView : ColumnViewOptionsView
    {
        bool autoWidth = true, headers = true, indicator = true, horz = true, vert = true;
        internal GridView View;
        /// <summary>
        /// ShowGroupPanel, ShowBands, ShowFooter and NewItemRowPosition are only stored in this
        /// stub. No group panel, band header, footer or new-item row is ever drawn, while the real
        /// view draws each one that is turned on.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowBands { get; set; } = true;
        public bool ShowFooter { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public bool ColumnAutoWidth { get { return autoWidth; } set { autoWidth = value; Changed(); } }
        public bool ShowColumnHeaders { get { return headers; } set { headers = value; Changed(); } }
        public bool ShowIndicator { get { return indicator; } set { indicator = value; Changed(); } }
        public bool ShowHorzLines { get { return horz; } set { horz = value; Changed(); } }
        public bool ShowVertLines { get { return vert; } set { vert = value; Changed(); } }
        void Changed() { if (View != null) View.LayoutChanged(); }
    }

    public class GridViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject DetailTip { get; } = new AppearanceObject();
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
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
        public AppearanceObject BandPanelBackground { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanelBackground { get; } = new AppearanceObject();
    }

    public class GridView : ColumnView
    {
        public const int InvalidRowHandle = int.MinValue;

        public GridView() { OptionsView.View = this; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public string GroupPanelText { get; set; } = "";
        public Rectangle CustomizationFormBounds { get; set; }
        /// <summary>
        /// GroupCount is only stored, so rows are never grouped here; in the real view, setting it
        /// groups the rows by that many of the first sorted columns.
        /// </summary>
        public int GroupCount { get; set; }
        /// <summary>
        /// HorzScrollVisibility is only stored. The DataGridView shows its horizontal scroll bar
        /// whenever the columns overflow, so Never does not hide it as it does in the real view.
        /// </summary>
        public ScrollVisibility HorzScrollVisibility { get; set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        internal bool ValidateEditor(DevExpress.XtraEditors.BaseEdit ed)
        {
            var args = new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs(ed.EditValue);
            if (ValidatingEditor != null) ValidatingEditor(this, args);
            if (!args.Valid) MessageBox.Show(GridControl.FindForm(), string.IsNullOrEmpty(args.ErrorText) ? "Valor inválido" : args.ErrorText);
            else ed.EditValue = args.Value;
            return args.Valid;
        }
        public event KeyEventHandler KeyDown;

        public int FocusedRowHandle
        {
            get { return GridControl == null ? InvalidRowHandle : GridControl.FocusedRow; }
            set { if (GridControl != null) GridControl.FocusedRow = value; }
        }

        public int RowCount { get { var rows = GridControl == null ? null : GridControl.Rows; return rows == null ? 0 : rows.Count; } }

        public object GetRowCellValue(int rowHandle, string fieldName) { return GridControl == null ? null : RowData.Get(GridControl.RowAt(rowHandle), fieldName); }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var row = GridControl == null ? null : GridControl.RowAt(rowHandle);
            if (row == null || column == null) return;
            RowData.Set(row, column.FieldName, value);
            RaiseCellValueChanged(rowHandle, column);
        }

        public int[] GetSelectedRows() { return GridControl == null ? new int[0] : GridControl.SelectedRows(); }

        public void DeleteRow(int rowHandle)
        {
            var row = GridControl == null ? null : GridControl.RowAt(rowHandle);
            var drv = row as DataRowView;
            if (drv != null) drv.Delete();
            else if (row != null && !GridControl.Rows.IsFixedSize) GridControl.Rows.RemoveAt(rowHandle);
        }

        public void MoveFirst() { FocusedRowHandle = 0; }
        public void PostEditor() { if (GridControl != null) GridControl.PostEditor(); }
        public void UpdateCurrentRow()
        {
            PostEditor();
            var m = GridControl == null ? null : GridControl.Manager;
            if (m != null) m.EndCurrentEdit();
        }
        public void BestFitColumns() { if (GridControl != null) GridControl.Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells); }

        internal bool CanEdit(GridColumn col)
        {
            return OptionsBehavior.Editable && col.OptionsColumn.AllowEdit && !col.OptionsColumn.ReadOnly && (col.ColumnEdit == null || !col.ColumnEdit.ReadOnly);
        }

        internal virtual IEnumerable<GridColumn> VisibleColumns()
        {
            return Columns.Where(c => c.Visible).Select((c, i) => new { c, i })
                .OrderBy(x => x.c.VisibleIndex < 0 ? int.MaxValue : x.c.VisibleIndex).ThenBy(x => x.i).Select(x => x.c).ToList();
        }

        internal void RaiseFocusedRowChanged(int prev, int row) { if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, row)); }
        internal void RaiseSelectionChanged() { if (SelectionChanged != null) SelectionChanged(this, new SelectionChangedEventArgs()); }
        internal void RaiseCellValueChanged(int row, GridColumn col) { if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(row, col, GetRowCellValue(row, col))); }
        internal void RaiseKeyDown(KeyEventArgs e) { if (KeyDown != null) KeyDown(this, e); }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn { }

    public class GridBandColumnCollection : List<BandedGridColumn> { }

    public class GridBand
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public bool Visible { get; set; } = true;
        public GridBandColumnCollection Columns { get; } = new GridBandColumnCollection();
    }

    public class GridBandCollection : List<GridBand> { }

    // Shown as a plain grid: the visible columns of the visible bands, band by band.
    public class BandedGridView : GridView
    {
        public GridBandCollection Bands { get; } = new GridBandCollection();

        internal override IEnumerable<GridColumn> VisibleColumns()
        {
            return Bands.Where(b => b.Visible).SelectMany(b => b.Columns).Where(c => c.Visible && Columns.Contains(c)).Cast<GridColumn>().ToList();
        }
    }
}

namespace DevExpress.XtraGrid.Design
{
    public class XAppearances
    {
        public XAppearances(string fileName) { FileName = fileName; }
        public string FileName { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Registrator { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.Card { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.Layout { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { internal class NamespacePlaceholder { } }
