using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace RallaTor.Controls
{
    // The cell editor a repository item is working in: the active editor of its host view (GridView property).
    public partial class LLRepAdvancedList { private BaseEdit actEditor { get { return (objView as ColumnView)?.ActiveEditor; } } }

    public partial class LLRepAdvancedTreeList { private BaseEdit actEditor { get { return (objView as ColumnView)?.ActiveEditor; } } }
}
