/*
 * Shows one TDA_DATOS_DOCUMENTO record from a DsPDV in a read-only vertical grid: NIT and NOMBRE
 * on one band; article count, savings and total on the other.
 */
using DevExpress.XtraVerticalGrid;
using RallaTor.GUI;
using DevExpress.Utils;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid.Rows;

namespace RallaTor.Tienda.MainForms.Controls
{
    public partial class ctlMaster : RallaTor.GUI.ControlBases.ctlVGridBase
    {
        public RallaTor.Model.PDV.DsPDV DataSource
        {
            // Returns null when the grid is bound to anything other than a DsPDV.
            get { return vGrid.DataSource as RallaTor.Model.PDV.DsPDV; }
            set { vGrid.DataSource = value; }
        }

        public ctlMaster()
        {
            InitializeComponent();
            RallaTor.GUI.CApp.TraducirForm(this);
        }
    }
}
