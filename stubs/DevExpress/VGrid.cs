// Stand-in for the DevExpress vertical grid (XtraVerticalGrid, Rows, Events): a scrollable panel with one line per row, on WinForms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Events
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(BaseRow row, int recordIndex, int cellIndex, object value) { Row = row; RecordIndex = recordIndex; CellIndex = cellIndex; Value = value; }
        public BaseRow Row { get; }
        public int RecordIndex { get; }
        public int CellIndex { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(BaseRow row, BaseRow oldRow) { Row = row; OldRow = oldRow; }
        public BaseRow Row { get; }
        public BaseRow OldRow { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class IndexChangedEventArgs : EventArgs
    {
        public IndexChangedEventArgs(int newIndex, int oldIndex) { NewIndex = newIndex; OldIndex = oldIndex; }
        public int NewIndex { get; }
        public int OldIndex { get; }
    }
    public delegate void IndexChangedEventHandler(object sender, IndexChangedEventArgs e);

    public class GetCustomRowCellStyleEventArgs : EventArgs
    {
        public GetCustomRowCellStyleEventArgs(BaseRow row, int recordIndex, int cellIndex, AppearanceObject appearance) { Row = row; RecordIndex = recordIndex; CellIndex = cellIndex; Appearance = appearance; }
        public BaseRow Row { get; }
        public int RecordIndex { get; }
        public int CellIndex { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void GetCustomRowCellStyleEventHandler(object sender, GetCustomRowCellStyleEventArgs e);
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public enum SeparatorKind { VertLine, String }

    /// <summary>
    /// Only AllowFocus is read in this stub, and only as the editor's TabStop, so Tab and arrow
    /// moves skip the row but a click on its caption or editor still focuses it; the move, size and
    /// customization-form flags have no effect here, unlike DevExpress, which applies them.
    /// </summary>
    public class VGridOptionsRow
    {
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class RowProperties
    {
        object value; string caption = ""; RepositoryItem rowEdit; bool readOnly;
        internal BaseRow Row;
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public string FieldName { get; set; } = "";
        public FormatInfo Format { get; } = new FormatInfo();
        public RepositoryItem RowEdit { get { return rowEdit; } set { rowEdit = value; Changed(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed(); } }
        public object Value
        {
            get { var g = Row?.Grid; return g != null && g.IsBound(this) ? g.GetBoundValue(this) : value; }
            set
            {
                var g = Row?.Grid;
                if (g != null && g.IsBound(this)) g.SetBoundValue(this, value); else this.value = value;
                g?.ShowValue(this);
            }
        }
        void Changed() { Row?.Grid?.RowsChanged(); }
    }
    public class EditorRowProperties : RowProperties { }
    public class MultiEditorRowProperties : RowProperties
    {
        public int CellWidth { get; set; } = 100;
        public int Width { get; set; } = 100;
    }
    public class MultiEditorRowPropertiesCollection : List<MultiEditorRowProperties>
    {
        internal BaseRow Owner;
        public new void Add(MultiEditorRowProperties p) { p.Row = Owner; base.Add(p); Owner.Grid?.RowsChanged(); }
        public new void AddRange(IEnumerable<MultiEditorRowProperties> ps) { foreach (var p in ps) { p.Row = Owner; base.Add(p); } Owner.Grid?.RowsChanged(); }
    }

    public class VGridRows : List<BaseRow>
    {
        internal BaseRow OwnerRow;
        internal VGridControlBase OwnerGrid;
        VGridControlBase Grid { get { return OwnerGrid ?? OwnerRow?.Grid; } }
        public new void Add(BaseRow r) { base.Add(r); Attach(r); }
        public new void AddRange(IEnumerable<BaseRow> rows) { foreach (var r in rows) { base.Add(r); Attach(r); } }
        public new void Remove(BaseRow r) { base.Remove(r); Grid?.RowsChanged(); }
        public new void Clear() { base.Clear(); Grid?.RowsChanged(); }
        void Attach(BaseRow r) { r.ParentRow = OwnerRow; r.Owner = this; r.SetGrid(Grid); Grid?.RowsChanged(); }
        public BaseRow this[string name]
        {
            get
            {
                foreach (var r in this) { if (r.Name == name) return r; var c = r.ChildRows[name]; if (c != null) return c; }
                return null;
            }
        }
    }

    public class BaseRow
    {
        bool visible = true, enabled = true; int height = -1;
        internal VGridControlBase Grid;
        internal BaseRow ParentRow;
        internal VGridRows Owner;
        protected BaseRow() { ChildRows = new VGridRows { OwnerRow = this }; }
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public VGridRows ChildRows { get; }
        public VGridOptionsRow OptionsRow { get; } = new VGridOptionsRow();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public RowProperties Properties { get { return GetProperties(); } }
        protected virtual RowProperties GetProperties() { return null; }
        public int Index { get { return Owner == null ? -1 : Owner.IndexOf(this); } }
        public BaseRow ParentRowItem { get { return ParentRow; } }
        public bool Visible { get { return visible; } set { visible = value; Grid?.RowsChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Grid?.RowsChanged(); } }
        public int Height { get { return height; } set { height = value; Grid?.RowsChanged(); } }
        internal virtual IEnumerable<RowProperties> Cells { get { yield break; } }
        internal void SetGrid(VGridControlBase g)
        {
            Grid = g;
            foreach (var p in Cells) p.Row = this;
            foreach (var c in ChildRows) { c.ParentRow = this; c.Owner = ChildRows; c.SetGrid(g); }
        }
    }

    public class CategoryRow : BaseRow
    {
        bool expanded = true;
        readonly RowProperties props = new RowProperties();
        public CategoryRow() { props.Row = this; }
        public CategoryRow(string caption) : this() { props.Caption = caption; }
        protected override RowProperties GetProperties() { return props; }
        public new RowProperties Properties { get { return props; } }
        public bool Expanded { get { return expanded; } set { expanded = value; Grid?.RowsChanged(); } }
    }

    public class EditorRow : BaseRow
    {
        readonly EditorRowProperties props = new EditorRowProperties();
        public EditorRow() { props.Row = this; }
        public EditorRow(string fieldName) : this() { props.FieldName = fieldName; }
        public new EditorRowProperties Properties { get { return props; } }
        protected override RowProperties GetProperties() { return props; }
        internal override IEnumerable<RowProperties> Cells { get { yield return props; } }
    }

    public class MultiEditorRow : BaseRow
    {
        public MultiEditorRow() { PropertiesCollection = new MultiEditorRowPropertiesCollection { Owner = this }; }
        public MultiEditorRowPropertiesCollection PropertiesCollection { get; }
        protected override RowProperties GetProperties() { return PropertiesCollection.Count > 0 ? PropertiesCollection[0] : null; }
        /// <summary>
        /// Neither separator setting is read in this stub: cells of a multi-editor row are placed
        /// side by side with no separator between them, unlike DevExpress, which draws the chosen
        /// line or string.
        /// </summary>
        public SeparatorKind SeparatorKind { get; set; }
        public string SeparatorString { get; set; }
        internal override IEnumerable<RowProperties> Cells { get { return PropertiesCollection; } }
    }
}

namespace DevExpress.XtraVerticalGrid
{
    public enum LayoutViewStyle { SingleRecordView, MultiRecordView, BandsView, MultiRecord }
    public enum ScrollVisibility { Never, Always, Auto, Vertical, Horizontal }
    public enum ShowButtonModeEnum { ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    /// <summary>
    /// Of these appearances this stub reads only the fonts of Category, RowHeaderPanel and
    /// RecordValue and the fore color of RowHeaderPanel; the focused row is highlighted with fixed
    /// system colors, and the other entries have no effect, unlike DevExpress, which applies them
    /// when painting.
    /// </summary>
    public class VGridAppearanceCollection
    {
        public AppearanceObject BandBorder { get; } = new AppearanceObject();
        public AppearanceObject Category { get; } = new AppearanceObject();
        public AppearanceObject CategoryExpandButton { get; } = new AppearanceObject();
        public AppearanceObject DisabledRecordValue { get; } = new AppearanceObject();
        public AppearanceObject DisabledRow { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject ExpandButton { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRecord { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject ModifiedRecordValue { get; } = new AppearanceObject();
        public AppearanceObject ModifiedRow { get; } = new AppearanceObject();
        public AppearanceObject PressedRow { get; } = new AppearanceObject();
        public AppearanceObject ReadOnlyRecordValue { get; } = new AppearanceObject();
        public AppearanceObject ReadOnlyRow { get; } = new AppearanceObject();
        public AppearanceObject RecordValue { get; } = new AppearanceObject();
        public AppearanceObject RowHeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    /// <summary>
    /// Only ShowRows is read in this stub, to hide the row captions; the other view options are
    /// stored and ignored, unlike DevExpress.
    /// </summary>
    public class VGridOptionsView
    {
        public bool AutoScaleBands { get; set; }
        public bool ShowButtons { get; set; } = true;
        public bool ShowFocusedFrame { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowRows { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
    }

    public class VGridOptionsBehavior
    {
        public bool AutoFocusNewRecord { get; set; }
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool Editable { get; set; } = true;
        public bool ResizeHeaderPanel { get; set; } = true;
        public bool ResizeRowHeaders { get; set; } = true;
        public bool ResizeRowValues { get; set; } = true;
        public bool UseEnterAsTab { get; set; }
    }

    // The rows laid out top-down in a scrolling panel: category header lines, caption + live editor per cell.
    public class VGridControlBase : EditorContainer
    {
        /// <summary>
        /// A live editor control is created for every cell of every visible row here, while the
        /// DevExpress vertical grid paints its cells itself and opens one in-place editor only for
        /// the cell being edited; code that walks child controls or counts editors sees different
        /// results in this stub.
        /// </summary>
        class Cell { public RowProperties P; public BaseRow Row; public int Index; public Label Caption; public BaseEdit Editor; public RepositoryItem Item; public RepositoryItemTextEdit Default; public bool Dirty; }

        readonly Panel body = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
        readonly Dictionary<RowProperties, Cell> cells = new Dictionary<RowProperties, Cell>();
        readonly Dictionary<BaseRow, Label> headers = new Dictionary<BaseRow, Label>();
        readonly List<Cell> order = new List<Cell>();
        bool initializing, silent, laying;
        BaseRow focusedRow; int focusedCell;
        object dataSource; string dataMember = "";
        CurrencyManager cm; BindingContext ownContext; DataTable table;

        public VGridControlBase()
        {
            Rows = new VGridRows { OwnerGrid = this };
            Controls.Add(body);
            body.Click += (s, e) => OnClick(e);
            Size = new Size(200, 150);
        }
        public VGridRows Rows { get; }
        public VGridAppearanceCollection Appearance { get; } = new VGridAppearanceCollection();
        public VGridOptionsView OptionsView { get; } = new VGridOptionsView();
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        public AppearanceObject ScrollsStyle { get; } = new AppearanceObject();
        public Rectangle CustomizationFormBounds { get; set; }
        /// <summary>
        /// LayoutStyle is stored but never read in this stub, which always shows only the current
        /// record, unlike DevExpress, where the multi-record and bands styles show several records
        /// side by side.
        /// </summary>
        public LayoutViewStyle LayoutStyle { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        /// <summary>
        /// ScrollVisibility is ignored in this stub: the inner panel always scrolls automatically,
        /// unlike DevExpress, which honours this setting.
        /// </summary>
        public ScrollVisibility ScrollVisibility { get; set; }
        public int RecordWidth { get; set; }
        public int RowHeaderWidth { get; set; } = 100;

        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event IndexChangedEventHandler FocusedRecordCellChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event GetCustomRowCellStyleEventHandler RecordCellStyle;

        public object DataSource { get { return dataSource; } set { dataSource = value; Unbind(); RefreshValues(); } }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; Unbind(); RefreshValues(); } }

        public override void BeginInit() { initializing = true; }
        public override void EndInit() { initializing = false; RowsChanged(); }

        // ---- focus / editing
        public BaseRow FocusedRow
        {
            get { return focusedRow ?? Rows.FirstOrDefault(r => r.Visible); }
            set
            {
                if (value == null) return;
                SetFocused(value, value == focusedRow ? focusedCell : 0);
                if (ContainsFocus) ShowEditor();
            }
        }
        public int FocusedRecordCellIndex { get { return focusedCell; } }
        public void ShowEditor()
        {
            var c = FocusedCellObj() ?? order.FirstOrDefault(x => x.Editor.TabStop && x.Row.Enabled);
            if (c == null) return;
            if (c.Editor.CanFocus) c.Editor.Focus();
            else if (IsHandleCreated) BeginInvoke((Action)(() => { if (c.Editor.CanFocus) c.Editor.Focus(); }));
        }
        public void CloseEditor() { PostEditor(); }
        public bool PostEditor() { var c = FocusedCellObj(); return c == null || Post(c); }
        public void UpdateFocusedRecord() { PostEditor(); try { Manager()?.EndCurrentEdit(); } catch (Exception) { } }
        public void FocusFirst()
        {
            var c = order.FirstOrDefault(x => x.Editor.TabStop && x.Row.Enabled);
            if (c == null) return;
            SetFocused(c.Row, c.Index);
            ShowEditor();
        }
        public override void Refresh() { RefreshValues(); base.Refresh(); }

        Cell FocusedCellObj()
        {
            if (focusedRow == null) return null;
            var p = focusedRow.Cells.ElementAtOrDefault(focusedCell) ?? focusedRow.Cells.FirstOrDefault();
            Cell c;
            return p != null && cells.TryGetValue(p, out c) && order.Contains(c) ? c : null;
        }
        void SetFocused(BaseRow row, int cell)
        {
            var old = focusedRow; int oldCell = focusedCell;
            focusedRow = row; focusedCell = cell;
            foreach (var c in order) c.Caption.BackColor = c.Row == row ? SystemColors.Highlight : SystemColors.Control;
            foreach (var c in order) c.Caption.ForeColor = c.Row == row ? SystemColors.HighlightText : HeaderColor();
            if (old != row) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(row, old));
            if (old != row || oldCell != cell) FocusedRecordCellChanged?.Invoke(this, new IndexChangedEventArgs(cell, oldCell));
        }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (order.Count > 0) ShowEditor(); }
        protected override void OnResize(EventArgs e) { base.OnResize(e); if (!initializing) LayoutRows(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); LayoutRows(); }
        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); Unbind(); RefreshValues(); }
        protected override void Dispose(bool disposing) { base.Dispose(disposing); if (disposing) Unbind(); }

        bool Post(Cell c)
        {
            if (!c.Dirty || silent) return true;
            var args = new BaseContainerValidateEditorEventArgs(c.Editor.EditValue);
            ValidatingEditor?.Invoke(this, args);
            c.Dirty = false;
            if (!args.Valid)
            {
                string msg = string.IsNullOrEmpty(args.ErrorText) ? "Valor inválido" : args.ErrorText;
                ShowValue(c.P);
                if (IsHandleCreated) BeginInvoke((Action)(() => MessageBox.Show(FindForm(), msg, Text)));
                return false;
            }
            var old = c.P.Value;
            if (Equals(old, args.Value) || (old == DBNull.Value && args.Value == null)) return true;
            silent = true;
            try { c.P.Value = args.Value; } finally { silent = false; }
            // The record index passed here is always 0 in this stub, because it shows only the
            // current record, unlike DevExpress, which reports the index of the record the edited
            // cell belongs to.
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(c.Row, 0, c.Index, args.Value));
            return true;
        }

        void Move(Cell from, int step)
        {
            int i = order.IndexOf(from) + step;
            while (i >= 0 && i < order.Count && !(order[i].Editor.TabStop && order[i].Row.Enabled)) i += step;
            if (i < 0 || i >= order.Count) return;
            SetFocused(order[i].Row, order[i].Index);
            order[i].Editor.Focus();
        }

        // ---- values
        internal bool IsBound(RowProperties p) { return dataSource != null && !string.IsNullOrEmpty(p.FieldName); }
        CurrencyManager Manager()
        {
            if (cm != null || dataSource == null) return cm;
            var bc = BindingContext ?? (ownContext ?? (ownContext = new BindingContext()));
            try { cm = bc[dataSource, dataMember] as CurrencyManager; } catch (ArgumentException) { return null; }
            if (cm == null) return null;
            cm.CurrentChanged += BindingChanged; cm.ItemChanged += BindingChanged; cm.ListChanged += BindingChanged;
            // a value set on a row in edit (a row value written through the grid opens one) raises no list change
            table = (cm.List as DataView)?.Table;
            if (table != null) table.ColumnChanged += BindingChanged;
            return cm;
        }
        void Unbind()
        {
            if (cm == null) return;
            cm.CurrentChanged -= BindingChanged; cm.ItemChanged -= BindingChanged; cm.ListChanged -= BindingChanged;
            if (table != null) table.ColumnChanged -= BindingChanged;
            cm = null; table = null;
        }
        void BindingChanged(object s, EventArgs e) { RefreshValues(); }
        PropertyDescriptor Field(RowProperties p, out object current)
        {
            current = null;
            var m = Manager();
            if (m == null || m.Count == 0 || m.Position < 0) return null;
            current = m.Current;
            return m.GetItemProperties().Find(p.FieldName, true);
        }
        internal object GetBoundValue(RowProperties p) { object cur; var pd = Field(p, out cur); return pd == null ? null : pd.GetValue(cur); }
        internal void SetBoundValue(RowProperties p, object v)
        {
            object cur; var pd = Field(p, out cur);
            if (pd == null) return;
            try { pd.SetValue(cur, v ?? DBNull.Value); } catch (Exception) { }
        }
        internal void ShowValue(RowProperties p)
        {
            Cell c;
            if (!cells.TryGetValue(p, out c) || c.Editor == null) return;
            c.Dirty = false;
            c.Editor.SetValueSilent(p.Value);
        }
        void RefreshValues() { foreach (var p in cells.Keys.ToList()) ShowValue(p); }

        // ---- layout
        internal void RowsChanged() { if (!initializing && !laying) LayoutRows(); }

        Font Use(AppearanceObject a, Font f) { return a != null && a.Options.UseFont && a.Font != null ? a.Font : f; }
        Color HeaderColor() { var a = Appearance.RowHeaderPanel; return a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : SystemColors.ControlText; }

        Cell EnsureCell(RowProperties p, BaseRow row, int index)
        {
            Cell c;
            if (!cells.TryGetValue(p, out c))
            {
                c = new Cell { P = p, Caption = new Label { TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true, BackColor = SystemColors.Control } };
                c.Caption.Click += (s, e) => { OnClick(e); if (c.Editor.CanFocus) c.Editor.Focus(); };
                body.Controls.Add(c.Caption);
                cells[p] = c;
            }
            c.Row = row; c.Index = index; p.Row = row;
            RepositoryItem item = p.RowEdit;
            if (item == null)
            {
                if (c.Default == null) c.Default = new RepositoryItemTextEdit();
                c.Default.DisplayFormat.FormatType = p.Format.FormatType;
                c.Default.DisplayFormat.FormatString = p.Format.FormatString;
                item = c.Default;
            }
            if (c.Editor == null || c.Item != item)
            {
                if (c.Editor != null) { body.Controls.Remove(c.Editor); c.Editor.Dispose(); }
                c.Item = item;
                var ed = c.Editor = item.CreateEditor();
                ed.EditValueChanged += (s, e) =>
                {
                    if (silent || c.Editor != ed) return;
                    c.Dirty = true;
                    CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(c.Row, 0, c.Index, ed.EditValue));
                };
                ed.Enter += (s, e) => { if (c.Editor == ed) SetFocused(c.Row, c.Index); };
                ed.Leave += (s, e) => { if (c.Editor == ed) Post(c); };
                ed.KeyDown += (s, e) =>
                {
                    if (c.Editor != ed) return;
                    if (e.KeyCode == Keys.Enter) { Post(c); if (OptionsBehavior.UseEnterAsTab) BeginInvoke((Action)(() => { if (!e.Handled) Move(c, 1); })); }
                    else if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && !e.Alt && !(ed is MemoEdit))
                        BeginInvoke((Action)(() => { if (!e.Handled) Move(c, e.KeyCode == Keys.Up ? -1 : 1); }));
                };
                body.Controls.Add(ed);
                ShowValue(p);
            }
            return c;
        }

        void LayoutRows()
        {
            if (laying) return;
            laying = true;
            try { DoLayout(); } finally { laying = false; }
        }

        void DoLayout()
        {
            body.SuspendLayout();
            var used = new HashSet<Control>();
            order.Clear();
            int y = 0, tab = 0;
            int total = 0;
            foreach (var r in Rows) total += Measure(r);
            int W = Math.Max(20, body.ClientSize.Width - (total > body.ClientSize.Height ? SystemInformation.VerticalScrollBarWidth : 0));
            var pt = body.AutoScrollPosition;
            foreach (var r in Rows) Place(r, ref y, ref tab, W, pt, used);
            foreach (Control c in body.Controls) if (!used.Contains(c)) c.Visible = false;
            body.ResumeLayout();
            int ri = 0;
            foreach (var c in order)
            {
                // RecordCellStyle is raised only once per cell on each layout pass, and only the
                // fore and back colors it sets are applied, to the editor control; a handler whose
                // result changes later takes effect at the next layout, not at the next repaint,
                // unlike DevExpress, which raises it while painting cells.
                if (RecordCellStyle == null) break;
                var a = new AppearanceObject();
                RecordCellStyle(this, new GetCustomRowCellStyleEventArgs(c.Row, 0, c.Index, a));
                if (!a.ForeColor.IsEmpty) c.Editor.ForeColor = a.ForeColor;
                if (!a.BackColor.IsEmpty) c.Editor.BackColor = a.BackColor;
                ri++;
            }
            if (focusedRow != null) SetFocusedQuiet();
        }
        void SetFocusedQuiet() { foreach (var c in order) { bool f = c.Row == focusedRow; c.Caption.BackColor = f ? SystemColors.Highlight : SystemColors.Control; c.Caption.ForeColor = f ? SystemColors.HighlightText : HeaderColor(); } }

        int LineHeight(BaseRow r)
        {
            if (r.Height > 0) return r.Height;
            Font f = Use(Appearance.RecordValue, Font);
            foreach (var p in r.Cells) if (p.RowEdit != null) f = Use(p.RowEdit.Appearance, f);
            int h = Math.Max(20, Math.Max(f.Height, Use(Appearance.RowHeaderPanel, Font).Height) + 8);
            if (r.Cells.Any(p => p.RowEdit is RepositoryItemMemoEdit || p.RowEdit is RepositoryItemPictureEdit)) h = Math.Max(h, 3 * f.Height + 8);
            return h;
        }
        int Measure(BaseRow r)
        {
            if (!r.Visible) return 0;
            int h = r is CategoryRow ? Math.Max(20, Use(Appearance.Category, Font).Height + 6) : LineHeight(r);
            if (!(r is CategoryRow) || ((CategoryRow)r).Expanded) foreach (var c in r.ChildRows) h += Measure(c);
            return h;
        }

        void Place(BaseRow row, ref int y, ref int tab, int W, Point scroll, HashSet<Control> used)
        {
            if (!row.Visible) return;
            row.SetGrid(this);
            var cat = row as CategoryRow;
            if (cat != null)
            {
                Label h;
                if (!headers.TryGetValue(row, out h))
                {
                    h = new Label { TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true, BackColor = SystemColors.ControlDark, ForeColor = SystemColors.ControlLightLight };
                    h.Click += (s, e) => { OnClick(e); cat.Expanded = !cat.Expanded; };
                    headers[row] = h; body.Controls.Add(h);
                }
                var f = Use(Appearance.Category, Font);
                h.Font = new Font(f, FontStyle.Bold);
                h.Text = (cat.Expanded ? "\u25BE " : "\u25B8 ") + cat.Properties.Caption;
                int hh = Math.Max(20, f.Height + 6);
                h.Bounds = new Rectangle(scroll.X, y + scroll.Y, W, hh - 1);
                h.Visible = true; used.Add(h);
                y += hh;
                if (cat.Expanded) foreach (var c in row.ChildRows) Place(c, ref y, ref tab, W, scroll, used);
                return;
            }
            var props = row.Cells.ToList();
            int lh = LineHeight(row);
            bool heads = OptionsView.ShowRows;
            double weight = 0;
            var multi = row as MultiEditorRow;
            foreach (var p in props)
            {
                var mp = p as MultiEditorRowProperties;
                weight += (heads ? (mp != null ? mp.Width : HeaderWidth(W)) : 0) + (mp != null ? mp.CellWidth : W - HeaderWidth(W));
            }
            double scale = weight > 0 ? W / weight : 1;
            double x = 0;
            for (int i = 0; i < props.Count; i++)
            {
                var p = props[i];
                var mp = p as MultiEditorRowProperties;
                var c = EnsureCell(p, row, i);
                int hw = heads ? (int)((mp != null ? mp.Width : HeaderWidth(W)) * scale) : 0;
                int cw = (int)((mp != null ? mp.CellWidth : W - HeaderWidth(W)) * scale);
                if (i == props.Count - 1) cw = W - (int)x - hw;
                c.Caption.Text = p.Caption;
                c.Caption.Font = Use(Appearance.RowHeaderPanel, Font);
                c.Caption.Bounds = new Rectangle((int)x + scroll.X, y + scroll.Y, Math.Max(hw - 1, 0), lh - 1);
                c.Caption.Visible = hw > 0; used.Add(c.Caption);
                var ed = c.Editor;
                ed.Font = Use(Appearance.RecordValue, Font);
                ed.Bounds = new Rectangle((int)x + hw + scroll.X, y + scroll.Y, Math.Max(cw - 1, 10), lh - 1);
                ed.Enabled = row.Enabled;
                ed.HostReadOnly = p.ReadOnly || !OptionsBehavior.Editable;
                ed.TabStop = row.OptionsRow.AllowFocus;
                ed.TabIndex = tab++;
                ed.Visible = true; used.Add(ed);
                order.Add(c);
                x += hw + cw;
            }
            y += lh;
            foreach (var c in row.ChildRows) Place(c, ref y, ref tab, W, scroll, used);
        }
        int HeaderWidth(int W)
        {
            if (RecordWidth > 0) return (int)((long)W * RowHeaderWidth / (RowHeaderWidth + RecordWidth));
            return Math.Min(RowHeaderWidth, W / 2);
        }
    }

    public class VGridControl : VGridControlBase { }
}
