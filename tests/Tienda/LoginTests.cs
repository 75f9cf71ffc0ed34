/*
 * Checks the login screen by invoking its private members through reflection, with three seeded
 * users: one who has the sale module, one who has the configuration module, and one who has none.
 * The constructor swaps the shared CApp state for the test's own server, a message box that
 * records and answers every message, and fresh registry values. Dispose puts all of this back,
 * rebuilding the registry key from a snapshot. LogIn shows a frmLogin and submits a password,
 * OnModal answers every modal window that is not a message, and the tests assert what was recorded
 * along with the login's private fields.
 */
using System;
using System.Collections.Generic;
using System.Data.OracleClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using RallaTor.GUI;
using RallaTor.GUI.Dialogs.MessageBoxes;
using RallaTor.Tests.Data;
using RallaTor.Tienda;
using RallaTor.Tienda.MainForms;
using RallaTor.Tienda.MainForms.Forms;
using Xunit;

namespace RallaTor.Tests.Tienda
{
    // The login screen through the program's own code: checkSecurity with a good and a bad password, the
    // server-date check, the access check of a module the user has and of one the user lacks, and the
    // configuration dialog (F12) saving to the registry. The registry key is put back afterwards.
    public class LoginTests : IDisposable
    {
        /// <summary>
        /// The key is opened under HKEY_CURRENT_USER. The constructor overwrites Path, Conexion and
        /// Caja, and Dispose deletes the whole tree before writing the snapshot back.
        /// </summary>
        const string Key = @"Software\Telbefen\POS Retail 8.0.0";
        /// <summary>
        /// Binding flags used to reach the private fields and methods of the forms.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        // Answers every message at once and keeps its text.
        class AutoBox : dlgMessageBox
        {
            /// <summary>
            /// Message texts in the order they were shown.
            /// </summary>
            public readonly List<string> Shown = new List<string>();
            /// <summary>
            /// The text is recorded after the box is shown; DialogResult is then set through a
            /// posted message, so the ShowDialog that opened the box returns OK without any input.
            /// </summary>
            protected override void OnShown(EventArgs e)
            {
                base.OnShown(e);
                Shown.Add(Message.Text);
                BeginInvoke((Action)(() => DialogResult = DialogResult.OK));
            }
        }

        // Hands each modal window that opens to the test while the code under test waits on it.
        class OnModal : IDisposable
        {
            /// <summary>
            /// Ticks every 100 ms on the UI thread, so it also runs inside the modal loops opened
            /// by the code under test.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 100 };
            readonly HashSet<Form> seen = new HashSet<Form>();
            public readonly List<Type> Types = new List<Type>();
            public OnModal(Action<Form> answer)
            {
                timer.Tick += delegate
                {
                    // Message boxes are skipped, leaving them to AutoBox and out of Types; every
                    // other modal window is recorded once, in the order it appeared, and answered
                    // directly within the tick.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f.Modal && !(f is dlgMessageBox) && seen.Add(f)) { Types.Add(f.GetType()); answer(f); }
                };
                timer.Start();
            }
            public void Dispose() { timer.Dispose(); }
        }

        /// <summary>
        /// Installed as CApp.messageBoxForm, so every message the code under test shows ends up in
        /// box.Shown.
        /// </summary>
        readonly AutoBox box = new AutoBox();
        readonly object[] saved;
        readonly Dictionary<string, object> savedKey;

        /// <summary>
        /// B8CAJERO's role grants only MainPOS and B8SUPER's role only Advanced, while B8NADIE has
        /// no role at all, so each of B8NADIE's modules needs a supervisor.
        /// </summary>
        static LoginTests()
        {
            Database.Exec(
                "DELETE FROM CG_USER_ROLES WHERE USER_ID IN ('B8CAJERO', 'B8SUPER')",
                "DELETE FROM CG_MODULE_ROLES WHERE ROLE IN ('B8CAJA', 'B8SUP')",
                "DELETE FROM WMS_USUARIOS WHERE USUARIO IN ('B8CAJERO', 'B8SUPER', 'B8NADIE')",
                "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, PASSWORD) VALUES ('B8CAJERO', 'Cajero', 'b8uno')",
                "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, PASSWORD) VALUES ('B8SUPER', 'Supervisor', 'b8dos')",
                "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, PASSWORD) VALUES ('B8NADIE', 'Sin modulos', 'b8tres')",
                "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('B8CAJERO', 'B8CAJA')",
                "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('B8SUPER', 'B8SUP')",
                "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_MainPOS', 'B8CAJA')",
                "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_Advanced', 'B8SUP')");
            // Written once per class, before the first login loads them.
            WriteLoginFiles();
        }

        // The files the login reads at Load: the connections (the test's one) and the languages.
        internal static void WriteLoginFiles()
        {
            File.WriteAllText(Database.Dir + "Conexiones.xml", "<Conexiones><Conexion><Nombre>" + Database.Conn
                + "</Nombre><Descripcion>Pruebas</Descripcion></Conexion><ConexionDefault><Default>" + Database.Conn
                + "</Default></ConexionDefault><DefaultSkin><Skin>Default</Skin></DefaultSkin></Conexiones>");
            File.WriteAllText(Database.Dir + "Idiomas.xml", "<Idiomas><Idioma><Nombre>Español</Nombre></Idioma></Idiomas>");
        }

