/*
 * Queries invoiced sales by salesperson over a date range, and the invoices behind one of them.
 * Consultar checks the two dates, loads Vendedores for the range and then calls CargarFacturas.
 * Focusing another salesperson row reloads Facturas through the same method. Rango supplies the
 * dates to both queries, so the two grids always cover the same range. Init sets both dates to
 * today and runs the first query. When shown without a dialog, Salir hides the form rather than
 * closing it, so its last results remain.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Utils;
using static RallaTor.Tienda.MainForms.Forms.DesignerLayout;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// Ventas por Vendedor (login F4, access Consultas): the invoiced sales of a date range by salesperson (users
    /// marked VENDEDOR), each salesperson's total, and the invoices behind the salesperson chosen.
    /// </summary>
    public class frmVendorSales : frmBase
    {
        private DateEdit dtDesde = new DateEdit();
        private DateEdit dtHasta = new DateEdit();
        private GridControl gcVendedores = new GridControl();
        private GridView gvVendedores = new GridView();
        private GridControl gcFacturas = new GridControl();
        private GridView gvFacturas = new GridView();
        /// <summary>Total of each salesperson in the range (query VentasPorVendedor).</summary>
        public DataTable Vendedores;
        /// <summary>Invoices of the salesperson chosen (query FacturasVendedor).</summary>
        public DataTable Facturas;

        public frmVendorSales()
        {
            Name = "frmVendorSales";
            Text = "Ventas por Vendedor";
            ClientSize = new System.Drawing.Size(760, 520);
            StartPosition = FormStartPosition.CenterScreen;
            // Add returns the control it places; this is the strip of date filters and buttons,
            // and its place in the docking order is set further down.
            Panel top = Add(this, new Panel(), "panelControl1", null, 0, 0, 760, 44);
            top.Dock = DockStyle.Top;
            top.Controls.Add(new LabelControl { Text = "Desde:", Location = new System.Drawing.Point(12, 15) });
            Add(top, dtDesde, "dtDesde", null, 60, 12, 120, 20);
            top.Controls.Add(new LabelControl { Text = "Hasta:", Location = new System.Drawing.Point(195, 15) });
            Add(top, dtHasta, "dtHasta", null, 240, 12, 120, 20);
            SimpleButton btnBuscar = Add(top, new SimpleButton(), "btnBuscar", "[Enter] Consultar", 380, 10, 120, 25);
            btnBuscar.Click += delegate { Consultar(); };
            SimpleButton btnSalir = Add(top, new SimpleButton(), "btnSalir", "[Esc] Salir", 510, 10, 110, 25);
            // DialogResult Cancel ends a modal display; the click handler covers the modeless one.
            btnSalir.DialogResult = DialogResult.Cancel;
            btnSalir.Click += delegate { if (!Modal) Hide(); };  // the login shows the cached screen again without a dialog
            // Enter anywhere on the form runs Consultar through this button, and Esc goes to
            // Salir.
            AcceptButton = btnBuscar;
            CancelButton = btnSalir;

            // WinForms docks from the back of the z-order. SendToBack on the strip and
            // BringToFront on this Fill grid make the strip take the top 44 pixels and the
            // salesperson grid the next 200; the invoices fill the rest.
            Add(this, gcFacturas, "gcFacturas", null, 0, 244, 760, 276).Dock = DockStyle.Fill;
            Add(this, gcVendedores, "gcVendedores", null, 0, 44, 760, 200).Dock = DockStyle.Top;
            gcFacturas.BringToFront();
            top.SendToBack();
            gcVendedores.MainView = gvVendedores;
            gvVendedores.GridControl = gcVendedores;
            gvVendedores.OptionsBehavior.Editable = false;
            Col(gvVendedores, new GridColumn(), "colVendedor", "Vendedor", "VENDEDOR");
            Col(gvVendedores, new GridColumn(), "colNombre", "Nombre", "NOMBRE");
            Col(gvVendedores, new GridColumn(), "colFacturas", "Facturas", "FACTURAS");
            Col(gvVendedores, new GridColumn(), "colTotal", "Total", "TOTAL");
            // Each change of focused row reruns FacturasVendedor for the same date range.
            gvVendedores.FocusedRowChanged += delegate { CargarFacturas(); };
            gcFacturas.MainView = gvFacturas;
            gvFacturas.GridControl = gcFacturas;
            gvFacturas.OptionsBehavior.Editable = false;
            Col(gvFacturas, new GridColumn(), "colSerie", "Serie", "SERIE");
            Col(gvFacturas, new GridColumn(), "colFactura", "Factura", "NO_DOCUMENTO");
            Col(gvFacturas, new GridColumn(), "colFecha", "Fecha", "FECHA_EMISION");
            Col(gvFacturas, new GridColumn(), "colCliente", "Cliente", "NOMBRE");
            Col(gvFacturas, new GridColumn(), "colMonto", "Monto", "MONTO");
            // Columns are found by field name after Col has added them, so only TOTAL and MONTO
            // get two-decimal numeric display.
            foreach (GridColumn c in gvVendedores.Columns)
                if (c.FieldName == "TOTAL")
                { c.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; c.DisplayFormat.FormatString = "n2"; }
            foreach (GridColumn c in gvFacturas.Columns)
                if (c.FieldName == "MONTO")
                { c.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; c.DisplayFormat.FormatString = "n2"; }
            CApp.TraducirForm(this);
        }

        /// <summary>Opens on today's sales.</summary>
        public override void Init(object[] pArgs)
        {
            // Both dates start at today, so the first result is the current day's sales.
            dtDesde.EditValue = dtHasta.EditValue = DateTime.Today;
            Consultar();
        }

        public void Consultar()
        {
            // A missing date or a start later than the end stops before any query; equal dates are
            // accepted and give a single day.
            if (dtDesde.EditValue == null || dtHasta.EditValue == null || dtDesde.DateTime > dtHasta.DateTime)
            {
                CApp.ShowMessage("El rango de fechas no es válido", Text, true);
                return;
            }
            // The first table of the result replaces the previous binding; invoices are reloaded
            // right after for the row now focused.
            Vendedores = CApp.bll.getDataSet("PDV", "VentasPorVendedor", Rango()).Tables[0];
            gcVendedores.DataSource = Vendedores;
            CargarFacturas();
        }

        private QueryParams Rango()
        {
            QueryParams qp = new QueryParams();
            // Only the date part is sent, as day/month/year text; the time of day in the editors
            // is dropped.
            qp.AddReplaceParam("DESDE", dtDesde.DateTime.ToString("dd/MM/yyyy"));
            qp.AddReplaceParam("HASTA", dtHasta.DateTime.ToString("dd/MM/yyyy"));
            return qp;
        }

        private void CargarFacturas()
        {
            QueryParams qp = Rango();
            // With no focused salesperson the value is an empty string, and the invoice query
            // still runs with it. Single quotes are doubled before the value is put into the
            // query.
            qp.AddReplaceParam("VENDEDOR", Helpers.ObjToStr(gvVendedores.GetFocusedRowCellValue("VENDEDOR")).Replace("'", "''"));
            Facturas = CApp.bll.getDataSet("PDV", "FacturasVendedor", qp).Tables[0];
            gcFacturas.DataSource = Facturas;
        }
    }
}
