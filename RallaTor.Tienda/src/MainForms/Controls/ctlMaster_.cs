/*
 * Shows a document's fields in a read-only banded vertical grid bound to its own dataset;
 * DataSource swaps that binding.
 */
using System.Windows.Forms;
using RallaTor.GUI.ControlBases;
using RallaTor.GUI;
using RallaTor.Model.PDV;

namespace RallaTor.Tienda.MainForms.Controls
{
	public partial class ctlMaster_ : ctlVGridBase
    {
        public ctlMaster_()
        {
            InitializeComponent();
            CApp.TraducirForm(this);
        }

        public DsPDV DataSource
        {
            set { vGrid.DataSource = value; }
            // Returns null when the grid is bound to anything other than a DsPDV.
            get { return vGrid.DataSource as DsPDV; }
        }
    }
}
