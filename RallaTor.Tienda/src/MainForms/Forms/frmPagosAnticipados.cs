using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RallaTor.GUI;
using RallaTor.Utils;

using static RallaTor.Tienda.MainForms.Forms.DesignerLayout;
namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// Pagos Anticipados (login F7): the cashier finds the customer (F2), types the amount and takes it (F12) through
    /// the payment screen in its advance mode, which saves a receipt whose balance is the advance; the customer's
    /// advances with balance are listed (query PagosAnticipados), as F4 Anticipos of the payment screen offers them.
    /// </summary>
    public class frmPagosAnticipados : frmCliente
    {
        public TextEdit txtMonto = new TextEdit();
        private SimpleButton btnCobrar = new SimpleButton(), btnSalir = new SimpleButton();
        public GridControl gridControl1 = new GridControl();
        private GridView gridView1 = new GridView();

        public frmPagosAnticipados()
        {
            Preparar("frmPagosAnticipados", "Pagos Anticipados", 600, 400, 440);
            Add(this, new LabelControl(), "lblMonto", "Monto:", 12, 47, 110, 20);
            Add(this, txtMonto, "txtMonto", null, 130, 44, 160, 24);
            txtMonto.Properties.Mask.MaskType = MaskType.Numeric;
            txtMonto.Properties.Mask.EditMask = "n2";
            Add(this, btnCobrar, "btnCobrar", "Cobrar [F12]", 440, 42, 148, 28).Click += delegate { Cobrar(); };
            Add(this, gridControl1, "gridControl1", null, 12, 80, 576, 270);
            gridControl1.MainView = gridView1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            Col(gridView1, new GridColumn(), "colNO_DOCUMENTO", "Documento", "NO_DOCUMENTO");
            Col(gridView1, new GridColumn(), "colFECHA_EMISION", "Fecha", "FECHA_EMISION");
            Col(gridView1, new GridColumn(), "colSALDO", "Saldo", "SALDO");
            Add(this, btnSalir, "btnSalir", "Salir [Esc]", 440, 360, 148, 28).DialogResult = DialogResult.Cancel;
            CancelButton = btnSalir;
            KeyDown += frmPagosAnticipados_KeyDown;
        }

        private void frmPagosAnticipados_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) BuscarCliente();
            else if (e.KeyCode == Keys.F12) Cobrar();
            else return;
            e.Handled = true;
        }

        /// <summary>Lists the advances of the customer.</summary>
        protected override void Cargar()
        {
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("SOCIO", Socio);
            DataSet ds = CApp.bll.getDataSet("PDV", "PagosAnticipados", qp);
            gridControl1.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            txtMonto.EditValue = 0m;
        }

        /// <summary>Takes the amount typed as an advance of the customer through the payment screen.</summary>
        public void Cobrar()
        {
            decimal monto = Convert.ToDecimal(Helpers.Nvl(txtMonto.EditValue, 0));
            if (!socio.HasValue)
                CApp.ShowMessage("Seleccione el cliente del anticipo", Text, true);
            else if (monto <= 0)
                CApp.ShowMessage("El monto del anticipo debe ser mayor a cero", Text, true);
            else
            {
                using (frmPayments pagos = new frmPayments())
                {
                    pagos.Init(new object[] { socio.Value, monto, true });
                    // Without a till or an open shift the payment screen has already said so and closed.
                    if (!pagos.IsDisposed) pagos.ShowDialog(this);
                }
                Cargar();
            }
        }
    }
}
