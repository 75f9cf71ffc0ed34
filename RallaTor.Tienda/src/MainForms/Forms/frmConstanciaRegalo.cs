/*
 * Prints a gift certificate for a chosen invoice. Only the lines the cashier leaves marked are
 * printed. Buscar looks up the document by series and number and lists its lines with a REGALO
 * checkbox set to true. Imprimir, passed to Dialogos.Preparar, runs report CREG and, through
 * BeforeLoadInfo, fills the detail table only from the marked lines, so Buscar must have found an
 * invoice first.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Reports.BaseReports;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// "Constancia de Regalo": the invoice typed (series and number, Enter) lists its lines; the ones marked as
    /// a gift are printed without prices (report CREG through XRBase, previewed when its format says so).
    /// </summary>
    public class frmConstanciaRegalo : frmBase
    {
        private readonly TextEdit txtSerie = new TextEdit(), txtFactura = new TextEdit();
        private readonly DataGridView grid = new DataGridView
        {
            Bounds = new Rectangle(12, 40, 536, 250), AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        private DataTable lineas;
        private string documento;

        public frmConstanciaRegalo()
        {
            Name = "frmConstanciaRegalo";
            // Imprimir returns false when there is nothing to print, the report format is missing
            // or no invoice was found.
            Dialogos.Preparar(this, "Constancia de Regalo", 560, 296, Imprimir);
            Controls.Add(new LabelControl { Text = "Factura (serie, número):", Location = new Point(12, 15) });
            txtSerie.Bounds = new Rectangle(150, 12, 60, 20);
            txtFactura.Bounds = new Rectangle(216, 12, 120, 20);
            Controls.AddRange(new Control[] { txtSerie, txtFactura, grid });
            Shown += delegate { txtSerie.Focus(); };
        }

        /// <summary>Enter in the invoice's series or number looks it up.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only Enter inside the series or number box is taken over and consumed by returning
            // true. Any other key, or Enter elsewhere such as in the grid, gets the default
            // handling.
            if (keyData != Keys.Enter || !(txtSerie.ContainsFocus || txtFactura.ContainsFocus)) return base.ProcessCmdKey(ref msg, keyData);
            Buscar();
            return true;
        }

        /// <summary>The lines of the invoice typed, all marked as a gift.</summary>
        public void Buscar()
        {
            QueryParams qp = new QueryParams();
            // Quotes are doubled before the text is placed in the query.
            qp.AddReplaceParam("SERIE", txtSerie.Text.Trim().Replace("'", "''"));
            qp.AddReplaceParam("NO_DOCUMENTO", txtFactura.Text.Trim().Replace("'", "''"));
            documento = Helpers.ObjToStr(CApp.bll.GetSingleValue("FacturaRegalo", qp, "PDV"));
            // The previous lines are dropped before checking the result, so a failed lookup leaves
            // nothing printable.
            lineas = null;
            grid.DataSource = null;
            if (documento == string.Empty)
            {
                CApp.ShowMessage("La factura no existe", Text, true);
                return;
            }
            // The same parameters are reused with DOCUMENTO added for the lines query.
            qp.AddReplaceParam("DOCUMENTO", documento);
            lineas = CApp.bll.getDataSet("PDV", "ConsultaFacturasLineas", qp).Tables[0];
            // The column's default is set after it is added, so existing rows are set to true in
            // the loop below.
            lineas.Columns.Add("REGALO", typeof(bool)).DefaultValue = true;
            foreach (DataRow r in lineas.Rows) r["REGALO"] = true;
            grid.DataSource = lineas;
            // Only the REGALO checkbox can be edited.
            foreach (DataGridViewColumn c in grid.Columns) c.ReadOnly = c.Name != "REGALO";
        }

        private bool Imprimir()
        {
            // Commits a checkbox still being edited before the marked rows are selected.
            grid.EndEdit();
            // Without a successful search, lineas is null and the empty array leads to the message
            // below.
            DataRow[] regalo = lineas == null ? new DataRow[0] : lineas.Select("REGALO = true");
            if (regalo.Length == 0)
            {
                CApp.ShowMessage("Seleccione los productos de regalo", Text, true);
                return false;
            }
            // A null result means CREG's settings were not found, so nothing is printed and the
            // dialog stays open.
            XRInfo info = XRBase.SetInfo("CREG");
            if (info == null) return false;
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("DOCUMENTO", documento);
            XRBase reporte = new XRBase(info.BaseReport, info.CodeReport) { Parametros = info, BllInstance = CApp.bll, ExePath = CApp.ExeDir };
            // The products come from the lines marked here, not from the whole invoice.
            reporte.BeforeLoadInfo += delegate(QueryParams p, string tabla, DataSet ds, ref bool cargado)
            {
                // Other tables load normally. The detail rows are added in column order: document,
                // line, SKU, description, quantity. The DataTable needs the columns in that order,
                // and cargado tells the report the table is already filled.
                if (tabla != "TDA_V_REP_DET_DOCUMENTOS") return;
                foreach (DataRow r in regalo)
                    ds.Tables[tabla].Rows.Add(documento, r["LINEA"], r["SKU_ALTERNO"], r["DESCRIPCION"], r["CANTIDAD"]);
                cargado = true;
            };
            // The Hashtable gives the header table TDA_V_REP_DOCUMENTOS its DOCUMENTO parameter.
            // Whether the report is previewed or printed depends on the format's Preview flag.
            reporte.ExecuteReport(info.Preview ? XRExecution.Preview : XRExecution.Print, false, new Hashtable { { "TDA_V_REP_DOCUMENTOS", qp } });
            return true;
        }
    }
}
