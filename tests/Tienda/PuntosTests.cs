/*
 * Drives the store's real POS and payment forms to test paying with loyalty points and gift cards
 * against the points service at `Url`. The results are checked in the database and in the
 * service's own answers. The static constructor seeds a cashier, its roles, the points parameters
 * and a 5,000 product once per class. Each test then sells through `Vender` or opens the POS
 * itself. Modal dialogs are answered by `On` timers created before the key press that opens them.
 * `box` records every message shown, and `CApp.CreateModules` is switched on per test and put back
 * in `Dispose`.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using RallaTor.GUI;
using static RallaTor.Tests.Data.Database;
using RallaTor.Tienda;
using RallaTor.Tienda.MainForms;
using RallaTor.Tienda.MainForms.Controls;
using RallaTor.Tienda.MainForms.Forms;
using RallaTor.Tienda.MainForms.Forms.GiftCard;
using RallaTor.Tienda.MainForms.Forms.MisPuntos;
using Xunit;

namespace RallaTor.Tests.Tienda
{
    // Mis Puntos at the payment screen (Alt+O in frmPayments as F12 in the POS opens it): the card is looked up in
    // the points stand-in that tests/run starts (PUNTOS_URL, cards of stubs/Servicios/tarjetas.txt), part of the
    // invoice is paid with points, the points are redeemed and the invoice earns its own; an unknown card; a gift card
    // (Alt+G) spent, one not active; the card's category raised at invoicing; the card linked in the POS (Alt+F).
    public class PuntosTests : ScreenTest
    {
        /// <summary>
        /// The same address is written into the `URPT` parameter below, so the forms and `Puntos`
        /// query one service.
        /// </summary>
        static readonly string Url = Environment.GetEnvironmentVariable("PUNTOS_URL") ?? "http://127.0.0.1:4307/";

        /// <summary>
        /// Runs once before the first test of the class: rows are deleted before they are inserted,
        /// so a rerun on the same database starts from the same data. The `INSERT IGNORE` and `NOT
        /// EXISTS` rows leave a shared row alone when it already exists. Category 2 from 25,000 is
        /// the threshold the category test crosses, and the 5,000 price makes two tables 10,000.
        /// </summary>
        static PuntosTests()
        {
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'PTCAJERO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'PTCAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'PTCAJERO'",
                 "DELETE FROM WMS_SKUS WHERE SKU = 98181",
                 "DELETE FROM PTS_CATEGORIAS",
                 "INSERT INTO PTS_CATEGORIAS (ID_TIPO, MONTO_MINIMO) VALUES (2, 25000)",
                 "DELETE FROM WMS_INVENTARIOS WHERE SKU = 98181",
                 "DELETE FROM CG_PARAMETERS WHERE PARAMETER IN ('URPT', 'EMPT', 'SUPT', 'FAPT', 'MIPT', 'DPTS', 'LGC')",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD, VENDEDOR) VALUES ('PTCAJERO', 'Cajero', 'PT', 'pt', 'X')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('PTCAJERO', 'PTCAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_MainPOS', 'PTCAJA'), ('TDA_Payments', 'PTCAJA'), ('TDA_PagarconPTS', 'PTCAJA')",
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) VALUES ('URPT', '" + Url + "'), ('EMPT', '1'), ('SUPT', '1'), ('FAPT', '1'), ('MIPT', '1000'), ('DPTS', 'N'), ('LGC', '20')",
                 "INSERT IGNORE INTO CG_PARAMETERS (PARAMETER, VALUE) VALUES ('MDSE', 'NO')",
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) SELECT 'MOBA', '1' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM CG_PARAMETERS WHERE PARAMETER = 'MOBA')",
                 "INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) VALUES ('MONEDA', '1', 'Colones'), ('TIPO PAGO', '3', 'Efectivo'), ('TIPO PAGO', '16', 'Mis Puntos'), ('TIPO PAGO', '14', 'Gift Card')",
                 "INSERT IGNORE INTO WMS_SOCIOS (SOCIO, NIT, NOMBRE, CLIENTE) VALUES (1, 'CF', 'Consumidor Final', 'X')",
                 "INSERT INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, LLEVA_INVENTARIO, MONEDA_PRECIO_BASE, PRECIO_BASE) VALUES (98181, 'PTMESA', 'Mesa PT', 'S', 1, 5000)",
                 "INSERT INTO WMS_INVENTARIOS (BODEGA, SKU, EXISTENCIA) VALUES (1, 98181, 1000)");
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this holds the value from before
        /// the test sets it to true.
        /// </summary>
        readonly bool crearModulos = CApp.CreateModules;

        public PuntosTests() : base("PTCAJERO")
        {
            CApp.CreateModules = true;
            // Any message asking to try again is answered with Cancel and every other message with
            // OK, so a failed service call does not repeat.
            box.Answer = text => text.Contains("intentar de nuevo") ? DialogResult.Cancel : DialogResult.OK;
            // Marks every shift of the cashier closed, so the `OpenPOS` each test runs starts a
            // shift of its own.
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'PTCAJERO'");
        }

        public override void Dispose()
        {
            CApp.CreateModules = crearModulos;
            base.Dispose();
        }

        // The stand-in's points of the card: accumulated, redeemed, available; a gift card's balance.
        static string Puntos(string tarjeta, string pagina = "consultar_puntos.php")
        {
            // Posts the card number as a form field and splits the service's space-separated
            // answer.
            using (WebClient w = new WebClient())
            {
                w.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                string[] r = w.UploadString(Url + pagina, "numero_tarjeta=" + tarjeta).Split(' ');
                // Pages other than the points lookup give the third field, for example a gift
                // card's balance, as a whole number.
                if (pagina != "consultar_puntos.php") return decimal.Parse(r[2], System.Globalization.CultureInfo.InvariantCulture).ToString("0");
                // The first three fields are formatted without decimals and joined, for example
                // "1200.00 300.00 900.00" gives "1200|300|900".
                return string.Join("|", r.Take(3).Select(x => decimal.Parse(x, System.Globalization.CultureInfo.InvariantCulture).ToString("0")));
            }
        }

        static T Field<T>(object o, string name)
        {
            // Reads a field of any visibility by name; a name that is not found gives null and the
            // call throws.
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        static void Call(object o, string method, params object[] args)
        {
            // Calls the form's handler directly with the arguments as given, so the handler runs
            // without its control being clicked.
            o.GetType().GetMethod(method, Any).Invoke(o, args);
        }

        // Two tables (10,000) to the final consumer; at the payment screen Alt+O (Mis Puntos) or Alt+G (gift card)
        // with the card, `monto` paid with it, the rest in cash, and the invoice (or `facturar`); returns the order.
        decimal Vender(string tarjeta, decimal monto, bool regalo = false, Action<frmPayments> facturar = null)
        {
            // Opens a shift for the cashier with 5,000 at `Program.Caja`, which the POS needs
            // before it takes an order.
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "PTCAJERO", "MONTO", "5000", "CAJA", Program.Caja.ToString()), "PDV");
            frmMainPOS pos = (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false);
            try
            {
                pos.pos.ctlAddSkus1.txtCantidad.EditValue = 2m;
                pos.pos.ctlAddSkus1.txtSku.Text = "PTMESA";
                // The Enter key press adds the product with quantity 2, so the order is 2 x 5,000
                // = 10,000, which the cash step relies on.
                pos.pos.ctlAddSkus1.txtSku_KeyPress(null, new KeyPressEventArgs('\r'));
                // The order number is read before payment, while the POS still holds it.
                decimal pedido = pos.Order;
                // `ShowDialog` blocks until the dialog closes, so the timer must exist before F12
                // opens the payment screen; it fires inside that screen's message loop.
                using (On<frmPayments>(f =>
                {
                    // The card dialog is answered from within the payment screen's step, before
                    // Alt+O or Alt+G opens it.
                    using (regalo ? On<FrmNumGiftCard>(n => { Field<TextBox>(n, "txtTarjet").Text = tarjeta; Call(n, "btnAsigCli_Click", null, null); })
                                  : On<frmNumTarjeta>(n => { Field<TextBox>(n, "txtTarjet").Text = tarjeta; Call(n, "btnTarjeta_Click", null, null); }))
                        Call(f, "frmPayments_KeyDown", f, new KeyEventArgs(Keys.Alt | (regalo ? Keys.G : Keys.O)));
                    if (regalo)
                        Field<ctlGiftCard>(f, "cGiftCard").rowMONTO.Properties.Value = monto;
                    else
                        Field<ctlPoints>(f, "cPoints").rowMONTO.Properties.Value = monto;
                    // Adds the points or gift card payment; F3 then switches to cash.
                    Call(f, "btnAgregarPago_Click", null, null);
                    Call(f, "frmPayments_KeyDown", f, new KeyEventArgs(Keys.F3));
                    // Cash pays whatever the card left. For example, 500 in points leaves 10,000 -
                    // 500 = 9,500 in cash.
                    Field<ctlCash>(f, "csh").AgregarPago(null, 10000m - Convert.ToDecimal(f.rowAbonado.Properties.Value));
                    if (facturar != null) facturar(f); else f.btnFacturar_Click(null, null);
                    // A screen that invoicing left open, such as after a refused payment, is
                    // closed so the POS's `ShowDialog` returns.
                    if (f.Visible) f.Close();
                }))
                    Call(pos, "frmMainPOS_KeyDown", pos, new KeyEventArgs(Keys.F12));
                return pedido;
            }
            finally
            {
                // The POS is disposed whether or not the sale went through.
                pos.Dispose();
            }
        }

        static string Row(string sql)
        {
            return PagoTests.Row(sql);
        }

        [Fact]
        public void AltO_PaysPartWithPoints_TheCardsBalanceGoesDownByTheRedeemed_TheInvoiceEarnsItsPoints()
        {
            const string tarjeta = "60000000000000000001";
            string[] antes = Puntos(tarjeta).Split('|');
            decimal pedido = Vender(tarjeta, 500m);
            // The greeting shows the card's available points as they stood before the sale.
            Assert.Contains(box.Shown, m => m.Contains("Cliente: Ana Mora Puntos: " + antes[2]));
            string factura = Row("SELECT DOCUMENTO FROM WMS_DOCUMENTOS WHERE TIPO_DOCUMENTO = 'F' AND DOCUMENTO_PADRE = " + pedido);
            Assert.Equal(tarjeta, Row("SELECT TARJETA1 FROM WMS_DOCUMENTOS WHERE DOCUMENTO = " + pedido));
            Assert.Equal("16|500|" + tarjeta, Row("SELECT p.TIPO_PAGO, p.VALOR, p.TARJETA FROM WMS_PAGO_DOCUMENTOS p, WMS_DOCUMENTOS r " +
                                                   "WHERE p.DOCUMENTO = r.DOCUMENTO AND r.DOCUMENTO_PADRE = " + factura + " AND p.TIPO_PAGO = 16"));
            // 500 redeemed, 100 earned by the 10,000 invoice (one per 100)
            Assert.Equal((decimal.Parse(antes[0]) + 100) + "|" + (decimal.Parse(antes[1]) + 500) + "|" + (decimal.Parse(antes[2]) - 400), Puntos(tarjeta));
            // The invoice has one points row, with the 100 points it earned.
            Assert.Equal("1|100", Row("SELECT COUNT(ID_MAESTRO), SUM(PUNTOS_GANADOS) FROM WMS_PUNTOS_X_DOCUMENTO WHERE DOCUMENTO = " + factura));
        }

        // The service stops answering (its port closed) after the card was read: the points, then the gift card, are not
        // redeemed and the error is logged with the invoice, which is still printed and the screen closed.
        [Fact]
        public void Invoicing_TheServiceStopsAnsweringAfterTheCardWasRead_TheInvoiceIsFinishedAnyway()
        {
            Form principal = CApp.MainForm;
            foreach (var venta in new[] { Tuple.Create("60000000000000000001", 500m, false), Tuple.Create("70000000000000000001", 3000m, true) })
            {
                CApp.MainForm = principal;  // the first sale's screen made itself the main form
                bool abierta = true;
                decimal pedido = Vender(venta.Item1, venta.Item2, venta.Item3, f =>
                {
                    // The address is replaced only inside the invoicing step, so the card lookup
                    // earlier in the sale still reached the service.
                    f.GetType().GetField("varUrlPts", Any).SetValue(f, "http://127.0.0.1:9/");
                    f.btnFacturar_Click(null, null);
                    abierta = f.Visible;
                });
                Assert.False(abierta);
                // The error log entry is keyed by "numero_factura: " followed by the invoice's
                // number.
                Assert.NotNull(Row("SELECT WSERV FROM WMS_BITACORA_ERRORES_WS WHERE WSERV = 'numero_factura: ' || (SELECT DOCUMENTO FROM WMS_DOCUMENTOS " +
                                   "WHERE TIPO_DOCUMENTO = 'F' AND DOCUMENTO_PADRE = " + pedido + ")"));
            }
        }

        [Fact]
        public void AltO_UnknownCard_ShowsTheServicesAnswer_LogsIt_NoPointsToPayWith()
        {
            // The unknown card has no points, so the 1,000 asked for exceeds its balance.
            Vender("69999999999999999999", 1000m);
            Assert.Contains(box.Shown, m => m.Contains("No hay datos para 69999999999999999999"));
            Assert.Contains(box.Shown, m => m.Contains("Supera el Saldo de Puntos Disponibles"));
            Assert.NotNull(Row("SELECT ERROR FROM WMS_BITACORA_ERRORES_WS WHERE ERROR LIKE '%consultar_informacion.php%69999999999999999999%'"));
        }
    
        [Fact]
        public void AltG_GiftCard_BalanceShown_PaysPartOfTheInvoice_TheCardsBalanceGoesDown()
        {
            const string tarjeta = "70000000000000000001";
            // The gift card's balance before the sale; the greeting and the final balance are
            // compared to it.
            decimal antes = decimal.Parse(Puntos(tarjeta, "consultar_tarjeta_regalo.inc.php"));
            decimal pedido = Vender(tarjeta, 3000m, true);
            Assert.Contains(box.Shown, m => m.Contains("Saldo Disponible: " + antes));
            string factura = Row("SELECT DOCUMENTO FROM WMS_DOCUMENTOS WHERE TIPO_DOCUMENTO = 'F' AND DOCUMENTO_PADRE = " + pedido);
            Assert.Equal("14|3000|" + tarjeta, Row("SELECT p.TIPO_PAGO, p.VALOR, p.TARJETA FROM WMS_PAGO_DOCUMENTOS p, WMS_DOCUMENTOS r " +
                                                   "WHERE p.DOCUMENTO = r.DOCUMENTO AND r.DOCUMENTO_PADRE = " + factura + " AND p.TIPO_PAGO = 14"));
            Assert.Equal((antes - 3000).ToString("0"), Puntos(tarjeta, "consultar_tarjeta_regalo.inc.php"));
            // Spending the gift card also links it to the invoice's document.
            Assert.NotNull(Row("SELECT g.ID_MAESTRO FROM WMS_GIFTCARD_X_DOCUMENTO g, WMS_DOCUMENTOS r WHERE g.DOCUMENTO = r.DOCUMENTO AND r.DOCUMENTO_PADRE = " + factura));
        }

        [Fact]
        public void AltG_GiftCardNotActive_NoBalance_ThePaymentIsRefused()
        {
            // This card's lookup gives a balance of 0, so any amount is refused.
            Vender("70000000000000000002", 1000m, true);
            Assert.Contains(box.Shown, m => m.Contains("Saldo Disponible: 0"));
            Assert.Contains(box.Shown, m => m.Contains("supera el saldo de la tarjeta"));
        }
    
        [Fact]
        public void Invoicing_TheCardsInvoicesReachTheNextCategory_FrmCambCatTarjRaisesItInTheServiceAndTheStore()
        {
            const string tarjeta = "60000000000000000002";
            // earlier invoices of the card for 20,000; this one of 10,000 passes the 25,000 of category 2
            Exec("UPDATE WMS_DOCUMENTOS SET TARJETA1 = NULL WHERE TARJETA1 = '" + tarjeta + "'", "DELETE FROM PTS_TARJETAS WHERE TARJETA = '" + tarjeta + "'",
                 "DELETE FROM WMS_DOCUMENTOS WHERE DOCUMENTO = 98181",
                 "INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, SOCIO, TOTAL, TARJETA1) VALUES (98181, 'F', 1, 20000, '" + tarjeta + "')");
            // The category change dialog is answered with its raise button when invoicing opens
            // it.
            using (On<FrmCambCatTarj>(c => Call(c, "sBtnSubirNivel_Click", null, null)))
                Vender(tarjeta, 0m);
            Assert.Contains(box.Shown, m => m.Contains("Cambio de categoría realizado con éxito"));
            // The store's card row now has category 2 and no pending new category.
            Assert.Equal("2|", Row("SELECT ID_TIPO, ID_TIPO_NUEVO FROM PTS_TARJETAS WHERE TARJETA = '" + tarjeta + "'"));
            using (WebClient w = new WebClient())
            {
                w.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                // The service's own answer for the card ends with category 2.
                Assert.EndsWith(" 10 OK 2", w.UploadString(Url + "consultar_puntos.php", "numero_tarjeta=" + tarjeta));
            }
        }
    
        [Fact]
        public void POS_AltF_ClienteFrecuente_LinksTheCardToTheOrder_ShowsItsPoints()
        {
            const string tarjeta = "60000000000000000001";
            string disponibles = Puntos(tarjeta).Split('|')[2];
            // Opens a shift and the POS directly, since this test stops at the order and never
            // reaches payment.
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "PTCAJERO", "MONTO", "5000", "CAJA", Program.Caja.ToString()), "PDV");
            frmMainPOS pos = (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false);
            try
            {
                pos.pos.ctlAddSkus1.txtSku.Text = "PTMESA";
                pos.pos.ctlAddSkus1.txtSku_KeyPress(null, new KeyPressEventArgs('\r'));
                using (On<frmTarjCli>(t => { Field<TextBox>(t, "txtTarjet").Text = tarjeta; Call(t, "btnAsigCli_Click", null, null); }))
                    Call(pos, "frmMainPOS_KeyDown", pos, new KeyEventArgs(Keys.Alt | Keys.F));
                Assert.Contains(box.Shown, m => m.Contains("Cliente: Ana Mora Puntos: " + disponibles));
                // The card is stored on the order itself, before any payment is made.
                Assert.Equal(tarjeta, Row("SELECT TARJETA1 FROM WMS_DOCUMENTOS WHERE DOCUMENTO = " + pos.Order));
            }
            finally
            {
                pos.Dispose();
            }
        }
    }
}
