/*
 * Each test opens a fresh shift for a cashier with rights to the sale, payment and over-limit
 * modules, rings up two units of a 5,000 product, and presses F12. Pressing F12 blocks while the
 * payment form is modal, so a timer on the UI thread finds that form and drives it: association
 * payment, cash for the rest, invoice, close. The tests then check the recorded messages and look
 * for the saved payment through the chain payment → receipt → invoice → order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RallaTor.GUI;
using static RallaTor.Tests.Data.Database;
using RallaTor.Tienda;
using RallaTor.Tienda.MainForms;
using RallaTor.Tienda.MainForms.Controls;
using RallaTor.Tienda.MainForms.Forms;
using Xunit;

namespace RallaTor.Tests.Tienda
{
    // Alt+A Asociaciones at the payment screen (frmPayments as F12 in the POS opens it): part of the invoice paid by the
    // customer's association with its slip number (payment type 31), the rest in cash; the invoice above the
    // customer's available credit is told and goes on with the over-limit access; a payment without a slip is refused.
    public class AsociacionesTests : ScreenTest
    {
        /// <summary>
        /// Runs once for the class: the deletes make a rerun start from the same user, roles and
        /// product, while INSERT IGNORE and the NOT EXISTS select keep shared parameters and codes
        /// that other tests may already have written.
        /// </summary>
        static AsociacionesTests()
        {
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'HAPAGO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'HAPAGA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'HAPAGO'",
                 "DELETE FROM WMS_SKUS WHERE SKU = 95102",
                 "DELETE FROM WMS_INVENTARIOS WHERE SKU = 95102",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD, VENDEDOR) VALUES ('HAPAGO', 'Cajero', 'HA', 'ha', 'X')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('HAPAGO', 'HAPAGA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_MainPOS', 'HAPAGA'), ('TDA_Payments', 'HAPAGA'), ('TDA_AutFacSLimite', 'HAPAGA')",
                 "INSERT IGNORE INTO CG_PARAMETERS (PARAMETER, VALUE) VALUES ('MDSE', 'NO'), ('UMDG', 'X')",
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) SELECT 'MOBA', '1' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM CG_PARAMETERS WHERE PARAMETER = 'MOBA')",
                 "INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) VALUES ('MONEDA', '1', 'Colones'), ('TIPO PAGO', '3', 'Efectivo'), ('TIPO PAGO', '31', 'Asociaciones')",
                 "INSERT IGNORE INTO WMS_SOCIOS (SOCIO, NIT, NOMBRE, CLIENTE) VALUES (1, 'CF', 'Consumidor Final', 'X')",
                 "INSERT INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, LLEVA_INVENTARIO, MONEDA_PRECIO_BASE, PRECIO_BASE) VALUES (95102, 'HAMESA', 'Mesa HA', 'S', 1, 5000)",
                 "INSERT INTO WMS_INVENTARIOS (BODEGA, SKU, EXISTENCIA) VALUES (1, 95102, 1000)");
        }

        public AsociacionesTests() : base("HAPAGO")
        {
            // Any shift this user left open is closed first, so OpenPOS starts a new one with a
            // float of 5,000 on Program.Caja for every test.
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'HAPAGO'");
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "HAPAGO", "MONTO", "5000", "CAJA", Program.Caja.ToString()), "PDV");
        }

        /// <summary>
        /// Reads a private field by reflection; a wrong name makes GetField return null and the
        /// call throw NullReferenceException.
        /// </summary>
        static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, Any).GetValue(o); }
        static void Call(object o, string method, params object[] args) { o.GetType().GetMethod(method, Any).Invoke(o, args); }

        // Two tables (10,000) to the final consumer; at the payment screen Alt+A with the slip and 3,000, the rest in
        // cash, and the invoice; returns the order.
        decimal Vender(string boleta)
        {
            frmMainPOS pos = (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false);
            try
            {
                pos.pos.ctlAddSkus1.txtCantidad.EditValue = 2m;
                pos.pos.ctlAddSkus1.txtSku.Text = "HAMESA";
                // The Enter key on the SKU box adds 2 × 5,000 = 10,000 to the order, which is read
                // right after.
                pos.pos.ctlAddSkus1.txtSku_KeyPress(null, new KeyPressEventArgs('\r'));
                decimal pedido = pos.Order;
                // A Windows Forms timer ticks through the message loop, which keeps running while
                // the modal payment form is shown, so the tick body can act on that form.
                Timer t = new Timer { Interval = 100 };
                t.Tick += delegate
                {
                    frmPayments f = Application.OpenForms.OfType<frmPayments>().FirstOrDefault(x => x.Modal && x.Visible);
                    if (f == null) return;
                    // Stopping before acting makes the body run once; otherwise ticks during
                    // message boxes raised by the invoice would run it again on the still-visible
                    // form.
                    t.Stop();
                    Call(f, "frmPayments_KeyDown", f, new KeyEventArgs(Keys.Alt | Keys.A));
                    ctlAsociaciones a = Field<ctlAsociaciones>(f, "cAsociaciones");
                    a.rowMONTO.Properties.Value = 3000m;
                    // A null slip drives the refusal test.
                    a.rowBoleta.Properties.Value = boleta;
                    Call(f, "btnAgregarPago_Click", null, null);
                    Call(f, "frmPayments_KeyDown", f, new KeyEventArgs(Keys.F3));
                    // The cash amount is what is left: with the 3,000 accepted, 10,000 − 3,000 =
                    // 7,000; with the slip refused, the whole 10,000 is paid in cash.
                    Field<ctlCash>(f, "csh").AgregarPago(null, 10000m - Convert.ToDecimal(f.rowAbonado.Properties.Value));
                    f.btnFacturar_Click(null, null);
                    // Closing the form ends ShowDialog, so the F12 call below can return; without
                    // it the test would hang.
                    if (f.Visible) f.Close();
                };
                t.Start();
                Call(pos, "frmMainPOS_KeyDown", pos, new KeyEventArgs(Keys.F12));
                t.Dispose();
                return pedido;
            }
            finally
            {
                // The sale form is disposed even when a step throws.
                pos.Dispose();
            }
        }

        [Fact]
        public void AltA_PaysPartByTheAssociationWithItsSlip_AboveTheCreditTheCashierIsTold()
        {
            decimal pedido = Vender("B-95101");
            Assert.Contains(box.Shown, m => m.Contains("excede al crédito disponible"));
            // The query walks invoice to order through DOCUMENTO_PADRE and keeps only payment type
            // 31; the expected string holds type, amount and slip.
            Assert.Equal("31|3000|B-95101", PagoTests.Row("SELECT p.TIPO_PAGO, p.VALOR, p.AUTORIZACION FROM WMS_PAGO_DOCUMENTOS p, WMS_DOCUMENTOS r, WMS_DOCUMENTOS f " +
                "WHERE p.DOCUMENTO = r.DOCUMENTO AND r.DOCUMENTO_PADRE = f.DOCUMENTO AND f.TIPO_DOCUMENTO = 'F' AND f.DOCUMENTO_PADRE = " + pedido + " AND p.TIPO_PAGO = 31"));
        }

        [Fact]
        public void AltA_WithoutASlipNumber_ThePaymentIsRefused()
        {
            decimal pedido = Vender(null);
            Assert.Contains("Debe Ingresar un Numero de Boleta", box.Shown);
            // Without the invoice-type filter, any association payment under this order would be
            // counted, so "0" means none was saved at all.
            Assert.Equal("0", PagoTests.Row("SELECT COUNT(1) FROM WMS_PAGO_DOCUMENTOS p, WMS_DOCUMENTOS r, WMS_DOCUMENTOS f " +
                "WHERE p.DOCUMENTO = r.DOCUMENTO AND r.DOCUMENTO_PADRE = f.DOCUMENTO AND f.DOCUMENTO_PADRE = " + pedido + " AND p.TIPO_PAGO = 31"));
        }
    }
}
