// Stand-in for DevExpress.XtraPivotGrid: an inert pivot grid control.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridControl : System.Windows.Forms.Control { }
}
