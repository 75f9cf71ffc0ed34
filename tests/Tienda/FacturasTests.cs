/*
 * Seeds, once per class, a cashier with sale, payment and invoice-inquiry roles, two SKUs, a
 * customer, invoice 7001 with two lines, receipt 97702 that pays it in full with payment type 98,
 * and a gift-receipt report code. Each instance closes the cashier's open workdays and opens the
 * till again, so every test starts from a fresh session. The two screen tests press Alt+F7 or
 * Alt+F4 on a new POS screen and drive the dialog from a handler. That handler records what the
 * grids or the printout showed, and the asserts run after the key press returns. The third test
 * calls the PDV queries directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RallaTor.GUI;
using static RallaTor.Tests.Data.Database;
using RallaTor.Tienda;
using RallaTor.Tienda.MainForms;
using RallaTor.Tienda.MainForms.Forms;
using Xunit;
using static RallaTor.Tests.Tienda.PantallaPos;

namespace RallaTor.Tests.Tienda
{
    // Invoices from the sale screen: the inquiry (Alt+F7, frmConsultaFacturas) and the gift receipt (Alt+F4,
    // frmConstanciaRegalo). Its own cashier, customer and an invoice of two lines paid by one receipt.
    public class FacturasTests : ScreenTest
    {
        const string Factura = "97701";

        /// <summary>
        /// Each key is deleted before it is inserted, so the seed can run again on a database that
        /// already holds these rows without key clashes. Document 97701 is invoice F1 7001 with
        /// SALDO 0 and total 7000 = 1 × 4500 + 2 × 1250. Document 97702 is receipt R, which applies
        /// 7000 to that invoice and carries one payment line of the same value. Code CREG of
        /// DOCUMENTOS POS points through RV_MPNC02 to report 97701, XRConstanciaRegalo.
        /// </summary>
        static FacturasTests()
        {
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'Q7CAJERO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'Q7CAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'Q7CAJERO'",
                 "DELETE FROM WMS_SKUS WHERE SKU BETWEEN 97701 AND 97702",
                 "DELETE FROM WMS_SOCIOS WHERE SOCIO = 97701",
                 "DELETE FROM WMS_DOCUMENTOS WHERE DOCUMENTO IN (97701, 97702)",
                 "DELETE FROM WMS_SKUS_X_DOCUMENTO WHERE DOCUMENTO = 97701",
                 "DELETE FROM WMS_PAGO_DOCUMENTOS WHERE DOCUMENTO = 97702",
                 "DELETE FROM DOC_ABONO_DOCUMENTOS WHERE RECIBO = 97702",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD, VENDEDOR) VALUES ('Q7CAJERO', 'Cajero', 'F1', 'f1', 'X')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('Q7CAJERO', 'Q7CAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_MainPOS', 'Q7CAJA'), ('TDA_Payments', 'Q7CAJA'), ('TDA_ConsultaFacturas', 'Q7CAJA')",
                 "INSERT INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, MONEDA_PRECIO_BASE, PRECIO_BASE) VALUES (97701, 'F1MART', 'Martillo F1', 1, 4500), (97702, 'F1FOCO', 'Foco F1', 1, 1250)",
                 "INSERT INTO WMS_SOCIOS (SOCIO, NIT, NOMBRE, CLIENTE) VALUES (97701, 'F1-0001', 'Cliente Facturas F1', 'X')",
                 "INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, SERIE, NO_DOCUMENTO, FECHA_EMISION, SOCIO, TOTAL, SALDO) VALUES " +
                 "(97701, 'F', 'F1', '7001', SYSDATE, 97701, 7000, 0), (97702, 'R', NULL, NULL, SYSDATE, 97701, 7000, NULL)",
                 "INSERT INTO WMS_SKUS_X_DOCUMENTO (DOCUMENTO, LINEA, SKU, CANTIDAD, PRECIO_UNITARIO) VALUES (97701, 1, 97701, 1, 4500), (97701, 2, 97702, 2, 1250)",
                 "INSERT INTO DOC_ABONO_DOCUMENTOS (RECIBO, TIPO_DOCUMENTO, DOCUMENTO, VALOR) VALUES (97702, 'F', 97701, 7000)",
                 "INSERT INTO WMS_PAGO_DOCUMENTOS (DOCUMENTO, LINEA, TIPO_PAGO, VALOR) VALUES (97702, 1, 98, 7000)",
                 "DELETE FROM REP_BASEDOCTOS WHERE IDREPORTE = 97701",
                 "DELETE FROM CG_REF_CODES WHERE RV_DOMAIN = 'DOCUMENTOS POS' AND RV_LOW_VALUE = 'CREG'",
                 "INSERT INTO REP_BASEDOCTOS (IDREPORTE, CODIGO, TIPO_REPORTE) VALUES (97701, 'CREG', 'XRConstanciaRegalo')",
                 "INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC02, RV_MPCC00) VALUES ('DOCUMENTOS POS', 'CREG', 'Constancia de regalo', 97701, 'X')",
                 "DELETE FROM CG_REF_CODES WHERE RV_DOMAIN = 'TIPO PAGO' AND RV_LOW_VALUE = '98'",
                 "INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) VALUES ('TIPO PAGO', '98', 'Efectivo F1')");
        }

        /// <summary>
        /// Closing every workday of Q7CAJERO before OpenPOS means the till is opened anew, with
        /// amount 0, whatever a previous test left open.
        /// </summary>
        public FacturasTests() : base("Q7CAJERO")
        {
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'Q7CAJERO'");
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "Q7CAJERO", "MONTO", "0", "CAJA", Program.Caja.ToString()), "PDV");
        }

        /// <summary>
        /// Flattens each grid row to the values of cols from its bound DataRowView, joined by ':',
        /// in grid order; e.g. NO_DOCUMENTO, NOMBRE, TOTAL gives "7001:Cliente Facturas
        /// F1:7000.0000". Convert.ToString formats decimals with the current culture and keeps the
        /// stored scale, which the expected strings follow.
        /// </summary>
        static string[] Rows(DataGridView g, params string[] cols)
        {
            return g.Rows.Cast<DataGridViewRow>().Select(r => string.Join(":", cols.Select(c => Convert.ToString(((DataRowView)r.DataBoundItem)[c])))).ToArray();
        }

        /// <summary>
        /// The lowercase, partial name "facturas f1" must still find "Cliente Facturas F1", so the
        /// name search ignores case and matches a part of the name.
        /// </summary>
        [Fact]
        public void AltF7_ListsTheDaysInvoices_ByCustomerAndNumber_TheOneChosenShowsItsLinesAndPayments()
        {
            frmMainPOS pos = Pos();
            try
            {
                // The handler fills seen instead of asserting, so that the asserts run after Key
                // returns and the dialog has closed.
                string[][] seen = null;
                using (Timer t = Answer<frmConsultaFacturas>(f =>
                {
                    ((TextEdit)Field(f, "txtCliente")).Text = "facturas f1";
                    // The name field is cleared before the number search, so the second Buscar
                    // filters by number alone.
                    f.Buscar();
                    string[] porCliente = Rows((DataGridView)Field(f, "gdFacturas"), "NO_DOCUMENTO", "NOMBRE", "TOTAL");
                    ((TextEdit)Field(f, "txtCliente")).Text = "";
                    ((TextEdit)Field(f, "txtNumero")).Text = "7001";
                    f.Buscar();
                    // The number search leaves invoice 7001 chosen, so gdLineas and gdPagos are
                    // read here to show its lines and payments.
                    seen = new[] { porCliente, Rows((DataGridView)Field(f, "gdFacturas"), "NO_DOCUMENTO"),
                        Rows((DataGridView)Field(f, "gdLineas"), "SKU_ALTERNO", "CANTIDAD", "TOTAL_LINEA"), Rows((DataGridView)Field(f, "gdPagos"), "TIPO_PAGO", "VALOR") };
                    ((TextEdit)Field(f, "txtNumero")).Text = "7002";
                    // No invoice has number 7002, since 97702 is a receipt without NO_DOCUMENTO,
                    // so this search must come back empty; it fills slot 4.
                    f.Buscar();
                    seen = seen.Concat(new[] { Rows((DataGridView)Field(f, "gdFacturas"), "NO_DOCUMENTO") }).ToArray();
                    // Cancel closes the inquiry without taking an invoice.
                    f.DialogResult = DialogResult.Cancel;
                }))
                    Key(pos, Keys.Alt | Keys.F7);
                Assert.Equal(new[] { "7001:Cliente Facturas F1:7000.0000" }, seen[0]);
                Assert.Equal(new[] { "7001" }, seen[1]);
                // TOTAL_LINEA is CANTIDAD × PRECIO_UNITARIO: 2 × 1250 = 2500 for the F1FOCO line.
                Assert.Equal(new[] { "F1MART:1.0000:4500.000000", "F1FOCO:2.0000:2500.000000" }, seen[2]);
                // Payment type 98 is shown by its TIPO PAGO meaning, not by its code.
                Assert.Equal(new[] { "Efectivo F1:7000.00" }, seen[3]);
                Assert.Empty(seen[4]);
            }
            finally { pos.Dispose(); }
        }

        [Fact]
        public void AltF4_TheGiftReceiptOfTheLinesChosen_PrintsNoPrices_AnUnknownInvoiceIsSaid()
        {
            frmMainPOS pos = Pos();
            try
            {
                List<string> impreso = null;
                // Preview hands over the printed lines; impreso stays null if nothing prints, and
                // the Count assert would then throw.
                using (Timer p = Preview(l => impreso = l))
                using (Timer t = Answer<frmConstanciaRegalo>(f =>
                {
                    ((TextEdit)Field(f, "txtSerie")).Text = "F1";
                    ((TextEdit)Field(f, "txtFactura")).Text = "7999";
                    // Series F1 with number 7999 does not exist, so this search must show the
                    // message asserted in box.Shown and leave the dialog open.
                    f.Buscar();
                    ((TextEdit)Field(f, "txtFactura")).Text = "7001";
                    f.Buscar();
                    ((DataTable)((DataGridView)Field(f, "grid")).DataSource).Rows[1]["REGALO"] = false;
                    // Aceptar prints the receipt for the lines still marked as gifts.
                    f.Controls.OfType<SimpleButton>().First(b => b.Text == "&Aceptar").PerformClick();
                }))
                    Key(pos, Keys.Alt | Keys.F4);
                Assert.Equal(new[] { "La factura no existe" }, box.Shown);
                Assert.Equal(2, impreso.Count);
                // The header starts with series and number and ends with the customer name; the
                // item line holds SKU_ALTERNO, description and quantity but no price.
                Assert.StartsWith("F1  7001  ", impreso[0]);
                Assert.EndsWith("Cliente Facturas F1", impreso[0]);
                Assert.Equal("F1MART  Martillo F1  1.0000", impreso[1]);
            }
            finally { pos.Dispose(); }
        }

        /// <summary>
        /// HistoricoFacturasSocio for customer 97701 gives one row per invoiced line with its
        /// invoice number, and the expected order puts F1FOCO before F1MART.
        /// </summary>
        [Fact]
        public void HistoricoFacturasSocio_TheCustomersInvoicedProducts_BuscarClientes_FindsByNameOrNit()
        {
            DataTable h = CApp.bll.getDataSet("PDV", "HistoricoFacturasSocio", Params("SOCIO", "97701")).Tables[0];
            Assert.Equal(new[] { "7001:F1FOCO:2", "7001:F1MART:1" },
                h.Rows.Cast<DataRow>().Select(r => r["FACTURA"] + ":" + r["SKU_ALTERNO"] + ":" + Convert.ToDecimal(r["CANTIDAD"]).ToString("0")));
            // Each filter is passed as ToolbarFilter text beginning with AND, one on the name and
            // one on the NIT. Both must find only customer 97701, whose key comes back as a
            // decimal.
            foreach (string filtro in new[] { "UPPER(NOMBRE) LIKE '%FACTURAS F1%'", "UPPER(NIT) LIKE '%F1-0001%'" })
            {
                DataTable c = CApp.bll.getDataSet("PDV", "BuscarClientes",
                    Params("ToolbarFilter", " AND (" + filtro + ")", "AdvancedToolbarTag", "", "OrderByToolbarTag", "")).Tables[0];
                Assert.Equal(new object[] { 97701m }, c.Rows.Cast<DataRow>().Select(r => r["SOCIO"]));
            }
        }
    }
}
