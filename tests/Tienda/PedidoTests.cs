/*
 * Tests the sale screen's keys that act on the whole order, using an order built from two seeded
 * products, and asserts the repriced lines, stored document columns, messages shown and the
 * printed quotation. The static constructor seeds once a cashier with module roles, a parent
 * classification whose two children serve as price lists, the products, a complementary pair and
 * the quotation's report code. Each instance resets CSS1 to that parent and opens a till. Answer
 * and Preview come from PantallaPos and return timers that are disposed once the key that opens
 * their dialog has returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RallaTor.GUI;
using RallaTor.Model.PDV;
using static RallaTor.Tests.Data.Database;
using RallaTor.Tienda;
using RallaTor.Tienda.Dialogs.Observations;
using RallaTor.Tienda.MainForms;
using RallaTor.Tienda.MainForms.Forms;
using Xunit;
using static RallaTor.Tests.Tienda.PantallaPos;

namespace RallaTor.Tests.Tienda
{
    // What the sale screen does to the whole order: its price list (Alt+L) and notes (Observaciones), tax
    // exemption (Alt+E), exoneration (Alt+X) and quotation (Alt+C). Its own cashier, products and price lists.
    public class PedidoTests : ScreenTest
    {
        static PedidoTests()
        {
            // Deletes before inserting so reruns start from the same rows; 97800 is the parent,
            // and 97801 and 97802 are its children.
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'Q8CAJERO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'Q8CAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'Q8CAJERO'",
                 "DELETE FROM WMS_SKUS WHERE SKU BETWEEN 97801 AND 97802",
                 "DELETE FROM WMS_SKUS_X_CLASIFICACION WHERE CLASIFICACION BETWEEN 97801 AND 97802",
                 "DELETE FROM WMS_CLASIFICACIONES WHERE CLASIFICACION BETWEEN 97800 AND 97802",
                 "INSERT INTO WMS_CLASIFICACIONES (CLASIFICACION, PADRE, DESCRIPCION) VALUES (97800, NULL, 'Listas P2'), (97801, 97800, 'Detalle P2'), (97802, 97800, 'Mayoreo P2')",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD, VENDEDOR) VALUES ('Q8CAJERO', 'Cajero', 'P2', 'p2', 'X')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('Q8CAJERO', 'Q8CAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_MainPOS', 'Q8CAJA'), ('TDA_Payments', 'Q8CAJA'), ('TDA_ListaPrecio', 'Q8CAJA'), " +
                 "('TDA_NoTaxes', 'Q8CAJA'), ('TDA_ExonerarFactura', 'Q8CAJA'), ('TDA_Cotizaciones', 'Q8CAJA')",
                 "INSERT INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, MONEDA_PRECIO_BASE, PRECIO_BASE) VALUES (97801, 'P2MART', 'Martillo P2', 1, 4500), (97802, 'P2FOCO', 'Foco P2', 1, 1250)",
                 "DELETE FROM REP_BASEDOCTOS WHERE IDREPORTE = 97801",
                 "DELETE FROM CG_REF_CODES WHERE (RV_DOMAIN = 'DOCUMENTOS POS' AND RV_LOW_VALUE = 'COTI') OR (RV_DOMAIN = 'TIPO DOCUMENTO' AND RV_LOW_VALUE = 'C')",
                 "INSERT INTO REP_BASEDOCTOS (IDREPORTE, CODIGO, TIPO_REPORTE) VALUES (97801, 'COTI', 'XRDocumento')",
                 "INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC02) VALUES ('DOCUMENTOS POS', 'COTI', 'Cotización', 97801), ('TIPO DOCUMENTO', 'C', 'Cotización P2', NULL)",
                 "DELETE FROM WMS_SKUS_COMPLEMENTARIOS WHERE SKU = 97801",
                 "INSERT INTO WMS_SKUS_COMPLEMENTARIOS (SKU, SKU_COMPLEMENTARIO) VALUES (97801, 97802)",
                 // the wholesale list has its own price for the hammer only
                 "INSERT INTO WMS_SKUS_X_CLASIFICACION (SKU, CLASIFICACION, PRECIO, MONEDA_PRECIO) VALUES (97801, 97802, 4000, 1)");
        }

        public PedidoTests() : base("Q8CAJERO")
        {
            // Closes any open shift and resets CSS1 to the parent classification 97800 before each
            // test.
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'Q8CAJERO'",
                 "DELETE FROM CG_PARAMETERS WHERE PARAMETER = 'CSS1'", "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) VALUES ('CSS1', '97800')");
            // Opens a fresh till with an opening amount of zero.
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "Q8CAJERO", "MONTO", "0", "CAJA", Program.Caja.ToString()), "PDV");
        }

        [Fact]
        public void AltL_TheListChosenRepricesTheLines_AndShowsInTheHeader_Observaciones_SavesTheOrdersNotes()
        {
            frmMainPOS pos = Pos();
            try
            {
                // Two hammers at 4500 each, then one bulb at 1250.
                Type(pos, "P2MART", 2);
                Type(pos, "P2FOCO");
                // Picks list 97802. The hammer has its own price of 4000 there, and the bulb has
                // none, so it keeps 1250.
                using (Timer t = Answer<dlgEfectivoEmpresa>(d => { ((LookUpEdit)Field(d, "lueLista")).EditValue = 97802m; Aceptar(d); }))
                    Key(pos, Keys.Alt | Keys.L);
                Assert.Equal(new[] { "P2MART:4000", "P2FOCO:1250" }, pos.DsPedido.TDA_DETALLE_PEDIDO.Cast<DsPDV.TDA_DETALLE_PEDIDORow>()
                    .Select(r => r.SKU_ALTERNO + ":" + r.PRECIO_UNITARIO.ToString("0")));
                // 2 × 4000 + 1250 = 9250.
                Assert.Equal(9250m, pos.DsPedido.WMS_DOCUMENTOS[0].TOTAL);
                Assert.EndsWith("Mayoreo P2", ((Control)Field(pos, "dockPanel2")).Text);

                // The notes dialog is modal, so it is answered from a timer while the button's
                // handler is invoked by reflection.
                using (Timer t = Answer<dlgObservationPedido>(d => { d.txtObservaciones.Text = "Entregar por la tarde"; Aceptar(d); }))
                    pos.GetType().GetMethod("btnObservaciones_Click", Any).Invoke(pos, new object[] { null, null });
                Assert.Empty(box.Shown);
                // Saving the notes shows no message and writes them to the order's document row.
                Assert.Equal("Entregar por la tarde", Scalar("SELECT OBSERVACIONES FROM WMS_DOCUMENTOS WHERE DOCUMENTO = " + pos.Order));
            }
            finally { pos.Dispose(); }
        }

        [Fact]
        public void AltE_AskForTheCertificate_TakesTheTaxOutOfTheLines_AndKeepsTheCertificate()
        {
            // FOEI is process-wide, so it is saved here and restored in finally.
            string foei = Program.FOEI;
            Program.FOEI = "D";
            frmMainPOS pos = Pos();
            try
            {
                Type(pos, "P2MART");
                // The first Aceptar with an empty certificate gives the prompt asserted next; the
                // second accepts once the number is typed.
                using (Timer t = Answer<DlgExentoImpuesto>(d => { Aceptar(d); d.TxtConstancia.Text = "EX-2024-19"; Aceptar(d); }))
                    Key(pos, Keys.Alt | Keys.E);
                Assert.Equal(new[] { "Ingrese el número de constancia" }, box.Shown);
                string where = " FROM WMS_SKUS_X_DOCUMENTO WHERE DOCUMENTO = " + pos.Order;
                // With the tax taken out, the line price drops from 4500 to 4017.86 and its tax
                // becomes zero, matching the order total.
                Assert.Equal("4017.86:0.00", Scalar("SELECT PRECIO_UNITARIO || ':' || IMPUESTO" + where));
                Assert.Equal(4017.86m, pos.DsPedido.WMS_DOCUMENTOS[0].TOTAL);
                Assert.Equal("EX-2024-19", Scalar("SELECT CONSTANCIA_EXENCION FROM WMS_DOCUMENTOS WHERE DOCUMENTO = " + pos.Order));
            }
            finally { Program.FOEI = foei; pos.Dispose(); }
        }

        [Fact]
        public void AltX_ExoneratesTheOrder_AndAgainUndoesIt()
        {
            frmMainPOS pos = Pos();
            try
            {
                Type(pos, "P2MART");
                Type(pos, "P2FOCO");
                // COUNT skips nulls, so the second number counts the lines whose IMPUESTO is set;
                // the same key reports "S:2" and then "N:0".
                Func<object> estado = () => Scalar("SELECT d.EXONERA || ':' || COUNT(l.IMPUESTO) FROM WMS_DOCUMENTOS d JOIN WMS_SKUS_X_DOCUMENTO l ON l.DOCUMENTO = d.DOCUMENTO " +
                                                   "WHERE d.DOCUMENTO = " + pos.Order + " GROUP BY d.EXONERA");
                Key(pos, Keys.Alt | Keys.X);
                Assert.Equal("S:2", estado());
                // The global exoneration flag follows the order.
                Assert.Equal("S", Program.exonerado);
                Key(pos, Keys.Alt | Keys.X);
                Assert.Equal("N:0", estado());
                Assert.Empty(box.Shown);
            }
            finally { pos.Dispose(); }
        }

        [Fact]
        public void NoLineEnteredYet_AltL_AltX_F12_SayThereIsNoOrder()
        {
            frmMainPOS pos = Pos();
            try
            {
                // With no line entered, no order exists yet, so each key refuses with its own
                // message, in the order the keys were pressed.
                Key(pos, Keys.Alt | Keys.L);
                Key(pos, Keys.Alt | Keys.X);
                Key(pos, Keys.F12);
                Assert.Equal(new[] { "No ha creado ningún pedido", "No ha creado ningún pedido", "No se han ingresado productos" }, box.Shown);
            }
            finally { pos.Dispose(); }
        }

        [Fact]
        public void AltC_TheOrderBecomesAQuotation_PreviewedWithItsLinesTotalsAndComplements()
        {
            frmMainPOS pos = Pos();
            try
            {
                Type(pos, "P2MART", 2);
                List<string> impreso = null;
                // Preview collects the printed lines of the quotation as it is previewed.
                using (Timer t = Preview(l => impreso = l))
                    Key(pos, Keys.Alt | Keys.C);
                // Alt+C turns the stored order into a document of type "C".
                Assert.Equal("C", Scalar("SELECT TIPO_DOCUMENTO FROM WMS_DOCUMENTOS WHERE DOCUMENTO = " + pos.Order));
                Assert.Equal(3, impreso.Count);
                Assert.StartsWith("Cotización P2", impreso[0]);
                // The header ends with the 9000 subtotal, zero tax and the 9000 total of two
                // hammers at 4500.
                Assert.EndsWith("9000.000000  0.00  9000.0000", impreso[0]);
                Assert.Equal("P2MART  Martillo P2  2.0000  4500.00  9000.000000", impreso[1]);
                // The bulb is printed as the hammer's complement from WMS_SKUS_COMPLEMENTARIOS,
                // even though it was never added to the order.
                Assert.Equal("P2FOCO Foco P2", impreso[2]);
            }
            finally { pos.Dispose(); }
        }
    }
}
