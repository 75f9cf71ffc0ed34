/*
 * Pays an invoice at the point of sale through three outside services and checks the messages
 * shown and the rows each payment leaves in the database. The static constructor seeds a cashier,
 * its module roles, the services' parameters and one product once per class. Each instance points
 * the generated settings at the local service address and opens the cashier's till, and Dispose
 * puts everything back. Vender and EnLogin call the screens' handlers directly through reflection.
 * Because those screens are modal, each step runs from a timer started by On, and the timer's
 * failures collect in errores until the modal loop returns.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RallaTor.GUI;
using static RallaTor.Tests.Data.Database;
using RallaTor.Tienda;
using RallaTor.Tienda.MainForms;
using RallaTor.Tienda.MainForms.Forms;
using RallaTor.Tienda.MainForms.Forms.Credix;
using RallaTor.Tienda.MainForms.Forms.Monedero;
using RallaTor.Tienda.MainForms.Forms.VelroRa;
using Xunit;

namespace RallaTor.Tests.Tienda
{
    // Credix (Alt+C), Credi-E (Alt+E) and Monedero Aló (Alt+M) at the payment screen as F12 in the POS opens it, against
    // the services' stand-in that tests/run starts (PUNTOS_URL, accounts of stubs/Servicios/tarjetas.txt): refused and
    // approved, the invoice paid; the payments of a voided invoice voided from the login's F3 (FrmAnulrCdx, FrmAnulrMnd).
    public class PagosExternosTests : ScreenTest
    {
        /// <summary>
        /// Falls back to a fixed local address when the variable is unset; every service address
        /// written into the settings is this base plus a relative path.
        /// </summary>
        static readonly string Url = Environment.GetEnvironmentVariable("PUNTOS_URL") ?? "http://127.0.0.1:4307/";
        /// <summary>
        /// Read in pairs: an even index is a settings key and the next entry is the path appended
        /// to Url. The constructor and Dispose both depend on this even length and order.
        /// </summary>
        static readonly string[] Servicios = { "Tienda_com_credix_qaconectividad_Webservices_Model_WsService", "credix/WsService",
            "Tienda_wsGenesis_Service", "wsGenesis/Service", "Tienda_Aloprepago_AloExpress_INTEGRACIONSP", "AloExpress/INTEGRACIONSP" };

        /// <summary>
        /// Runs once, before the first test of the class. The deletes come first so the inserts of
        /// fixed keys do not collide with rows left by an earlier run. INSERT IGNORE and the NOT
        /// EXISTS insert leave any existing rows of those shared keys untouched.
        /// </summary>
        static PagosExternosTests()
        {
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'HBCAJERO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'HBCAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'HBCAJERO'",
                 "DELETE FROM WMS_SKUS WHERE SKU = 95201",
                 "DELETE FROM WMS_INVENTARIOS WHERE SKU = 95201",
                 "DELETE FROM CG_PARAMETERS WHERE PARAMETER IN ('USRC', 'PWDC', 'USRG', 'PWDG', 'ENTM', 'USRM', 'PWDM')",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD, VENDEDOR) VALUES ('HBCAJERO', 'Cajero', 'HB', 'hb', 'X')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('HBCAJERO', 'HBCAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_MainPOS', 'HBCAJA'), ('TDA_Payments', 'HBCAJA'), ('TDA_Credix', 'HBCAJA'), " +
                 "('TDA_Monedero', 'HBCAJA'), ('TDA_CredicuotasEk', 'HBCAJA'), ('TDA_AnlrCrdx', 'HBCAJA'), ('TDA_AnlrMA', 'HBCAJA'), ('TDA_CancelInvoice', 'HBCAJA'), ('TDA_ReImpresiones', 'HBCAJA')",
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) VALUES ('USRC', 'CREDIX'), ('PWDC', 'credix'), ('USRG', 'GENESIS'), ('PWDG', 'genesis'), " +
                 "('ENTM', '1'), ('USRM', 'ALO'), ('PWDM', 'alo')",
                 "INSERT IGNORE INTO CG_PARAMETERS (PARAMETER, VALUE) VALUES ('MDSE', 'NO')",
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) SELECT 'MOBA', '1' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM CG_PARAMETERS WHERE PARAMETER = 'MOBA')",
                 "INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) VALUES ('MONEDA', '1', 'Colones'), ('TIPO PAGO', '3', 'Efectivo'), " +
                 "('TIPO PAGO', '32', 'Credix'), ('TIPO PAGO', '33', 'Monedero Aló'), ('TIPO PAGO', '34', 'Credi-E'), ('TIPO ANULACION', '1', 'Error en la factura')",
                 "INSERT IGNORE INTO WMS_SOCIOS (SOCIO, NIT, NOMBRE, CLIENTE) VALUES (1, 'CF', 'Consumidor Final', 'X')",
                 "INSERT INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, LLEVA_INVENTARIO, MONEDA_PRECIO_BASE, PRECIO_BASE) VALUES (95201, 'HBSILLA', 'Silla HB', 'S', 1, 10000)",
                 "INSERT INTO WMS_INVENTARIOS (BODEGA, SKU, EXISTENCIA) VALUES (1, 95201, 1000)");
        }

        /// <summary>
        /// Field initialisers run before the constructor body, so these capture the process-wide
        /// CApp values before the constructor overwrites them, and Dispose restores them.
        /// </summary>
        readonly bool crearModulos = CApp.CreateModules;
        /// <summary>
        /// Holds the event log and the module name, in the order Dispose casts them back.
        /// </summary>
        readonly object[] estadoLogin = { CApp.EventLog, CApp.SolutionModule };
        /// <summary>
        /// Reaches the application's generated Settings singleton through reflection on Program's
        /// assembly; the constructor writes the service addresses through its string indexer.
        /// </summary>
        readonly ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(Program).Assembly.GetType("RallaTor.Tienda.Properties.Settings")
            .GetProperty("Default", BindingFlags.Static | BindingFlags.Public).GetValue(null);
        /// <summary>
        /// Original addresses, in the order of Servicios' even entries, so that index i / 2 in
        /// Dispose matches key i.
        /// </summary>
        readonly List<object> direcciones = new List<object>();
        // the Monedero screens' debug dumps (C://*.xml): the folder C: in the working directory
        readonly bool crearC = !Directory.Exists("C:");

        public PagosExternosTests() : base("HBCAJERO")
        {
            // errores is static, so it is cleared for each test; otherwise a failure left over
            // from an earlier test would fail this one.
            errores.Clear();
            CApp.CreateModules = true;
            CApp.EventLog = new RallaTor.Controls.LLEventLog(Dir);
            CApp.SolutionModule = "RALLATOR_TIENDA";
            // Every message still lands in box.Shown. Only prompts offering another attempt get
            // Cancel, and all others get OK.
            box.Answer = text => text.Contains("intentar de nuevo") ? DialogResult.Cancel : DialogResult.OK;
            // Saves each key's current value, then overwrites it. For example, i = 2 saves the
            // third entry's value and sets it to Url plus the fourth entry.
            for (int i = 0; i < Servicios.Length; i += 2)
            {
                direcciones.Add(settings[Servicios[i]]);
                settings[Servicios[i]] = Url + Servicios[i + 1];
            }
            // CreateDirectory does nothing when the folder already exists. crearC was read before
            // this line, so Dispose deletes only a folder that this test created.
            Directory.CreateDirectory("C:");
            // Closes any open shift of the cashier so that OpenPOS starts a fresh one, opening
            // with 5000 at this machine's till.
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'HBCAJERO'");
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "HBCAJERO", "MONTO", "5000", "CAJA", Program.Caja.ToString()), "PDV");
        }

        public override void Dispose()
        {
            // Restores each original address; the halved index picks the value saved for key i.
            for (int i = 0; i < Servicios.Length; i += 2) settings[Servicios[i]] = direcciones[i / 2];
            // The delete is recursive because the wallet screens leave their XML dumps inside the
            // folder.
            if (crearC) Directory.Delete("C:", true);
            CApp.CreateModules = crearModulos;
            CApp.EventLog = (RallaTor.Controls.LLEventLog)estadoLogin[0];
            CApp.SolutionModule = (string)estadoLogin[1];
            base.Dispose();
        }

        static T Field<T>(object o, string name)
        {
            // Finds instance fields of any visibility through Any. An unknown name makes GetField
            // return null, and the call then throws.
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        static void Call(object o, string method, params object[] args)
        {
            // Any exception thrown by the invoked method reaches the caller wrapped in a
            // TargetInvocationException.
            o.GetType().GetMethod(method, Any).Invoke(o, args);
        }

        // Errors of the steps on modal screens, failing the test once the screens are closed.
        static readonly List<Exception> errores = new List<Exception>();

        // Runs a step once on the first shown form of type T that `cual` accepts (a modal dialog runs its own message loop).
        static Timer On<T>(Action<T> step, Func<T, bool> cual = null) where T : Form
        {
            // A WinForms timer ticks on the UI thread, so it still fires while a modal ShowDialog
            // pumps its own messages, and the step can act on the dialog from inside that loop.
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                // Only visible forms count, so a form that was closed but not yet disposed is
                // skipped. cual chooses between several open forms of type T.
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && (cual == null || cual(x)));
                if (f == null) return;
                // Stopped before the step runs, so a step that opens its own modal dialog keeps
                // ticking messages without running a second time.
                t.Stop();
                // A failure is stored rather than thrown, because an exception in a tick would
                // escape the modal loop. Closing the form lets the dialog return, and the caller
                // rethrows the failure.
                try { step(f); }
                catch (Exception ex) { errores.Add(ex); if (f.Visible) f.Close(); }
            };
            // The caller's using disposes the timer, which also stops it when no matching form
            // ever appeared.
            t.Start();
            return t;
        }

        // One chair (10,000) to the final consumer; at the payment screen `tecla` (Alt+C, Alt+E or Alt+M) with the whole
        // amount, `dialogo` answers the service's screen, and the invoice when it is paid; returns the order. `antes` works
        // on the payment screen first.
        decimal Vender<T>(Keys tecla, Action<T> dialogo, Action<frmPayments> antes = null) where T : Form
        {
            // The POS form is created but not shown; its handlers are called directly.
            frmMainPOS pos = (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false);
            try
            {
                pos.pos.ctlAddSkus1.txtSku.Text = "HBSILLA";
                // Enter in the SKU box adds one unit of the typed product, which creates the
                // order; the order number is read only after this.
                pos.pos.ctlAddSkus1.txtSku_KeyPress(null, new KeyPressEventArgs('\r'));
                decimal pedido = pos.Order;
                // The payment screen opens modally from F12, so its steps are queued on a timer
                // before the key is sent.
                using (On<frmPayments>(f =>
                {
                    if (antes != null) antes(f);
                    Call(f, "frmPayments_KeyDown", f, new KeyEventArgs(Keys.Alt | tecla));
                    // Maps the key to the field of the payment control it shows; any key other
                    // than C or E falls to the wallet control.
                    string control = tecla == Keys.C ? "cCredix" : tecla == Keys.E ? "cCredCuotsEk" : "cMonederoAlo";
                    UserControl ctl = Field<UserControl>(f, control);
                    ((DevExpress.XtraVerticalGrid.Rows.EditorRow)ctl.GetType().GetField("rowMONTO").GetValue(ctl)).Properties.Value = 10000m;
                    // The service's own screen opens modally from the add-payment button, so the
                    // answers to it run from a second timer nested inside this step.
                    using (On(dialogo))
                        Call(f, "btnAgregarPago_Click", null, null);
                    // Invoices only when the amount paid reaches the 10,000 total. After a refusal
                    // the amount stays short, no invoice is made, and the tests assert exactly
                    // that.
                    if (Convert.ToDecimal(f.rowAbonado.Properties.Value) >= 10000m)
                        f.btnFacturar_Click(null, null);
                    // Closes the payment screen if it is still open after invoicing, so that F12's
                    // modal loop returns.
                    if (f.Visible) f.Close();
                }))
                    Call(pos, "frmMainPOS_KeyDown", pos, new KeyEventArgs(Keys.F12));
                // The steps' failures are rethrown together on the test thread, after both modal
                // screens have closed.
                if (errores.Count > 0) throw new AggregateException(errores.ToArray());
                return pedido;
            }
            finally
            {
                // Disposing in finally keeps a failed test from leaving the POS form open for the
                // next test.
                pos.Dispose();
            }
        }

        static string Row(string sql)
        {
            // The assertions expect one row's columns joined with '|', and null when no row
            // matches.
            return PagoTests.Row(sql);
        }

        static string Factura(decimal pedido)
        {
            // The invoice is the 'F' document whose parent is the order; null means the order was
            // never invoiced.
            return Row("SELECT DOCUMENTO FROM WMS_DOCUMENTOS WHERE TIPO_DOCUMENTO = 'F' AND DOCUMENTO_PADRE = " + pedido);
        }

        static string Pago(string factura, int tipo)
        {
            // Reaches the payment lines through the receipt credited to the invoice and keeps one
            // payment type. For example, type 32 on the paid card invoice gives "32|10000".
            return Row("SELECT p.TIPO_PAGO, p.VALOR FROM WMS_PAGO_DOCUMENTOS p, DOC_ABONO_DOCUMENTOS a " +
                       "WHERE a.DOCUMENTO = " + factura + " AND p.DOCUMENTO = a.RECIBO AND p.TIPO_PAGO = " + tipo);
        }

        // The login's module (F3 Anulaciones, Alt+F2 ReImpresiones) with `trabajo` done on its screen; `pago` works on the
        // void or reprint screen of the invoice's outside payment that it opens.
        void EnLogin<T>(string modulo, Action<T> trabajo, Action<Form> pago) where T : Form
        {
            // Both timers start before the login is shown, so they catch the module's screen and
            // then the payment screen it opens. The payment filter accepts only those two void
            // screen types. Setting DialogResult to Cancel after the work closes the module's
            // modal screen.
            using (On<Form>(pago, x => x is FrmAnulrCdx || x is FrmAnulrMnd))
            using (On<T>(c => { trabajo(c); c.DialogResult = DialogResult.Cancel; }))
            using (frmLogin login = new frmLogin())
            {
                login.Show();
                Application.DoEvents();
                // Chooses the module that the login opens once the password is checked.
                login.ButtonPressed = modulo;
                Field<DevExpress.XtraEditors.TextEdit>(login, "txtPassword").EditValue = "hb";
                // Type.EmptyTypes selects the parameterless overload of checkSecurity; it runs
                // with the password already in place.
                typeof(frmLogin).GetMethod("checkSecurity", Any, null, Type.EmptyTypes, null).Invoke(login, null);
            }
            // The failures from both timers are rethrown only after the login has been disposed.
            if (errores.Count > 0) throw new AggregateException(errores.ToArray());
        }

        // F3 with the invoice voided for its first reason.
        void AnularEnF3(string factura, Action<Form> pago)
        {
            // Voiding the invoice here opens the void screen of its outside payment, which pago
            // handles.
            EnLogin<frmCancelInvoice>("Anulaciones", c =>
            {
                DevExpress.XtraGrid.Views.Grid.GridView v = Field<DevExpress.XtraGrid.Views.Grid.GridView>(c, "gvFacturas");
                // Focuses the grid row whose DOCUMENTO matches. First throws when the invoice is
                // not listed, and the timer records that as a failure.
                v.FocusedRowHandle = c.Facturas.Rows.IndexOf(c.Facturas.Rows.Cast<System.Data.DataRow>().First(r => r["DOCUMENTO"].ToString() == factura));
                // "1" is the only void reason seeded in the reference codes.
                Field<DevExpress.XtraEditors.LookUpEdit>(c, "cmbMotivo").EditValue = "1";
                c.Anular();
            }, pago);
        }

        static void Credix(FrmCredix c, string tarjeta, string cvv)
        {
            // Authorisation runs once with the fields as given. The screen is then closed if it is
            // still open, so that the add-payment call returns.
            Field<TextBox>(c, "txtTarjeta").Text = tarjeta;
            Field<TextBox>(c, "txtVence").Text = "1230";
            Field<TextBox>(c, "txtCvv").Text = cvv;
            Call(c, "Autorizar");
            if (c.Visible) c.Close();
        }

        [Fact]
        public void AltC_Credix_RefusedForTheCardsCredit_ShowsTheServicesMessage_NoPayment()
        {
            // Autorizar runs first on empty fields, which gives the prompt asserted first, and
            // then again with the card whose credit is too small.
            decimal pedido = Vender<FrmCredix>(Keys.C, c => { Call(c, "Autorizar"); Credix(c, "4000000000000002", "456"); });
            // Skip(Count - 2) keeps the two newest messages.
            Assert.Equal(new[] { "Ingrese la tarjeta con su vencimiento y CVV, o el PIN Credix",
                                 "Transacción rechazada por Credix: Fondos insuficientes: disponible 1000.00" }, box.Shown.Skip(box.Shown.Count - 2));
            Assert.Null(Factura(pedido));
            // The refusal is logged without an authorisation, so the row starts with an empty
            // column before '|', followed by the service's code and text.
            Assert.Equal("|51|Fondos insuficientes: disponible 1000.00", Row("SELECT AUTORIZACION, RESPUESTA FROM WMS_TRANS_CREDIX WHERE DOCUMENTO = " + pedido));
        }

        [Fact]
        public void AltC_Credix_Approved_PaysTheInvoice_F3VoidsTheInvoiceThenItsCredixAuthorisation()
        {
            decimal pedido = Vender<FrmCredix>(Keys.C, c => Credix(c, "4000000000000001", "123"));
            string factura = Factura(pedido);
            // A single payment of type 32 covers the full 10,000.
            Assert.Equal("32|10000", Pago(factura, 32));
            // The authorisation number comes from the log, so the approval message can be matched
            // exactly.
            string autorizacion = Row("SELECT AUTORIZACION FROM WMS_TRANS_CREDIX WHERE DOCUMENTO = " + pedido);
            Assert.Contains("Transacción aprobada, autorización " + autorizacion, box.Shown);
            Assert.Equal(factura, Row("SELECT FACTURA FROM WMS_V_TRANSCREDIX WHERE DOCUMENTO = " + pedido));

            // Alt+F2 reprints the invoice and opens the Credix screen to reprint its voucher, not to void it
            string reimpresion = null;
            Exec("UPDATE WMS_DOCUMENTOS SET SERIE = 'HB', NO_DOCUMENTO = '" + factura + "' WHERE DOCUMENTO = " + factura);  // the test till has no invoice book
            EnLogin<frmRePrinting>("ReImpresiones", r =>
            {
                // The search text is the series and number joined by '-', matching the SERIE and
                // NO_DOCUMENTO written above.
                Field<DevExpress.XtraEditors.TextEdit>(r, "txtNumero").EditValue = "HB-" + factura;
                r.Buscar();
                r.Reimprimir();
            }, f => { reimpresion = Field<Control>(f, "btnReimprimir").Visible + "|" + Field<Control>(f, "sbtnAnular").Visible; f.Close(); });
            Assert.Equal("True|False", reimpresion);

            // Selects the first voucher, voids it and leaves through the cancel button.
            AnularEnF3(factura, f => { Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gvVouchers").FocusedRowHandle = 0; Call(f, "sbtnAnular_Click", null, null); Call(f, "btnCancelar_Click", null, null); });
            // The void is recorded against the cashier, together with the service's reply code and
            // text.
            Assert.Equal("HBCAJERO|00|Transaccion anulada", Row("SELECT ANULADA_POR, RESP_ANULACION FROM WMS_TRANS_CREDIX WHERE DOCUMENTO = " + pedido));
        }

        [Fact]
        public void AltE_CrediE_RefusedForABalanceTooSmall_NoPayment()
        {
            decimal pedido = Vender<FrmCrediCuotsEk>(Keys.E, c =>
            {
                Field<TextBox>(c, "txtId").Text = "2-0404-0404";
                // Queries the customer's balance and then leaves without accepting, so no payment
                // is added.
                Call(c, "btnConsCli_Click", null, null);
                Call(c, "btnSalir_Click", null, null);
            });
            Assert.Contains("Saldo insuficiente: disponible 500.00", box.Shown);
            Assert.Null(Factura(pedido));
            // Newest query first: it holds the refusal status, the 500 available and the 10,000
            // asked for.
            Assert.Equal("1|2|500|10000", Row("SELECT ERR_COD_ESTADO, COD_ESTADO, PER_SALDO_DISP, MONTO FROM WMS_CREDITOEK_CONSULTAS WHERE PER_CEDULA = '2-0404-0404' ORDER BY REFERENCIA DESC"));
        }

        [Fact]
        public void AltE_CrediE_Approved_ThePaymentIsConfirmedWithTheServiceAtInvoicing()
        {
            // the customer's balance in the stand-in (its ConsultaSaldo)
            Func<string> saldo = () => System.Text.RegularExpressions.Regex.Match(new System.Net.WebClient().UploadString(Url + "wsGenesis/Service",
                "<Envelope><Body><ConsultaSaldo xmlns=\"urn:Genesis\"><id>1-0303-0303</id><monto>1</monto><user>GENESIS</user><pwd>genesis</pwd></ConsultaSaldo></Body></Envelope>"),
                "<per_saldo_disp>([0-9.]*)<").Groups[1].Value;
            // Read invariantly before the sale so the final check can subtract exactly the 10,000
            // charged; for example, 25000.00 before must read 15000.00 after.
            decimal antes = decimal.Parse(saldo(), System.Globalization.CultureInfo.InvariantCulture);
            decimal pedido = Vender<FrmCrediCuotsEk>(Keys.E, c =>
            {
                Field<TextBox>(c, "txtId").Text = "1-0303-0303";
                Call(c, "btnConsCli_Click", null, null);
                // The customer's name appears only after the query, so it shows that the query
                // succeeded before accepting.
                Assert.Equal("Marta Solano", Field<TextBox>(c, "txtnombr").Text);
                Call(c, "btnAcptr_Click", null, null);
            });
            Assert.Equal("34|10000", Pago(Factura(pedido), 34));
            // The customer's newest query is the one invoiced: PAGADO_EL is set, and it carries
            // status 3 with the service's confirmation.
            Assert.Equal("3|Pago registrado", Row("SELECT COD_ESTADO, CONFIRMACION FROM WMS_CREDITOEK_CONSULTAS WHERE PAGADO_EL IS NOT NULL AND REFERENCIA = " +
                                                  "(SELECT MAX(REFERENCIA) FROM WMS_CREDITOEK_CONSULTAS WHERE PER_CEDULA = '1-0303-0303')"));
            // Two invariant decimals match the balance text that the service returns.
            Assert.Equal((antes - 10000m).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), saldo());
        }

        [Fact]
        public void AltM_Monedero_DebtByCedula_PaidWithTheAuthorisationCode_F3VoidsTheInvoiceThenReversesIt()
        {
            decimal pedido = Vender<FrmMonedero>(Keys.M, m =>
            {
                // The association list is already filled when the wallet screen reaches this step.
                Assert.Equal(new[] { "Asociación Solidarista Uno", "Asociación de Empleados Dos" },
                             Field<ComboBox>(m, "cBoxAso").Items.Cast<object>().Select(a => Field<ComboBox>(m, "cBoxAso").GetItemText(a)));
                Field<TextBox>(m, "txtced").Text = "3-0505-0505";
                // That message comes from a form named MessageBoxForm, so a timer of its own
                // closes it and the query call can return.
                using (On<Form>(x => x.Close(), x => x.GetType().Name == "MessageBoxForm"))  // the screen shows the association chosen
                    Call(m, "sBtnConsCredito_Click", null, null);
                Field<TextBox>(m, "txtcodauto").Text = "7788";
                Call(m, "btnAcptr_Click", null, null);
            });
            // The prompt for the authorisation code shows the amount and the customer found by ID
            // number.
            Assert.Contains(box.Shown, m => m.EndsWith(" por 10000.00 para Rosa Quesada,favor ingresar el código de autorización"));
            string factura = Factura(pedido);
            Assert.Equal("33|10000", Pago(factura, 33));
            // the receipt and its credit to the invoice at the amount paid
            Assert.Equal("10000|10000", Row("SELECT r.TOTAL, a.VALOR FROM DOC_ABONO_DOCUMENTOS a, WMS_DOCUMENTOS r WHERE a.DOCUMENTO = " + factura + " AND r.DOCUMENTO = a.RECIBO"));
            // PAGADO 'S' marks the wallet charge as completed, with the association, customer and
            // code entered.
            Assert.Equal("ASO1|3-0505-0505|10000|7788|S", Row("SELECT COD_ASOCIACION, CLIENTE, MONTO, COD_AUTORIZACION, PAGADO FROM WMS_TRANS_MONEDEROALO WHERE DOCUMENTO = " + pedido));
            // The charge's debug dump lands in the C: folder that the constructor ensured.
            Assert.True(File.Exists("C:/PagarServicioOutput1.xml"));

            // Selects the first voucher and voids it, then closes the screen so the login can
            // finish.
            AnularEnF3(factura, f => { Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gvVouchers").FocusedRowHandle = 0; Call(f, "sbtnAnular_Click", null, null); f.Close(); });
            Assert.Equal("HBCAJERO", Row("SELECT ANULADA_POR FROM WMS_TRANS_MONEDEROALO WHERE DOCUMENTO = " + pedido));
            // The reversal is shown through the dump the void screen writes.
            Assert.Contains("Pago reversado", File.ReadAllText("C:/ReversarServicioOutput1.xml"));
        }

        // F10 with the invoice's number but not its date, then Alt+M: the manual invoice data's message, before the wallet's
        // screen opens (where the wallet is charged).
        [Fact]
        public void AltM_Monedero_ManualInvoiceDataHalfFilled_RefusedBeforeTheWalletsScreen()
        {
            // Becomes true only if the wallet screen ever opens.
            bool abierto = false;
            decimal pedido = Vender<FrmMonedero>(Keys.M, m => { abierto = true; m.Close(); }, f =>
            {
                // F10 opens the manual invoice data, and only its number is filled in before
                // Alt+M.
                Call(f, "frmPayments_KeyDown", f, new KeyEventArgs(Keys.F10));
                Field<RallaTor.Tienda.MainForms.Controls.ctlDatosFactura>(f, "df").rowFactura.Properties.Value = "123";
            });
            // The half-filled data stops Alt+M before the wallet's screen opens, so neither a
            // charge nor an invoice follows.
            Assert.False(abierto);
            Assert.Contains("Ingrese la fecha de emisión de la factura", box.Shown);
            Assert.Null(Factura(pedido));
        }
    }
}
