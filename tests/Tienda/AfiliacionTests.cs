/*
 * Runs the points-card module from the login screen against the HTTP points service named by
 * PUNTOS_URL, checking both the service's answers and the store's WMS_CLIENTES_PUNTOS rows. A
 * static constructor seeds one cashier with its roles, the service parameters, and the provinces
 * and association the screens read. Each instance opens a shift and remembers CApp settings that
 * Dispose puts back. Afiliacion drives the modal window through a timer, and reflection helpers
 * fill its private controls and call its click handlers in the order a cashier would.
 */
using System;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using RallaTor.GUI;
using static RallaTor.Tests.Data.Database;
using RallaTor.Tienda;
using RallaTor.Tienda.MainForms;
using RallaTor.Tienda.MainForms.Forms.MisPuntos;
using Xunit;

namespace RallaTor.Tests.Tienda
{
    // The login's Alt+F6 Afiliación de Puntos (frmAfiliacion through frmLogin's dispatch, with an open shift) against the
    // points stand-in that tests/run starts (PUNTOS_URL): a card enrolled, its holder looked up and modified, its points
    // shown, the card replaced, associations and the Credi-E customer linked and unlinked; DPTS = S keeps it closed.
    // Each run enrols cards of its own (the stand-in keeps its cards while it runs).
    public class AfiliacionTests : ScreenTest
    {
        /// <summary>
        /// This is the fallback address when PUNTOS_URL is not set; it also becomes the URPT
        /// parameter below.
        /// </summary>
        static readonly string Url = Environment.GetEnvironmentVariable("PUNTOS_URL") ?? "http://127.0.0.1:4307/";
        /// <summary>
        /// Ticks modulo 10^17, padded to 17 digits, give each run its own digits, so cards and
        /// cédulas don't clash with those the service kept from earlier runs.
        /// </summary>
        static readonly string Serie = (DateTime.Now.Ticks % 100000000000000000L).ToString("D17");

