/*
 * Drives the sale screen's option keys by calling its private key handler directly. Each modal
 * dialog the key opens is answered from a WinForms timer that polls Application.OpenForms, because
 * ShowDialog blocks the test thread until the window closes. Static constructors seed each class's
 * cashier, roles, products and parameters once. Each test then reads the outcome back from the
 * order's dataset, from the database or from the texts collected in box.Shown. OnModal and Check
 * are used as a pair: the timer stores an answer's exception and Check rethrows it after the key
 * returns, so a failing answer fails the test instead of leaving a dialog open. OpenPos, Key and
 * the static failure slot are shared with PagoCuotasTests.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RallaTor.GUI;
using RallaTor.Model.PDV;
using RallaTor.Tienda;
using RallaTor.Tienda.MainForms;
using RallaTor.Tienda.MainForms.Forms;
using Xunit;
using static RallaTor.Tests.Data.Database;

namespace RallaTor.Tests.Tienda
{
    // The sale screen's other options (frmMainPOS.MoreOptions.cs) through its own code, opened as the login's Facturación
    // does: the donation (Alt+O) and the order's Credi-E customer (Alt+W). Its own cashier (without Payments, so
    // no shift is asked for), products, donation product (SADO) and Credi-E customer (SCCE).
    public class PosOpcionesTests : ScreenTest
    {
        /// <summary>
        /// Runs once, before the first test of the class. Each DELETE comes before its INSERT so a
        /// rerun against the same database starts from the same rows. Role links are removed before
        /// the user they point to.
        /// </summary>
        static PosOpcionesTests()
        {
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'O1CAJERO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'O1CAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'O1CAJERO'",
                 "DELETE FROM WMS_SKUS WHERE SKU IN (96501, 96502)",
                 "DELETE FROM WMS_SOCIOS WHERE SOCIO = 96501",
                 "DELETE FROM CG_PARAMETERS WHERE PARAMETER IN ('SADO', 'SCCE')",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, PASSWORD, VENDEDOR) VALUES ('O1CAJERO', 'Cajero O1', 'o1', 'X')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('O1CAJERO', 'O1CAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_MainPOS', 'O1CAJA'), ('TDA_Donacion', 'O1CAJA'), " +
                 "('TDA_RecEfectivoEmpresa', 'O1CAJA'), ('TDA_ConsultaEfectivoEmpresa', 'O1CAJA'), ('TDA_OfferOptions', 'O1CAJA')",
                 "INSERT INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, LLEVA_INVENTARIO, MONEDA_PRECIO_BASE, PRECIO_BASE) VALUES " +
                 "(96501, 'O1MART', 'Martillo O1', 'S', 1, 4500), (96502, 'O1DONA', 'Donacion O1', 'N', 1, 0)",
                 "INSERT INTO WMS_SOCIOS (SOCIO, NIT, NOMBRE, CLIENTE) VALUES (96501, 'O1', 'Credi-E O1', 'X')",
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) VALUES ('SADO', 'O1DONA'), ('SCCE', '96501')",
                 // a hammer invoiced (O1-77) with warranty 96501 (number 9850101, serial O1SERIE); its classification
                 // recognises 40 % of the price in the first month
                 "DELETE FROM WMS_DOCUMENTOS WHERE DOCUMENTO = 96501",
                 "DELETE FROM WMS_SKUS_X_DOCUMENTO WHERE DOCUMENTO = 96501",
                 "DELETE FROM WMS_GARANTIAS WHERE GARANTIA = 96501",
                 "DELETE FROM WMS_RECONOCIMIENTO_GARANTIAS WHERE CLASIFICACION = 96501",
                 "INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, SERIE, NO_DOCUMENTO, SOCIO) VALUES (96501, 'F', 'O1', '77', 96501)",
                 "INSERT INTO WMS_SKUS_X_DOCUMENTO (DOCUMENTO, LINEA, SKU, CANTIDAD, PRECIO_UNITARIO) VALUES (96501, 1, 96501, 1, 4500)",
                 "INSERT INTO WMS_GARANTIAS (GARANTIA, NO_GARANTIA, FECHA_EMISION, SOCIO, DOCUMENTO, SERIE, SKU, CLASIFICACION) " +
                 "VALUES (96501, 9850101, SYSDATE, 96501, 96501, 'O1SERIE', 96501, 96501)",
                 "INSERT INTO WMS_RECONOCIMIENTO_GARANTIAS (CLASIFICACION, MES, PCT_RECONOCIMIENTO) VALUES (96501, 0, 40)");
        }

        public PosOpcionesTests() : base("O1CAJERO") { }

        public override void Dispose()
        {
            // FrmLogin is only set by OpenPos, and the configuration test never calls it, so the
            // null-conditional keeps Dispose from throwing there. The login form is disposed
            // before the base class cleans up.
            Program.FrmLogin?.Dispose();
            base.Dispose();
        }

        // Runs the answer on each modal T once while the code under test waits on it; an answer that fails closes
        // the window and its failure is thrown by Check.
        static Exception failure;
        /// <summary>
        /// The timer's ticks run on the UI thread, so they only fire while a message loop is
        /// pumping, which is the loop inside the dialog's ShowDialog. Resetting failure here keeps
        /// an earlier test's error from being rethrown by a later Check. Callers dispose the
        /// returned timer with using, which stops it once the key has returned.
        /// </summary>
        internal static Timer OnModal<T>(Action<T> answer) where T : Form
        {
            failure = null;
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                // ToList takes a snapshot because an answer may close a form, and closing a form
                // changes OpenForms while it is being enumerated.
                foreach (T f in Application.OpenForms.OfType<T>().ToList())
                    if (f.Modal && f.Visible && f.Tag == null)
                    {
                        // Marking the form's Tag means a dialog that stays open after its answer,
                        // for example after a refused value, is not answered again on the next
                        // tick. Setting DialogResult to Abort on failure closes the modal, so the
                        // blocked Key call returns and Check can report the error.
                        f.Tag = "answered";
                        try { answer(f); }
                        catch (Exception x) { failure = x; f.DialogResult = DialogResult.Abort; }
                    }
            };
            t.Start();
            return t;
        }

        /// <summary>
        /// Call this after the key that opened the dialog has returned. The failure slot is static
        /// and is shared with PagoCuotasTests, which calls this through the class name.
        /// </summary>
        internal static void Check() { if (failure != null) throw new Exception("answering a window", failure); }

        internal static frmMainPOS OpenPos()
        {
            // A new login form is assigned before every screen is created. Dispose then always has
            // this instance to release.
            Program.FrmLogin = new frmLogin();
            return (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false);  // as the login's Facturación
        }

        internal static void Type(frmMainPOS pos, string codigo)
        {
            // The quantity is set before the code because the Enter press below adds the product
            // at whatever quantity is showing. With 1, Lines reports ":1:".
            pos.pos.ctlAddSkus1.txtCantidad.EditValue = 1m;
            pos.pos.ctlAddSkus1.txtSku.Text = codigo;
            // Passing '\r' to the key-press handler adds the product just as pressing Enter in the
            // code box does. The sender is unused here, so it is null.
            pos.pos.ctlAddSkus1.txtSku_KeyPress(null, new KeyPressEventArgs('\r'));
        }

        internal static void Key(frmMainPOS pos, Keys k)
        {
            // The handler is not public, so it is found by reflection with the Any binding flags.
            // It is invoked with the form itself as sender, the way a KeyDown event would call it.
            typeof(frmMainPOS).GetMethod("frmMainPOS_KeyDown", Any).Invoke(pos, new object[] { pos, new KeyEventArgs(k) });
        }

        static string[] Lines(frmMainPOS pos)
        {
            // Each detail row becomes "SKU_ALTERNO:quantity:line total" with no decimals, so one
            // hammer at 4500 reads "O1MART:1:4500". The rows keep the table's order, so the
            // assertions also check the order in which lines were added.
            return pos.DsPedido.TDA_DETALLE_PEDIDO.Cast<DsPDV.TDA_DETALLE_PEDIDORow>()
                .Select(r => r.SKU_ALTERNO + ":" + r.CANTIDAD.ToString("0") + ":" + r.TOTAL_LINEA.ToString("0")).ToArray();
        }

        [Fact]
        public void AltO_Donation_AddsTheDonationProductAtTheAmountGiven_ZeroAddsNothing()
        {
            using (frmMainPOS pos = OpenPos())
            {
                Type(pos, "O1MART");
                // After accepting zero, the answer sets Cancel. If the dialog refuses zero and
                // stays open, Cancel closes it so Key can return. The next assertion shows that no
                // line was added.
                using (Timer t = OnModal<FrmDonacion>(d => { d.Controls.OfType<DevExpress.XtraEditors.TextEdit>().Single().EditValue = 0m; d.AcceptButton.PerformClick(); d.DialogResult = DialogResult.Cancel; }))
                    Key(pos, Keys.Alt | Keys.O);
                Assert.Equal(new[] { "O1MART:1:4500" }, Lines(pos));
                using (Timer t = OnModal<FrmDonacion>(d => { d.Controls.OfType<DevExpress.XtraEditors.TextEdit>().Single().EditValue = 750m; d.AcceptButton.PerformClick(); }))
                    Key(pos, Keys.Alt | Keys.O);
                Assert.Equal(new[] { "O1MART:1:4500", "O1DONA:1:750" }, Lines(pos));
                // The document total is the hammer plus the donation line: 4500 + 750 = 5250.
                Assert.Equal(5250m, pos.DsPedido.WMS_DOCUMENTOS[0].TOTAL);
                // Neither donation produced a message, so a zero amount is declined without one.
                Assert.Empty(box.Shown);
            }
        }

        [Fact]
        public void AltF8_CompanyCashReceivedOnTheOrder_AltF12ShowsIt_ANilAmountIsRefusedAndTheDialogStaysOpen()
        {
            using (frmMainPOS pos = OpenPos())
            {
                Type(pos, "O1MART");
                // the nil amount, then 1500 in the same dialog, still open after the message
                decimal[] montos = { 0m, 1500m };
                // OnModal answers each window only once because of its Tag mark. This test has to
                // fill the same dialog twice, so it runs its own timer with a counter n.
                int n = 0;
                using (Timer t = new Timer { Interval = 100 })
                {
                    t.Tick += delegate
                    {
                        dlgEfectivoEmpresa d = Application.OpenForms.OfType<dlgEfectivoEmpresa>().FirstOrDefault(f => f.Modal && f.Visible);
                        // The tick does nothing until the dialog is showing, and it stops filling
                        // once both amounts have been used.
                        if (d == null || n == montos.Length) return;
                        // The timer is stopped while answering. The refused amount's message box
                        // runs its own message loop, and a tick inside that loop would fill the
                        // dialog again before the first click finished.
                        t.Stop();
                        // DevExpress MemoEdit derives from TextEdit, so it is excluded to leave
                        // the single amount box.
                        d.Controls.OfType<DevExpress.XtraEditors.TextEdit>().Single(c => !(c is DevExpress.XtraEditors.MemoEdit)).EditValue = montos[n++];
                        ((Button)d.AcceptButton).PerformClick();
                        t.Start();
                    };
                    t.Start();
                    Key(pos, Keys.Alt | Keys.F8);
                }
                // n reaching 2 shows that the second amount went into the same dialog that refused
                // the first one. The dialog stayed open after the message.
                Assert.Equal(2, n);
                // Only the nil amount produced a message; accepting 1500 showed nothing.
                Assert.Equal(new[] { "Digite el monto" }, box.Shown);
                string visto = null;
                // The answer copies the label's text before closing the window, because the dialog
                // is disposed once the key returns.
                using (Timer t = OnModal<dlgConsultaEfectivoEmpresa>(d => { visto = d.lblEfectivo.Text; d.DialogResult = DialogResult.OK; }))
                    Key(pos, Keys.Alt | Keys.F12);
                // The amount taken on Alt+F8 is shown with two decimals.
                Assert.Equal("Cantidad de Efectivo Empresa: 1500.00", visto);
            }
        }

        static void Garantia(frmMainPOS pos, string numero)
        {
            // The answer enters the warranty number and accepts. If the dialog did not end with
            // OK, it is cancelled so that Key returns either way. Check then rethrows any error
            // from the answer.
            using (Timer t = OnModal<frmAppGarantias>(d =>
            {
                d.Controls.OfType<DevExpress.XtraEditors.TextEdit>().Single().EditValue = numero;
                d.AcceptButton.PerformClick();
                if (d.DialogResult != DialogResult.OK) d.DialogResult = DialogResult.Cancel;
            }))
            {
                Key(pos, Keys.Alt | Keys.G);
                Check();
            }
        }

        [Fact]
        public void AltG_Warranty_ItsRecognisedAmountDiscountsTheLine_AVoidedOrderLeavesItFree_AltBFindsItByInvoice()
        {
            using (frmMainPOS pos = OpenPos())
            {
                // No timer is running at this point, so this key must return without showing a
                // modal. On an empty order it only shows the message asserted below.
                Key(pos, Keys.Alt | Keys.G);
                Assert.Equal(new[] { "No ha ingresado ningún producto al pedido" }, box.Shown);

                Type(pos, "O1MART");
                Type(pos, "O1MART");
                // The second line is focused first, so the warranty is applied to it and not to
                // the first hammer.
                pos.pos.ctlDetail1.bgvDetail.FocusedRowHandle = 1;
                Garantia(pos, "9850101");
                // The classification recognises 40 %, so 4500 × 40 % = 1800 is taken off the
                // focused line: 4500 − 1800 = 2700. The first line keeps 4500.
                Assert.Equal(new[] { "O1MART:1:4500", "O1MART:1:2700" }, Lines(pos));
                // The order's number is kept so the voided document can be read back from the
                // database.
                decimal pedido = pos.Order;
                Key(pos, Keys.Escape);  // Sí: the order is voided; Facturación again starts a new one
                // Reads the SITUACION stored for the voided order's document.
                Assert.Equal(11m, Convert.ToDecimal(Scalar("SELECT SITUACION FROM WMS_DOCUMENTOS WHERE DOCUMENTO = " + pedido)));
                // Starts a new order through the screen's newOrder method, called by name through
                // PantallaPos.Call.
                PantallaPos.Call(pos, "newOrder");
                Type(pos, "O1MART");
                Garantia(pos, "9850101");
                // The same warranty number applies again on the new order. Voiding the earlier
                // order did not keep the warranty tied to it.
                Assert.Equal(new[] { "O1MART:1:2700" }, Lines(pos));
                Assert.Equal(2, box.Shown.Count);  // the empty order's and the void's question

                string[] halladas = null;
                using (Timer t = OnModal<frmFindWarranty>(d =>
                {
                    // The search text is lower case, yet it still finds the row stored as O1SERIE.
                    d.Controls.OfType<DevExpress.XtraEditors.TextEdit>().Single().Text = "o1serie";
                    // Buscar is looked up on the frmBuscar base type and invoked on the dialog; it
                    // fills the grid read below.
                    typeof(RallaTor.Tienda.MainForms.Finders.frmBuscar).GetMethod("Buscar", Any).Invoke(d, null);
                    halladas = d.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>()
                        .Select(r => r.Cells["NO_DOCUMENTO"].Value + ":" + r.Cells["NO_GARANTIA"].Value + ":" + r.Cells["ESTADO"].Value).ToArray();
                    d.DialogResult = DialogResult.Cancel;
                }))
                    Key(pos, Keys.Alt | Keys.B);
                Check();
                // Expected row: invoice 77 and warranty 9850101, with an empty ESTADO cell.
                Assert.Equal(new[] { "77:9850101:" }, halladas);
            }
        }

        [Fact]
        public void Configuration_Garantias_SavesHowAClassificationsWarrantiesPrint()
        {
            // Classification 96701 starts with TIPO_IMPRESION '1' and no IMPRESORA, so the saved
            // "0:Ticket" can only come from the dialog.
            Exec("DELETE FROM WMS_GARANTIAS_X_CLASIFICACION WHERE CLASIFICACION = 96701",
                 "INSERT INTO WMS_GARANTIAS_X_CLASIFICACION (CLASIFICACION, TIPO_IMPRESION) VALUES (96701, '1')");
            using (frmConfiguration config = new frmConfiguration())
            using (Timer t = OnModal<frmConfigWarranty>(d =>
            {
                DataGridView grid = d.Controls.OfType<DataGridView>().Single();
                // The grid is bound to a DataTable, and Select finds the seeded classification's
                // row in it.
                DataRow row = ((DataTable)grid.DataSource).Select("CLASIFICACION = 96701").Single();
                row["TIPO_IMPRESION"] = "0";
                row["IMPRESORA"] = "Ticket";
                // The save button is found by its caption, "&Aceptar".
                d.Controls.OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Text == "&Aceptar").PerformClick();
            }))
            {
                // The button's handler is invoked with null sender and arguments; it opens the
                // dialog answered above.
                typeof(frmConfiguration).GetMethod("btnGarantias_Click", Any).Invoke(config, new object[] { null, null });
                Check();
            }
            // The two saved columns are concatenated with || into "0:Ticket".
            Assert.Equal("0:Ticket", Scalar("SELECT TIPO_IMPRESION || ':' || IMPRESORA FROM WMS_GARANTIAS_X_CLASIFICACION WHERE CLASIFICACION = 96701"));
        }

        [Fact]
        public void AltW_CrediE_LinksTheOrderToTheCrediECustomer_AgainUnlinks_AnEmptyOrderIsRefused()
        {
            using (frmMainPOS pos = OpenPos())
            {
                Key(pos, Keys.Alt | Keys.W);  // the offers are worked out again after each try, as the code does
                Assert.Equal(new[] { "No puedes asociar el cliente si no tienes productos", "No ha ingresado ningún producto al pedido" }, box.Shown);

                Type(pos, "O1MART");
                decimal documento = pos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO;
                Key(pos, Keys.Alt | Keys.W);
                // 96501 is the customer named by parameter SCCE. The link is written to the
                // database and also to the dataset checked below.
                Assert.Equal(96501m, Convert.ToDecimal(Scalar("SELECT SOCIO FROM WMS_DOCUMENTOS WHERE DOCUMENTO = " + documento)));
                Assert.Equal(96501m, pos.DsPedido.WMS_DOCUMENTOS[0].SOCIO);

                Key(pos, Keys.Alt | Keys.W);
                // A second Alt+W puts SOCIO back to 1.
                Assert.Equal(1m, Convert.ToDecimal(Scalar("SELECT SOCIO FROM WMS_DOCUMENTOS WHERE DOCUMENTO = " + documento)));
                // Only the two messages from the empty order remain, so neither link nor unlink
                // showed a message.
                Assert.Equal(2, box.Shown.Count);
            }
        }
    }

    // The instalments of outside credits (Alt+Q Crédito Ekono, Alt+I Instacredit, Alt+M Multicréditos) paid in
    // cash on the cashier's shift. Its own cashier with Payments (the shift is opened with no starting cash).
    public class PagoCuotasTests : ScreenTest
    {
        /// <summary>
        /// This cashier holds TDA_Payments, so opening the sale screen first asks for a shift
        /// through frmOpenPOS.
        /// </summary>
        static PagoCuotasTests()
        {
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'O2CAJERO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'O2CAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'O2CAJERO'",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, PASSWORD) VALUES ('O2CAJERO', 'Cajero O2', 'o2')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('O2CAJERO', 'O2CAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_MainPOS', 'O2CAJA'), ('TDA_Payments', 'O2CAJA'), " +
                 "('TDA_CuotsCreditoEKO', 'O2CAJA'), ('TDA_CuotsInstacredit', 'O2CAJA'), ('TDA_CuotsMULTICRED', 'O2CAJA')");
        }

        public PagoCuotasTests() : base("O2CAJERO")
        {
            // Every shift of the cashier is closed before each test. OpenPos then opens a new one,
            // and Program.Jornada gets a fresh value with no earlier receipts on it.
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'O2CAJERO'");
        }

        public override void Dispose()
        {
            // No null check is needed: every test in this class calls OpenPos, which sets
            // FrmLogin.
            Program.FrmLogin.Dispose();
            base.Dispose();
        }

        static void Pay(frmMainPOS pos, Keys key, string identificacion, string operacion, decimal monto)
        {
            using (Timer t = PosOpcionesTests.OnModal<FrmPagoCuots>(d =>
            {
                // The three text boxes are taken in the order the dialog's Controls collection
                // holds them: identification, operation, then amount.
                var edits = d.Controls.OfType<DevExpress.XtraEditors.TextEdit>().ToArray();
                edits[0].EditValue = identificacion; edits[1].EditValue = operacion; edits[2].EditValue = monto;
                d.AcceptButton.PerformClick();
                // A refused amount leaves the dialog open; cancelling it lets the key return so
                // the next payment can be tried.
                if (d.DialogResult != DialogResult.OK) d.DialogResult = DialogResult.Cancel;
            }))
            {
                PosOpcionesTests.Key(pos, key);
                PosOpcionesTests.Check();
            }
        }

        [Fact]
        public void Instalments_EachCreditsReceiptIsPaidInCashOnTheShift_ANilAmountIsRefused()
        {
            frmMainPOS pos;
            // The shift dialog is accepted as it appears, so the shift opens together with the
            // screen.
            using (Timer t = PosOpcionesTests.OnModal<frmOpenPOS>(d => d.DialogResult = DialogResult.OK))
                pos = PosOpcionesTests.OpenPos();
            using (pos)
            {
                decimal jornada = Program.Jornada.Value;
                Pay(pos, Keys.Alt | Keys.Q, "1-0234-0567", "EK-100", 0m);
                // The nil amount is refused with a message and no receipt.
                Assert.Equal(new[] { "Digite el monto" }, box.Shown);
                Pay(pos, Keys.Alt | Keys.Q, "1-0234-0567", "EK-100", 15000m);
                Pay(pos, Keys.Alt | Keys.I, "1-0987-0654", "IC-7", 8000.5m);
                Pay(pos, Keys.Alt | Keys.M, "1-0555-0444", "MC-3", 2500m);
                // Each entry holds "subtype:operation:identification:amount" and is matched
                // against one receipt of type R on the shift.
                foreach (string recibo in new[] { "EK:EK-100:1-0234-0567:15000", "IC:IC-7:1-0987-0654:8000.5", "MC:MC-3:1-0555-0444:2500" })
                {
                    string[] r = recibo.Split(':');
                    // The invariant culture parses "8000.5" the same way whatever the machine's
                    // decimal separator is.
                    Assert.Equal(decimal.Parse(r[3], System.Globalization.CultureInfo.InvariantCulture), Convert.ToDecimal(Scalar(
                        "SELECT TOTAL FROM WMS_DOCUMENTOS WHERE TIPO_DOCUMENTO = 'R' AND JORNADA = " + jornada + " AND SUBTIPO_DOCUMENTO = '" + r[0] +
                        "' AND NO_DOCUMENTO = '" + r[1] + "' AND OBSERVACIONES = '" + r[2] + "'")));
                }
                // the close counts them as the credits' instalments, not again as the till's cash
                Assert.Equal(25500.5m, Convert.ToDecimal(CApp.bll.GetSingleValue("Totalpagocredi", Params("JORNADA", jornada.ToString()), "PDV")));
                // The shift opened with no starting cash, so the view's cash is 0 after the three
                // receipts.
                Assert.Equal(0m, Convert.ToDecimal(Scalar("SELECT EFECTIVO FROM WMS_V_EFECTIVO_CAJA WHERE JORNADA = " + jornada)));
            }
        }

        [Fact]
        public void FonabeReturn_IsCashOutThatTheCloseTakesOffTheCashExpected()
        {
            // The role is inserted only when it is missing, so repeated runs do not add duplicate
            // rows.
            Exec("INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) SELECT 'TDA_DevolFONABE', 'O2CAJA' FROM DUAL WHERE NOT EXISTS " +
                 "(SELECT 1 FROM CG_MODULE_ROLES WHERE MODULE = 'TDA_DevolFONABE' AND ROLE = 'O2CAJA')");
            frmMainPOS pos;
            using (Timer t = PosOpcionesTests.OnModal<frmOpenPOS>(d => d.DialogResult = DialogResult.OK))
                pos = PosOpcionesTests.OpenPos();
            using (pos)
            {
                decimal jornada = Program.Jornada.Value;
                using (Timer t = PosOpcionesTests.OnModal<frmDevolFONABE>(d =>
                {
                    var edits = d.Controls.OfType<DevExpress.XtraEditors.TextEdit>().ToArray();
                    edits[0].EditValue = "1-1111-1111"; edits[1].EditValue = "FB-9"; edits[2].EditValue = 3200m;
                    d.AcceptButton.PerformClick();
                }))
                {
                    // the button's handler, as Alt+V runs it where BEBF shows the button
                    typeof(frmMainPOS).GetMethod("sbtnDevolFONABE_Click", Any).Invoke(pos, new object[] { null, null });
                    PosOpcionesTests.Check();
                }
                // The single return of 3200 is the shift's whole total for this function.
                Assert.Equal(3200m, Convert.ToDecimal(CApp.bll.GetSingleValue("WMS_F_FONABE", Params("JORNADA", jornada.ToString()), "PDV")));
                // The view's cash stays 0: the shift opened with no starting cash, and the return
                // is the only movement on it.
                Assert.Equal(0m, Convert.ToDecimal(Scalar("SELECT EFECTIVO FROM WMS_V_EFECTIVO_CAJA WHERE JORNADA = " + jornada)));
            }
        }
    }
}
