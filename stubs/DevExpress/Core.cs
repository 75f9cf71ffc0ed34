// Stand-in for the DevExpress core types (Utils, Data, XtraEditors base editors, repository items), on WinForms.
//
// HOW A GRID HOSTS AN IN-PLACE EDITOR (for grid / tree / vertical grid):
//   BaseEdit ed = item.CreateEditor();   // the real editor; it shares the item's settings (ed.Properties == item)
//                                        // and raises the item's events (KeyDown, Enter, Leave, Validating,
//                                        // EditValueChanged/Changing, ButtonClick, Popup) with ed as sender
//   ed.EditValue = cellValue; ed.Bounds = cellRect; host.Controls.Add(ed); ed.Focus();
//   ed.EditValueChanged += ...            // read ed.EditValue to push the new cell value
//   commit: if (ed.DoValidate()) value = ed.EditValue;   // DoValidate runs Validating (false = cancelled)
//   close:  host.Controls.Remove(ed); ed.Dispose();      // disposing never disposes the shared item
//   text of a cell not being edited: item.GetDisplayText(value)  (format / lookup display / combo description)
//   a null item means the default: new RepositoryItemTextEdit().
//   same-assembly helpers: ed.SetValueSilent(v) (show a value without raising events), ed.HostReadOnly = true
//   (read-only cell over a shared item), ed.InplaceMode (true for editors made by CreateEditor).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Left, Top, Right, Bottom }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>
    /// HAlignment, VAlignment and WordWrap are stored, but no editor or control in these stubs
    /// reads them, unlike DevExpress, which aligns and wraps text by them.
    /// </summary>
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public string GetDisplayText(object v)
        {
            if (v == null || v == DBNull.Value) return "";
            string f = FormatString;
            if (FormatType == FormatType.None || string.IsNullOrEmpty(f)) return Convert.ToString(v);
            if (FormatType == FormatType.Numeric && v is string && decimal.TryParse((string)v, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal d)) v = d;
            if (f.Contains("{0")) return string.Format(f, v);
            return v is IFormattable ? ((IFormattable)v).ToString(f, null) : v.ToString();
        }
    }

    public class ImageCollectionStreamer { }
    public class ImageCollection : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        /// <summary>
        /// ImageStream is only stored and never loaded into Images, unlike DevExpress, which fills
        /// the collection from the stream.
        /// </summary>
        public ImageCollectionStreamer ImageStream { get; set; }
        public List<Image> Images { get; } = new List<Image>();
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// Only Numeric and RegEx change behavior in this stub; DateTime, Simple, Regular and Custom
    /// masks accept any text, whereas DevExpress restricts typing for each mask type.
    /// </summary>
    public enum MaskType { None, Numeric, RegEx, DateTime, Simple, Regular, Custom }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool SaveLiteral { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public object Tag { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// AppearanceFocused, AppearanceDisabled and AppearanceReadOnly are never applied in this
        /// stub, while DevExpress switches to them as the editor's state changes.
        /// </summary>
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();

        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event EventHandler Click;
        public event CancelEventHandler Validating;
        internal event EventHandler Changed;

        public virtual void BeginInit() { }
        public virtual void EndInit() { OnChanged(); }
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        // The in-place editor for a grid cell / vertical-grid row (see the top of this file).
        public virtual BaseEdit CreateEditor() { return Attach(new BaseEdit()); }
        protected BaseEdit Attach(BaseEdit ed) { ed.SetProperties(this); return ed; }
        public virtual string GetDisplayText(object value) { return value == null || value == DBNull.Value ? "" : Convert.ToString(value); }

        internal void RaiseKeyDown(object s, KeyEventArgs e) { KeyDown?.Invoke(s, e); }
        internal void RaiseKeyPress(object s, KeyPressEventArgs e) { KeyPress?.Invoke(s, e); }
        internal void RaiseEditValueChanged(object s) { EditValueChanged?.Invoke(s, EventArgs.Empty); }
        internal void RaiseEditValueChanging(object s, ChangingEventArgs e) { EditValueChanging?.Invoke(s, e); }
        internal void RaiseEnter(object s) { Enter?.Invoke(s, EventArgs.Empty); }
        internal void RaiseLeave(object s) { Leave?.Invoke(s, EventArgs.Empty); }
        internal void RaiseClick(object s) { Click?.Invoke(s, EventArgs.Empty); }
        internal void RaiseValidating(object s, CancelEventArgs e) { Validating?.Invoke(s, e); }
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public RepositoryItem this[string name] { get { return Find(r => r.Name == name); } }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength; char passwordChar; CharacterCasing casing; string nullText = "";
        public MaskProperties Mask { get; } = new MaskProperties();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        /// <summary>
        /// ValidateOnEnterKey and HideSelection are stored but not used here; in DevExpress,
        /// ValidateOnEnterKey makes the Enter key validate the editor.
        /// </summary>
        public bool ValidateOnEnterKey { get; set; }
        public bool HideSelection { get; set; }
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnChanged(); } }
        public CharacterCasing CharacterCasing { get { return casing; } set { casing = value; OnChanged(); } }
        public string NullText { get { return nullText; } set { nullText = value ?? ""; OnChanged(); } }
        public override BaseEdit CreateEditor() { return Attach(new TextEdit()); }

        protected internal virtual bool NumericValue { get { return Mask.MaskType == MaskType.Numeric; } }
        bool Numeric { get { return NumericValue; } }

        public override string GetDisplayText(object v)
        {
            if (v == null || v == DBNull.Value) return "";
            if (Numeric) return FormatNumber(v);
            if (DisplayFormat.FormatType != FormatType.None) return DisplayFormat.GetDisplayText(v);
            return Convert.ToString(v);
        }
        internal string GetEditText(object v)
        {
            if (v == null || v == DBNull.Value) return "";
            if (Numeric) return FormatNumber(v);
            if (EditFormat.FormatType != FormatType.None) return EditFormat.GetDisplayText(v);
            return GetDisplayText(v);
        }
        string FormatNumber(object v)
        {
            decimal d;
            if (!(v is IConvertible && decimal.TryParse(Convert.ToString(v, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out d)))
                return Convert.ToString(v);
            // UseMaskAsDisplayFormat is ignored, so a numeric EditMask formats the value both
            // while focused and while not, whereas DevExpress uses DisplayFormat when unfocused
            // unless that flag is set. For example, an EditMask of "n2" shows 5 as "5.00" in
            // either state under an en-US culture.
            if (Mask.MaskType == MaskType.Numeric && !string.IsNullOrEmpty(Mask.EditMask)) return d.ToString(Mask.EditMask, CultureInfo.CurrentCulture);
            if (DisplayFormat.FormatType != FormatType.None) return DisplayFormat.GetDisplayText(d);
            return Convert.ToString(v);
        }
        // text typed by the user -> EditValue (numeric masks give decimal, of the old value's type when numeric)
        internal object ParseText(string t, object old)
        {
            if (!Numeric) return t;
            decimal d;
            if (!decimal.TryParse(t, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return null;
            if (old is int || old is long || old is double || old is float || old is short)
                try { return Convert.ChangeType(d, old.GetType()); } catch (OverflowException) { }
            return d;
        }
        internal bool AcceptKey(char c)
        {
            if (!char.IsControl(c) && Mask.MaskType == MaskType.RegEx && !string.IsNullOrEmpty(Mask.EditMask)) return RegExHasPlaceFor(c);
            // A numeric mask here admits every digit, '-' and separator wherever it is typed,
            // unlike DevExpress, whose numeric mask holds the text to the mask's pattern, such as
            // one sign and one decimal separator.
            if (!Numeric || char.IsControl(c) || char.IsDigit(c)) return true;
            var nf = CultureInfo.CurrentCulture.NumberFormat;
            return c == '-' || nf.NumberDecimalSeparator.IndexOf(c) >= 0 || nf.NumberGroupSeparator.IndexOf(c) >= 0;
        }
        // A RegEx mask lets through only the characters its pattern has a place for (one of its literals, character
        // classes or escapes), as the real mask refuses the others as they are typed.
        bool RegExHasPlaceFor(char c)
        {
            string p = Mask.EditMask;
            for (int i = 0, j; i < p.Length; i = j + 1)
            {
                j = p[i] == '\\' ? i + 1 : p[i] == '[' ? p.IndexOf(']', Math.Min(i + 2, p.Length)) : p[i] == '{' ? p.IndexOf('}', i) : i;
                if (j < 0 || j >= p.Length) return true;
                if ("(){}|?*+^$".IndexOf(p[i]) >= 0) continue;
                try { if (Regex.IsMatch(c.ToString(), "^" + p.Substring(i, j - i + 1) + "$")) return true; } catch (ArgumentException) { return true; }
            }
            return false;
        }
        internal bool IsValidText(string t)
        {
            if (Mask.MaskType != MaskType.RegEx || string.IsNullOrEmpty(Mask.EditMask) || string.IsNullOrEmpty(t)) return true;
            try { return Regex.IsMatch(t, "^(?:" + Mask.EditMask + ")$"); } catch (ArgumentException) { return true; }
        }
    }
}

namespace DevExpress.XtraEditors
{
    public class BaseControl : Control, ISupportInitialize
    {
        public object StyleController { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class BaseStyleControl : BaseControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>
    /// A plain TextBox that applies no mask itself: the editor filters typed keys through AcceptKey
    /// and checks RegEx text only on validation, unlike the DevExpress mask box, which enforces the
    /// mask as text is typed or pasted.
    /// </summary>
    public class TextBoxMaskBox : TextBox
    {
    }

    // Base of all editors: EditValue (bindable: EditValue + EditValueChanged), events mirrored to Properties.
    public class BaseEdit : BaseControl
    {
        RepositoryItem props;
        object editValue;
        bool ownProps = true;

        public BaseEdit()
        {
            props = CreateRepositoryItem();
            props.Changed += PropsChanged;
            Size = new Size(100, 20);
            DataBindings.CollectionChanged += (s, e) => FollowItems();
        }
        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }
        public RepositoryItem Properties { get { return props; } }
        public bool InplaceMode { get { return !ownProps; } }
        bool hostReadOnly;
        internal bool HostReadOnly { get { return hostReadOnly; } set { if (hostReadOnly != value) { hostReadOnly = value; ApplyProperties(); } } }
        internal bool IsReadOnly { get { return props.ReadOnly || hostReadOnly; } }
        internal void SetValueSilent(object v) { editValue = v; UpdateDisplay(); }

        internal void SetProperties(RepositoryItem item)
        {
            props.Changed -= PropsChanged;
            if (ownProps) props.Dispose();
            props = item; ownProps = false;
            props.Changed += PropsChanged;
            ApplyProperties();
        }
        void PropsChanged(object s, EventArgs e) { ApplyProperties(); }
        protected virtual void ApplyProperties() { }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ApplyProperties(); }

        // The bound value follows a change of the current item (BindingSource.ResetItem, ListChanged ItemChanged) as
        // under .NET's CurrencyManager; Mono's pushes it only on a reset or a move.
        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); FollowItems(); }
        void FollowItems()
        {
            foreach (Binding b in DataBindings)
            {
                var cm = b.BindingManagerBase as CurrencyManager;
                if (cm != null) { cm.ListChanged -= ItemChanged; cm.ListChanged += ItemChanged; }
            }
        }
        void ItemChanged(object s, ListChangedEventArgs e)
        {
            var cm = (CurrencyManager)s;
            if (e.ListChangedType != ListChangedType.ItemChanged || e.NewIndex != cm.Position) return;
            foreach (Binding b in DataBindings) if (b.BindingManagerBase == cm) b.ReadValue();
        }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) { UpdateDisplay(); return; }
                editValue = value;
                UpdateDisplay();
                OnEditValueChanged();
            }
        }

        // called by derived editors for a change made by the user; false when EditValueChanging cancelled it
        protected bool ChangeValueByUser(object newValue)
        {
            if (Equals(newValue, editValue)) return true;
            var e = new ChangingEventArgs(editValue, newValue);
            EditValueChanging?.Invoke(this, e);
            props.RaiseEditValueChanging(this, e);
            if (e.Cancel) { UpdateDisplay(); return false; }
            editValue = e.NewValue;
            UpdateDisplay();
            OnEditValueChanged();
            return true;
        }
        protected virtual void UpdateDisplay() { }
        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            props.RaiseEditValueChanged(this);
        }

        public bool DoValidate()
        {
            var e = new CancelEventArgs();
            OnValidating(e);
            if (e.Cancel) return false;
            OnValidated(EventArgs.Empty);
            return true;
        }

        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); props.RaiseKeyDown(this, e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); props.RaiseKeyPress(this, e); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); props.RaiseEnter(this); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); props.RaiseLeave(this); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); props.RaiseClick(this); }
        protected override void OnValidating(CancelEventArgs e) { base.OnValidating(e); props.RaiseValidating(this, e); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { props.Changed -= PropsChanged; if (ownProps) props.Dispose(); }
            base.Dispose(disposing);
        }
    }

    // A text editor: a TextBoxMaskBox child (Parent = the editor) holding the text.
    public class TextEdit : BaseEdit
    {
        bool updating;
        public TextEdit()
        {
            MaskBox = new TextBoxMaskBox { Dock = DockStyle.Fill };
            Controls.Add(MaskBox);
            MaskBox.TextChanged += BoxTextChanged;
            MaskBox.KeyDown += (s, e) => OnKeyDown(e);
            MaskBox.KeyUp += (s, e) => OnKeyUp(e);
            MaskBox.KeyPress += BoxKeyPress;
            MaskBox.Click += (s, e) => OnClick(e);
            MaskBox.DoubleClick += (s, e) => OnDoubleClick(e);
            MaskBox.MouseUp += (s, e) => OnMouseUp(e);
            SetStyle(ControlStyles.Selectable, false);
            ApplyProperties();
        }
        public TextBoxMaskBox MaskBox { get; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
        protected virtual bool TextEditable { get { return true; } }
        protected virtual bool LiveParse { get { return true; } }

        public override string Text
        {
            get { return MaskBox == null ? base.Text : MaskBox.Text; }
            set { if (MaskBox == null) base.Text = value; else MaskBox.Text = value ?? ""; }
        }

        public void SelectAll() { MaskBox.SelectAll(); }
        public int SelectionStart { get { return MaskBox.SelectionStart; } set { MaskBox.SelectionStart = value; } }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); MaskBox.Focus(); }
        protected override void OnTabStopChanged(EventArgs e) { base.OnTabStopChanged(e); MaskBox.TabStop = TabStop; }
        protected override void OnEnter(EventArgs e) { UpdateDisplay(); base.OnEnter(e); }
        protected override void OnLeave(EventArgs e) { if (!LiveParse) CommitText(); base.OnLeave(e); UpdateDisplay(); }
        void CommitText()
        {
            updating = true;
            try { ChangeValueByUser(ParseEditText(MaskBox.Text)); } finally { updating = false; }
        }

        protected override void ApplyProperties()
        {
            var p = base.Properties as RepositoryItemTextEdit;
            if (MaskBox == null || p == null) return;
            MaskBox.ReadOnly = IsReadOnly || !TextEditable;
            AppearanceHelper.Apply(p.Appearance, this, true);
            // A MaxLength of 0 falls back to 32767, the TextBox default cap, while DevExpress
            // treats 0 as no limit.
            MaskBox.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            MaskBox.UseSystemPasswordChar = false;
            MaskBox.PasswordChar = p.PasswordChar;
            MaskBox.CharacterCasing = p.CharacterCasing;
            UpdateDisplay();
        }

        // the text for the current EditValue: edit format while focused, display format / NullText otherwise
        protected virtual string FormatEditValue(object v, bool focused)
        {
            var p = Properties;
            if ((v == null || v == DBNull.Value) && !focused) return p.NullText;
            return focused ? p.GetEditText(v) : p.GetDisplayText(v);
        }
        protected virtual object ParseEditText(string t) { return Properties.ParseText(t, EditValue); }

        protected override void UpdateDisplay()
        {
            if (MaskBox == null || updating) return;
            updating = true;
            try { MaskBox.Text = FormatEditValue(EditValue, ContainsFocus) ?? ""; }
            finally { updating = false; }
            OnTextChanged(EventArgs.Empty);
        }

        void BoxTextChanged(object s, EventArgs e)
        {
            if (updating) return;
            if (!LiveParse) { OnTextChanged(EventArgs.Empty); return; }
            updating = true;
            try { ChangeValueByUser(ParseEditText(MaskBox.Text)); }
            finally { updating = false; }
            if (!Equals(ParseEditText(MaskBox.Text), EditValue)) UpdateDisplay();
            else OnTextChanged(EventArgs.Empty);
        }
        void BoxKeyPress(object s, KeyPressEventArgs e)
        {
            if (!Properties.AcceptKey(e.KeyChar)) e.Handled = true;
            OnKeyPress(e);
        }
        protected override void OnValidating(CancelEventArgs e)
        {
            if (!Properties.IsValidText(MaskBox.Text)) e.Cancel = true;
            else if (!LiveParse) CommitText();
            base.OnValidating(e);
        }
    }
}

namespace DevExpress.XtraEditors.Container
{
    public class EditorContainer : BaseControl
    {
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
    }
}
