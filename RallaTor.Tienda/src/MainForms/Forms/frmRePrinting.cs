/*
 * Reprints an invoice, credit note, voucher or cash count that was issued before and is picked
 * from a grid. The constructor builds the whole form in code: a radio group of document kinds, a
 * number box, the results grid and the buttons. Buscar runs the DocumentosReimpresion query with
 * the kind and the number and keeps the table in Documentos, which the grid shows. Reimprimir then
 * reads the focused row of that table and passes its DOCUMENTO id to the print routine for the
 * selected kind. A search must come before any reprint, so Init runs one as the form opens.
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
using RallaTor.Model.General;
using RallaTor.Utils;
using static RallaTor.Tienda.MainForms.Forms.DesignerLayout;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// ReImpresiones (login Alt+F2): finds a printed invoice, credit note, voucher or closed cash count by its number
    /// (a cash count also by its shift's; or the last month's ones) and prints it again the way the payment screen
    /// prints it (frmPayments.printInvoice, the credit note's ticket of DOCUMENTOS TIENDA 'NC', the voucher's
    /// printCoupon) or the close of the shift prints the count (report ARQU); the format marks it as a copy.
    /// </summary>
    public class frmRePrinting : frmBase
    {
        private RadioGroup rgTipo = new RadioGroup();
        private TextEdit txtNumero = new TextEdit();
        private GridControl gcDocumentos = new GridControl();
        private GridView gvDocumentos = new GridView();
        /// <summary>Documents found (query DocumentosReimpresion).</summary>
        public DataTable Documentos;

        public frmRePrinting()
        {
            Name = "frmRePrinting";
            Text = "ReImpresiones";
            ClientSize = new System.Drawing.Size(760, 480);
            StartPosition = FormStartPosition.CenterScreen;
            KeyPreview = true;
            rgTipo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("F", "Factura"));
            rgTipo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("N", "Nota de crédito"));
            rgTipo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("V", "Vale"));
            rgTipo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("ARQ", "Arqueo"));
            rgTipo.EditValue = "F";
            Add(this, rgTipo, "rgTipo", null, 12, 8, 420, 30);
            // Changing the kind searches again at once with the number already typed, so the grid
            // never shows rows of a kind other than the one selected.
            rgTipo.EditValueChanged += delegate { Buscar(); };
            Controls.Add(new LabelControl { Text = "Número:", Location = new System.Drawing.Point(445, 15) });
            Add(this, txtNumero, "txtNumero", null, 500, 12, 120, 20);
            SimpleButton btnBuscar = Add(this, new SimpleButton(), "btnBuscar", "[Enter] Buscar", 630, 10, 118, 25);
            btnBuscar.Click += delegate { Buscar(); };
            // As the AcceptButton, btnBuscar makes Enter anywhere on the form run a search, which
            // matches its "[Enter]" caption.
            AcceptButton = btnBuscar;
            Add(this, gcDocumentos, "gcDocumentos", null, 12, 44, 736, 386);
            gcDocumentos.MainView = gvDocumentos;
            gvDocumentos.GridControl = gcDocumentos;
            gvDocumentos.OptionsBehavior.Editable = false;
            Col(gvDocumentos, new GridColumn(), "colSerie", "Serie", "SERIE");
            Col(gvDocumentos, new GridColumn(), "colNumero", "Número", "NO_DOCUMENTO");
            Col(gvDocumentos, new GridColumn(), "colFecha", "Fecha", "FECHA_EMISION");
            Col(gvDocumentos, new GridColumn(), "colCliente", "Cliente", "NOMBRE");
            Col(gvDocumentos, new GridColumn(), "colTotal", "Total", "TOTAL");
            Col(gvDocumentos, new GridColumn(), "colImpresiones", "Impresiones", "IMPRESIONES");
            Col(gvDocumentos, new GridColumn(), "colJornada", "Jornada", "JORNADA");
            // Only the TOTAL column gets the n2 numeric format; the others show the query's values
            // as they come.
            foreach (GridColumn c in gvDocumentos.Columns)
                if (c.FieldName == "TOTAL")
                { c.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; c.DisplayFormat.FormatString = "n2"; }
            SimpleButton btnImprimir = Add(this, new SimpleButton(), "btnImprimir", "[F12] Reimprimir", 520, 440, 110, 28);
            btnImprimir.Click += delegate { Reimprimir(); };
            SimpleButton btnSalir = Add(this, new SimpleButton(), "btnSalir", "[Esc] Salir", 638, 440, 110, 28);
            btnSalir.DialogResult = DialogResult.Cancel;
            CancelButton = btnSalir;
            // This handler receives F12 even when a child control has focus because KeyPreview is
            // set above.
            KeyDown += (s, e) => { if (e.KeyCode == Keys.F12) Reimprimir(); };
            CApp.TraducirForm(this);
        }

        /// <summary>
        /// With the number box still empty, this first search loads the default list for the kind
        /// "F".
        /// </summary>
        public override void Init(object[] pArgs) { Buscar(); }

        /// <summary>The documents of the kind chosen with the number typed, or the last month's when none is typed.</summary>
        public void Buscar()
        {
            string numero = Helpers.ObjToStr(txtNumero.EditValue).Trim();
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("TIPO", Helpers.ObjToStr(rgTipo.EditValue));
            // Doubling single quotes keeps any quote typed in the number inside the quoted text
            // that the query's replace parameter is put into.
            qp.AddReplaceParam("NUMERO", numero.Replace("'", "''"));
            // Each search replaces Documentos, so Reimprimir always reads the table of the latest
            // search.
            Documentos = CApp.bll.getDataSet("PDV", "DocumentosReimpresion", qp).Tables[0];
            gcDocumentos.DataSource = Documentos;
            // The message appears only when a number was typed and nothing matched; an empty list
            // after a search without a number is shown silently.
            if (numero != "" && Documentos.Rows.Count == 0)
                CApp.ShowMessage("No se encontró el documento " + numero, Text, true);
        }

        /// <summary>Prints the document chosen again.</summary>
        public void Reimprimir()
        {
            // A negative handle, or one at or beyond RowCount, means no data row is focused, for
            // example when the search returned nothing.
            if (Documentos == null || gvDocumentos.FocusedRowHandle < 0 || gvDocumentos.FocusedRowHandle >= gvDocumentos.RowCount)
            {
                CApp.ShowMessage("Debe seleccionar el documento a reimprimir", Text, true);
                return;
            }
            DataRow d = Documentos.DefaultView[gvDocumentos.FocusedRowHandle].Row;
            long documento = Convert.ToInt64(d["DOCUMENTO"]);
            switch (Helpers.ObjToStr(rgTipo.EditValue))
            {
                case "F":
                    frmPayments.printInvoice(documento, Helpers.ObjToStr(d["SUBTIPO_DOCUMENTO"]));
                    // For invoices with BCR card vouchers, the BCR dialog is opened in "R" mode
                    // after the invoice has printed.
                    if (Convert.ToInt32(d["VOUCHERS_BCR"]) > 0)  // and its BCR card vouchers
                        using (FrmBCROpcs bcr = new FrmBCROpcs("R")) bcr.ShowDialog();
                    // Invoices also go through PagosExternos in "R" mode, whether or not they had
                    // BCR vouchers.
                    frmCancelInvoice.PagosExternos(documento.ToString(), "R");
                    break;
                case "N":
                    QueryParams qp = new QueryParams();
                    qp.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'NC");
                    CgRefCodes codigo = new CgRefCodes();
                    Helpers.Merge(CApp.bll.getTypedDataSet(codigo.GetType(), codigo.DOMAINS.TableName, qp), codigo);
                    // An empty DOMAINS table means there is no print format for credit notes, so
                    // nothing is printed.
                    if (codigo.DOMAINS.Count == 0)
                    {
                        CApp.ShowMessage("No hay formato de impresión para notas de crédito", Text, true);
                        return;
                    }
                    // The format fields come from the first matching DOMAINS row and are converted
                    // to the types imprimirNCTicket takes.
                    frmPayments.imprimirNCTicket(documento, codigo.DOMAINS[0].RV_MPCC00, Convert.ToInt32(codigo.DOMAINS[0].RV_MPNC02),
                                                 Convert.ToInt64(codigo.DOMAINS[0].RV_MPCC02));
                    break;
                case "ARQ":
                    // For a cash count the row also has to supply its JORNADA and CAJA, which
                    // ImprimirArqueo takes as decimals.
                    frmCierreJornada.ImprimirArqueo(documento, Convert.ToDecimal(d["JORNADA"]), Convert.ToDecimal(d["CAJA"]));
                    break;
                // The radio group only holds F, N, V and ARQ, so this branch handles vouchers
                // ("V").
                default:
                    frmPayments.printCoupon(documento);
                    break;
            }
        }
    }
}
