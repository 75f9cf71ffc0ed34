/*
 * Closes a cash count through frmCierreJornada and reads the report it prints as a text file in
 * the out folder found from the CUPS_SERVER path. A static constructor seeds the cashier, its
 * roles, currencies, denominations with a dollar rate, and the ARQU report row. Reporte opens a
 * shift and may record a cash sale. It then fills the count's quantities by denomination, saves,
 * closes and prints it, and waits for the new file. The cashier's shift is closed in the
 * constructor and in Dispose, so every run starts without one.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using RallaTor.GUI;
using RallaTor.Model.PDV;
using static RallaTor.Tests.Data.Database;
using RallaTor.Tienda;
using RallaTor.Tienda.MainForms.Forms;
using Xunit;

namespace RallaTor.Tests.Tienda
{
    // The printed cash count: the Arqueos tab's Reporte in the close of the shift (frmCierreJornada) prints the
    // report of document ARQU (XRArqueo, Reports' dsArqueos) on its printer. Its own cashier and report row.
    public class ArqueoReporteTests : ScreenTest
    {
        static ArqueoReporteTests()
        {
            // Denomination rows carry the currency in RV_MPNC01 and the face value in RV_MPNC02.
            // $20 is currency 2, which PAR_EQUIVALENCIAS relates to currency 1 by 510, so one note
            // counts as 10,200. The ARQU row's RV_MPCC01, ARQUEOS, is the name the printed files
            // are looked for under.
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'A1CAJERO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'A1CAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'A1CAJERO'",
                 "DELETE FROM REP_BASEDOCTOS WHERE IDREPORTE = 981",
                 "DELETE FROM CG_REF_CODES WHERE RV_DOMAIN = 'DOCUMENTOS POS' AND RV_LOW_VALUE = 'ARQU'",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD) VALUES ('A1CAJERO', 'Cajero', 'A1', 'a1')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('A1CAJERO', 'A1CAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_Payments', 'A1CAJA'), ('TDA_ClosePOS', 'A1CAJA')",
                 "INSERT IGNORE INTO CG_PARAMETERS (PARAMETER, VALUE) VALUES ('MOBA', '1'), ('MOAL', '2')",
                 "INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_HIGH_VALUE, RV_MEANING, RV_MPNC01, RV_MPNC02) VALUES " +
                 "('TIPO PAGO', '3', NULL, 'Efectivo', NULL, NULL), ('MONEDA', '1', NULL, 'Colones', NULL, NULL), " +
                 "('DENOMINACIONES ARQUEO', '1', NULL, '10000', 1, 10000), ('DENOMINACIONES ARQUEO', '2', NULL, '5000', 1, 5000), " +
                 "('DENOMINACIONES ARQUEO', '3', NULL, '1000', 1, 1000), ('DENOMINACIONES ARQUEO', '6', NULL, '$20', 2, 20), ('ESTADO ARQUEO', 'C', NULL, 'Cerrado', NULL, NULL), " +
                 // the close's three card types, as the store has them
                 "('TIPO PAGO CIERRE', '1', '1', 'Tarjeta', 1, NULL), ('TIPO PAGO CIERRE', '2', '1', 'Tarjeta 2', 2, NULL), ('TIPO PAGO CIERRE', '35', '1', 'Tarjeta 3', 3, NULL)",
                 "INSERT IGNORE INTO PAR_EQUIVALENCIAS (TIPO_UNIDAD, UNIDAD_ORIGEN, UNIDAD_DESTINO, FACTOR) VALUES ('M', '2', '1', 510)",
                 "INSERT INTO REP_BASEDOCTOS (IDREPORTE, CODIGO, TIPO_REPORTE) VALUES (981, 'ARQU', 'XRArqueo')",
                 "INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC01, RV_MPNC02, RV_MPCC01) VALUES ('DOCUMENTOS POS', 'ARQU', 'Arqueo', 1, 981, 'ARQUEOS')");
        }

        public ArqueoReporteTests() : base("A1CAJERO")
        {
            // Any shift this cashier left open is closed, so Reporte's OpenPOS starts a new one.
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'A1CAJERO'");
        }

        public override void Dispose()
        {
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'A1CAJERO'");
            base.Dispose();
        }

        static void Call(frmCierreJornada f, string handler)
        {
            // Handlers are private; they are invoked by reflection with a null sender.
            typeof(frmCierreJornada).GetMethod(handler, Any).Invoke(f, new object[] { null, EventArgs.Empty });
        }

        // A new shift with the card types' rows and the sale's cash, if any; its count of the given quantities (by
        // denomination) saved and closed, then the Arqueos tab's Reporte: the printed lines.
        static string[] Reporte(decimal venta, Func<decimal, decimal> cantidad)
        {
            // The opening amount of 10,000 is not part of Esperado, as the test with no sale shows
            // Esperado 0.00.
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "A1CAJERO", "MONTO", "10000", "CAJA", Program.Caja.ToString()), "PDV");
            decimal jornada = Program.Jornada.Value, doc = Convert.ToDecimal(CApp.GetSecuence("WMS_S_DOCUMENTO"));
            // There is one WMS_PAGOS_X_JORNADA row for each card type of the close, matching the
            // TIPO PAGO CIERRE codes 1, 2 and 35.
            Exec("INSERT INTO WMS_PAGOS_X_JORNADA (JORNADA, TIPO_PAGO) VALUES (" + jornada + ", 1), (" + jornada + ", 2), (" + jornada + ", 35)");
            // A sale is recorded only when venta is positive, as an invoice paid in full with
            // payment type 3, Efectivo.
            if (venta > 0)
                Exec("INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, JORNADA, CAJA, TOTAL, SITUACION) VALUES (" + doc + ", 'F', " + jornada + ", " + Program.Caja + ", " + venta + ", 1)",
                     "INSERT INTO WMS_PAGO_DOCUMENTOS (DOCUMENTO, LINEA, TIPO_PAGO, VALOR) VALUES (" + doc + ", 1, 3, " + venta + ")");
            string dir = Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(Environment.GetEnvironmentVariable("CUPS_SERVER"))), "out");
            // The files already present are listed first, so only a file printed by this run is
            // taken.
            string[] antes = Directory.GetFiles(dir, "ARQUEOS-*.txt");
            frmCierreJornada f = new frmCierreJornada();  // as the login's F10
            f.Init(null);
            f.Show();
            try
            {
                T Field<T>(string name) { return (T)typeof(frmCierreJornada).GetField(name, Any).GetValue(f); }
                Field<DevExpress.XtraTab.XtraTabControl>("tabJornadas").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>("tpArqueos");
                Call(f, "btnNuevoArq_Click");
                // Each detail row is one denomination, keyed by SUBTIPO_PAGO; cantidad turns that
                // code into how many were counted, and 0 for the rest.
                foreach (DataRow r in Field<dsArqueos>("dsArqueos1").WMS_DETALLE_ARQUEOS.Rows)
                    r["CANTIDAD"] = cantidad(Convert.ToDecimal(r["SUBTIPO_PAGO"]));
                // The count is saved and then closed, so the report shows it as Cerrado.
                Call(f, "btnGuardarArq_Click");
                Call(f, "btnCerrarArq_Click");

                Field<DevExpress.XtraEditors.SimpleButton>("btnReporte").PerformClick();

                string reporte = null;
                // This polls up to 100 times at 100 ms, about ten seconds, for a new file that is
                // not blank, since the file may appear only after the click returns.
                for (int i = 0; i < 100 && reporte == null; i++, System.Threading.Thread.Sleep(100))
                    reporte = Directory.GetFiles(dir, "ARQUEOS-*.txt").Except(antes).Select(File.ReadAllText).FirstOrDefault(x => x.Trim() != "");
                Assert.NotNull(reporte);
                return TicketTests.Lines(reporte);
            }
            finally
            {
                f.Dispose();
            }
        }

        [Fact]
        public void ArqueosTab_Reporte_PrintsTheClosedCountWithItsDenominations_CountedWithTheDollarsInColones_ExpectedAndTheDifference()
        {
            // a sale of 54,550 in cash; counted 3 x 10,000, 2 x 5,000 and $20 at 510
            string[] lineas = Reporte(54550m, s => s == 1m ? 3m : s == 2m ? 2m : s == 6m ? 1m : 0m);
            // The count just closed is the highest ARQUEO of the shift.
            string arqueo = Scalar("SELECT MAX(ARQUEO) FROM WMS_ARQUEOS WHERE JORNADA = " + Program.Jornada).ToString();
            Assert.Equal("Arqueo " + arqueo + " Usuario A1CAJERO Estado Cerrado", lineas[0]);
            Assert.Contains("10000 3 30,000.00", lineas);
            Assert.Contains("5000 2 10,000.00", lineas);
            // counted 40,000 and 10,200 less the 54,550 expected
            Assert.Equal("Contado 50,200.00 Esperado 54,550.00 Diferencia -4,350.00", lineas.Last());
        }

        [Fact]
        public void ArqueosTab_Reporte_AShiftWithoutPayments_PrintsItsTotals()
        {
            // Code 2 once at 5,000 and code 3 twice at 1,000 give 7,000 counted. With no sale
            // nothing is expected, so the whole count is the difference.
            string[] lineas = Reporte(0m, s => s == 2m ? 1m : s == 3m ? 2m : 0m);
            Assert.Equal("Contado 7,000.00 Esperado 0.00 Diferencia 7,000.00", lineas.Last());
        }
    }
}
