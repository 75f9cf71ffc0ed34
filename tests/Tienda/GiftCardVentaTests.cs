/*
 * Sets up a cashier with sale, payment and gift-card roles, gift-card SKU 95801 with stock, and
 * the default customer, currency and cash payment type. Before each test the parameters URPT,
 * EMPT, SUPT, LGC and SPIC are pointed at the service at Url and at that SKU, and Dispose puts
 * their earlier rows back. Vender presses F9 to add the card with its amount, then F12 to pay in
 * cash and invoice, and returns the order. Factura finds the invoice made from that order, and
 * Saldo asks the service for a card's balance. Each test compares balances before and after the
 * sale, along with the rows written for the invoice.
 */
using System;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RallaTor.GUI;
using static RallaTor.Tests.Data.Database;
using static RallaTor.Tests.Tienda.PantallaPos;
using RallaTor.Tienda;
using RallaTor.Tienda.MainForms;
using RallaTor.Tienda.MainForms.Controls;
using RallaTor.Tienda.MainForms.Forms;
using Xunit;

namespace RallaTor.Tests.Tienda
{
    // An electronic gift card sold at the till (POS F9, FrmOpciones: Activar / Recargar tarjeta) and paid at the payment
    // screen (F12): invoicing activates a new card or recharges an active one in the gift-card stand-in that tests/run
    // starts (cards 70000000000000095801, not active, and ...95802, active with 5,000, of stubs/Servicios/tarjetas.txt);
    // activating an active card is refused, shown and logged, and no invoice is made.
    public class GiftCardVentaTests : ScreenTest
    {
        /// <summary>
        /// PUNTOS_URL overrides the address; the trailing slash matters because Saldo appends the
        /// file name directly.
        /// </summary>
        static readonly string Url = Environment.GetEnvironmentVariable("PUNTOS_URL") ?? "http://127.0.0.1:4307/";
        /// <summary>
        /// The parameters each test replaces, written as an SQL IN list that is used both to delete
        /// them and to save them.
        /// </summary>
        const string Parametros = "('URPT', 'EMPT', 'SUPT', 'LGC', 'SPIC')";

