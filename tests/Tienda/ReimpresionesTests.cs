/*
 * Checks that the reprint screen finds a shift's closed cash count by the shift number and prints
 * it again. The static constructor seeds the cashier HECAJERO, its rights and the ARQU report
 * config, removing old rows first. The instance constructor and Dispose close the cashier's shift
 * around each test. The test opens a new shift and adds two counts to it, one closed and one open.
 * It runs the screen's search and reprint directly and waits for the printed text on the ARQUEOS
 * queue.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using RallaTor.GUI;
using static RallaTor.Tests.Data.Database;
using RallaTor.Tienda;
using RallaTor.Tienda.MainForms.Forms;
using Xunit;

namespace RallaTor.Tests.Tienda
{
    // ReImpresiones (login Alt+F2) of what the close of the shift prints: a closed cash count found by its shift's
    // number and printed again as frmCierreJornada prints it (report ARQU on its printer). Its own cashier, shift and
    // count 95501.
    public class ReimpresionesTests : ScreenTest
    {
        static ReimpresionesTests()
        {
            // All counts 95500 to 95599 and their details are removed, so the two counts inserted
            // by the test never clash with a rerun. INSERT IGNORE keeps any parameter values
            // already present.
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'HECAJERO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'HECAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'HECAJERO'",
                 "DELETE FROM WMS_DETALLE_ARQUEOS WHERE ARQUEO BETWEEN 95500 AND 95599",
                 "DELETE FROM WMS_ARQUEOS WHERE ARQUEO BETWEEN 95500 AND 95599",
                 "DELETE FROM REP_BASEDOCTOS WHERE IDREPORTE = 981",
                 "DELETE FROM CG_REF_CODES WHERE RV_DOMAIN = 'DOCUMENTOS POS' AND RV_LOW_VALUE = 'ARQU'",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD) VALUES ('HECAJERO', 'Cajero', 'HE', 'he')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('HECAJERO', 'HECAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_Payments', 'HECAJA'), ('TDA_ReImpresiones', 'HECAJA')",
                 "INSERT IGNORE INTO CG_PARAMETERS (PARAMETER, VALUE) VALUES ('MOBA', '1'), ('MOAL', '2')",
                 "INSERT INTO REP_BASEDOCTOS (IDREPORTE, CODIGO, TIPO_REPORTE) VALUES (981, 'ARQU', 'XRArqueo')",
                 "INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC01, RV_MPNC02, RV_MPCC01) VALUES ('DOCUMENTOS POS', 'ARQU', 'Arqueo', 1, 981, 'ARQUEOS')");
        }

        /// <summary>
        /// The shift is closed before the test so OpenPOS opens a new one, and the shift number the
        /// test searches by holds only its own counts.
        /// </summary>
        public ReimpresionesTests() : base("HECAJERO")
        {
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'HECAJERO'");
        }

        public override void Dispose()
        {
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'HECAJERO'");
            base.Dispose();
        }

        /// <summary>
        /// Reads a private field by name on the object's runtime type.
        /// </summary>
        static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, Any).GetValue(o); }

        [Fact]
        public void AltF2_Arqueo_FindsTheShiftsClosedCount_AndPrintsItAgainOnItsPrinter()
        {
            // Opens a shift with 0 on the current till. Its number is read right after from
            // Program.Jornada.
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "HECAJERO", "MONTO", "0", "CAJA", Program.Caja.ToString()), "PDV");
            string jornada = Program.Jornada.ToString();
            // 95501 is closed (C) and totals 3 × 10000 = 30000. 95502 is open (A) with 1 × 10000.
            // Both belong to the new shift.
            Exec("INSERT INTO WMS_ARQUEOS (ARQUEO, JORNADA, ESTADO, CREADO_EL, CREADO_POR) VALUES " +
                 "(95501, " + jornada + ", 'C', SYSDATE, 'HECAJERO'), (95502, " + jornada + ", 'A', SYSDATE, 'HECAJERO')",
                 "INSERT INTO WMS_DETALLE_ARQUEOS (ARQUEO, SUBTIPO_PAGO, MONEDA, CANTIDAD, FACTOR) VALUES (95501, 1, 1, 3, 10000), (95502, 1, 1, 1, 10000)");
            string dir = Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(Environment.GetEnvironmentVariable("CUPS_SERVER"))), "out");
            // Only ARQUEOS files that exist now are excluded when looking for the new print.
            string[] antes = Directory.GetFiles(dir, "ARQUEOS-*.txt");
            using (frmRePrinting f = new frmRePrinting())  // as the login's Alt+F2
            {
                // Called with null, as the login's shortcut does, before any field is set.
                f.Init(null);
                // "ARQ" picks counts, so txtNumero is read as a shift number.
                Field<DevExpress.XtraEditors.RadioGroup>(f, "rgTipo").EditValue = "ARQ";
                Field<DevExpress.XtraEditors.TextEdit>(f, "txtNumero").EditValue = jornada;
                f.Buscar();
                // Single throws when there are none or two, so the open count 95502 showing up
                // would fail the test here.
                DataRow arqueo = f.Documentos.Rows.Cast<DataRow>().Single();  // the open count is not printed yet
                Assert.Equal(95501m, Convert.ToDecimal(arqueo["DOCUMENTO"]));
                Assert.Equal(30000m, Convert.ToDecimal(arqueo["TOTAL"]));
                f.Reimprimir();
            }
            string reporte = null;
            // Waits up to about 10 s (100 tries of 100 ms) for a new, non-blank ARQUEOS file.
            for (int i = 0; i < 100 && reporte == null; i++, System.Threading.Thread.Sleep(100))
                reporte = Directory.GetFiles(dir, "ARQUEOS-*.txt").Except(antes).Select(File.ReadAllText).FirstOrDefault(x => x.Trim() != "");
            Assert.NotNull(reporte);
            Assert.Contains("95501", reporte);
            // The total prints with a thousands separator and two decimals.
            Assert.Contains("30,000.00", reporte);
            Assert.Empty(box.Shown);
        }
    }
}
