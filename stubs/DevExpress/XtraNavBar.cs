// Stand-in for DevExpress.XtraNavBar: an inert navigation bar holding its groups and items.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, ControlContainer }

    public class NavElement : Component
    {
        public string Caption { get; set; }
    }

    public class NavBarGroup : NavElement
    {
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavBarGroupControlContainer ControlContainer { get; set; }
    }

    public class NavBarItem : NavElement { }

    public class NavBarGroupControlContainer : Control { }

    public class NavBarGroupCollection : List<NavBarGroup> { }

    public class NavItemCollection : List<NavBarItem> { }

    /// <summary>
    /// Draws nothing; the DevExpress control paints its groups and items for the user to pick.
    /// </summary>
    public class NavBarControl : Control
    {
        public NavBarControl() { Groups = new NavBarGroupCollection(); Items = new NavItemCollection(); }
        public NavBarGroupCollection Groups { get; private set; }
        public NavItemCollection Items { get; private set; }
    }
}
