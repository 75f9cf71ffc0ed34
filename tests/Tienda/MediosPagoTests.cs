/*
 * Drives the payment screen end to end against the test database. Each test opens the POS through
 * Vender, adds chairs or a lamp, sets the customer in the order row and presses F12, then hands
 * the opened frmPayments to a callback that presses its keys, fills its controls and invoices.
 * Private handlers and fields are reached by reflection through Key, Field and Fila, and the
 * dialogs those keys open are answered by handlers passed to On. After the callback, the tests
 * read back the invoice, its receipt lines (Pagos) and related rows with SQL, and compare the
 * messages recorded in box.Shown. The static constructor seeds the rows once, and the instance
 * constructor and Dispose set and restore static program settings around each test.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RallaTor.GUI;
using RallaTor.Tests.Data;
using RallaTor.Utils;
using static RallaTor.Tests.Data.Database;
using RallaTor.Tienda;
using RallaTor.Tienda.MainForms;
using RallaTor.Tienda.MainForms.Controls;
using RallaTor.Tienda.MainForms.Forms;
using DevExpress.XtraVerticalGrid.Rows;
using Xunit;

namespace RallaTor.Tests.Tienda
{
    // The payment screen's methods besides cash (frmPayments as F12 in the POS opens it): card through the issuer
    // dialog and the terminals' stand-ins, cheque, credit, advances, deposit, transfer, exemption, vouchers,
    // layaway, down payment, manual invoice, rate change, observation and change donation; a split payment; the
    // mistakes the code checks. Its own cashier, customers and products; till and card terminals of the test till.
    public class MediosPagoTests : ScreenTest
    {
        /// <summary>
        /// Runs once, before the first test of the class. It deletes every row these tests own (ids
        /// 98171 and 98172, user MPCAJERO, role MPCAJA and the six parameters) and inserts them
        /// again, so each run starts from the same customers, stock and settings whatever earlier
        /// runs left.
        /// </summary>
        static MediosPagoTests()
        {
            // INSERT IGNORE and the NOT EXISTS guard leave shared rows as they are when already
            // present: consumer 1, the reference codes and MOBA. The tests rely on DIFM 5 for the
            // manual invoice's date window, PLAP 30 for the layaway due date, and customer 98171's
            // PLAZO_PAGO of 30 days.
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'MPCAJERO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'MPCAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'MPCAJERO'",
                 "DELETE FROM WMS_SOCIOS WHERE SOCIO BETWEEN 98171 AND 98172",
                 "DELETE FROM WMS_DOCUMENTOS WHERE DOCUMENTO = 98171",
                 "DELETE FROM WMS_SKUS WHERE SKU BETWEEN 98171 AND 98172",
                 "DELETE FROM WMS_INVENTARIOS WHERE SKU BETWEEN 98171 AND 98172",
                 "DELETE FROM WMS_SKUS_X_CLASIFICACION WHERE SKU = 98172",
                 "DELETE FROM WMS_GARANTIAS_X_CLASIFICACION WHERE CLASIFICACION = 98171",
                 "DELETE FROM CG_PARAMETERS WHERE PARAMETER IN ('MDSE', 'UMDG', 'EMI', 'DIFM', 'PLAP', 'MODV')",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD, VENDEDOR) VALUES ('MPCAJERO', 'Cajero', 'MP', 'mp', 'X')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('MPCAJERO', 'MPCAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_MainPOS', 'MPCAJA'), ('TDA_Payments', 'MPCAJA'), ('TDA_CambiarTasaCambio', 'MPCAJA')",
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) VALUES ('MDSE', 'NO'), ('UMDG', 'X'), ('EMI', '2'), ('DIFM', '5'), ('PLAP', '30'), ('MODV', 'X')",
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) SELECT 'MOBA', '1' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM CG_PARAMETERS WHERE PARAMETER = 'MOBA')",
                 "INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) VALUES ('MONEDA', '1', 'Colones'), ('TIPO PAGO', '1', 'Tarjeta'), " +
                 "('TIPO PAGO', '3', 'Efectivo'), ('TIPO PAGO', '4', 'Cheque'), ('TIPO PAGO', '5', 'Credito'), ('BANCOS', '1', 'Banco Uno'), " +
                 "('EMISOR', '2', 'Banco Nacional de Costa Rica'), ('BENEFICIARIOS DONACION', '1', 'Hogar de ancianos')",
                 "INSERT IGNORE INTO WMS_SOCIOS (SOCIO, NIT, NOMBRE, CLIENTE) VALUES (1, 'CF', 'Consumidor Final', 'X')",
                 // one customer pays by cheque and on credit up to 20,000 and has an advance of 3,000; the other neither
                 "INSERT INTO WMS_SOCIOS (SOCIO, NIT, NOMBRE, CLIENTE, ACEPTAR_CHEQUE, CREDITO, LIMITE_CREDITO, PLAZO_PAGO) VALUES " +
                 "(98171, 'MP1', 'Cliente MP', 'X', 'S', 'S', 20000, 30), (98172, 'MP2', 'Contado MP', 'X', NULL, NULL, NULL, NULL)",
                 "INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, SOCIO, TOTAL, SALDO, SITUACION, FECHA_EMISION) VALUES (98171, 'A', 98171, 3000, 3000, 3, SYSDATE)",
                 "INSERT INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, LLEVA_INVENTARIO, MONEDA_PRECIO_BASE, PRECIO_BASE) VALUES (98171, 'MPSILLA', 'Silla MP', 'S', 1, 5000)",
                 "INSERT INTO WMS_INVENTARIOS (BODEGA, SKU, EXISTENCIA) VALUES (1, 98171, 1000), (1, 98172, 1000)",
                 // a lamp whose classification issues a warranty, printed on the preprinted form
                 "INSERT INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, LLEVA_INVENTARIO, MONEDA_PRECIO_BASE, PRECIO_BASE) VALUES (98172, 'MPLAMPARA', 'Lampara MP', 'S', 1, 5000)",
                 "INSERT INTO WMS_SKUS_X_CLASIFICACION (SKU, CLASIFICACION) VALUES (98172, 98171)",
                 "INSERT INTO WMS_GARANTIAS_X_CLASIFICACION (CLASIFICACION, TIPO_IMPRESION, IMPRESION, FORMATO) VALUES (98171, '1', 1, 'GAR')");
        }

        /// <summary>
        /// Copies of the static settings, taken when the test instance is built and before its
        /// constructor changes them, so that Dispose can put them back for other test classes.
        /// </summary>
        readonly bool crearModulos = CApp.CreateModules;
        readonly string foei = Program.FOEI, fovc = Program.FOVC;

        /// <summary>
        /// Runs before each test, since xUnit builds one instance per test, and passes the
        /// cashier's user to ScreenTest.
        /// </summary>
        public MediosPagoTests() : base("MPCAJERO")
        {
            // as the program runs: an access not granted asks for a supervisor
            CApp.CreateModules = true;
            // the exemption (F7) and the vouchers (F8) taken at the payment screen
            Program.FOEI = Program.FOVC = "P";
            // Message boxes are answered by their text. Any box offering to try again is
            // cancelled, so the step is not retried. Every other box, such as the credit and
            // layaway confirmations, is answered OK.
            box.Answer = text => text.Contains("intentar de nuevo") ? DialogResult.Cancel : DialogResult.OK;
            // Sets a closing date on every shift of the cashier left by earlier tests before
            // Vender opens the POS. It also makes sure the test till has a card terminal for
            // issuer 2, the issuer the F2 card test ends up logging.
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'MPCAJERO'",
                 "INSERT IGNORE INTO WMS_TERMINALES_TARJETA (CAJA, EMISOR, MERCHANT, TERMINAL, MERCHANT_NUMBER) VALUES (" + Program.Caja + ", 2, 'M', 'T', 'N')");
        }

        /// <summary>
        /// Restores the settings the constructor changed before the base class disposes, so later
        /// tests see the program's own values even after this test fails.
        /// </summary>
        public override void Dispose()
        {
            CApp.CreateModules = crearModulos;
            Program.FOEI = foei; Program.FOVC = fovc;
            base.Dispose();
        }

        /// <summary>
        /// Gives the row's columns joined by '|', or null when the query finds no row; the Null
        /// assertions on Factura rely on that null.
        /// </summary>
        static string Row(string sql)
        {
            return PagoTests.Row(sql);
        }

        /// <summary>
        /// Calls the form's private key handler by reflection with the form as sender, so a key is
        /// pressed without a message loop or focus. Dialogs that the handler opens modally run
        /// inside this call.
        /// </summary>
        static void Key(Form f, string handler, Keys key)
        {
            f.GetType().GetMethod(handler, Any).Invoke(f, new object[] { f, new KeyEventArgs(key) });
        }

        /// <summary>
        /// F3 must come first: it creates the cash control, and the csh field is only read after
        /// it.
        /// </summary>
        static void Cobrar(frmPayments f, decimal monto)
        {
            Key(f, "frmPayments_KeyDown", Keys.F3);
            Field<ctlCash>(f, "csh").AgregarPago(null, monto);
        }

        /// <summary>
        /// Clicks the dialog's accept button so its own OK handling runs. Setting DialogResult
        /// would only close the dialog.
        /// </summary>
        static void Aceptar(Form d)
        {
            ((IButtonControl)d.AcceptButton).PerformClick();
        }

        /// <summary>
        /// Editor rows are private fields of the payment controls, so they are read by name.
        /// </summary>
        static EditorRow Fila(object control, string name)
        {
            return Field<EditorRow>(control, name);
        }

        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null and the
        /// call throw, and a control that has not been opened yet reads as null.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        // A sale of `cantidad` chairs (5,000 each) to `socio`, paid in the payments form by `pago`; returns the order.
        decimal Vender(decimal socio, decimal cantidad, Action<frmPayments> pago, string antes = null, string sku = "MPSILLA")
        {
            // Opens the POS for the cashier on the test till with an opening amount of 5,000, then
            // creates the main POS form.
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "MPCAJERO", "MONTO", "5000", "CAJA", Program.Caja.ToString()), "PDV");
            frmMainPOS pos = (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false);
            try
            {
                // The quantity is set before the SKU and Enter, so the key press adds the line
                // with that quantity; for example, 2 chairs make a total of 10,000.
                pos.pos.ctlAddSkus1.txtCantidad.EditValue = cantidad;
                pos.pos.ctlAddSkus1.txtSku.Text = sku;
                pos.pos.ctlAddSkus1.txtSku_KeyPress(null, new KeyPressEventArgs('\r'));
                // The order number, used both to find the invoice later and as this method's
                // result.
                decimal pedido = pos.Order;
                // The customer is written straight into the order row, and RefreshData below
                // reloads it, so the payment screen sees that customer's cheque, credit and
                // advance settings.
                Exec("UPDATE WMS_DOCUMENTOS SET SOCIO = " + socio + " WHERE DOCUMENTO = " + pedido);
                // antes is a format string whose {0} becomes the order number, such as the
                // exemption test's UPDATE that sets the order's tax to 650 before the screen
                // reloads.
                if (antes != null) Exec(string.Format(antes, pedido));
                typeof(frmMainPOS).GetMethod("RefreshData", Any).Invoke(pos, null);
                // F12 opens frmPayments, and the handler given to On runs the test's pago on it;
                // the timer from On is disposed as soon as F12 returns.
                using (Timer t = On<frmPayments>(pago))
                    Key(pos, "frmMainPOS_KeyDown", Keys.F12);
                return pedido;
            }
            finally
            {
                // Disposed in finally, so a failing callback does not leave the POS form open for
                // the next test.
                pos.Dispose();
            }
        }

        // The invoice of the order: document, total, balance, customer.
        static string Factura(decimal pedido)
        {
            // Null until an invoice exists. Tests compare only the part after the first '|'
            // because the document number changes from run to run.
            return Row("SELECT DOCUMENTO, TOTAL, SALDO, SOCIO FROM WMS_DOCUMENTOS WHERE TIPO_DOCUMENTO = 'F' AND DOCUMENTO_PADRE = " + pedido);
        }

        // The payment lines of the invoice's receipt, in line order, with the columns asked.
        static string[] Pagos(decimal pedido, string columnas)
        {
            // Receipt lines belong to documents whose parent is the invoice; Factura's first
            // column is the invoice's document number.
            string desde = " FROM WMS_PAGO_DOCUMENTOS p, WMS_DOCUMENTOS r WHERE p.DOCUMENTO = r.DOCUMENTO AND r.DOCUMENTO_PADRE = " + Factura(pedido).Split('|')[0];
            int lineas = Convert.ToInt32(Row("SELECT COUNT(1)" + desde));
            // Runs one query per line number from 1 to the count, so lines come back in LINEA
            // order, each with the asked columns joined by '|'.
            return Enumerable.Range(1, lineas).Select(l => Row("SELECT " + columnas + desde + " AND p.LINEA = " + l)).ToArray();
        }

        [Fact]
        public void F2_Card_BNCRPinPad_PaysTheTotal_LogsTheApprovedSaleOfTheOrder_Invoices()
        {
            // Two chairs at 5,000 each make 10,000, all paid by card. F2 is pressed on the issuer
            // dialog, then the payment screen invoices.
            decimal pedido = Vender(1, 2, f =>
            {
                using (On<FrmEmisor>(e => Key(e, "FrmEmisor_KeyDown", Keys.F2)))
                    Key(f, "frmPayments_KeyDown", Keys.F2);
                f.btnFacturar_Click(null, null);
            });
            Assert.Empty(box.Shown);
            // After the document number come a total of 10,000, a balance of 0 and customer 1.
            Assert.Equal("10000|0|1", Factura(pedido).Substring(Factura(pedido).IndexOf('|') + 1));
            string[] pago = Pagos(pedido, "p.TIPO_PAGO, p.VALOR, p.EMISOR, p.TARJETA, p.AUTORIZACION");
            Assert.Single(pago);
            // Type 1 is the card line, with 10,000 for issuer 2 and a masked card number.
            Assert.StartsWith("1|10000|2|4000********", pago[0]);
            string aut = pago[0].Split('|')[4];
            // The authorisation has 6 characters, and it links the line to the approved sale in
            // the card log for this order.
            Assert.Equal(6, aut.Length);
            Assert.Equal("Venta|Aprobada|10000|2|" + pedido, Row("SELECT TIPO, ESTADO, MONTO, EMISOR, DOCUMENTO FROM WMS_LOG_TARJETAS WHERE AUTORIZACION = '" + aut + "'"));
        }
        [Fact]
        public void Split_PartByBCRCard_TheIssuerDialogReopensForTheRest_CashWithChange_AddUp()
        {
            string[] totales = null;
            // The total is 10,000: 3,000 goes on the card of issuer 3, the issuer dialog that
            // reopens for the rest is escaped, and 10,000 is paid in cash against the 7,000 left.
            decimal pedido = Vender(1, 2, f =>
            {
                Timer resto = null;
                using (On<FrmEmisor>(e =>
                {
                    Field<TextBox>(e, "txtMonto").Text = "3000";
                    // This handler is set before F3, so it is ready when the issuer dialog reopens
                    // for the remaining 7,000, and it escapes that dialog.
                    resto = On<FrmEmisor>(r => Key(r, "FrmEmisor_KeyDown", Keys.Escape));
                    Key(e, "FrmEmisor_KeyDown", Keys.F3);
                }))
                    Key(f, "frmPayments_KeyDown", Keys.F2);
                // resto was created inside the first handler, so it is disposed here, once F2 has
                // returned.
                resto.Dispose();
                ctlCash csh = Field<ctlCash>(f, "csh");
                Assert.Equal(7000m, Convert.ToDecimal(csh.rowMONTO.Properties.Value));
                csh.AgregarPago(null, 10000m);
                // 3,000 by card plus 10,000 in cash is 13,000 paid on a total of 10,000, so the
                // change is 3,000.
                totales = new[] { f.rowTotal, f.rowAbonado, f.rowVuelto }.Select(x => Convert.ToDecimal(x.Properties.Value).ToString("0")).ToArray();
                f.btnFacturar_Click(null, null);
            });
            Assert.Equal(new[] { "10000", "13000", "3000" }, totales);
            Assert.EndsWith("|10000|0|1", Factura(pedido));
            string[] pagos = Pagos(pedido, "p.TIPO_PAGO, p.VALOR, p.PAGADO, p.EMISOR");
            // The card line is 3,000 for issuer 3. The cash line is valued at 7,000 with 10,000
            // handed over, and it has no issuer.
            Assert.Equal(new[] { "1|3000|3000|3", "3|7000|10000|" }, pagos);
            Assert.Equal("Aprobada|3000", Row("SELECT ESTADO, MONTO FROM WMS_LOG_TARJETAS WHERE EMISOR = 3 AND DOCUMENTO = " + pedido));
        }

        [Fact]
        public void F2_Card_AnAmountOfZero_TheCodesMessage_NothingIsCharged()
        {
            // One chair, with an amount of 0 on the issuer dialog. F2 leaves DialogResult at None,
            // so the dialog stays open until Escape and no payment line is added.
            decimal pedido = Vender(1, 1, f =>
            {
                using (On<FrmEmisor>(e =>
                {
                    Field<TextBox>(e, "txtMonto").Text = "0";
                    Key(e, "FrmEmisor_KeyDown", Keys.F2);
                    Assert.Equal(DialogResult.None, e.DialogResult);
                    Key(e, "FrmEmisor_KeyDown", Keys.Escape);
                }))
                    Key(f, "frmPayments_KeyDown", Keys.F2);
                Assert.Equal(0, f.DsRecibo.WMS_PAGO_DOCUMENTOS.Count);
                Key(f, "frmPayments_KeyDown", Keys.Escape);
            });
            // The zero-amount message is the only one shown, and escaping the payment screen
            // leaves no invoice and no card log.
            Assert.Equal(new[] { "El monto debe ser mayor a cero" }, box.Shown);
            Assert.Null(Factura(pedido));
            Assert.Equal("0", Row("SELECT COUNT(1) FROM WMS_LOG_TARJETAS WHERE DOCUMENTO = " + pedido));
        }

        [Fact]
        public void F6_Cheque_ForACustomerWhoPaysByCheque_WritesTheChequeLine_Invoices()
        {
            // Starts at -1, so the assertion fails if the callback never reaches the count.
            int negativo = -1;
            decimal pedido = Vender(98171, 1, f =>
            {
                Key(f, "frmPayments_KeyDown", Keys.F6);
                ctlCheck chk = Field<ctlCheck>(f, "chk");
                Field<DevExpress.XtraVerticalGrid.Rows.EditorRow>(chk, "rowBANCO").Properties.Value = "1";
                Field<DevExpress.XtraVerticalGrid.Rows.EditorRow>(chk, "rowCHEQUE").Properties.Value = "123456";
                // a negative amount is refused, no line added
                chk.rowMONTO.Properties.Value = -1000m;
                // AgregarPago checks the amount typed in rowMONTO. The -1,000 shows the message
                // and the count stays 0, then 5,000 pays the one chair.
                chk.AgregarPago("");
                negativo = f.DsRecibo.WMS_PAGO_DOCUMENTOS.Count;
                chk.rowMONTO.Properties.Value = 5000m;
                chk.AgregarPago("");
                f.btnFacturar_Click(null, null);
                // Closes the screen only if invoicing left it open.
                if (f.Visible) f.Close();
            });
            Assert.Equal(0, negativo);
            Assert.Equal(new[] { "El monto a abonar debe ser mayor a cero" }, box.Shown);
            Assert.EndsWith("|5000|0|98171", Factura(pedido));
            // A cheque line of type 4 for 5,000, with bank 1 and cheque number 123456.
            Assert.Equal(new[] { "4|5000|1|123456" }, Pagos(pedido, "p.TIPO_PAGO, p.VALOR, p.BANCO, p.CHEQUE"));
        }

        [Fact]
        public void F6_Cheque_ACustomerWhoMayNotPayByCheque_HasNoChequeButton_NorCredit()
        {
            // Customer 98172 has no cheque or credit fields set. Both buttons are hidden, and F6
            // and F5 create no cheque control and fill no invoice row.
            Vender(98172, 1, f =>
            {
                Assert.False(f.btnCheck.Visible);
                Assert.False(f.btnCredit.Visible);
                Key(f, "frmPayments_KeyDown", Keys.F6);
                Key(f, "frmPayments_KeyDown", Keys.F5);
                Assert.Null(Field<ctlCheck>(f, "chk"));
                Assert.Equal(0, f.DsFactura.WMS_DOCUMENTOS.Count);
                Key(f, "frmPayments_KeyDown", Keys.Escape);
            });
            Assert.Empty(box.Shown);
        }

        [Fact]
        public void F5_Credit_LeavesTheInvoiceOwed_DueInTheCustomersTerm()
        {
            // The available credit of customer 98171, read through the PDV module before and after
            // the sale.
            Func<decimal> disponible = () => Convert.ToDecimal(CApp.bll.GetSingleValue("AvailableCredit", Params("SOCIO", "98171"), "PDV"));
            decimal antes = disponible();
            // Two chairs (10,000) on credit with F5 alone. box answers the confirmation OK, and
            // the invoice keeps its 10,000 balance, due in the customer's 30-day term.
            decimal pedido = Vender(98171, 2, f => Key(f, "frmPayments_KeyDown", Keys.F5));
            Assert.Equal(new[] { "Esta seguro de dejar la factura a crédito?" }, box.Shown);
            Assert.EndsWith("|10000|10000|98171", Factura(pedido));
            Assert.Equal("30", Row("SELECT DATEDIFF(FECHA_VENCIMIENTO, TRUNC(SYSDATE)) FROM WMS_DOCUMENTOS WHERE TIPO_DOCUMENTO = 'F' AND DOCUMENTO_PADRE = " + pedido));
            // what is owed now counts against the limit
            Assert.Equal(antes - 10000m, disponible());
        }

        [Fact]
        public void F5_Credit_MoreThanTheLimitAllows_TheCodesMessage_NoInvoiceWithoutTheSupervisor()
        {
            // Five chairs make 25,000, above the limit. The message is shown, the supervisor
            // password dialog is cancelled, and Escape leaves without an invoice.
            decimal pedido = Vender(98171, 5, f =>
            {
                using (On<RallaTor.GUI.Dialogs.MessageBoxes.frmPassword>(p => p.DialogResult = DialogResult.Cancel))
                    Key(f, "frmPayments_KeyDown", Keys.F5);
                Key(f, "frmPayments_KeyDown", Keys.Escape);
            });
            Assert.Equal(new[] { "El total de la factura excede al crédito disponible para el cliente" }, box.Shown);
            Assert.Null(Factura(pedido));
        }
        [Fact]
        public void F10_ManualInvoice_TakesTheSeriesNumberAndDateTyped_NotTheTillsBook()
        {
            string numero = null;
            // The number is built from the time of day, so each run uses a new manual number in
            // series MAN.
            decimal pedido = Vender(1, 1, f =>
            {
                Key(f, "frmPayments_KeyDown", Keys.F10);
                ctlDatosFactura df = Field<ctlDatosFactura>(f, "df");
                // F10 places the invoice data control inside panelControl3.
                Assert.Same(df, Field<Control>(f, "panelControl3").Controls["ctlDatosFactura"]);
                numero = "9" + DateTime.Now.ToString("HHmmssfff");
                df.rowSerie.Properties.Value = "MAN";
                df.rowFactura.Properties.Value = numero;
                // Five days back is the earliest date DIFM 5 allows, as the next test checks.
                df.rowEmision.Properties.Value = DateTime.Today.AddDays(-5);
                Cobrar(f, 5000m);
                f.btnFacturar_Click(null, null);
            });
            Assert.Empty(box.Shown);
            // The series, number and date are stored as typed, and the balance is 0 after 5,000 in
            // cash.
            Assert.Equal("MAN|" + numero + "|" + DateTime.Today.AddDays(-5).ToString("yyyyMMdd") + "|0",
                Row("SELECT SERIE, NO_DOCUMENTO, TO_CHAR(FECHA_EMISION, 'YYYYMMDD'), SALDO FROM WMS_DOCUMENTOS WHERE TIPO_DOCUMENTO = 'F' AND DOCUMENTO_PADRE = " + pedido));
        }

        [Fact]
        public void F10_ManualInvoice_DatedBeforeDIFMDaysOrAfterToday_TheCodesMessage()
        {
            // The validation handler of the emission row is called directly, with that row
            // focused.
            Vender(1, 1, f =>
            {
                Key(f, "frmPayments_KeyDown", Keys.F10);
                ctlDatosFactura df = Field<ctlDatosFactura>(f, "df");
                df.Vgc.FocusedRow = df.rowEmision;
                MethodInfo validar = typeof(ctlDatosFactura).GetMethod("Vgc_ValidatingEditor", Any);
                // -6 is one day before the DIFM window and 1 is tomorrow, so both are invalid and
                // show the message, while -5 is valid; the message therefore appears twice.
                foreach (int dias in new[] { -6, 1, -5 })
                {
                    var e = new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs(DateTime.Today.AddDays(dias));
                    validar.Invoke(df, new object[] { df.Vgc, e });
                    Assert.Equal(dias == -5, e.Valid);
                }
                Key(f, "frmPayments_KeyDown", Keys.Escape);
            });
            Assert.Equal(2, box.Shown.Count(m => m == "La fecha de emisión de la factura no es vàlida"));
        }

        [Fact]
        public void F4_Advance_PaysPartOfTheInvoice_TheRestInCash_TheAdvanceIsSpent()
        {
            // Customer 98171's advance of 3,000 pays part of one chair's 5,000, and 2,000 in cash
            // pays the rest.
            decimal pedido = Vender(98171, 1, f =>
            {
                Key(f, "frmPayments_KeyDown", Keys.F4);
                ctlPagosAnticipados pga = Field<ctlPagosAnticipados>(f, "pga");
                pga.AgregarPago(null, 3000m);
                Assert.Equal(3000m, Convert.ToDecimal(f.rowAbonado.Properties.Value));
                Cobrar(f, 2000m);
                f.btnFacturar_Click(null, null);
            });
            Assert.Empty(box.Shown);
            Assert.EndsWith("|5000|0|98171", Factura(pedido));
            // The cash line comes first, then the advance line of type 15. The advance document's
            // balance drops from 3,000 to 0.
            Assert.Equal(new[] { "3|2000", "15|3000" }, Pagos(pedido, "p.TIPO_PAGO, p.VALOR"));
            Assert.Equal("0", Row("SELECT SALDO FROM WMS_DOCUMENTOS WHERE DOCUMENTO = 98171"));
        }

        [Fact]
        public void AltF6_Deposit_AndAltF9_Transfer_WriteTheirLines()
        {
            // Two chairs make 10,000. A deposit of 4,000 at bank 1 comes first, and the transfer
            // then opens with the 6,000 still owed.
            decimal pedido = Vender(1, 2, f =>
            {
                Key(f, "frmPayments_KeyDown", Keys.Alt | Keys.F6);
                ctlDeposito dep = Field<ctlDeposito>(f, "dep");
                dep.rowMONTO.Properties.Value = 4000m;
                Fila(dep, "rowBANCO").Properties.Value = "1";
                Fila(dep, "rowCHEQUE").Properties.Value = "D-77";
                dep.AgregarPago("A1");
                Key(f, "frmPayments_KeyDown", Keys.Alt | Keys.F9);
                ctlBankTransfer trs = Field<ctlBankTransfer>(f, "cBanktranfer");
                Assert.Equal(6000m, Convert.ToDecimal(trs.rowMONTO.Properties.Value));
                Fila(trs, "rowBANCO").Properties.Value = "1";
                Fila(trs, "rowCUENTA").Properties.Value = "CR-100";
                trs.AgregarPago("A2");
                f.btnFacturar_Click(null, null);
            });
            Assert.Empty(box.Shown);
            Assert.EndsWith("|10000|0|1", Factura(pedido));
            // Deposit type 10 and transfer type 25, with account CR-100 on the transfer. Each line
            // keeps the string passed to its AgregarPago as AUTORIZACION.
            Assert.Equal(new[] { "10|4000|1||A1", "25|6000|1|CR-100|A2" }, Pagos(pedido, "p.TIPO_PAGO, p.VALOR, p.BANCO, p.CUENTA_BANCARIA, p.AUTORIZACION"));
        }

        // Alt+F9: the account typed as written on the slip (its letters refused, as the cheque number's mask allows only
        // digits), Tab to the Nombre and Autorización rows; what is typed in them goes on the transfer's line.
        [Fact]
        public void AltF9_Transfer_AccountThenNameAndAuthorisationByTab_GoOnItsLine()
        {
            // The global pattern is saved here and put back after the sale.
            string regex = Program.regexCheque;
            Program.regexCheque = "[0-9]+";  // the login's CHEQUE pattern of the settings
            decimal pedido = Vender(1, 1, f =>
            {
                Key(f, "frmPayments_KeyDown", Keys.Alt | Keys.F9);
                ctlBankTransfer trs = Field<ctlBankTransfer>(f, "cBanktranfer");
                Fila(trs, "rowBANCO").Properties.Value = "1";
                // Focus starts in the account row, and the loop below types into whichever editor
                // holds focus.
                trs.Vgc.FocusedRow = Fila(trs, "rowCUENTA");
                foreach (string texto in new[] { "CR-300", "Ana Mora", "A-9" })
                {
                    Control caja = f.ActiveControl;
                    while (caja is ContainerControl && ((ContainerControl)caja).ActiveControl != null) caja = ((ContainerControl)caja).ActiveControl;
                    foreach (char c in texto)
                    {
                        KeyPressEventArgs e = new KeyPressEventArgs(c);
                        // OnKeyPress raises KeyPress, so the row's mask can refuse a character by
                        // setting Handled. Only characters that are let through get inserted at
                        // the selection.
                        typeof(Control).GetMethod("OnKeyPress", Any).Invoke(caja, new object[] { e });
                        if (!e.Handled) ((TextBox)caja).SelectedText = c.ToString();
                    }
                    // Moves focus to the next control, as Tab does: first to the Nombre row, then
                    // to the Autorización row.
                    f.SelectNextControl(caja, true, true, true, true);
                }
                // The value of the authorisation row becomes AgregarPago's argument.
                trs.AgregarPago(Helpers.ObjToStr(trs.rowAUTORIZACION.Properties.Value));
                f.btnFacturar_Click(null, null);
            });
            Program.regexCheque = regex;
            // The account is stored as 300, because the digits-only pattern refused the letters
            // and the dash of CR-300.
            Assert.Equal(new[] { "25|300|Ana Mora|A-9" }, Pagos(pedido, "p.TIPO_PAGO, p.CUENTA_BANCARIA, p.NOMBRE_CUENTA, p.AUTORIZACION"));
        }

        // With the exemption and the vouchers taken in the sale (FOEI, FOVC D, the login's default), the payment screen
        // offers neither.
        [Fact]
        public void F7_F8_TakenInTheSale_ThePaymentScreenOffersNeither()
        {
            // D in both settings overrides the P set by the constructor; Dispose restores both.
            Program.FOEI = Program.FOVC = "D";
            bool ofrecidos = true;
            Vender(1, 1, f =>
            {
                Key(f, "frmPayments_KeyDown", Keys.F7);
                Key(f, "frmPayments_KeyDown", Keys.F8);
                // Neither button is visible, and F7 and F8 created no control.
                ofrecidos = f.btnExencion.Visible || f.btnVale.Visible || Field<object>(f, "exImp") != null || Field<object>(f, "vtr") != null;
                f.Close();
            });
            Assert.False(ofrecidos);
        }

        [Fact]
        public void F7_Exemption_PaysTheOrdersTax_WithTheCertificate_Once()
        {
            // The antes UPDATE sets the order's tax to 650. The exemption offers 650 and takes
            // certificate C-17, and the other 4,350 is paid in cash.
            decimal pedido = Vender(1, 1, f =>
            {
                Key(f, "frmPayments_KeyDown", Keys.F7);
                ctlExencionImpuesto ex = Field<ctlExencionImpuesto>(f, "exImp");
                Assert.Equal(650m, Convert.ToDecimal(ex.rowMONTO.Properties.Value));
                ex.rowConstancia.Properties.Value = "C-17";
                ex.AgregarPago("C-17");
                // offered again, the tax already exempted is zero
                Assert.Equal(0m, Convert.ToDecimal(ex.rowMONTO.Properties.Value));
                Cobrar(f, 4350m);
                f.btnFacturar_Click(null, null);
            }, "UPDATE WMS_SKUS_X_DOCUMENTO SET IMPUESTO = 650 WHERE DOCUMENTO = {0}");
            Assert.Empty(box.Shown);
            // The exemption line, type 12, carries its certificate; the cash line has none.
            Assert.Equal(new[] { "12|650|C-17", "3|4350|" }, Pagos(pedido, "p.TIPO_PAGO, p.VALOR, p.CONSTANCIA_EXENCION"));
        }

        [Fact]
        public void F8_Voucher_PaysTheOrder_ItsBalanceBecomesANewVoucher()
        {
            // The voucher number changes with the second of the minute, and any earlier voucher
            // with that number or that parent is deleted first. It starts with 8,000, due in 30
            // days.
            decimal vale = 981700 + DateTime.Now.Second;
            Exec("DELETE FROM DOC_VALES WHERE VALE = " + vale + " OR VALE_PADRE = " + vale,
                 "INSERT INTO DOC_VALES (VALE, ESTADO, TIPO, MONTO, VENCE_EL) VALUES (" + vale + ", 'E', 'V', 8000, ADDDATE(SYSDATE, 30))");
            Exception sinVale = null;
            bool ofrecido = false;
            decimal pedido = Vender(1, 1, f =>
            {
                Key(f, "frmPayments_KeyDown", Keys.F8);
                ctlValesyCR vtr = Field<ctlValesyCR>(f, "vtr");
                // an amount before any voucher is looked up is refused
                sinVale = Record.Exception(() => vtr.AgregarPago(5000m));
                // Looking up the voucher fills the amount with the 5,000 owed, which is less than
                // its 8,000.
                typeof(ctlValesyCR).GetMethod("buscarVale", Any).Invoke(vtr, new object[] { vale.ToString() });
                Assert.Equal(5000m, Convert.ToDecimal(vtr.rowMONTO.Properties.Value));
                // a negative amount is refused, no larger balance voucher offered
                using (On<RallaTor.Tienda.Dialogs.Refunds.dlgGiftCard>(d => { ofrecido = true; d.DialogResult = DialogResult.Cancel; }))
                    vtr.AgregarPago(-1000m);
                using (On<RallaTor.Tienda.Dialogs.Refunds.dlgGiftCard>(Aceptar))
                    vtr.AgregarPago(vtr.rowMONTO.Properties.Value);
                f.btnFacturar_Click(null, null);
                if (f.Visible) f.Close();
            });
            Assert.Null(sinVale);
            Assert.False(ofrecido);
            Assert.Equal(new[] { "Ingrese número de vale", "El monto a abonar debe ser mayor a cero" }, box.Shown);
            string factura = Factura(pedido).Split('|')[0];
            Assert.Equal(new[] { "6|5000|" + vale }, Pagos(pedido, "p.TIPO_PAGO, p.VALOR, p.VALE"));
            // The voucher is marked C, with the invoice as both FACTURA_COBRO and FACTURA_PAGO.
            // Its child voucher holds the 8,000 − 5,000 = 3,000 balance.
            Assert.Equal("C|" + factura + "|" + factura, Row("SELECT ESTADO, FACTURA_COBRO, FACTURA_PAGO FROM DOC_VALES WHERE VALE = " + vale));
            Assert.Equal("E|V|3000", Row("SELECT ESTADO, TIPO, MONTO FROM DOC_VALES WHERE VALE_PADRE = " + vale));
        }

        [Fact]
        public void AltP_Layaway_TheInvoiceIsMarked_OwesWhatIsNotPaid_DueInPLAPDays()
        {
            decimal pedido = Vender(1, 1, f =>
            {
                // 1,000 in cash on one chair's 5,000, then Alt+P, with frmDesc_Apartados accepted
                // and the confirmation answered OK.
                Cobrar(f, 1000m);
                using (On<frmDesc_Apartados>(d => d.DialogResult = DialogResult.OK))
                    Key(f, "frmPayments_KeyDown", Keys.Alt | Keys.P);
            });
            Assert.Equal(new[] { "Esta seguro que desea Generar un Apartado?" }, box.Shown);
            // Marked S, owing 5,000 − 1,000 = 4,000, and due in PLAP's 30 days.
            Assert.Equal("S|4000|30", Row("SELECT APARTADO, SALDO, DATEDIFF(FECHA_VENCIMIENTO, TRUNC(SYSDATE)) FROM WMS_DOCUMENTOS " +
                                          "WHERE TIPO_DOCUMENTO = 'F' AND DOCUMENTO_PADRE = " + pedido));
            Assert.Equal(new[] { "3|1000" }, Pagos(pedido, "p.TIPO_PAGO, p.VALOR"));
        }

        [Fact]
        public void AltF7_DownPayment_ByCard_TheRestOnCredit()
        {
            // Two chairs (10,000) for credit customer 98171. A down payment of 2,000 is taken by
            // card, then F5 leaves the rest on credit.
            decimal pedido = Vender(98171, 2, f =>
            {
                Timer tarjeta = null, resto = null;
                using (On<frmEnganche>(fe =>
                {
                    fe.txtEnganche.EditValue = 2000m;
                    // Set up before frmEnganche is accepted; accepting it opens the issuer dialog
                    // with the 2,000 down payment.
                    tarjeta = On<FrmEmisor>(e =>
                    {
                        Assert.Equal("2000", Field<TextBox>(e, "txtMonto").Text.Split('.')[0]);
                        // Escapes the issuer dialog when it reopens for the rest.
                        resto = On<FrmEmisor>(r => Key(r, "FrmEmisor_KeyDown", Keys.Escape));
                        Key(e, "FrmEmisor_KeyDown", Keys.F2);
                    });
                    Aceptar(fe);
                }))
                    Key(f, "frmPayments_KeyDown", Keys.Alt | Keys.F7);
                // Both timers were made inside handlers, so they are disposed here, after Alt+F7
                // returns.
                tarjeta.Dispose();
                resto.Dispose();
                Key(f, "frmPayments_KeyDown", Keys.F5);
            });
            // A down payment of 2,000, a total of 10,000 and a balance of 10,000 − 2,000 = 8,000.
            Assert.Equal("2000|10000|8000", Row("SELECT ENGANCHE, TOTAL, SALDO FROM WMS_DOCUMENTOS WHERE TIPO_DOCUMENTO = 'F' AND DOCUMENTO_PADRE = " + pedido));
            Assert.Equal(new[] { "1|2000" }, Pagos(pedido, "p.TIPO_PAGO, p.VALOR"));
        }

        [Fact]
        public void F9_RateChange_OfAForeignCashPayment_RecalculatesTheAmount()
        {
            // Adds currency 2 if it is not present yet.
            Exec("INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) VALUES ('MONEDA', '2', 'Dolares')");
            decimal pedido = Vender(1, 1, f =>
            {
                Key(f, "frmPayments_KeyDown", Keys.F3);
                ctlCash csh = Field<ctlCash>(f, "csh");
                // Cash is taken in currency 2 at rate 500. F9 sets the rate to 250 in
                // frmCambiarTasa, which recalculates the amount as 5,000 / 250 = 20.
                csh.Currency = 2;
                csh.Rate = 500;
                using (On<frmCambiarTasa>(t =>
                {
                    Field<DevExpress.XtraEditors.TextEdit>(t, "txtTasa").EditValue = 250m;
                    Aceptar(t);
                }))
                    Key(f, "frmPayments_KeyDown", Keys.F9);
                Assert.Equal(20m, Convert.ToDecimal(csh.rowMONTO.Properties.Value));
                csh.AgregarPago(null, 20m);
                f.btnFacturar_Click(null, null);
            });
            Assert.Empty(box.Shown);
            // The value is 5,000 in local currency, at rate 250, in currency 2, and 20 in that
            // currency.
            Assert.Equal(new[] { "3|5000|250|2|20" }, Pagos(pedido, "p.TIPO_PAGO, p.VALOR, p.TASA_CAMBIO, p.MONEDA, p.VALOR_MONEDA"));
        }

        [Fact]
        public void AltF10_Observation_GoesOnTheInvoice_AndAltV_DonatesTheChange()
        {
            // The observation dialog is filled and accepted on Alt+F10, and Alt+V comes before the
            // cash. 6,000 in cash on 5,000 leaves 1,000, which dlgDonaciones assigns to
            // beneficiary 1 while invoicing.
            decimal pedido = Vender(1, 1, f =>
            {
                using (On<dlgEfectivoEmpresa>(d =>
                {
                    Field<DevExpress.XtraEditors.MemoEdit>(d, "txtObservacion").Text = "Entregar por la tarde";
                    d.DialogResult = DialogResult.OK;
                }))
                    Key(f, "frmPayments_KeyDown", Keys.Alt | Keys.F10);
                Key(f, "frmPayments_KeyDown", Keys.Alt | Keys.V);
                Cobrar(f, 6000m);
                using (On<dlgDonaciones>(d =>
                {
                    Field<DevExpress.XtraEditors.LookUpEdit>(d, "lueBeneficiario").EditValue = "1";
                    Aceptar(d);
                }))
                    f.btnFacturar_Click(null, null);
            });
            Assert.Equal("Entregar por la tarde", Row("SELECT OBSERVACIONES FROM WMS_DOCUMENTOS WHERE TIPO_DOCUMENTO = 'F' AND DOCUMENTO_PADRE = " + pedido));
            // A cash line of 5,000, with 6,000 paid and 1,000 donated to beneficiary 1.
            Assert.Equal(new[] { "3|5000|6000|1000|1" }, Pagos(pedido, "p.TIPO_PAGO, p.VALOR, p.PAGADO, p.DONADO, p.BENEFICIARIO_DONACION"));
        }
        [Fact]
        public void Facturar_AProductWithWarranty_frmGarantiasShowsIt_Cancelled_NoInvoice_Accepted_Invoices()
        {
            int mostradas = -1;
            // One lamp, whose classification has a warranty, priced 5,000 and paid in full.
            decimal pedido = Vender(1, 1, f =>
            {
                Cobrar(f, 5000m);
                // Cancelling frmGarantias stops the invoice with the message, and
                // DocumentoProcesado then returns 0 for the order.
                using (On<frmGarantias>(g => g.DialogResult = DialogResult.Cancel))
                    f.btnFacturar_Click(null, null);
                Assert.Equal(0, Convert.ToInt32(CApp.bll.GetSingleValue("DocumentoProcesado", Params("DOCUMENTO", f.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString()), "PDV")));
                using (On<frmGarantias>(g =>
                {
                    // On the second try the dialog lists one warranty and is accepted.
                    mostradas = Field<RallaTor.Model.PDV.DsGarantias>(g, "dsGarantias1").WMS_GARANTIAS.Count;
                    Aceptar(g);
                }))
                    f.btnFacturar_Click(null, null);
            }, null, "MPLAMPARA");
            Assert.Equal(new[] { "No es posible facturar sin tener los datos de garantías a generar" }, box.Shown);
            Assert.Equal(1, mostradas);
            Assert.EndsWith("|5000|0|1", Factura(pedido));
            // The order's warranty row: lamp 98172, classification 98171, state E.
            Assert.Equal("98172|98171|E", Row("SELECT SKU, CLASIFICACION, ESTADO FROM WMS_GARANTIAS WHERE DOCUMENTO = " + pedido));
        }
    }
}
