/*
 * Drives the service payment screen end to end against a database it seeds itself and web services
 * it points at a local port. The static constructor runs once for the class and rewires the
 * service URLs and the cashier, provider ranges and receipt formats. The instance constructor and
 * Dispose close the cashier's shift around each test and re-add the RP row. EnPagoServicios opens
 * a shift and the POS, then runs each action on the modal screen. The tests check the rows in
 * WMS_RECARGAS and the bitácoras, the messages in box.Shown and the receipts found on the
 * printer's output folder.
 */
using System;
using System.IO;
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
    // Service payments (POS Alt+R, frmPagoServicios): airtime through Alo Prepago, QCarga and the local payment service
    // (their stand-ins in stubs/Servicios, on port DB_PORT + 1000 as tests/run starts them), the receipt printed as the
    // store's receipts (RP, format 95 on the printer Ticket), the shift's report, reprint and cash count, and Claro Nicaragua
    // top-ups. Its own cashier HCCAJERO and provider settings (ICE 500 to 50,000; Claro through QCarga 1000 or 2000).
    public class RecargasTests : ScreenTest
    {
        static RecargasTests()
        {
            // The form's assembly settings are reached by reflection. Writing to them changes the
            // service URLs for every later call in this test process.
            System.Configuration.SettingsBase ajustes = (System.Configuration.SettingsBase)typeof(frmPagoServicios).Assembly
                .GetType("RallaTor.Tienda.Properties.Settings").GetProperty("Default").GetValue(null);
            string servicios = "http://127.0.0.1:" + (int.Parse(Environment.GetEnvironmentVariable("DB_PORT") ?? "3307") + 1000) + "/";
            foreach (string s in new[] { "Tienda_com_cybetia_pruebas1_consultasocket", "Tienda_com_aloprepago_www_Recargas", "Tienda_WSQCARGA_ws_consultasocket",
                                         "Tienda_WSPAGOOL_ws_pagool", "Tienda_HablaMas_WSgenericRT" })
                ajustes[s] = servicios + new Uri((string)ajustes[s]).AbsolutePath.TrimStart('/');
            // Deletes before inserts, so a rerun on the same database starts from the same rows.
            // INSERT IGNORE leaves any ref codes that already exist untouched. The format 96 rows
            // are copied from 95 with only variable 1's text replaced. That is why the 95 inserts
            // must come first.
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'HCCAJERO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'HCCAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'HCCAJERO'",
                 "DELETE FROM WMS_PARAM_PAGO_SERV WHERE USUARIO = 'HCCAJERO'",
                 "DELETE FROM PAR_FORMATO_IMPRESIONES WHERE IMPRESION = 95",
                 "DELETE FROM PAR_COLUMNAS_FORMATO WHERE IMPRESION = 95",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD) VALUES ('HCCAJERO', 'Cajero', 'HC', 'hc')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('HCCAJERO', 'HCCAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_MainPOS', 'HCCAJA'), ('TDA_Payments', 'HCCAJA'), ('TDA_IPagoServ', 'HCCAJA')",
                 "INSERT INTO WMS_PARAM_PAGO_SERV (USUARIO, COD_PREPAGO, COD_QCARGA, RANGO_QCARGA, MIN_ICE, MAX_ICE, USUARIO_SISTEMA, ALO_USUARIO, ALO_ENTIDAD, " +
                 "ALO_CLAVE, COD_PAGOOL, ALO_SUCURSAL, HMAS_USUARIO, HMAS_CLAVE, HMAS_MINIMO, HMAS_DOLAR_VENTA, HMAS_DOLAR_COMPRA) VALUES ('HCCAJERO', 'HCPRE', " +
                 "'HCQ', '1000;2000', '500', '50000', 'HCCAJERO', 'hcalo', 'HCENT', 'hc', 'HCP', 'HC', 'hchm', 'hc', '5', '540', '530')",
                 "INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) VALUES ('OPERADORES TELEFONIA', '01', 'ICE'), " +
                 "('OPERADORES TELEFONIA', '02', 'FMóvil'), ('OPERADORES TELEFONIA', '03', 'Tuyo'), ('OPERADORES TELEFONIA', '04', 'Claro'), " +
                 "('PROV_ICE', '01', 'Alo Prepago'), ('PROV_ICE', '03', 'QCarga'), ('PROV_ICE', '04', 'Pago local'), ('PROV_FULL', '01', 'Alo Prepago'), " +
                 "('PROV_CLARO', '03', 'QCarga')",
                 // the receipt: a heading, the total
                 "INSERT INTO PAR_FORMATO_IMPRESIONES (IMPRESION, SECUENCIA, VARIABLE, VALOR, TIPO_LETRA, TAMAÑO, ALINEACION) VALUES " +
                 "(95, 1, 1, 'Recarga HC', 'Courier New', 8, 3), (95, 2, 809, NULL, 'Courier New', 8, 3)",
                 "INSERT INTO PAR_COLUMNAS_FORMATO (IMPRESION, SECUENCIA, COLUMNA, ALINEACION, ANCHO, ENCABEZADO, TAMAÑO, TIPO_LETRA, ALINEACIONE, ANCHOE, TAMAÑOE, TIPO_LETRAE) VALUES " +
                 "(95, 1, 1, 1, 200, NULL, 8, 'Courier New', 1, 200, 8, 'Courier New'), (95, 2, 1, 1, 200, 'TOTAL: ', 8, 'Courier New', 1, 200, 8, 'Courier New')",
                 // the Claro Nicaragua receipt (RHM): the same lines under another heading, format 96
                 "DELETE FROM PAR_FORMATO_IMPRESIONES WHERE IMPRESION = 96",
                 "DELETE FROM PAR_COLUMNAS_FORMATO WHERE IMPRESION = 96",
                 "INSERT INTO PAR_FORMATO_IMPRESIONES (IMPRESION, SECUENCIA, VARIABLE, VALOR, TIPO_LETRA, TAMAÑO, ALINEACION) " +
                 "SELECT 96, SECUENCIA, VARIABLE, CASE VARIABLE WHEN 1 THEN 'Recarga HC Nicaragua' END, TIPO_LETRA, TAMAÑO, ALINEACION FROM PAR_FORMATO_IMPRESIONES WHERE IMPRESION = 95",
                 "INSERT INTO PAR_COLUMNAS_FORMATO (IMPRESION, SECUENCIA, COLUMNA, ALINEACION, ANCHO, ENCABEZADO, TAMAÑO, TIPO_LETRA, ALINEACIONE, ANCHOE, TAMAÑOE, TIPO_LETRAE) " +
                 "SELECT 96, SECUENCIA, COLUMNA, ALINEACION, ANCHO, ENCABEZADO, TAMAÑO, TIPO_LETRA, ALINEACIONE, ANCHOE, TAMAÑOE, TIPO_LETRAE FROM PAR_COLUMNAS_FORMATO WHERE IMPRESION = 95",
                 "INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC02, RV_MPNC03, RV_MPCC00, RV_MPCC02) VALUES " +
                 "('DOCUMENTOS TIENDA', 'RHM', 'Recarga Claro Nicaragua', 1, 2, 'Ticket', '96')");
        }

        /// <summary>
        /// The base class is given the cashier HCCAJERO. Any shift left open for it is closed
        /// first, so OpenPOS in EnPagoServicios starts a new one and the shift's queries see only
        /// this test's sales.
        /// </summary>
        public RecargasTests() : base("HCCAJERO")
        {
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'HCCAJERO'",
                 "DELETE FROM CG_REF_CODES WHERE RV_DOMAIN = 'DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'RP'",
                 "INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC02, RV_MPNC03, RV_MPCC00, RV_MPCC02) VALUES " +
                 "('DOCUMENTOS TIENDA', 'RP', 'Recibo', 1, 2, 'Ticket', '95')");
        }

        /// <summary>
        /// Closes the shift this test opened and removes RP, so the next test's constructor inserts
        /// it afresh.
        /// </summary>
        public override void Dispose()
        {
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'HCCAJERO'",
                 "DELETE FROM CG_REF_CODES WHERE RV_DOMAIN = 'DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'RP'");
            base.Dispose();
        }

        /// <summary>
        /// Takes the grandparent folder of the CUPS_SERVER path and adds "out". For example,
        /// ".../printer/run/sock" gives ".../printer/out".
        /// </summary>
        static string PrintedDir { get { return Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(Environment.GetEnvironmentVariable("CUPS_SERVER"))), "out"); } }

        /// <summary>
        /// Reads a private field of the screen by name. GetField returns null for an unknown name,
        /// so a misspelt name fails with a NullReferenceException rather than a clear message.
        /// </summary>
        static T Campo<T>(frmPagoServicios f, string nombre)
        {
            return (T)typeof(frmPagoServicios).GetField(nombre, Any).GetValue(f);
        }

        static void Elegir(DevExpress.XtraEditors.ImageComboBoxEdit combo, string valor)
        {
            // Picks the item whose value, as a string, equals valor. When none matches, FindIndex
            // gives -1 and that index is set.
            combo.SelectedIndex = combo.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().ToList().FindIndex(i => Convert.ToString(i.Value) == valor);
        }

        static void Tecla(frmPagoServicios f, Keys tecla)
        {
            // Calls the screen's own KeyDown handler, with the form as sender, so shortcuts work
            // without focus or real keyboard input.
            typeof(frmPagoServicios).GetMethod("frmPagoServicios_KeyDown", Any).Invoke(f, new object[] { f, new KeyEventArgs(tecla) });
        }

        // Opens the shift, then the service payments from the POS (Alt+R) once each action, which gets the screen; returns the shift.
        decimal EnPagoServicios(params Action<frmPagoServicios>[] acciones)
        {
            // Opens a shift for HCCAJERO with 5000 on the current till. Program.Jornada, returned
            // at the end, is read after this call.
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "HCCAJERO", "MONTO", "5000", "CAJA", Program.Caja.ToString()), "PDV");
            frmMainPOS pos = (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false);
            // The finally disposes the form held in the POS's serv field, when there is one, and
            // then the POS itself, even when an action throws.
            try
            {
                foreach (Action<frmPagoServicios> accion in acciones)
                {
                    // Alt+R shows the screen modally and the Invoke below blocks until it closes.
                    // Polling with a timer is what lets the action run inside that modal loop.
                    Timer t = new Timer { Interval = 100 };
                    t.Tick += delegate
                    {
                        // Only a visible modal screen counts. Ticks that come before the dialog is
                        // up return and try again 100 ms later.
                        frmPagoServicios f = Application.OpenForms.OfType<frmPagoServicios>().FirstOrDefault(x => x.Modal && x.Visible);
                        if (f == null) return;
                        // Stopped before the action so a slow action is not entered twice by the
                        // next tick.
                        t.Stop();
                        // The form is closed even when the action throws. That ends the modal loop
                        // so the Alt+R call returns.
                        try { accion(f); }
                        finally { f.Close(); }
                    };
                    t.Start();
                    // Blocks here until the tick above has run the action and closed the screen.
                    typeof(frmMainPOS).GetMethod("frmMainPOS_KeyDown", Any).Invoke(pos, new object[] { pos, new KeyEventArgs(Keys.Alt | Keys.R) });
                    t.Dispose();
                }
                // The shift opened at the start. The tests use it to select only their own rows.
                return Program.Jornada.Value;
            }
            finally
            {
                ((Form)typeof(frmMainPOS).GetField("serv", Any).GetValue(pos))?.Dispose();
                pos.Dispose();
            }
        }

        // Tops up the phone with the amount through the operator and provider given (F12, Recargar).
        static Action<frmPagoServicios> Recarga(string operador, string proveedor, string telefono, string monto)
        {
            return f =>
            {
                // Operator first, then provider. Each is chosen by its code in the combo's item
                // values, for example "02" and "01".
                Elegir(Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "iCBoxServ"), operador);
                Elegir(Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "iCBoxProveedor"), proveedor);
                Campo<Control>(f, "txteNumTel").Text = telefono;
                Campo<Control>(f, "txteMonto").Text = monto;
                // Both text fields are set before F12 so the screen reads the phone and amount as
                // given.
                Tecla(f, Keys.F12);
            };
        }

        /// <summary>
        /// Waits until at least cuantos receipts have appeared, giving up after about 10 s (100
        /// tries of 100 ms). It can return fewer, and the caller's assertion then fails.
        /// </summary>
        static string[] Impresos(string[] antes, int cuantos, string cola = "TICKET")
        {
            string[] nuevos = new string[0];
            // Only files on the queue cola and not in antes are read. Each is flattened to its
            // non-blank trimmed lines joined by '|'. For example, "Recarga HC\r\n\r\n TOTAL:
            // 1000.00 " becomes "Recarga HC|TOTAL: 1000.00". The "Recarga HC" filter also keeps
            // the Nicaragua heading.
            for (int i = 0; i < 100 && nuevos.Length < cuantos; i++, System.Threading.Thread.Sleep(100))
                nuevos = Directory.GetFiles(PrintedDir, cola + "-*.txt").Except(antes).Select(File.ReadAllText)
                    .Select(x => string.Join("|", x.Split('\r', '\n').Select(l => l.Trim()).Where(l => l != ""))).Where(x => x.StartsWith("Recarga HC")).ToArray();
            return nuevos;
        }

        [Fact]
        public void AltR_AloQCargaAndPagoLocal_SellTheTopUp_RecordItWithTheServicesIdAndCommission_AndPrintItsReceipt()
        {
            // Every printed file that exists before the sale is listed, so only the new ones are
            // read afterwards.
            string[] antes = Directory.GetFiles(PrintedDir, "*.txt");
            // One top-up per provider: 02/01 for 1000, 04/03 for 2000 (inside the range 1000;2000)
            // and 01/04 for 700 (inside 500 to 50,000).
            decimal jornada = EnPagoServicios(Recarga("02", "01", "88880001", "1000"), Recarga("04", "03", "88880002", "2000"), Recarga("01", "04", "88880003", "700"));

            // No message box was shown during any of the three sales.
            Assert.Empty(box.Shown);
            // The expected commission is 5% of each total: 1000 gives 50.00, 2000 gives 100.00 and
            // 700 gives 35.00. ID_TRANS with its last six characters removed leaves ALO, QC or PL.
            // Rows are ordered by phone so the order of sales does not matter.
            Assert.Equal("88880001 02 01 1000.00 50.00 1 ALO|88880002 04 03 2000.00 100.00 1 QC|88880003 01 04 700.00 35.00 1 PL",
                Scalar("SELECT GROUP_CONCAT(TELEFONO || ' ' || OPERADOR || ' ' || PROVEEDOR || ' ' || TOTAL || ' ' || COMISION || ' ' || IMPRESIONES || ' ' || " +
                       "SUBSTR(ID_TRANS, 1, LENGTH(ID_TRANS) - 6) ORDER BY TELEFONO SEPARATOR '|') FROM WMS_RECARGAS WHERE JORNADA = " + jornada));
            // DISTINCT makes the result "C" only when every logged payment for these phones ended
            // in C.
            Assert.Equal("C", Scalar("SELECT GROUP_CONCAT(DISTINCT ESTADO) FROM WMS_BITACORA_PAGO_SERV WHERE USUARIO = 'HCCAJERO' AND TELEFONO LIKE '8888000_'"));
            // The files come in no fixed order, so the receipts are sorted before comparing.
            Assert.Equal(new[] { "Recarga HC|TOTAL: 1000.00", "Recarga HC|TOTAL: 2000.00", "Recarga HC|TOTAL: 700.00" }, Impresos(antes, 3).OrderBy(x => x));
        }

        // A phone the provider refuses (7 digits: its message), an amount below the provider's minimum for ICE and one
        // Claro's range does not hold (the screen's message): nothing is sold or recorded.
        [Fact]
        public void AltR_APhoneOfTheWrongLength_OrAnAmountTheProviderDoesNotAllow_SaysSo_AndRecordsNothing()
        {
            // The calls hit: a 7-digit phone with provider 01; 400, below ICE's 500, with provider
            // 03; 499 with provider 04; and 1500 for operator 04, which is neither 1000 nor 2000
            // in the QCarga range.
            decimal jornada = EnPagoServicios(Recarga("01", "01", "8888123", "1000"), Recarga("01", "03", "88881234", "400"),
                                              Recarga("01", "04", "88881234", "499"), Recarga("04", "03", "88881234", "1500"));

            // The messages must appear in the same order as the four actions.
            Assert.Equal(new[] { "Número de teléfono inválido: 8888123 (debe tener 8 dígitos)", "Monto no permitido", "Monto no permitido", "Monto no permitido" }, box.Shown);
            // COUNT comes back as a decimal, hence 0m.
            Assert.Equal(0m, Scalar("SELECT COUNT(1) FROM WMS_RECARGAS WHERE JORNADA = " + jornada));
            // Only the latest bitácora row for the refused phone is checked. It ends in state E.
            Assert.Equal("E", Scalar("SELECT ESTADO FROM WMS_BITACORA_PAGO_SERV WHERE ID_INT = (SELECT MAX(ID_INT) FROM WMS_BITACORA_PAGO_SERV WHERE TELEFONO = '8888123')"));
        }

        // Alt+R the shift's receipts, F11 reprints the one chosen, Alt+C the cash count (CR_ArqRecarga2 of the program's
        // folder, through the report stand-in): its sales and their total.
        [Fact]
        public void AltR_TheShiftsReport_ReprintOfAReceipt_AndTheCashCount_ShowTheShiftsTopUps()
        {
            // Both values are written inside the action, on the UI thread during the modal loop,
            // and read once EnPagoServicios has returned.
            int filas = 0;
            CrystalDecisions.CrystalReports.Engine.ReportDocument arqueo = null;
            string[] antes = Directory.GetFiles(PrintedDir, "*.txt");
            decimal jornada = EnPagoServicios(Recarga("01", "01", "88880011", "1000"), Recarga("01", "04", "88880012", "600"), f =>
            {
                // Alt+R inside the screen loads the shift's receipts into gridView1.
                Tecla(f, Keys.Alt | Keys.R);
                filas = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView1").RowCount;
                // Row 1 is the second sale (88880012, 600). It is the one F11 reprints, as the
                // printed 600 twice and IMPRESIONES "1 2" show.
                Campo<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView1").FocusedRowHandle = 1;
                Tecla(f, Keys.F11);
                // Alt+C loads the cash count report into the viewer. Its ReportSource is read
                // right after.
                Tecla(f, Keys.Alt | Keys.C);
                arqueo = (CrystalDecisions.CrystalReports.Engine.ReportDocument)Campo<CrystalDecisions.Windows.Forms.CrystalReportViewer>(f, "crystalReportViewer1").ReportSource;
            });

            Assert.Empty(box.Shown);
            Assert.Equal(2, filas);
            // Ordered by DOCUMENTO: the first sale was printed once, the reprinted second one
            // twice.
            Assert.Equal("1 2", Scalar("SELECT GROUP_CONCAT(IMPRESIONES ORDER BY DOCUMENTO SEPARATOR ' ') FROM WMS_RECARGAS WHERE JORNADA = " + jornada));
            Assert.Equal(new[] { "Recarga HC|TOTAL: 1000.00", "Recarga HC|TOTAL: 600.00", "Recarga HC|TOTAL: 600.00" }, Impresos(antes, 3).OrderBy(x => x));
            Assert.Equal(CApp.ExeDir + "CR_ArqRecarga2.rpt", arqueo.FileName);
            // Table 0 holds the sales and table 1 the totals, each read back as the DataTable the
            // screen set as its source.
            System.Data.DataTable ventas = (System.Data.DataTable)arqueo.Database.Tables[0].DataSource, total = (System.Data.DataTable)arqueo.Database.Tables[1].DataSource;
            // Columns 1 to 3 are phone, amount and commission. 600 earns 30, 5% as in the sale
            // test.
            Assert.Equal("88880011 1000 50|88880012 600 30", string.Join("|", ventas.Rows.Cast<System.Data.DataRow>().Select(r => r[1] + " " + Convert.ToDecimal(r[2]).ToString("0") + " " + r[3])));
            // The first three totals are shift, till and 1000 + 600 = 1600.
            Assert.Equal(jornada + " " + Program.Caja + " 1600", string.Join(" ", total.Rows[0].ItemArray.Take(3)));
        }

        // Tops up a Nicaraguan phone (Alt+N, F9) paid in colones (the first tab) or in dollars: paid (colones or dollars),
        // phone, dollars to top up.
        static Action<frmPagoServicios> RecargaNicaragua(bool colones, string paga, string telefono, string dolares)
        {
            // Alt+N goes to the section first, since the tab and its fields are set after it.
            return f =>
            {
                Tecla(f, Keys.Alt | Keys.N);
                // Tab 0 is colones and tab 1 is dollars. Each tab has its own three fields, so the
                // field names are picked together with the tab.
                Campo<TabControl>(f, "tabCtrlRecNic").SelectedIndex = colones ? 0 : 1;
                Campo<Control>(f, colones ? "txtPagaCnCol" : "txtpagDolNic").Text = paga;
                Campo<Control>(f, colones ? "txttelNicCol" : "txttelnicdol").Text = telefono;
                Campo<Control>(f, colones ? "txtMontRecDolNic" : "txtrecDolDolNic").Text = dolares;
                // F9 submits the tab just filled.
                Tecla(f, Keys.F9);
            };
        }

        // Claro Nicaragua: 10 dollars paid with 6,000 colones at 530 (change 700), 12 dollars paid in dollars; each recorded
        // as the till's receipt in colones, its receipt printed (RHM) and both in the top-ups' report (CR_RecNic). 5,000
        // colones do not pay 10 dollars.
        [Fact]
        public void AltN_ClaroNicaragua_TopUpsInColonesAndInDollars_AreRecordedAtTheRate_PrintTheirReceipt_AndMakeTheReport()
        {
            CrystalDecisions.CrystalReports.Engine.ReportDocument reporte = null;
            string[] antes = Directory.GetFiles(PrintedDir, "*.txt");
            // The third top-up, 10 dollars paid with 5000 colones, is the one rejected. The last
            // action opens the report through its button handler with a null sender.
            decimal jornada = EnPagoServicios(RecargaNicaragua(true, "6000", "88887777", "10"), RecargaNicaragua(false, "20", "88886666", "12"), RecargaNicaragua(true, "5000", "88885555", "10"), f =>
            {
                typeof(frmPagoServicios).GetMethod("sBtnRepRecNic_Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });
                reporte = (CrystalDecisions.CrystalReports.Engine.ReportDocument)Campo<CrystalDecisions.Windows.Forms.CrystalReportViewer>(f, "crystalReportViewer1").ReportSource;
            });

            // Only the third top-up shows a message; the other two pass silently.
            Assert.Equal(new[] { "El monto a recargar no puede ser mayor al disponible" }, box.Shown);
            // Totals are in colones at 530 (HMAS_DOLAR_COMPRA): 10 × 530 = 5300 and 12 × 530 =
            // 6360. MONEDA is 1 for the colones tab and 2 for the dollars tab. The phone is stored
            // with 505 in front.
            Assert.Equal("50588886666 12.00 6360.00 2 04 HM 1|50588887777 10.00 5300.00 1 04 HM 1", Scalar("SELECT GROUP_CONCAT(TELEFONO || ' ' || MONTO_DOLARES || ' ' || " +
                "TOTAL || ' ' || MONEDA || ' ' || OPERADOR || ' ' || PROVEEDOR || ' ' || IMPRESIONES ORDER BY TELEFONO SEPARATOR '|') FROM WMS_RECARGAS WHERE JORNADA = " + jornada));
            // Change is what was paid minus the total: 6000 − 5300 = 700.00.
            Assert.Equal("6000 700.00 C", Scalar("SELECT PAGA_CON || ' ' || VUELTO || ' ' || ESTADO FROM WMS_BITACORA_HABLAMAS WHERE TELEFONO = '88887777' AND JORNADA = " + jornada));
            // These receipts are looked for on the CUENTAS queue, with the format 96 heading.
            Assert.Equal(new[] { "Recarga HC Nicaragua|TOTAL: 5300.00", "Recarga HC Nicaragua|TOTAL: 6360.00" }, Impresos(antes, 2, "CUENTAS").OrderBy(x => x));
            Assert.Equal(CApp.ExeDir + "CR_RecNic.rpt", reporte.FileName);
            // Table 1 of CR_RecNic holds the top-ups. Its columns 1 to 3 are phone, colones and
            // dollars, in the order they were sold.
            System.Data.DataTable recargas = (System.Data.DataTable)reporte.Database.Tables[1].DataSource;
            Assert.Equal("50588887777 5300 10|50588886666 6360 12", string.Join("|", recargas.Rows.Cast<System.Data.DataRow>().Select(r => r[1] + " " + r[2] + " " + r[3])));
        }

        // Claro Nicaragua: dollars below the store's minimum (5: the screen's message) and a phone of 7 digits (the
        // service's state 2): nothing recorded.
        [Fact]
        public void AltN_ClaroNicaragua_AnAmountBelowTheMinimum_OrAPhoneOfTheWrongLength_SaysSo_AndRecordsNothing()
        {
            // 3 dollars is below HMAS_MINIMO 5. The second top-up uses a 7-digit phone on the
            // dollars tab.
            decimal jornada = EnPagoServicios(RecargaNicaragua(true, "2000", "88887777", "3"), RecargaNicaragua(false, "20", "8888666", "10"));

            // The first message comes from the screen. The second carries the state the service
            // returned, 2.
            Assert.Equal(new[] { "El monto mínimo de la recarga es de: 5", "Error al realizar la recarga :2" }, box.Shown);
            Assert.Equal(0m, Scalar("SELECT COUNT(1) FROM WMS_RECARGAS WHERE JORNADA = " + jornada));
            // The latest bitácora row for the 7-digit phone keeps the service's state 2.
            Assert.Equal("2", Scalar("SELECT COD_STATE FROM WMS_BITACORA_HABLAMAS WHERE ID = (SELECT MAX(ID) FROM WMS_BITACORA_HABLAMAS WHERE TELEFONO = '8888666')"));
        }
    }
}
