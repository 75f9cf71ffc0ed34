/*
 * Lets the cashier pick a customer and mark two or more of that customer's invoices to merge into
 * one new document. Finding the customer and the Preparar, BuscarCliente and Cargar hooks come
 * from frmCliente; this class overrides Cargar to fill facturas with a CONSOLIDAR checkbox column.
 * Consolidar takes a new number from WMS_S_DOCUMENTO, runs ConsolidarFacturas with the marked
 * documents, the user, the till and the shift, and then reloads. F2 and F12 run the same actions
 * as the search and the Consolidar button.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RallaTor.GUI;
using RallaTor.Utils;

using static RallaTor.Tienda.MainForms.Forms.DesignerLayout;
namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// Consolidacion de Facturas (login Alt+F1): the cashier finds the customer (F2), whose invoices not yet consolidated
    /// are listed, marks two or more and consolidates them (F12) into one document that carries their total and balance.
    /// </summary>
    public class frmConsolidacion : frmCliente
    {
        private DataTable facturas;
        private SimpleButton btnConsolidar = new SimpleButton(), btnSalir = new SimpleButton();
        public GridControl gridControl1 = new GridControl();
        private GridView gridView1 = new GridView();

        public frmConsolidacion()
        {
            Preparar("frmConsolidacion", "Consolidacion de Facturas", 640, 400, 480);
            Add(this, gridControl1, "gridControl1", null, 12, 46, 616, 300);
            gridControl1.MainView = gridView1;
            gridView1.Name = "gridView1";
            // CONSOLIDAR is the only editable column; the loop below locks the others.
            Col(gridView1, new GridColumn(), "colCONSOLIDAR", "Consolidar", "CONSOLIDAR");
            foreach (string[] c in new[] { new[] { "FACTURA", "Factura" }, new[] { "FECHA", "Fecha" },
                new[] { "TOTAL", "Total" }, new[] { "SALDO", "Saldo" } })
            {
                GridColumn col = new GridColumn();
                Col(gridView1, col, "col" + c[0], c[1], c[0]);
                col.OptionsColumn.AllowEdit = false;
            }
            Add(this, btnConsolidar, "btnConsolidar", "Consolidar [F12]", 320, 360, 148, 28).Click += delegate { Consolidar(); };
            Add(this, btnSalir, "btnSalir", "Salir [Esc]", 480, 360, 148, 28).DialogResult = DialogResult.Cancel;
            CancelButton = btnSalir;
            KeyDown += frmConsolidacion_KeyDown;
        }

        /// <summary>
        /// Only F2 and F12 are marked handled; any other key returns early and passes on unchanged.
        /// </summary>
        private void frmConsolidacion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) BuscarCliente();
            else if (e.KeyCode == Keys.F12) Consolidar();
            else return;
            e.Handled = true;
        }

        /// <summary>Lists the customer's invoices not yet consolidated, none marked.</summary>
        protected override void Cargar()
        {
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("SOCIO", Socio);
            facturas = CApp.bll.getDataSet("PDV", "FacturasAConsolidar", qp).Tables[0];
            // DefaultValue is set after the column exists, so rows already loaded get DBNull; the
            // loop sets them to false explicitly.
            facturas.Columns.Add("CONSOLIDAR", typeof(bool)).DefaultValue = false;
            foreach (DataRow r in facturas.Rows) r["CONSOLIDAR"] = false;
            gridControl1.DataSource = facturas;
        }

        /// <summary>Marks an invoice to consolidate (or not).</summary>
        public void Marcar(decimal pDocumento, bool pConsolidar)
        {
            // Finds the row whose DOCUMENTO equals pDocumento; that document must be in the
            // current list, because [0] needs a match.
            facturas.Select("DOCUMENTO = " + pDocumento)[0]["CONSOLIDAR"] = pConsolidar;
        }

        /// <summary>Consolidates the invoices marked into one new document.</summary>
        public void Consolidar()
        {
            // Commits a checkbox still being edited so its tick is counted below.
            gridView1.PostEditor();
            // true.Equals matches only a boxed true, so false and DBNull both count as unmarked.
            DataRow[] marcadas = facturas.Rows.Cast<DataRow>().Where(r => true.Equals(r["CONSOLIDAR"])).ToArray();
            if (marcadas.Length < 2)
            {
                CApp.ShowMessage("Seleccione al menos dos facturas para consolidar", Text, true);
                return;
            }
            string consolidado = Convert.ToString(CApp.GetSequence("WMS_S_DOCUMENTO"));
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("CONSOLIDADO", consolidado);
            qp.AddReplaceParam("SOCIO", socio.ToString());
            // The documents are joined with commas, for example "101,102,105".
            qp.AddReplaceParam("DOCUMENTOS", string.Join(",", marcadas.Select(r => r["DOCUMENTO"].ToString())));
            qp.AddReplaceParam("USUARIO", CApp.usuario);
            // A missing till or shift is sent as the literal NULL.
            qp.AddReplaceParam("CAJA", Helpers.Nvl(Program.Caja, "NULL").ToString());
            qp.AddReplaceParam("JORNADA", Helpers.Nvl(Program.Jornada, "NULL").ToString());
            CApp.bll.ExecuteSql("ConsolidarFacturas", qp, "PDV");
            CApp.ShowMessage(String.Format(CApp.TraducirPalabra("Se consolidaron {0} facturas en el documento CO-{1}"), marcadas.Length, consolidado), Text, false);
            // Reloading rebuilds the list from the query and clears all marks.
            Cargar();
        }
    }
}
