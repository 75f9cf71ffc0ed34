/*
 * Tests that each instalment screen, and the return screen, opened from the POS prints a ticket
 * laid out by receipt format 957 that carries the operation entered. The static constructor
 * creates the cashier, its module roles, the cash payment type and the format's rows once for the
 * class. Each instance points the RP document type at that format, and Dispose removes it and
 * closes the cashier's shifts. Recibo drives one modal screen through a timer, then polls the
 * printer's output folder for a new ticket containing the operation and flattens its spacing, so
 * the assertions compare plain lines.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RallaTor.GUI;
using RallaTor.Tienda;
using RallaTor.Tienda.MainForms;
using RallaTor.Tienda.MainForms.Forms;
using static RallaTor.Tests.Data.Database;
using Xunit;

namespace RallaTor.Tests.Tienda
{
    // The receipts of the outside credits' instalments (POS Alt+Q, Alt+I, Alt+M) and of the FONABE returns (Alt+V):
    // each printed as the store's receipts (DOCUMENTOS TIENDA RP) through Impresion on the ticket printer. Its own
    // cashier and receipt format (957, a format's number has three digits: title, number, total, the receipt's
    // payments); no RP is left behind.
    public class PagoCuotasReciboTests : ScreenTest
    {
        /// <summary>
        /// Runs once before the first test of the class.
        /// </summary>
        static PagoCuotasReciboTests()
        {
            // Every row is deleted before it is inserted, so a rerun on a database left by an
            // earlier run does not collide on keys. Cash type '3' is not deleted, so it is only
            // added when it is absent.
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'HGCAJERO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'HGCAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'HGCAJERO'",
                 "DELETE FROM PAR_FORMATO_IMPRESIONES WHERE IMPRESION = 957",
                 "DELETE FROM PAR_COLUMNAS_FORMATO WHERE IMPRESION = 957",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, PASSWORD) VALUES ('HGCAJERO', 'Cajero HG', 'hg')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('HGCAJERO', 'HGCAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_MainPOS', 'HGCAJA'), ('TDA_Payments', 'HGCAJA'), " +
                 "('TDA_CuotsCreditoEKO', 'HGCAJA'), ('TDA_CuotsInstacredit', 'HGCAJA'), ('TDA_CuotsMULTICRED', 'HGCAJA'), ('TDA_DevolFONABE', 'HGCAJA')",
                 "INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) SELECT 'TIPO PAGO', '3', 'Efectivo' FROM DUAL " +
                 "WHERE NOT EXISTS (SELECT 1 FROM CG_REF_CODES WHERE RV_DOMAIN = 'TIPO PAGO' AND RV_LOW_VALUE = '3')",
                 "INSERT INTO PAR_FORMATO_IMPRESIONES (IMPRESION, SECUENCIA, VARIABLE, VALOR, TIPO_LETRA, TAMAÑO, ALINEACION) VALUES " +
                 "(957, 1, 1, 'RECIBO HG', 'Courier New', 8, 3), (957, 2, 813, NULL, 'Courier New', 8, 3), " +
                 "(957, 3, 809, NULL, 'Courier New', 8, 3), (957, 4, 825, NULL, 'Courier New', 8, 2)",
                 "INSERT INTO PAR_COLUMNAS_FORMATO (IMPRESION, SECUENCIA, COLUMNA, ALINEACION, ANCHO, ENCABEZADO, TAMAÑO, TIPO_LETRA, ALINEACIONE, ANCHOE, TAMAÑOE, TIPO_LETRAE) VALUES " +
                 "(957, 1, 1, 2, 200, NULL, 8, 'Courier New', 2, 200, 8, 'Courier New'), (957, 2, 1, 1, 200, 'Recibo: ', 8, 'Courier New', 1, 200, 8, 'Courier New'), " +
                 "(957, 3, 1, 3, 200, 'TOTAL: ', 8, 'Courier New', 3, 200, 8, 'Courier New'), (957, 4, 1, 1, 110, NULL, 8, 'Courier New', 1, 110, 8, 'Courier New'), " +
                 "(957, 4, 2, 3, 90, NULL, 8, 'Courier New', 3, 90, 8, 'Courier New')");
        }

        public PagoCuotasReciboTests() : base("HGCAJERO")
        {
            // Closing any open shift of the cashier makes every test start without one, so OpenPos
            // goes through the frmOpenPOS dialog. The RP row is recreated so its RV_MPCC02 carries
            // '957', the format the tests expect on the ticket.
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'HGCAJERO'",
                 "DELETE FROM CG_REF_CODES WHERE RV_DOMAIN = 'DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'RP'",
                 "INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC02, RV_MPNC03, RV_MPCC00, RV_MPCC02) VALUES " +
                 "('DOCUMENTOS TIENDA', 'RP', 'Recibo', 1, 2, 'Ticket', '957')");
        }

        public override void Dispose()
        {
            // This repeats the constructor's cleanup so that no open shift and no RP row is left
            // for the next class. The base teardown runs last.
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'HGCAJERO'",
                 "DELETE FROM CG_REF_CODES WHERE RV_DOMAIN = 'DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'RP'");
            Program.FrmLogin.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// Two directory levels above the CUPS_SERVER path, plus "out". For example,
        /// /x/run/cups/sock gives /x/run/out. If the variable is unset, Path.Combine receives null
        /// and throws, so the variable must be set.
        /// </summary>
        static string PrintedDir { get { return Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(Environment.GetEnvironmentVariable("CUPS_SERVER"))), "out"); } }

        // Opens the screen the action opens with the identification, operation and amount given, and returns the
        // lines of the ticket printed for it (null when none is).
        static string[] Recibo<T>(Action abrir, string identificacion, string operacion, decimal monto) where T : FrmPagoCuots
        {
            // This snapshot lets the later search consider only the tickets printed during this
            // call.
            string[] antes = Directory.GetFiles(PrintedDir, "TICKET-*.txt");
            using (Timer t = PosOpcionesTests.OnModal<T>(d =>
            {
                // The first three TextEdits among the form's direct controls are taken as
                // identification, operation and amount, in that order. Edits nested inside panels
                // are not in this list.
                var edits = d.Controls.OfType<DevExpress.XtraEditors.TextEdit>().ToArray();
                edits[0].EditValue = identificacion; edits[1].EditValue = operacion; edits[2].EditValue = monto;
                d.AcceptButton.PerformClick();
                // When accepting does not end with OK, Cancel closes the modal so that abrir
                // returns instead of blocking. No ticket then appears and Recibo returns null.
                if (d.DialogResult != DialogResult.OK) d.DialogResult = DialogResult.Cancel;
            }))
            {
                // abrir shows the screen modally while the timer set up above fills and accepts
                // it.
                abrir();
                PosOpcionesTests.Check();
            }
            string ticket = null;
            // Up to 50 attempts 100 ms apart, about five seconds. The sleep sits in the iterator,
            // so it also runs once after the attempt that finds the ticket. Matching on the
            // operation picks this call's ticket even if other tickets appear.
            for (int i = 0; i < 50 && ticket == null; i++, System.Threading.Thread.Sleep(100))
                ticket = Directory.GetFiles(PrintedDir, "TICKET-*.txt").Except(antes).Select(File.ReadAllText).FirstOrDefault(x => x.Contains(operacion));
            // Splitting on both '\r' and '\n' leaves empty strings between CRLF pairs, and the
            // Where drops them. Runs of spaces collapse to one, so "TOTAL:      15000.00" becomes
            // "TOTAL: 15000.00".
            return ticket?.Split('\r', '\n').Select(l => string.Join(" ", l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))).Where(l => l != "").ToArray();
        }

        [Fact]
        public void Instalments_EachCreditsReceiptIsPrintedWithItsCashPayment()
        {
            frmMainPOS pos;
            // Answering the shift-opening dialog with OK lets OpenPos return a POS with an open
            // shift.
            using (Timer t = PosOpcionesTests.OnModal<frmOpenPOS>(d => d.DialogResult = DialogResult.OK))
                pos = PosOpcionesTests.OpenPos();
            using (pos)
            {
                // The expected lines follow format 957's rows: the literal title, the "Recibo: "
                // and "TOTAL: " headers before their values, and the two columns of the payment
                // row joined by one space. 15000m prints as 15000.00.
                Assert.Equal(new[] { "RECIBO HG", "Recibo: HGEK-1", "TOTAL: 15000.00", "Efectivo 15000.00" },
                    Recibo<FrmPagoCuots>(() => PosOpcionesTests.Key(pos, Keys.Alt | Keys.Q), "1-0234-0567", "HGEK-1", 15000m));
                // The same POS opens each credit's own screen type, so T must match the form the
                // key opens, or the timer never fires.
                Assert.Equal(new[] { "RECIBO HG", "Recibo: HGIC-2", "TOTAL: 8000.50", "Efectivo 8000.50" },
                    Recibo<RallaTor.Tienda.MainForms.Forms.Instacredit.FrmPagoCuotsI>(() => PosOpcionesTests.Key(pos, Keys.Alt | Keys.I), "1-0987-0654", "HGIC-2", 8000.5m));
                Assert.Equal(new[] { "RECIBO HG", "Recibo: HGMC-3", "TOTAL: 2500.00", "Efectivo 2500.00" },
                    Recibo<RallaTor.Tienda.MainForms.Forms.MultiCredits.FrmPagoCuotsM>(() => PosOpcionesTests.Key(pos, Keys.Alt | Keys.M), "1-0555-0444", "HGMC-3", 2500m));
            }
        }

        [Fact]
        public void FonabeReturn_ItsReceiptIsPrintedWithTheAmountPaidOut()
        {
            frmMainPOS pos;
            using (Timer t = PosOpcionesTests.OnModal<frmOpenPOS>(d => d.DialogResult = DialogResult.OK))
                pos = PosOpcionesTests.OpenPos();
            // The return's ticket has no payment row, so only three lines are expected. The
            // private handler is called by reflection with a null sender and null arguments.
            using (pos)
                // the button's handler, as Alt+V runs it where BEBF shows the button
                Assert.Equal(new[] { "RECIBO HG", "Recibo: HGFB-4", "TOTAL: 3200.00" }, Recibo<frmDevolFONABE>(
                    () => typeof(frmMainPOS).GetMethod("sbtnDevolFONABE_Click", Any).Invoke(pos, new object[] { null, null }), "1-1111-1111", "HGFB-4", 3200m));
        }
    }
}
