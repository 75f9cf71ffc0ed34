/*
 * Drives the store's login modules end to end against the test database, working each one as a
 * cashier would while it is shown modally. A static constructor seeds the cashier, the roles, the
 * customer, a drill whose classification carries a warranty, and the print formats 921 and 922; it
 * also writes the connection and language files the login reads. Each test's constructor closes
 * any earlier shift of the cashier, clears the customer's documents and opens a fresh shift.
 * Modulo then presses a module key on a shown frmLogin. While the call that shows a window is
 * blocked on it, OnModal hands that window to the test's step for its type. The asserts read the
 * resulting rows back with Scalar and the printed tickets with TicketTests.Printed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using RallaTor.GUI;
using RallaTor.Tests.Data;
using static RallaTor.Tests.Data.Database;
using RallaTor.Tienda;
using RallaTor.Tienda.MainForms;
using RallaTor.Tienda.MainForms.Controls;
using RallaTor.Tienda.MainForms.Forms;
using Xunit;

namespace RallaTor.Tests.Tienda
{
    // The login's modules F7 Pagos Anticipados, F8 Cobro de Facturas, Alt+F1 Consolidación, Alt+F2 ReImpresiones (a
    // refund's credit note) and Alt+F3 Notas de Crédito,
    // each opened through frmLogin's dispatch (checkSecurity → Action) by a cashier with an open shift, and worked
    // on as the cashier does while it is shown modally. Its own cashier, customer and invoices on credit; the credit note
    // printed on the ticket printer in its format 921, the advance's receipt in its format 922.
    public class LoginModulosTests : ScreenTest
    {
        /// <summary>
        /// Customer number of the seeded WMS_SOCIOS row, which gets credit and a prompt-payment
        /// discount of 2; the drill's SKU and classification reuse the same number in their own
        /// tables.
        /// </summary>
        const decimal Socio = 99211;
        /// <summary>
        /// Holds the three CApp values the constructor replaces, in the order Dispose casts them
        /// back: event log, solution module, create-modules flag.
        /// </summary>
        readonly object[] savedApp;

        /// <summary>
        /// Runs once, before the first test of the class; every insert is preceded by a delete on
        /// the same keys, so rerunning against the same database adds no duplicates, and the MOBA
        /// and MDSE parameters are inserted only when absent, so existing values are kept.
        /// </summary>
        static LoginModulosTests()
        {
            // W1CAJERO gets role W1CAJA, and that role is granted every TDA_ module these tests
            // open; format 921 prints a title row followed by the variables 813, 829 and 809,
            // whose headers come from the CASE as "Nota de credito: ", "Factura: " and "TOTAL: ",
            // and format 922 does the same with its own five rows.
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'W1CAJERO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'W1CAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'W1CAJERO'",
                 "DELETE FROM WMS_SOCIOS WHERE SOCIO = 99211",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD) VALUES ('W1CAJERO', 'Cajero', 'W1', 'w1')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('W1CAJERO', 'W1CAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_MainPOS', 'W1CAJA'), ('TDA_Payments', 'W1CAJA'), ('TDA_PagosAnticipados', 'W1CAJA'), " +
                 "('TDA_CobroFacturas', 'W1CAJA'), ('TDA_Consolidacion', 'W1CAJA'), ('TDA_NotasdeCredito', 'W1CAJA'), ('TDA_ReImpresiones', 'W1CAJA')",
                 "INSERT INTO WMS_SOCIOS (SOCIO, NIT, NOMBRE, CLIENTE, CREDITO, DESCUENTO_PRONTO_PAGO) VALUES (99211, 'W1-NIT', 'Cliente W1', 'X', 'S', 2)",
                 // a drill whose classification issues a warranty
                 "DELETE FROM WMS_SKUS WHERE SKU = 99211",
                 "DELETE FROM WMS_SKUS_X_CLASIFICACION WHERE SKU = 99211",
                 "DELETE FROM WMS_GARANTIAS_X_CLASIFICACION WHERE CLASIFICACION = 99211",
                 "INSERT INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, MONEDA_PRECIO_BASE, PRECIO_BASE) VALUES (99211, 'W1TALADRO', 'Taladro W1', 1, 25000)",
                 "INSERT INTO WMS_SKUS_X_CLASIFICACION (SKU, CLASIFICACION) VALUES (99211, 99211)",
                 "INSERT INTO WMS_GARANTIAS_X_CLASIFICACION (CLASIFICACION, TIPO_IMPRESION, IMPRESORA) VALUES (99211, '0', 'Ticket')",
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) SELECT 'MOBA', '1' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM CG_PARAMETERS WHERE PARAMETER = 'MOBA')",
                 "DELETE FROM CG_REF_CODES WHERE RV_DOMAIN IN ('TIPO NOTA CREDITO', 'DOCUMENTOS TIENDA') AND RV_LOW_VALUE IN ('91', 'NC')",
                 "INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC02, RV_MPNC03, RV_MPCC00, RV_MPCC02) VALUES " +
                 "('TIPO NOTA CREDITO', '91', 'Precio mal cobrado W1', NULL, NULL, NULL, NULL), ('DOCUMENTOS TIENDA', 'NC', 'Nota', 1, 2, 'Ticket', '921')",
                 "DELETE FROM PAR_FORMATO_IMPRESIONES WHERE IMPRESION = 921",
                 "DELETE FROM PAR_COLUMNAS_FORMATO WHERE IMPRESION = 921",
                 "INSERT INTO PAR_FORMATO_IMPRESIONES (IMPRESION, SECUENCIA, VARIABLE, VALOR, TIPO_LETRA, TAMAÑO, ALINEACION) VALUES " +
                 "(921, 1, 1, 'NOTA W1', 'Courier New', 8, 3), (921, 2, 813, NULL, 'Courier New', 8, 3), (921, 3, 829, NULL, 'Courier New', 8, 3), " +
                 "(921, 4, 809, NULL, 'Courier New', 8, 3)",
                 "INSERT INTO PAR_COLUMNAS_FORMATO (IMPRESION, SECUENCIA, COLUMNA, ALINEACION, ANCHO, ENCABEZADO, TAMAÑO, TIPO_LETRA, ALINEACIONE, ANCHOE, TAMAÑOE, TIPO_LETRAE) " +
                 "SELECT 921, SECUENCIA, 1, 1, 200, CASE VARIABLE WHEN 813 THEN 'Nota de credito: ' WHEN 829 THEN 'Factura: ' WHEN 809 THEN 'TOTAL: ' END, 8, " +
                 "'Courier New', 1, 200, 8, 'Courier New' FROM PAR_FORMATO_IMPRESIONES WHERE IMPRESION = 921",
                 "DELETE FROM PAR_FORMATO_IMPRESIONES WHERE IMPRESION = 922",
                 "DELETE FROM PAR_COLUMNAS_FORMATO WHERE IMPRESION = 922",
                 "INSERT INTO PAR_FORMATO_IMPRESIONES (IMPRESION, SECUENCIA, VARIABLE, VALOR, TIPO_LETRA, TAMAÑO, ALINEACION) VALUES " +
                 "(922, 1, 1, 'RECIBO W1', 'Courier New', 8, 3), (922, 2, 813, NULL, 'Courier New', 8, 3), (922, 3, 802, NULL, 'Courier New', 8, 3), " +
                 "(922, 4, 804, NULL, 'Courier New', 8, 3), (922, 5, 809, NULL, 'Courier New', 8, 3)",
                 "INSERT INTO PAR_COLUMNAS_FORMATO (IMPRESION, SECUENCIA, COLUMNA, ALINEACION, ANCHO, ENCABEZADO, TAMAÑO, TIPO_LETRA, ALINEACIONE, ANCHOE, TAMAÑOE, TIPO_LETRAE) " +
                 "SELECT 922, SECUENCIA, 1, 1, 200, CASE VARIABLE WHEN 813 THEN 'Recibo: ' WHEN 802 THEN 'Fecha: ' WHEN 804 THEN 'Cliente: ' WHEN 809 THEN 'TOTAL: ' END, 8, " +
                 "'Courier New', 1, 200, 8, 'Courier New' FROM PAR_FORMATO_IMPRESIONES WHERE IMPRESION = 922",
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) SELECT 'MDSE', 'NO' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM CG_PARAMETERS WHERE PARAMETER = 'MDSE')");
            // Names Database.Conn as both the only connection and the default one, so the login at
            // Load has exactly the test's schema to offer.
            File.WriteAllText(Database.Dir + "Conexiones.xml", "<Conexiones><Conexion><Nombre>" + Database.Conn
                + "</Nombre><Descripcion>Pruebas</Descripcion></Conexion><ConexionDefault><Default>" + Database.Conn
                + "</Default></ConexionDefault><DefaultSkin><Skin>Default</Skin></DefaultSkin></Conexiones>");
            File.WriteAllText(Database.Dir + "Idiomas.xml", "<Idiomas><Idioma><Nombre>Español</Nombre></Idioma></Idiomas>");
        }

        /// <summary>
        /// The base is given the cashier's user name; the registry path, the shift and the
        /// documents prepared below are redone for every test, because xUnit builds a new instance
        /// for each one.
        /// </summary>
        public LoginModulosTests() : base("W1CAJERO")
        {
            // Saved before they are overwritten so that Dispose can put back the CApp state that
            // other test classes share.
            savedApp = new object[] { CApp.EventLog, CApp.SolutionModule, CApp.CreateModules };
            CApp.EventLog = new RallaTor.Controls.LLEventLog(Database.Dir);
            CApp.SolutionModule = "RALLATOR_TIENDA";
            CApp.CreateModules = true;
            // Points the program's registry path at the test directory.
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(RegistryKeyPath))
                k.SetValue("Path", Database.Dir);
            // the receipts are printed as tickets (there is no printer: the ticket's error is answered)
            Exec("DELETE FROM CG_REF_CODES WHERE RV_DOMAIN = 'DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'RP'",
                 "UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'W1CAJERO'",
                 "DELETE FROM WMS_DOCUMENTOS WHERE SOCIO = 99211");
            // Before this shift opens, the delete above drops the RP row, the update closes every
            // shift W1CAJERO still has open, and the customer's documents are removed; each test
            // therefore starts with no RP row, a single new shift holding 1000 on Program.Caja,
            // and no documents for customer 99211. The receipt test's single-row query depends on
            // that last point.
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "W1CAJERO", "MONTO", "1000", "CAJA", Program.Caja.ToString()), "PDV");
        }

        /// <summary>
        /// Drops the RP row that the receipt test may have inserted, then restores the CApp values
        /// before the base class cleans up.
        /// </summary>
        public override void Dispose()
        {
            Exec("DELETE FROM CG_REF_CODES WHERE RV_DOMAIN = 'DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'RP'");
            CApp.EventLog = (RallaTor.Controls.LLEventLog)savedApp[0]; CApp.SolutionModule = (string)savedApp[1]; CApp.CreateModules = (bool)savedApp[2];
            base.Dispose();
        }

        // Invoice on credit of the test customer: document, number, total and balance.
        static void Factura(decimal documento, string numero, decimal total, decimal saldo)
        {
            // The issue date is set back 10 − documento % 100 days, so 992101 is nine days old and
            // 992102 eight, which makes 992101 the older invoice that the F8 test expects to be
            // paid first; SITUACION 3 and CAJA 1 are fixed for every invoice.
            Exec("INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, SERIE, NO_DOCUMENTO, FECHA_EMISION, SITUACION, CAJA, SOCIO, USUARIO1, TOTAL, SALDO) " +
                 "VALUES (" + documento + ", 'F', 'W1', '" + numero + "', SYSDATE - INTERVAL " + (10 - documento % 100) + " DAY, 3, 1, 99211, 'W1CAJERO', " + total + ", " + saldo + ")");
        }

        // Each modal window of a type that has a step is handed to it once, after the call that shows it has started
        // waiting on it; a step that fails closes its window and fails the test.
        sealed class OnModal : IDisposable
        {
            /// <summary>
            /// A WinForms timer ticks on the UI thread, so it keeps firing inside the message loop
            /// of a ShowDialog called by the code under test; that is how a step can reach a window
            /// while Modulo is still blocked.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 100 };
            /// <summary>
            /// A window is handed over only the first time it qualifies, because seen.Add returns
            /// false on every later tick.
            /// </summary>
            readonly HashSet<Form> seen = new HashSet<Form>();
            /// <summary>
            /// Only the first failure is kept (Error ?? e), and later ones are dropped.
            /// </summary>
            public Exception Error;
            public OnModal(Dictionary<Type, Action<Form>> steps)
            {
                // Works on a copy of OpenForms taken when the tick fires, so windows opening or
                // closing during the loop do not touch the collection being iterated.
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f.Modal && f.Visible && steps.ContainsKey(f.GetType()) && seen.Add(f))
                            f.BeginInvoke((Action)(() =>
                            {
                                // Cancelling the failing window lets the ShowDialog that is
                                // waiting on it return, so control goes back to the using block,
                                // and its Dispose reports the error.
                                try { steps[f.GetType()](f); }
                                catch (Exception e) { Error = Error ?? e; f.DialogResult = DialogResult.Cancel; }
                            }));
                };
                // Started in the constructor, so the timer is already running when Modulo's call
                // blocks.
                timer.Start();
            }
            /// <summary>
            /// The timer is disposed before the error is thrown, so no step starts after the block
            /// ends; the first step failure is rethrown wrapped as the inner exception.
            /// </summary>
            public void Dispose() { timer.Dispose(); if (Error != null) throw new Exception("step failed", Error); }
        }

        // The login shown, the module's key pressed with the password typed (checkSecurity, then the dispatch).
        static void Modulo(string modulo)
        {
            // checkSecurity only returns after the dispatched module's modal window is closed,
            // which the steps do by setting DialogResult; the login is disposed afterwards.
            using (frmLogin login = new frmLogin())
            {
                // Showing the form and pumping events runs its Load, which reads Conexiones.xml
                // and Idiomas.xml, before the module and the password are set.
                login.Show();
                Application.DoEvents();
                login.ButtonPressed = modulo;
                ((DevExpress.XtraEditors.TextEdit)typeof(frmLogin).GetField("txtPassword", Any).GetValue(login)).EditValue = "w1";
                // Type.EmptyTypes picks the parameterless overload of the private checkSecurity.
                typeof(frmLogin).GetMethod("checkSecurity", Any, null, Type.EmptyTypes, null).Invoke(login, null);
            }
        }

        // In the payment screen: cash for the amount due, then Facturar (pays and prints the receipt).
        static void PagarEnEfectivo(Form f)
        {
            // csh is private, so it is reached by reflection. The amount passed is whatever
            // rowMONTO holds when the step runs, which is the amount still due; Facturar then pays
            // and prints.
            frmPayments p = (frmPayments)f;
            ctlCash csh = (ctlCash)typeof(frmPayments).GetField("csh", Any).GetValue(p);
            csh.AgregarPago(null, Convert.ToDecimal(csh.rowMONTO.Properties.Value));
            p.btnFacturar_Click(null, null);
        }

        // In F7 Pagos Anticipados: an advance of 15,000 for the customer, paid through the payment screen.
        static void Anticipo(Form f)
        {
            // Cobrar opens the payment screen modally, and the frmPayments step pays it in cash;
            // cancelling afterwards closes the advances window so Modulo can return.
            frmPagosAnticipados a = (frmPagosAnticipados)f;
            a.Cliente(Socio, "Cliente W1");
            a.txtMonto.EditValue = 15000m;
            a.Cobrar();
            a.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Balance of one document read back from WMS_DOCUMENTOS.
        /// </summary>
        static decimal Saldo(decimal documento)
        {
            return Convert.ToDecimal(Scalar("SELECT SALDO FROM WMS_DOCUMENTOS WHERE DOCUMENTO = " + documento));
        }

        /// <summary>
        /// Calling Cobrar first with no amount must raise the zero-amount message, so that message
        /// is the first one recorded. The grid is captured after the second Cobrar, and it must
        /// hold exactly one advance, with a balance of 15000.
        /// </summary>
        [Fact]
        public void F7_TakesAnAdvanceInCash_ListsIt_AndF4AnticiposOffersItAtPayment()
        {
            DataTable lista = null;
            var pasos = new Dictionary<Type, Action<Form>>
            {
                [typeof(frmPagosAnticipados)] = f =>
                {
                    frmPagosAnticipados a = (frmPagosAnticipados)f;
                    a.Cliente(Socio, "Cliente W1");
                    a.Cobrar();  // no amount
                    a.txtMonto.EditValue = 15000m;
                    a.Cobrar();
                    lista = (DataTable)a.gridControl1.DataSource;
                    a.DialogResult = DialogResult.Cancel;
                },
                [typeof(frmPayments)] = PagarEnEfectivo,
            };
            using (new OnModal(pasos))
                Modulo("PagosAnticipados");

            Assert.Equal("El monto del anticipo debe ser mayor a cero", box.Shown.First());
            DataRow anticipo = lista.Rows.Cast<DataRow>().Single();
            Assert.Equal(15000m, Convert.ToDecimal(anticipo["SALDO"]));
            // The expected "R:15000:15000:" + Program.Jornada means the advance is stored with
            // type R and a total of 15000, its payment lines add up to 15000, and it belongs to
            // the shift the constructor opened.
            Assert.Equal("R:15000:15000:" + Program.Jornada, Scalar("SELECT TIPO_DOCUMENTO || ':' || FLOOR(TOTAL) || ':' || (SELECT FLOOR(SUM(VALOR)) FROM WMS_PAGO_DOCUMENTOS p " +
                "WHERE p.DOCUMENTO = d.DOCUMENTO) || ':' || JORNADA FROM WMS_DOCUMENTOS d WHERE DOCUMENTO = " + anticipo["DOCUMENTO"]));

            // F4 Anticipos of the payment screen offers it for the customer
            using (ctlPagosAnticipados pga = new ctlPagosAnticipados())
            {
                // A new control is initialised for the customer, and the private rowANTICIPO is
                // read through reflection.
                pga.Init(Socio);
                // When rowANTICIPO is not an EditorRow the pattern yields null, so the comparison
                // with the advance's document number fails.
                Assert.Equal(anticipo["DOCUMENTO"], typeof(ctlPagosAnticipados).GetField("rowANTICIPO", Any).GetValue(pga) is DevExpress.XtraVerticalGrid.Rows.EditorRow r ? r.Properties.Value : null);
            }
        }

        // The advance's receipt, printed as the store's receipts (RP): what it is, its number and date, the customer, the total.
        [Fact]
        public void F7_TheAdvancesReceiptIsPrintedWithItsNumberAndDate()
        {
            // The RP row exists only during this test; it sends receipts to the Ticket printer in
            // format 922, and both the constructor and Dispose delete it.
            Exec("INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC02, RV_MPNC03, RV_MPCC00, RV_MPCC02) VALUES " +
                 "('DOCUMENTOS TIENDA', 'RP', 'Recibo', 1, 2, 'Ticket', '922')");
            // Ticket files that exist before the module runs are listed, so that only the ones
            // this test writes are read back.
            string[] antes = Directory.GetFiles(TicketTests.PrintedDir, "TICKET-*.txt");
            var pasos = new Dictionary<Type, Action<Form>>
            {
                [typeof(frmPagosAnticipados)] = Anticipo,
                [typeof(frmPayments)] = PagarEnEfectivo,
            };
            using (new OnModal(pasos))
                Modulo("PagosAnticipados");

            // Exactly one document belongs to the customer here, because the constructor deleted
            // the customer's earlier ones.
            object recibo = Scalar("SELECT DOCUMENTO FROM WMS_DOCUMENTOS WHERE SOCIO = 99211");
            string fecha = Convert.ToString(Scalar("SELECT TO_CHAR(FECHA_EMISION, 'DD/MM/YYYY HH24:MI') FROM WMS_DOCUMENTOS WHERE DOCUMENTO = " + recibo));
            // The stored issue date must fall on today, and it is then expected verbatim on the
            // printed "Fecha: " line.
            Assert.StartsWith(DateTime.Today.ToString("dd/MM/yyyy"), fecha);
            // The expected lines follow format 922's rows in SECUENCIA order: the title, then the
            // variables 813, 802, 804 and 809 with their headers.
            Assert.Equal(new[] { "RECIBO W1", "Recibo: " + recibo, "Fecha: " + fecha, "Cliente: Cliente W1", "TOTAL: 15000.00" },
                TicketTests.Printed(antes, "RECIBO W1"));
        }

        [Fact]
        public void F7_AfterTheSaleScreenVoidedItsOrder_TheAdvanceIssuesNoWarrantyForIt()
        {
            // Typing W1TALADRO puts the drill on an order, and that order number is read before
            // Escape voids it; the drill's classification has a warranty row, so a dialog at this
            // point would mean a warranty was issued.
            frmMainPOS pos = PantallaPos.Pos();
            // A fresh login is placed in Program.FrmLogin, and it is disposed in the finally block
            // together with the sale screen.
            Program.FrmLogin = new frmLogin();
            try
            {
                PantallaPos.Type(pos, "W1TALADRO");
                decimal pedido = pos.Order;
                PantallaPos.Key(pos, Keys.Escape);  // "Sí": the order is voided
                bool garantias = false;
                var pasos = new Dictionary<Type, Action<Form>>
                {
                    [typeof(frmPagosAnticipados)] = Anticipo,
                    [typeof(frmPayments)] = PagarEnEfectivo,
                    [typeof(frmGarantias)] = f => { garantias = true; ((IButtonControl)f.AcceptButton).PerformClick(); },
                };
                using (new OnModal(pasos))
                    Modulo("PagosAnticipados");
                Assert.False(garantias);
                // No warranty rows may exist for the voided order.
                Assert.Equal(0m, Convert.ToDecimal(Scalar("SELECT COUNT(1) FROM WMS_GARANTIAS WHERE DOCUMENTO = " + pedido)));
            }
            finally { Program.FrmLogin.Dispose(); pos.Dispose(); }
        }

        [Fact]
        public void F8_PaysTwoInvoicesInPart_OldestFirst_RefusesMoreThanTheyOwe()
        {
            // The two invoices add up to 80000 on credit, with 992101 the older one.
            Factura(992101, "W1-1", 50000, 50000);
            Factura(992102, "W1-2", 30000, 30000);
            var pasos = new Dictionary<Type, Action<Form>>
            {
                [typeof(frmPagoCredito)] = f =>
                {
                    frmPagoCredito c = (frmPagoCredito)f;
                    c.Cliente(Socio, "Cliente W1");
                    c.Marcar(992101, true);
                    c.Marcar(992102, true);
                    // Marking both invoices fills the amount with their combined balance, 50000 +
                    // 30000 = 80000.
                    Assert.Equal(80000m, c.txtMonto.EditValue);
                    // 90000 exceeds the 80000 owed, so it is refused with the message asserted
                    // after Modulo.
                    c.txtMonto.EditValue = 90000m;
                    c.Cobrar();
                    // The 60000 goes to the oldest invoice first: 50000 clears 992101 and 10000
                    // comes from 992102, so the grid keeps a single row with 20000 left.
                    c.txtMonto.EditValue = 60000m;
                    c.Cobrar();
                    Assert.Equal(new[] { 20000m }, ((DataTable)c.gridControl1.DataSource).Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["SALDO"])));
                    c.DialogResult = DialogResult.Cancel;
                },
                // the credit-invoice mode's F8 Pronto Pago: the customer's 2 % of the amount, the rest in cash
                [typeof(frmPayments)] = f =>
                {
                    // These handlers are private, so they are invoked through reflection. The
                    // customer's 2 of 60000 is 1200, which is checked on rowMONTO and added as a
                    // payment; Cobrar then goes on, and the cash covers the remaining 58800.
                    typeof(frmPayments).GetMethod("btnProntoPago_Click", Any).Invoke(f, new object[] { null, null });
                    ctlProntoPago dpp = (ctlProntoPago)typeof(frmPayments).GetField("dpp", Any).GetValue(f);
                    Assert.Equal(1200m, Convert.ToDecimal(dpp.rowMONTO.Properties.Value));
                    dpp.AgregarPago(dpp.rowMONTO.Properties.Value);
                    typeof(frmPayments).GetMethod("btnCobrar_Click", Any).Invoke(f, new object[] { null, null });
                    PagarEnEfectivo(f);
                },
            };
            using (new OnModal(pasos))
                Modulo("CobroFacturas");

            Assert.Equal("El monto a pagar es mayor al saldo de las facturas seleccionadas", box.Shown.First());
            Assert.Equal(0m, Saldo(992101));
            Assert.Equal(20000m, Saldo(992102));
            // one receipt of 60000 that pays 50000 and 10000 of them
            Assert.Equal("R:60000:50000+10000", Scalar("SELECT MIN(r.TIPO_DOCUMENTO || ':' || FLOOR(r.TOTAL)) || ':' || " +
                "MIN(CASE WHEN a.DOCUMENTO = 992101 THEN FLOOR(a.VALOR) END) || '+' || MIN(CASE WHEN a.DOCUMENTO = 992102 THEN FLOOR(a.VALOR) END) " +
                "FROM DOC_ABONO_DOCUMENTOS a, WMS_DOCUMENTOS r WHERE r.DOCUMENTO = a.RECIBO AND a.DOCUMENTO IN (992101, 992102)"));
            // The receipt's payment lines in LINEA order are 1200 and then 58800, which add up to
            // the 60000 paid.
            Assert.Equal("8:1200,3:58800", Scalar("SELECT GROUP_CONCAT(TIPO_PAGO || ':' || FLOOR(VALOR) ORDER BY LINEA SEPARATOR ',') FROM WMS_PAGO_DOCUMENTOS WHERE DOCUMENTO = " +
                "(SELECT MIN(RECIBO) FROM DOC_ABONO_DOCUMENTOS WHERE DOCUMENTO = 992101)"));
        }

        [Fact]
        public void AltF3_CreditNoteLowersTheBalance_IsListed_NumberedFromTheBook_PrintedInItsFormat_RefusesMoreThanTheBalance()
        {
            // A single invoice of 30000 is created; it is the customer's only document, so row 0
            // of gvFacturas is that invoice.
            Factura(992111, "W1-3", 30000, 30000);
            string[] antes = Directory.GetFiles(TicketTests.PrintedDir, "TICKET-*.txt");
            // The cash register's credit-note book runs from 1 to 100 with last number 40, so the
            // next note is W1N-41; the book is removed again in the finally block.
            Exec("DELETE FROM WMS_TALONARIOS_NC WHERE CAJA = " + Program.Caja,
                 "INSERT INTO WMS_TALONARIOS_NC (CAJA, SERIE, NUMERO_DESDE, NUMERO_HASTA, ULTIMO_NUMERO, AVISO) VALUES (" + Program.Caja + ", 'W1N', 1, 100, 40, 1)");
            DataTable notas = null;
            var pasos = new Dictionary<Type, Action<Form>>
            {
                [typeof(frmCrearNotaCredito)] = f =>
                {
                    frmCrearNotaCredito n = (frmCrearNotaCredito)f;
                    n.Cliente(Socio, "Cliente W1");
                    n.gvFacturas.FocusedRowHandle = 0;
                    n.lueMotivo.EditValue = "91";
                    // 30000.5 is more than the 30000 balance, so it is refused; that message must
                    // be the only one recorded.
                    n.txtMonto.EditValue = 30000.5m;
                    n.Crear();
                    n.txtMonto.EditValue = 12000m;
                    n.lueMotivo.EditValue = "91";
                    n.Crear();
                    notas = (DataTable)n.gcNotas.DataSource;
                    n.DialogResult = DialogResult.Cancel;
                },
            };
            try
            {
                using (new OnModal(pasos))
                    Modulo("NotasdeCredito");
            }
            finally { Exec("DELETE FROM WMS_TALONARIOS_NC WHERE CAJA = " + Program.Caja); }

            Assert.Equal(new[] { "El monto de la nota de crédito es mayor al saldo de la factura" }, box.Shown);
            // The invoice line reads W1-W1-3, which is series W1 joined to the number W1-3.
            Assert.Equal(new[] { "NOTA W1", "Nota de credito: W1N-41", "Factura: W1-W1-3", "TOTAL: 12000.00" }, TicketTests.Printed(antes, "W1N-41"));
            // 30000 − 12000 = 18000 is left on the invoice.
            Assert.Equal(18000m, Saldo(992111));
            DataRow nota = notas.Rows.Cast<DataRow>().Single();
            // The notes grid must show the single note, with a total and an ABONO of 12000 and the
            // meaning of motive 91.
            Assert.Equal("W1-3:12000:12000:Precio mal cobrado W1", nota["FACTURA"] + ":" + Convert.ToDecimal(nota["TOTAL"]).ToString("0") + ":" +
                Convert.ToDecimal(nota["ABONO"]).ToString("0") + ":" + nota["MOTIVO"]);
        }

        // Alt+F2 ReImpresiones, Nota de crédito: a refund's note (D of its return order) is listed with the Alt+F3 notes
        // and printed again in the notes' format.
        [Fact]
        public void AltF2_NotaDeCredito_ListsARefundsNote_AndPrintsItAgain()
        {
            // The invoice is fully paid, with balance 0. Its note 992153 has type D and
            // series/number W1N/77, its parent 992152, and the invoice itself in DOCUMENTO_PADRE2,
            // which is how "Factura: W1-W1-9" is printed.
            Factura(992151, "W1-9", 6900, 0);
            Exec("INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, SERIE, NO_DOCUMENTO, DOCUMENTO_PADRE, DOCUMENTO_PADRE2, FECHA_EMISION, SITUACION, SOCIO, TOTAL) " +
                 "VALUES (992153, 'D', 'W1N', '77', 992152, 992151, SYSDATE, 3, 99211, 6900)");
            string[] antes = Directory.GetFiles(TicketTests.PrintedDir, "TICKET-*.txt");
            DataTable notas = null;
            var pasos = new Dictionary<Type, Action<Form>>
            {
                [typeof(frmRePrinting)] = f =>
                {
                    // rgTipo and txtNumero are private, so they are set through reflection; type N
                    // with W1N-77 searches the notes before Buscar runs.
                    frmRePrinting r = (frmRePrinting)f;
                    ((DevExpress.XtraEditors.RadioGroup)typeof(frmRePrinting).GetField("rgTipo", Any).GetValue(r)).EditValue = "N";
                    ((DevExpress.XtraEditors.TextEdit)typeof(frmRePrinting).GetField("txtNumero", Any).GetValue(r)).EditValue = "W1N-77";
                    r.Buscar();
                    notas = r.Documentos;
                    r.Reimprimir();
                    r.DialogResult = DialogResult.Cancel;
                },
            };
            using (new OnModal(pasos))
                Modulo("ReImpresiones");

            // The search must find the refund's note and nothing else.
            Assert.Equal(992153m, Convert.ToDecimal(notas.Rows.Cast<DataRow>().Single()["DOCUMENTO"]));
            Assert.Equal(new[] { "NOTA W1", "Nota de credito: W1N-77", "Factura: W1-W1-9", "TOTAL: 6900.00" }, TicketTests.Printed(antes, "W1N-77"));
            // Neither the search nor the reprint may show any message.
            Assert.Empty(box.Shown);
        }

        [Fact]
        public void F8_PaidWithF4Anticipos_TheReceiptHasTheAdvancesPaymentLine()
        {
            // The advance 992132, with type A and a balance of 15000, is what F4 Anticipos draws
            // from.
            Factura(992131, "W1-7", 20000, 20000);
            Exec("INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, SERIE, NO_DOCUMENTO, SOCIO, FECHA_EMISION, TOTAL, SALDO, SITUACION) " +
                 "VALUES (992132, 'A', 'W1A', '1', 99211, SYSDATE, 15000, 15000, 3)");
            var pasos = new Dictionary<Type, Action<Form>>
            {
                [typeof(frmPagoCredito)] = f =>
                {
                    frmPagoCredito c = (frmPagoCredito)f;
                    c.Cliente(Socio, "Cliente W1");
                    c.Marcar(992131, true);
                    c.txtMonto.EditValue = 10000m;
                    c.Cobrar();
                    c.DialogResult = DialogResult.Cancel;
                },
                [typeof(frmPayments)] = f =>
                {
                    // The advances panel is opened, 10000 is taken from the advance through the
                    // private pga, and Facturar pays the receipt.
                    typeof(frmPayments).GetMethod("btnAnticipos_Click", Any).Invoke(f, new object[] { null, null });
                    ((ctlPagosAnticipados)typeof(frmPayments).GetField("pga", Any).GetValue(f)).AgregarPago(null, 10000m);
                    ((frmPayments)f).btnFacturar_Click(null, null);
                },
            };
            using (new OnModal(pasos))
                Modulo("CobroFacturas");

            // The invoice drops from 20000 to 10000 and the advance from 15000 to 5000, and the
            // receipt carries a single payment line of 10000.
            Assert.Equal(10000m, Saldo(992131));
            Assert.Equal(5000m, Saldo(992132));
            Assert.Equal("15:10000", Scalar("SELECT GROUP_CONCAT(TIPO_PAGO || ':' || FLOOR(VALOR) SEPARATOR ',') FROM WMS_PAGO_DOCUMENTOS WHERE DOCUMENTO = " +
                "(SELECT MIN(RECIBO) FROM DOC_ABONO_DOCUMENTOS WHERE DOCUMENTO = 992131)"));
        }

        [Fact]
        public void AltF1_ConsolidatesTheInvoicesMarkedIntoOneDocument_RefusesFewerThanTwo()
        {
            // 992122 is already part paid, with 5000 left of 20000, so the consolidated balance
            // differs from its total.
            Factura(992121, "W1-4", 10000, 10000);
            Factura(992122, "W1-5", 20000, 5000);
            Factura(992123, "W1-6", 40000, 40000);
            DataTable lista = null;
            var pasos = new Dictionary<Type, Action<Form>>
            {
                [typeof(frmConsolidacion)] = f =>
                {
                    frmConsolidacion c = (frmConsolidacion)f;
                    c.Cliente(Socio, "Cliente W1");
                    // Consolidating with only 992121 marked is refused with the message asserted
                    // first; once 992122 is also marked, the second Consolidar succeeds.
                    c.Marcar(992121, true);
                    c.Consolidar();
                    c.Marcar(992122, true);
                    c.Consolidar();
                    lista = (DataTable)c.gridControl1.DataSource;
                    c.DialogResult = DialogResult.Cancel;
                },
            };
            using (new OnModal(pasos))
                Modulo("Consolidacion");

            Assert.Equal("Seleccione al menos dos facturas para consolidar", box.Shown[0]);
            // Only the unmarked 992123 stays in the list.
            Assert.Equal(new[] { 992123m }, lista.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["DOCUMENTO"])));
            object consolidado = Scalar("SELECT DOCUMENTO FROM WMS_DOCUMENTOS WHERE TIPO_DOCUMENTO = 'C' AND SOCIO = 99211");
            // The consolidated document's total is 10000 + 20000 = 30000, and its balance is 10000
            // + 5000 = 15000.
            Assert.Equal("30000:15000", Scalar("SELECT FLOOR(TOTAL) || ':' || FLOOR(SALDO) FROM WMS_DOCUMENTOS WHERE DOCUMENTO = " + consolidado));
            // Both source invoices point to the consolidated document through DOCUMENTO_PADRE2.
            Assert.Equal(2m, Convert.ToDecimal(Scalar("SELECT COUNT(1) FROM WMS_DOCUMENTOS WHERE DOCUMENTO IN (992121, 992122) AND DOCUMENTO_PADRE2 = " + consolidado)));
        }
    }
}
