/*
 * Tests the airtime top-up screen reached from the POS with Alt+R, and what the shift close counts
 * afterwards. The static constructor points the PolinetPort setting at POLINET_PORT (7001 when it
 * is unset) and creates the cashier, its roles and its top-up parameters. Each test closes the
 * cashier's open shifts before and after it runs. Recargar opens a shift and a POS, then for each
 * group of four values fills the top-up form from a timer while the key handler shows it modally.
 * The tests then read the sale, its reconciliation row and the log from the database.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using static RallaTor.Tests.Data.Database;
using RallaTor.GUI;
using RallaTor.Tienda;
using RallaTor.Tienda.MainForms;
using RallaTor.Tienda.MainForms.Forms;
using Xunit;

namespace RallaTor.Tests.Tienda
{
    // Service payments (POS Alt+R, frmPagoServicios): airtime through Polinet over the ISO channel, against the switch's
    // stand-in (stubs/polinet, which tests/run starts on the port of the setting PolinetPort). Its own cashier and the
    // store's provider settings (terminal S1TERM).
    public class PagoServiciosTests : ScreenTest
    {
        /// <summary>
        /// The Settings class lives in the screen's assembly, so it is found by reflection. Writing
        /// through SettingsBase's indexer changes the value for this process only, because nothing
        /// is saved.
        /// </summary>
        static PagoServiciosTests()
        {
            // the switch's stand-in listens where tests/run started it (POLINET_PORT)
            ((System.Configuration.SettingsBase)typeof(frmPagoServicios).Assembly.GetType("RallaTor.Tienda.Properties.Settings").GetProperty("Default")
                .GetValue(null))["PolinetPort"] = Environment.GetEnvironmentVariable("POLINET_PORT") ?? "7001";
            // INSERT IGNORE keeps codes that already exist. All the other rows are deleted first,
            // so a rerun starts from the same data.
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'S1CAJERO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'S1CAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'S1CAJERO'",
                 "DELETE FROM WMS_PARAM_PAGO_SERV WHERE USUARIO = 'S1CAJERO'",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD) VALUES ('S1CAJERO', 'Cajero', 'S1', 's1')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('S1CAJERO', 'S1CAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_MainPOS', 'S1CAJA'), ('TDA_Payments', 'S1CAJA'), ('TDA_IPagoServ', 'S1CAJA'), " +
                 "('TDA_CuotsCreditoEKO', 'S1CAJA'), ('TDA_ClosePOS', 'S1CAJA')",
                 "INSERT INTO WMS_PARAM_PAGO_SERV (USUARIO, COD_PREPAGO, TERMINAL_ID, MIN_ICE, MAX_ICE, USUARIO_SISTEMA, HMAS_MINIMO, HMAS_DOLAR_COMPRA) " +
                 "VALUES ('S1CAJERO', 'S1PRE', 'S1TERM', '500', '50000', 'S1CAJERO', '5', '530')",
                 "INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) VALUES ('OPERADORES TELEFONIA', '01', 'ICE'), " +
                 "('OPERADORES TELEFONIA', '03', 'Tuyo'), ('PROV_ICE', '01', 'Alo Prepago'), ('PROV_ICE', '02', 'Polinet'), ('PROV_TUYO', '02', 'Polinet')");
        }

        public PagoServiciosTests() : base("S1CAJERO")
        {
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'S1CAJERO'");
        }

        public override void Dispose()
        {
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'S1CAJERO'");
            base.Dispose();
        }

        /// <summary>
        /// FindIndex gives -1 when no item has the value, which leaves the combo without a
        /// selection. Convert.ToString compares item values by their text, whether they are stored
        /// as numbers or as strings.
        /// </summary>
        static void Elegir(DevExpress.XtraEditors.ImageComboBoxEdit combo, string valor)
        {
            combo.SelectedIndex = combo.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().ToList().FindIndex(i => Convert.ToString(i.Value) == valor);
        }

        // Opens the service payments from the POS (Alt+R) and tops up each phone with its amount through the operator
        // and provider given (F12, Recargar), four values an attempt; returns the shift.
        decimal Recargar(params string[] intentos)
        {
            // Opens a shift with 5000 at the program's till. Program.Jornada then holds its
            // number, which Recargar returns.
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "S1CAJERO", "MONTO", "5000", "CAJA", Program.Caja.ToString()), "PDV");
            frmMainPOS pos = (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false);
            try
            {
                // Each group of four values is one attempt: operator, provider, phone and amount.
                // A trailing group with fewer than four values would fail when the timer indexes
                // it.
                for (int i = 0; i < intentos.Length; i += 4)
                {
                    string[] intento = intentos.Skip(i).Take(4).ToArray();
                    // A new timer per attempt captures that attempt's values. It ticks on the UI
                    // thread every 100 ms while the modal loop runs.
                    Timer t = new Timer { Interval = 100 };
                    t.Tick += delegate
                    {
                        // Only a visible modal form counts, so the handler waits until the key
                        // handler's dialog is actually up.
                        frmPagoServicios f = Application.OpenForms.OfType<frmPagoServicios>().FirstOrDefault(x => x.Modal && x.Visible);
                        if (f == null) return;
                        // Stopped before the form is filled, so it acts only once, even when F12
                        // shows message boxes that keep pumping ticks.
                        t.Stop();
                        Elegir((DevExpress.XtraEditors.ImageComboBoxEdit)typeof(frmPagoServicios).GetField("iCBoxServ", Any).GetValue(f), intento[0]);
                        Elegir((DevExpress.XtraEditors.ImageComboBoxEdit)typeof(frmPagoServicios).GetField("iCBoxProveedor", Any).GetValue(f), intento[1]);
                        ((Control)typeof(frmPagoServicios).GetField("txteNumTel", Any).GetValue(f)).Text = intento[2];
                        ((Control)typeof(frmPagoServicios).GetField("txteMonto", Any).GetValue(f)).Text = intento[3];
                        // F12 goes through the form's private key handler. The form is then closed
                        // whatever the outcome, so the modal call below returns.
                        typeof(frmPagoServicios).GetMethod("frmPagoServicios_KeyDown", Any).Invoke(f, new object[] { f, new KeyEventArgs(Keys.F12) });
                        f.Close();
                    };
                    t.Start();
                    // This blocks in the modal loop until the timer closes the top-up form.
                    typeof(frmMainPOS).GetMethod("frmMainPOS_KeyDown", Any).Invoke(pos, new object[] { pos, new KeyEventArgs(Keys.Alt | Keys.R) });
                    t.Dispose();
                }
                // Read after every attempt. The tests filter their records by this shift.
                return Program.Jornada.Value;
            }
            finally
            {
                // The POS is disposed even when an attempt throws.
                pos.Dispose();
            }
        }

        [Fact]
        public void AltR_PolinetSale_IsRecordedWithTheSwitchsReferenceAndCommission_AndLeftForReconciliation()
        {
            // A single attempt: operator 01, provider 02, an 8-digit phone and 1000.
            decimal jornada = Recargar("01", "02", "88881234", "1000");

            Assert.Empty(box.Shown);
            // The columns are joined into one string, so a single assertion checks the whole
            // recorded row, including the 50.00 commission on 1000.00.
            Assert.Equal("1000.00 50.00 88881234 02 01 1", Scalar("SELECT TOTAL || ' ' || COMISION || ' ' || TELEFONO || ' ' || PROVEEDOR || ' ' || " +
                "OPERADOR || ' ' || IMPRESIONES FROM WMS_RECARGAS WHERE JORNADA = " + jornada));
            // The reference stored with the sale is the key that ties it to the reconciliation row
            // checked below.
            string referencia = Convert.ToString(Scalar("SELECT ID_TRANS FROM WMS_RECARGAS WHERE JORNADA = " + jornada));
            Assert.Equal(12, referencia.Length);
            // The reconciliation row is found by phone and reference, and must hold the full 1000.
            Assert.Equal(1000m, Scalar("SELECT TOTAL FROM WMS_TELEF_CONCILIACION WHERE INF_PARTIC = '88881234' AND REF_EXTERNA = '" + referencia + "'"));
            Assert.Equal(1000m, Scalar("SELECT SUM(MONTO) FROM WMS_V_RECARGAS2 WHERE JORNADA = " + jornada));
            Assert.Equal("C", Scalar("SELECT MAX(ESTADO) FROM WMS_BITACORA_PAGO_SERV WHERE USUARIO = 'S1CAJERO' AND TELEFONO = '88881234'"));
        }

        // What the screen refuses before calling the switch, and a phone the switch refuses (7 digits): nothing recorded.
        [Fact]
        public void AltR_Polinet_NoPhone_NoAmount_OrAPhoneTheSwitchRefuses_SaysSo_AndRecordsNothing()
        {
            // Three attempts: an empty phone, an empty amount, and a 7-digit phone. The first two
            // stop at the screen; only the third reaches the switch.
            decimal jornada = Recargar("03", "02", "", "1000", "03", "02", "88881234", "", "03", "02", "8888123", "1000");

            // box.Shown keeps the messages in the order they appeared, one for each attempt.
            Assert.Equal(new[] { "Digite el número telefónico", "Digite el Monto", "No fue posible realizar la transacción" }, box.Shown);
            Assert.Equal(0m, Scalar("SELECT COUNT(1) FROM WMS_RECARGAS WHERE JORNADA = " + jornada));
            // Only the refused phone reached the log, so its highest state is checked for that
            // phone alone.
            Assert.Equal("E", Scalar("SELECT MAX(ESTADO) FROM WMS_BITACORA_PAGO_SERV WHERE USUARIO = 'S1CAJERO' AND TELEFONO = '8888123'"));
        }

        // The close (login F10) expects in the till what the shift took besides sales: an airtime sale and an instalment.
        [Fact]
        public void F10_TotalSistema_CountsTheShiftsAirtimeSaleAndInstalmentOnce()
        {
            // A 1000 top-up. Its shift stays open for the instalment and the close below.
            Recargar("01", "02", "88884321", "1000");
            CApp.MainForm = null;  // the sale screen opened again, as the login's Facturación does
            using (frmMainPOS pos = (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false))
            using (Timer t = PosOpcionesTests.OnModal<FrmPagoCuots>(d =>
            {
                var edits = d.Controls.OfType<DevExpress.XtraEditors.TextEdit>().ToArray();
                // The same first-three-edits order as in the receipt tests: identification,
                // operation, amount 15000.
                edits[0].EditValue = "1-0234-0567"; edits[1].EditValue = "S1EK-1"; edits[2].EditValue = 15000m;
                d.AcceptButton.PerformClick();
            }))
            {
                // Alt+Q opens the instalment screen that the timer above fills and accepts.
                PosOpcionesTests.Key(pos, Keys.Alt | Keys.Q);
                PosOpcionesTests.Check();
            }
            using (frmCierreJornada f = new frmCierreJornada())  // as the login's F10
            {
                // Init(null) prepares the close and Show loads it, so rowTotalS holds the system
                // total before it is read.
                f.Init(null);
                f.Show();
                // 1000 + 15000 = 16000. The 5000 opening amount from Recargar is not part of this
                // total.
                Assert.Equal(16000m, Convert.ToDecimal(((DevExpress.XtraVerticalGrid.Rows.EditorRow)typeof(frmCierreJornada).GetField("rowTotalS", Any).GetValue(f)).Properties.Value));
            }
        }

        // The switch does not answer on the configured port: the echo fails and the sale is not attempted.
        [Fact]
        public void AltR_Polinet_SwitchNotAnsweringOnTheConfiguredPort_SaysSo_AndRecordsNothing()
        {
            System.Configuration.SettingsBase ajustes = (System.Configuration.SettingsBase)typeof(frmPagoServicios).Assembly
                .GetType("RallaTor.Tienda.Properties.Settings").GetProperty("Default").GetValue(null);
            // Port 0 makes the system pick a free port. Stopping the listener leaves that port
            // with nothing listening, so connecting there fails.
            System.Net.Sockets.TcpListener libre = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            libre.Start();
            // Saved so the finally block can restore it, letting later tests reach the configured
            // port again.
            string puerto = ajustes["PolinetPort"].ToString();
            ajustes["PolinetPort"] = ((System.Net.IPEndPoint)libre.LocalEndpoint).Port.ToString();
            libre.Stop();
            try
            {
                decimal jornada = Recargar("01", "02", "88885678", "1000");

                // Only the connection message appears, so the attempt ends there without any
                // further prompts.
                Assert.Equal(new[] { "No hay Conexion con el Servidor de Puntos Naranja en este Momento" }, box.Shown);
                Assert.Equal(0m, Scalar("SELECT COUNT(1) FROM WMS_RECARGAS WHERE JORNADA = " + jornada));
                // No reconciliation row exists for the phone either.
                Assert.Equal(0m, Scalar("SELECT COUNT(1) FROM WMS_TELEF_CONCILIACION WHERE INF_PARTIC = '88885678'"));
            }
            finally
            {
                ajustes["PolinetPort"] = puerto;
            }
        }
    }
}
