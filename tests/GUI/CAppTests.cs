/*
 * The static constructor seeds role B6ROL, held by B6CAJERO and B6SUPER, which grants
 * TDA_B6VENTAS; it also sets a password for B6SUPER and B6PARAM = 42. It then sets CApp's static
 * fields so every test runs as B6CAJERO with the TDA_ prefix. The constructor deletes the same
 * rows first, so each run starts from this data. CApp state is static and shared, so
 * messageBoxForm is reset after the test that sets it.
 */
using System;
using System.Data.OracleClient;
using System.Windows.Forms;
using RallaTor.GUI;
using RallaTor.GUI.Dialogs.MessageBoxes;
using RallaTor.Tests.Data;
using Xunit;

namespace RallaTor.Tests.GUI
{
    // Access rights, the supervisor password and parameters, read through CApp from the test database.
    public class CAppTests
    {
        // Closes itself as soon as it shows, so code that warns the user does not wait for a key.
        class AutoBox : dlgMessageBox
        {
            /// <summary>
            /// BeginInvoke queues the close until after OnShown returns; setting DialogResult then
            /// ends the modal dialog with OK instead of waiting for a key.
            /// </summary>
            protected override void OnShown(EventArgs e) { base.OnShown(e); BeginInvoke((Action)(() => DialogResult = DialogResult.OK)); }
        }

        class Pwd : frmPassword
        {
            /// <summary>
            /// Sends a key through ProcessCmdKey with an empty Message, as if it had been pressed
            /// on the form, without showing the form.
            /// </summary>
            public void Press(Keys key) { Message m = new Message(); ProcessCmdKey(ref m, key); }
        }

        static CAppTests()
        {
            Database.Exec(
                "DELETE FROM CG_USER_ROLES WHERE USER_ID IN ('B6CAJERO', 'B6SUPER')", "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'B6ROL'",
                "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'B6SUPER'", "DELETE FROM CG_PARAMETERS WHERE PARAMETER = 'B6PARAM'",
                "DELETE FROM CG_MODULES WHERE MODULE = 'TDA_B6VENTAS'",
                "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('B6CAJERO', 'B6ROL')",
                "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('B6SUPER', 'B6ROL')",
                "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_B6VENTAS', 'B6ROL')",
                "INSERT INTO WMS_USUARIOS (USUARIO, PASSWORD) VALUES ('B6SUPER', 'clave6')",
                "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) VALUES ('B6PARAM', '42')");
            CApp.bll = new Database.Server();
            CApp.ModulePrefix = "TDA_";
            CApp.SolutionModule = "RALLATOR_TIENDA";
            CApp.CreateModules = true;
            CApp.usuario = "B6CAJERO";
        }

        [Fact]
        public void GetAccess_OnlyForModulesOfTheUsersRoles()
        {
            Assert.True(CApp.GetAccess("TDA_B6VENTAS"));
            Assert.False(CApp.GetAccess("TDA_B6COMPRAS"));
            // Even a granted module is refused when B6OTRO is given as the second argument.
            Assert.False(CApp.GetAccess("TDA_B6VENTAS", "B6OTRO"));
        }

        [Fact]
        public void ValidateAccess_RegistersAnUnknownModuleThenChecksIt()
        {
            // The module is given without its prefix. The query below looks for TDA_B6VENTAS, a
            // row the constructor deleted, so ValidateAccess must add the prefix and register the
            // module.
            Assert.True(CApp.ValidateAccess("B6VENTAS", "Ventas", true));
            var p = new RallaTor.Utils.QueryParams();
            p.AddReplaceParam("MODULO", "TDA_B6VENTAS");
            Assert.Equal(1L, Convert.ToInt64(CApp.bll.GetSingleValue("MODULEEXISTS", p, "General")));
        }

        [Fact]
        public void GetAccessByPassword_ChecksTheModuleOfThePasswordsOwner()
        {
            // The password identifies B6SUPER, whose role grants TDA_B6VENTAS; a module that is
            // not granted, or a wrong password, gives false.
            Assert.True(CApp.GetAccessByPassword("TDA_B6VENTAS", "clave6"));
            Assert.False(CApp.GetAccessByPassword("TDA_B6COMPRAS", "clave6"));
            Assert.False(CApp.GetAccessByPassword("TDA_B6VENTAS", "otra"));
        }

        [Theory]
        [InlineData("clave6", DialogResult.OK, "B6SUPER")]
        [InlineData("otra", DialogResult.Cancel, "")]
        public void FrmPassword_AnswersOkOnlyForAPasswordWithTheModule(string password, DialogResult answer, string usuario)
        {
            // Any message box shown while the password is checked closes at once.
            CApp.messageBoxForm = new AutoBox();
            using (Pwd f = new Pwd())
            {
                f.Init(new object[] { "TDA_B6VENTAS", "Ventas" });
                f.textEdit1.Text = password;
                // Enter confirms the password: clave6 must give OK with B6SUPER as Usuario, and a
                // wrong password gives Cancel with an empty Usuario.
                f.Press(Keys.Enter);
                Assert.Equal(answer, f.DialogResult);
                Assert.Equal(usuario, f.Usuario);
            }
            CApp.messageBoxForm = null;
        }

        [Fact]
        public void GetParamAndSetParam_ReadAndWriteCgParameters()
        {
            Assert.Equal("42", CApp.GetParam("B6PARAM").ToString());
            // The new value is written to CG_PARAMETERS and read back by the next GetParam; the
            // static constructor restores 42 on the next run.
            CApp.SetParam("B6PARAM", "43");
            Assert.Equal("43", CApp.GetParam("B6PARAM").ToString());
        }
    }
}
