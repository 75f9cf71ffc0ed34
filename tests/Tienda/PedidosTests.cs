/*
 * Tests the sale screen's order keys end to end against the database. The static constructor seeds
 * a cashier, products, vouchers, offers and financing plans once for the class, and the instance
 * constructor opens a fresh cash session for each test. Each test builds the screen with Pos,
 * types products with Type, and presses keys by calling the form's private key handler through
 * Key. Dialogs that a key opens modally are answered by Answer timers, which are started before
 * the key press because the handler blocks until the dialog closes. Results are read from the
 * screen's datasets through Lines and Field, and from the database through Scalar and the PDV
 * business-layer queries. Program.FOVC is static state shared by all tests: Pos sets it to D, and
 * two tests switch it to P before the payment screen opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RallaTor.GUI;
using RallaTor.Model.PDV;
using static RallaTor.Tests.Data.Database;
using RallaTor.Tienda;
using RallaTor.Tienda.MainForms;
using RallaTor.Tienda.MainForms.Controls;
using RallaTor.Tienda.MainForms.Forms;
using Xunit;

namespace RallaTor.Tests.Tienda
{
    // The sale screen's order keys through frmMainPOS as the login opens it: save (F11) and recall (Alt+F11) an order,
    // split it (Alt+F10), its offers (F6, Alt+F6), the message before payment (PAMP), redeeming a voucher (F8),
    // selling a gift certificate (F9), financing (F10). Its own cashier, products and offer.
    public class PedidosTests : ScreenTest
    {
        /// <summary>
        /// Runs once for the class. Every fixture row is deleted by its fixed key before it is
        /// inserted again, so a rerun does not fail on duplicate keys and starts from the same
        /// vouchers, offers and plans.
        /// </summary>
        static PedidosTests()
        {
            // The role gets one TDA_ module per key under test, built with CONCAT over a UNION
            // list. SPIV and SPIC point at the two zero-priced SKUs used for voucher and
            // certificate lines. The NOT EXISTS inserts leave shared rows (MOBA, customer 1, MDSE,
            // UMDG) as they are when they already exist. Plan 9841 gives 3 payments with a 10
            // percent surcharge and plan 9840 gives 1 payment with none, as the F10 tests assert.
            // Voucher 96407 differs from 96401 only by SOCIO 1, whose name the Alt+F5 test reads
            // back.
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'K1CAJERO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'K1CAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'K1CAJERO'",
                 "DELETE FROM WMS_SKUS WHERE SKU BETWEEN 96401 AND 96405",
                 "DELETE FROM DOC_VALES WHERE VALE BETWEEN 96401 AND 96407",
                 "DELETE FROM CG_PARAMETERS WHERE PARAMETER IN ('SPIV', 'SPIC')",
                 "DELETE FROM WMS_SKUS_X_OFERTA_NX1 WHERE OFERTA IN (9841, 9842)",
                 "DELETE FROM WMS_OFERTAS_NX1 WHERE OFERTA IN (9841, 9842)",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD, VENDEDOR) VALUES ('K1CAJERO', 'Cajero', 'K1', 'k1', 'X')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('K1CAJERO', 'K1CAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) SELECT CONCAT('TDA_', m), 'K1CAJA' FROM (SELECT 'MainPOS' m UNION ALL " +
                 "SELECT 'Payments' UNION ALL SELECT 'SaveOrder' UNION ALL SELECT 'SavedOrders' UNION ALL SELECT 'OfferOptions' UNION ALL " +
                 "SELECT 'EliminarOfertas' UNION ALL SELECT 'Coupon' UNION ALL SELECT 'GiftCard' UNION ALL SELECT 'CreditCardCharges') t",
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) SELECT 'MOBA', '1' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM CG_PARAMETERS WHERE PARAMETER = 'MOBA')",
                 "DELETE FROM CG_REF_CODES WHERE RV_DOMAIN = 'PLANES FINANCIAMIENTO' AND RV_LOW_VALUE IN ('9840', '9841')",
                 "INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC01, RV_MPNC02) VALUES " +
                 "('PLANES FINANCIAMIENTO', '9840', 'Contado K1', 1, 0), ('PLANES FINANCIAMIENTO', '9841', '3 pagos K1', 3, 10)",
                 "INSERT INTO WMS_SOCIOS (SOCIO, NIT, NOMBRE, CLIENTE) SELECT 1, 'CF', 'Consumidor Final', 'X' FROM DUAL " +
                 "WHERE NOT EXISTS (SELECT 1 FROM WMS_SOCIOS WHERE SOCIO = 1)",
                 "INSERT INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, MONEDA_PRECIO_BASE, PRECIO_BASE) VALUES " +
                 "(96401, 'K1MART', 'Martillo K1', 1, 4500), (96402, 'K1FOCO', 'Foco K1', 1, 1250), (96403, 'K1DEST', 'Destornillador K1', 1, 6900), " +
                 "(96404, 'K1VALE', 'Canje de vale K1', 1, 0), (96405, 'K1CERT', 'Certificado de regalo K1', 1, 0)",
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) VALUES ('SPIV', '96404'), ('SPIC', '96405')",
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) SELECT p, v FROM (SELECT 'MDSE' p, 'NO' v UNION ALL SELECT 'UMDG', 'X') t " +
                 "WHERE NOT EXISTS (SELECT 1 FROM CG_PARAMETERS WHERE PARAMETER = t.p)",
                 // vouchers: 5,000 issued; voided; used; expired yesterday; 1,000 issued; another 5,000 issued
                 "INSERT INTO DOC_VALES (VALE, ESTADO, TIPO, MONTO, VENCE_EL) VALUES (96401, 'E', 'D', 5000, ADDDATE(TRUNC(SYSDATE), 30)), " +
                 "(96402, 'A', 'D', 100, NULL), (96403, 'C', 'D', 100, NULL), (96404, 'E', 'D', 100, ADDDATE(TRUNC(SYSDATE), -1)), (96405, 'E', 'D', 1000, NULL), " +
                 "(96406, 'E', 'D', 5000, ADDDATE(TRUNC(SYSDATE), 30))",
                 "INSERT INTO DOC_VALES (VALE, ESTADO, TIPO, SOCIO, MONTO, VENCE_EL) VALUES (96407, 'E', 'D', 1, 5000, ADDDATE(TRUNC(SYSDATE), 30))",
                 // three bulbs for the price of two, valid today; an offer on the hammer that ended yesterday
                 "INSERT INTO WMS_OFERTAS_NX1 (OFERTA, TIPO, DESCRIPCION, VALIDA_DESDE, VALIDA_HASTA) VALUES " +
                 "(9841, 'NX1', '3 focos por 2', ADDDATE(TRUNC(SYSDATE), -1), ADDDATE(TRUNC(SYSDATE), 30)), (9842, 'NX1', 'Martillos', ADDDATE(TRUNC(SYSDATE), -9), ADDDATE(TRUNC(SYSDATE), -1))",
                 "INSERT INTO WMS_SKUS_X_OFERTA_NX1 (OFERTA, SKU, CANTIDAD, PRECIO) VALUES (9841, 96402, 3, 2500), (9842, 96401, 2, 5000)");
        }

        /// <summary>
        /// The base class receives the cashier seeded above, whose role grants every module these
        /// keys need.
        /// </summary>
        public PedidosTests() : base("K1CAJERO")
        {
            // Closes any session the cashier left open, so OpenPOS always starts a new one with
            // amount 0 on Program.Caja instead of meeting an open one.
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'K1CAJERO'");
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "K1CAJERO", "MONTO", "0", "CAJA", Program.Caja.ToString()), "PDV");
        }

        /// <summary>
        /// Calls the form's private KeyDown handler directly with the key data, so combinations
        /// such as Alt | F11 reach it exactly as the handler would receive them.
        /// </summary>
        static void Key(frmMainPOS pos, Keys k) { pos.GetType().GetMethod("frmMainPOS_KeyDown", Any).Invoke(pos, new object[] { pos, new KeyEventArgs(k) }); }
        /// <summary>
        /// Both reflection helpers look up instance members of any visibility. A misspelled name
        /// makes GetField or GetMethod return null, and the call then throws.
        /// </summary>
        static object Field(object o, string name) { return o.GetType().GetField(name, Any).GetValue(o); }
        static void Call(object o, string name, params object[] args) { o.GetType().GetMethod(name, Any).Invoke(o, args); }

        /// <summary>
        /// Sets the quantity first so that it is in place when the simulated Enter in the SKU box
        /// looks up the code and adds the line.
        /// </summary>
        static void Type(frmMainPOS pos, string codigo, decimal cantidad = 1)
        {
            pos.pos.ctlAddSkus1.txtCantidad.EditValue = cantidad;
            pos.pos.ctlAddSkus1.txtSku.Text = codigo;
            pos.pos.ctlAddSkus1.txtSku_KeyPress(null, new KeyPressEventArgs('\r'));
        }

        /// <summary>
        /// Renders each detail row as code:quantity:line total. The quantity is shown with no
        /// decimals and the total with up to two, so 4500 shows as "4500" and 937.5 shows as
        /// "937.5". Rows keep the table's order.
        /// </summary>
        static string[] Lines(frmMainPOS pos)
        {
            return pos.DsPedido.TDA_DETALLE_PEDIDO.Cast<DsPDV.TDA_DETALLE_PEDIDORow>()
                .Select(r => r.SKU_ALTERNO + ":" + r.CANTIDAD.ToString("0") + ":" + r.TOTAL_LINEA.ToString("0.##")).ToArray();
        }

        // While the code under test waits on a modal form, does what act says, once, to each one of type T shown.
        static Timer Answer<T>(Action<T> act) where T : Form
        {
            // A WinForms Timer ticks on the UI thread, and the modal loop of a dialog keeps
            // pumping messages, so Tick still runs while the key handler waits in ShowDialog.
            Timer t = new Timer { Interval = 100 };
            // Remembers the forms already handled, so a form that stays open after act is not
            // handled twice on later ticks.
            List<T> done = new List<T>();
            t.Tick += delegate
            {
                // The ToList snapshot keeps the loop valid when act closes a form. Returning after
                // one act handles at most one form per tick, and the next form is picked up 100 ms
                // later.
                foreach (T f in Application.OpenForms.OfType<T>().ToList())
                    if (f.Visible && !done.Contains(f)) { done.Add(f); act(f); return; }
            };
            // The caller disposes the timer in a using block once the key returns, which stops it
            // before the next step.
            t.Start();
            return t;
        }

        // The POS as the login's Facturación opens it (vouchers redeemed on the order: FOVC D), with the products typed.
        static frmMainPOS Pos(params string[] codigos)
        {
            // Two tests switch FOVC to P, so every new screen is reset to D before it is created.
            Program.FOVC = "D";
            frmMainPOS pos = (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false);
            // Code that reaches the screen through CApp.MainForm finds this instance.
            CApp.MainForm = pos;
            // Each code becomes its own line with quantity 1, so repeated codes give repeated
            // lines, as the F6 test expects.
            foreach (string c in codigos) Type(pos, c);
            return pos;
        }

        [Fact]
        public void F11_SavesTheOrderAndClearsTheScreen_AltF11_RecallsItWithItsLines_NothingSavedSaysSo()
        {
            // Clears the saved state of every order, so the Alt+F11 list can hold only the order
            // saved by this test.
            Exec("UPDATE WMS_DOCUMENTOS SET ESTADO = NULL WHERE ESTADO = 'G'");
            frmMainPOS pos = Pos("K1MART", "K1FOCO");
            try
            {
                // The order number is read before F11 clears the screen.
                decimal pedido = pos.Order;
                Key(pos, Keys.F11);
                Assert.Equal(0, pos.DsPedido.WMS_DOCUMENTOS.Count);
                Assert.Equal("G", Scalar("SELECT ESTADO FROM WMS_DOCUMENTOS WHERE DOCUMENTO = " + pedido));

                // 2 lines and 4500 + 1250 = 5750 in the saved-orders grid.
                Key(pos, Keys.Alt | Keys.F11);
                frmSavedOrders f = pos.MdiChildren.OfType<frmSavedOrders>().Single();
                DataGridView grid = (DataGridView)Field(f, "grid");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("2|5750", grid.Rows[0].Cells["LINEAS"].Value + "|" + Convert.ToDecimal(grid.Rows[0].Cells["TOTAL"].Value).ToString("0"));
                // Recuperar loads the order back into the screen, closes the list, and clears the
                // saved state in the database.
                Call(f, "Recuperar");
                Assert.True(f.IsDisposed);
                Assert.Equal(pedido, pos.Order);
                Assert.Equal(new[] { "K1MART:1:4500", "K1FOCO:1:1250" }, Lines(pos));
                // The total text is formatted with group separators and two decimals.
                Assert.Equal("5,750.00", pos.pos.ctlAddSkus1.Total);
                Assert.True(Scalar("SELECT ESTADO FROM WMS_DOCUMENTOS WHERE DOCUMENTO = " + pedido) is DBNull);

                // the recalled order is no longer saved: nothing left to recall
                box.Shown.Clear();
                // With no saved order, Alt+F11 only shows a message. DoEvents runs the pending UI
                // work before the assertions are checked.
                Key(pos, Keys.Alt | Keys.F11);
                Application.DoEvents();
                Assert.Equal(new[] { "No hay pedidos grabados" }, box.Shown);
                Assert.Empty(pos.MdiChildren.OfType<frmSavedOrders>().Where(x => !x.IsDisposed));
            }
            finally
            {
                // Disposing in finally keeps a failed assertion from leaving the screen open for
                // the next test.
                pos.Dispose();
            }
        }

        [Fact]
        public void AltF10_SplitsTheOrderInHalves_BothPartsSavedWithTheirLinesAndTotals()
        {
            // Lines of 4500, 1250 and 6900.
            frmMainPOS pos = Pos("K1MART", "K1FOCO", "K1DEST");
            try
            {
                decimal pedido = pos.Order;
                // The original order keeps the first two lines (5750 in 2 lines). The new order,
                // whose DOCUMENTO_PADRE2 is the original, gets only the screwdriver at 6900. Both
                // are left saved with state G.
                Key(pos, Keys.Alt | Keys.F10);
                Assert.Equal(0, pos.DsPedido.WMS_DOCUMENTOS.Count);
                Assert.Equal("G|5750|2", Scalar("SELECT ESTADO || '|' || ROUND(TOTAL) || '|' || (SELECT COUNT(1) FROM WMS_SKUS_X_DOCUMENTO l " +
                                                 "WHERE l.DOCUMENTO = d.DOCUMENTO) FROM WMS_DOCUMENTOS d WHERE DOCUMENTO = " + pedido));
                // Scalar yields a single value, so the query expects exactly one line on the new
                // order.
                Assert.Equal("G|6900|96403", Scalar("SELECT d.ESTADO || '|' || ROUND(d.TOTAL) || '|' || l.SKU FROM WMS_DOCUMENTOS d, WMS_SKUS_X_DOCUMENTO l " +
                                                     "WHERE l.DOCUMENTO = d.DOCUMENTO AND d.DOCUMENTO_PADRE2 = " + pedido));
            }
            finally
            {
                pos.Dispose();
            }
        }

        [Fact]
        public void F6_ThreeBulbsForThePriceOfTwo_AnExpiredOfferIsNotApplied_AltF6_RemovesTheOffer()
        {
            // Four bulbs and two hammers, interleaved. Offer 9841 prices three bulbs at 2500, and
            // the hammer offer 9842 ended yesterday.
            frmMainPOS pos = Pos("K1FOCO", "K1MART", "K1FOCO", "K1MART", "K1FOCO", "K1FOCO");
            try
            {
                Key(pos, Keys.F6);
                // 4 bulbs: one group of three goes for 2,500 (1,250 off), shared by the bulbs' lines; the hammers stay
                Assert.Equal(new[] { "K1FOCO:1:937.5", "K1MART:1:4500", "K1FOCO:1:937.5", "K1MART:1:4500", "K1FOCO:1:937.5", "K1FOCO:1:937.5" }, Lines(pos));
                // Bulbs: 4 × 1250 = 5000, less the 1250 taken off one group, gives 3750, and 3750
                // / 4 = 937.5 per line. Adding 2 × 4500 for the hammers gives 12750.
                Assert.Equal(12750m, pos.DsPedido.WMS_DOCUMENTOS[0].TOTAL);
                Assert.Equal(4, Convert.ToInt32(CApp.bll.GetSingleValue("OfertasDocCount", Params("DOCUMENTO", pos.Order.ToString()), "PDV")));
                // OfertasVencidas returns 0, so the expired hammer offer left nothing on the
                // order.
                Assert.Equal(0, Convert.ToInt32(CApp.bll.GetSingleValue("OfertasVencidas", Params("DOCUMENTO", pos.Order.ToString()), "PDV")));

                Key(pos, Keys.Alt | Keys.F6);
                // Removing the offer restores the full prices: 2 × 4500 + 4 × 1250 = 14000.
                Assert.Equal(14000m, pos.DsPedido.WMS_DOCUMENTOS[0].TOTAL);
                Assert.Equal(0, Convert.ToInt32(CApp.bll.GetSingleValue("OfertasDocCount", Params("DOCUMENTO", pos.Order.ToString()), "PDV")));
            }
            finally
            {
                pos.Dispose();
            }
        }

        [Fact]
        public void F12_WithPAMP1_ShowsTheStoresMessageBeforeThePaymentScreen()
        {
            // Turns the pre-payment message on and sets its text. The finally block turns it back
            // off, so F12 in other tests goes straight to payment.
            Exec("UPDATE CG_PARAMETERS SET VALUE = '1' WHERE PARAMETER = 'PAMP'",
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) VALUES ('TMAP', 'Ofrezca la tarjeta de la tienda')");
            frmMainPOS pos = Pos("K1MART");
            try
            {
                List<string> vistos = new List<string>();
                // Two timers run together. The message is answered OK after its text is recorded,
                // and the payment screen is closed after its name is recorded. The order of the
                // recorded list shows that the message came first.
                using (Timer m = Answer<FrmMensaje>(f => { vistos.Add(f.Controls.OfType<Label>().Single().Text); f.DialogResult = DialogResult.OK; }))
                using (Timer p = Answer<frmPayments>(f => { vistos.Add(f.GetType().Name); f.Close(); }))
                    Key(pos, Keys.F12);
                Assert.Equal(new[] { "Ofrezca la tarjeta de la tienda", "frmPayments" }, vistos);
            }
            finally
            {
                pos.Dispose();
                Exec("UPDATE CG_PARAMETERS SET VALUE = '0' WHERE PARAMETER = 'PAMP'", "DELETE FROM CG_PARAMETERS WHERE PARAMETER = 'TMAP'");
            }
        }

        // F8 with the voucher typed, Aceptar; the messages it showed.
        List<string> Canje(frmMainPOS pos, string vale)
        {
            // Clears earlier messages so the list returned holds only what this redeem showed.
            box.Shown.Clear();
            using (Timer t = Answer<dlgCoupon>(d =>
            {
                d.Controls.OfType<DevExpress.XtraEditors.TextEdit>().Single().EditValue = vale;
                // Clicks the dialog's first button with no DialogResult of its own, which is the
                // accept button.
                d.Controls.OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.DialogResult == DialogResult.None).PerformClick();
                // When the accept leaves the dialog open, cancelling it lets F8 return, so the
                // test moves on instead of hanging.
                if (d.DialogResult == DialogResult.None) d.DialogResult = DialogResult.Cancel;
            }))
                Key(pos, Keys.F8);
            // Returns a copy, because the next Canje clears box.Shown.
            return box.Shown.ToList();
        }

        [Fact]
        public void F8_RedeemsAVoucherUpToWhatIsLeftToPay_ItsBalanceBecomesANewVoucher_WrongVouchersSaySo()
        {
            frmMainPOS pos = Pos("K1FOCO");
            try
            {
                // 96499 has no row, 96402 is voided (A), 96403 is used (C) and 96404 expired
                // yesterday. Each one shows its own message and adds no line.
                Assert.Equal(new[] { "No se encontró el vale o certificado 96499" }, Canje(pos, "96499"));
                Assert.Equal(new[] { "El vale o certificado 96402 está anulado" }, Canje(pos, "96402"));
                Assert.Equal(new[] { "El vale o certificado 96403 ya fue canjeado" }, Canje(pos, "96403"));
                Assert.Equal(new[] { "La fecha de vencimiento del vale/certificado de regalo fue el " + DateTime.Today.AddDays(-1).ToShortDateString() }, Canje(pos, "96404"));
                Assert.Equal(new[] { "K1FOCO:1:1250" }, Lines(pos));

                // a certificate of 1,000 sold first (its voucher not saved yet); 5,000 against the 2,250 to pay: the order
                // pays nothing more, a voucher of 2,750 (another number) is issued for the rest
                Certificado(pos, 1000m);
                // dlgGiftCard opens during the redeem to issue the balance voucher, and its
                // ValeGenerado gives that voucher's new number.
                List<decimal?> generados = new List<decimal?>();
                using (Timer g = Answer<RallaTor.Tienda.Dialogs.Refunds.dlgGiftCard>(d =>
                {
                    d.Controls.OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.DialogResult == DialogResult.None).PerformClick();
                    generados.Add(d.ValeGenerado);
                }))
                    Assert.Empty(Canje(pos, "96401"));
                // 1250 + 1000 = 2250 to pay. Voucher 96401 covers all of it with a -2250 line, so
                // the total drops to 0 and 5000 - 2250 = 2750 remains.
                Assert.Equal(new[] { "K1FOCO:1:1250", "K1CERT:1:1000", "K1VALE:1:-2250" }, Lines(pos));
                Assert.Equal(0m, pos.DsPedido.WMS_DOCUMENTOS[0].TOTAL);
                // FindByVALE searches the screen's in-memory DsVale, not the database.
                DsPDV.DOC_VALESRow usado = pos.DsVale.DOC_VALES.FindByVALE(96401), saldo = pos.DsVale.DOC_VALES.FindByVALE(generados.Single().Value);
                // The used voucher is marked C only in memory (Modified). The database still says
                // E until invoicing, as the Scalar check shows.
                Assert.Equal("C|Modified", usado.ESTADO + "|" + usado.RowState);
                Assert.Equal("E|2750|96401|D", saldo.ESTADO + "|" + saldo.MONTO.ToString("0") + "|" + saldo.VALE_PADRE + "|" + saldo.TIPO);
                // Three rows in memory: the certificate sold, the used voucher and the balance
                // voucher.
                Assert.Equal(3, pos.DsVale.DOC_VALES.Count);
                Assert.Equal("E", Scalar("SELECT ESTADO FROM DOC_VALES WHERE VALE = 96401"));

                // the same voucher again, or another with nothing left to pay
                Assert.Equal(new[] { "El vale o certificado 96401 ya fue canjeado" }, Canje(pos, "96401"));
                // 96405 is issued and unexpired, but with a total of 0 the redeem is refused for
                // having nothing to pay.
                Assert.Equal(new[] { "El pedido no tiene saldo por pagar" }, Canje(pos, "96405"));
            }
            finally
            {
                pos.Dispose();
            }
        }

        // The voucher issued for the balance pays the next order on the payment screen (F12, F8 Vales); an expired one
        // looked up after it is refused and left out of the payment screen's vouchers, which invoicing prints.
        [Fact]
        public void F8_TheBalanceVoucher_PaysTheNextOrderOnThePaymentScreen_ARefusedVoucherIsNotKept()
        {
            // Messages containing "intentar de nuevo" are answered Cancel and all others OK.
            box.Answer = text => text.Contains("intentar de nuevo") ? DialogResult.Cancel : DialogResult.OK;
            frmMainPOS pos = Pos("K1FOCO");
            try
            {
                // 5000 against the 1250 bulb leaves a balance voucher of 3750.
                using (Timer g = Answer<RallaTor.Tienda.Dialogs.Refunds.dlgGiftCard>(d => d.Controls.OfType<SimpleButton>().First(b => b.DialogResult == DialogResult.None).PerformClick()))
                    Canje(pos, "96406");
                // The balance voucher is the only row with a VALE_PADRE.
                decimal saldo = pos.DsVale.DOC_VALES.Cast<DsPDV.DOC_VALESRow>().Single(v => !v.IsVALE_PADRENull()).VALE;
                // F12 on the first order, whose total is 0. The product typed next goes onto a new
                // order.
                Key(pos, Keys.F12);
                Type(pos, "K1MART");
                Program.FOVC = "P";  // the payment screen offers F8 Vales
                using (Timer t = Answer<frmPayments>(f =>
                {
                    // F8 on the payment screen opens its voucher control. Looking up the balance
                    // voucher and adding its shown amount pays 3750 of the 4500 hammer.
                    Call(f, "frmPayments_KeyDown", f, new KeyEventArgs(Keys.F8));
                    ctlValesyCR vtr = (ctlValesyCR)Field(f, "vtr");
                    Call(vtr, "buscarVale", saldo.ToString());
                    vtr.AgregarPago(vtr.rowMONTO.Properties.Value);
                    // The expired voucher is looked up after that and refused, and the payment
                    // screen's DsVale then holds no rows.
                    Call(vtr, "buscarVale", "96404");
                    Assert.Empty(f.DsVale.DOC_VALES);
                    // F3 opens cash, and 4500 - 3750 = 750 completes the payment before invoicing.
                    Call(f, "frmPayments_KeyDown", f, new KeyEventArgs(Keys.F3));
                    ((ctlCash)Field(f, "csh")).AgregarPago(null, 750m);
                    f.btnFacturar_Click(null, null);
                }))
                    Key(pos, Keys.F12);
                // Invoicing marks the balance voucher C, and it keeps its amount of 3750.
                Assert.Equal("C|3750", Scalar("SELECT ESTADO || '|' || ROUND(MONTO) FROM DOC_VALES WHERE VALE = " + saldo));
            }
            finally
            {
                pos.Dispose();
            }
        }

        // Alt+F5 (Consulta de Vales) after a voucher paid an order on it (F8) and its balance voucher paid part of the next
        // on the payment screen: each voucher used shows what it paid, no balance and the invoice that used it; what is left
        // is on the last balance voucher, with the first one's customer.
        [Fact]
        public void AltF5_AfterF8AndThePaymentScreen_AVoucherUsedShowsWhatItPaidAndItsInvoice_TheBalanceIsOnTheNewVoucher()
        {
            box.Answer = text => text.Contains("intentar de nuevo") ? DialogResult.Cancel : DialogResult.OK;
            frmMainPOS pos = Pos("K1FOCO");
            // The first order's number is read before the redeem. pedido2 and saldo are set inside
            // the try block and read after it.
            decimal pedido = pos.Order, pedido2, saldo;
            try
            {
                using (Timer g = Answer<RallaTor.Tienda.Dialogs.Refunds.dlgGiftCard>(d => d.Controls.OfType<SimpleButton>().First(b => b.DialogResult == DialogResult.None).PerformClick()))
                {
                    // 5000 against the 1250 bulb leaves a balance voucher of 3750 carrying
                    // customer 1.
                    Canje(pos, "96407");
                    saldo = pos.DsVale.DOC_VALES.Cast<DsPDV.DOC_VALESRow>().Single(v => !v.IsVALE_PADRENull()).VALE;
                    Key(pos, Keys.F12);
                    // The next order is one more bulb of 1250, which the balance voucher pays in
                    // full, so no cash is added. The 2500 left goes on a new voucher whose
                    // VALE_PADRE is saldo.
                    Type(pos, "K1FOCO");
                    pedido2 = pos.Order;
                    Program.FOVC = "P";  // the payment screen offers F8 Vales
                    using (Timer t = Answer<frmPayments>(f =>
                    {
                        Call(f, "frmPayments_KeyDown", f, new KeyEventArgs(Keys.F8));
                        ctlValesyCR vtr = (ctlValesyCR)Field(f, "vtr");
                        Call(vtr, "buscarVale", saldo.ToString());
                        vtr.AgregarPago(vtr.rowMONTO.Properties.Value);
                        f.btnFacturar_Click(null, null);
                    }))
                        Key(pos, Keys.F12);
                }
            }
            finally
            {
                pos.Dispose();
            }
            // Joins the first ConsultaVales row for a voucher as state|amount|used|balance|invoice
            // charged|invoice paid|customer.
            Func<decimal, string> consulta = vale =>
            {
                DataRow r = CApp.bll.getDataSet("PDV", "ConsultaVales", Params("VALE", vale.ToString(), "CLIENTE", "", "ESTADO", "")).Tables[0].Rows[0];
                return string.Join("|", r["ESTADO"], Convert.ToDecimal(r["MONTO"]).ToString("0"), Convert.ToDecimal(r["USADO"]).ToString("0"),
                                   Convert.ToDecimal(r["SALDO"]).ToString("0"), r["FACTURA_COBRO"], r["FACTURA_PAGO"], r["NOMBRE"]);
            };
            // The invoice of order p, which is the type-F document whose DOCUMENTO_PADRE is p,
            // shown as SERIE-NO_DOCUMENTO.
            Func<decimal, object> factura = p => Scalar("SELECT SERIE || '-' || NO_DOCUMENTO FROM WMS_DOCUMENTOS WHERE TIPO_DOCUMENTO = 'F' AND DOCUMENTO_PADRE = " + p);
            // 96407: 5000, 1250 used, no balance, paid by the first order's invoice. The balance
            // voucher: 3750, 1250 used, paid by the second invoice. The last voucher: 2500 issued
            // and unused. All three carry customer 1's name.
            Assert.Equal("C|5000|1250|0||" + factura(pedido) + "|Consumidor Final", consulta(96407));
            Assert.Equal("C|3750|1250|0||" + factura(pedido2) + "|Consumidor Final", consulta(saldo));
            Assert.Equal("E|2500|0|2500|||Consumidor Final", consulta(Convert.ToDecimal(Scalar("SELECT VALE FROM DOC_VALES WHERE VALE_PADRE = " + saldo))));
        }

        // F9 with the amount typed, to Ana from Luis, Aceptar.
        static void Certificado(frmMainPOS pos, decimal monto)
        {
            using (Timer t = Answer<FrmOpciones>(f =>
            {
                // Depends on the order of the dialog's text fields: amount, then recipient, then
                // sender.
                TextEdit[] campos = f.Controls.OfType<TextEdit>().ToArray();
                campos[0].EditValue = monto; campos[1].Text = "Ana"; campos[2].Text = "Luis";
                f.Controls.OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.DialogResult == DialogResult.None).PerformClick();
            }))
                Key(pos, Keys.F9);
        }

        [Fact]
        public void F9_SellsAGiftCertificate_F8_RedeemsAVoucher_InvoicingIssuesTheOneAndUsesTheOther()
        {
            // This test leaves 96405 used (C), so it is set back to issued first.
            Exec("UPDATE DOC_VALES SET ESTADO = 'E' WHERE VALE = 96405");
            box.Answer = text => text.Contains("intentar de nuevo") ? DialogResult.Cancel : DialogResult.OK;
            frmMainPOS pos = Pos("K1MART");
            try
            {
                Certificado(pos, 10000m);
                Assert.Equal("0", Field(pos, "GiftCard"));
                DsPDV.DOC_VALESRow certificado = pos.DsVale.DOC_VALES.Cast<DsPDV.DOC_VALESRow>().Single();
                // The sold certificate sits in memory as type A, state P, for 10000, with both
                // names.
                Assert.Equal("A|P|10000|Ana|Luis", certificado.TIPO + "|" + certificado.ESTADO + "|" + certificado.MONTO.ToString("0") + "|" + certificado.A_NOMBRE_DE + "|" + certificado.DE_PARTE_DE);
                Assert.Empty(Canje(pos, "96405"));
                // 4500 + 10000 - 1000 = 13500, the amount paid in cash below.
                Assert.Equal(new[] { "K1MART:1:4500", "K1CERT:1:10000", "K1VALE:1:-1000" }, Lines(pos));
                // The certificate's line carries the number of the certificate's voucher.
                Assert.Equal(certificado.VALE, pos.DsPedido.TDA_DETALLE_PEDIDO[1].VALE);
                decimal pedido = pos.Order, vale = certificado.VALE;

                using (Timer t = Answer<frmPayments>(f =>
                {
                    ((RallaTor.Tienda.MainForms.Controls.ctlCash)typeof(frmPayments).GetField("csh", Any).GetValue(f)).AgregarPago(null, 13500m);
                    f.btnFacturar_Click(null, null);
                }))
                    Key(pos, Keys.F12);
                object factura = Scalar("SELECT DOCUMENTO FROM WMS_DOCUMENTOS WHERE TIPO_DOCUMENTO = 'F' AND DOCUMENTO_PADRE = " + pedido);
                // After invoicing, the certificate is issued (E) with its FACTURA_COBRO set to the
                // invoice's DOCUMENTO, and the redeemed 96405 is used (C).
                Assert.Equal("E|" + factura + "|10000", Scalar("SELECT ESTADO || '|' || FACTURA_COBRO || '|' || ROUND(MONTO) FROM DOC_VALES WHERE VALE = " + vale));
                Assert.Equal("C", Scalar("SELECT ESTADO FROM DOC_VALES WHERE VALE = 96405"));
            }
            finally
            {
                pos.Dispose();
            }
        }

        // The certificate's voucher prints (document VALE, report XRVale on TICKET) after the invoice, with its number,
        // amount and names.
        [Fact]
        public void F9_TheCertificateSold_PrintsItsVoucher_WithItsNumberAmountAndNames()
        {
            // Ticket files that already exist are listed, so that Printed looks only at files
            // written by this test.
            string[] antes = System.IO.Directory.GetFiles(TicketTests.PrintedDir, "TICKET-*.txt");
            // Maps the POS document VALE to report 9640 (XRVale) on the TICKET printer and adds
            // OBMP when it is missing. The finally block removes the mapping and OBMP again.
            Exec("UPDATE WMS_SKUS SET LLEVA_INVENTARIO = 'N' WHERE SKU = 96405", "DELETE FROM REP_BASEDOCTOS WHERE IDREPORTE = 9640",
                 "DELETE FROM CG_REF_CODES WHERE RV_DOMAIN = 'DOCUMENTOS POS' AND RV_LOW_VALUE = 'VALE'", "INSERT IGNORE INTO CG_PARAMETERS (PARAMETER, VALUE) VALUES ('OBMP', '1')",
                 "INSERT INTO REP_BASEDOCTOS (IDREPORTE, CODIGO, TIPO_REPORTE) VALUES (9640, 'VALE', 'XRVale')",
                 "INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MPNC01, RV_MPNC02, RV_MPCC01) VALUES ('DOCUMENTOS POS', 'VALE', 1, 9640, 'TICKET')");
            box.Answer = text => text.Contains("intentar de nuevo") ? DialogResult.Cancel : DialogResult.OK;
            // An order with no products, so the certificate of 3000 is the whole total, paid
            // exactly in cash.
            frmMainPOS pos = Pos();
            try
            {
                Certificado(pos, 3000m);
                decimal vale = pos.DsVale.DOC_VALES[0].VALE;
                using (Timer t = Answer<frmPayments>(f =>
                {
                    ((RallaTor.Tienda.MainForms.Controls.ctlCash)typeof(frmPayments).GetField("csh", Any).GetValue(f)).AgregarPago(null, 3000m);
                    f.btnFacturar_Click(null, null);
                }))
                    Key(pos, Keys.F12);
                // The new ticket is found by the recipient's name, and null means no such ticket
                // was printed.
                string[] impreso = TicketTests.Printed(antes, "Ana");
                Assert.NotNull(impreso);
                string linea = string.Join(" ", impreso);
                // The joined lines hold the voucher number followed by the amount with two
                // decimals, and they end with recipient then sender.
                Assert.Contains(vale + " 3000.00 ", linea);
                Assert.EndsWith(" Ana Luis", linea);
            }
            finally
            {
                pos.Dispose();
                Exec("DELETE FROM CG_REF_CODES WHERE RV_DOMAIN = 'DOCUMENTOS POS' AND RV_LOW_VALUE = 'VALE'", "DELETE FROM CG_PARAMETERS WHERE PARAMETER = 'OBMP'");
                // Resets the payment form's static mostrar to 0, so later tests start from 0.
                frmPayments.mostrar = 0;
            }
        }

        // F10 with the plan chosen, Aceptar; the figures it showed for it.
        static string Financiar(frmMainPOS pos, string plan)
        {
            string mostrado = null;
            using (Timer t = Answer<frmFinanciamiento>(f =>
            {
                DataGridView grid = (DataGridView)Field(f, "grid");
                // Making the chosen plan's row current updates the dialog's label, which is read
                // before the dialog is accepted.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["PLAN"].Value.ToString() == plan).Cells[0];
                mostrado = f.Controls.OfType<Label>().Single().Text;
                f.Controls.OfType<SimpleButton>().First(b => b.DialogResult == DialogResult.None).PerformClick();
            }))
                Key(pos, Keys.F10);
            return mostrado;
        }

        [Fact]
        public void F10_ThreePaymentsWithTenPercent_RaisesTheLinesAndSetsTheInstalments_F6_WarnsOfTheSurcharge_APlanWithoutPercentTakesItOff()
        {
            frmMainPOS pos = Pos("K1MART", "K1FOCO");
            try
            {
                string documento = pos.Order.ToString();
                // 10 percent of 5750 is 575, for a total of 6325. 6325 / 3 = 2108.33 per
                // instalment, and the last one is 6325 - 2 × 2108.33 = 2108.34.
                Assert.Equal("Total sin recargo: 5,750.00   Recargo: 575.00\nTotal: 6,325.00   3 pago(s) de 2,108.33", Financiar(pos, "9841"));
                // The surcharge is spread over the lines: 4500 × 1.1 = 4950 and 1250 × 1.1 = 1375.
                Assert.Equal(new[] { "K1MART:1:4950", "K1FOCO:1:1375" }, Lines(pos));
                Assert.Equal(6325m, pos.DsPedido.WMS_DOCUMENTOS[0].TOTAL);
                Assert.Equal(575m, Convert.ToDecimal(CApp.bll.GetSingleValue("TotalRecargo", Params("DOCUMENTO", documento), "PDV")));
                DsPDV.WMS_DOCUMENTOSRow d = pos.DsPedido.WMS_DOCUMENTOS[0];
                // The first instalment falls due one month from today.
                Assert.Equal("9841|3|2108.33|2108.34|" + DateTime.Today.AddMonths(1).ToShortDateString(),
                    d.ESCENARIO_FINANCIERA + "|" + d.CANTIDAD_PAGOS + "|" + d.CUOTAS.ToString("0.00") + "|" + d.ULTIMA_CUOTA.ToString("0.00") + "|" + d.FECHA_PRIMERA_CUOTA.ToShortDateString());

                // offers may lose the surcharge: the cashier is asked, and declines
                box.Answer = text => DialogResult.Cancel;
                Key(pos, Keys.F6);
                // F6 only asks. Because the cashier declines, no offer is applied and the
                // surcharge stays.
                Assert.Equal(new[] { "Los recargos efectuados previamente pueden perderse al aplicar ofertas, ¿desea continuar?" }, box.Shown);

                Financiar(pos, "9840");
                // Plan 9840 carries no percent, so the lines return to their base prices and
                // TotalRecargo returns to 0.
                Assert.Equal(new[] { "K1MART:1:4500", "K1FOCO:1:1250" }, Lines(pos));
                Assert.Equal(0m, Convert.ToDecimal(CApp.bll.GetSingleValue("TotalRecargo", Params("DOCUMENTO", documento), "PDV")));
            }
            finally
            {
                pos.Dispose();
            }
        }

        [Fact]
        public void F10_ThreePaymentsThenContado_LeavesNoInstalments_TheInvoicePrintsNoPromissoryNote()
        {
            box.Answer = text => text.Contains("intentar de nuevo") ? DialogResult.Cancel : DialogResult.OK;
            frmMainPOS pos = Pos("K1DEST");
            try
            {
                decimal pedido = pos.Order;
                Financiar(pos, "9841");
                // Choosing contado after three payments clears the instalments in memory.
                Financiar(pos, "9840");
                Assert.True(pos.DsPedido.WMS_DOCUMENTOS[0].IsCUOTASNull());
                using (Timer t = Answer<frmPayments>(f =>
                {
                    ((RallaTor.Tienda.MainForms.Controls.ctlCash)typeof(frmPayments).GetField("csh", Any).GetValue(f)).AgregarPago(null, 6900m);
                    f.btnFacturar_Click(null, null);
                }))
                    Key(pos, Keys.F12);
                // Invoicing showed no message mentioning the promissory note.
                Assert.DoesNotContain(box.Shown, m => m.Contains("pagaré"));
                // Exactly one invoice of the order, with both CUOTAS and ULTIMA_CUOTA null in the
                // database.
                Assert.Equal(1m, Convert.ToDecimal(Scalar("SELECT COUNT(1) FROM WMS_DOCUMENTOS WHERE CUOTAS IS NULL AND ULTIMA_CUOTA IS NULL " +
                                                          "AND TIPO_DOCUMENTO = 'F' AND DOCUMENTO_PADRE = " + pedido)));
            }
            finally
            {
                pos.Dispose();
            }
        }
    }
}
