/*
 * Drives the shift-close form directly: it is shown non-modally, and its private handlers are
 * called by reflection. Any modal dialog a handler opens is answered by a polling timer, which
 * lets the handler return. Every test gets the shift number from the constructor and the same
 * sale, and most of them add their own rows before or after the form loads. Each test then
 * compares the form's dataset, grids or dialog contents, the recorded messages and database rows
 * against figures worked out from those rows. Dispose undoes the parameters, and undoes the close
 * of other cashiers' shifts made with the Apartada marker.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RallaTor.GUI;
using RallaTor.Tests.Data;
using static RallaTor.Tests.Data.Database;
using RallaTor.Tienda;
using RallaTor.Tienda.MainForms.Forms;
using RallaTor.Utils;
using Xunit;

namespace RallaTor.Tests.Tienda
{
    // The rest of the close of the shift (frmCierreJornada as the login's F10 opens it): withdrawals (F11), the
    // summary (F10), the count of a payment type, the cashier register, the consolidated close, Credi-E and the
    // card-terminal closing. Its own cashier, with an open shift of 10,000 and a sale paid 19,250 in cash and 5,000
    // by card; the summary page (TJPO other than D) while a test runs.
    public class CierreJornadaTests : ScreenTest
    {
        /// <summary>
        /// Once per class: user, roles and module rights are rebuilt, while ref codes and
        /// parameters use INSERT IGNORE so existing shared rows stay. The factor 510 turns currency
        /// 2 into currency 1, so a withdrawal of 10 in currency 2 counts as 5,100.
        /// </summary>
        static CierreJornadaTests()
        {
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'HFCAJERO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'HFCAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'HFCAJERO'",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD) VALUES ('HFCAJERO', 'Cajero', 'J2', 'j2')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('HFCAJERO', 'HFCAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_Payments', 'HFCAJA'), ('TDA_ClosePOS', 'HFCAJA'), ('TDA_Retiros', 'HFCAJA'), " +
                 "('TDA_ResumenJornada', 'HFCAJA'), ('TDA_AlmRegxCajero', 'HFCAJA'), ('TDA_CierreTrans', 'HFCAJA')",
                 "INSERT IGNORE INTO CG_PARAMETERS (PARAMETER, VALUE) VALUES ('MOBA', '1'), ('MOAL', '2')",
                 "INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_HIGH_VALUE, RV_MEANING, RV_MPNC01, RV_MPNC02) VALUES " +
                 "('TIPO PAGO', '1', NULL, 'Tarjeta', NULL, NULL), ('TIPO PAGO', '3', NULL, 'Efectivo', NULL, NULL), " +
                 "('TIPO PAGO CIERRE', '1', '1', 'Tarjeta', 1, NULL), ('MONEDA', '1', NULL, 'Colones', NULL, NULL), ('MONEDA', '2', NULL, 'Dólares', NULL, NULL), " +
                 "('RUBRO REGISTRO CAJERO', 'DEP', NULL, 'Depósitos', NULL, NULL)",
                 "INSERT IGNORE INTO PAR_EQUIVALENCIAS (TIPO_UNIDAD, UNIDAD_ORIGEN, UNIDAD_DESTINO, FACTOR) VALUES ('M', '2', '1', 510)");
        }

        /// <summary>
        /// The shift that OpenPOS opened for the current test; every query and inserted document is
        /// tied to it.
        /// </summary>
        readonly decimal jornada;

        public CierreJornadaTests() : base("HFCAJERO")
        {
            // TJPO is deleted and written again so each test starts with 'E' whatever an earlier
            // test left.
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'HFCAJERO'",
                 "DELETE FROM CG_PARAMETERS WHERE PARAMETER = 'TJPO'",
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) VALUES ('TJPO', 'E')");
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "HFCAJERO", "MONTO", "10000", "CAJA", Program.Caja.ToString()), "PDV");
            // Program.Jornada is read right after OpenPOS, so it holds the shift just opened.
            jornada = Program.Jornada.Value;
            decimal doc = Convert.ToDecimal(CApp.GetSecuence("WMS_S_DOCUMENTO"));
            // One invoice of 24,250, paid 19,250 in cash (type 3) and 5,000 by card (type 1);
            // 19,250 + 5,000 = 24,250, which is the system total the close compares with.
            Exec("INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, JORNADA, CAJA, TOTAL, SITUACION) VALUES (" + doc + ", 'F', " + jornada + ", " + Program.Caja + ", 24250, 1)",
                 "INSERT INTO WMS_PAGO_DOCUMENTOS (DOCUMENTO, LINEA, TIPO_PAGO, VALOR) VALUES (" + doc + ", 1, 3, 19250), (" + doc + ", 2, 1, 5000)");
        }

        public override void Dispose()
        {
            Exec("DELETE FROM CG_PARAMETERS WHERE PARAMETER IN ('TJPO', 'BDW')",
                 // the other cashiers' shifts that the consolidated close's test closed, open again
                 "UPDATE WMS_JORNADAS SET FECHA_CIERRE = NULL WHERE FECHA_CIERRE = " + Apartada);
            // The cleanup runs before base.Dispose, while the database work of the base still
            // works.
            base.Dispose();
        }

        /// <summary>
        /// A fixed past close date acts as a marker: Dispose reopens exactly the shifts carrying
        /// it, which a close at SYSDATE could not be told apart from.
        /// </summary>
        const string Apartada = "TO_DATE('01/01/1990', 'DD/MM/YYYY')";

        static object Field(object o, string name) { return o.GetType().GetField(name, Any).GetValue(o); }
        static object Call(object o, string name, params object[] args) { return o.GetType().GetMethod(name, Any).Invoke(o, args); }
        /// <summary>
        /// Handlers get a null sender and EventArgs.Empty, so they must not use the sender.
        /// </summary>
        static void Click(frmCierreJornada f, string handler) { Call(f, handler, null, EventArgs.Empty); }

        // While the code under test waits on a modal form, does what act says, once, to each one of type T shown.
        static Timer Answer<T>(Action<T> act) where T : Form
        {
            // Every 100 ms it looks for a visible form of type T. It copies OpenForms with ToList
            // because act may close a form during the loop. The done list keeps a form that is
            // still visible while closing from being handled twice, and the return handles at most
            // one form per tick. The timer runs until the caller disposes it, so callers wrap it
            // in using.
            Timer t = new Timer { Interval = 100 };
            List<T> done = new List<T>();
            t.Tick += delegate
            {
                foreach (T f in Application.OpenForms.OfType<T>().ToList())
                    if (f.Visible && !done.Contains(f)) { done.Add(f); act(f); return; }
            };
            t.Start();
            return t;
        }

        static frmCierreJornada Cierre()
        {
            frmCierreJornada f = new frmCierreJornada();  // as the login's F10
            f.Init(null);
            // Show rather than ShowDialog leaves the test in control so it can call handlers on
            // the form.
            f.Show();
            return f;
        }

        /// <summary>
        /// Throws if the JORNADASE table of the form's dataset has no row.
        /// </summary>
        static DataRow JornadaE(frmCierreJornada f) { return ((DataSet)Field(f, "dsArqueos1")).Tables["JORNADASE"].Rows[0]; }

        [Fact]
        public void F11_Retiros_MoreThanTheTillHoldsIsRefused_TheWithdrawalCountsInTheClose()
        {
            using (frmCierreJornada f = Cierre())
            {
                Assert.Equal(0m, Convert.ToDecimal(JornadaE(f)["TOTAL_RETIROS"]));
                List<object> saved = new List<object>();
                using (Timer t = Answer<frmRetiros>(r =>
                {
                    // the till holds 10,000 + 19,250: 30,000 is refused, 5,000 with its deposit slip is saved
                    ((DevExpress.XtraEditors.TextEdit)Field(r, "txtDocumento")).EditValue = "D-1";
                    ((DevExpress.XtraEditors.TextEdit)Field(r, "txtMonto")).EditValue = 30000m;
                    // Guardar returns whether it saved; 30,000 is more than the 29,250 cash in the
                    // till, since the 5,000 card payment is not cash.
                    saved.Add(Call(r, "Guardar"));
                    ((DevExpress.XtraEditors.TextEdit)Field(r, "txtMonto")).EditValue = 5000m;
                    saved.Add(Call(r, "Guardar"));
                    // Setting DialogResult closes the modal dialog, so the click below returns.
                    r.DialogResult = DialogResult.OK;
                }))
                    Click(f, "btnRetiros_Click");
                Assert.Equal(new object[] { false, true }, saved);
                Assert.Equal(new[] { "El monto del retiro es mayor que el efectivo en caja" }, box.Shown);
                // DEPOSITO comes back as 5000.00, the way the database shows that column, next to
                // slip, currency 1 and the creating user.
                Assert.Equal("5000.00:D-1:1:HFCAJERO", Scalar("SELECT DEPOSITO || ':' || NO_DEPOSITO || ':' || MONEDA || ':' || CREADO_POR FROM WMS_RETIROS WHERE JORNADA = " + jornada));
                // reloaded: what the cashier hands over counts the withdrawal, the surplus too
                Assert.Equal(5000m, Convert.ToDecimal(JornadaE(f)["TOTAL_RETIROS"]));
                Assert.Equal(5000m, Convert.ToDecimal(JornadaE(f)["TOTAL_USUARIO"]));
                // SOBRANTE is what the cashier holds minus the system total: 5,000 − 24,250 =
                // −19,250.
                Assert.Equal(5000m - 24250m, Convert.ToDecimal(JornadaE(f)["SOBRANTE"]));
            }
        }

        [Fact]
        public void F10_Resumen_ShowsAndPrintsTheCountByPaymentType_WithdrawalsAndTotal()
        {
            using (frmCierreJornada f = Cierre())
            {
                // These rows are written after the form loaded, so the summary must read them when
                // the button is pressed: cash declared 19,000, card 5,000, and a withdrawal of 10
                // in currency 2.
                Exec("UPDATE WMS_PAGOS_X_JORNADA SET MONTO = CASE TIPO_PAGO WHEN 3 THEN 19000 WHEN 1 THEN 5000 END WHERE JORNADA = " + jornada,
                     "INSERT INTO WMS_RETIROS (IDRETIRO, JORNADA, DEPOSITO, MONEDA) VALUES (WMS_S_RETIRO.NEXTVAL, " + jornada + ", 10, 2)");
                List<string> lineas = null;
                using (Timer t = Answer<frmResumenJornada>(r => { lineas = (List<string>)Call(r, "Lineas"); r.DialogResult = DialogResult.Cancel; }))
                    Click(f, "btnImprimir_Click");
                Assert.Equal("Resumen de Jornada", lineas[0]);
                // (the shift's other payment types, nothing counted, whichever the store has)
                Assert.Equal(new[] { "Tarjeta:5,000.00", "Efectivo:19,000.00", "Retiros:5,100.00", "Total:24,000.00" },
                    lineas.Skip(3).Select(l => l.Substring(0, 20).Trim() + ":" + l.Substring(20).Trim()).Where(l => !l.EndsWith(":0.00")));
            }
        }

        [Fact]
        public void F10_Resumen_TheRowsOfTopUpsAndServicesAndOfFonabeShowTheShiftsAmounts()
        {
            decimal doc = Convert.ToDecimal(CApp.GetSecuence("WMS_S_DOCUMENTO"));
            // an airtime top-up of 1,000 (Alt+R) and a FONABE return of 3,200 (Alt+V), as the sale screen records them
            Exec("INSERT INTO WMS_MOVIMIENTOS_CAJA (TIPO, JORNADA, MONTO) VALUES ('RECARGAS', " + jornada + ", 1000)",
                 "INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, SUBTIPO_DOCUMENTO, JORNADA, CAJA, TOTAL, SITUACION) VALUES (" + doc + ", 'D', 'FB', " + jornada + ", " + Program.Caja + ", 3200, 3)");
            using (frmCierreJornada f = Cierre())
            {
                Assert.Equal(1000m, Convert.ToDecimal(((DevExpress.XtraVerticalGrid.Rows.EditorRow)Field(f, "rowRecargasSerP")).Properties.Value));
                Assert.Equal(3200m, Convert.ToDecimal(((DevExpress.XtraVerticalGrid.Rows.EditorRow)Field(f, "rowFONABE")).Properties.Value));
            }
        }

        [Fact]
        public void Arqueo_TheFocusedTypesDocumentsOfTheShift_AReceiptAsTheInvoiceItPays_VoidedLeftOut()
        {
            decimal anulado = Convert.ToDecimal(CApp.GetSecuence("WMS_S_DOCUMENTO"));
            decimal factura = Convert.ToDecimal(CApp.GetSecuence("WMS_S_DOCUMENTO")), recibo = Convert.ToDecimal(CApp.GetSecuence("WMS_S_DOCUMENTO"));
            // A voided invoice (SITUACION 11) paid 700 in cash, which must not appear in the
            // count.
            Exec("INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, JORNADA, CAJA, TOTAL, SITUACION) VALUES (" + anulado + ", 'F', " + jornada + ", " + Program.Caja + ", 700, 11)",
                 "INSERT INTO WMS_PAGO_DOCUMENTOS (DOCUMENTO, LINEA, TIPO_PAGO, VALOR) VALUES (" + anulado + ", 1, 3, 700)",
                 // as the payment screen saves an invoice: its payments on a receipt whose parent it is
                 "INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, SERIE, NO_DOCUMENTO, JORNADA, CAJA, TOTAL, SITUACION) VALUES (" + factura + ", 'F', 'HF', 95601, " + jornada + ", " + Program.Caja + ", 1000, 3)",
                 "INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, DOCUMENTO_PADRE, JORNADA, CAJA, TOTAL) VALUES (" + recibo + ", 'R', " + factura + ", " + jornada + ", " + Program.Caja + ", 1000)",
                 "INSERT INTO WMS_PAGO_DOCUMENTOS (DOCUMENTO, LINEA, TIPO_PAGO, VALOR) VALUES (" + recibo + ", 1, 3, 1000)");
            using (frmCierreJornada f = Cierre())
            {
                DevExpress.XtraGrid.Views.Grid.GridView v = (DevExpress.XtraGrid.Views.Grid.GridView)Field(f, "gridView1");
                // Focuses the cash row, the last one whose TIPO_PAGO is 3, because the count works
                // on the focused payment type.
                for (int i = 0; i < v.RowCount; i++) if (Convert.ToDecimal(v.GetRowCellValue(i, "TIPO_PAGO")) == 3) v.FocusedRowHandle = i;
                DataTable documentos = null;
                using (Timer t = Answer<frmArqueoJornada>(a => { documentos = (DataTable)Field(a, "documentos"); a.DialogResult = DialogResult.Cancel; }))
                    Click(f, "btnArqueo_Click");
                // The constructor's invoice has no series or number and is paid directly, so it
                // shows "::19250". The receipt's 1,000 shows under the series and number of the
                // invoice it pays, and the voided 700 is missing.
                Assert.Equal(new[] { "::19250", "HF:95601:1000" }, documentos.Rows.Cast<DataRow>().Select(r => r["SERIE"] + ":" + r["NO_DOCUMENTO"] + ":" + Convert.ToDecimal(r["VALOR"]).ToString("0")));
            }
        }

        [Fact]
        public void AltE_CrediCuotas_TheShiftsCrediEPaymentsGoToTheCashiersSide()
        {
            decimal doc = Convert.ToDecimal(CApp.GetSecuence("WMS_S_DOCUMENTO"));
            Exec("INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, JORNADA, CAJA, TOTAL, SITUACION) VALUES (" + doc + ", 'F', " + jornada + ", " + Program.Caja + ", 3000, 1)",
                 "INSERT INTO WMS_PAGO_DOCUMENTOS (DOCUMENTO, LINEA, TIPO_PAGO, VALOR) VALUES (" + doc + ", 1, 34, 3000)");
            using (frmCierreJornada f = Cierre())
            {
                Assert.Equal(27250m, Convert.ToDecimal(JornadaE(f)["TOTAL_SISTEMA"]));
                Call(f, "frmCierreJornada_KeyDown", f, new KeyEventArgs(Keys.Alt | Keys.E));
                Assert.Equal(3000m, Convert.ToDecimal(JornadaE(f)["CREDICUOTAS"]));
                Assert.Equal(3000m, Convert.ToDecimal(JornadaE(f)["TOTAL_USUARIO"]));
                // After Alt+E the 3,000 counts on the cashier's side, so the surplus is 3,000 −
                // 27,250 = −24,250.
                Assert.Equal(3000m - 27250m, Convert.ToDecimal(JornadaE(f)["SOBRANTE"]));
            }
        }

        [Fact]
        public void CierreConsolidado_TheDaysShifts_Saved_Reported_StoreClosedOnceNoOtherShiftIsOpen()
        {
            // Other open shifts are closed with the marker so that only this shift and the added
            // HFOTRO one count. Store closes are cleared, a 5,000 deposit D-9 in currency 1 is
            // added, and HFOTRO's shift is given a cash row of 100 in system and 100 declared.
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = " + Apartada + " WHERE FECHA_CIERRE IS NULL AND JORNADA <> " + jornada,
                 "DELETE FROM WMS_CIERRES_TIENDA",
                 "INSERT INTO WMS_RETIROS (IDRETIRO, JORNADA, DEPOSITO, MONEDA, NO_DEPOSITO) VALUES (WMS_S_RETIRO.NEXTVAL, " + jornada + ", 5000, 1, 'D-9')",
                 "INSERT INTO WMS_JORNADAS (JORNADA, CAJA, USUARIO, FECHA_APERTURA) VALUES (WMS_S_JORNADA.NEXTVAL, 99, 'HFOTRO', SYSDATE)",
                 "INSERT INTO WMS_PAGOS_X_JORNADA (JORNADA, TIPO_PAGO, SISTEMA, MONTO) SELECT MAX(JORNADA), 3, 100, 100 FROM WMS_JORNADAS WHERE USUARIO = 'HFOTRO'");
            using (frmCierreJornada f = Cierre())
            {
                // Changed after loading, so the figures below reflect the data read when the tab
                // is shown.
                Exec("UPDATE WMS_PAGOS_X_JORNADA SET MONTO = 19000 WHERE TIPO_PAGO = 3 AND JORNADA = " + jornada);
                var tab = (DevExpress.XtraTab.XtraTabControl)Field(f, "tabJornadas");
                tab.SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)Field(f, "tpAsientoV");
                // The lambda reads the grid's DataSource each time it is called, so it sees the
                // table after a reload.
                Func<string[]> movimientos = () => ((DataTable)((DevExpress.XtraGrid.GridControl)Field(f, "gcMovimientos")).DataSource).Rows.Cast<DataRow>()
                    .Where(r => Convert.ToDecimal(r["ID"]) == 3).Select(r => Convert.ToDecimal(r["DEBE"]).ToString("0") + ":" + Convert.ToDecimal(r["HABER"]).ToString("0")).ToArray();
                // the current shift: cash declared 19,000 against 19,250 taken, the card's 5,000 not declared
                Assert.Equal(new[] { "19000:19250" }, movimientos());
                // The difference is declared minus system: 19,000 − (19,250 + 5,000) = −5,250,
                // formatted with n2 in the current culture.
                Assert.Equal((-5250m).ToString("n2"), ((Label)Field(f, "lblDiferencia")).Text);
                Assert.Equal(new[] { "D-9:5000" }, ((DataTable)((DevExpress.XtraGrid.GridControl)Field(f, "gcDepositos")).DataSource).Rows.Cast<DataRow>()
                    .Select(r => r["NO_DEPOSITO"] + ":" + Convert.ToDecimal(r["MONTO_COLONES"]).ToString("0")));
                // the other till's shift chosen
                ((ComboBox)Field(f, "cbxJornadas")).SelectedItem = Scalar("SELECT MAX(JORNADA) FROM WMS_JORNADAS WHERE USUARIO = 'HFOTRO'").ToString();
                // SelectedItem is set as the shift number in text, and DatosCierreConsolidado
                // reloads the movements for that shift.
                Call(f, "DatosCierreConsolidado");
                Assert.Equal(new[] { "100:100" }, movimientos());

                ((TextBox)Field(f, "txtObservaciones")).Text = "Sin novedad";
                Click(f, "sbtnGuardarCC_Click");
                // The store-close row is saved with the typed remarks and state A.
                Assert.Equal("Sin novedad:A", Scalar("SELECT OBSERVACIONES || ':' || ESTADO FROM WMS_CIERRES_TIENDA"));
                Assert.Equal(new[] { "WMS_V_CIERRE_CONSOLIDADO", "WMS_V_DEPOSITOS" }, Reporte(f, "sbtnReporteCC_Click").Select(t => t.TableName));

                // F2: not while another till's shift is open
                box.Shown.Clear();
                Click(f, "sbtnCierreTienda_Click");
                Assert.Equal(new[] { "Hay jornadas abiertas en otras cajas, no se puede cerrar la tienda" }, box.Shown);
                Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'HFOTRO'");
                Click(f, "sbtnCierreTienda_Click");
                // Once HFOTRO's shift is closed, the store close goes to state C under this
                // cashier; that shift has no marker date, so Dispose leaves it closed.
                Assert.Equal("C:HFCAJERO", Scalar("SELECT ESTADO || ':' || CERRADA_POR FROM WMS_CIERRES_TIENDA"));
            }
        }

        // F5 with the option of FrmOpcionesTrans given, accepted with its F12.
        static Timer Opcion(string radio)
        {
            return Answer<FrmOpcionesTrans>(o => { ((RadioButton)Field(o, radio)).Checked = true; Call(o, "btnAceptar_Click", null, null); });
        }

        [Fact]
        public void F5_CierreTarjetas_PendingBlocksTheClose_Report_TerminalClose103_Echo()
        {
            // The card payment gets issuer 2, which matches the terminal row added for this till
            // and issuer 2.
            Exec("UPDATE WMS_PAGO_DOCUMENTOS SET EMISOR = 2, TARJETA = '4111' WHERE TIPO_PAGO = 1 AND DOCUMENTO IN (SELECT DOCUMENTO FROM WMS_DOCUMENTOS WHERE JORNADA = " + jornada + ")",
                 "DELETE FROM CG_PARAMETERS WHERE PARAMETER = 'BDW'",
                 "INSERT IGNORE INTO WMS_TERMINALES_TARJETA (CAJA, EMISOR, MERCHANT, TERMINAL, MERCHANT_NUMBER) VALUES (" + Program.Caja + ", 2, 'M', 'T1', '1')",
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) VALUES ('BDW', 'EPS')");
            using (frmCierreJornada f = Cierre())
            {
                // The shift cannot be closed while card transactions are still open.
                Click(f, "btnCerrarJornada_Click");
                Assert.Equal(new[] { "Antes de cerrar la jornada, debe hacer el cierre de tarjetas" }, box.Shown);

                List<DataTable> reporte;
                using (Timer t = Opcion("rbtnRepTrans")) reporte = Reporte(f, "sbtnCierreTarj_Click");
                // The report lists the 5,000 card payment with an empty close date.
                Assert.Equal(new[] { "4111:5000:" }, reporte[0].Rows.Cast<DataRow>().Select(r => r["TARJETA"] + ":" + Convert.ToDecimal(r["VALOR"]).ToString("0") + ":" + r["CERRADO_EL"]));

                box.Shown.Clear();
                using (Timer t = Opcion("rbtnCierreTrans")) Click(f, "sbtnCierreTarj_Click");
                Assert.Equal("HFCAJERO", Scalar("SELECT MIN(CERRADO_POR) FROM WMS_CIERRES_TRANS c, WMS_DOCUMENTOS d WHERE d.DOCUMENTO = c.DOCUMENTO AND d.JORNADA = " + jornada));
                // After the terminal close, TieneTrans finds no open transactions for this till
                // and user.
                Assert.Equal(0m, Convert.ToDecimal(CApp.bll.GetSingleValue("TieneTrans", Params("CAJA", Program.Caja.ToString(), "USUARIO", "HFCAJERO"), "PDV")));

                using (Timer t = Opcion("rbtnEcho")) Click(f, "sbtnCierreTarj_Click");
                Assert.Equal("¡Prueba exitosa!", box.Shown.Last());
            }
        }

        // The tables of the report FrmReporte shows while the handler runs.
        static List<DataTable> Reporte(frmCierreJornada f, string handler)
        {
            List<DataTable> tablas = null;
            // The report form is closed inside the tick so the handler can return. Single throws
            // unless exactly one viewer is on the form, and if no report form appears the result
            // stays null.
            using (Timer t = Answer<FrmReporte>(r =>
            {
                var visor = r.Controls.OfType<CrystalDecisions.Windows.Forms.CrystalReportViewer>().Single();
                // One DataTable per report table, in the order the report holds them.
                tablas = ((CrystalDecisions.CrystalReports.Engine.ReportDocument)visor.ReportSource).Database.Tables.Select(x => (DataTable)x.DataSource).ToList();
                r.Close();
            }))
                Click(f, handler);
            return tablas;
        }

        [Fact]
        public void RegistroPorCajero_EmptyIsNotClosed_ManualDocumentAddedAndReported_ThenClosed()
        {
            using (frmCierreJornada f = Cierre())
            {
                Click(f, "sbtnCerrarRC_Click");
                Assert.Equal(new[] { "El registro por cajero no tiene documentos" }, box.Shown);
                // An empty register is refused and stays without a close date.
                Assert.Equal("1", Scalar("SELECT CASE WHEN MAX(CERRADO_EL) IS NULL THEN '1' ELSE '0' END FROM WMS_REGISTRO_CAJERO WHERE JORNADA = " + jornada));

                // F7: a manual invoice of 1,500
                ((DevExpress.XtraVerticalGrid.Rows.EditorRow)Field(f, "rowTipo")).Properties.Value = "F";
                ((DevExpress.XtraVerticalGrid.Rows.EditorRow)Field(f, "rowFactura")).Properties.Value = "M-7";
                ((DevExpress.XtraVerticalGrid.Rows.EditorRow)Field(f, "rowMonto")).Properties.Value = "1500";
                // The manual invoice M-7 for 1,500 is entered as text into the rows and then
                // added.
                Click(f, "sbtnAgregar_Click");
                List<DataTable> reporte = Reporte(f, "sbtnReporteRC_Click");
                Assert.Equal(new[] { "WMS_V_REGISTRO_CAJEROS", "WMS_V_DOCS_MANUALES" }, reporte.Select(t => t.TableName));
                Assert.Equal(new[] { "F:M-7:1500:HFCAJERO" }, reporte[1].Rows.Cast<DataRow>()
                    .Select(r => r["TIPO"] + ":" + r["FACTURA"] + ":" + Convert.ToDecimal(r["MONTO"]).ToString("0") + ":" + r["USUARIO"]));

                // F10: closed, and read-only from then on
                box.Shown.Clear();
                Click(f, "sbtnCerrarRC_Click");
                // Closing asks for confirmation first; the text checked is that question.
                Assert.Equal(new[] { "¿Desea cerrar el registro por cajero?" }, box.Shown);
                Assert.Equal("0", CApp.bll.GetSingleValue("RegistCCerrado", Params("JORNADA", jornada.ToString()), "PDV"));
                // After the close, RegistCCerrado answers "0" and the add button is disabled.
                Assert.False(((Control)Field(f, "sbtnAgregar")).Enabled);
            }
        }
    }
}
