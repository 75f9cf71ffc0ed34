// Stand-in for the DevExpress XtraEditors editors (ButtonEdit, LookUpEdit, combos, date, calc, spin, memo, check, picture, radio, progress), on WinForms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Undo, Redo, Delete, Separator, Combo, DropDown, Ellipsis, SpinUp, SpinDown, SpinLeft, SpinRight }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// The isLeft and imageAlignment arguments are dropped in this stub, so every button ends
        /// up docked at the right edge, unlike DevExpress, where IsLeft places the button at the
        /// left of the text box.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, HorzAlignment imageAlignment, Image image, KeyShortcut shortcut)
        { Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; Image = image; Shortcut = shortcut; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public object Tag { get; set; }
        public int Index { get; internal set; }
    }
    public class EditorButtonCollection : List<EditorButton> { }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ClosedEventArgs : EventArgs { }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class ComboBoxItem
    {
        public ComboBoxItem(object value) { Value = value; }
        public object Value { get; set; }
        public override string ToString() { return Convert.ToString(Value); }
    }
    public class ComboBoxItemCollection : List<object> { }

    public class ImageComboBoxItem : ComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex) : base(value) { Description = description; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() { return Description; }
    }
    public class ImageComboBoxItemCollection : List<ImageComboBoxItem>
    {
        public void Add(object item)
        {
            var ic = item as ImageComboBoxItem;
            var c = item as ComboBoxItem;
            base.Add(ic ?? new ImageComboBoxItem(Convert.ToString(c != null ? c.Value : item), c != null ? c.Value : item, -1));
        }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment, ColumnSortOrder.None) { }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder)
        {
            FieldName = fieldName; Caption = caption; Width = width; Visible = visible; Alignment = alignment; SortOrder = sortOrder;
            FormatType = formatType; FormatString = formatString;
        }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
        public HorzAlignment Alignment { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }
    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName] { get { return Find(c => c.FieldName == fieldName); } }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }
    public class RadioGroupItemCollection : List<RadioGroupItem> { }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles style;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return style; } set { style = value; OnChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object s, ButtonPressedEventArgs e) { ButtonClick?.Invoke(s, e); }
        public override BaseEdit CreateEditor() { return Attach(new ButtonEdit()); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        /// <summary>
        /// PopupSizeable, the drop-down appearances, CloseUpKey and ImmediatePopup are only stored
        /// here and never read, whereas DevExpress uses them to make the popup resizable, style it,
        /// close it by key and open it as soon as the text gets focus.
        /// </summary>
        public bool PopupSizeable { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownHeader { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownHeaderHighlight { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownHighlight { get; } = new AppearanceObject();
        public KeyShortcut CloseUpKey { get; set; }
        public bool ImmediatePopup { get; set; }
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        internal void RaisePopup(object s) { Popup?.Invoke(s, EventArgs.Empty); }
        internal void RaiseCloseUp(object s) { CloseUp?.Invoke(s, EventArgs.Empty); }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public override BaseEdit CreateEditor() { return Attach(new PopupContainerEdit()); }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource; string displayMember = "", valueMember = "";
        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnChanged(); } }
        /// <summary>
        /// SearchMode is stored but never read in this stub; typing one character only opens the
        /// list on the first row whose display text starts with it, unlike DevExpress, where
        /// SearchMode chooses between incremental search in the popup, auto-completion in the text
        /// box and filtering of rows.
        /// </summary>
        public SearchMode SearchMode { get; set; }

        internal IList GetRows()
        {
            if (dataSource == null) return new object[0];
            try { return ListBindingHelper.GetList(dataSource, "") as IList ?? new object[0]; } catch { return new object[0]; }
        }
        internal static object Field(IList list, object row, string name)
        {
            if (row == null || string.IsNullOrEmpty(name)) return null;
            var pd = ListBindingHelper.GetListItemProperties(list).Find(name, true);
            return pd == null ? null : pd.GetValue(row);
        }
        internal object FindRow(object value)
        {
            if (value == null || value == DBNull.Value) return null;
            var list = GetRows();
            string vm = valueMember.Length > 0 ? valueMember : displayMember;
            foreach (var r in list)
            {
                var v = Field(list, r, vm);
                if (Equals(v, value) || (v != null && Convert.ToString(v) == Convert.ToString(value))) return r;
            }
            return null;
        }
        public object GetKeyValue(object row) { return Field(GetRows(), row, valueMember.Length > 0 ? valueMember : displayMember); }
        public override string GetDisplayText(object v)
        {
            if (v == null || v == DBNull.Value) return NullText;
            var row = FindRow(v);
            if (row == null) return "";
            var d = Field(GetRows(), row, displayMember.Length > 0 ? displayMember : valueMember);
            return d == null || d == DBNull.Value ? "" : Convert.ToString(d);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public override BaseEdit CreateEditor() { return Attach(new LookUpEdit()); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        internal virtual IList ItemList { get { return Items; } }
        public bool AllowFocused { get; set; } = true;
        public bool AutoComplete { get; set; } = true;
        /// <summary>
        /// DropDownRows is never read here: the popup list always shows between one and ten rows,
        /// unlike DevExpress, which sizes the drop-down to DropDownRows rows.
        /// </summary>
        public int DropDownRows { get; set; } = 7;
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object s) { SelectedIndexChanged?.Invoke(s, EventArgs.Empty); }
        internal virtual object ItemValue(object item) { return item; }
        internal int IndexOfValue(object v)
        {
            var l = ItemList;
            for (int i = 0; i < l.Count; i++) { var iv = ItemValue(l[i]); if (Equals(iv, v) || (v != null && iv != null && Convert.ToString(iv) == Convert.ToString(v))) return i; }
            return -1;
        }
        public override string GetDisplayText(object v)
        {
            int i = IndexOfValue(v);
            return i >= 0 ? Convert.ToString(ItemList[i]) : base.GetDisplayText(v);
        }
        public override BaseEdit CreateEditor() { return Attach(new ComboBoxEdit()); }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        internal override IList ItemList { get { return Items; } }
        internal override object ItemValue(object item) { var c = item as ComboBoxItem; return c != null ? c.Value : item; }
        public ImageCollection SmallImages { get; set; }
        public ImageCollection LargeImages { get; set; }
        public override BaseEdit CreateEditor() { return Attach(new ImageComboBoxEdit()); }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        public override string GetDisplayText(object v)
        {
            if (v is DateTime && DisplayFormat.FormatType == FormatType.None) return ((DateTime)v).ToShortDateString();
            return base.GetDisplayText(v);
        }
        public override BaseEdit CreateEditor() { return Attach(new DateEdit()); }
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        protected internal override bool NumericValue { get { return true; } }
        public override BaseEdit CreateEditor() { return Attach(new CalcEdit()); }
    }

    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit
    {
        protected internal override bool NumericValue { get { return true; } }
    }
    public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        public decimal Increment { get; set; } = 1;
        public override BaseEdit CreateEditor() { return Attach(new SpinEdit()); }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public int LinesCount { get; set; }
        public override BaseEdit CreateEditor() { return Attach(new MemoEdit()); }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; } = "";
        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object s) { CheckedChanged?.Invoke(s, EventArgs.Empty); }
        /// <summary>
        /// The display text here is fixed as "Sí" for true and empty for anything else, including
        /// null, whereas DevExpress builds the text from the editor's check state.
        /// </summary>
        public override string GetDisplayText(object v) { return v is bool && (bool)v ? "Sí" : ""; }
        public override BaseEdit CreateEditor() { return Attach(new CheckEdit()); }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public int CustomHeight { get; set; }
        public PictureSizeMode SizeMode { get; set; }
        public override string GetDisplayText(object v) { return ""; }
        public override BaseEdit CreateEditor() { return Attach(new PictureEdit()); }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public override string GetDisplayText(object v) { var i = Items.Find(x => Equals(x.Value, v)); return i != null ? i.Description : base.GetDisplayText(v); }
        public override BaseEdit CreateEditor() { return Attach(new RadioGroup()); }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
    }
}

