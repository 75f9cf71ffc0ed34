// Stand-in for DevExpress XtraTab, XtraLayout and XtraTabbedMdi, on WinForms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Imitates the DevExpress tab control, layout control and tabbed MDI manager with plain
    /// WinForms controls. The tab control keeps one page visible at a time and paints its own
    /// header strip, whose saved rectangles turn a mouse click into a selection; adding, hiding or
    /// removing a page runs PagesChanged so that a visible page stays selected. The layout control
    /// walks its item tree when its handle is created, when Root is set and when EndInit runs,
    /// adding each item's control to itself and placing a caption label beside it. The MDI manager
    /// rebuilds its page list from the parent's MDI children on every read.
    /// </summary>
    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : Panel
    {
        bool pageVisible = true; Image image;
        internal XtraTabControl Owner;
        public PageAppearance Appearance { get; } = new PageAppearance();
        public Image Image { get { return image; } set { image = value; Owner?.Invalidate(true); } }
        public bool PageVisible { get { return pageVisible; } set { pageVisible = value; Owner?.PagesChanged(); } }
        public bool PageEnabled { get; set; } = true;
        public override string Text { get { return base.Text; } set { base.Text = value; Owner?.Invalidate(true); } }
    }

    public class XtraTabPageCollection : List<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public new void Add(XtraTabPage p) { base.Add(p); owner.Attach(p); }
        public XtraTabPage Add(string text) { var p = new XtraTabPage { Text = text }; Add(p); return p; }
        public new void AddRange(IEnumerable<XtraTabPage> pages) { foreach (var p in pages) Add(p); }
        public new void Remove(XtraTabPage p) { base.Remove(p); owner.Controls.Remove(p); owner.PagesChanged(); }
    }

    // Header strip (hidden when ShowTabHeader is False) over the selected page.
    public class XtraTabControl : Control, ISupportInitialize
    {
        readonly Strip strip;
        XtraTabPage selected;
        DefaultBoolean showHeader = DefaultBoolean.Default;
        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            strip = new Strip(this) { Dock = DockStyle.Top };
            Controls.Add(strip);
            Size = new Size(300, 200);
        }
        public XtraTabPageCollection TabPages { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        /// <summary>
        /// Stored only, since the header strip never reads it; in DevExpress it stretches the tab
        /// headers across the control's width.
        /// </summary>
        public DefaultBoolean HeaderAutoFill { get; set; }
        public DefaultBoolean ShowTabHeader { get { return showHeader; } set { showHeader = value; strip.Visible = value != DefaultBoolean.False; } }
        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get { return selected; }
            set
            {
                if (value == selected || (value != null && !TabPages.Contains(value))) return;
                var old = selected;
                selected = value;
                foreach (var p in TabPages) p.Visible = p == selected;
                selected?.BringToFront();
                strip.Invalidate();
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(old, selected));
            }
        }
        public int SelectedTabPageIndex
        {
            get { return selected == null ? -1 : TabPages.IndexOf(selected); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }
        public void BeginInit() { }
        public void EndInit() { PagesChanged(); }

        internal void Attach(XtraTabPage p)
        {
            p.Owner = this; p.Dock = DockStyle.Fill; p.Visible = false;
            Controls.Add(p); p.BringToFront();
            if (selected == null) SelectedTabPage = p; else PagesChanged();
        }
        internal void PagesChanged()
        {
            if (selected != null && (!TabPages.Contains(selected) || !selected.PageVisible)) selected = null;  // a hidden page gives up the selection
            if (selected == null && TabPages.Count > 0) SelectedTabPage = TabPages.FirstOrDefault(p => p.PageVisible) ?? TabPages[0];
            foreach (var p in TabPages) p.Visible = p == selected;
            strip.Invalidate();
        }

        class Strip : Control
        {
            readonly XtraTabControl tc;
            readonly List<KeyValuePair<Rectangle, XtraTabPage>> hits = new List<KeyValuePair<Rectangle, XtraTabPage>>();
            public Strip(XtraTabControl tc) { this.tc = tc; DoubleBuffered = true; Height = 26; ResizeRedraw = true; }
            protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); Height = Math.Max(Font.Height + 10, 22); }
            protected override void OnPaint(PaintEventArgs e)
            {
                var g = e.Graphics;
                g.Clear(SystemColors.Control);
                hits.Clear();
                int x = 2;
                foreach (var p in tc.TabPages)
                {
                    if (!p.PageVisible) continue;
                    var f = p.Appearance.Header.Options.UseFont && p.Appearance.Header.Font != null ? p.Appearance.Header.Font
                          : tc.AppearancePage.Header.Options.UseFont && tc.AppearancePage.Header.Font != null ? tc.AppearancePage.Header.Font : Font;
                    int w = TextRenderer.MeasureText(p.Text, f).Width + 16 + (p.Image != null ? p.Image.Width + 4 : 0);
                    var r = new Rectangle(x, 2, w, Height - 2);
                    bool sel = p == tc.selected;
                    using (var b = new SolidBrush(sel ? SystemColors.Window : SystemColors.ControlLight)) g.FillRectangle(b, r);
                    g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - (sel ? 0 : 1));
                    int tx = r.X + 8;
                    if (p.Image != null) { g.DrawImage(p.Image, tx, r.Y + (r.Height - p.Image.Height) / 2, p.Image.Width, p.Image.Height); tx += p.Image.Width + 4; }
                    TextRenderer.DrawText(g, p.Text, f, new Rectangle(tx, r.Y, r.Right - tx, r.Height), p.PageEnabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                    hits.Add(new KeyValuePair<Rectangle, XtraTabPage>(r, p));
                    x += w + 1;
                }
                g.DrawLine(SystemPens.ControlDark, 0, Height - 1, Width, Height - 1);
            }
            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                foreach (var h in hits) if (h.Key.Contains(e.Location) && h.Value.PageEnabled) { tc.SelectedTabPage = h.Value; break; }
            }
        }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public Padding(int all) : this(all, all, all, all) { }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    using DevExpress.XtraTab;

    public class LayoutAppearanceCollection
    {
        public AppearanceObject Control { get; } = new AppearanceObject();
        public AppearanceObject ControlDisabled { get; } = new AppearanceObject();
        public AppearanceObject ControlDropDown { get; } = new AppearanceObject();
        public AppearanceObject ControlDropDownHeader { get; } = new AppearanceObject();
        public AppearanceObject ControlFocused { get; } = new AppearanceObject();
    }
    public class OptionsCustomizationForm
    {
        public bool ShowLoadButton { get; set; } = true;
        public bool ShowSaveButton { get; set; } = true;
    }
    public class OptionsFocus
    {
        public bool AllowFocusControlOnActivatedTabPage { get; set; }
    }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public string CustomizationFormText { get; set; }
        public bool TextVisible { get; set; } = true;
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Utils.Padding Padding { get; set; }
        public Utils.Padding Spacing { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public bool Visible { get; set; } = true;
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
    public class LayoutItem : BaseLayoutItem { }
    public class EmptySpaceItem : BaseLayoutItem { }

    public class LayoutControlItem : LayoutItem
    {
        public Control Control { get; set; }
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; } = 5;
    }

    public class LayoutGroupItemCollection : List<BaseLayoutItem> { }
    public class HiddenItemsCollection : List<BaseLayoutItem> { }

    public class LayoutItemContainer : BaseLayoutItem
    {
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public PageAppearance AppearanceTabPage { get; } = new PageAppearance();
    }
    public class LayoutGroup : LayoutItemContainer
    {
        public LayoutGroupItemCollection Items { get; } = new LayoutGroupItemCollection();
    }
    public class LayoutControlGroup : LayoutGroup { }
    /// <summary>
    /// Arrange treats this like any other group and shows every tab's items at once, whereas
    /// DevExpress shows only the items of the selected tab.
    /// </summary>
    public class TabbedControlGroup : LayoutGroup { }

    public class LayoutFocusHelper
    {
        readonly LayoutControl owner;
        internal LayoutFocusHelper(LayoutControl owner) { this.owner = owner; }
        internal LayoutControlItem Last;
        public BaseLayoutItem SelectedComponent
        {
            get { return owner.AllItems().FirstOrDefault(i => i.Control != null && i.Control.ContainsFocus) ?? Last ?? (BaseLayoutItem)owner.Root; }
        }
        public void FocusFirst()
        {
            var c = owner.AllItems().Select(i => i.Control).Where(x => x != null && x.CanFocus && x.TabStop).OrderBy(x => x.TabIndex).FirstOrDefault();
            c?.Focus();
        }
    }

    // The items' controls keep their designer bounds; each visible caption becomes a label next to (or above) its control.
    public class LayoutControl : ContainerControl, ISupportInitialize
    {
        readonly Dictionary<LayoutControlItem, Label> labels = new Dictionary<LayoutControlItem, Label>();
        LayoutControlGroup root;
        public LayoutControl() { FocusHelper = new LayoutFocusHelper(this); Root = new LayoutControlGroup(); }
        public LayoutControlGroup Root { get { return root; } set { root = value; if (IsHandleCreated) Arrange(); } }
        public LayoutAppearanceCollection Appearance { get; } = new LayoutAppearanceCollection();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsFocus OptionsFocus { get; } = new OptionsFocus();
        public HiddenItemsCollection HiddenItems { get; } = new HiddenItemsCollection();
        public LayoutFocusHelper FocusHelper { get; }
        public void BeginInit() { }
        public void EndInit() { if (IsHandleCreated) Arrange(); }
        /// <summary>
        /// Both layout methods do nothing in this stub, whereas DevExpress writes the layout to an
        /// XML file and reads it back.
        /// </summary>
        public void SaveLayoutToXml(string path) { }
        public void RestoreLayoutFromXml(string path) { }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Arrange(); }

        internal IEnumerable<LayoutControlItem> AllItems()
        {
            var stack = new Stack<BaseLayoutItem>();
            if (root != null) stack.Push(root);
            while (stack.Count > 0)
            {
                var it = stack.Pop();
                var g = it as LayoutGroup;
                if (g != null) { for (int i = g.Items.Count - 1; i >= 0; i--) stack.Push(g.Items[i]); continue; }
                var ci = it as LayoutControlItem;
                if (ci != null) yield return ci;
            }
        }

        /// <summary>
        /// DevExpress sizes and places items from the layout tree, but this leaves each control at
        /// its own bounds and ignores Location, Size, Padding, Spacing and HiddenItems; only the
        /// caption labels are positioned.
        /// </summary>
        void Arrange()
        {
            foreach (var it in AllItems())
            {
                var c = it.Control;
                if (c == null) continue;
                if (c.Parent != this) Controls.Add(c);
                var ctl = it;
                c.Enter -= ItemEnter; c.Enter += ItemEnter;
                var a = Appearance.Control;
                if (a.Options.UseFont && a.Font != null && (c is BaseEdit || c is SimpleButton)) c.Font = a.Font;
                Label l;
                labels.TryGetValue(it, out l);
                bool show = it.TextVisible && !string.IsNullOrEmpty(it.Text) && it.Text.Trim().Length > 0 && it.TextSize.Width > 0;
                if (!show) { if (l != null) l.Visible = false; continue; }
                if (l == null) { l = new Label { AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft }; labels[it] = l; Controls.Add(l); }
                var cap = it.AppearanceItemCaption.Options.UseFont && it.AppearanceItemCaption.Font != null ? it.AppearanceItemCaption.Font : Font;
                l.Font = cap; l.Text = it.Text; l.Visible = c.Visible;
                int d = it.TextToControlDistance;
                if (it.TextLocation == Locations.Top) l.Bounds = new Rectangle(c.Left, c.Top - d - it.TextSize.Height, c.Width, it.TextSize.Height);
                else l.Bounds = new Rectangle(Math.Max(0, c.Left - d - it.TextSize.Width), c.Top, it.TextSize.Width, Math.Max(c.Height, it.TextSize.Height));
            }
        }
        void ItemEnter(object s, EventArgs e) { FocusHelper.Last = AllItems().FirstOrDefault(i => i.Control == s); }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    public class XtraMdiTabPage
    {
        internal XtraMdiTabPage(Form child) { MdiChild = child; }
        public Form MdiChild { get; }
        public string Text { get { return MdiChild.Text; } }
    }
    public class XtraMdiTabPageCollection : List<XtraMdiTabPage> { }

    // Pages follow the MDI children of MdiParent; selecting a page activates its form (maximized).
    public class XtraTabbedMdiManager : Component
    {
        readonly XtraMdiTabPageCollection pages = new XtraMdiTabPageCollection();
        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }
        public Form MdiParent { get; set; }
        public XtraMdiTabPageCollection Pages
        {
            get
            {
                var kids = MdiParent != null ? MdiParent.MdiChildren : Application.OpenForms.Cast<Form>().Where(f => f.IsMdiChild).ToArray();
                pages.RemoveAll(p => !kids.Contains(p.MdiChild));
                foreach (var f in kids) if (!pages.Any(p => p.MdiChild == f)) pages.Add(new XtraMdiTabPage(f));
                return pages;
            }
        }
        public XtraMdiTabPage SelectedPage
        {
            get { var a = MdiParent?.ActiveMdiChild; return a == null ? null : Pages.FirstOrDefault(p => p.MdiChild == a); }
            // Only maximizes and activates the child form; this stub draws no tab headers for the
            // MDI children, unlike DevExpress.
            set { if (value == null) return; value.MdiChild.WindowState = FormWindowState.Maximized; value.MdiChild.Activate(); }
        }
    }
}
