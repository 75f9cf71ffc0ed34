using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Utils;
using RallaTor.Model.PDV;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// Shows the warranties generated for the invoice and asks how they are printed
    /// ("Garantía Impresa" uses IMPRESION of the classification, the other format IMPRESION_FORMULARIO).
    /// Cancel stops invoicing.
    /// </summary>
    public class frmGarantias : frmBase
    {
        /// <summary>Print format chosen (read by frmPayments on OK).</summary>
        public ComboBoxEdit comboBoxEdit1;
        private DsGarantias dsGarantias1 = new DsGarantias();

        public frmGarantias()
        {
            Name = "frmGarantias";
            GridControl grid = new GridControl { Bounds = new Rectangle(12, 12, 576, 226), DataSource = dsGarantias1.WMS_GARANTIAS };
            ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).OptionsBehavior.Editable = false;
            Controls.Add(grid);
            comboBoxEdit1 = new ComboBoxEdit { Name = "comboBoxEdit1" };
            comboBoxEdit1.Properties.Items.AddRange(new object[] { "Garantía Impresa", "Garantía en Formulario" });
            comboBoxEdit1.SelectedIndex = 0;
            Dialogos.Campo(this, "Formato", comboBoxEdit1, 248, 200);
            Dialogos.Preparar(this, "Garantías", 600, 280, null);
            StartPosition = FormStartPosition.CenterParent;
            CApp.TraducirForm(this);
        }

        /// <param name="qp">Parameters of the invoice (DOCUMENTO) whose warranties were generated.</param>
        public void Init(QueryParams qp)
        {
            dsGarantias1.Clear();
            Helpers.Merge(CApp.bll.getTypedDataSet(dsGarantias1.GetType(), dsGarantias1.WMS_GARANTIAS.TableName, qp), dsGarantias1);
        }
    }
}
