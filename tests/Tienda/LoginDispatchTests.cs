/*
 * Checks how frmLogin dispatches modules, the way a cashier uses them: the price console's F2
 * product finder, the console left with Esc while the login stays usable for the next module, and
 * the sale screen closed with Esc bringing the login back. Private methods and fields of the forms
 * are reached by reflection with the Any binding flags. Modal dialogs are answered from a Windows
 * Forms timer, whose ticks run on the UI thread inside the modal loop while the code under test
 * waits in it. The static constructor seeds the cashier, its role's three modules and two kits.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RallaTor.GUI;
using RallaTor.Model.PDV;
using RallaTor.Tienda;
using RallaTor.Tienda.MainForms;
using RallaTor.Tienda.MainForms.Finders;
using Xunit;
using static RallaTor.Tests.Data.Database;

namespace RallaTor.Tests.Tienda
{
    // The login's dispatch as the cashier uses it: the price console's product finder (F2), a module opened after
    // the console was left with Esc, and the login shown again after the sale screen closes. Its own cashier
    // (without Payments, so no shift is asked for) and kits.
    public class LoginDispatchTests : ScreenTest
    {
        static LoginDispatchTests()
        {
            // Old rows with these keys are deleted before they are inserted again, so reruns don't
            // fail on duplicates. The two kits share the prefix that the finder test searches for.
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'L1CAJERO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'L1CAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'L1CAJERO'",
                 "DELETE FROM WMS_SKUS WHERE SKU IN (97401, 97402)",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, PASSWORD) VALUES ('L1CAJERO', 'Cajero L1', 'l1')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('L1CAJERO', 'L1CAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_MainPOS', 'L1CAJA'), ('TDA_PricesConsole', 'L1CAJA'), ('TDA_ClosePOS', 'L1CAJA')",
                 "INSERT INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, LLEVA_INVENTARIO, PRECIO_BASE) VALUES " +
                 "(97401, 'L1KITA', 'Kit L1 basico', 'S', 1000), (97402, 'L1KITB', 'Kit L1 pro', 'S', 2000)");
        }

        /// <summary>
        /// Unlike the other screen test classes, no shift is opened here, so the close-shift
        /// dispatch later finds none.
        /// </summary>
        public LoginDispatchTests() : base("L1CAJERO") { }

        // Runs the answer on each modal window (not a message box) once, while the code under test waits on it.
        static Timer OnModal(Action<Form> answer)
        {
            // The 100 ms ticks run on the UI thread, so they fire while a ShowDialog call in the
            // code under test is blocking.
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                // OpenForms is copied with ToList, because the answer may close a form and change
                // the collection while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal && f.Visible && !(f is RallaTor.GUI.Dialogs.MessageBoxes.dlgMessageBox) && f.Tag == null)
                    {
                        // The Tag mark makes later ticks skip a form that is still open after it
                        // was answered. A form that already carried some Tag is never answered.
                        f.Tag = "answered";
                        answer(f);
                    }
            };
            t.Start();
            // The caller disposes the timer through using, which ends the ticks.
            return t;
        }

        static frmLogin ShowLogin()
        {
            // The same form is stored in Program.FrmLogin and returned, so the static reference
            // and the test work on one instance.
            frmLogin login = Program.FrmLogin = new frmLogin();
            login.Show();
            // Lets the pending show messages run before the test dispatches on the form.
            Application.DoEvents();
            return login;
        }

        static void Dispatch(frmLogin login, string module)
        {
            login.ButtonPressed = module;
            // The private parameterless Action runs the dispatch for the module set in
            // ButtonPressed.
            typeof(frmLogin).GetMethod("Action", Any).Invoke(login, null);
        }

        [Fact]
        public void PricesConsole_F2_FinderListsTheKits_ChoosingOneFillsTheConsole()
        {
            using (frmPricesConsole f = new frmPricesConsole())
            using (Timer t = OnModal(d =>
            {
                // The lowercase text 'l1kit' must still list both uppercase codes.
                FindSkuText(d).Text = "l1kit";
                typeof(frmBuscar).GetMethod("Buscar", Any).Invoke(d, null);
                DataGridView grid = (DataGridView)typeof(frmBuscar).GetField("grid", Any).GetValue(d);
                // The codes are sorted before comparing, so the grid's row order doesn't matter.
                Assert.Equal(new[] { "L1KITA", "L1KITB" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["SKU_ALTERNO"].Value.ToString()).OrderBy(s => s));
                // The current cell is placed on the L1KITB row, so Elegir takes that row and not
                // the first one.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["SKU_ALTERNO"].Value.ToString() == "L1KITB").Cells[0];
                typeof(frmBuscar).GetMethod("Elegir", Any).Invoke(d, null);
                d.DialogResult = DialogResult.OK;
            }))
            {
                // Init runs before the F2 key is sent to the console.
                f.Init(null);
                typeof(frmPricesConsole).GetMethod("frmPricesConsole_KeyDown", Any).Invoke(f, new object[] { f, new KeyEventArgs(Keys.F2) });
                DsPDV ds = (DsPDV)typeof(frmPricesConsole).GetField("dsPDV1", Any).GetValue(f);
                // Single also proves that the console's dataset holds only the chosen kit.
                Assert.Equal("L1KITB", ds.WMS_SKUS.Cast<DsPDV.WMS_SKUSRow>().Single().SKU_ALTERNO);
            }
        }

        static DevExpress.XtraEditors.TextEdit FindSkuText(Form d)
        {
            return (DevExpress.XtraEditors.TextEdit)typeof(frmBuscar).GetField("txtBuscar", Any).GetValue(d);
        }

        [Fact]
        public void PricesConsole_LeftWithEsc_TheLoginStaysUsable_AndTheNextModuleOpens()
        {
            frmLogin login = ShowLogin();
            try
            {
                frmPricesConsole console = null;
                using (Timer t = OnModal(d =>
                {
                    console = (frmPricesConsole)d;
                    // Esc goes straight to the console's KeyDown handler while it is shown
                    // modally.
                    typeof(frmPricesConsole).GetMethod("frmPricesConsole_KeyDown", Any).Invoke(d, new object[] { d, new KeyEventArgs(Keys.Escape) });
                }))
                    Dispatch(login, "Precios");
                Assert.NotNull(console);
                // Esc hid the console instead of disposing it. The login keeps it in htDesktops
                // under its module name.
                Assert.False(console.Visible);
                Assert.Same(console, login.htDesktops["Precios"]);
                Assert.True(login.Enabled && login.Visible);

                // F10 with no open shift: the close's dispatch answers with its message.
                Dispatch(login, "CerrarJornada");
                Assert.Equal(new[] { "No hay ninguna jornada abierta para el usuario" }, box.Shown);
                // The hidden console the login kept is disposed here, before the login itself.
                console.Dispose();
            }
            finally
            {
                login.Dispose();
            }
        }

        [Fact]
        public void SaleScreen_ClosedWithEsc_TheLoginIsShownWithNothingCoveringIt()
        {
            frmLogin login = ShowLogin();
            try
            {
                Dispatch(login, "Facturacion");
                // The sale screen is read back from the login's table of open module forms.
                frmMainPOS pos = (frmMainPOS)login.htDesktops["Facturacion"];
                Assert.False(login.Visible);
                Assert.True(pos.Visible);
                // Esc is sent to the sale screen's KeyDown handler, and DoEvents then processes
                // the closing and the login's return.
                typeof(frmMainPOS).GetMethod("frmMainPOS_KeyDown", Any).Invoke(pos, new object[] { pos, new KeyEventArgs(Keys.Escape) });
                Application.DoEvents();
                Assert.False(pos.Visible);
                Assert.True(login.Visible && login.Enabled && login.ShowInTaskbar);
                // no MDI client area (grey) that a recreated window puts over the login's controls
                Assert.Empty(login.Controls.OfType<MdiClient>());
                pos.Dispose();
            }
            finally
            {
                login.Dispose();
            }
        }
    }
}
