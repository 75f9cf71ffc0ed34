using System.Drawing;
using System.Windows.Forms;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Model.PDV;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// Warranty settings (configuration, Garantías): how the warranties of each classification print
    /// (WMS_GARANTIAS_X_CLASIFICACION: print type 0 ticket or preprinted, formats, printer), as the payment screen
    /// reads them when it prints the warranties of an invoice; Aceptar saves them.
    /// </summary>
    public class frmConfigWarranty : frmBase
    {
        private readonly DsGarantias dsGarantias = new DsGarantias();
        private readonly DataGridView grid = new DataGridView
        {
            Bounds = new Rectangle(12, 12, 676, 300), RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        public frmConfigWarranty()
        {
            Name = "frmConfigWarranty";
            Dialogos.Preparar(this, "Garantías", 700, 312, Guardar);
            AcceptButton = null;
            Controls.Add(grid);
            dsGarantias.Merge(CApp.bll.getTypedDataSet(dsGarantias.GetType(), dsGarantias.WMS_GARANTIAS_X_CLASIFICACION.TableName));
            grid.DataSource = dsGarantias.WMS_GARANTIAS_X_CLASIFICACION;
        }

        private bool Guardar()
        {
            grid.EndEdit();
            BindingContext[dsGarantias.WMS_GARANTIAS_X_CLASIFICACION].EndCurrentEdit();
            CApp.bll.updateDataSet(dsGarantias, dsGarantias.WMS_GARANTIAS_X_CLASIFICACION.TableName);
            return true;
        }
    }
}
