using System.Windows.Forms;
using RallaTor.Utils;

namespace RallaTor.Controls
{
    public partial class dlgSaveFilter
    {      
 
    }
}
