using System;
using System.Data;
using System.Linq;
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
    /// Cobro de Facturas (login F8): the cashier finds the customer (F2), marks the invoices on credit to pay (the
    /// amount is their balance, or less for a part payment) and collects it (F12) through the payment screen in its
    /// credit-invoice mode, which pays the invoices oldest first, lowers their balance and prints the receipt.
    /// </summary>
    public class frmPagoCredito : frmCliente
    {
        private DataTable facturas;
        public TextEdit txtMonto = new TextEdit();
        private SimpleButton btnCobrar = new SimpleButton(), btnSalir = new SimpleButton();
        public GridControl gridControl1 = new GridControl();
        private GridView gridView1 = new GridView();

        public frmPagoCredito()
        {
            Preparar("frmPagoCredito", "Cobro de Facturas", 640, 400, 480);
            Add(this, gridControl1, "gridControl1", null, 12, 46, 616, 270);
            gridControl1.MainView = gridView1;
            gridView1.Name = "gridView1";
            Col(gridView1, new GridColumn(), "colPAGAR", "Pagar", "PAGAR");
            foreach (string[] c in new[] { new[] { "SERIE", "Serie" }, new[] { "NO_DOCUMENTO", "Factura" },
                new[] { "FECHA_EMISION", "Fecha" }, new[] { "TOTAL", "Total" }, new[] { "SALDO", "Saldo" } })
            {
                GridColumn col = new GridColumn();
                Col(gridView1, col, "col" + c[0], c[1], c[0]);
                col.OptionsColumn.AllowEdit = false;
            }
            gridView1.CellValueChanged += delegate { txtMonto.EditValue = Seleccionado(); };
            Add(this, new LabelControl(), "lblMonto", "Monto a pagar:", 12, 327, 110, 20);
            Add(this, txtMonto, "txtMonto", null, 130, 324, 160, 24);
            txtMonto.Properties.Mask.MaskType = MaskType.Numeric;
            txtMonto.Properties.Mask.EditMask = "n2";
            Add(this, btnCobrar, "btnCobrar", "Cobrar [F12]", 480, 322, 148, 28).Click += delegate { Cobrar(); };
            Add(this, btnSalir, "btnSalir", "Salir [Esc]", 480, 360, 148, 28).DialogResult = DialogResult.Cancel;
            CancelButton = btnSalir;
            KeyDown += frmPagoCredito_KeyDown;
        }

        private void frmPagoCredito_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) BuscarCliente();
            else if (e.KeyCode == Keys.F12) Cobrar();
            else return;
            e.Handled = true;
        }

        /// <summary>Lists the customer's invoices on credit, none marked.</summary>
        protected override void Cargar()
        {
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("SOCIO", Socio);
            DataSet ds = CApp.bll.getDataSet("PDV", "FacturasCredito", qp);
            facturas = ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
            facturas.Columns.Add("PAGAR", typeof(bool)).DefaultValue = false;
            foreach (DataRow r in facturas.Rows) r["PAGAR"] = false;
            gridControl1.DataSource = facturas;
            txtMonto.EditValue = 0m;
        }

        /// <summary>Marks an invoice to pay (or not) and sets the amount to the balance of those marked.</summary>
        public void Marcar(decimal pDocumento, bool pPagar)
        {
            facturas.Select("DOCUMENTO = " + pDocumento)[0]["PAGAR"] = pPagar;
            txtMonto.EditValue = Seleccionado();
        }

        private DataRow[] Marcadas()
        {
            return facturas.Rows.Cast<DataRow>().Where(r => true.Equals(r["PAGAR"])).ToArray();
        }

        private decimal Seleccionado()
        {
            return Marcadas().Sum(r => Convert.ToDecimal(r["SALDO"]));
        }

        /// <summary>Collects the amount for the invoices marked through the payment screen.</summary>
        public void Cobrar()
        {
            gridView1.PostEditor();
            DataRow[] marcadas = Marcadas();
            decimal monto = Convert.ToDecimal(Helpers.Nvl(txtMonto.EditValue, 0));
            if (marcadas.Length == 0)
                CApp.ShowMessage("Seleccione las facturas a pagar", Text, true);
            else if (monto <= 0)
                CApp.ShowMessage("El monto a pagar debe ser mayor a cero", Text, true);
            else if (monto > Seleccionado())
                CApp.ShowMessage("El monto a pagar es mayor al saldo de las facturas seleccionadas", Text, true);
            else
            {
                // The invoices chosen for this collection (its session), which the payment screen reads back.
                string sesion = Convert.ToString(CApp.GetSequence("TDA_S_SESION"));
                foreach (DataRow r in marcadas)
                {
                    QueryParams qp = new QueryParams();
                    qp.AddReplaceParam("SESION", sesion);
                    qp.AddReplaceParam("DOCUMENTO", r["DOCUMENTO"].ToString());
                    CApp.bll.ExecuteSql("AgregarFacturaCobro", qp, "PDV");
                }
                string documentos = string.Join(",", marcadas.Select(r => r["DOCUMENTO"].ToString()));
                using (frmPayments pagos = new frmPayments())
                {
                    pagos.Init(new object[] { socio.Value, monto, false, sesion, documentos });
                    // Without a till or an open shift the payment screen has already said so and closed.
                    if (!pagos.IsDisposed) pagos.ShowDialog(this);
                }
                Cargar();
            }
        }
    }
}
