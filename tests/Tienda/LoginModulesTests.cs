/*
 * Opens five cashier modules through frmLogin's password check and works on each one while it is
 * shown modally: voiding an invoice, sales by salesperson, exchange rates, reprints and the
 * voucher lookup. Modal runs the login on the test thread while a UI timer hands each new modal
 * form, other than message boxes, to a work action once. If the form is still visible afterwards,
 * the helper cancels it, so the login's call returns and the names of the opened forms can be
 * checked. Invoice writes a complete sale of the current shift straight into the database, so each
 * test starts from known amounts. The static constructor seeds the data, and each instance opens a
 * new shift.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RallaTor.GUI;
using RallaTor.GUI.Dialogs.MessageBoxes;
using RallaTor.Model.PDV;
using RallaTor.Tests.Data;
using static RallaTor.Tests.Data.Database;
using RallaTor.Tienda;
using RallaTor.Tienda.Dialogs.ChangeRate;
using RallaTor.Tienda.MainForms;
using RallaTor.Tienda.MainForms.Controls;
using RallaTor.Tienda.MainForms.Forms;
using Xunit;

namespace RallaTor.Tests.Tienda
{
    // The login's modules F3 Anulaciones, F4 Ventas por Vendedor, F11 Tasas de Cambio, Alt+F2 ReImpresiones and Alt+F5
    // Consulta de Vales, each opened through frmLogin's dispatch (module picked, password, checkSecurity) with an open
    // shift of its own cashier, and worked on while it is shown modally.
    public class LoginModulesTests : ScreenTest
    {
        static LoginModulesTests()
        {
            // Deleting every document of series L20 lets the invoice numbers 91 to 96 be used
            // again on a rerun. The vouchers, the currency 20, its equivalence and its rates are
            // removed in the same way. INSERT IGNORE keeps shared parameters and codes that other
            // tests may have written. Currency 20 converts to currency 1 at factor 70, and the
            // product starts with 8 units in warehouse 1.
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'L20CAJERO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'L20CAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO IN ('L20CAJERO', 'L20VEND')",
                 "DELETE FROM WMS_SKUS WHERE SKU = 97201",
                 "DELETE FROM WMS_INVENTARIOS WHERE SKU = 97201",
                 "DELETE FROM DOC_VALES WHERE VALE BETWEEN 97201 AND 97209",
                 "DELETE FROM WMS_DOCUMENTOS WHERE SERIE = 'L20'",
                 "DELETE FROM CG_REF_CODES WHERE RV_DOMAIN = 'MONEDA' AND RV_LOW_VALUE = '20'",
                 "DELETE FROM PAR_EQUIVALENCIAS WHERE UNIDAD_ORIGEN = '20' OR UNIDAD_DESTINO = '20'",
                 "DELETE FROM WMS_TASAS_CAMBIO WHERE MONEDA = 20",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD, VENDEDOR) VALUES " +
                 "('L20CAJERO', 'Cajera', 'L20', 'l20', 'X'), ('L20VEND', 'Vendedor', 'L20', NULL, 'X')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('L20CAJERO', 'L20CAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_Payments', 'L20CAJA'), ('TDA_CancelInvoice', 'L20CAJA'), " +
                 "('TDA_Consultas', 'L20CAJA'), ('TDA_ChangeRage', 'L20CAJA'), ('TDA_ReImpresiones', 'L20CAJA')",
                 "INSERT IGNORE INTO CG_PARAMETERS (PARAMETER, VALUE) VALUES ('MOBA', '1'), ('MOAL', '2')",
                 "INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) VALUES ('MONEDA', '1', 'Colones'), " +
                 "('MONEDA', '20', 'Moneda L20'), ('TIPO ANULACION', '1', 'Error en la factura')",
                 "INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC02, RV_MPNC03, RV_MPCC00, RV_MPCC02) VALUES " +
                 "('DOCUMENTOS TIENDA', 'TKT', 'Tiquete', 1, 2, 'L20SinImpresora', '1')",
                 "INSERT INTO PAR_EQUIVALENCIAS (TIPO_UNIDAD, UNIDAD_ORIGEN, UNIDAD_DESTINO, FACTOR) VALUES ('M', '20', '1', 70)",
                 "INSERT INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, LLEVA_INVENTARIO, PRECIO_BASE) VALUES (97201, 'L20MART', 'Martillo L20', 'S', 4500)",
                 "INSERT INTO WMS_INVENTARIOS (BODEGA, SKU, EXISTENCIA) VALUES (1, 97201, 8)");
            // Writes Conexiones.xml into Database.Dir, naming the test connection as the only one
            // and as the default, together with the default skin.
            File.WriteAllText(Database.Dir + "Conexiones.xml", "<Conexiones><Conexion><Nombre>" + Database.Conn
                + "</Nombre><Descripcion>Pruebas</Descripcion></Conexion><ConexionDefault><Default>" + Database.Conn
                + "</Default></ConexionDefault><DefaultSkin><Skin>Default</Skin></DefaultSkin></Conexiones>");
        }

        /// <summary>
        /// The number of the shift opened by the constructor. Invoice writes it on its documents so
        /// they belong to this shift.
        /// </summary>
        readonly decimal jornada;

        public LoginModulesTests() : base("L20CAJERO")
        {
            // The event log and solution module are set on CApp before any login is built.
            CApp.EventLog = new RallaTor.Controls.LLEventLog(Database.Dir);
            CApp.SolutionModule = "RALLATOR_TIENDA";
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'L20CAJERO'");
            // Closes any earlier shift of this cashier and opens a new one with amount 0.
            // Program.Jornada is read after that, and .Value throws if it holds no value.
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "L20CAJERO", "MONTO", "0", "CAJA", Program.Caja.ToString()), "PDV");
            jornada = Program.Jornada.Value;
        }

        // Runs run while each modal form it opens goes to work (message boxes answer themselves) and is closed afterwards.
        static List<string> Modal(Action run, Action<Form> work)
        {
            // opened records form type names in the order they appeared. seen.Add returns false
            // for a form already handled, so each form gets the work only once.
            var opened = new List<string>();
            var seen = new HashSet<Form>();
            using (Timer t = new Timer { Interval = 100 })
            {
                t.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f.Modal && !(f is dlgMessageBox) && seen.Add(f))
                        {
                            opened.Add(f.GetType().Name);
                            // The cancel runs in finally, so a form the work left open still
                            // closes and the blocked call in run can return.
                            try { work(f); } finally { if (f.Visible) f.DialogResult = DialogResult.Cancel; }
                        }
                };
                t.Start();
                // run blocks while its modal forms are shown, and the timer's ticks are processed
                // by their message loop.
                run();
            }
            return opened;
        }

        // The module picked on the login and the password typed.
        static List<string> Open(string module, Action<Form> work)
        {
            return Modal(() =>
            {
                using (frmLogin login = new frmLogin())
                {
                    login.Show();
                    Application.DoEvents();
                    login.ButtonPressed = module;
                    Field<DevExpress.XtraEditors.TextEdit>(login, "txtPassword").EditValue = "l20";
                    // Type.EmptyTypes selects the parameterless overload of checkSecurity. The
                    // login is disposed when the using block ends, after the module has closed.
                    typeof(frmLogin).GetMethod("checkSecurity", Any, null, Type.EmptyTypes, null).Invoke(login, null);
                }
            }, work);
        }

        /// <summary>
        /// Reads a private field by reflection. The cast throws if the field's type doesn't match
        /// T.
        /// </summary>
        static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, Any).GetValue(o); }

        // An invoice of the shift for 2 x L20MART (stock 8 left of 10) with its receipt paid 6000 in cash and 3000 with
        // voucher 97201 (used by it), and voucher 97202 sold on it.
        decimal Invoice(string numero)
        {
            // Two numbers from the document sequence, one for the invoice and one for its receipt.
            decimal factura = Convert.ToDecimal(CApp.GetSecuence("WMS_S_DOCUMENTO")), recibo = Convert.ToDecimal(CApp.GetSecuence("WMS_S_DOCUMENTO"));
            // The numbers are consistent with each other: 2 x 4500 = 9000 on the invoice, paid
            // with 6000 in cash plus a 3000 line carrying voucher 97201. The line's sales split is
            // 60 % for the cashier and 40 % for L20VEND, so L20VEND gets 3600. Other payment lines
            // that carry 97201 are deleted, so only this receipt's line refers to it. Stock is set
            // to 8 (10 - 2), whatever earlier tests left behind.
            Exec("INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, SERIE, NO_DOCUMENTO, FECHA_EMISION, SITUACION, JORNADA, CAJA, SOCIO, TOTAL, SALDO, SUBTIPO_DOCUMENTO) VALUES " +
                 "(" + factura + ", 'F', 'L20', '" + numero + "', SYSDATE, 3, " + jornada + ", " + Program.Caja + ", 1, 9000, 0, 'T'), " +
                 "(" + recibo + ", 'R', NULL, NULL, SYSDATE, 3, " + jornada + ", " + Program.Caja + ", 1, 9000, 0, NULL)",
                 "INSERT INTO WMS_SKUS_X_DOCUMENTO (DOCUMENTO, LINEA, SKU, CANTIDAD, PRECIO_UNITARIO, BODEGA, USUARIO, USUARIO2, PORCENTAJE1, PORCENTAJE2) VALUES " +
                 "(" + factura + ", 1, 97201, 2, 4500, 1, 'L20CAJERO', 'L20VEND', 60, 40)",
                 "INSERT INTO DOC_ABONO_DOCUMENTOS (RECIBO, TIPO_DOCUMENTO, DOCUMENTO, VALOR) VALUES (" + recibo + ", 'F', " + factura + ", 9000)",
                 "INSERT INTO WMS_PAGO_DOCUMENTOS (DOCUMENTO, LINEA, TIPO_PAGO, VALOR, VALE) VALUES (" + recibo + ", 1, 3, 6000, NULL), (" + recibo + ", 2, 5, 3000, 97201)",
                 "DELETE FROM DOC_VALES WHERE VALE IN (97201, 97202)",
                 "DELETE FROM WMS_PAGO_DOCUMENTOS WHERE VALE = 97201 AND DOCUMENTO <> " + recibo,
                 "INSERT INTO DOC_VALES (VALE, ESTADO, TIPO, SOCIO, MONTO, FACTURA_PAGO, FACTURA_COBRO) VALUES " +
                 "(97201, 'C', 'D', 1, 5000, " + factura + ", NULL), (97202, 'E', 'R', 1, 2500, NULL, " + factura + ")",
                 "UPDATE WMS_INVENTARIOS SET EXISTENCIA = 8 WHERE SKU = 97201 AND BODEGA = 1");
            // Returns the invoice's DOCUMENTO, not its printed number.
            return factura;
        }

        static void Select(DevExpress.XtraGrid.Views.Grid.GridView v, DataTable t, string column, object value)
        {
            // The DataTable's row index is used as the grid's row handle, which requires the grid
            // to show the table unsorted and unfiltered. Values are compared as strings, so a
            // decimal key matches its text.
            v.FocusedRowHandle = t.Rows.IndexOf(t.Rows.Cast<DataRow>().First(r => Equals(r[column].ToString(), value.ToString())));
        }

        [Fact]
        public void F3_VoidsTheInvoiceWithItsReason_StockBack_ReceiptAndPaymentsVoided_VouchersUndone()
        {
            decimal factura = Invoice("91");
            List<string> opened = Open("Anulaciones", f =>
            {
                frmCancelInvoice c = (frmCancelInvoice)f;
                // Focuses the invoice and gives reason code 1, which the seeded codes call 'Error
                // en la factura'.
                Select(Field<DevExpress.XtraGrid.Views.Grid.GridView>(c, "gvFacturas"), c.Facturas, "DOCUMENTO", factura);
                Field<DevExpress.XtraEditors.LookUpEdit>(c, "cmbMotivo").EditValue = "1";
                c.Anular();
                // The form's own table marks the row as voided, not only the database.
                Assert.NotNull(c.Facturas.Rows.Cast<DataRow>().Single(r => (decimal)r["DOCUMENTO"] == factura)["ANULADA_EL"] as DateTime?);
            });
            Assert.Equal(new[] { "frmCancelInvoice" }, opened);
            // The confirmation is shown before the void, and the result message after it.
            Assert.Equal(new[] { "¿Anular la factura L20-91?", "Factura anulada" }, box.Shown);
            // The invoice is now in situation 11, voided by the cashier with reason type 1, and
            // its SALDO is 0.
            Assert.Equal("11|L20CAJERO|1", Convert.ToString(Scalar("SELECT SITUACION || '|' || ANULADA_POR || '|' || TIPO_ANULACION FROM WMS_DOCUMENTOS WHERE SALDO = 0 AND DOCUMENTO = " + factura)));
            Assert.Equal(0m, Convert.ToDecimal(Scalar("SELECT COUNT(1) FROM WMS_DOCUMENTOS d, DOC_ABONO_DOCUMENTOS a WHERE a.DOCUMENTO = " + factura + " AND d.DOCUMENTO = a.RECIBO AND d.SITUACION <> 11")));
            Assert.Equal(2m, Convert.ToDecimal(Scalar("SELECT COUNT(1) FROM WMS_PAGO_DOCUMENTOS p, DOC_ABONO_DOCUMENTOS a WHERE a.DOCUMENTO = " + factura + " AND p.DOCUMENTO = a.RECIBO AND p.ESTADO = 'A'")));
            // The stock is back from 8 to 10, adding the invoice's 2 units.
            Assert.Equal(10m, Convert.ToDecimal(Scalar("SELECT EXISTENCIA FROM WMS_INVENTARIOS WHERE SKU = 97201 AND BODEGA = 1")));
            // Voucher 97201, which paid the invoice, is back in state E. Voucher 97202, sold on
            // the invoice, goes to state A. Both show no FACTURA_PAGO.
            Assert.Equal("97201:E:|97202:A:", Convert.ToString(Scalar("SELECT GROUP_CONCAT(VALE || ':' || ESTADO || ':' || FACTURA_PAGO ORDER BY VALE SEPARATOR '|') FROM DOC_VALES WHERE VALE IN (97201, 97202)")));
        }

        [Fact]
        public void F3_RefusesNoInvoice_NoReason_AndAnInvoiceAlreadyVoided()
        {
            List<string> opened = Open("Anulaciones", f =>
            {
                frmCancelInvoice c = (frmCancelInvoice)f;
                // The shift has no invoices, so nothing can be selected and the first refusal
                // comes up.
                c.Anular();  // the shift has no invoices
                decimal factura = Invoice("92");
                // Clear comes before each new selection, so the invoice created after the form
                // opened appears in c.Facturas.
                c.Clear();
                Select(Field<DevExpress.XtraGrid.Views.Grid.GridView>(c, "gvFacturas"), c.Facturas, "DOCUMENTO", factura);
                // The invoice is selected but has no reason yet, which gives the second message.
                c.Anular();
                // The invoice is voided directly in the database, so the third attempt meets a
                // voided invoice.
                Exec("UPDATE WMS_DOCUMENTOS SET SITUACION = 11, ANULADA_EL = SYSDATE WHERE DOCUMENTO = " + factura);
                c.Clear();
                Select(Field<DevExpress.XtraGrid.Views.Grid.GridView>(c, "gvFacturas"), c.Facturas, "DOCUMENTO", factura);
                Field<DevExpress.XtraEditors.LookUpEdit>(c, "cmbMotivo").EditValue = "1";
                c.Anular();
                // the procedure refuses it too, and leaves the stock as it was
                Assert.ThrowsAny<Exception>(() => CApp.bll.ExecuteSql("AnularFactura", Params("DOCUMENTO", factura.ToString(), "TIPO_ANULACION", "1", "USUARIO", "L20CAJERO"), "PDV"));
            });
            Assert.Equal(new[] { "frmCancelInvoice" }, opened);
            Assert.Equal(new[] { "Debe seleccionar la factura a anular", "Debe indicar el motivo de la anulación", "La factura ya está anulada" }, box.Shown);
            // The stock stays at the 8 that Invoice set.
            Assert.Equal(8m, Convert.ToDecimal(Scalar("SELECT EXISTENCIA FROM WMS_INVENTARIOS WHERE SKU = 97201 AND BODEGA = 1")));
        }

        [Fact]
        public void F4_SalesOfTheDayBySalesperson_SharedByPercentage_VoidedLeftOut_AndTheInvoicesOfOne()
        {
            // Two invoices are created, and the second is marked voided (situation 11).
            decimal factura = Invoice("93"), anulada = Invoice("94");
            Exec("UPDATE WMS_DOCUMENTOS SET SITUACION = 11 WHERE DOCUMENTO = " + anulada);
            List<string> opened = Open("Consultas", f =>
            {
                frmVendorSales v = (frmVendorSales)f;
                Func<string, decimal> total = u => (decimal)v.Vendedores.Rows.Cast<DataRow>().Single(r => (string)r["VENDEDOR"] == u)["TOTAL"];
                // The test uses >= because invoices of the same day from other runs may also
                // count. Each invoice adds 3600, which is 40 % of 9000.
                Assert.True(total("L20VEND") >= 3600m);  // 40 % of 9000 on each invoice of the day not voided
                decimal antes = total("L20VEND");
                // Bringing the voided invoice back to situation 3 and querying again raises the
                // total by exactly 3600.
                Exec("UPDATE WMS_DOCUMENTOS SET SITUACION = 3 WHERE DOCUMENTO = " + anulada);
                v.Consultar();
                Assert.Equal(antes + 3600m, total("L20VEND"));
                // Focusing L20VEND fills v.Facturas with that salesperson's invoices, each with
                // its share in MONTO.
                Select(Field<DevExpress.XtraGrid.Views.Grid.GridView>(v, "gvVendedores"), v.Vendedores, "VENDEDOR", "L20VEND");
                Assert.Equal(3600m, (decimal)v.Facturas.Rows.Cast<DataRow>().Single(r => (decimal)r["DOCUMENTO"] == factura)["MONTO"]);
            });
            Assert.Equal(new[] { "frmVendorSales" }, opened);
            Assert.Empty(box.Shown);
        }

        [Fact]
        public void F11_RateSaved_WithItsDate_AndUsedByThePaymentScreensCash_ARateOfZeroRefused()
        {
            List<string> opened = Open("Tasas de Cambio", f =>
            {
                dlgChangeRage d = (dlgChangeRage)f;
                // Currency 20's row shows the seeded equivalence factor of 70 as its current rate.
                DataRow l20 = d.Tasas.Rows.Cast<DataRow>().Single(r => Convert.ToDecimal(r["MONEDA"]) == 20);
                Assert.Equal(70m, Convert.ToDecimal(l20["TASA"]));
                SimpleButton(d, "&Aceptar").PerformClick();  // nothing changed: closes, saves nothing
            });
            Open("Tasas de Cambio", f =>
            {
                dlgChangeRage d = (dlgChangeRage)f;
                DataRow l20 = d.Tasas.Rows.Cast<DataRow>().Single(r => Convert.ToDecimal(r["MONEDA"]) == 20);
                // A new rate of 0 is refused and the dialog stays open. 75.5 is then accepted and
                // closes it with OK.
                l20["NUEVA_TASA"] = 0m;
                SimpleButton(d, "&Aceptar").PerformClick();
                Assert.True(d.Visible);
                l20["NUEVA_TASA"] = 75.5m;
                SimpleButton(d, "&Aceptar").PerformClick();
                Assert.Equal(DialogResult.OK, d.DialogResult);
            });
            // Only the first Open's list is checked, and it shows that the dialog opened once.
            Assert.Equal(new[] { "dlgChangeRage" }, opened);
            Assert.Equal(new[] { "La tasa de cambio debe ser mayor a cero: Moneda L20" }, box.Shown);
            // The saved rate carries today's date and the cashier. A count of one row proves the
            // first, unchanged accept saved nothing.
            Assert.Equal(75.5m, Convert.ToDecimal(Scalar("SELECT FACTOR FROM WMS_TASAS_CAMBIO WHERE MONEDA = 20 AND FECHA = TRUNC(SYSDATE) AND CREADO_POR = 'L20CAJERO'")));
            Assert.Equal(1m, Convert.ToDecimal(Scalar("SELECT COUNT(1) FROM WMS_TASAS_CAMBIO WHERE MONEDA = 20")));
            // A new cash control loads currency 20 with the new factor, which shows the payment
            // screen's currency list uses it.
            using (ctlCash cash = new ctlCash())
            {
                DsPDV ds = Field<DsPDV>(cash, "dsPDV1");
                Assert.Equal(75.5m, ds.TDA_V_MONEDAS.Cast<DsPDV.TDA_V_MONEDASRow>().Single(r => r.MONEDA == 20).FACTOR);
            }
        }

        [Fact]
        public void F11_OpensByItselfOnEnteringFacturacion_WhenTCIDAsks_OnceADay()
        {
            // TCID 'X' asks for the rate dialog when the sale screen is entered. UFTC is cleared,
            // so today doesn't yet count as asked.
            Exec("UPDATE CG_PARAMETERS SET VALUE = 'X' WHERE PARAMETER = 'TCID'", "UPDATE CG_PARAMETERS SET VALUE = NULL WHERE PARAMETER = 'UFTC'");
            try
            {
                var opened = new List<string>();
                // The sale screen is opened twice. The dialog must appear only the first time, and
                // it leaves today's short date in UFTC.
                for (int i = 0; i < 2; i++)
                    opened.AddRange(Modal(() => { var p = new frmMainPOS(); p.Init(null); p.Dispose(); }, f => { }));
                Assert.Equal(new[] { "dlgChangeRage" }, opened);
                Assert.Equal(DateTime.Today.ToShortDateString(), CApp.GetParam("UFTC"));
            }
            finally
            {
                // TCID goes back to 'N' even if an assertion failed.
                Exec("UPDATE CG_PARAMETERS SET VALUE = 'N' WHERE PARAMETER = 'TCID'");
            }
        }

        static DevExpress.XtraEditors.SimpleButton SimpleButton(Form f, string text)
        {
            // Single throws unless exactly one button has this text, '&' mnemonic included.
            return f.Controls.OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Text == text);
        }

        [Fact]
        public void AltF2_ReprintsTheInvoiceThroughItsTicketPrinter_AndSaysWhenTheNumberIsNotFound()
        {
            Invoice("95");
            Open("ReImpresiones", f =>
            {
                frmRePrinting r = (frmRePrinting)f;
                // The number is typed as series-number, so 'L20-95' finds the invoice numbered 95.
                Field<DevExpress.XtraEditors.TextEdit>(r, "txtNumero").EditValue = "L20-95";
                r.Buscar();
                Assert.Equal("95", r.Documentos.Rows.Cast<DataRow>().Single()["NO_DOCUMENTO"]);
                // The invoice's subtype T leads to the TKT row's printer L20SinImpresora, which
                // gives the first message.
                r.Reimprimir();  // subtype T: the TKT row's printer, which no queue has
                Field<DevExpress.XtraEditors.TextEdit>(r, "txtNumero").EditValue = "L20-99999";
                r.Buscar();
            });
            Assert.Equal(new[] { "No se encontro la impresora L20SinImpresora", "No se encontró el documento L20-99999" }, box.Shown);
        }

        [Fact]
        public void AltF5_AVoucherByNumber_WithWhatWasUsedAndItsBalance_NotTheRefundThatIssuedIt_AndAnUnknownNumber()
        {
            Invoice("96");
            // 97201 was issued by a refund: the refund's own payment line carries it, negative
            decimal devolucion = Convert.ToDecimal(CApp.GetSecuence("WMS_S_DOCUMENTO"));
            // A refund document D whose payment line of type 6 carries -5000 with voucher 97201.
            Exec("INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, SITUACION, JORNADA, CAJA, TOTAL) VALUES (" + devolucion + ", 'D', 3, " + jornada + ", " + Program.Caja + ", 5000)",
                 "INSERT INTO WMS_PAGO_DOCUMENTOS (DOCUMENTO, LINEA, TIPO_PAGO, VALOR, VALE) VALUES (" + devolucion + ", 1, 6, -5000, 97201)");
            List<string> opened = Open("Consulta de Vales", f =>
            {
                FrmVales v = (FrmVales)f;
                Field<DevExpress.XtraEditors.TextEdit>(v, "txtVale").EditValue = "97201";
                v.Buscar();
                DataRow vale = v.Vales.Rows.Cast<DataRow>().Single();
                // Expected values: MONTO 5000, USADO 3000 (the invoice's voucher payment), SALDO
                // 0, and FACTURA_PAGO as L20-96. The refund's -5000 line is not counted as used.
                Assert.Equal("5000|3000|0|L20-96", string.Join("|", new[] { "MONTO", "USADO", "SALDO" }.Select(c => Convert.ToDecimal(vale[c]).ToString("0"))) + "|" + vale["FACTURA_PAGO"]);
                Field<DevExpress.XtraEditors.TextEdit>(v, "txtVale").EditValue = "97209";
                v.Buscar();
            });
            Assert.Equal(new[] { "FrmVales" }, opened);
            Assert.Equal(new[] { "El vale 97209 no existe" }, box.Shown);
        }

        [Fact]
        public void AltF5_WithNoShiftOpen_OpensTheVoucherList()
        {
            // With no shift open, the voucher module still opens.
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'L20CAJERO'");
            Assert.Equal(new[] { "FrmVales" }, Open("Consulta de Vales", f => { }));
        }
    }
}
