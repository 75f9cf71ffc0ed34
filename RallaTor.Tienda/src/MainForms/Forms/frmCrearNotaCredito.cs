/*
 * Builds a credit-note screen in code and runs it as a short cycle. Init loads the reason list and
 * hands on to the base form. Cargar fills both grids for the customer in Socio and blanks the
 * inputs. Crear checks the focused invoice, the amount and the reason before running
 * CrearNotaCredito, and both Crear and the reprint path end in the static Imprimir(long). Each
 * creation reloads through Cargar, so the balance the next check compares against is the one the
 * last note left.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Win32;
using RallaTor.GUI;
using RallaTor.Model.General;
using RallaTor.Utils;

using static RallaTor.Tienda.MainForms.Forms.DesignerLayout;
namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// Crear Notas de Crédito (login Alt+F3): the cashier finds the customer (F2), picks one of the customer's invoices
    /// with balance, types the amount and the reason and creates the note (F12), which lowers the invoice's balance and
    /// is printed; the customer's notes are listed and the one chosen is printed again (F5).
    /// </summary>
    public class frmCrearNotaCredito : frmCliente
    {
        public TextEdit txtMonto = new TextEdit();
        public LookUpEdit lueMotivo = new LookUpEdit();
        private SimpleButton btnCrear = new SimpleButton(), btnImprimir = new SimpleButton(), btnSalir = new SimpleButton();
        /// <summary>
        /// Both grids are read-only lists; the DOCUMENTO value of the focused row, bound but not
        /// shown as a column, is what Crear and Imprimir act on.
        /// </summary>
        public GridControl gcFacturas = new GridControl(), gcNotas = new GridControl();
        public GridView gvFacturas = new GridView(), gvNotas = new GridView();

        public frmCrearNotaCredito()
        {
            Preparar("frmCrearNotaCredito", "Crear Notas de Crédito", 640, 520, 480);
            Add(this, gcFacturas, "gcFacturas", null, 12, 46, 616, 160);
            Columnas(gcFacturas, gvFacturas, "gvFacturas", new[] { "SERIE", "Serie" }, new[] { "NO_DOCUMENTO", "Factura" },
                new[] { "FECHA_EMISION", "Fecha" }, new[] { "TOTAL", "Total" }, new[] { "SALDO", "Saldo" });
            Add(this, new LabelControl(), "lblMonto", "Monto:", 12, 217, 110, 20);
            Add(this, txtMonto, "txtMonto", null, 130, 214, 160, 24);
            // The numeric mask with n2 holds the amount to two decimals, so EditValue is a number
            // that Crear can convert directly.
            txtMonto.Properties.Mask.MaskType = MaskType.Numeric;
            txtMonto.Properties.Mask.EditMask = "n2";
            Add(this, new LabelControl(), "lblMotivo", "Motivo:", 12, 249, 110, 20);
            Add(this, lueMotivo, "lueMotivo", null, 130, 246, 330, 24);
            // The list shows RV_MEANING, but its EditValue is RV_LOW_VALUE, and that code is what
            // Crear sends as MOTIVO.
            lueMotivo.Properties.DisplayMember = "RV_MEANING";
            lueMotivo.Properties.ValueMember = "RV_LOW_VALUE";
            lueMotivo.Properties.NullText = "";
            // The button and the F12 key both reach the same Crear, so its checks apply on either
            // path.
            Add(this, btnCrear, "btnCrear", "Crear [F12]", 480, 244, 148, 28).Click += delegate { Crear(); };
            Add(this, gcNotas, "gcNotas", null, 12, 282, 616, 190);
            Columnas(gcNotas, gvNotas, "gvNotas", new[] { "NOTA_CREDITO", "Nota" }, new[] { "FECHA_EMISION", "Fecha" },
                new[] { "FACTURA", "Factura" }, new[] { "TOTAL", "Monto" }, new[] { "MOTIVO", "Motivo" });
            Add(this, btnImprimir, "btnImprimir", "Imprimir [F5]", 320, 482, 148, 28).Click += delegate { Imprimir(); };
            // Salir closes the dialog with Cancel; as CancelButton it is also what Esc presses.
            Add(this, btnSalir, "btnSalir", "Salir [Esc]", 480, 482, 148, 28).DialogResult = DialogResult.Cancel;
            CancelButton = btnSalir;
            KeyDown += frmCrearNotaCredito_KeyDown;
        }

        /// <summary>
        /// Points the grid at its view, makes the view read-only and adds one column per {field,
        /// caption} pair. For example, {"SALDO", "Saldo"} becomes column colSALDO, captioned Saldo
        /// and bound to SALDO.
        /// </summary>
        private static void Columnas(GridControl gc, GridView gv, string nombre, params string[][] columnas)
        {
            gc.MainView = gv;
            gv.Name = nombre;
            gv.OptionsBehavior.Editable = false;
            foreach (string[] c in columnas) Col(gv, new GridColumn(), "col" + c[0], c[1], c[0]);
        }

        /// <summary>The reasons of a credit note (domain TIPO NOTA CREDITO), and no customer yet.</summary>
        public override void Init(object[] pArgs)
        {
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("RV_DOMAIN", "TIPO NOTA CREDITO");
            // Only Tables[0] of the result is used, and the reasons are in place before base.Init
            // runs.
            lueMotivo.Properties.DataSource = CApp.bll.getDataSet("PDV", "DsGeneral.CG_REF_CODES", qp).Tables[0];
            base.Init(pArgs);
        }

        private void frmCrearNotaCredito_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F2, F12 and F5 are marked handled; any other key returns early and is left to
            // normal processing.
            if (e.KeyCode == Keys.F2) BuscarCliente();
            else if (e.KeyCode == Keys.F12) Crear();
            else if (e.KeyCode == Keys.F5) Imprimir();
            else return;
            e.Handled = true;
        }

        /// <summary>Lists the customer's invoices with balance and credit notes.</summary>
        protected override void Cargar()
        {
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("SOCIO", Socio);
            gcFacturas.DataSource = CApp.bll.getDataSet("PDV", "FacturasNotaCredito", qp).Tables[0];
            gcNotas.DataSource = CApp.bll.getDataSet("PDV", "NotasCreditoSocio", qp).Tables[0];
            // Clearing the amount and the reason here means every reload, including the one after
            // a note is created, starts the next note blank.
            txtMonto.EditValue = 0m;
            lueMotivo.EditValue = null;
        }

        /// <summary>Creates the note for the amount and reason against the invoice chosen, and prints it.</summary>
        public void Crear()
        {
            object factura = gvFacturas.GetFocusedRowCellValue("DOCUMENTO");
            // An empty amount box counts as 0 and so fails the greater-than-zero check.
            decimal monto = Convert.ToDecimal(Helpers.Nvl(txtMonto.EditValue, 0));
            // Checks run in order and stop at the first failure: invoice, positive amount, amount
            // not above the invoice's SALDO, reason. An amount equal to the balance passes, so
            // 150.00 against a saldo of 150.00 is accepted while 150.01 is not.
            if (factura == null || factura == DBNull.Value)
                CApp.ShowMessage("Seleccione la factura de la nota de crédito", Text, true);
            else if (monto <= 0)
                CApp.ShowMessage("El monto de la nota de crédito debe ser mayor a cero", Text, true);
            else if (monto > Convert.ToDecimal(gvFacturas.GetFocusedRowCellValue("SALDO")))
                CApp.ShowMessage("El monto de la nota de crédito es mayor al saldo de la factura", Text, true);
            else if (lueMotivo.EditValue == null || lueMotivo.EditValue == DBNull.Value)
                CApp.ShowMessage("Seleccione el motivo de la nota de crédito", Text, true);
            else
            {
                // The note number is drawn from WMS_S_DOCUMENTO before the insert, so the same
                // number is stored and then printed.
                string nota = Convert.ToString(CApp.GetSequence("WMS_S_DOCUMENTO"));
                QueryParams qp = new QueryParams();
                qp.AddReplaceParam("NOTA", nota);
                qp.AddReplaceParam("FACTURA", factura.ToString());
                // Invariant culture keeps a point as the decimal separator whatever the machine's
                // locale, so 1234.5 is sent as "1234.5".
                qp.AddReplaceParam("MONTO", monto.ToString(System.Globalization.CultureInfo.InvariantCulture));
                qp.AddReplaceParam("MOTIVO", lueMotivo.EditValue.ToString());
                qp.AddReplaceParam("USUARIO", CApp.usuario);
                // When no caja or jornada is set, the text NULL is sent in their place.
                qp.AddReplaceParam("CAJA", Helpers.Nvl(Program.Caja, "NULL").ToString());
                qp.AddReplaceParam("JORNADA", Helpers.Nvl(Program.Jornada, "NULL").ToString());
                CApp.bll.ExecuteSql("CrearNotaCredito", qp, "PDV");
                // Reloading shows the invoice's reduced balance and the new note, and blanks the
                // inputs before printing starts.
                Cargar();
                Imprimir(Convert.ToInt64(nota));
            }
        }

        /// <summary>Prints the note chosen in the list again.</summary>
        public void Imprimir()
        {
            // Reprints read the DOCUMENTO value of the focused note row.
            object nota = gvNotas.GetFocusedRowCellValue("DOCUMENTO");
            if (nota == null || nota == DBNull.Value)
                CApp.ShowMessage("Seleccione la nota de crédito a imprimir", Text, true);
            else
                Imprimir(Convert.ToInt64(nota));
        }

        /// <summary>
        /// Prints a credit note as a ticket on the printer of the store's document NC (domain DOCUMENTOS TIENDA:
        /// printer RV_MPCC00, copies RV_MPNC02, format RV_MPCC02), or the registry's "Nota de Credito" ticket printer.
        /// </summary>
        private static void Imprimir(long pNota)
        {
            QueryParams qp = new QueryParams();
            // The lookup is read into a typed CgRefCodes set, and only its first DOMAINS row is
            // used below.
            qp.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'NC");
            CgRefCodes codigo = new CgRefCodes();
            Helpers.Merge(CApp.bll.getTypedDataSet(codigo.GetType(), codigo.DOMAINS.TableName, qp), codigo);
            // With no matching row the method returns without printing and without a message.
            if (codigo.DOMAINS.Count == 0) return;
            Impresion.MensajeImpresion mensaje = new Impresion.MensajeImpresion();
            // A non-empty "Nota de Credito" value under the current user's ticket-printer key
            // wins; a missing key or an empty value falls back to the row's RV_MPCC00.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Telbefen\POS Retail 8.0.0\Impresoras\Ticket"))
                mensaje.Impresora = key == null || Helpers.ObjToStr(key.GetValue("Nota de Credito", "")) == ""
                    ? codigo.DOMAINS[0].RV_MPCC00 : Helpers.ObjToStr(key.GetValue("Nota de Credito", ""));
            mensaje.TipoFormato = Impresion.TipoFormato.NotaCredito;
            mensaje.Llave1 = pNota;
            // Copies and format come from RV_MPNC02 and RV_MPCC02; these conversions run outside
            // the try, so a non-numeric value throws to the caller.
            mensaje.Copias = Convert.ToInt32(codigo.DOMAINS[0].RV_MPNC02);
            mensaje.Formato = Convert.ToInt64(codigo.DOMAINS[0].RV_MPCC02);
            Impresion.Impresion impresion = new Impresion.Impresion();
            impresion.Conexion = CApp.bll.ConnectionString;
            impresion.SetMensajeImpresion(mensaje);
            try
            {
                // Only the print itself is guarded: its failure is shown as a message, and the
                // note already created stays in place.
                impresion.ImprimirDocumento();
            }
            catch (Exception ex)
            {
                CApp.ShowMessage(ex.Message, "Impresion de Documentos", true);
            }
        }
    }
}
