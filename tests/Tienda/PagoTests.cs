/*
 * Tests checkout from the POS and the Facturacion business call behind it. The static constructor
 * seeds the cashier, three products (hammer 4500, bulb 1250, redemption item 0), stock in stores 1
 * and 2, a 10,000 voucher, parameters, and till 96's book numbered 1 to 100 with 97 used. The
 * first two tests drive frmPayments through OnPayments, a one-shot timer. The others pass
 * Facturacion datasets built by Venta and read rows back with Row, which flattens a row into
 * pipe-joined text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using RallaTor.GUI;
using RallaTor.GUI.Dialogs.MessageBoxes;
using RallaTor.Model.PDV;
using RallaTor.Tests.Data;
using static RallaTor.Tests.Data.Database;
using RallaTor.Tienda;
using RallaTor.Tienda.MainForms;
using RallaTor.Tienda.MainForms.Controls;
using RallaTor.Tienda.MainForms.Forms;
using RallaTor.Utils;
using Xunit;

namespace RallaTor.Tests.Tienda
{
    // Checkout (F12 in the POS → frmPayments): a sale paid in cash with change and invoiced through the program's
    // own code, and BLL PDV.Facturacion with the datasets frmPayments builds: the invoice, its receipt and payment
    // saved, the order invoiced, the stock out, in one transaction. Its own cashier, products, till and book.
    public class PagoTests : ScreenTest
    {
        // Answers every message with OK, except the print retry prompts (Cancel: there is no printer).
        static PagoTests()
        {
            // Rows this class owns are deleted and reinserted. SPIV, MOBA and partner 1 are not
            // deleted, so they are only added when absent.
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'P1CAJERO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'P1CAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'P1CAJERO'",
                 "DELETE FROM WMS_SKUS WHERE SKU BETWEEN 98301 AND 98303",
                 "DELETE FROM DOC_VALES WHERE VALE = 98301 OR VALE_PADRE = 98301",
                 "DELETE FROM WMS_INVENTARIOS WHERE SKU BETWEEN 98301 AND 98302",
                 "DELETE FROM WMS_TALONARIOS WHERE CAJA = 96",
                 "DELETE FROM CG_PARAMETERS WHERE PARAMETER IN ('MDSE', 'UMDG')",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD, VENDEDOR) VALUES ('P1CAJERO', 'Cajero', 'P1', 'p1', 'X')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('P1CAJERO', 'P1CAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_MainPOS', 'P1CAJA'), ('TDA_Payments', 'P1CAJA'), ('TDA_Coupon', 'P1CAJA')",
                 // a voucher of 10,000 to redeem with F8 (its line is the product of SPIV)
                 "INSERT INTO DOC_VALES (VALE, ESTADO, TIPO, MONTO, VENCE_EL) VALUES (98301, 'E', 'D', 10000, ADDDATE(TRUNC(SYSDATE), 30))",
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) SELECT 'SPIV', '98303' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM CG_PARAMETERS WHERE PARAMETER = 'SPIV')",
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) VALUES ('MDSE', 'NO'), ('UMDG', 'X')",
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) SELECT 'MOBA', '1' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM CG_PARAMETERS WHERE PARAMETER = 'MOBA')",
                 "INSERT INTO WMS_SOCIOS (SOCIO, NIT, NOMBRE, CLIENTE) SELECT 1, 'CF', 'Consumidor Final', 'X' FROM DUAL " +
                 "WHERE NOT EXISTS (SELECT 1 FROM WMS_SOCIOS WHERE SOCIO = 1)",
                 "INSERT INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, LLEVA_INVENTARIO, MONEDA_PRECIO_BASE, PRECIO_BASE) VALUES " +
                 "(98301, 'P1MART', 'Martillo P1', 'S', 1, 4500), (98302, 'P1FOCO', 'Foco P1', 'S', 1, 1250), (98303, 'P1VALE', 'Canje de vale P1', 'N', 1, 0)",
                 // the hammer is in store 2 too, with less stock: the sale takes it from store 1
                 "INSERT INTO WMS_INVENTARIOS (BODEGA, SKU, EXISTENCIA) VALUES (1, 98301, 20), (2, 98301, 5), (1, 98302, 50)",
                 "INSERT INTO WMS_TALONARIOS (CAJA, SERIE, NUMERO_DESDE, NUMERO_HASTA, ULTIMO_NUMERO, AVISO) VALUES (96, 'P1', 1, 100, 97, 1)");
        }

        /// <summary>
        /// Returns null when there is no row, and an empty field for NULL. Decimals are formatted
        /// with "0.##", so 9000.00 becomes "9000" and 1200.50 becomes "1200.5". For example,
        /// SITUACION 3 with a NULL FACTURADO gives "3|".
        /// </summary>
        internal static string Row(string sql)
        {
            using (OracleConnection cn = new OracleConnection(Database.Db))
            {
                cn.Open();
                using (IDataReader r = new OracleCommand(sql, cn).ExecuteReader())
                {
                    if (!r.Read()) return null;
                    return string.Join("|", Enumerable.Range(0, r.FieldCount).Select(i => r.IsDBNull(i) ? "" :
                        r.GetValue(i) is decimal ? ((decimal)r.GetValue(i)).ToString("0.##") : r.GetValue(i).ToString()));
                }
            }
        }

        static decimal Stock(int bodega, int sku)
        {
            return Convert.ToDecimal(Scalar("SELECT EXISTENCIA FROM WMS_INVENTARIOS WHERE BODEGA = " + bodega + " AND SKU = " + sku));
        }

        public PagoTests() : base("P1CAJERO")
        {
            // The result is chosen by message text. Prompts containing "intentar de nuevo" get
            // Cancel, so printing is given up; every other message gets OK.
            box.Answer = text => text.Contains("intentar de nuevo") ? DialogResult.Cancel : DialogResult.OK;
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'P1CAJERO'");
        }

        // Runs a step once on the payments form as soon as it is shown modally.
        static Timer OnPayments(Action<frmPayments> step)
        {
            // Polls every 100 ms on the UI thread while the key handler shows the form modally.
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                frmPayments f = Application.OpenForms.OfType<frmPayments>().FirstOrDefault(x => x.Modal && x.Visible);
                if (f == null) return;
                // Stopped before the step so the step runs only once, even though message boxes
                // inside it keep the timer's messages flowing.
                t.Stop();
                step(f);
            };
            t.Start();
            return t;
        }

        static void Key(frmMainPOS pos, Keys key)
        {
            // Calls the POS's private key handler directly with pos as the sender, so no focus or
            // keyboard routing is involved.
            typeof(frmMainPOS).GetMethod("frmMainPOS_KeyDown", Any).Invoke(pos, new object[] { pos, new KeyEventArgs(key) });
        }

        [Fact]
        public void F12_CashWithChange_Facturar_SavesInvoiceReceiptAndPayment_ClosesTheOrder_TakesTheStock_StartsANewOrder()
        {
            // Opens a shift with 5000 on the program's till, which sets Program.Jornada.
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "P1CAJERO", "MONTO", "5000", "CAJA", Program.Caja.ToString()), "PDV");
            decimal jornada = Program.Jornada.Value;
            frmMainPOS pos = (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false);
            try
            {
                // The quantity is set before the code is entered, so Enter adds 2 hammers: 2 ×
                // 4500 = 9000.
                pos.pos.ctlAddSkus1.txtCantidad.EditValue = 2m;
                pos.pos.ctlAddSkus1.txtSku.Text = "P1MART";
                pos.pos.ctlAddSkus1.txtSku_KeyPress(null, new KeyPressEventArgs('\r'));
                decimal pedido = pos.Order;
                Assert.Equal(9000m, pos.DsPedido.WMS_DOCUMENTOS[0].TOTAL);

                // In the payments form: cash opens by itself with the amount due; 10,000 given, then Facturar.
                string[] totales = null;
                using (Timer t = OnPayments(f =>
                {
                    ctlCash csh = (ctlCash)typeof(frmPayments).GetField("csh", Any).GetValue(f);
                    // Checks that the cash control the form holds is the one placed in
                    // panelControl3, that is, the one shown.
                    Assert.Same(csh, ((Control)typeof(frmPayments).GetField("panelControl3", Any).GetValue(f)).Controls["ctlCash"]);
                    Assert.Equal(9000m, Convert.ToDecimal(csh.rowMONTO.Properties.Value));
                    // Adds 10000 of cash against the 9000 due.
                    csh.AgregarPago(null, 10000m);
                    // The three totals are captured here, while the form is still open.
                    totales = new[] { f.rowTotal, f.rowAbonado, f.rowVuelto }.Select(x => Convert.ToDecimal(x.Properties.Value).ToString("0")).ToArray();
                    f.btnFacturar_Click(null, null);
                }))
                    Key(pos, Keys.F12);

                // 10000 given − 9000 due = 1000 change.
                Assert.Equal(new[] { "9000", "10000", "1000" }, totales);
                Assert.Empty(box.Shown);
                // The invoice is the document whose parent is the order.
                string factura = Row("SELECT DOCUMENTO, TIPO_DOCUMENTO, SITUACION, TOTAL, SALDO, SOCIO, CAJA, JORNADA, CREADO_POR FROM WMS_DOCUMENTOS " +
                                     "WHERE DOCUMENTO_PADRE = " + pedido);
                Assert.NotNull(factura);
                string doc = factura.Split('|')[0];
                // Type F, situation 3, total 9000, balance 0, partner 1, on this till and shift,
                // created by the cashier.
                Assert.Equal(doc + "|F|3|9000|0|1|" + Program.Caja + "|" + jornada + "|P1CAJERO", factura);
                // Store 1 has 20 hammers against store 2's 5, so the line goes to store 1.
                Assert.Equal("2|4500|4500|1", Row("SELECT CANTIDAD, PRECIO_UNITARIO, PRECIO_UNITARIO_PONDERADO, BODEGA FROM WMS_SKUS_X_DOCUMENTO WHERE DOCUMENTO = " + doc));
                string recibo = Row("SELECT DOCUMENTO, TIPO_DOCUMENTO, TOTAL FROM WMS_DOCUMENTOS WHERE DOCUMENTO_PADRE = " + doc);
                // The receipt hangs from the invoice and records 9000, the amount applied, not the
                // 10000 handed over.
                Assert.Equal("R|9000", recibo.Substring(recibo.IndexOf('|') + 1));
                string r = recibo.Split('|')[0];
                Assert.Equal("F|9000", Row("SELECT TIPO_DOCUMENTO, VALOR FROM DOC_ABONO_DOCUMENTOS WHERE RECIBO = " + r + " AND DOCUMENTO = " + doc));
                // VALOR is the 9000 applied and PAGADO the 10000 given; the 1000 difference is the
                // change. The rate and currency are both 1.
                Assert.Equal("1|3|9000|10000|1|1|10000", Row("SELECT LINEA, TIPO_PAGO, VALOR, PAGADO, TASA_CAMBIO, MONEDA, VALOR_MONEDA FROM WMS_PAGO_DOCUMENTOS WHERE DOCUMENTO = " + r));
                // the order: invoiced, its line too; the stock out of store 1; the time at the till ended
                Assert.Equal("4", Row("SELECT SITUACION FROM WMS_DOCUMENTOS WHERE DOCUMENTO = " + pedido));
                // FACTURADO equals the 2 units invoiced.
                Assert.Equal("2", Row("SELECT FACTURADO FROM WMS_SKUS_X_DOCUMENTO WHERE DOCUMENTO = " + pedido));
                // 20 − 2 = 18 in store 1. Store 2 keeps its 5.
                Assert.Equal(18m, Stock(1, 98301));
                Assert.Equal(5m, Stock(2, 98301));
                Assert.Equal("0", Row("SELECT COUNT(1) FROM WMS_TIEMPOS_DOCUMENTO WHERE FIN IS NULL AND DOCUMENTO = " + pedido));
                // the screen is ready for the next sale; the same order cannot be invoiced again
                Assert.Equal(0, pos.DsPedido.WMS_DOCUMENTOS.Count);
                // The order now counts as processed, the check that keeps it from being invoiced
                // twice.
                Assert.Equal(1, Convert.ToInt32(CApp.bll.GetSingleValue("DocumentoProcesado", Params("DOCUMENTO", pedido.ToString()), "PDV")));
            }
            finally
            {
                pos.Dispose();
            }
        }

        [Fact]
        public void F12_AVoucherCoveringTheOrderInvoicesIt_TheNextOrderIsPaidOnThePaymentScreen()
        {
            // The opening amount of 0 is enough here, since the first order needs no cash.
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "P1CAJERO", "MONTO", "0", "CAJA", Program.Caja.ToString()), "PDV");
            Program.FOVC = "D";  // vouchers redeemed with F8
            frmMainPOS pos = PantallaPos.Pos();
            try
            {
                PantallaPos.Type(pos, "P1MART");
                // The first order is one hammer at 4500; the 10,000 voucher covers it.
                decimal primero = pos.Order;
                // F8 with the voucher; the balance dialog accepted; F12 on the total of zero invoices it at once
                using (Timer g = PantallaPos.Answer<RallaTor.Tienda.Dialogs.Refunds.dlgGiftCard>(d => d.Controls.OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.DialogResult == DialogResult.None).PerformClick()))
                using (Timer c = PantallaPos.Answer<dlgCoupon>(d =>
                {
                    // Enters the voucher seeded by the static constructor.
                    d.Controls.OfType<DevExpress.XtraEditors.TextEdit>().Single().EditValue = "98301";
                    // Clicks the first button whose DialogResult is None, so its handler runs
                    // instead of the dialog simply closing.
                    d.Controls.OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.DialogResult == DialogResult.None).PerformClick();
                }))
                    Key(pos, Keys.F8);
                Key(pos, Keys.F12);
                // After the first order is invoiced, typing a product starts a second order.
                PantallaPos.Type(pos, "P1FOCO");
                decimal segundo = pos.Order;
                using (Timer t = OnPayments(f =>
                {
                    ((ctlCash)typeof(frmPayments).GetField("csh", Any).GetValue(f)).AgregarPago(null, 1250m);
                    f.btnFacturar_Click(null, null);
                }))
                    Key(pos, Keys.F12);
                // Both totals come back in one row: 0 for the voucher-paid invoice and 1250 for
                // the bulb paid in cash.
                Assert.Equal("0|1250", Row("SELECT (SELECT TOTAL FROM WMS_DOCUMENTOS WHERE TIPO_DOCUMENTO = 'F' AND DOCUMENTO_PADRE = " + primero + "), " +
                                           "(SELECT TOTAL FROM WMS_DOCUMENTOS WHERE TIPO_DOCUMENTO = 'F' AND DOCUMENTO_PADRE = " + segundo + ") FROM DUAL"));
            }
            finally
            {
                pos.Dispose();
            }
        }

        // The datasets as frmPayments builds them (CreateInvoice, CreateReceipt, ctlCash.Cash) for an order of till 96.
        static object[] Venta(out decimal pedido, out decimal factura, out decimal recibo, string sku = "98302", decimal cantidad = 3, decimal precio = 1250)
        {
            // The order number comes from the same sequence as the invoice and receipt numbers.
            pedido = Convert.ToDecimal(CApp.GetSecuence("WMS_S_DOCUMENTO"));
            // The header's TOTAL is cantidad × precio, 3 × 1250 = 3750 by default, even though the
            // line carries a discount of 150. The line has no store until ReubicAut assigns one.
            Exec("INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, SITUACION, SOCIO, CAJA, TOTAL, USUARIO1) VALUES (" + pedido + ", 'P', 3, 1, 96, " + cantidad * precio + ", 'P1CAJERO')",
                 "INSERT INTO WMS_SKUS_X_DOCUMENTO (DOCUMENTO, LINEA, SKU, CANTIDAD, PRECIO_UNITARIO, DESCUENTO) VALUES (" + pedido + ", 1, " + sku + ", " + cantidad + ", " + precio + ", 150)");
            // Assigns the line's store before the datasets are loaded, so the copied invoice line
            // carries it.
            CApp.bll.ExecuteSql("ReubicAut", Params("DOCUMENTO", pedido.ToString()), "PDV");
            DsPDV dsPedido = new DsPDV(), dsFactura = new DsPDV(), dsRecibo = new DsPDV();
            // Loads the order's header and lines, by order number, into one dataset.
            foreach (string tabla in new[] { dsPedido.WMS_DOCUMENTOS.TableName, dsPedido.WMS_SKUS_X_DOCUMENTO.TableName })
                Helpers.Merge(CApp.bll.getTypedDataSet(typeof(DsPDV), tabla, Params("DOCUMENTO", pedido.ToString())), dsPedido);
            dsPedido.WMS_DOCUMENTOS[0].SetGRID_POSNull();

            factura = Convert.ToDecimal(CApp.GetSecuence("WMS_S_DOCUMENTO"));
            DsPDV.WMS_DOCUMENTOSRow f = dsFactura.WMS_DOCUMENTOS.NewWMS_DOCUMENTOSRow();
            f.DOCUMENTO = factura; f.SOCIO = 1; f.DOCUMENTO_PADRE = pedido; f.FECHA_EMISION = DateTime.Now; f.TIPO_DOCUMENTO = "F";
            // The invoice gets no series or number here; Facturacion assigns them from till 96's
            // book.
            f.SITUACION = 3; f.TOTAL = dsPedido.WMS_DOCUMENTOS[0].TOTAL; f.CREADO_POR = f.USUARIO1 = "P1CAJERO"; f.CAJA = 96;
            dsFactura.WMS_DOCUMENTOS.AddWMS_DOCUMENTOSRow(f);
            DsPDV.WMS_SKUS_X_DOCUMENTORow o = dsPedido.WMS_SKUS_X_DOCUMENTO[0];
            DsPDV.WMS_SKUS_X_DOCUMENTORow l = dsFactura.WMS_SKUS_X_DOCUMENTO.NewWMS_SKUS_X_DOCUMENTORow();
            // The invoice line copies the order line field by field, including the store that
            // ReubicAut set.
            l.DOCUMENTO = factura; l.LINEA = o.LINEA; l.SKU = o.SKU; l.CANTIDAD = o.CANTIDAD; l.PRECIO_UNITARIO = o.PRECIO_UNITARIO;
            l.DESCUENTO = o.DESCUENTO; l.BODEGA = o.BODEGA; l.CREADO_POR = "P1CAJERO";
            dsFactura.WMS_SKUS_X_DOCUMENTO.AddWMS_SKUS_X_DOCUMENTORow(l);

            recibo = Convert.ToDecimal(CApp.GetSecuence("WMS_S_DOCUMENTO"));
            DsPDV.WMS_DOCUMENTOSRow r = dsRecibo.WMS_DOCUMENTOS.NewWMS_DOCUMENTOSRow();
            // The receipt's parent is the invoice, and its total equals the invoice's.
            r.DOCUMENTO = recibo; r.SOCIO = 1; r.TIPO_DOCUMENTO = "R"; r.TOTAL = f.TOTAL; r.DOCUMENTO_PADRE = factura;
            r.USUARIO1 = r.CREADO_POR = "P1CAJERO"; r.CAJA = 96;
            dsRecibo.WMS_DOCUMENTOS.AddWMS_DOCUMENTOSRow(r);
            DsPDV.DOC_ABONO_DOCUMENTOSRow a = dsRecibo.DOC_ABONO_DOCUMENTOS.NewDOC_ABONO_DOCUMENTOSRow();
            // This applies the receipt's whole total to the invoice.
            a.DOCUMENTO = factura; a.RECIBO = recibo; a.VALOR = r.TOTAL; a.TIPO_DOCUMENTO = "F";
            dsRecibo.DOC_ABONO_DOCUMENTOS.AddDOC_ABONO_DOCUMENTOSRow(a);
            DsPDV.WMS_PAGO_DOCUMENTOSRow p = dsRecibo.WMS_PAGO_DOCUMENTOS.NewWMS_PAGO_DOCUMENTOSRow();
            // The payment's line number comes from SiguienteLineaPago for this receipt.
            p.DOCUMENTO = recibo; p.TIPO_PAGO = 3; p.LINEA = Convert.ToDecimal(CApp.bll.GetSingleValue("SiguienteLineaPago", Params("DOCUMENTO", recibo.ToString()), "PDV"));
            // VALOR is the 3750 applied, while 5000 is handed over in currency 1 at rate 1.
            p.VALOR = r.TOTAL; p.PAGADO = 5000; p.TASA_CAMBIO = 1; p.MONEDA = 1; p.VALOR_MONEDA = 5000; p.FECHA = DateTime.Now;
            dsRecibo.WMS_PAGO_DOCUMENTOS.AddWMS_PAGO_DOCUMENTOSRow(p);
            // Order, invoice and receipt take the first three positions; a null and three empty
            // DsPDV fill the rest.
            return new object[] { dsPedido, dsFactura, dsRecibo, null, new DsPDV(), new DsPDV(), new DsPDV() };
        }

        [Fact]
        public void Facturacion_NumbersTheInvoiceFromTheTillsBook_WeighsItsPrices_WarnsWhenTheBookRunsOut()
        {
            decimal pedido, factura, recibo;
            decimal antes = Stock(1, 98302);
            // The book's last used number was 97, so this invoice takes 98.
            CApp.bll.RemoteExecute("PDV", "Facturacion", Venta(out pedido, out factura, out recibo));
            // the book's next number (98 of 100); the invoice paid in full; per unit: 1250 less 150 / 3
            Assert.Equal("P1|98|0|4", Row("SELECT SERIE, NO_DOCUMENTO, SALDO, (SELECT SITUACION FROM WMS_DOCUMENTOS WHERE DOCUMENTO = " + pedido + ") " +
                                         "FROM WMS_DOCUMENTOS WHERE DOCUMENTO = " + factura));
            // Weighted price: (3 × 1250 − 150) / 3 = 1200. Weighted discount: 150 / 3 = 50. The
            // order line is marked with the 3 units invoiced.
            Assert.Equal("1200|50|3", Row("SELECT PRECIO_UNITARIO_PONDERADO, DESCUENTO_PONDERADO, (SELECT FACTURADO FROM WMS_SKUS_X_DOCUMENTO " +
                                          "WHERE DOCUMENTO = " + pedido + ") FROM WMS_SKUS_X_DOCUMENTO WHERE DOCUMENTO = " + factura));
            // Store 1 is the only store with bulbs, so the 3 units leave it.
            Assert.Equal(antes - 3, Stock(1, 98302));
            // 2 numbers left, warned at 1 or fewer: valid; after the next invoice 1 left (0 after one more): not valid
            Assert.Equal("1", CApp.bll.GetSingleValue("TalonarioValido", Params("CAJA", "96"), "PDV").ToString());
            CApp.bll.RemoteExecute("PDV", "Facturacion", Venta(out pedido, out factura, out recibo));
            // The next number in the book, 99.
            Assert.Equal("99", Row("SELECT NO_DOCUMENTO FROM WMS_DOCUMENTOS WHERE DOCUMENTO = " + factura));
            Assert.Equal("0", CApp.bll.GetSingleValue("TalonarioValido", Params("CAJA", "96"), "PDV").ToString());
            Assert.Equal(0m, Convert.ToDecimal(CApp.bll.GetSingleValue("FacturasRestantes", Params("CAJA", "96"), "PDV")));
        }

        [Fact]
        public void Facturacion_AStepFails_NothingIsSaved_NorTheOrderClosed_NorTheStockTaken_NorABookNumberUsed()
        {
            decimal pedido, factura, recibo;
            decimal antes = Stock(1, 98302);
            // Saved so the end of the test can check that no book number was consumed.
            object ultimo = Scalar("SELECT ULTIMO_NUMERO FROM WMS_TALONARIOS WHERE CAJA = 96");
            object[] datos = Venta(out pedido, out factura, out recibo);
            // GuardarSeries, the last step for the invoice, copies the order's serial into one the invoice already has
            Exec("INSERT INTO WMS_SERIES_X_DOCUMENTO (DOCUMENTO, LINEA, SERIE) VALUES (" + pedido + ", 1, 'S1'), (" + factura + ", 1, 'S1')");
            // ThrowsAny accepts whatever exception type the remote call raises.
            Assert.ThrowsAny<Exception>(() => CApp.bll.RemoteExecute("PDV", "Facturacion", datos));
            Assert.Equal("0", Row("SELECT COUNT(1) FROM WMS_DOCUMENTOS WHERE DOCUMENTO IN (" + factura + ", " + recibo + ")"));
            Assert.Equal("0", Row("SELECT COUNT(1) FROM WMS_PAGO_DOCUMENTOS WHERE DOCUMENTO = " + recibo));
            Assert.Equal("0", Row("SELECT COUNT(1) FROM WMS_SKUS_X_DOCUMENTO WHERE DOCUMENTO = " + factura));
            // The order keeps situation 3, and its line's FACTURADO stays NULL, shown as the empty
            // field after the pipe.
            Assert.Equal("3|", Row("SELECT d.SITUACION, l.FACTURADO FROM WMS_DOCUMENTOS d, WMS_SKUS_X_DOCUMENTO l " +
                                   "WHERE l.DOCUMENTO = d.DOCUMENTO AND d.DOCUMENTO = " + pedido));
            Assert.Equal(antes, Stock(1, 98302));
            // The raw values are compared, so even a change of type would fail.
            Assert.Equal(ultimo, Scalar("SELECT ULTIMO_NUMERO FROM WMS_TALONARIOS WHERE CAJA = 96"));
        }

        [Fact]
        public void BeforePaying_LinesGoToTheStoreWithMostStock_TheStockCheckNamesTheProductShortInItsStore()
        {
            decimal pedido = Convert.ToDecimal(CApp.GetSecuence("WMS_S_DOCUMENTO"));
            Exec("INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, SITUACION, SOCIO) VALUES (" + pedido + ", 'P', 3, 1)",
                 "INSERT INTO WMS_SKUS_X_DOCUMENTO (DOCUMENTO, LINEA, SKU, CANTIDAD, BODEGA) VALUES (" + pedido + ", 1, 98301, 6, NULL), " +
                 "(" + pedido + ", 2, 98301, 6, 2), (" + pedido + ", 3, 98302, 1, NULL)");
            QueryParams qp = Params("DOCUMENTO", pedido.ToString());
            CApp.bll.ExecuteSql("ReubicAut", qp, "PDV");
            Assert.Equal("1|2|1", Row("SELECT (SELECT BODEGA FROM WMS_SKUS_X_DOCUMENTO WHERE LINEA = 1 AND DOCUMENTO = " + pedido + "), " +
                                      "(SELECT BODEGA FROM WMS_SKUS_X_DOCUMENTO WHERE LINEA = 2 AND DOCUMENTO = " + pedido + "), " +
                                      "(SELECT BODEGA FROM WMS_SKUS_X_DOCUMENTO WHERE LINEA = 3 AND DOCUMENTO = " + pedido + ") FROM DUAL"));
            // 6 hammers in store 2, which has 5: short; in store 1 they fit
            Assert.Equal("P1MART Martillo P1", CApp.bll.GetSingleValue("ValidarExistenciaFacturar", qp, "PDV").ToString());
            // 5 hammers fit exactly the 5 in store 2.
            Exec("UPDATE WMS_SKUS_X_DOCUMENTO SET CANTIDAD = 5 WHERE LINEA = 2 AND DOCUMENTO = " + pedido);
            // An empty result means every line fits its store.
            Assert.Equal("", CApp.bll.GetSingleValue("ValidarExistenciaFacturar", qp, "PDV").ToString());
            Assert.Equal("", CApp.bll.GetSingleValue("ValidarExistInsumos", qp, "PDV").ToString());
            // The order is still in situation 3 and not yet processed.
            Assert.Equal("3", CApp.bll.GetSingleValue("SituacionDocumento", qp, "PDV").ToString());
            Assert.Equal(0, Convert.ToInt32(CApp.bll.GetSingleValue("DocumentoProcesado", qp, "PDV")));
        }

    }
}