        /// <summary>
        /// INSERT IGNORE and the NOT EXISTS insert add MDSE, MOBA, currency 1, payment type 3 and
        /// customer 1 only when they are missing, so rows shared with other tests keep their
        /// values. Only this class's cashier, roles, SKU and stock are deleted and recreated: SKU
        /// 95801 has PRECIO_BASE 0 and 1000 units in warehouse 1.
        /// </summary>
        static GiftCardVentaTests()
        {
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'HHCAJERO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'HHCAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'HHCAJERO'",
                 "DELETE FROM WMS_SKUS WHERE SKU = 95801",
                 "DELETE FROM WMS_INVENTARIOS WHERE SKU = 95801",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD, VENDEDOR) VALUES ('HHCAJERO', 'Cajero', 'HH', 'hh', 'X')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('HHCAJERO', 'HHCAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_MainPOS', 'HHCAJA'), ('TDA_Payments', 'HHCAJA'), ('TDA_GiftCard', 'HHCAJA')",
                 "INSERT IGNORE INTO CG_PARAMETERS (PARAMETER, VALUE) VALUES ('MDSE', 'NO')",
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) SELECT 'MOBA', '1' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM CG_PARAMETERS WHERE PARAMETER = 'MOBA')",
                 "INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) VALUES ('MONEDA', '1', 'Colones'), ('TIPO PAGO', '3', 'Efectivo')",
                 "INSERT IGNORE INTO WMS_SOCIOS (SOCIO, NIT, NOMBRE, CLIENTE) VALUES (1, 'CF', 'Consumidor Final', 'X')",
                 "INSERT INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, LLEVA_INVENTARIO, MONEDA_PRECIO_BASE, PRECIO_BASE) VALUES (95801, 'HHTARJ', 'Tarjeta de regalo HH', 'S', 1, 0)",
                 "INSERT INTO WMS_INVENTARIOS (BODEGA, SKU, EXISTENCIA) VALUES (1, 95801, 1000)");
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this captures the current rows of
        /// the five parameters as an SQL VALUES list, e.g. ('LGC', '…', '…'), before the
        /// constructor replaces them.
        /// </summary>
        readonly string parametros = Convert.ToString(Scalar("SELECT GROUP_CONCAT('(''' || PARAMETER || ''', ''' || VALUE || ''', ''' || DESCRIPTION || ''')') FROM CG_PARAMETERS WHERE PARAMETER IN " + Parametros));
        /// <summary>
        /// Saved so that Dispose can restore CreateModules, which the constructor sets to true.
        /// </summary>
        readonly bool crearModulos = CApp.CreateModules;
        readonly frmMainPOS pos;

        public GiftCardVentaTests() : base("HHCAJERO")
        {
            CApp.CreateModules = true;
            // A prompt containing "intentar de nuevo" is answered Cancel, so after a service error
            // the sale is not retried; every other message is answered OK.
            box.Answer = text => text.Contains("intentar de nuevo") ? DialogResult.Cancel : DialogResult.OK;
            Exec("DELETE FROM CG_PARAMETERS WHERE PARAMETER IN " + Parametros,
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) VALUES ('URPT', '" + Url + "'), ('EMPT', '1'), ('SUPT', '1'), ('LGC', '20'), ('SPIC', '95801')",
                 "UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'HHCAJERO'");
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "HHCAJERO", "MONTO", "0", "CAJA", Program.Caja.ToString()), "PDV");
            // One POS screen per test, opened only after the till is open and disposed first in
            // Dispose.
            pos = Pos();
        }

        /// <summary>
        /// The test values are deleted first, and the saved rows are reinserted only when there
        /// were any. CreateModules is then restored before base cleanup.
        /// </summary>
        public override void Dispose()
        {
            pos.Dispose();
            Exec("DELETE FROM CG_PARAMETERS WHERE PARAMETER IN " + Parametros);
            if (parametros != "") Exec("INSERT INTO CG_PARAMETERS (PARAMETER, VALUE, DESCRIPTION) VALUES " + parametros);
            CApp.CreateModules = crearModulos;
            base.Dispose();
        }

        // The card's balance in the stand-in.
        static decimal Saldo(string tarjeta)
        {
            // Posts numero_tarjeta as a form field and reads the third space-separated word of the
            // reply as the balance in invariant culture. A shorter reply throws
            // IndexOutOfRangeException, and a word that is not a number throws FormatException.
            using (WebClient w = new WebClient())
            {
                w.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                return decimal.Parse(w.UploadString(Url + "consultar_tarjeta_regalo.inc.php", "numero_tarjeta=" + tarjeta).Split(' ')[2], System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        // F9 with the card (emitir A: activate, R: recharge) and the amount, then F12 paid in cash and invoiced; returns the order.
        decimal Vender(string emitir, string tarjeta, decimal monto)
        {
            using (Answer<FrmOpciones>(f =>
            {
                // FrmOpciones' editors are taken in control order: the first gets the amount and
                // the fourth the card number, while the radio group's value picks A or R.
                TextEdit[] campos = f.Controls.OfType<TextEdit>().ToArray();
                campos[0].EditValue = monto; campos[3].Text = tarjeta;
                f.Controls.OfType<RadioGroup>().Single().EditValue = emitir;
                Aceptar(f);
            }))
                Key(pos, Keys.F9);
            // The order is read after F9 has added the card line and before payment, because
            // Factura finds the invoice through this order.
            decimal pedido = pos.Order;
            using (Answer<frmPayments>(f =>
            {
                ((ctlCash)Field(f, "csh")).AgregarPago(null, monto);
                f.btnFacturar_Click(null, null);
                if (f.Visible) f.Close();
            }))
                Key(pos, Keys.F12);
            return pedido;
        }

        static string Factura(decimal pedido)
        {
            // Looks up the invoice by DOCUMENTO_PADRE = order; Row yields null when none exists,
            // which the refusal test asserts.
            return PagoTests.Row("SELECT DOCUMENTO FROM WMS_DOCUMENTOS WHERE TIPO_DOCUMENTO = 'F' AND DOCUMENTO_PADRE = " + pedido);
        }

        [Fact]
        public void F9_ANewGiftCardIsActivatedWithItsAmount_AnActiveOneIsRecharged_AtInvoicing()
        {
            // Card …95801 starts inactive, so activating it with 10000 leaves exactly 10000. The
            // invoice sells HHTARJ once at the card amount, and WMS_GIFTCARD_X_DOCUMENTO records
            // the card with that value.
            string factura = Factura(Vender("A", "70000000000000095801", 10000m));
            Assert.Equal(10000m, Saldo("70000000000000095801"));
            Assert.Equal("HHTARJ|1|10000", PagoTests.Row("SELECT s.SKU_ALTERNO, l.CANTIDAD, l.PRECIO_UNITARIO FROM WMS_SKUS_X_DOCUMENTO l, WMS_SKUS s WHERE l.SKU = s.SKU AND l.DOCUMENTO = " + factura));
            Assert.Equal("70000000000000095801|10000", PagoTests.Row("SELECT TARJETA, VALOR FROM WMS_GIFTCARD_X_DOCUMENTO WHERE ID_MAESTRO IS NOT NULL AND DOCUMENTO = " + factura));

            // The balance of …95802 is read first because earlier tests may already have recharged
            // it, so only the increase of 2500 is asserted.
            decimal antes = Saldo("70000000000000095802");
            factura = Factura(Vender("R", "70000000000000095802", 2500m));
            Assert.Equal(antes + 2500m, Saldo("70000000000000095802"));
            Assert.Equal("70000000000000095802|2500", PagoTests.Row("SELECT TARJETA, VALOR FROM WMS_GIFTCARD_X_DOCUMENTO WHERE ID_MAESTRO IS NOT NULL AND DOCUMENTO = " + factura));
        }

        [Fact]
        public void F9_ActivatingAnActiveCard_TheServiceRefuses_ShownAndLogged_NoInvoice()
        {
            // Card …95802 is already active, so activating it must fail. The service's reply is
            // shown after "T:" and logged with the service file name, no invoice exists for the
            // order, and the balance is unchanged.
            decimal antes = Saldo("70000000000000095802");
            decimal pedido = Vender("A", "70000000000000095802", 1000m);
            Assert.Contains(box.Shown, m => m == "T:70000000000000095802,30 TARJETA DE REGALO YA ACTIVA");
            Assert.NotNull(PagoTests.Row("SELECT ERROR FROM WMS_BITACORA_ERRORES_WS WHERE ERROR LIKE '%activar_tarjeta_regalo.inc.phpT:70000000000000095802,30 TARJETA DE REGALO YA%'"));
            Assert.Null(Factura(pedido));
            Assert.Equal(antes, Saldo("70000000000000095802"));
        }
    }
}
