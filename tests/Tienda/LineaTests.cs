/*
 * Drives the sale screen against the database to check what is saved on an order line: dispatch
 * type, warehouse, delivery date and address from the line properties dialog, serial numbers from
 * the series dialog, and an equivalent product taken from the price console. The static
 * constructor seeds the data once per class, and each instance opens a new shift before its test.
 * Each test arms a timer that answers the dialog, sends the key or event that opens it, and then
 * checks the database rows and the order's dataset.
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
using RallaTor.Tienda.MainForms;
using RallaTor.Tienda.MainForms.Forms;
using Xunit;
using static RallaTor.Tests.Tienda.PantallaPos;

namespace RallaTor.Tests.Tienda
{
    // The order line's own data through the sale screen: its properties (Alt+F3, Enter on the line,
    // FrmLineProperties) and its serial numbers (Alt+S, frmSeries). Its own cashier, products and warehouse.
    public class LineaTests : ScreenTest
    {
        static LineaTests()
        {
            // Each delete comes before the insert of the same keys, so a rerun on the same
            // database doesn't collide with rows left by an earlier run. The 97601 to 97603
            // equivalence is what the Alt+P test picks up. The 'SITUACION SKU' codes 1 and 98 give
            // the dispatch lookup its two meanings. The TV, 97602, is the only product with
            // MANEJA_SERIES set.
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'Q6CAJERO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'Q6CAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'Q6CAJERO'",
                 "DELETE FROM WMS_SKUS WHERE SKU BETWEEN 97601 AND 97603",
                 "DELETE FROM WMS_SKUS_EQUIVALENTES WHERE SKU = 97601",
                 "INSERT INTO WMS_SKUS_EQUIVALENTES (SKU, SKU_EQUIVALENTE, TIPO) VALUES (97601, 97603, 'Superior')",
                 "DELETE FROM WMS_BODEGAS WHERE BODEGA = 97601",
                 "DELETE FROM CG_REF_CODES WHERE RV_DOMAIN = 'SITUACION SKU' AND RV_LOW_VALUE IN ('1', '98')",
                 "INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) VALUES ('SITUACION SKU', '1', 'En tienda L1'), ('SITUACION SKU', '98', 'A domicilio L1')",
                 "INSERT INTO WMS_BODEGAS (BODEGA, NOMBRE) VALUES (97601, 'Bodega L1')",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD, VENDEDOR) VALUES ('Q6CAJERO', 'Cajero', 'L1', 'l1', 'X')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('Q6CAJERO', 'Q6CAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_MainPOS', 'Q6CAJA'), ('TDA_Payments', 'Q6CAJA'), ('TDA_LineProperties', 'Q6CAJA'), ('TDA_Series', 'Q6CAJA'), ('TDA_PricesConsole', 'Q6CAJA')",
                 "INSERT INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, MONEDA_PRECIO_BASE, PRECIO_BASE, MANEJA_SERIES) VALUES " +
                 "(97601, 'L1MART', 'Martillo L1', 1, 4500, NULL), (97602, 'L1TV', 'Televisor L1', 1, 250000, 'S'), (97603, 'L1MARTPRO', 'Martillo L1 Pro', 1, 6000, NULL)");
        }

        public LineaTests() : base("Q6CAJERO")
        {
            // Any shift the cashier left open is closed first, so OpenPOS below can open a fresh
            // one. TDDF is deleted and inserted again, so every test starts with the value '1'.
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'Q6CAJERO'",
                 "DELETE FROM CG_PARAMETERS WHERE PARAMETER = 'TDDF'", "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) VALUES ('TDDF', '1')");
            // Opens the shift on Program.Caja with an opening amount of 0.
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "Q6CAJERO", "MONTO", "0", "CAJA", Program.Caja.ToString()), "PDV");
        }

        [Fact]
        public void EnterOnALine_ItsDispatchWarehouseDeliveryAndAddress_AreSavedOnTheLine()
        {
            frmMainPOS pos = Pos();
            try
            {
                // Row 0 is the hammer (LINEA 1) and row 1 the TV. Focusing row 0 sends the Enter
                // to the hammer's line.
                Type(pos, "L1MART");
                Type(pos, "L1TV");
                pos.pos.ctlDetail1.bgvDetail.FocusedRowHandle = 0;
                DateTime entrega = DateTime.Today.AddDays(3);
                // The answer sets dispatch 98, which the seeded codes call 'A domicilio L1', and
                // warehouse 97601 as decimal values, then accepts.
                using (Timer t = Answer<FrmLineProperties>(f =>
                {
                    ((LookUpEdit)Field(f, "lueDespacho")).EditValue = 98m;
                    ((LookUpEdit)Field(f, "lueBodega")).EditValue = 97601m;
                    ((DateEdit)Field(f, "datEntrega")).EditValue = entrega;
                    ((TextEdit)Field(f, "txtDireccion")).EditValue = "Calle 5, casa 12";
                    Aceptar(f);
                }))
                    Call(pos.pos.ctlDetail1, "gdDetail_KeyDown", null, new KeyEventArgs(Keys.Enter));
                // No message box came up, so the dialog took every field.
                Assert.Empty(box.Shown);
                string where = " FROM WMS_SKUS_X_DOCUMENTO WHERE LINEA = 1 AND DOCUMENTO = " + pos.Order;
                // A single query checks four columns. MODIFICADO_POR shows the cashier who edited
                // the line.
                Assert.Equal("98:97601:Calle 5, casa 12:Q6CAJERO", Scalar("SELECT SITUACION_SKU || ':' || BODEGA || ':' || DIRECCION || ':' || MODIFICADO_POR" + where));
                Assert.Equal(entrega, Convert.ToDateTime(Scalar("SELECT FECHA_ENTREGA" + where)));
                // The dataset's TIPO_DESPACHO holds the code's meaning, not the code. The edited
                // hammer line reads 'A domicilio L1', and the untouched TV line reads 'En tienda
                // L1', the meaning of code 1.
                Assert.Equal(new[] { "A domicilio L1", "En tienda L1" }, pos.DsPedido.TDA_DETALLE_PEDIDO.Cast<DsPDV.TDA_DETALLE_PEDIDORow>().Select(r => r["TIPO_DESPACHO"]));
            }
            finally { pos.Dispose(); }
        }

        [Fact]
        public void AltS_OneSerialPerUnitOfTheFocusedLine_ASerialTypedTwiceIsRefused()
        {
            frmMainPOS pos = Pos();
            try
            {
                Type(pos, "L1MART");
                // The TV goes in with quantity 2, so the series dialog must ask for two serials.
                Type(pos, "L1TV", 2);
                pos.pos.ctlDetail1.bgvDetail.FocusedRowHandle = 1;
                int filas = 0;
                using (Timer t = Answer<frmSeries>(f =>
                {
                    DataGridView g = (DataGridView)Field(f, "grid");
                    filas = g.Rows.Count;
                    // Both rows get TV-001, so the first Aceptar is refused with the duplicate
                    // message and the dialog stays open. The second row is then corrected and
                    // accepted.
                    g.Rows[0].Cells[0].Value = "TV-001";
                    g.Rows[1].Cells[0].Value = "TV-001";
                    Aceptar(f);
                    g.Rows[1].Cells[0].Value = "TV-002";
                    Aceptar(f);
                }))
                    Key(pos, Keys.Alt | Keys.S);
                Assert.Equal(2, filas);
                Assert.Equal(new[] { "El número de serie TV-001 ya fue ingresado" }, box.Shown);
                // The serials are stored on LINEA 2, the TV's line. GROUP_CONCAT sorts them, so
                // the order they were typed in doesn't matter.
                Assert.Equal("TV-001,TV-002", Scalar("SELECT GROUP_CONCAT(SERIE ORDER BY SERIE) FROM WMS_SERIES_X_DOCUMENTO WHERE LINEA = 2 AND DOCUMENTO = " + pos.Order));
            }
            finally { pos.Dispose(); }
        }

        [Fact]
        public void AltP_TheConsoleShowsTheFocusedLinesProduct_ItsEquivalentChosenGoesToTheSale()
        {
            frmMainPOS pos = Pos();
            try
            {
                Type(pos, "L1MART");
                string consultado = null;
                using (Timer t = Answer<RallaTor.Tienda.MainForms.frmPricesConsole>(f =>
                {
                    // Records which product the console opened on before F5 and F9 are sent to its
                    // KeyDown handler.
                    consultado = Convert.ToString(((DevExpress.XtraVerticalGrid.Rows.EditorRow)Field(f, "rowSkuAlterno")).Properties.Value);
                    foreach (Keys k in new[] { Keys.F5, Keys.F9 }) Call(f, "frmPricesConsole_KeyDown", f, new KeyEventArgs(k));
                }))
                    Key(pos, Keys.Alt | Keys.P);
                Assert.Equal("L1MART", consultado);
                // The chosen equivalent comes back into the SKU box without being added to the
                // sale yet.
                Assert.Equal("L1MARTPRO", pos.pos.ctlAddSkus1.txtSku.Text);
                // Enter ('\r') on the SKU box's KeyPress handler adds it as the second line.
                pos.pos.ctlAddSkus1.txtSku_KeyPress(null, new KeyPressEventArgs('\r'));
                Assert.Equal(new[] { "L1MART", "L1MARTPRO" }, pos.DsPedido.TDA_DETALLE_PEDIDO.Cast<DsPDV.TDA_DETALLE_PEDIDORow>().Select(r => r.SKU_ALTERNO));
            }
            finally { pos.Dispose(); }
        }
    }
}