        public LoginTests()
        {
            // The order here must match the casts in Dispose.
            saved = new object[] { CApp.bll, CApp.usuario, CApp.ExeDir, CApp.EventLog, CApp.ModulePrefix, CApp.SolutionModule, CApp.CreateModules, CApp.messageBoxForm };
            // Taken before any value is written, so Dispose can restore what the user had.
            savedKey = Snapshot(Key);
            CApp.bll = new Database.Server();
            CApp.usuario = null;
            CApp.ExeDir = Database.Dir;
            CApp.EventLog = new RallaTor.Controls.LLEventLog(Database.Dir);
            CApp.ModulePrefix = "TDA_";
            CApp.SolutionModule = "RALLATOR_TIENDA";
            CApp.CreateModules = true;
            CApp.messageBoxForm = box;
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Key))
            {
                k.SetValue("Path", Database.Dir);
                k.SetValue("Conexion", Database.Conn);
                k.SetValue("Caja", "1");
            }
        }

        public void Dispose()
        {
            CApp.bll = (RallaTor.BLL.BLLServer)saved[0]; CApp.usuario = (string)saved[1]; CApp.ExeDir = (string)saved[2];
            CApp.EventLog = (RallaTor.Controls.LLEventLog)saved[3]; CApp.ModulePrefix = (string)saved[4];
            CApp.SolutionModule = (string)saved[5]; CApp.CreateModules = (bool)saved[6]; CApp.messageBoxForm = (dlgMessageBox)saved[7];
            // The tree is deleted first, so values the test added do not survive; when the key did
            // not exist, the snapshot is null and Restore writes nothing back.
            Registry.CurrentUser.DeleteSubKeyTree(Key, false);
            Restore(Key, savedKey);
        }

        // Values of the key and its subkeys ("sub\name" for those), null when the key is missing.
        static Dictionary<string, object> Snapshot(string path)
        {
            // Values in subkeys come back from the recursive call with their own prefix already
            // applied, so a value x in subkey A\B is stored as "A\B\x".
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(path))
            {
                if (k == null) return null;
                var d = new Dictionary<string, object>();
                foreach (string n in k.GetValueNames()) d[n] = k.GetValue(n);
                foreach (string s in k.GetSubKeyNames())
                    foreach (var kv in Snapshot(path + "\\" + s) ?? new Dictionary<string, object>()) d[s + "\\" + kv.Key] = kv.Value;
                return d;
            }
        }

        static void Restore(string path, Dictionary<string, object> values)
        {
            // The part before the last backslash is the subkey and the rest is the value name, so
            // "A\B\x" is written as x under path\A\B. A name with no backslash gives i = −1, so
            // the whole key is used as the name on path itself.
            if (values == null) return;
            foreach (var kv in values)
            {
                int i = kv.Key.LastIndexOf('\\');
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(i < 0 ? path : path + "\\" + kv.Key.Substring(0, i)))
                    k.SetValue(kv.Key.Substring(i + 1), kv.Value);
            }
        }

        // The login shown (so its Load runs), with a module picked and a password typed, then Enter.
        static frmLogin LogIn(string module, string password)
        {
            // The caller owns the returned form and disposes it. Showing the form and pumping
            // events runs Load before the password is submitted, and Type.EmptyTypes picks the
            // parameterless checkSecurity.
            frmLogin f = new frmLogin();
            f.Show();
            Application.DoEvents();
            f.ButtonPressed = module;
            Field<DevExpress.XtraEditors.TextEdit>(f, "txtPassword").EditValue = password;
            typeof(frmLogin).GetMethod("checkSecurity", Any, null, Type.EmptyTypes, null).Invoke(f, null);
            return f;
        }

        /// <summary>
        /// Reads a field, which may be private, from the runtime type of the object.
        /// </summary>
        static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, Any).GetValue(o); }

        [Fact]
        public void CheckSecurity_WrongPassword_SaysUsuarioNoValido()
        {
            // A wrong password shows exactly one message, leaves CApp.usuario unset and isLogged
            // false, and clears the password box.
            using (frmLogin f = LogIn("(ninguno)", "b8malo"))
            {
                Assert.Equal(new[] { "Usuario no válido!" }, box.Shown);
                Assert.Null(CApp.usuario);
                Assert.False(Field<bool>(f, "isLogged"));
                Assert.Equal("", Field<DevExpress.XtraEditors.TextEdit>(f, "txtPassword").Text);
            }
        }

        [Fact]
        public void CheckSecurity_GoodPassword_PassesTheServerDateCheckAndLogsIn_LogOffAsksAgain()
        {
            // A correct password logs B8CAJERO in on the registry's connection without showing any
            // message, and it loads the cheque expression from the settings.
            using (frmLogin f = LogIn("(ninguno)", "b8uno"))
            {
                Assert.Empty(box.Shown);  // a server date other than today's would be reported here
                Assert.Equal("B8CAJERO", CApp.usuario);
                Assert.Equal(Database.Conn, CApp.conexion);
                Assert.True(Field<bool>(f, "isLogged"));
                Assert.Equal("[0-9]+", Program.regexCheque);  // from the domain EXPRESIONES REGULARES in db/settings.sql
                // Log Off (F9) asks for the password again.
                typeof(frmLogin).GetMethod("frmLogin_KeyDown", Any).Invoke(f, new object[] { f, new KeyEventArgs(Keys.F9) });
                // F9 logs off, leaving isLogged false and the password box empty.
                Assert.False(Field<bool>(f, "isLogged"));
                Assert.Null(Field<DevExpress.XtraEditors.TextEdit>(f, "txtPassword").EditValue);
            }
        }

        [Fact]
        public void AccessCheck_ModuleTheUserHasOpens_ModuleTheUserLacksAsksForASupervisor()
        {
            // The user is set directly, without the login; that user's role grants MainPOS, so the
            // access check passes without any window.
            CApp.usuario = "B8CAJERO";
            Assert.True(CApp.ValidateAccess("MainPOS", "Facturación"));
            using (OnModal m = new OnModal(f => f.DialogResult = DialogResult.Cancel))
            {
                // Advanced is not granted, so frmPassword opens; OnModal cancels it, and
                // ValidateAccess returns false.
                Assert.False(CApp.ValidateAccess("Advanced", "Configuración"));
                Assert.Equal(new[] { typeof(frmPassword) }, m.Types);
            }
            // The login's F12 does the same check: without the module no configuration dialog opens.
            using (OnModal m = new OnModal(f => f.DialogResult = DialogResult.Cancel))
            using (frmLogin f = LogIn("Configuracion", "b8uno"))
                Assert.Equal(new[] { typeof(frmPassword) }, m.Types);
        }

        [Fact]
        public void ModuleKeys_EachReachesItsModuleThroughTheAccessCheck()
        {
            // B8NADIE has no modules, so each key opens a supervisor window whose title is
            // recorded before it is cancelled. Thirteen keys give twelve titles, because F3 stops
            // at the no-shift message before its access check.
            var titles = new List<string>();
            using (new OnModal(f => { titles.Add(f.Text); f.DialogResult = DialogResult.Cancel; }))
            using (frmLogin f = LogIn("(ninguno)", "b8tres"))
            {
                MethodInfo keyDown = typeof(frmLogin).GetMethod("frmLogin_KeyDown", Any);
                foreach (Keys k in new[] { Keys.F6, Keys.F3, Keys.F4, Keys.F5, Keys.F7, Keys.F8, Keys.F10, Keys.F11, Keys.F12,
                                           Keys.Alt | Keys.F1, Keys.Alt | Keys.F2, Keys.Alt | Keys.F3, Keys.Alt | Keys.F6 })
                    keyDown.Invoke(f, new object[] { f, new KeyEventArgs(k) });
            }
            // Without an open shift, Anulaciones (F3) stops before its access check.
            Assert.Equal(new[] { "No hay ninguna jornada abierta para el usuario, debes abrir jornada para ingresar a esta opción" }, box.Shown);
            Assert.Equal(new[] { "Facturación", "Ventas por Vendedor", "Consulta de Productos", "Pagos Anticipados", "Cobro de Facturas",
                "Cerrar Jornada", "Tasas de Cambio", "Configuración", "Consolidacion de Facturas", "ReImpresiones",
                "Crear Notas de Crédito", "Integracion Pago de Servicios" }.Select(d => "Autorización del supervisor: " + d), titles);
        }

        [Fact]
        public void Configuration_SavesToTheRegistry_AndTheSchemaComesBackToTheLogin()
        {
            // The register is set to 7 on the configuration dialog and accepted, which makes the
            // dialog save to the registry.
            Action<Form> accept = f =>
            {
                Field<DevExpress.XtraVerticalGrid.Rows.EditorRow>(f, "rowCaja").Properties.Value = "7";
                Field<DevExpress.XtraEditors.SimpleButton>(f, "btnAceptar").PerformClick();
            };
            using (OnModal m = new OnModal(accept))
            using (frmLogin f = LogIn("Configuracion", "b8dos"))
            {
                // B8SUPER has the Advanced module, so F12 goes straight to frmConfiguration
                // without asking for a supervisor.
                Assert.Equal(new[] { typeof(frmConfiguration) }, m.Types);
                using (RegistryKey k = Registry.CurrentUser.OpenSubKey(Key))
                {
                    Assert.Equal("7", k.GetValue("Caja").ToString());
                    Assert.Equal(Database.Conn, k.GetValue("Conexion").ToString());
                }
                // After the dialog closes, the login's schema list is set back to the test's
                // connection.
                Assert.Equal(Database.Conn, Field<DevExpress.XtraEditors.LookUpEdit>(f, "cmbEsquemas").EditValue);
            }
        }
    }
}
