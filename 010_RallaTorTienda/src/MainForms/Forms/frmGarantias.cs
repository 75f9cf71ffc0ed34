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
            GridControl grid = new GridControl { Dock = DockStyle.Fill, DataSource = dsGarantias1.WMS_GARANTIAS };
            ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).OptionsBehavior.Editable = false;
            Panel pie = new Panel { Dock = DockStyle.Bottom, Height = 48 };
            Label lbFormato = new Label { Text = "Formato", Location = new Point(12, 14), AutoSize = true };
            comboBoxEdit1 = new ComboBoxEdit { Name = "comboBoxEdit1", Location = new Point(80, 10), Width = 200 };
            comboBoxEdit1.Properties.Items.AddRange(new object[] { "Garantía Impresa", "Garantía en Formulario" });
            comboBoxEdit1.SelectedIndex = 0;
            SimpleButton btnAceptar = new SimpleButton { Text = "Aceptar", Location = new Point(300, 8), Size = new Size(90, 30), DialogResult = DialogResult.OK };
            SimpleButton btnCancelar = new SimpleButton { Text = "Cancelar", Location = new Point(398, 8), Size = new Size(90, 30), DialogResult = DialogResult.Cancel };
            pie.Controls.AddRange(new Control[] { lbFormato, comboBoxEdit1, btnAceptar, btnCancelar });
            Controls.AddRange(new Control[] { grid, pie });
            AcceptButton = btnAceptar;
            CancelButton = btnCancelar;
            Name = "frmGarantias";
            Text = "Garantías";
            ClientSize = new Size(600, 320);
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
