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
    // BNCR bills in the service payments (POS Alt+R, Alt+E Servicios), against the bank's stand-in (stubs/Servicios,
    // Bncr.cs, its agreements and bills in convenios.txt) at the port tests/run starts it on, and the receipts of Western
    // Union's transactions (Alt+W). Its own cashier, who may reverse, with the store's bank, agency and channel, and the
    // Western Union receipt's format (954).
    public class ServiciosBNWesternUnionTests : ScreenTest
    {
        static ServiciosBNWesternUnionTests()
        {
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'HDCAJERO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'HDCAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'HDCAJERO'",
                 "DELETE FROM WMS_PARAM_PAGO_SERV WHERE USUARIO = 'HDCAJERO'",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD) VALUES ('HDCAJERO', 'Cajero', 'HD', 'hd')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('HDCAJERO', 'HDCAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_MainPOS', 'HDCAJA'), ('TDA_Payments', 'HDCAJA'), ('TDA_IPagoServ', 'HDCAJA'), " +
                 "('TDA_RevBNServ', 'HDCAJA')",
                 "INSERT INTO WMS_PARAM_PAGO_SERV (USUARIO, BN_BANCO, BN_AGENCIA, BN_CANAL, HMAS_MINIMO) VALUES ('HDCAJERO', '151', '1', '7', '5')",
                 "DELETE FROM CG_REF_CODES WHERE RV_DOMAIN = 'DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'RWU'",
                 "INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC02, RV_MPNC03, RV_MPCC00, RV_MPCC02) " +
                 "VALUES ('DOCUMENTOS TIENDA', 'RWU', 'Comprobante Western Union', 1, 2, 'Ticket', '954')",
                 "DELETE FROM PAR_FORMATO_IMPRESIONES WHERE IMPRESION = 954",
                 "INSERT INTO PAR_FORMATO_IMPRESIONES (IMPRESION, SECUENCIA, VARIABLE, VALOR, TIPO_LETRA, TAMAÑO, ALINEACION) VALUES " +
                 "(954, 10, 1, 'COMPROBANTE WESTERN UNION', 'Courier New', 8, 3), (954, 20, 809, NULL, 'Courier New', 8, 3)",
                 "DELETE FROM PAR_COLUMNAS_FORMATO WHERE IMPRESION = 954",
                 "INSERT INTO PAR_COLUMNAS_FORMATO (IMPRESION, SECUENCIA, COLUMNA, ALINEACION, ANCHO, ENCABEZADO, TAMAÑO, TIPO_LETRA, ALINEACIONE, " +
                 "ANCHOE, TAMAÑOE, TIPO_LETRAE) VALUES (954, 10, 1, 1, 200, NULL, 8, 'Courier New', 1, 200, 8, 'Courier New'), " +
                 "(954, 20, 1, 1, 200, 'TOTAL: ', 8, 'Courier New', 1, 200, 8, 'Courier New')");
        }

        readonly System.Configuration.SettingsBase ajustes = (System.Configuration.SettingsBase)typeof(frmPagoServicios).Assembly
            .GetType("RallaTor.Tienda.Properties.Settings").GetProperty("Default").GetValue(null);
        readonly object url;

        public ServiciosBNWesternUnionTests() : base("HDCAJERO")
        {
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'HDCAJERO'");
            url = ajustes["Tienda_cr_fi_bncr_wservices_Convenios"];
            ajustes["Tienda_cr_fi_bncr_wservices_Convenios"] = (Environment.GetEnvironmentVariable("PUNTOS_URL") ??
                "http://127.0.0.1:" + (int.Parse(Environment.GetEnvironmentVariable("DB_PORT") ?? "3307") + 1000) + "/") + "bncr/Convenios";
        }

        public override void Dispose()
        {
            ajustes["Tienda_cr_fi_bncr_wservices_Convenios"] = url;
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'HDCAJERO'");
            base.Dispose();
        }

        static T Campo<T>(frmPagoServicios f, string nombre) { return (T)typeof(frmPagoServicios).GetField(nombre, Any).GetValue(f); }
        static void Llamar(frmPagoServicios f, string metodo, EventArgs e) { typeof(frmPagoServicios).GetMethod(metodo, Any).Invoke(f, new object[] { f, e }); }
        static void Tecla(frmPagoServicios f, Keys k) { Llamar(f, "frmPagoServicios_KeyDown", new KeyEventArgs(k)); }

        // Opens the service payments from the POS (Alt+R) on a shift of its own, goes to Servicios (Alt+E), picks the
        // institution, its first agreement and key, types the key and consults (F1); then the steps; returns the shift.
        decimal Servicios(string institucion, string llave, Action<frmPagoServicios> pasos)
        {
            return Pantalla(f =>
            {
                Tecla(f, Keys.Alt | Keys.E);
                var inst = Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "iCBoxAgua_Inst");
                inst.SelectedIndex = inst.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().ToList()
                    .FindIndex(i => Convert.ToString(i.Value) == institucion);
                Campo<Control>(f, "txtLlave").Text = llave;
                Tecla(f, Keys.F1);
                pasos(f);
            });
        }

        // Opens the service payments from the POS (Alt+R) on a shift of its own and takes the steps; returns the shift.
        decimal Pantalla(Action<frmPagoServicios> pasos)
        {
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "HDCAJERO", "MONTO", "5000", "CAJA", Program.Caja.ToString()), "PDV");
            frmMainPOS pos = (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false);
            Exception error = null;
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                frmPagoServicios f = Application.OpenForms.OfType<frmPagoServicios>().FirstOrDefault(x => x.Modal && x.Visible);
                if (f == null) return;
                t.Stop();
                try { pasos(f); }
                catch (Exception ex) { error = ex; }
                f.Close();
            };
            t.Start();
            try
            {
                typeof(frmMainPOS).GetMethod("frmMainPOS_KeyDown", Any).Invoke(pos, new object[] { pos, new KeyEventArgs(Keys.Alt | Keys.R) });
            }
            finally
            {
                t.Dispose();
                pos.Dispose();
            }
            if (error != null) throw error;
            return Program.Jornada.Value;
        }

        // The oldest pending bill of service 4001234 (agreement 101, exact amounts, oldest first, commission 150) is paid
        // with F10: its request, the bank's reply, the receipt and the till's movement are recorded with the commission
        // on top. Then Reversar lists it and reverses it: the bank finds it applied and takes it back, the receipt and
        // movement are taken back, and the bill is pending again at the bank.
        [Fact]
        public void AltR_BNCRBill_PaidWithItsCommission_ThenReversed_IsPendingAgain()
        {
            int pendientes = -1;
            decimal jornada = Servicios("1", "4001234", f =>
            {
                Assert.Equal("Ana Solís Vargas", Campo<Control>(f, "txtNombClient").Text);
                Assert.Equal(12500m, decimal.Parse(Campo<Control>(f, "txtmonto").Text));
                Tecla(f, Keys.F10);
                Assert.Empty(box.Shown);
                Llamar(f, "sBtnRev_Click", EventArgs.Empty);
                Assert.Equal(1, Campo<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView4").RowCount);
                Llamar(f, "sBtnRevP_Click", EventArgs.Empty);
                Tecla(f, Keys.Alt | Keys.E);
                Tecla(f, Keys.F1);
                pendientes = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView3").RowCount;
            });

            Assert.Equal(new[] { "Reversión realizada con éxito" }, box.Shown);
            Assert.Equal(2, pendientes);
            Assert.Equal("12650.00 1 101 S", Scalar("SELECT s.TOTAL || ' ' || s.PROVEEDOR || ' ' || s.OPERADOR || ' ' || NVL2(s.REVERSADO_EL, 'S', 'N') " +
                "FROM WMS_BN_SERVICIOS s WHERE s.JORNADA = " + jornada));
            string comprobante = Convert.ToString(Scalar("SELECT COMPROBANTE FROM WMS_BN_SERVICIOS WHERE JORNADA = " + jornada));
            Assert.Equal("12500.00 12650.00 R-1001 4001234 S", Scalar("SELECT NMONTOTOTAL || ' ' || ARRTPAGO_NMONTOT || ' ' || STRRECIBO || ' ' || " +
                "STRVALORSERV || ' ' || NVL2(REVERSADO_EL, 'S', 'N') FROM WMS_BN_SERV_REQ WHERE NNUMCOMPROBANTE = " + comprobante));
            Assert.Equal("00", Scalar("SELECT STRCODRES FROM WMS_BN_SERV_RES WHERE NNUMCOMPROBANTE = " + comprobante));
            Assert.Equal("150", Scalar("SELECT STRVALORCONCEP FROM WMS_BN_SERV_RA WHERE TIPO = 'CP' AND NCODCONCEPTO = 2 AND NNUMCOMPROBANTE = " + comprobante));
            Assert.Equal("0.00 2", Scalar("SELECT SUM(MONTO) || ' ' || COUNT(1) FROM WMS_V_BNSERVICIOS WHERE JORNADA = " + jornada));
        }

        // A key with no pending bills: the screen says so and nothing can be paid or is recorded.
        [Fact]
        public void AltR_BNCRKeyWithNoPendingBills_SaysSo_AndRecordsNothing()
        {
            decimal jornada = Servicios("1", "95400", f => Tecla(f, Keys.F10));

            Assert.Equal(new[] { "No hay recibos pendientes para la llave 95400", "Consulte y seleccione los recibos a pagar" }, box.Shown);
            Assert.Equal(0m, Scalar("SELECT COUNT(1) FROM WMS_BN_SERV_REQ WHERE JORNADA = " + jornada));
        }

        // A Western Union send of the cashier's gets its receipt (Alt+W, Comprobantes, Envío): the till's document of its
        // amount and charge, printed once; a second time it is refused; the shift's receipts reprint it (F11).
        [Fact]
        public void AltW_WesternUnionSend_GetsItsPrintedReceiptOnce_AndReprints()
        {
            Exec("DELETE FROM WMS_WU_TRANSACCIONES WHERE ID = '95400'",
                 "INSERT INTO WMS_WU_TRANSACCIONES (ID, TIPO, USUARIO, FECHA, REMITENTE, BENEFICIARIO, PAIS, MONTO, CARGO) " +
                 "VALUES ('95400', 'E', 'HDCAJERO', SYSDATE, 'Remitente HD', 'Beneficiario HD', 'Nicaragua', 50000, 4500)");
            string salida = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.IO.Path.GetDirectoryName(Environment.GetEnvironmentVariable("CUPS_SERVER"))), "out");
            string[] antes = System.IO.Directory.GetFiles(salida, "CUENTAS-*.txt");
            int envios = -1;
            decimal jornada = Pantalla(f =>
            {
                Tecla(f, Keys.Alt | Keys.W);
                Llamar(f, "sBtnComprbt_Click", EventArgs.Empty);
                envios = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView7").RowCount;
                Llamar(f, "sBtnCompEnvioWU_Click", EventArgs.Empty);
                Llamar(f, "sBtnCompEnvioWU_Click", EventArgs.Empty);
                Llamar(f, "sBtn_Click", EventArgs.Empty);
                Tecla(f, Keys.F11);
            });

            Assert.Equal(1, envios);
            Assert.Equal(new[] { "El pago ya fue facturado, favor verifique en el reporte" }, box.Shown);
            Assert.Equal("S 54500.0000 2", Scalar("SELECT d.TIPO_DOCUMENTO || ' ' || d.TOTAL || ' ' || w.IMPRESIONES FROM WMS_WU_TRANSACCIONES w " +
                "JOIN WMS_DOCUMENTOS d ON d.DOCUMENTO = w.DOCUMENTO WHERE w.ID = '95400' AND w.JORNADA = " + jornada));
            string[] impresos = null;
            for (int i = 0; i < 100 && (impresos == null || impresos.Length < 2); i++, System.Threading.Thread.Sleep(100))
                impresos = System.IO.Directory.GetFiles(salida, "CUENTAS-*.txt").Except(antes).Select(System.IO.File.ReadAllText)
                    .Where(x => x.Contains("COMPROBANTE WESTERN UNION") && x.Contains("TOTAL: 54500")).ToArray();
            Assert.Equal(2, impresos.Length);
        }
}
}
