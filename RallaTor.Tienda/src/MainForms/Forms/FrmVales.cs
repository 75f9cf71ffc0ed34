/*
 * Searches vouchers by number, customer and state and shows the results read-only in a grid, with
 * amounts formatted to two decimals. The top panel holds the filters and the Buscar and Salir
 * buttons, with Enter and Esc mapped to them. Buscar validates the number, builds the query
 * parameters and rebinds both the public Vales table and the grid. The constructor loads the state
 * list and runs one search with the empty filters, so the form opens already populated.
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
    /// Consulta de Vales (login Alt+F5): the vouchers (TDA_V_CONSULTA_VALES) by number, customer or state, each
    /// with what was paid with it and its balance. The login creates it with new and shows it modally.
    /// </summary>
    public class FrmVales : frmBase
    {
        private TextEdit txtVale = new TextEdit();
        private TextEdit txtCliente = new TextEdit();
        private LookUpEdit cmbEstado = new LookUpEdit();
        private GridControl gcVales = new GridControl();
        private GridView gvVales = new GridView();
        /// <summary>The vouchers found (query ConsultaVales).</summary>
        public DataTable Vales;

        public FrmVales()
        {
            Name = "FrmVales";
            Text = "Consulta de Vales";
            ClientSize = new System.Drawing.Size(900, 480);
            StartPosition = FormStartPosition.CenterScreen;
            KeyPreview = true;
            // Add comes from DesignerLayout and returns the control it was given, so its result
            // can be docked or wired directly.
            Panel top = Add(this, new Panel(), "panelControl1", null, 0, 0, 900, 44);
            top.Dock = DockStyle.Top;
            top.Controls.Add(new LabelControl { Text = "Vale:", Location = new System.Drawing.Point(12, 15) });
            Add(top, txtVale, "txtVale", null, 50, 12, 100, 20);
            top.Controls.Add(new LabelControl { Text = "Cliente:", Location = new System.Drawing.Point(165, 15) });
            Add(top, txtCliente, "txtCliente", null, 215, 12, 200, 20);
            top.Controls.Add(new LabelControl { Text = "Estado:", Location = new System.Drawing.Point(430, 15) });
            Add(top, cmbEstado, "cmbEstado", null, 480, 12, 150, 20);
            cmbEstado.Properties.DisplayMember = "RV_MEANING";
            cmbEstado.Properties.ValueMember = "RV_LOW_VALUE";
            cmbEstado.Properties.NullText = "(todos)";
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("RV_DOMAIN", "ESTADO VALE");
            cmbEstado.Properties.DataSource = CApp.bll.getDataSet("PDV", "DsGeneral.CG_REF_CODES", qp).Tables[0];
            SimpleButton btnBuscar = Add(top, new SimpleButton(), "btnBuscar", "[Enter] Buscar", 645, 10, 110, 25);
            btnBuscar.Click += delegate { Buscar(); };
            SimpleButton btnSalir = Add(top, new SimpleButton(), "btnSalir", "[Esc] Salir", 765, 10, 110, 25);
            btnSalir.DialogResult = DialogResult.Cancel;
            // Enter triggers Buscar through AcceptButton; Esc closes the form with Cancel through
            // the Salir button.
            AcceptButton = btnBuscar;
            CancelButton = btnSalir;

            Add(this, gcVales, "gcVales", null, 0, 44, 900, 436).Dock = DockStyle.Fill;
            // Bringing the Fill-docked grid to the front makes it dock last, so it takes the space
            // under the top panel instead of lying beneath it.
            gcVales.BringToFront();
            gcVales.MainView = gvVales;
            gvVales.GridControl = gcVales;
            gvVales.OptionsBehavior.Editable = false;
            // Each pair is a field name and its caption; the column is named "col" plus the field,
            // for example colSALDO.
            foreach (string[] c in new[] {
                new[] { "VALE", "Vale" }, new[] { "DESC_TIPO", "Tipo" }, new[] { "DESC_ESTADO", "Estado" }, new[] { "NOMBRE", "Cliente" },
                new[] { "MONTO", "Monto" }, new[] { "USADO", "Usado" }, new[] { "SALDO", "Saldo" }, new[] { "VENCE_EL", "Vence" },
                new[] { "FACTURA_COBRO", "Factura de venta" }, new[] { "FACTURA_PAGO", "Factura de canje" }, new[] { "TIENDA", "Tienda" } })
                Col(gvVales, new GridColumn(), "col" + c[0], c[1], c[0]);
            foreach (GridColumn c in gvVales.Columns)
                if (c.FieldName == "MONTO" || c.FieldName == "USADO" || c.FieldName == "SALDO")
                { c.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; c.DisplayFormat.FormatString = "n2"; }
            CApp.TraducirForm(this);
            Buscar();
        }

        /// <summary>The vouchers of the number, the customer (code or part of the name) and the state given.</summary>
        public void Buscar()
        {
            string vale = Helpers.ObjToStr(txtVale.EditValue).Trim();
            decimal numero;
            if (vale != "" && !decimal.TryParse(vale, out numero))
            {
                CApp.ShowMessage("El número de vale no es válido", Text, true);
                return;
            }
            QueryParams qp = new QueryParams();
            // An empty number is sent as the literal NULL; a typed number goes in exactly as
            // typed.
            qp.AddReplaceParam("VALE", vale == "" ? "NULL" : vale);
            // Quotes are doubled and the text is uppercased, so O'Neil is sent as O''NEIL.
            qp.AddReplaceParam("CLIENTE", Helpers.ObjToStr(txtCliente.EditValue).Trim().Replace("'", "''").ToUpper());
            qp.AddReplaceParam("ESTADO", Helpers.ObjToStr(cmbEstado.EditValue));
            Vales = CApp.bll.getDataSet("PDV", "ConsultaVales", qp).Tables[0];
            gcVales.DataSource = Vales;
            // The "does not exist" message appears only when a number was typed; an empty result
            // from the other filters alone shows nothing.
            if (vale != "" && Vales.Rows.Count == 0)
                CApp.ShowMessage("El vale " + vale + " no existe", Text, true);
        }
    }
}
