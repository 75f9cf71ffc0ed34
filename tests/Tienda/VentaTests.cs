/*
 * Drives the point-of-sale screen end to end against the test database, then checks the shift and
 * kit queries it relies on directly. A static constructor rebuilds a cashier, role grants, four
 * products and a nested kit tree before any test runs. Each instance first closes the cashier's
 * open shifts, so the shift dialog is always asked for. The helpers feed the screen: a timer
 * answers the modal opening dialog, Type enters a product as the Enter key would, and Lines
 * flattens the order detail into comparable strings. Assertions read both the screen's typed
 * DataSet and the database tables.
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
using RallaTor.Tienda.MainForms.Forms;
using RallaTor.Utils;
using Xunit;

namespace RallaTor.Tests.Tienda
{
    // The sale screen (frmMainPOS) through its own code, opened as the login's Facturación does: the shift
    // opened with its starting cash (frmOpenPOS), products typed in ctlAddSkus (a kit expands into its
    // components through BLL PDV.InsertKits), a line deleted (F4) and the order voided (Esc). Its own
    // cashier (with Payments, so a shift is asked for), products and kit.
    public class VentaTests : ScreenTest
    {
        static VentaTests()
        {
            // Deletes run before the inserts so a rerun starts from the same rows; 98203 holds one
            // 98201 and two 98202, and 98204 holds one 98203 and one 98202.
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'V1CAJERO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'V1CAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'V1CAJERO'",
                 "DELETE FROM WMS_SKUS WHERE SKU BETWEEN 98201 AND 98204",
                 "DELETE FROM WMS_SKUS_CONTENIDO WHERE SKU IN (98203, 98204)",
                 "DELETE FROM CG_PARAMETERS WHERE PARAMETER = 'TDDF'",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD, VENDEDOR) VALUES ('V1CAJERO', 'Cajero', 'V1', 'v1', 'X')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('V1CAJERO', 'V1CAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_MainPOS', 'V1CAJA'), ('TDA_Payments', 'V1CAJA'), ('TDA_DeleteLine', 'V1CAJA')",
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) VALUES ('TDDF', '1')",
                 "INSERT INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, MONEDA_PRECIO_BASE, PRECIO_BASE) VALUES " +
                 "(98201, 'V1MART', 'Martillo V1', 1, 4500), (98202, 'V1FOCO', 'Foco V1', 1, 1250), (98203, 'V1KIT', 'Kit V1', 1, 9000), " +
                 "(98204, 'V1CAJA', 'Caja de kits V1', 1, 20000)",
                 // the kit: a hammer and two bulbs; the box: a kit and a bulb (a kit inside a kit)
                 "INSERT INTO WMS_SKUS_CONTENIDO (SKU, SKU_CONTENIDO, CANTIDAD) VALUES (98203, 98201, 1), (98203, 98202, 2), (98204, 98203, 1), (98204, 98202, 1)");
        }

        public VentaTests() : base("V1CAJERO")
        {
            // Closing every open shift of this cashier makes Program.Jornada null at the start of
            // each test, which the first test asserts and which makes the screen ask for the
            // opening cash.
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'V1CAJERO'");
        }

        // Answers frmOpenPOS with the starting cash while the code under test waits on it.
        static Timer AnswerOpenPos(decimal monto, List<Type> seen)
        {
            // A Windows Forms timer ticks on the UI thread's message loop, so it keeps firing
            // while CreateForm is blocked inside the modal dialog's own loop.
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                // ToList takes a snapshot because setting DialogResult closes the form and changes
                // Application.OpenForms during the loop; the Modal and DialogResult.None checks
                // keep a dialog that was already answered from being answered again on a later
                // tick.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f is frmOpenPOS && f.Modal && f.DialogResult == DialogResult.None)
                    {
                        // Recording the form type lets the test prove the dialog appeared exactly
                        // once.
                        seen.Add(f.GetType());
                        ((frmOpenPOS)f).txtMonto.EditValue = monto;
                        // Setting DialogResult on a modal form ends ShowDialog, returning OK to
                        // the code that opened it with txtMonto already filled.
                        f.DialogResult = DialogResult.OK;
                    }
            };
            t.Start();
            // The caller owns the timer and disposes it once the screen is created, so it stops
            // polling.
            return t;
        }

        static void Type(frmMainPOS pos, string codigo, decimal cantidad = 1)
        {
            // Quantity is set before the code because the key handler reads both when Enter
            // arrives.
            pos.pos.ctlAddSkus1.txtCantidad.EditValue = cantidad;
            pos.pos.ctlAddSkus1.txtSku.Text = codigo;
            // Calling the KeyPress handler with a carriage return acts as pressing Enter in the
            // code box; the null sender is passed through as is.
            pos.pos.ctlAddSkus1.txtSku_KeyPress(null, new KeyPressEventArgs('\r'));
        }

        static string[] Lines(frmMainPOS pos)
        {
            return pos.DsPedido.TDA_DETALLE_PEDIDO.Cast<DsPDV.TDA_DETALLE_PEDIDORow>()
                .Select(r => r.LINEA + ":" + r.SKU_ALTERNO + ":" + r.CANTIDAD.ToString("0") + ":" + r.TOTAL_LINEA.ToString("0")).ToArray();
        }

        [Fact]
        public void OpenShift_RingUpProductsAndAKit_DeleteALine_EscVoidsTheOrder()
        {
            Assert.Null(Program.Jornada);  // no open shift for this cashier
            List<Type> seen = new List<Type>();
            frmMainPOS pos;
            // The using stops the answering timer as soon as CreateForm returns, so it cannot
            // touch dialogs later in the test.
            using (Timer t = AnswerOpenPos(25000m, seen))
                pos = (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false);  // as the login's Facturación
            try
            {
                // Exactly one frmOpenPOS was answered, so opening the screen asked for the shift
                // once.
                Assert.Equal(new[] { typeof(frmOpenPOS) }, seen);
                decimal jornada = Program.Jornada.Value;
                // The amount typed into the dialog is what the new shift row stores.
                Assert.Equal(25000m, Convert.ToDecimal(Scalar("SELECT MONTO_APERTURA FROM WMS_JORNADAS WHERE JORNADA = " + jornada)));
                Assert.NotNull(pos.pos);

                // The lowercase code still comes back as V1MART in the lines, so the lookup
                // ignores case.
                Type(pos, "v1mart", 2);
                Type(pos, "V1FOCO");
                Type(pos, "V1KIT");
                Assert.Empty(box.Shown);
                Assert.Equal(new[] { "1:V1MART:2:9000", "2:V1FOCO:1:1250", "3:V1KIT:1:9000", "4:V1MART:1:0", "5:V1FOCO:2:0" }, Lines(pos));
                Assert.Equal("19,250.00", pos.pos.ctlAddSkus1.Total);
                DsPDV.WMS_DOCUMENTOSRow doc = pos.DsPedido.WMS_DOCUMENTOS[0];
                decimal documento = doc.DOCUMENTO;
                Assert.Equal("P", doc.TIPO_DOCUMENTO);
                Assert.Equal(jornada, doc.JORNADA);
                Assert.Equal(19250m, doc.TOTAL);
                Assert.Equal(19250m, pos.DsPedido.TDA_DATOS_DOCUMENTO[0].TOTAL_PRODUCTOS);
                Assert.Equal("K", pos.DsPedido.WMS_SKUS_X_DOCUMENTO.FindByDOCUMENTOLINEA(documento, 3).ESTADO_SKU);
                Assert.Equal(3m, pos.DsPedido.WMS_SKUS_X_DOCUMENTO.FindByDOCUMENTOLINEA(documento, 5).LINEA_PADRE);

                // F4 on the kit's line deletes it with its components.
                pos.pos.ctlDetail1.bgvDetail.FocusedRowHandle = 2;
                // The private KeyDown handler is reached by reflection with the Any binding flags;
                // FocusedRowHandle 2 is the third visible row, the kit.
                typeof(frmMainPOS).GetMethod("frmMainPOS_KeyDown", Any).Invoke(pos, new object[] { pos, new KeyEventArgs(Keys.F4) });
                // The kit and both components drop out of the detail, leaving 9000 + 1250 = 10250.
                Assert.Equal(new[] { "1:V1MART:2:9000", "2:V1FOCO:1:1250" }, Lines(pos));
                Assert.Equal(10250m, pos.DsPedido.WMS_DOCUMENTOS[0].TOTAL);
                // The component line still exists in WMS_SKUS_X_DOCUMENTO with the voiding user,
                // so deleted lines stay in the document rather than being removed.
                Assert.Equal("V1CAJERO", pos.DsPedido.WMS_SKUS_X_DOCUMENTO.FindByDOCUMENTOLINEA(documento, 4).USUARIO_ANULO);

                // The next product takes the line after the voided ones.
                Type(pos, "V1FOCO", 3);
                Assert.Equal("6:V1FOCO:3:3750", Lines(pos).Last());

                // Esc: confirmed, the order is voided (situation 11) and the screen goes back to the login.
                Assert.Equal(documento, pos.Order);
                // Esc returns to the login, so a fresh login form is put in place and disposed
                // afterwards.
                Program.FrmLogin = new frmLogin();
                typeof(frmMainPOS).GetMethod("frmMainPOS_KeyDown", Any).Invoke(pos, new object[] { pos, new KeyEventArgs(Keys.Escape) });
                Assert.Equal(new[] { "¿Desea salir y anular el pedido?" }, box.Shown);
                // The confirmation was answered and the order row in the database now has
                // situation 11.
                Assert.Equal(11m, Convert.ToDecimal(Scalar("SELECT SITUACION FROM WMS_DOCUMENTOS WHERE DOCUMENTO = " + documento)));
                Assert.False(pos.Visible);
                Program.FrmLogin.Dispose();
            }
            finally
            {
                // Disposing in finally closes the screen even when an assertion above fails.
                pos.Dispose();
            }
        }

        [Fact]
        public void OpenPOS_OpensTheCashiersShift_OneFromBeforeTodayIsStale_ClosedIsNotOpen_TillShiftIsAnyCashiers()
        {
            // OpenPOS takes the amount as a string; 100.5 is stored exactly as MONTO_APERTURA.
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "V1CAJERO", "MONTO", "100.5", "CAJA", Program.Caja.ToString()), "PDV");
            decimal? jornada = Program.Jornada;
            Assert.NotNull(jornada);
            Assert.Equal(100.5m, Convert.ToDecimal(Scalar("SELECT MONTO_APERTURA FROM WMS_JORNADAS WHERE JORNADA = " + jornada)));
            // JornadasAbiertasDia counts 0 for a shift opened today and 1 once its opening date is
            // moved back one day, so it flags shifts left open from before today.
            Assert.Equal(0, Convert.ToInt32(CApp.bll.GetSingleValue("JornadasAbiertasDia", Params("JORNADA", jornada.ToString()), "PDV")));
            Exec("UPDATE WMS_JORNADAS SET FECHA_APERTURA = ADDDATE(SYSDATE, -1) WHERE JORNADA = " + jornada);
            Assert.Equal(1, Convert.ToInt32(CApp.bll.GetSingleValue("JornadasAbiertasDia", Params("JORNADA", jornada.ToString()), "PDV")));
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE JORNADA = " + jornada);
            // Once FECHA_CIERRE is set the shift no longer counts as open for the cashier.
            Assert.Null(Program.Jornada);

            // Another cashier's shift on till 97: the till's shift (VJSC = S), not this cashier's.
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE CAJA = 97");
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "V1OTRO", "MONTO", "0", "CAJA", "97"), "PDV");
            // GetOpenPosSCaja finds the till's open shift whoever opened it, while GetOpenPos
            // looks only for this cashier's and returns null.
            Assert.NotNull(CApp.bll.GetSingleValue("GetOpenPosSCaja", Params("USUARIO", "V1CAJERO", "CAJA", "97"), "PDV"));
            Assert.Null(CApp.bll.GetSingleValue("GetOpenPos", Params("USUARIO", "V1CAJERO", "CAJA", "97"), "PDV"));
        }

        [Fact]
        public void InsertKits_KitInsideAKit_AddsTheProductsOfEveryLevelAfterTheLastLine()
        {
            decimal documento = Convert.ToDecimal(CApp.GetSecuence("WMS_S_DOCUMENTO"));
            Exec("INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO) VALUES (" + documento + ", 'P')",
                 "INSERT INTO WMS_SKUS_X_DOCUMENTO (DOCUMENTO, LINEA, SKU, CANTIDAD) VALUES (" + documento + ", 7, 98204, 2), (" + documento + ", 3, 98201, 1)");
            // SigDetalleDocumento gives max(LINEA) + 1, here 7 + 1 = 8.
            Assert.Equal(8m, Convert.ToDecimal(CApp.bll.GetSingleValue("SigDetalleDocumento", Params("DOCUMENTO", documento.ToString()), "PDV")));

            // the box (98204) in line 7, two of them: per box one hammer, 2 + 1 bulbs
            DataSet kit = new DataSet();
            DataTable t = kit.Tables.Add();
            // InsertKits reads the columns by position, in the order document, line, product,
            // quantity.
            t.Columns.Add(); t.Columns.Add(); t.Columns.Add(); t.Columns.Add();
            t.Rows.Add(documento, 7m, 98204m, 2m);
            CApp.bll.RemoteExecute("PDV", "InsertKits", kit);

            DsPDV ds = new DsPDV();
            Helpers.Merge(CApp.bll.getTypedDataSet(ds.GetType(), ds.WMS_SKUS_X_DOCUMENTO.TableName, Params("DOCUMENTO", documento.ToString())), ds);
            Assert.Equal(new[] { "3:98201:1::", "7:98204:2::K", "8:98201:2:7:", "9:98202:6:7:" },
                ds.WMS_SKUS_X_DOCUMENTO.Cast<DsPDV.WMS_SKUS_X_DOCUMENTORow>().OrderBy(r => r.LINEA)
                  .Select(r => r.LINEA + ":" + r.SKU + ":" + r.CANTIDAD.ToString("0") + ":" + r["LINEA_PADRE"] + ":" + r["ESTADO_SKU"]));

            // a product without contents adds nothing and is no kit
            t.Rows[0].ItemArray = new object[] { documento, 3m, 98201m, 1m };
            CApp.bll.RemoteExecute("PDV", "InsertKits", kit);
            Assert.Equal(4, Convert.ToInt32(Scalar("SELECT COUNT(1) FROM WMS_SKUS_X_DOCUMENTO WHERE DOCUMENTO = " + documento)));
            // The count stays 4 and the hammer line keeps a null ESTADO_SKU, so a product without
            // contents is never marked as a kit.
            Assert.True(Scalar("SELECT ESTADO_SKU FROM WMS_SKUS_X_DOCUMENTO WHERE LINEA = 3 AND DOCUMENTO = " + documento) is DBNull);
        }

    }
}
