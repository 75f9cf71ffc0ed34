// Stand-in for the DevExpress plain controls (SimpleButton, LabelControl, panels, split container, navigator, message box, wait form, look-and-feel), on WinForms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.Utils
{
    static class AppearanceHelper
    {
        /// <summary>
        /// Applies the appearance once, when the control's handle is created, so later changes to
        /// an AppearanceObject don't show in this stub, while DevExpress repaints the control;
        /// gradient colors are never used.
        /// </summary>
        public static void Apply(AppearanceObject a, Control c, bool font)
        {
            if (a == null) return;
            if (font && a.Options.UseFont && a.Font != null) c.Font = a.Font;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty && a.BackColor.A == 255) c.BackColor = a.BackColor;
        }
    }

    public class WaitDialogForm : Form
    {
        readonly Label label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        public WaitDialogForm() : this("", "") { }
        public WaitDialogForm(string caption, string title)
        {
            Text = title; FormBorderStyle = FormBorderStyle.FixedToolWindow; StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(260, 60); ShowInTaskbar = false; TopMost = true; ControlBox = false;
            Controls.Add(label);
            Caption = caption;
            Show();
            Refresh();
        }
        public string Caption { get { return label.Text; } set { label.Text = value; label.Refresh(); } }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        /// <summary>
        /// All these Set*Style methods are empty and SkinName is only stored, so no control changes
        /// its look, unlike DevExpress, where they restyle every control that follows the default
        /// look and feel.
        /// </summary>
        public void SetDefaultStyle() { }
        public void SetFlatStyle() { }
        public void SetOffice2003Style() { }
        public void SetUltraFlatStyle() { }
        public void SetWindowsXPStyle() { }
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }
}

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles ButtonStyle { get; set; }
        public object StyleController { get; set; }
        public bool AllowFocus { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); AppearanceHelper.Apply(Appearance, this, true); }
    }

    public class BaseButton : SimpleButton { }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object StyleController { get; set; }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); AppearanceHelper.Apply(Appearance, this, true); }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles border;
        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle
        {
            get { return border; }
            set { border = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); AppearanceHelper.Apply(Appearance, this, false); }
    }

    // A panel with its caption drawn in a header line.
    public class GroupControl : PanelControl
    {
        public GroupControl() { Padding = new Padding(2, 20, 2, 2); ResizeRedraw = true; }
        /// <summary>
        /// Only this appearance's Font is used and the header is always drawn in system colors,
        /// whereas DevExpress also honors the caption appearance's colors.
        /// </summary>
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowCaption { get; set; } = true;
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!ShowCaption) return;
            var r = new Rectangle(0, 0, Width, 19);
            using (var b = new SolidBrush(SystemColors.ControlDark)) e.Graphics.FillRectangle(b, r);
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Font ?? Font, new Rectangle(4, 0, Width - 8, 19), SystemColors.ControlLightLight, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    public class SplitGroupPanel : PanelControl
    {
        public SplitGroupPanel() { BorderStyle = BorderStyles.NoBorder; }
    }

    public class SplitContainerControl : ContainerControl, ISupportInitialize
    {
        readonly Splitter splitter = new Splitter();
        bool horizontal = true;
        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel { Dock = DockStyle.Left, Width = 100 };
            Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
            Controls.Add(Panel2);
            Controls.Add(splitter);
            Controls.Add(Panel1);
        }
        public SplitGroupPanel Panel1 { get; }
        public SplitGroupPanel Panel2 { get; }
        public bool Horizontal
        {
            get { return horizontal; }
            set { horizontal = value; Panel1.Dock = splitter.Dock = value ? DockStyle.Left : DockStyle.Top; SplitterPosition = SplitterPosition; }
        }
        public int SplitterPosition
        {
            get { return horizontal ? Panel1.Width : Panel1.Height; }
            set { if (horizontal) Panel1.Width = value; else Panel1.Height = value; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BaseListBoxControl : BaseStyleControl { }

    public class CheckedListBoxControl : BaseListBoxControl
    {
        readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        public CheckedListBoxControl() { Controls.Add(list); list.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e); }
        public CheckedListBox.ObjectCollection Items { get { return list.Items; } }
        public int ItemCount { get { return list.Items.Count; } }
        public CheckState GetItemCheckState(int index) { return list.GetItemCheckState(index); }
        public object GetItemValue(int index) { return list.Items[index]; }
        public event EventHandler SelectedIndexChanged;
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
    }

    public class NavigatorButtonBase
    {
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public string Hint { get; set; }
    }
    public class NavigatorButton : NavigatorButtonBase { }
    public class NavigatorButtonsBase
    {
        public NavigatorButton First { get; } = new NavigatorButton();
        public NavigatorButton PrevPage { get; } = new NavigatorButton();
        public NavigatorButton NextPage { get; } = new NavigatorButton();
        public NavigatorButton Last { get; } = new NavigatorButton();
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
    }
    /// <summary>
    /// Buttons holds only flags: no navigation buttons are drawn and nothing moves through data,
    /// unlike the DevExpress navigator.
    /// </summary>
    public class NavigatorBase : BaseStyleControl
    {
        public NavigatorButtonsBase Buttons { get; } = new NavigatorButtonsBase();
        public string TextStringFormat { get; set; }
    }
    public class ControlNavigator : NavigatorBase { }
}
