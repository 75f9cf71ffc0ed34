/*
 * Checks that reprinting a Monedero payment voucher and a card sale voucher produces the right
 * printed text. The static constructor defines print format 959 and copies it row by row to 958,
 * so both vouchers share the same layout. Each instance maps the VMA and VOO document types to
 * those formats, saves the previous VOO format to restore it in Dispose, opens a shift and inserts
 * the payment and the sale. It also copies imprimir.bat from the tested assembly's folder into the
 * program folder when missing, and deletes it afterwards only if it put it there. Reimprimir
 * triggers the reprint and waits for a new ticket file containing a marker.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using RallaTor.GUI;
using static RallaTor.Tests.Data.Database;
using RallaTor.Tienda;
using RallaTor.Tienda.MainForms.Forms;
using RallaTor.Tienda.MainForms.Forms.Monedero;
using Xunit;

namespace RallaTor.Tests.Tienda
{
    // The vouchers' print: a reprint (mode "R") generates the voucher's text in its format (WMS_P_GENERAR_IMPRVO) and starts
    // the store's print script from the program's folder (the stand-in imprimir.bat of the build, put beside the test
    // runner while the test runs), which prints it on the printer stand-in's TICKET. Own cashier, formats 959 (Monedero)
    // and 958 (card), Monedero payment 95901, card sale 95902.
    public class VouchersImpresionTests : ScreenTest
    {
        static VouchersImpresionTests()
        {
            // Format 958 is filled by copying 959's rows, so both tests expect the same header
            // line and column labels.
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'HVCAJERO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'HVCAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'HVCAJERO'",
                 "DELETE FROM PAR_FORMATO_IMPRESIONES WHERE IMPRESION IN (958, 959)",
                 "DELETE FROM PAR_COLUMNAS_FORMATO WHERE IMPRESION IN (958, 959)",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD) VALUES ('HVCAJERO', 'Cajero', 'HV', 'hv')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('HVCAJERO', 'HVCAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_Payments', 'HVCAJA')",
                 "INSERT INTO PAR_FORMATO_IMPRESIONES (IMPRESION, SECUENCIA, VARIABLE, VALOR) VALUES (959, 10, 1, 'VOUCHER HV'), " +
                 "(959, 20, 824, NULL), (959, 30, 804, NULL), (959, 40, 816, NULL), (959, 50, 801, NULL), (959, 60, 809, NULL)",
                 "INSERT INTO PAR_COLUMNAS_FORMATO (IMPRESION, SECUENCIA, COLUMNA, ENCABEZADO) VALUES (959, 50, 1, 'Autorizacion: '), (959, 60, 1, 'Monto: ')",
                 "INSERT INTO PAR_FORMATO_IMPRESIONES (IMPRESION, SECUENCIA, VARIABLE, VALOR) SELECT 958, SECUENCIA, VARIABLE, VALOR FROM PAR_FORMATO_IMPRESIONES WHERE IMPRESION = 959",
                 "INSERT INTO PAR_COLUMNAS_FORMATO (IMPRESION, SECUENCIA, COLUMNA, ENCABEZADO) SELECT 958, SECUENCIA, COLUMNA, ENCABEZADO FROM PAR_COLUMNAS_FORMATO WHERE IMPRESION = 959");
        }

        /// <summary>
        /// Application.StartupPath is the program's folder, where the print script is started from.
        /// </summary>
        readonly string batch = Path.Combine(Application.StartupPath, "imprimir.bat");
        /// <summary>
        /// True only when the script was absent and this instance copied it, so Dispose never
        /// deletes a script that was already there.
        /// </summary>
        readonly bool copiado;
        readonly string voo;

        public VouchersImpresionTests() : base("HVCAJERO")
        {
            // The previous VOO format is kept to be written back in Dispose; when no row exists
            // Convert.ToString gives an empty string and nothing is restored.
            voo = Convert.ToString(Scalar("SELECT MIN(RV_MPCC02) FROM CG_REF_CODES WHERE RV_DOMAIN = 'DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'VOO'"));
            // VMA points the Monedero voucher at format 959 and VOO points the card voucher at
            // 958.
            Exec("DELETE FROM CG_REF_CODES WHERE RV_DOMAIN = 'DOCUMENTOS TIENDA' AND RV_LOW_VALUE IN ('VMA', 'VOO')",
                 "INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPCC02) VALUES ('DOCUMENTOS TIENDA', 'VMA', 'Voucher Monedero', '959'), " +
                 "('DOCUMENTOS TIENDA', 'VOO', 'Voucher', '958')",
                 "UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'HVCAJERO'",
                 "DELETE FROM WMS_TRANS_MONEDEROALO WHERE REFERENCIA = 95901",
                 "DELETE FROM WMS_LOG_TARJETAS WHERE ID_TR_TARJ = 95902");
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "HVCAJERO", "MONTO", "0", "CAJA", Program.Caja.ToString()), "PDV");
            string jornada = Program.Jornada.ToString();
            // Payment 95901 carries authorization HV959 and amount 9590, and sale 95902 carries
            // HV9592 and 4250; these authorizations are the markers the tests wait for.
            Exec("INSERT INTO WMS_TRANS_MONEDEROALO (REFERENCIA, JORNADA, ASOCIACION, CLIENTE, NOMBRE, MONTO, COD_AUTORIZACION, PAGADO, FECHA) VALUES " +
                 "(95901, " + jornada + ", 'Asociacion HV', '9-0959-0959', 'Vera Hidalgo', 9590, 'HV959', 'S', SYSDATE)",
                 "INSERT INTO WMS_LOG_TARJETAS (ID_TR_TARJ, CAJA, JORNADA, TIPO, USUARIO, MONTO, ESTADO, EMISOR, TARJETA, AUTORIZACION, REFERENCIA, FECHA) VALUES " +
                 "(95902, " + Program.Caja + ", " + jornada + ", 'Venta', 'HVCAJERO', 4250, 'Aprobada', 3, '4111********9592', 'HV9592', 'RRN95902', SYSDATE)");
            // the program's folder is the test runner's: the build's stand-in of the store's script goes there while the test runs
            copiado = !File.Exists(batch);
            if (copiado) File.Copy(Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "imprimir.bat"), batch);
        }

        public override void Dispose()
        {
            // Besides the script, the text files named after the two references are removed from
            // the program folder.
            if (copiado) File.Delete(batch);
            foreach (string f in new[] { "95901.txt", "95902.txt" }) File.Delete(Path.Combine(Application.StartupPath, f));
            Exec("DELETE FROM CG_REF_CODES WHERE RV_DOMAIN = 'DOCUMENTOS TIENDA' AND RV_LOW_VALUE IN ('VMA', 'VOO')",
                 "UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'HVCAJERO'");
            // Written after the delete above so the saved VOO format replaces the test's 958
            // mapping.
            if (voo != "") Exec("INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPCC02) VALUES ('DOCUMENTOS TIENDA', 'VOO', 'Voucher', '" + voo + "')");
            base.Dispose();
        }

        /// <summary>
        /// Goes two directories up from the CUPS_SERVER environment value and into "out", where
        /// printed tickets are looked for.
        /// </summary>
        static string PrintedDir { get { return Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(Environment.GetEnvironmentVariable("CUPS_SERVER"))), "out"); } }

        // Reprints the focused row of the screen's vouchers that `fila` finds, and returns the text the printer got for it.
        static string Reimprimir(Form f, string columna, object valor, string marca)
        {
            // Existing ticket files are listed first so that only files appearing after the click
            // are considered.
            string[] antes = Directory.GetFiles(PrintedDir, "TICKET-*.txt");
            f.Show();
            var grid = (DevExpress.XtraGrid.Views.Grid.GridView)f.GetType().GetField("gvVouchers", Any).GetValue(f);
            // Rows are compared as strings, so the numeric reference 95901 matches the grid cell's
            // value; First throws if no row matches.
            grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).First(i => Convert.ToString(grid.GetRowCellValue(i, columna)) == valor.ToString());
            f.GetType().GetMethod("btnReimprimir_Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });
            // Polls up to 100 times with 200 ms sleeps, about 20 seconds, because the script
            // prints outside the test; null is returned on timeout and the tests assert it is not
            // null.
            for (int i = 0; i < 100; i++, Thread.Sleep(200))
            {
                // A new ticket counts only if it contains the marker, so unrelated tickets printed
                // meanwhile are skipped.
                string ticket = Directory.GetFiles(PrintedDir, "TICKET-*.txt").Except(antes).Select(File.ReadAllText).FirstOrDefault(x => x.Contains(marca));
                if (ticket != null) return ticket;
            }
            return null;
        }

        [Fact]
        public void MonederoReprint_PrintsTheVoucherInItsFormat_OnTheTicketPrinter()
        {
            string ticket;
            // Mode "R" opens the Monedero screen for reprinting.
            using (FrmAnulrMnd f = new FrmAnulrMnd("R"))  // as Alt+F2 opens it for an invoice paid with Monedero Aló
                ticket = Reimprimir(f, "REFERENCIA", 95901, "HV959");
            Assert.Empty(box.Shown);
            Assert.NotNull(ticket);
            // Lines are trimmed and blank ones dropped so only the format's content is compared.
            string[] lineas = ticket.Split('\n').Select(l => l.Trim()).Where(l => l != "").ToArray();
            // The header text comes from format row 10, and the labels "Autorizacion: " and
            // "Monto: " from the column headers of rows 50 and 60, with the amount formatted as
            // 9,590.00.
            Assert.Equal(new[] { "VOUCHER HV", "Pago Monedero Aló", "Vera Hidalgo", "Autorizacion: HV959", "Monto: 9,590.00" }, lineas);
        }

        [Fact]
        public void BCRReprint_PrintsTheCardSalesVoucher_OnTheTicketPrinter()
        {
            string ticket;
            using (FrmBCROpcs f = new FrmBCROpcs("R"))  // as Alt+F2 opens it for an invoice paid with a BCR card
                ticket = Reimprimir(f, "ID", 95902, "HV9592");
            Assert.Empty(box.Shown);
            Assert.NotNull(ticket);
            // The card voucher prints the sale's type, masked card number, authorization and
            // amount through the same layout copied from 959.
            Assert.Equal(new[] { "VOUCHER HV", "Venta", "4111********9592", "Autorizacion: HV9592", "Monto: 4,250.00" },
                         ticket.Split('\n').Select(l => l.Trim()).Where(l => l != "").ToArray());
        }
    }
}
