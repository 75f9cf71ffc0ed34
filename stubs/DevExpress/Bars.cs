// Stand-in for DevExpress XtraBars (+Docking), the XAppearances loaders and the using-only namespaces: inert property holders.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarLinkUserDefines { None, Caption, Glyph, PaintStyle, Width, KeyTip }

    public class BarShortcut
    {
        public BarShortcut(Shortcut shortcut) { Shortcut = shortcut; }
        public Shortcut Shortcut { get; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string Hint { get; set; }
        public int Id { get; set; }
        public bool Enabled { get; set; } = true;
        public int ImageIndex { get; set; } = -1;
        public int ImageIndexDisabled { get; set; } = -1;
        public BarShortcut ItemShortcut { get; set; }
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() { ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }
    }
    public class BarButtonItem : BarItem { }
    public class BarStaticItem : BarItem
    {
        public BorderStyles Border { get; set; }
        public StringAlignment TextAlignment { get; set; }
    }
    public class BarEditItem : BarItem
    {
        object editValue;
        public RepositoryItem Edit { get; set; }
        public int Width { get; set; }
        public bool AutoFillWidth { get; set; }
        public object EditValue { get { return editValue; } set { editValue = value; EditValueChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler EditValueChanged;
    }
    public class BarItems : List<BarItem> { }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        /// <summary>
        /// Keeps only the item and the width; userDefine, caption, beginGroup, visible and
        /// mostRecentlyUsed are dropped here, while DevExpress applies them to the link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width) { Item = item; Width = width; }
        public BarItem Item { get; }
        public int Width { get; }
    }
    public class LinksInfo : List<LinkPersistInfo> { }

    public class BarOptions { public bool AllowRename { get; set; } }
    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public int Offset { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarOptions OptionsBar { get; } = new BarOptions();
    }
    public class Bars : List<Bar> { }

    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }
    public class BarDockControls : List<BarDockControl> { }

    public class BarDockWindowCollection : List<BarDockWindow> { }
    public class BarDockWindow : Control, ISupportInitialize
    {
        public string DockCaption { get; set; }
        public string TabCaption { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public Color DockedBorderColor { get; set; }
        public Size DockedSize { get; set; }
        public Size FloatSize { get; set; }
        public Point FloatLocation { get; set; }
        public Guid GroupId { get; set; }
        public BarManager Manager { get; set; }
        public bool ShowCloseButton { get; set; }
        public int SelectedInnerWindowIndex { get; set; }
        public BarDockWindowCollection InnerWindows { get; } = new BarDockWindowCollection();
        public void ShowDockWindow() { Visible = true; }
        public void HideDockWindow() { Visible = false; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BarManagerProperties { public bool AllowLinkLighting { get; set; } }
    /// <summary>
    /// PaintStyleName and PropertiesBar are stored but never applied here, unlike DevExpress, where
    /// the controller sets how its bars and dock panels are painted.
    /// </summary>
    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public string PaintStyleName { get; set; }
        public BarManagerProperties PropertiesBar { get; } = new BarManagerProperties();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// Builds nothing in this stub: Bars, Items and DockControls are plain lists and no toolbar or
    /// menu is shown, so an item's ItemClick fires only through PerformClick, whereas the
    /// DevExpress BarManager creates and docks the bars it lists.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public Bars Bars { get; } = new Bars();
        public BarItems Items { get; } = new BarItems();
        public BarDockControls DockControls { get; } = new BarDockControls();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public Control Form { get; set; }
        public ImageList Images { get; set; }
        public ImageList LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public BarAndDockingController Controller { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { foreach (var d in DockControls) d.Manager = this; }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public class TopZIndexControlCollection : List<string> { }
    /// <summary>
    /// Docks nothing in this stub, while the DevExpress DockManager lays out and docks its panels
    /// on the form.
    /// </summary>
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public ContainerControl Form { get; set; }
        public TopZIndexControlCollection TopZIndexControls { get; } = new TopZIndexControlCollection();
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class DockPanel : ContainerControl { }
    public class ControlContainer : ContainerControl { }
    public class AutoHideContainer : ContainerControl { }
}

// XtraGrid.Design / XtraTreeList.Design XAppearances live in XtraGrid.cs / XtraTreeList.cs.
namespace DevExpress.XtraVerticalGrid.Design
{
    public class XAppearances
    {
        public XAppearances(string fileName) { FileName = fileName; }
        public string FileName { get; }
    }
}

// Namespaces the code names only in `using` lines: one placeholder type each so the `using` resolves.
namespace DevExpress { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraExport { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraLayout.Customization { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraLayout.HitInfo { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraVerticalGrid.Helpers { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraVerticalGrid.ViewInfo { internal class NamespacePlaceholder { } }