namespace DevExpress.XtraEditors
{
    // Editor with buttons docked at its right; each raises ButtonClick (editor and Properties).
    public class ButtonEdit : TextEdit
    {
        readonly List<Control> shown = new List<Control>();
        string layoutKey;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        public event ButtonPressedEventHandler ButtonClick;
        protected override bool TextEditable { get { var p = base.Properties as RepositoryItemButtonEdit; return p == null || p.TextEditStyle == TextEditStyles.Standard; } }

        protected virtual IList<EditorButton> VisibleButtons() { return Properties.Buttons.Where(b => b.Visible).ToList(); }

        protected override void OnLayout(LayoutEventArgs e)
        {
            if (MaskBox != null && base.Properties is RepositoryItemButtonEdit) BuildButtons();
            base.OnLayout(e);
        }
        protected override void ApplyProperties() { base.ApplyProperties(); if (MaskBox != null && base.Properties is RepositoryItemButtonEdit) { layoutKey = null; BuildButtons(); } }

        void BuildButtons()
        {
            var list = VisibleButtons();
            for (int i = 0; i < Properties.Buttons.Count; i++) Properties.Buttons[i].Index = i;
            string key = string.Join(",", list.Select(b => b.Kind + b.Caption + b.Enabled + b.Width));
            if (key == layoutKey) return;
            layoutKey = key;
            foreach (var c in shown) { Controls.Remove(c); c.Dispose(); }
            shown.Clear();
            foreach (var b in list)
            {
                var btn = new EditButton { Dock = DockStyle.Right, Width = b.Width > 0 ? b.Width : 20, Enabled = b.Enabled, Glyph = ButtonText(b), Image = b.Image, Tag = b, TabStop = false };
                // ButtonClick fires here on the left mouse-button press, while DevExpress raises
                // ButtonPressed on press and ButtonClick only after the button is released over
                // it.
                btn.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left) PerformButtonClick((EditorButton)((Control)s).Tag); };
                shown.Add(btn);
                Controls.Add(btn);
            }
            MaskBox.BringToFront();
        }
        static string ButtonText(EditorButton b)
        {
            switch (b.Kind)
            {
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: case ButtonPredefines.SpinDown:
                case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "";
                case ButtonPredefines.Ellipsis: return "...";
                case ButtonPredefines.Close: case ButtonPredefines.Delete: return "X";
                case ButtonPredefines.OK: return "OK";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                default: return b.Image != null ? "" : b.Caption;
            }
        }
        public void PerformButtonClick(EditorButton b)
        {
            if (!Enabled) return;
            MaskBox.Focus();
            var e = new ButtonPressedEventArgs(b);
            OnButtonClick(e);
        }
        protected virtual void OnButtonClick(ButtonPressedEventArgs e)
        {
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }

        class EditButton : Button
        {
            public EditButton() { SetStyle(ControlStyles.Selectable, false); }
            public string Glyph = "";
            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                var b = Tag as EditorButton;
                if (b == null || b.Image != null) return;
                if (Glyph != "") { TextRenderer.DrawText(e.Graphics, Glyph, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding); return; }
                int cx = Width / 2, cy = Height / 2;
                var pts = b.Kind == ButtonPredefines.Up || b.Kind == ButtonPredefines.SpinUp
                    ? new[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 2) }
                    : new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) };
                e.Graphics.FillPolygon(Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText, pts);
            }
        }
    }

    // Editor with a drop-down list (a ListView in a ToolStripDropDown).
    public class PopupBaseEdit : ButtonEdit
    {
        ToolStripDropDown drop;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }
        public bool IsPopupOpen { get { return drop != null && drop.Visible; } }

        protected override IList<EditorButton> VisibleButtons()
        {
            var l = base.VisibleButtons();
            if (Properties.Buttons.Count == 0 && HasPopup) l.Add(new EditorButton(ButtonPredefines.Combo));
            return l;
        }
        protected virtual bool HasPopup { get { return true; } }
        protected override void OnButtonClick(ButtonPressedEventArgs e)
        {
            base.OnButtonClick(e);
            if (HasPopup && (e.Button.Kind == ButtonPredefines.Combo || e.Button.Kind == ButtonPredefines.DropDown)) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); }
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || !HasPopup) return;
            if ((e.Alt && e.KeyCode == Keys.Down) || e.KeyCode == Keys.F4) { ShowPopup(); e.Handled = true; }
        }

        protected virtual Control CreatePopupControl() { return null; }

        public virtual void ShowPopup()
        {
            if (IsReadOnly || !Enabled || IsPopupOpen) return;
            var c = CreatePopupControl();
            if (c == null) return;
            Properties.RaisePopup(this);
            if (drop != null) drop.Dispose();
            drop = new ToolStripDropDown { AutoClose = true, Padding = Padding.Empty };
            var host = new ToolStripControlHost(c) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = c.Size };
            drop.Items.Add(host);
            var d = drop;
            EventHandler idle = null;
            idle = (s, e) => { if (!Visible || !ContainsFocus && !d.ContainsFocus && d.Visible && FindForm() != Form.ActiveForm && Form.ActiveForm != null) d.Close(); };
            Application.Idle += idle;
            drop.Closed += (s, e) => { Application.Idle -= idle; Properties.RaiseCloseUp(this); };
            drop.Show(this, new Point(0, Height));
            c.Focus();
        }
        public void ClosePopup() { if (drop != null && drop.Visible) drop.Close(); if (Visible) MaskBox.Focus(); }
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); if (!Visible && IsPopupOpen) drop.Close(); }
        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); if (IsPopupOpen) drop.Close(); }
        protected override void Dispose(bool disposing) { if (disposing && drop != null) drop.Dispose(); base.Dispose(disposing); }

        // a list for the popup: rows of cells, the given selected row; pick(index) called on click / Enter
        protected ListView CreateList(string[] captions, int[] widths, IList<string[]> rows, int selected, Action<int> pick)
        {
            var lv = new ListView { View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false, Font = Font };
            lv.HeaderStyle = captions.Length > 1 || captions.Any(c => !string.IsNullOrEmpty(c)) ? ColumnHeaderStyle.Nonclickable : ColumnHeaderStyle.None;
            int total = 0;
            for (int i = 0; i < captions.Length; i++) { int w = widths[i] > 0 ? widths[i] : 100; lv.Columns.Add(captions[i], w); total += w; }
            foreach (var r in rows) lv.Items.Add(new ListViewItem(r));
            if (selected >= 0 && selected < lv.Items.Count) { lv.Items[selected].Selected = true; lv.Items[selected].Focused = true; lv.EnsureVisible(selected); }
            int rowH = Math.Max(Font.Height + 4, 18);
            lv.Size = new Size(Math.Max(Width, total + 22), Math.Min(Math.Max(rows.Count, 1), 10) * rowH + (lv.HeaderStyle == ColumnHeaderStyle.None ? 6 : rowH + 6));
            Action choose = () => { if (lv.SelectedIndices.Count > 0) { int i = lv.SelectedIndices[0]; ClosePopup(); pick(i); } };
            lv.MouseClick += (s, e) => choose();
            lv.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab) { choose(); e.Handled = true; }
                else if (e.KeyCode == Keys.Escape) { ClosePopup(); e.Handled = true; }
            };
            return lv;
        }
    }

    public class PopupContainerEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupContainerEdit(); }
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }
        /// <summary>
        /// This stub never adds a drop-down button and never opens a popup, unlike DevExpress,
        /// where PopupContainerEdit shows the PopupContainerControl assigned to
        /// Properties.PopupControl.
        /// </summary>
        protected override bool HasPopup { get { return false; } }
    }

    public class LookUpEditBase : PopupBaseEdit
    {
        string typed = "";
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEditBase(); }
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }
        protected override bool TextEditable { get { return false; } }
        protected override string FormatEditValue(object v, bool focused) { return Properties.GetDisplayText(v); }
        protected override object ParseEditText(string t) { return EditValue; }
        protected virtual LookUpColumnInfoCollection PopupColumns { get { return null; } }

        public object GetColumnValue(string fieldName)
        {
            var row = Properties.FindRow(EditValue);
            return row == null ? null : RepositoryItemLookUpEditBase.Field(Properties.GetRows(), row, fieldName);
        }
        public object GetSelectedDataRow() { return Properties.FindRow(EditValue); }

        protected override Control CreatePopupControl()
        {
            var p = Properties;
            var list = p.GetRows();
            var cols = (PopupColumns ?? new LookUpColumnInfoCollection()).Where(c => c.Visible).ToList();
            if (cols.Count == 0) cols.Add(new LookUpColumnInfo(p.DisplayMember.Length > 0 ? p.DisplayMember : p.ValueMember, "", Width, FormatType.None, "", true, HorzAlignment.Near));
            var fmt = cols.Select(c => new FormatInfo { FormatType = c.FormatType, FormatString = c.FormatString ?? "" }).ToList();
            var rows = new List<string[]>();
            var items = new List<object>();
            int sel = -1;
            object cur = p.FindRow(EditValue);
            foreach (var r in list)
            {
                if (typed.Length > 0 && sel < 0 && p.GetDisplayText(p.GetKeyValue(r)).StartsWith(typed, StringComparison.CurrentCultureIgnoreCase)) sel = items.Count;
                if (r == cur && typed.Length == 0) sel = items.Count;
                items.Add(r);
                rows.Add(cols.Select((c, i) => fmt[i].GetDisplayText(RepositoryItemLookUpEditBase.Field(list, r, c.FieldName))).ToArray());
            }
            typed = "";
            return CreateList(cols.Select(c => c.Caption).ToArray(), cols.Select(c => c.Width).ToArray(), rows, sel, i => ChangeValueByUser(p.GetKeyValue(items[i])));
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && !char.IsControl(e.KeyChar) && !IsReadOnly) { typed = e.KeyChar.ToString(); ShowPopup(); e.Handled = true; }
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || IsPopupOpen || IsReadOnly) return;
            if (e.KeyCode == Keys.Down && !e.Alt) { ShowPopup(); e.Handled = true; }
            else if (e.KeyCode == Keys.Delete) { ChangeValueByUser(null); e.Handled = true; }
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
        protected override LookUpColumnInfoCollection PopupColumns { get { return Properties.Columns; } }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        int lastIndex = -1;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return Properties.IndexOfValue(EditValue); }
            set { var l = Properties.ItemList; EditValue = value >= 0 && value < l.Count ? Properties.ItemValue(l[value]) : null; }
        }
        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.ItemList[i] : null; }
            set { EditValue = value == null ? null : Properties.ItemValue(value); }
        }
        protected override string FormatEditValue(object v, bool focused)
        {
            int i = Properties.IndexOfValue(v);
            return i >= 0 ? Convert.ToString(Properties.ItemList[i]) : base.FormatEditValue(v, focused);
        }
        protected override object ParseEditText(string t)
        {
            var l = Properties.ItemList;
            for (int i = 0; i < l.Count; i++) if (Convert.ToString(l[i]) == t) return Properties.ItemValue(l[i]);
            return t;
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i != lastIndex) { lastIndex = i; SelectedIndexChanged?.Invoke(this, EventArgs.Empty); Properties.RaiseSelectedIndexChanged(this); }
        }
        protected override Control CreatePopupControl()
        {
            var l = Properties.ItemList;
            var rows = new List<string[]>();
            foreach (var it in l) rows.Add(new[] { Convert.ToString(it) });
            return CreateList(new[] { "" }, new[] { Width - 4 }, rows, SelectedIndex, i => { var ll = Properties.ItemList; if (i < ll.Count) ChangeValueByUser(Properties.ItemValue(ll[i])); });
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || IsPopupOpen || IsReadOnly || e.Alt) return;
            int n = Properties.ItemList.Count, i = SelectedIndex;
            if (e.KeyCode == Keys.Down && i < n - 1) { ChangeValueByUser(Properties.ItemValue(Properties.ItemList[i + 1])); e.Handled = true; }
            else if (e.KeyCode == Keys.Up && i > 0) { ChangeValueByUser(Properties.ItemValue(Properties.ItemList[i - 1])); e.Handled = true; }
        }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemImageComboBox(); }
        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }
        protected override bool TextEditable { get { return false; } }
    }

    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }
        protected override bool LiveParse { get { return false; } }
        protected override object ParseEditText(string t)
        {
            DateTime d;
            if (string.IsNullOrWhiteSpace(t)) return null;
            return DateTime.TryParse(t, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) ? (object)d : EditValue;
        }
        protected override Control CreatePopupControl()
        {
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime) cal.SetDate((DateTime)EditValue);
            cal.DateSelected += (s, e) => { ClosePopup(); ChangeValueByUser(e.Start.Date); };
            cal.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { ClosePopup(); ChangeValueByUser(cal.SelectionStart.Date); } else if (e.KeyCode == Keys.Escape) ClosePopup(); };
            return cal;
        }
    }

    public class CalcEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCalcEdit(); }
        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }
        /// <summary>
        /// No calculator popup exists in this stub and no drop-down button is added; the value can
        /// only be typed, unlike DevExpress, where CalcEdit opens a calculator in its drop-down.
        /// </summary>
        protected override bool HasPopup { get { return false; } }
        public decimal Value
        {
            get { try { return EditValue == null || EditValue == DBNull.Value ? 0m : Convert.ToDecimal(EditValue); } catch (FormatException) { return 0m; } }
            set { EditValue = value; }
        }
    }

    /// <summary>
    /// Unlike DevExpress, the spin editors here show no spin buttons and only the Up and Down keys
    /// change the value.
    /// </summary>
    public class BaseSpinEdit : TextEdit { }

    public class SpinEdit : BaseSpinEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
        public decimal Value
        {
            get { try { return EditValue == null || EditValue == DBNull.Value ? 0m : Convert.ToDecimal(EditValue); } catch (FormatException) { return 0m; } }
            set { EditValue = value; }
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || IsReadOnly) return;
            // The stepped value has no lower or upper bound here, so Up at any value keeps adding
            // Increment, unlike DevExpress, where MinValue and MaxValue keep the value in range.
            if (e.KeyCode == Keys.Up) { ChangeValueByUser(Value + Properties.Increment); e.Handled = true; }
            else if (e.KeyCode == Keys.Down) { ChangeValueByUser(Value - Properties.Increment); e.Handled = true; }
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { MaskBox.Dock = DockStyle.None; MaskBox.AutoSize = false; MaskBox.Multiline = true; MaskBox.AcceptsReturn = true; MaskBox.ScrollBars = ScrollBars.Vertical; Size = new Size(100, 96); }
        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); if (MaskBox != null) MaskBox.Bounds = ClientRectangle; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    public class BaseCheckEdit : BaseEdit { }

    // A check box; EditValue is the bool Checked state.
    public class CheckEdit : BaseCheckEdit
    {
        readonly CheckBox box;
        bool updating;
        public CheckEdit()
        {
            box = new CheckBox { Dock = DockStyle.Fill, Text = base.Text };
            Controls.Add(box);
            box.CheckedChanged += (s, e) => { if (!updating) ChangeValueByUser(box.Checked); };
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.Click += (s, e) => OnClick(e);
            SetStyle(ControlStyles.Selectable, false);
            EditValue = false;
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        public event EventHandler CheckedChanged;
        public bool Checked { get { return EditValue is bool && (bool)EditValue; } set { EditValue = value; } }
        /// <summary>
        /// Setting Indeterminate gives Unchecked here and the getter never returns Indeterminate,
        /// unlike DevExpress, where a CheckEdit with AllowGrayed keeps a third, grayed state.
        /// </summary>
        public CheckState CheckState { get { return Checked ? CheckState.Checked : CheckState.Unchecked; } set { Checked = value == CheckState.Checked; } }
        public override string Text { get { return box == null ? base.Text : box.Text; } set { if (box == null) base.Text = value; else box.Text = value; } }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
        protected override void ApplyProperties()
        {
            if (box == null) return;
            box.AutoCheck = !IsReadOnly;
            if (!string.IsNullOrEmpty(Properties.Caption) && InplaceMode) box.Text = Properties.Caption;
        }
        protected override void UpdateDisplay()
        {
            if (box == null) return;
            updating = true; box.Checked = Checked; updating = false;
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseCheckedChanged(this);
        }
    }

    // A picture; EditValue is an Image or the byte[] it was bound to.
    public class PictureEdit : BaseEdit
    {
        readonly PictureBox pic = new PictureBox { Dock = DockStyle.Fill };
        public PictureEdit() { Controls.Add(pic); pic.Click += (s, e) => { Focus(); OnClick(e); }; Size = new Size(100, 96); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
        public Image Image { get { return pic.Image; } set { EditValue = value; } }
        protected override void ApplyProperties()
        {
            var p = base.Properties as RepositoryItemPictureEdit;
            // Squeeze, StretchHorizontal and StretchVertical all fall to Zoom here, so small
            // images are enlarged too, unlike DevExpress, where Squeeze keeps an image that fits
            // at its own size and the two directional modes stretch along one axis only.
            if (p != null) pic.SizeMode = p.SizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : p.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Zoom;
        }
        protected override void UpdateDisplay()
        {
            var v = EditValue;
            if (v is Image) pic.Image = (Image)v;
            else if (v is byte[] && ((byte[])v).Length > 0)
                try { pic.Image = Image.FromStream(new MemoryStream((byte[])v)); } catch (ArgumentException) { pic.Image = null; }
            else pic.Image = null;
        }
    }

    public class RadioGroup : BaseEdit
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
        string built;
        bool updating;
        public RadioGroup() { Controls.Add(panel); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex
        {
            get { return Properties.Items.FindIndex(i => Equals(i.Value, EditValue)); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }
        protected override void OnLayout(LayoutEventArgs e) { Build(); base.OnLayout(e); }
        void Build()
        {
            string key = string.Join("|", Properties.Items.Select(i => i.Description));
            if (key == built) return;
            built = key;
            panel.Controls.Clear();
            foreach (var it in Properties.Items)
            {
                var rb = new RadioButton { Text = it.Description, Tag = it, AutoSize = true };
                rb.CheckedChanged += (s, e) => { var r = (RadioButton)s; if (!updating && r.Checked) ChangeValueByUser(((RadioGroupItem)r.Tag).Value); };
                panel.Controls.Add(rb);
            }
            UpdateDisplay();
        }
        protected override void UpdateDisplay()
        {
            updating = true;
            foreach (RadioButton rb in panel.Controls) rb.Checked = Equals(((RadioGroupItem)rb.Tag).Value, EditValue);
            updating = false;
        }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class ProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Fill };
        public ProgressBarControl() { Controls.Add(bar); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }
        public int Position { get { return bar.Value; } set { EditValue = value; } }
        protected override void UpdateDisplay()
        {
            bar.Minimum = Properties.Minimum; bar.Maximum = Math.Max(Properties.Maximum, Properties.Minimum);
            int v = EditValue is int ? (int)EditValue : Properties.Minimum;
            bar.Value = Math.Min(Math.Max(v, bar.Minimum), bar.Maximum);
        }
    }

    public static class ByteImageConverter
    {
        public static byte[] ToByteArray(Image image, ImageFormat format)
        {
            if (image == null) return null;
            using (var ms = new MemoryStream()) { image.Save(ms, format); return ms.ToArray(); }
        }
    }
}