        static AfiliacionTests()
        {
            // URPT points the module at Url, and DPTS N keeps it open. HA Sur is the province with
            // POR_DEFECTO S, which the first test expects preselected. Association 95101 carries
            // HA1, the value the association combo is set to.
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'HACAJERO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'HACAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'HACAJERO'",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD) VALUES ('HACAJERO', 'Cajero', 'HA', 'ha')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('HACAJERO', 'HACAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_Payments', 'HACAJA'), ('TDA_Afiliacion', 'HACAJA'), " +
                 "('TDA_ModDatsAfi', 'HACAJA'), ('TDA_RePlasAfi', 'HACAJA'), ('TDA_TARJPTSCREDIE', 'HACAJA')",
                 "DELETE FROM CG_PARAMETERS WHERE PARAMETER IN ('URPT', 'EMPT', 'SUPT', 'DPTS')",
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) VALUES ('URPT', '" + Url + "'), ('EMPT', '1'), ('SUPT', '1'), ('DPTS', 'N')",
                 "INSERT IGNORE INTO WMS_PROVINCIAS (PROVINCIA, POR_DEFECTO) VALUES ('HA Norte', 'N'), ('HA Sur', 'S')",
                 "INSERT IGNORE INTO WMS_DISTRITOS (PROVINCIA, CANTON, DISTRITO) VALUES ('HA Sur', 'HA Canton', 'HA Distrito'), ('HA Norte', 'HA Otro', 'HA Otro')",
                 "DELETE FROM CG_REF_CODES WHERE RV_DOMAIN = 'ASOCIACIONES' AND RV_LOW_VALUE = '95101'",
                 "INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPCC01) VALUES ('ASOCIACIONES', '95101', 'Asociación HA', 'HA1')");
        }

        /// <summary>
        /// Both values are read at construction so Dispose can restore what the constructor
        /// overwrites, leaving other test classes unaffected.
        /// </summary>
        readonly bool crearModulos = CApp.CreateModules;
        readonly string supervisor = CApp.Sup;

        public AfiliacionTests() : base("HACAJERO")
        {
            CApp.CreateModules = true;
            CApp.Sup = null;
            // Any shift the cashier left open is closed first, so OpenPOS starts a fresh one for
            // this test.
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'HACAJERO'");
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "HACAJERO", "MONTO", "1000", "CAJA", Program.Caja.ToString()), "PDV");
        }

        public override void Dispose()
        {
            CApp.CreateModules = crearModulos;
            CApp.Sup = supervisor;
            // DPTS goes back to N because the last test sets it to S, and later tests share the
            // database.
            Exec("UPDATE CG_PARAMETERS SET VALUE = 'N' WHERE PARAMETER = 'DPTS'");
            Program.CerrarJornada();
            base.Dispose();
        }

        // A card and a cédula of this run (n: which one).
        static string Tarjeta(int n) { return "95" + n + Serie; }
        /// <summary>
        /// Example: Tarjeta(1) is 95, then 1, then the 17 digits, 20 characters in all. Cedula(9)
        /// is 9, then Serie's digits 9 to 12, then 13 to 16, joined by dashes.
        /// </summary>
        static string Cedula(int n) { return n + "-" + Serie.Substring(9, 4) + "-" + Serie.Substring(13, 4); }

        /// <summary>
        /// Posts form-encoded data to a page of the points service and returns the response body;
        /// the tests read the status code at its start.
        /// </summary>
        static string Post(string pagina, string datos)
        {
            using (WebClient w = new WebClient())
            {
                w.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                return w.UploadString(Url + pagina, datos);
            }
        }

        // A cardholder the service and the store already have (enrolled before), with points from an invoice.
        static void Afiliado(string tarjeta, string cedula, decimal montoFactura)
        {
            // Enrolment must answer with code 10 first. The invoice then loads points, and the
            // store row is written directly so the module finds the cardholder.
            Assert.StartsWith("10 ", Post("afiliacion.php", "numero_tarjeta=" + tarjeta + "&cedula=" + cedula + "&nombre=Marta&apellido1=Solano&apellido2=Brenes"));
            Post("ws_carga_transaccion_detalle.php", "numero_tarjeta=" + tarjeta + "&monto_factura=" + montoFactura);
            Exec("INSERT INTO WMS_CLIENTES_PUNTOS (TARJETA, CEDULA, NOMBRE, APELLIDO1, APELLIDO2) VALUES ('" + tarjeta + "', '" + cedula + "', 'Marta', 'Solano', 'Brenes')");
        }

        /// <summary>
        /// Reflection reaches the forms' private controls and handlers; Click passes a null sender
        /// and null arguments.
        /// </summary>
        static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, Any).GetValue(o); }
        static string Text(Form f, string name) { return Field<Control>(f, name).Text; }
        static void Set(Form f, string name, string text) { Field<Control>(f, name).Text = text; }
        static void Click(Form f, string method) { f.GetType().GetMethod(method, Any).Invoke(f, new object[] { null, null }); }

        // Alt+F6 at the login with the password typed (checkSecurity, then the dispatch); the step works on the
        // module's window while it is shown modally, then closes it. False when the window never opened.
        bool Afiliacion(Action<frmAfiliacion> paso)
        {
            bool abierto = false;
            Exception error = null;
            // The login's key handler blocks while the module is shown modally, so this timer,
            // ticking inside that modal loop, finds the window and runs the step.
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                frmAfiliacion f = Application.OpenForms.OfType<frmAfiliacion>().FirstOrDefault(x => x.Visible && x.Modal);
                if (f == null) return;
                t.Stop();
                abierto = true;
                // The error is kept rather than thrown inside the tick, so the window still closes
                // and the login returns; it is rethrown below.
                try { paso(f); } catch (Exception e) { error = e; }
                f.Close();
            };
            using (frmLogin login = new frmLogin())
            {
                login.Show();
                Application.DoEvents();
                t.Start();
                ((DevExpress.XtraEditors.TextEdit)typeof(frmLogin).GetField("txtPassword", Any).GetValue(login)).EditValue = "ha";
                // The key handler is private, so it is invoked by reflection with the login as
                // sender.
                typeof(frmLogin).GetMethod("frmLogin_KeyDown", Any).Invoke(login, new object[] { login, new KeyEventArgs(Keys.Alt | Keys.F6) });
            }
            // If the window never opened, the timer is still running; disposing it stops it before
            // the result is read.
            t.Dispose();
            if (error != null) throw new Exception("step failed", error);
            return abierto;
        }

        static void Datos(frmAfiliacion f, string tarjeta, string cedula)
        {
            Set(f, "txtCedula", cedula); Set(f, "txtNombre", "Rosa"); Set(f, "txtApellido1", "Campos"); Set(f, "txtApellido2", "Arias");
            Set(f, "txtNTarjet", tarjeta); Set(f, "mtxtTelefono1", "88881111"); Set(f, "txtemail", "rosa@tienda.cr");
            // Index 1 is stored as gender F, as the first test's expected row shows.
            Field<ComboBox>(f, "cbxGenero").SelectedIndex = 1;
        }

        [Fact]
        public void AltF6_EnrolsACard_TheServiceAndTheStoreKeepTheCardholder_AShortCardOrOneEnrolledIsRefused()
        {
            string tarjeta = Tarjeta(1), cedula = Cedula(9);
            Assert.True(Afiliacion(f =>
            {
                // HA Sur is preselected because it is the seeded province with POR_DEFECTO S.
                Assert.Equal("HA Sur", Text(f, "cbxProvincia"));
                // The first attempt drops the card's leading digit, leaving 19 characters, and
                // must be refused. The second enrols the card. The third repeats the same card,
                // which the service must reject with code 30.
                Datos(f, tarjeta.Substring(1), cedula);
                Click(f, "btnAfiliacion_Click");
                Datos(f, tarjeta, cedula);
                Click(f, "btnAfiliacion_Click");
                Datos(f, tarjeta, cedula);
                Click(f, "btnAfiliacion_Click");
            }));
            // The filter keeps just these three messages, in order, out of every box the screen
            // showed.
            Assert.Equal(new[] { "¡El número de tarjeta debe ser de 20 caracteres!", "Cliente creado exitosamente", "30 Tarjeta ya afiliada: " + tarjeta },
                         box.Shown.Where(m => m.Contains("20 caracteres") || m.Contains("exitosamente") || m.Contains("afiliada")).ToArray());
            // The phone typed as 88881111 is kept as 8888-1111; PERTENECE_A and CAJERO are filled
            // in by the module.
            Assert.Equal(cedula + "|Rosa|Campos|Arias|8888-1111|F|HA Sur|HA Canton|HA Distrito|MisPts|HACAJERO",
                PagoTests.Row("SELECT CEDULA, NOMBRE, APELLIDO1, APELLIDO2, TELEFONO1, GENERO, PROVINCIA, CANTON, DISTRITO, PERTENECE_A, CAJERO " +
                              "FROM WMS_CLIENTES_PUNTOS WHERE TARJETA = '" + tarjeta + "'"));
            string datos = Post("consultar_informacion.php", "numero_tarjeta=" + tarjeta);
            Assert.Contains("<br>nombre=Rosa<br>apellido1=Campos<br>", datos);
            Assert.Contains("<br>telefono_movil=8888-1111<br>distrito=HA Distrito<br>provincia=HA Sur<br>canton=HA Canton<br>genero=F<br>", datos);
            // The service's refusal is also logged in WMS_BITACORA_ERRORES_WS, with the page name
            // and the service's answer.
            Assert.NotNull(PagoTests.Row("SELECT ERROR FROM WMS_BITACORA_ERRORES_WS WHERE ERROR LIKE '%afiliacion.php 30 Tarjeta ya afiliada: " + tarjeta + "'"));
        }

        [Fact]
        public void AltF6_LooksUpAndModifiesTheCardholder_ShowsItsPoints_ReplacesTheCardKeepingThem()
        {
            string tarjeta = Tarjeta(2), nueva = Tarjeta(3), cedula = Cedula(8);
            // An invoice of 123,400 is loaded so the points tab has figures to show: 1234
            // accumulated, 0 redeemed, 1234 available.
            Afiliado(tarjeta, cedula, 123400m);
            string[] vistos = null;
            Assert.True(Afiliacion(f =>
            {
                // The modify tab is opened before the card is typed; the lookup fills the name,
                // surname, cédula and card fields that are read back.
                Click(f, "btnMDatos_Click");
                Set(f, "txtMTarjet", tarjeta);
                Click(f, "btnConsDatos_Click");
                vistos = new[] { Text(f, "txtmnombre"), Text(f, "txtMApellido1"), Text(f, "txtMCed"), Text(f, "txttarjeta") };
                Set(f, "txtMApellido2", "Quesada"); Set(f, "mTxtMTelef1", "87771234"); Set(f, "txtMCorreo", "marta@tienda.cr");
                Click(f, "btnActDatos_Click");
                Click(f, "btnConsPts_Click");
                vistos = vistos.Concat(new[] { Text(f, "txtPtsAcumul"), Text(f, "txtPtsRedim"), Text(f, "txtPtsDisp") }).ToArray();
                // Replacing moves the cardholder to the new card. Afterwards the store row is
                // found under nueva with the modified data, the service shows the same points
                // there, and the old card answers with code 20.
                Set(f, "txtRTarjet", tarjeta); Set(f, "txtRNewTarj", nueva);
                Click(f, "btnRePlastico_Click");
            }));
            Assert.Equal(new[] { "Marta", "Solano", cedula, tarjeta, "1234", "0", "1234" }, vistos);
            Assert.Contains("Datos actualizados con éxito", box.Shown);
            Assert.Equal("Quesada|8777-1234|marta@tienda.cr", PagoTests.Row("SELECT APELLIDO2, TELEFONO1, EMAIL FROM WMS_CLIENTES_PUNTOS WHERE TARJETA = '" + nueva + "'"));
            Assert.Contains("<br>apellido2=Quesada<br>", Post("consultar_informacion.php", "numero_tarjeta=" + nueva));
            Assert.StartsWith("1234 0 1234 10 ", Post("consultar_puntos.php", "numero_tarjeta=" + nueva));
            Assert.StartsWith("20 ", Post("consultar_puntos.php", "numero_tarjeta=" + tarjeta));
        }

        [Fact]
        public void AltF6_LinksAndUnlinksAnAssociation_AndTheCreditECustomer_ANitIsRequiredToLink()
        {
            string tarjeta = Tarjeta(4), cedula = Cedula(7);
            // This test needs no points, so the invoice amount is zero.
            Afiliado(tarjeta, cedula, 0m);
            string[] vistos = null;
            Assert.True(Afiliacion(f =>
            {
                Click(f, "btnAsociaciones_Click");
                Set(f, "TxtCedASO", cedula);
                Click(f, "sBtnCCedASO_Click");
                // HA1 is the RV_MPCC01 of the association seeded as 95101.
                Field<ComboBox>(f, "cBoxASO").SelectedValue = "HA1";
                Click(f, "sBtnIAso_Click");
                vistos = new[] { Text(f, "txttarjASO"), Text(f, "txtnombrASO"), Text(f, "txtEASO"), Text(f, "txtboxDASO"),
                                 PagoTests.Row("SELECT COUNT(1) FROM WMS_ASOCIACIONES_CLIENTE WHERE CEDULA = '" + cedula + "' AND SOCIO = 'HA1'") };
                // The association is removed again, so the count checked after the window closes
                // is 0.
                Click(f, "sBtnEAso_Click");

                Click(f, "btnMDatos_Click");
                Set(f, "txtMTarjet", tarjeta);
                Click(f, "btnConsDatos_Click");
                // The first click comes with no NIT typed and must only show the prompt to type
                // one; the second click, after the NIT is set, links it.
                Click(f, "btnAsociarCrediEPts_Click");
                Set(f, "txtNitCrediE", "HA-NIT-95101");
                Click(f, "btnAsociarCrediEPts_Click");
                // The box is cleared, so the NIT read after the next lookup comes from the stored
                // link, along with the cashier kept in USR_ASO_CREDIE.
                Set(f, "txtNitCrediE", "");
                Click(f, "btnConsDatos_Click");
                vistos = vistos.Concat(new[] { Text(f, "txttarjCrediE"), Text(f, "txtNitCrediE"),
                    PagoTests.Row("SELECT USR_ASO_CREDIE FROM WMS_CLIENTES_PUNTOS WHERE TARJETA = '" + tarjeta + "'") }).ToArray();
                // Unlinking leaves NIT_CREDIE empty, as asserted after the window closes.
                Click(f, "btnEAsoCrediEPts_Click");
            }));
            Assert.Equal(new[] { tarjeta, "Marta", "HA1", "Asociación HA", "1", tarjeta, "HA-NIT-95101", "HACAJERO" }, vistos);
            Assert.Equal("0", PagoTests.Row("SELECT COUNT(1) FROM WMS_ASOCIACIONES_CLIENTE WHERE CEDULA = '" + cedula + "'"));
            Assert.Equal("", PagoTests.Row("SELECT NIT_CREDIE FROM WMS_CLIENTES_PUNTOS WHERE TARJETA = '" + tarjeta + "'"));
            Assert.Equal(new[] { "Digite el Nit Credi-E que desea asociar", "Cliente asociado con éxito", "Asociación de cliente eliminada con éxito" },
                         box.Shown.Where(m => m.Contains("Nit Credi-E") || m.Contains("asociado") || m.Contains("Asociación de cliente")).ToArray());
        }

        [Fact]
        public void AltF6_SubirNivel_RaisesTheCardsCategory_TheHistoryListsTheChange()
        {
            string tarjeta = Tarjeta(5);
            Afiliado(tarjeta, Cedula(6), 0m);
            // Category 2 starts at 25,000, and a 100,000 invoice is recorded with this card as
            // TARJETA1, so the card is above that minimum. Document 95101 is deleted first so
            // reruns can insert it again.
            Exec("INSERT IGNORE INTO PTS_CATEGORIAS (ID_TIPO, MONTO_MINIMO) VALUES (2, 25000)", "DELETE FROM WMS_DOCUMENTOS WHERE DOCUMENTO = 95101",
                 "INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, SOCIO, TOTAL, TARJETA1) VALUES (95101, 'F', 1, 100000, '" + tarjeta + "')");
            System.Data.DataTable historial = null;
            Assert.True(Afiliacion(f =>
            {
                Click(f, "sBtnSNivel_Click");
                Set(f, "txttarjsubnvl", tarjeta);
                // The module's button opens a confirmation window and waits on it, so a second
                // timer finds that window, confirms with its own button and closes it.
                Timer t = new Timer { Interval = 100 };
                t.Tick += delegate
                {
                    FrmCambCatTarj c = Application.OpenForms.OfType<FrmCambCatTarj>().FirstOrDefault(x => x.Visible);
                    if (c == null) return;
                    t.Stop();
                    Click(c, "sBtnSubirNivel_Click");
                    c.Close();
                };
                t.Start();
                Click(f, "sBtnSubirNivel_Click");
                t.Dispose();
                // The history grid's data source is read while the window is still open.
                historial = (System.Data.DataTable)Field<DevExpress.XtraGrid.GridControl>(f, "grcCatTarj").DataSource;
            }));
            Assert.Contains("Cambio de categoría realizado con éxito", box.Shown);
            // The first history row has no earlier category, the new category 2, and the movement
            // text.
            Assert.Equal("|2|Subida de categoría", string.Join("|", historial.Rows[0]["ANTERIOR"], historial.Rows[0]["NUEVO"], historial.Rows[0]["MOVIMIENTO"]));
            Assert.EndsWith(" 10 OK 2", Post("consultar_puntos.php", "numero_tarjeta=" + tarjeta));
        }

        [Fact]
        public void AltF6_PointsSystemOutOfService_DPTS_S_TheModuleDoesNotOpen()
        {
            // With DPTS S the dispatch refuses the module, so the step never runs and Afiliacion
            // returns false.
            Exec("UPDATE CG_PARAMETERS SET VALUE = 'S' WHERE PARAMETER = 'DPTS'");
            Assert.False(Afiliacion(f => { }));
            Assert.Contains("Sistema de Puntos fuera de Servicio", box.Shown);
        }
    }
}
