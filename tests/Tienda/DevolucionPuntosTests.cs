/*
 * Sells two chairs on an invoice that carries a points card, returns one and checks what the card
 * loses in the points service. The static constructor seeds the cashier, its rights, the product
 * and the parameters once for the class. Each instance closes the cashier's old shift and opens a
 * new one. VenderYDevolver drives the POS through reflection and leaves the card's balance after
 * the sale in acumulados, which the tests then compare with the balance after the return.
 */
using System;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using RallaTor.GUI;
using RallaTor.Tienda;
using RallaTor.Tienda.Dialogs.Refunds;
using RallaTor.Tienda.MainForms;
using RallaTor.Tienda.MainForms.Controls;
using RallaTor.Tienda.MainForms.Forms;
using Xunit;
using static RallaTor.Tests.Data.Database;

namespace RallaTor.Tests.Tienda
{
    // The points of a return: goods of an invoice that carried a points card are returned (POS F7, F12 in cash,
    // dlgRefundType), and the points they earned are taken back from the card in the points stand-in (PUNTOS_URL);
    // a card without enough points gets the service's answer. Its own cashier and product.
    public class DevolucionPuntosTests : ScreenTest
    {
        /// <summary>
        /// The static constructor writes this as parameter URPT only when URPT is missing, so a
        /// URPT already in the database is kept.
        /// </summary>
        static readonly string Url = Environment.GetEnvironmentVariable("PUNTOS_URL") ?? "http://127.0.0.1:4307/";
        /// <summary>
        /// Seventeen digits taken from the clock's ticks, so card numbers change from run to run:
        /// "953" plus 00000000012345678 gives card 95300000000012345678.
        /// </summary>
        static readonly string Serie = (DateTime.Now.Ticks % 100000000000000000L).ToString("D17");

