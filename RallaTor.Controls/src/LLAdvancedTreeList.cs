using System.Windows.Forms;


namespace RallaTor.Controls
{
    public partial class LLAdvancedTreeList
    {
    }
}
