using System.Windows.Forms;
using DevExpress.XtraVerticalGrid;

namespace RallaTor.GUI.ControlBases
{
	/// <summary>Base of the program's user controls.</summary>
	public class ctlBase : UserControl { }

	/// <summary>Base of the controls that show one record in a vertical grid; subclasses bind vGrid.</summary>
	public class ctlVGridBase : ctlBase
	{
		public VGridControl vGrid = new VGridControl();

		public ctlVGridBase()
		{
			vGrid.Dock = DockStyle.Fill;
			Controls.Add(vGrid);
		}
	}
}