        static DevolucionPuntosTests()
        {
            // Deletes before inserting so a rerun starts clean; the parameters and partner 1 go in
            // only where they are absent.
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'HADEV'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'HADEVA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'HADEV'",
                 "DELETE FROM WMS_SKUS WHERE SKU = 95103",
                 "DELETE FROM WMS_INVENTARIOS WHERE SKU = 95103",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD, VENDEDOR) VALUES ('HADEV', 'Cajero', 'HA', 'ha', 'X')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('HADEV', 'HADEVA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_MainPOS', 'HADEVA'), ('TDA_Payments', 'HADEVA'), " +
                 "('TDA_RefundInvoice', 'HADEVA'), ('TDA_DevolEfectivo', 'HADEVA'), ('TDA_DEV_EFECTIVO', 'HADEVA')",
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) SELECT p, v FROM (SELECT 'MOBA' p, '1' v UNION ALL SELECT 'MDSE', 'NO' UNION ALL SELECT 'UMDG', 'X' " +
                 "UNION ALL SELECT 'DVFD', '30' UNION ALL SELECT 'URPT', '" + Url + "' UNION ALL SELECT 'EMPT', '1' UNION ALL SELECT 'SUPT', '1') t " +
                 "WHERE NOT EXISTS (SELECT 1 FROM CG_PARAMETERS c WHERE c.PARAMETER = t.p)",
                 "INSERT INTO WMS_SOCIOS (SOCIO, NIT, NOMBRE, CLIENTE) SELECT 1, 'CF', 'Consumidor Final', 'X' FROM DUAL " +
                 "WHERE NOT EXISTS (SELECT 1 FROM WMS_SOCIOS WHERE SOCIO = 1)",
                 "INSERT INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, LLEVA_INVENTARIO, MONEDA_PRECIO_BASE, PRECIO_BASE) VALUES (95103, 'HASILLA', 'Silla HA', 'S', 1, 2000)",
                 "INSERT INTO WMS_INVENTARIOS (BODEGA, SKU, EXISTENCIA) VALUES (1, 95103, 100)");
        }

        public DevolucionPuntosTests() : base("HADEV")
        {
            // Prompts that offer to try again get Cancel and all others get OK, so no modal box
            // waits for a user.
            box.Answer = text => text.Contains("intentar de nuevo") ? DialogResult.Cancel : DialogResult.OK;
            // Closes any shift the cashier left open so that OpenPOS starts a new one; the till
            // book is added only when the till has none.
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'HADEV'",
                 "INSERT INTO WMS_TALONARIOS (CAJA, SERIE, NUMERO_DESDE, NUMERO_HASTA, ULTIMO_NUMERO, AVISO) SELECT " + Program.Caja +
                 ", 'HA', 1, 100000, 0, 1 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM WMS_TALONARIOS WHERE CAJA = " + Program.Caja + ")");
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "HADEV", "MONTO", "20000", "CAJA", Program.Caja.ToString()), "PDV");
        }

        static string Post(string pagina, string datos)
        {
            // Posts form-encoded data to a page under Url and returns the reply body.
            using (WebClient w = new WebClient())
            {
                w.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                return w.UploadString(Url + pagina, datos);
            }
        }

        /// <summary>
        /// Reaches private handlers by name; an exception thrown inside surfaces wrapped in a
        /// TargetInvocationException.
        /// </summary>
        static void Call(object o, string method, params object[] args) { o.GetType().GetMethod(method, Any).Invoke(o, args); }
        static void Key(frmMainPOS pos, Keys key) { Call(pos, "frmMainPOS_KeyDown", pos, new KeyEventArgs(key)); }

        /// <summary>
        /// Follows the same path as a cashier typing the code and pressing Enter, which adds the
        /// line to the current order.
        /// </summary>
        static void Entrar(frmMainPOS pos, decimal cantidad)
        {
            pos.pos.ctlAddSkus1.txtCantidad.EditValue = cantidad;
            pos.pos.ctlAddSkus1.txtSku.Text = "HASILLA";
            pos.pos.ctlAddSkus1.txtSku_KeyPress(null, new KeyPressEventArgs('\r'));
        }

        /// <summary>
        /// Holds the balance right after the sale; xUnit builds a new instance per test, so it
        /// never carries over between tests.
        /// </summary>
        decimal acumulados;

        // A card of this run with the points of an invoice of `monto` (one per 100); two chairs sold and invoiced in
        // cash with the card (its points then in `acumulados`), one returned in cash; the return's order.
        decimal VenderYDevolver(string tarjeta, decimal monto)
        {
            // The id is the card's third digit, then digits 12–15 and 16–19, joined by dashes:
            // card 95300000000012345678 gives 3-1234-5678. Registration must answer with a reply
            // starting "10 ".
            Assert.StartsWith("10 ", Post("afiliacion.php", "numero_tarjeta=" + tarjeta + "&cedula=" + tarjeta[2] + "-" + tarjeta.Substring(12, 4) + "-" + tarjeta.Substring(16)));
            Post("ws_carga_transaccion_detalle.php", "numero_tarjeta=" + tarjeta + "&monto_factura=" + monto);
            frmMainPOS pos = (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false);
            try
            {
                Entrar(pos, 2);
                decimal pedido = pos.Order;
                // Written before paying so that the invoice made from the order carries the card.
                Exec("UPDATE WMS_DOCUMENTOS SET TARJETA1 = '" + tarjeta + "' WHERE DOCUMENTO = " + pedido);
                // The handler pays for the two chairs at 2,000 each, 4,000 in cash, and then
                // invoices.
                using (On<frmPayments>(f =>
                {
                    ((ctlCash)typeof(frmPayments).GetField("csh", Any).GetValue(f)).AgregarPago(null, 4000m);
                    f.btnFacturar_Click(null, null);
                }))
                    Key(pos, Keys.F12);
                // Takes the first word of the reply, parsed with the invariant culture.
                acumulados = decimal.Parse(Post("consultar_puntos.php", "numero_tarjeta=" + tarjeta).Split(' ')[0], System.Globalization.CultureInfo.InvariantCulture);
                string factura = PagoTests.Row("SELECT SERIE, NO_DOCUMENTO FROM WMS_DOCUMENTOS WHERE TIPO_DOCUMENTO = 'F' AND DOCUMENTO_PADRE = " + pedido);
                Key(pos, Keys.F7);
                // Entering the chair opens the return dialog, which is given the invoice and
                // accepted.
                using (On<dlgRefundInvoice>(d => { Call(d, "getInvoiceData", factura.Split('|')[0], factura.Split('|')[1]); Call(d, "btnAceptar_Click", null, null); }))
                    Entrar(pos, 1);
                decimal devolucion = pos.Order;
                // F10 settles the negative total in cash, which saves the return.
                using (On<dlgRefundType>(d => Call(d, "dlgRefundType_KeyDown", d, new KeyEventArgs(Keys.F10))))
                    Key(pos, Keys.F12);
                return devolucion;
            }
            finally
            {
                // Disposed even when an assertion fails.
                pos.Dispose();
            }
        }

        [Fact]
        public void F7_ReturnOfAnInvoiceWithAPointsCard_TheServiceTakesBackThePointsOfTheGoodsReturned()
        {
            string tarjeta = "953" + Serie;
            decimal devolucion = VenderYDevolver(tarjeta, 500000m);
            // the chair returned (2,000, one point per colón of FAPT) takes back 2,000
            decimal quedan = acumulados - 2000;
            // The reply's first and third words must be the balance less 2,000, and its second
            // word must be 0.
            Assert.StartsWith(quedan + " 0 " + quedan + " 10 ", Post("consultar_puntos.php", "numero_tarjeta=" + tarjeta));
            Assert.Equal("2000", PagoTests.Row("SELECT PUNTOS_GANADOS FROM WMS_PUNTOS_X_DOCUMENTO WHERE DOCUMENTO = " + devolucion));
        }

        [Fact]
        public void F7_TheCardHasFewerPointsThanTheReturnTakesBack_TheServicesAnswerIsShownAndLogged()
        {
            string tarjeta = "954" + Serie;
            decimal devolucion = VenderYDevolver(tarjeta, 100m);
            // The service's refusal, quoting the balance after the sale, must have been shown to
            // the cashier.
            Assert.Contains("30 Puntos insuficientes: disponibles " + acumulados, box.Shown);
            Assert.StartsWith(acumulados + " 0 " + acumulados + " 10 ", Post("consultar_puntos.php", "numero_tarjeta=" + tarjeta));
            Assert.Null(PagoTests.Row("SELECT PUNTOS_GANADOS FROM WMS_PUNTOS_X_DOCUMENTO WHERE DOCUMENTO = " + devolucion));
            // The log holds the page name followed directly by the service's answer.
            Assert.NotNull(PagoTests.Row("SELECT ERROR FROM WMS_BITACORA_ERRORES_WS WHERE ERROR LIKE '%ws_devolucion.inc.php30 Puntos insuficientes%'"));
        }
    }
}
