/*
 * Lists the invoices between two dates, filtered by customer and number, and shows the lines and
 * payments of the selected invoice in two lower grids. Buscar fills the top grid from
 * ConsultaFacturas and then calls Detalle. Detalle queries ConsultaFacturasLineas and
 * ConsultaFacturasPagos with the current row's DOCUMENTO and also runs on every selection change.
 * Init runs the first search with both dates set to today.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// "Consulta de Facturas": the invoices of a range of dates, filtered by customer (name or NIT) and number
    /// (PDV ConsultaFacturas, Buscar or Enter); the invoice chosen shows its lines and its payments.
    /// </summary>
    public class frmConsultaFacturas : frmBase
    {
        private readonly DateEdit datDesde = new DateEdit { EditValue = DateTime.Today }, datHasta = new DateEdit { EditValue = DateTime.Today };
        private readonly TextEdit txtCliente = new TextEdit(), txtNumero = new TextEdit();
        private readonly DataGridView gdFacturas = Grid(new Rectangle(12, 70, 776, 200)), gdLineas = Grid(new Rectangle(12, 296, 520, 200)),
            gdPagos = Grid(new Rectangle(544, 296, 244, 200));

        public frmConsultaFacturas()
        {
            Name = "frmConsultaFacturas";
            Text = "Consulta de Facturas";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(800, 540);
            // KeyPreview lets the form's KeyDown see Enter before the focused editor does.
            KeyPreview = true;
            Campo("Desde:", datDesde, 12, 12);
            Campo("Hasta:", datHasta, 212, 12);
            Campo("Cliente:", txtCliente, 12, 40);
            Campo("Número:", txtNumero, 412, 40);
            SimpleButton buscar = new SimpleButton { Text = "Buscar [Enter]", Bounds = new Rectangle(640, 10, 148, 25) };
            buscar.Click += delegate { Buscar(); };
            SimpleButton salir = new SimpleButton { Text = "Salir [Esc]", Bounds = new Rectangle(640, 505, 148, 25), DialogResult = DialogResult.Cancel };
            CancelButton = salir;
            Controls.AddRange(new Control[] { buscar, salir, gdFacturas, gdLineas, gdPagos,
                new LabelControl { Text = "Líneas", Location = new Point(12, 278) }, new LabelControl { Text = "Pagos", Location = new Point(544, 278) } });
            gdFacturas.SelectionChanged += delegate { Detalle(); };
            // Enter searches from any field except the invoice grid, where it is left to the grid.
            KeyDown += delegate(object s, KeyEventArgs e) { if (e.KeyCode == Keys.Enter && !gdFacturas.Focused) Buscar(); };
        }

        /// <summary>
        /// Builds a read-only grid that selects one full row at a time and sizes its columns to
        /// their contents.
        /// </summary>
        private static DataGridView Grid(Rectangle r)
        {
            return new DataGridView { Bounds = r, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };
        }

        /// <summary>
        /// Places the label 3 pixels lower to line up with the editor, which sits 60 pixels to the
        /// right and is 130 pixels wide.
        /// </summary>
        private void Campo(string texto, Control e, int x, int y)
        {
            Controls.Add(new LabelControl { Text = texto, Location = new Point(x, y + 3) });
            e.Bounds = new Rectangle(x + 60, y, 130, e.Height);
            Controls.Add(e);
        }

        private static DataTable Consulta(string nombre, QueryParams qp)
        {
            DataSet ds = CApp.bll.getDataSet("PDV", nombre, qp);
            // A result with no tables yields null, which empties the grid it is bound to.
            return ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        public override void Init(object[] pArgs)
        {
            base.Init(pArgs);
            Buscar();
        }

        /// <summary>The invoices of the dates, customer and number typed.</summary>
        public void Buscar()
        {
            QueryParams qp = new QueryParams();
            // An empty date falls back to today and is sent as eight digits, year first, in
            // yyyyMMdd form.
            qp.AddReplaceParam("DESDE", Convert.ToDateTime(datDesde.EditValue ?? DateTime.Today).ToString("yyyyMMdd"));
            qp.AddReplaceParam("HASTA", Convert.ToDateTime(datHasta.EditValue ?? DateTime.Today).ToString("yyyyMMdd"));
            // The customer is uppercased and quotes are doubled; the number only has its quotes
            // doubled.
            qp.AddReplaceParam("CLIENTE", txtCliente.Text.Trim().ToUpper().Replace("'", "''"));
            qp.AddReplaceParam("NUMERO", txtNumero.Text.Trim().Replace("'", "''"));
            gdFacturas.DataSource = Consulta("ConsultaFacturas", qp);
            // Detalle is called directly so the lower grids also follow a result that comes back
            // empty.
            Detalle();
        }

        /// <summary>Lines and payments of the invoice chosen.</summary>
        private void Detalle()
        {
            QueryParams qp = new QueryParams();
            // With no current invoice the literal NULL is sent, so both detail queries run without
            // a document.
            qp.AddReplaceParam("DOCUMENTO", gdFacturas.CurrentRow == null ? "NULL" : Helpers.ObjToStr(((DataRowView)gdFacturas.CurrentRow.DataBoundItem)["DOCUMENTO"]));
            gdLineas.DataSource = Consulta("ConsultaFacturasLineas", qp);
            gdPagos.DataSource = Consulta("ConsultaFacturasPagos", qp);
        }
    }
}
