/*
 * Sells products through frmPayments and returns them in refund mode. It checks the documents,
 * payments, stock, shift cash and printed tickets that each kind of settlement leaves, and the
 * cases the return dialog refuses. The static constructor seeds the cashier, its module rights,
 * two products, the voucher and credit-note formats and the return parameters. Each instance
 * closes the old shift and opens one with 20,000. Vender yields an invoice as "serie|number",
 * Devolver enters one unit while a step drives dlgRefundInvoice, and Row reads the results as
 * '|'-joined text.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RallaTor.GUI;
using RallaTor.GUI.Dialogs.MessageBoxes;
using RallaTor.Tienda;
using RallaTor.Tienda.Dialogs.Refunds;
using RallaTor.Tienda.MainForms;
using RallaTor.Tienda.MainForms.Controls;
using RallaTor.Tienda.MainForms.Finders;
using RallaTor.Tienda.MainForms.Forms;
using Xunit;
using static RallaTor.Tests.Data.Database;

namespace RallaTor.Tests.Tienda
{
    // Returns (POS F7, then the product: dlgRefundInvoice) of goods sold and invoiced through frmPayments, settled
    // with F12 (dlgRefundType): in cash (its credit note printed in format 985), with a voucher (frmCoupons, printed in its
    // voucher format 984), as credit to an invoice on credit (98410); and the mistakes the return dialog refuses.
    // Its own cashier, product, till book and shift.
    public class DevolucionTests : ScreenTest
    {
        static DevolucionTests()
        {
            // Deletes this class's rows first so a rerun starts from the same state. DVFD and PVCF
            // are deleted and inserted again so this class's values hold. MOBA, MDSE and UMDG are
            // only added where they are missing.
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'R1CAJERO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'R1CAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'R1CAJERO'",
                 "DELETE FROM WMS_SKUS WHERE SKU BETWEEN 98401 AND 98402",
                 "DELETE FROM WMS_INVENTARIOS WHERE SKU BETWEEN 98401 AND 98402",
                 "DELETE FROM CG_PARAMETERS WHERE PARAMETER IN ('DVFD', 'PVCF')",
                 "DELETE FROM CG_REF_CODES WHERE RV_DOMAIN = 'DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'VA'",
                 "DELETE FROM PAR_FORMATO_IMPRESIONES WHERE IMPRESION IN (984, 985)",
                 "DELETE FROM PAR_COLUMNAS_FORMATO WHERE IMPRESION IN (984, 985)",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD, VENDEDOR) VALUES ('R1CAJERO', 'Cajero', 'R1', 'r1', 'X')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('R1CAJERO', 'R1CAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_MainPOS', 'R1CAJA'), ('TDA_Payments', 'R1CAJA'), " +
                 "('TDA_RefundInvoice', 'R1CAJA'), ('TDA_FindInvoice', 'R1CAJA'), ('TDA_DevolEfectivo', 'R1CAJA'), " +
                 "('TDA_DEV_EFECTIVO', 'R1CAJA'), ('TDA_DEV_VALE', 'R1CAJA'), ('TDA_DevolETiendas', 'R1CAJA'), ('TDA_DEV_ACREDITAR', 'R1CAJA')",
                 // the refund voucher (VA) printed on the ticket printer in the voucher format: its number, name and amount
                 "INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC02, RV_MPNC03, RV_MPCC00, RV_MPCC02) VALUES " +
                 "('DOCUMENTOS TIENDA', 'VA', 'Vale por devolución', 1, 2, 'Ticket', '984')",
                 "INSERT INTO PAR_FORMATO_IMPRESIONES (IMPRESION, SECUENCIA, VARIABLE, VALOR, TIPO_LETRA, TAMAÑO, ALINEACION) VALUES " +
                 "(984, 1, 1, 'VALE R1', 'Courier New', 8, 3), (984, 2, 30, NULL, 'Courier New', 8, 3), (984, 3, 31, NULL, 'Courier New', 8, 3), " +
                 "(984, 4, 34, NULL, 'Courier New', 8, 3)",
                 "INSERT INTO PAR_COLUMNAS_FORMATO (IMPRESION, SECUENCIA, COLUMNA, ALINEACION, ANCHO, ENCABEZADO, TAMAÑO, TIPO_LETRA, ALINEACIONE, ANCHOE, TAMAÑOE, TIPO_LETRAE) " +
                 "SELECT 984, SECUENCIA, 1, 1, 200, CASE VARIABLE WHEN 30 THEN 'Vale No. ' WHEN 31 THEN 'A nombre de: ' WHEN 34 THEN 'Monto: ' END, 8, " +
                 "'Courier New', 1, 200, 8, 'Courier New' FROM PAR_FORMATO_IMPRESIONES WHERE IMPRESION = 984",
                 // the credit note: the invoice it refunds and the return's reason (one the dialog offers)
                 "INSERT INTO PAR_FORMATO_IMPRESIONES (IMPRESION, SECUENCIA, VARIABLE, VALOR, TIPO_LETRA, TAMAÑO, ALINEACION) VALUES " +
                 "(985, 1, 1, 'NOTA R1', 'Courier New', 8, 3), (985, 2, 829, NULL, 'Courier New', 8, 3), (985, 3, 824, NULL, 'Courier New', 8, 3)",
                 "INSERT INTO PAR_COLUMNAS_FORMATO (IMPRESION, SECUENCIA, COLUMNA, ALINEACION, ANCHO, ENCABEZADO, TAMAÑO, TIPO_LETRA, ALINEACIONE, ANCHOE, TAMAÑOE, TIPO_LETRAE) " +
                 "SELECT 985, SECUENCIA, 1, 1, 200, CASE VARIABLE WHEN 829 THEN 'Factura: ' WHEN 824 THEN 'Motivo: ' END, 8, " +
                 "'Courier New', 1, 200, 8, 'Courier New' FROM PAR_FORMATO_IMPRESIONES WHERE IMPRESION = 985",
                 "INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) VALUES ('MOTIVO DEVOLUCION POS', '84', 'No era lo que buscaba R1')",
                 // returns within 30 days; vouchers also for the final consumer
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) VALUES ('DVFD', '30'), ('PVCF', 'S')",
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) SELECT p, v FROM (SELECT 'MOBA' p, '1' v UNION ALL SELECT 'MDSE', 'NO' UNION ALL SELECT 'UMDG', 'X') t " +
                 "WHERE NOT EXISTS (SELECT 1 FROM CG_PARAMETERS c WHERE c.PARAMETER = t.p)",
                 "INSERT INTO WMS_SOCIOS (SOCIO, NIT, NOMBRE, CLIENTE) SELECT 1, 'CF', 'Consumidor Final', 'X' FROM DUAL " +
                 "WHERE NOT EXISTS (SELECT 1 FROM WMS_SOCIOS WHERE SOCIO = 1)",
                 "INSERT INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, LLEVA_INVENTARIO, MONEDA_PRECIO_BASE, PRECIO_BASE) VALUES " +
                 "(98401, 'R1MART', 'Martillo R1', 'S', 1, 4500), (98402, 'R1FOCO', 'Foco R1', 'S', 1, 1250)",
                 "INSERT INTO WMS_INVENTARIOS (BODEGA, SKU, EXISTENCIA) VALUES (1, 98401, 10), (1, 98402, 10)");
        }

        public DevolucionTests() : base("R1CAJERO")
        {
            box.Answer = text => text.Contains("intentar de nuevo") ? DialogResult.Cancel : DialogResult.OK;
            // Closes any shift left open so that OpenPOS opens a new one with 20,000, the opening
            // amount the cash check below starts from. The till book is added only when the till
            // has none.
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'R1CAJERO'",
                 "INSERT INTO WMS_TALONARIOS (CAJA, SERIE, NUMERO_DESDE, NUMERO_HASTA, ULTIMO_NUMERO, AVISO) SELECT " + Program.Caja +
                 ", 'R1', 1, 100000, 0, 1 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM WMS_TALONARIOS WHERE CAJA = " + Program.Caja + ")");
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "R1CAJERO", "MONTO", "20000", "CAJA", Program.Caja.ToString()), "PDV");
        }

        static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, Any).Invoke(o, args);
        }

        static void Key(frmMainPOS pos, Keys key) { Call(pos, "frmMainPOS_KeyDown", pos, new KeyEventArgs(key)); }

        /// <summary>
        /// Types the quantity and the code, then feeds Enter to the code box, which adds the line
        /// to the current order.
        /// </summary>
        static void Entrar(frmMainPOS pos, string sku, decimal cantidad)
        {
            pos.pos.ctlAddSkus1.txtCantidad.EditValue = cantidad;
            pos.pos.ctlAddSkus1.txtSku.Text = sku;
            pos.pos.ctlAddSkus1.txtSku_KeyPress(null, new KeyPressEventArgs('\r'));
        }

        /// <summary>
        /// Reads the stock of bodega 1; Convert.ToDecimal reads a null result as 0.
        /// </summary>
        static decimal Stock(int sku) { return Convert.ToDecimal(Scalar("SELECT EXISTENCIA FROM WMS_INVENTARIOS WHERE BODEGA = 1 AND SKU = " + sku)); }

        /// <summary>
        /// Opens its own connection and reads only the first row. The columns are joined by '|',
        /// nulls become empty text and decimals keep at most two decimals, so a row 4500, 0, 'D'
        /// reads "4500|0|D". With no row it answers null, which the tests use to show that nothing
        /// was saved.
        /// </summary>
        static string Row(string sql)
        {
            using (var cn = new System.Data.OracleClient.OracleConnection(Db))
            {
                cn.Open();
                using (var r = new System.Data.OracleClient.OracleCommand(sql, cn).ExecuteReader())
                    return !r.Read() ? null : string.Join("|", Enumerable.Range(0, r.FieldCount).Select(i => r.IsDBNull(i) ? "" :
                        r.GetValue(i) is decimal ? ((decimal)r.GetValue(i)).ToString("0.##") : r.GetValue(i).ToString()));
            }
        }

        // Sells and invoices (F12, cash) the units of the product; the invoice's series|number.
        static string Vender(frmMainPOS pos, string sku, decimal cantidad)
        {
            Entrar(pos, sku, cantidad);
            // The total is read before paying, so the cash given matches it exactly; two bulbs,
            // for example, give 2,500.
            decimal pedido = pos.Order, total = pos.DsPedido.WMS_DOCUMENTOS[0].TOTAL;
            using (On<frmPayments>(f =>
            {
                ((ctlCash)typeof(frmPayments).GetField("csh", Any).GetValue(f)).AgregarPago(null, total);
                f.btnFacturar_Click(null, null);
            }))
                Key(pos, Keys.F12);
            // The invoice's series and number joined by '|', the form that Factura splits.
            return Row("SELECT SERIE || '|' || NO_DOCUMENTO FROM WMS_DOCUMENTOS WHERE TIPO_DOCUMENTO = 'F' AND DOCUMENTO_PADRE = " + pedido);
        }

        // F7 (refund mode) and the product: the step runs on the return dialog; true when the line went in.
        static bool Devolver(frmMainPOS pos, string sku, Action<dlgRefundInvoice> step)
        {
            // F7 switches refund mode, so it is pressed only while the mode is off; a second
            // return in the same test keeps the mode on.
            if (!pos.refundEnabled) Key(pos, Keys.F7);
            // Counting the lines before and after shows whether the dialog let the line in,
            // whatever messages it showed.
            int lineas = pos.DsPedido.TDA_DETALLE_PEDIDO.Count;
            // The step runs on the dialog that entering the product opens.
            using (On(step))
                Entrar(pos, sku, 1);
            return pos.DsPedido.TDA_DETALLE_PEDIDO.Count > lineas;
        }

        static void Factura(dlgRefundInvoice d, string factura)
        {
            // Loads the invoice given as "serie|number".
            Call(d, "getInvoiceData", factura.Split('|')[0], factura.Split('|')[1]);
        }

        [Fact]
        public void F7_TheInvoiceFoundAndChosen_F12_Cash_SavesTheRefund_PutsTheStockBack_TakesTheCashOut_TheSameUnitCannotBeReturnedAgain()
        {
            frmMainPOS pos = (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false);
            try
            {
                // The stock before the sale, which the refund must restore.
                decimal antes = Stock(98401);
                string factura = Vender(pos, "R1MART", 1);
                // The invoice's internal document number, which the refund's lines must point back
                // to.
                decimal documento = Convert.ToDecimal(Scalar("SELECT DOCUMENTO FROM WMS_DOCUMENTOS WHERE TIPO_DOCUMENTO = 'F' AND SERIE || '|' || NO_DOCUMENTO = '" + factura + "'"));
                Assert.Equal(antes - 1, Stock(98401));

                // F2 in the return dialog: the finder lists the product's invoices; the first (latest) is chosen
                string[] listadas = null;
                // btnBuscar_Click inside the return step below opens this finder; the handler
                // records each listed invoice as series|number and chooses one.
                using (On<frmFindInvoice>(f =>
                {
                    DataGridView grid = (DataGridView)typeof(frmBuscar).GetField("grid", Any).GetValue(f);
                    listadas = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["SERIE"].Value + "|" + r.Cells["NO_DOCUMENTO"].Value).ToArray();
                    typeof(frmBuscar).GetMethod("Elegir", Any).Invoke(f, null);
                    f.DialogResult = DialogResult.OK;
                }))
                    Assert.True(Devolver(pos, "R1MART", d => { Call(d, "btnBuscar_Click", null, null); Call(d, "btnAceptar_Click", null, null); }));
                // The invoice just sold is listed first.
                Assert.Equal(factura, listadas[0]);
                decimal pedido = pos.Order;
                // One hammer at 4,500 returned makes the order's total negative.
                Assert.Equal(-4500m, pos.DsPedido.WMS_DOCUMENTOS[0].TOTAL);
                // The returned line points at the invoice it came from.
                Assert.Equal(documento, pos.DsPedido.WMS_SKUS_X_DOCUMENTO[0].DOCUMENTO_PADRE3);

                // F12 on the negative total: dlgRefundType, F10 cash
                using (On<dlgRefundType>(d => Call(d, "dlgRefundType_KeyDown", d, new KeyEventArgs(Keys.F10))))
                    Key(pos, Keys.F12);

                string devolucion = Row("SELECT DOCUMENTO FROM WMS_DOCUMENTOS WHERE TIPO_DOCUMENTO = 'D' AND DOCUMENTO_PADRE = " + pedido);
                Assert.NotNull(devolucion);
                Assert.Equal("4500|0|D|" + documento + "|" + Program.Jornada, Row("SELECT TOTAL, SALDO, TIPO_PAGO, DOCUMENTO_PADRE2, JORNADA FROM WMS_DOCUMENTOS WHERE DOCUMENTO = " + devolucion));
                Assert.Equal("1|4500|" + documento + "|1", Row("SELECT CANTIDAD, PRECIO_UNITARIO, DOCUMENTO_PADRE3, LINEA_PADRE3 FROM WMS_SKUS_X_DOCUMENTO WHERE DOCUMENTO = " + devolucion));
                // The cash paid out is stored as a negative payment of type 3.
                Assert.Equal("3|-4500", Row("SELECT TIPO_PAGO, VALOR FROM WMS_PAGO_DOCUMENTOS WHERE DOCUMENTO = " + devolucion));
                // The hammer is back, so the stock equals its value before the sale.
                Assert.Equal(antes, Stock(98401));
                Assert.Equal("4", Row("SELECT SITUACION FROM WMS_DOCUMENTOS WHERE DOCUMENTO = " + pedido));
                // the shift's cash: 20,000 opening + 4,500 sold - 4,500 refunded
                Assert.Equal(20000m, Convert.ToDecimal(CApp.bll.GetSingleValue("MontoenCaja", Params("JORNADA", Program.Jornada.ToString(), "CAJA", Program.Caja.ToString()), "PDV")));
                // After saving, the POS holds no order.
                Assert.Equal(0, pos.DsPedido.WMS_DOCUMENTOS.Count);

                // the unit sold was returned: the invoice has none left
                box.Shown.Clear();
                // The invoice has no hammer left to return. After the refusal the step cancels the
                // dialog so that entering the product returns, and no line is added.
                Assert.False(Devolver(pos, "R1MART", d => { Factura(d, factura); Call(d, "btnAceptar_Click", null, null); d.DialogResult = DialogResult.Cancel; }));
                Assert.Equal(new[] { "La cantidad disponible es insuficiente para efectuar la devolución" }, box.Shown);
            }
            finally
            {
                pos.Dispose();
            }
        }

        [Fact]
        public void F12_Cash_TheCreditNotePrintsTheInvoiceItRefundsAndTheReasonChosen()
        {
            // Credit notes print through ref code NC, which points at format 985 for this test and
            // is removed again in finally.
            Exec("DELETE FROM CG_REF_CODES WHERE RV_DOMAIN = 'DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'NC'",
                 "INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC02, RV_MPNC03, RV_MPCC00, RV_MPCC02) VALUES " +
                 "('DOCUMENTOS TIENDA', 'NC', 'Nota de crédito', 1, 2, 'Ticket', '985')");
            frmMainPOS pos = (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false);
            try
            {
                string factura = Vender(pos, "R1FOCO", 1);
                Assert.True(Devolver(pos, "R1FOCO", d =>
                {
                    Factura(d, factura);
                    ((DevExpress.XtraVerticalGrid.Rows.EditorRow)typeof(dlgRefundInvoice).GetField("rowMotivo", Any).GetValue(d)).Properties.Value = "84";
                    Call(d, "btnAceptar_Click", null, null);
                }));
                // The ticket files that exist before F12, handed to TicketTests.Printed together
                // with the ticket's first line.
                string[] impresos = System.IO.Directory.GetFiles(TicketTests.PrintedDir, "TICKET-*.txt");
                using (On<dlgRefundType>(d => Call(d, "dlgRefundType_KeyDown", d, new KeyEventArgs(Keys.F10))))
                    Key(pos, Keys.F12);

                // The note shows the invoice as "serie-number" and shows the reason's meaning
                // rather than its code.
                Assert.Equal(new[] { "NOTA R1", "Factura: " + factura.Replace('|', '-'), "Motivo: No era lo que buscaba R1" }, TicketTests.Printed(impresos, "NOTA R1"));
            }
            finally
            {
                Exec("DELETE FROM CG_REF_CODES WHERE RV_DOMAIN = 'DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'NC'");
                pos.Dispose();
            }
        }

        [Fact]
        public void F12_Voucher_IssuesTheVoucherForTheAmount_WithTheRefund_PrintsItInTheVoucherFormat()
        {
            frmMainPOS pos = (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false);
            try
            {
                decimal antes = Stock(98402);
                // Two bulbs are sold and one is returned: if antes is 10, the sale leaves 8 and
                // the return 9, one below antes.
                string factura = Vender(pos, "R1FOCO", 2);
                Assert.True(Devolver(pos, "R1FOCO", d => { Factura(d, factura); Call(d, "btnAceptar_Click", null, null); }));
                decimal pedido = pos.Order;
                string[] impresos = System.IO.Directory.GetFiles(TicketTests.PrintedDir, "TICKET-*.txt");
                using (On<frmCoupons>(f =>
                {
                    // The voucher form opens with the returned amount, one bulb at 1,250, in the
                    // current culture's n2 format.
                    Assert.Equal(1250m.ToString("n2"), ((Control)typeof(frmCoupons).GetField("txtMonto", Any).GetValue(f)).Text);
                    ((Control)typeof(frmCoupons).GetField("txtNombre", Any).GetValue(f)).Text = "Ana O'Neil";
                    ((IButtonControl)f.AcceptButton).PerformClick();
                }))
                using (On<dlgRefundType>(d => Call(d, "dlgRefundType_KeyDown", d, new KeyEventArgs(Keys.F12))))
                    Key(pos, Keys.F12);

                string devolucion = Row("SELECT DOCUMENTO FROM WMS_DOCUMENTOS WHERE TIPO_DOCUMENTO = 'D' AND DOCUMENTO_PADRE = " + pedido);
                Assert.NotNull(devolucion);
                string vale = Row("SELECT VALE FROM DOC_VALES WHERE DEVOLUCION = " + devolucion);
                // The voucher row holds the return's amount, the name typed and this shift.
                Assert.Equal("E|D|1250|Ana O'Neil|" + Program.Jornada, Row("SELECT ESTADO, TIPO, MONTO, A_NOMBRE_DE, JORNADA FROM DOC_VALES WHERE VALE = " + vale));
                // The refund is paid as payment type 6, which carries the voucher's number.
                Assert.Equal("6|-1250|" + vale, Row("SELECT TIPO_PAGO, VALOR, VALE FROM WMS_PAGO_DOCUMENTOS WHERE DOCUMENTO = " + devolucion));
                // The voucher's ticket is found by its number line.
                Assert.Equal(new[] { "VALE R1", "Vale No. " + vale, "A nombre de: Ana O'Neil", "Monto: 1250.00" }, TicketTests.Printed(impresos, "Vale No. " + vale));
                Assert.Equal(antes - 1, Stock(98402));
                Assert.Equal(0, pos.DsPedido.WMS_DOCUMENTOS.Count);
            }
            finally
            {
                pos.Dispose();
            }
        }

        [Fact]
        public void F6_AnotherStoresInvoice_TheLineGoesInWithoutInvoice_AtThePriceTypedWithItsTax_F12_Cash_RefundsThatPrice_TheStockBackInThatStore()
        {
            frmMainPOS pos = (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false);
            try
            {
                // Bodega 2 may have no stock row yet; a null counts as 0 in the check below.
                object antes = Scalar("SELECT EXISTENCIA FROM WMS_INVENTARIOS WHERE BODEGA = 2 AND SKU = 98402");
                using (On<dlgRefundInvoiceOT>(f =>
                {
                    // Each entry is "field:value": series B, invoice 77 and price 1,120 typed into
                    // the other-store dialog.
                    foreach (var campo in new[] { "txtSerie:B", "txtFactura:77", "txtPrecio:1120" })
                        ((Control)typeof(dlgRefundInvoiceOT).GetField(campo.Split(':')[0], Any).GetValue(f)).Text = campo.Split(':')[1];
                    ((DevExpress.XtraEditors.BaseEdit)typeof(dlgRefundInvoiceOT).GetField("lueTienda", Any).GetValue(f)).EditValue = 2m;
                    ((IButtonControl)f.AcceptButton).PerformClick();
                }))
                    Assert.True(Devolver(pos, "R1FOCO", d => Call(d, "sbtnOtraTiend_Click", null, null)));
                // A line of -1 at 1,120 whose tax is 120, in bodega 2, with an empty parent
                // because no invoice of this store is involved.
                Assert.Equal("-1|1120|120|2|", Row("SELECT CANTIDAD, PRECIO_UNITARIO, IMPUESTO, BODEGA, DOCUMENTO_PADRE3 FROM WMS_SKUS_X_DOCUMENTO WHERE DOCUMENTO = " + pos.Order));
                decimal pedido = pos.Order;

                using (On<dlgRefundType>(d => Call(d, "dlgRefundType_KeyDown", d, new KeyEventArgs(Keys.F10))))
                    Key(pos, Keys.F12);
                // A cash refund of the price typed.
                Assert.Equal("1120|D", Row("SELECT TOTAL, TIPO_PAGO FROM WMS_DOCUMENTOS WHERE TIPO_DOCUMENTO = 'D' AND DOCUMENTO_PADRE = " + pedido));
                // The bulb goes back to bodega 2, not to bodega 1.
                Assert.Equal((antes == null ? 0 : Convert.ToDecimal(antes)) + 1, Convert.ToDecimal(Scalar("SELECT EXISTENCIA FROM WMS_INVENTARIOS WHERE BODEGA = 2 AND SKU = 98402")));
            }
            finally
            {
                pos.Dispose();
            }
        }

        [Fact]
        public void F12_F11_TheReturnOfAnInvoiceOnCredit_IsCreditedToItsBalance()
        {
            // Seeds invoice 98410 on credit: two hammers, 9,000 total and 9,000 still owed. Old
            // lines are deleted first, including lines of other documents that point to it.
            Exec("DELETE FROM WMS_DOCUMENTOS WHERE DOCUMENTO = 98410", "DELETE FROM WMS_SKUS_X_DOCUMENTO WHERE 98410 IN (DOCUMENTO, DOCUMENTO_PADRE3)",
                 "INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, SERIE, NO_DOCUMENTO, FECHA_EMISION, SITUACION, CAJA, SOCIO, TOTAL, SALDO) " +
                 "VALUES (98410, 'F', 'R1C', '1', SYSDATE, 3, 1, 1, 9000, 9000)",
                 "INSERT INTO WMS_SKUS_X_DOCUMENTO (DOCUMENTO, LINEA, SKU, CANTIDAD, PRECIO_UNITARIO, BODEGA) VALUES (98410, 1, 98401, 2, 4500, 1)");
            frmMainPOS pos = (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false);
            try
            {
                Assert.True(Devolver(pos, "R1MART", d => { Factura(d, "R1C|1"); Call(d, "btnAceptar_Click", null, null); }));
                decimal pedido = pos.Order;
                // F11 chooses to credit the return to the invoice.
                using (On<dlgRefundType>(d => Call(d, "dlgRefundType_KeyDown", d, new KeyEventArgs(Keys.F11))))
                    Key(pos, Keys.F12);
                Assert.Equal("4500|C", Row("SELECT TOTAL, TIPO_PAGO FROM WMS_DOCUMENTOS WHERE TIPO_DOCUMENTO = 'D' AND DOCUMENTO_PADRE = " + pedido));
                // The balance drops by the return: 9,000 - 4,500 = 4,500.
                Assert.Equal("4500", Row("SELECT SALDO FROM WMS_DOCUMENTOS WHERE DOCUMENTO = 98410"));
            }
            finally
            {
                pos.Dispose();
            }
        }

        [Fact]
        public void TheChosenInvoiceDoesNotHoldTheProduct_TheReturnIsRefused()
        {
            frmMainPOS pos = (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false);
            try
            {
                string factura = Vender(pos, "R1FOCO", 1);
                box.Shown.Clear();
                Assert.False(Devolver(pos, "R1MART", d => { Factura(d, factura); d.DialogResult = DialogResult.Cancel; }));
                Assert.Equal(new[] { "La factura " + factura.Replace('|', ' ') + " no existe o no contiene al producto que desea devolver" }, box.Shown);
            }
            finally
            {
                pos.Dispose();
            }
        }

        // A cashier without the refund right: F7 with the supervisor's OK turns refund mode on, F7 again cancelled
        // at the password goes back to sale mode, Program.opcion too. (A module CG_MODULES lacks is open to all.)
        [Fact]
        public void WithoutTheRefundRight_F7AgainDenied_BackToSale()
        {
            // The cashier's role loses TDA_RefundInvoice and the module is listed, so the missing
            // right counts; finally restores both.
            Exec("DELETE FROM CG_MODULE_ROLES WHERE MODULE = 'TDA_RefundInvoice' AND ROLE = 'R1CAJA'",
                 "INSERT IGNORE INTO CG_MODULES (MODULE) VALUES ('TDA_RefundInvoice')");
            frmMainPOS pos = (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false);
            try
            {
                // The password form's OK is the supervisor's approval; refund mode shows in
                // Program.opcion as "D" and sale mode as "P".
                using (On<frmPassword>(p => p.DialogResult = DialogResult.OK))
                    Key(pos, Keys.F7);
                Assert.Equal("D", Program.opcion);
                using (On<frmPassword>(p => p.DialogResult = DialogResult.Cancel))
                    Key(pos, Keys.F7);
                Assert.False(pos.refundEnabled);
                Assert.Equal("P", Program.opcion);
            }
            finally
            {
                Exec("INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_RefundInvoice', 'R1CAJA')",
                     "DELETE FROM CG_MODULES WHERE MODULE = 'TDA_RefundInvoice'");
                pos.Dispose();
            }
        }

        [Fact]
        public void AcceptingWithNoInvoiceChosen_TheReturnIsRefused()
        {
            frmMainPOS pos = (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false);
            try
            {
                // Accepting with no invoice loaded is refused; the step then cancels, so entering
                // the product returns.
                Assert.False(Devolver(pos, "R1MART", d => { Call(d, "btnAceptar_Click", null, null); d.DialogResult = DialogResult.Cancel; }));
                Assert.Equal(new[] { "No ha ingresado una factura para la devolución" }, box.Shown);
                // Nothing was added, so the POS holds no order.
                Assert.Equal(0, pos.DsPedido.WMS_DOCUMENTOS.Count);
            }
            finally
            {
                pos.Dispose();
            }
        }

        [Fact]
        public void TheRefundFailsHalfWay_NothingOfItIsSaved()
        {
            // an order of till 95 returning 2 bulbs; the credit-note book's next number is one a return already has
            decimal pedido = Convert.ToDecimal(CApp.GetSecuence("WMS_S_DOCUMENTO")), otra = Convert.ToDecimal(CApp.GetSecuence("WMS_S_DOCUMENTO"));
            // Till 95's credit-note book has last number 5, so the next return takes 6, which the
            // seeded return already holds. The order of till 95 carries -2,500: -2 bulbs at 1,250.
            Exec("DELETE FROM WMS_TALONARIOS_NC WHERE CAJA = 95", "DELETE FROM WMS_DOCUMENTOS WHERE SERIE = 'R9'",
                 "INSERT INTO WMS_TALONARIOS_NC (CAJA, SERIE, NUMERO_DESDE, NUMERO_HASTA, ULTIMO_NUMERO, AVISO) VALUES (95, 'R9', 1, 100, 5, 1)",
                 "INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, SERIE, NO_DOCUMENTO, TOTAL) VALUES (" + otra + ", 'D', 'R9', '6', 1)",
                 "INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, SITUACION, SOCIO, CAJA, TOTAL) VALUES (" + pedido + ", 'P', 3, 1, 95, -2500)",
                 "INSERT INTO WMS_SKUS_X_DOCUMENTO (DOCUMENTO, LINEA, SKU, CANTIDAD, PRECIO_UNITARIO, BODEGA) VALUES (" + pedido + ", 1, 98402, -2, 1250, 1)");
            decimal antes = Stock(98402);
            // The procedure fails on the taken number, and the checks after it show that it left
            // nothing behind.
            Assert.ThrowsAny<Exception>(() => CApp.bll.ExecuteSql("tda_p_procesar_pedido", Params("DOCUMENTO", pedido.ToString(), "TIPO", "D"), "PDV"));
            // The book's last number stays at 5.
            Assert.Equal("5", Row("SELECT ULTIMO_NUMERO FROM WMS_TALONARIOS_NC WHERE CAJA = 95"));
            Assert.Equal("0", Row("SELECT COUNT(1) FROM WMS_DOCUMENTOS WHERE DOCUMENTO_PADRE = " + pedido));
            // The order stays in state 3 and its line's FACTURADO stays empty, which reads as
            // "3|".
            Assert.Equal("3|", Row("SELECT d.SITUACION, l.FACTURADO FROM WMS_DOCUMENTOS d, WMS_SKUS_X_DOCUMENTO l WHERE l.DOCUMENTO = d.DOCUMENTO AND d.DOCUMENTO = " + pedido));
            // No bulb went back to stock.
            Assert.Equal(antes, Stock(98402));

            // with a free number it goes through: the return numbered from the book, the bulbs back, the cash out
            Exec("UPDATE WMS_TALONARIOS_NC SET ULTIMO_NUMERO = 6 WHERE CAJA = 95");
            CApp.bll.ExecuteSql("tda_p_procesar_pedido", Params("DOCUMENTO", pedido.ToString(), "TIPO", "D"), "PDV");
            // The return is numbered 7 in R9, with a positive total of 2,500 from the order's
            // -2,500.
            Assert.Equal("R9|7|2500", Row("SELECT SERIE, NO_DOCUMENTO, TOTAL FROM WMS_DOCUMENTOS WHERE DOCUMENTO_PADRE = " + pedido));
            // Both bulbs are back in stock.
            Assert.Equal(antes + 2, Stock(98402));
        }
    }
}
