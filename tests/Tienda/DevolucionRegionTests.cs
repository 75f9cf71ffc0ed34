/*
 * Sells a refrigerator and returns it to be picked up, checking four things. The return dialog
 * must demand an address and a region. frmRegionGeografica must list every region of the tree
 * rooted at parameter CRG. The refund must store both values on the returned line. The static
 * constructor seeds a three-level region tree, each test resets CRG to its root and opens a new
 * shift, and Dispose removes CRG again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using RallaTor.GUI;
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
    // The return dialog's region step (POS F7, then the product): goods to be picked up (reception "Aviso") ask for
    // the address and the region, which frmRegionGeografica picks from the regions under parameter CRG (the given
    // CONNECT BY query), kept on the returned line. Its own cashier, product 95501 and regions
    // 95500-95502.
    public class DevolucionRegionTests : ScreenTest
    {
        static DevolucionRegionTests()
        {
            // Deletes before inserting so reruns start clean; the regions form the chain 95500 →
            // 95501 → 95502, and the last is the one the test picks.
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'HEDEV'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'HEDEVROL'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'HEDEV'",
                 "DELETE FROM WMS_SKUS WHERE SKU = 95501",
                 "DELETE FROM WMS_INVENTARIOS WHERE SKU = 95501",
                 "DELETE FROM WMS_CLASIFICACIONES WHERE CLASIFICACION BETWEEN 95500 AND 95502",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD, VENDEDOR) VALUES ('HEDEV', 'Cajero', 'HE', 'he', 'X')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('HEDEV', 'HEDEVROL')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_MainPOS', 'HEDEVROL'), ('TDA_Payments', 'HEDEVROL'), " +
                 "('TDA_RefundInvoice', 'HEDEVROL'), ('TDA_DevolEfectivo', 'HEDEVROL'), ('TDA_DEV_EFECTIVO', 'HEDEVROL')",
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) SELECT p, v FROM (SELECT 'MOBA' p, '1' v UNION ALL SELECT 'MDSE', 'NO' " +
                 "UNION ALL SELECT 'UMDG', 'X' UNION ALL SELECT 'DVFD', '30') t WHERE NOT EXISTS (SELECT 1 FROM CG_PARAMETERS c WHERE c.PARAMETER = t.p)",
                 "INSERT INTO WMS_SOCIOS (SOCIO, NIT, NOMBRE, CLIENTE) SELECT 1, 'CF', 'Consumidor Final', 'X' FROM DUAL " +
                 "WHERE NOT EXISTS (SELECT 1 FROM WMS_SOCIOS WHERE SOCIO = 1)",
                 "INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) VALUES ('TIPO RECEPCION', '1', 'Normal'), " +
                 "('TIPO RECEPCION', '2', 'Aviso (recoger)'), ('MOTIVO DEVOLUCION POS', '1', 'Defecto de fabrica')",
                 "INSERT INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, LLEVA_INVENTARIO, MONEDA_PRECIO_BASE, PRECIO_BASE) VALUES (95501, 'HEREFRI', 'Refrigeradora HE', 'S', 1, 30000)",
                 "INSERT INTO WMS_INVENTARIOS (BODEGA, SKU, EXISTENCIA) VALUES (1, 95501, 5)",
                 "INSERT INTO WMS_CLASIFICACIONES (CLASIFICACION, PADRE, DESCRIPCION) VALUES (95500, NULL, 'HE Regiones'), " +
                 "(95501, 95500, 'HE Zona Norte'), (95502, 95501, 'HE San Carlos')");
        }

        public DevolucionRegionTests() : base("HEDEV")
        {
            box.Answer = text => text.Contains("intentar de nuevo") ? DialogResult.Cancel : DialogResult.OK;
            // CRG is replaced before each test, so it always names this tree's root whatever
            // another class left in it.
            Exec("DELETE FROM CG_PARAMETERS WHERE PARAMETER = 'CRG'",
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) VALUES ('CRG', '95500')",
                 "UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'HEDEV'",
                 "INSERT INTO WMS_TALONARIOS (CAJA, SERIE, NUMERO_DESDE, NUMERO_HASTA, ULTIMO_NUMERO, AVISO) SELECT " + Program.Caja +
                 ", 'HE', 1, 100000, 0, 1 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM WMS_TALONARIOS WHERE CAJA = " + Program.Caja + ")");
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "HEDEV", "MONTO", "50000", "CAJA", Program.Caja.ToString()), "PDV");
        }

        public override void Dispose()
        {
            // Removes CRG and closes the shift after each test, so other classes do not find this
            // class's root.
            Exec("DELETE FROM CG_PARAMETERS WHERE PARAMETER = 'CRG'", "UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'HEDEV'");
            base.Dispose();
        }

        static object Call(object o, string method, params object[] args) { return o.GetType().GetMethod(method, Any).Invoke(o, args); }

        /// <summary>
        /// Reads a private field by name and casts it to the type the caller expects.
        /// </summary>
        static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, Any).GetValue(o); }

        static void Key(frmMainPOS pos, Keys key) { Call(pos, "frmMainPOS_KeyDown", pos, new KeyEventArgs(key)); }

        static void Entrar(frmMainPOS pos, string sku)
        {
            pos.pos.ctlAddSkus1.txtCantidad.EditValue = 1m;
            pos.pos.ctlAddSkus1.txtSku.Text = sku;
            pos.pos.ctlAddSkus1.txtSku_KeyPress(null, new KeyPressEventArgs('\r'));
        }

        [Fact]
        public void F7_ReturnToPickUp_AsksForTheAddressAndTheRegion_PickedFromTheRegionsOfCRG_AndTheRefundKeepsThem()
        {
            frmMainPOS pos = (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false);
            try
            {
                // sold and invoiced (F12, cash)
                Entrar(pos, "HEREFRI");
                decimal venta = pos.Order;
                using (On<frmPayments>(f =>
                {
                    ((ctlCash)typeof(frmPayments).GetField("csh", Any).GetValue(f)).AgregarPago(null, 30000m);
                    f.btnFacturar_Click(null, null);
                }))
                    Key(pos, Keys.F12);
                // The invoice's series and number, joined with '|' in SQL and split again here.
                string[] factura = Convert.ToString(Scalar("SELECT SERIE || '|' || NO_DOCUMENTO FROM WMS_DOCUMENTOS WHERE TIPO_DOCUMENTO = 'F' AND DOCUMENTO_PADRE = " + venta)).Split('|');

                // F7 and the product: the invoice, reception Aviso, then the address and the region are asked for
                string[] regiones = null;
                Key(pos, Keys.F7);
                using (On<dlgRefundInvoice>(d =>
                {
                    Call(d, "getInvoiceData", factura[0], factura[1]);
                    EditorRow recepcion = Field<EditorRow>(d, "rowTipoRecepcion");
                    recepcion.Properties.Value = "2";
                    // The value is set and then the grid's change handler is called by hand with
                    // the same value, so the dialog reacts as if the cashier had picked reception
                    // type 2.
                    Call(d, "vgcGeneral_CellValueChanged", null, new CellValueChangedEventArgs(recepcion, 0, 0, "2"));
                    // With no address yet, accepting is refused with "Ingrese la dirección", the
                    // first of the two messages checked below.
                    Call(d, "btnAceptar_Click", null, null);
                    Field<EditorRow>(d, "rowDireccion").Properties.Value = "Del parque 100 m norte";
                    // Accepting again, now with the address, is refused with "Ingrese la región",
                    // so the region button comes next.
                    Call(d, "btnAceptar_Click", null, null);
                    using (On<frmRegionGeografica>(f =>
                    {
                        // Fills the finder's grid with the regions under CRG.
                        Call(f, "Buscar");
                        DataGridView grid = Field<DataGridView>(f, "grid");
                        // Every description listed, kept for the assertion made after the dialog
                        // closes.
                        regiones = grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["DISPLAY"].Value)).ToArray();
                        // The current cell is put on the grandchild's row before Elegir runs.
                        grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["DISPLAY"].Value) == "HE San Carlos").Cells[0];
                        typeof(frmBuscar).GetMethod("Elegir", Any).Invoke(f, null);
                        // Setting DialogResult closes the modal finder as accepted.
                        f.DialogResult = DialogResult.OK;
                    }))
                        Call(d, "btnRegion_ButtonClick", null, null);
                    // The region row's second cell now shows the chosen region's description.
                    Assert.Equal("HE San Carlos", Field<MultiEditorRow>(d, "rowRegion").PropertiesCollection[1].Value);
                    // The third accept goes through and the line enters the order.
                    Call(d, "btnAceptar_Click", null, null);
                }))
                    Entrar(pos, "HEREFRI");
                // Exactly the two refusals, in that order, and nothing else.
                Assert.Equal(new[] { "Ingrese la dirección", "Ingrese la región" }, box.Shown);
                // The root is listed too, so all three levels appear; they are sorted before
                // comparing, so the finder's order does not matter.
                Assert.Equal(new[] { "HE Regiones", "HE San Carlos", "HE Zona Norte" }, regiones.OrderBy(x => x));
                decimal pedido = pos.Order;

                // F12 on the negative total, F10 cash: the refund is saved, its order's line keeps where to pick the goods up
                using (On<dlgRefundType>(d => Call(d, "dlgRefundType_KeyDown", d, new KeyEventArgs(Keys.F10))))
                    Key(pos, Keys.F12);
                // Exactly one return document hangs from the order.
                Assert.Equal(1m, Convert.ToDecimal(Scalar("SELECT COUNT(1) FROM WMS_DOCUMENTOS WHERE TIPO_DOCUMENTO = 'D' AND DOCUMENTO_PADRE = " + pedido)));
                // The negative line keeps the region's id, 95502, rather than its description,
                // together with the address typed.
                Assert.Equal("95502|Del parque 100 m norte", Convert.ToString(Scalar("SELECT REGION || '|' || DIRECCION FROM WMS_SKUS_X_DOCUMENTO WHERE CANTIDAD < 0 AND DOCUMENTO = " + pedido)));
            }
            finally
            {
                pos.Dispose();
            }
        }
    }
}
