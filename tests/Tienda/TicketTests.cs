/*
 * Sells two products from the POS and checks the printed invoice ticket. The static constructor
 * seeds the cashier, the products and stock, the cash payment type, partner 1 and format 91,
 * inserting shared rows only when absent. Each test's constructor closes the cashier's shift,
 * ensures the till has an invoice book and removes the FA row. Facturar then inserts FA with the
 * printer asked for, opens a shift, adds the lines, pays in the modal payments screen and returns
 * the invoice's number. Printed and Lines read the new print job back as folded lines.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using RallaTor.GUI;
using static RallaTor.Tests.Data.Database;
using RallaTor.Tienda;
using RallaTor.Tienda.MainForms;
using RallaTor.Tienda.MainForms.Controls;
using RallaTor.Tienda.MainForms.Forms;
using Xunit;

namespace RallaTor.Tests.Tienda
{
    // The invoice ticket: F12 in the POS, cash with change, Facturar; the invoice prints through Impresion on the
    // printer the 'DOCUMENTOS TIENDA' FA row names (the printer stand-in keeps each job's text in printer/out).
    // Its own cashier, products, till book and ticket format (91).
    public class TicketTests : ScreenTest
    {
        static TicketTests()
        {
            // SKUs 96601 and 96602 are deleted before being inserted again, so a rerun starts with
            // the same prices (4500, 1250) and stock (20, 50).
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'T1CAJERO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'T1CAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'T1CAJERO'",
                 "DELETE FROM WMS_SKUS WHERE SKU BETWEEN 96601 AND 96602",
                 "DELETE FROM WMS_INVENTARIOS WHERE SKU BETWEEN 96601 AND 96602",
                 "DELETE FROM PAR_FORMATO_IMPRESIONES WHERE IMPRESION = 91",
                 "DELETE FROM PAR_COLUMNAS_FORMATO WHERE IMPRESION = 91",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD, VENDEDOR) VALUES ('T1CAJERO', 'Ana', 'Tica', 't1', 'X')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('T1CAJERO', 'T1CAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_MainPOS', 'T1CAJA'), ('TDA_Payments', 'T1CAJA')",
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) SELECT p.PARAMETER, p.VALUE FROM (SELECT 'MOBA' PARAMETER, '1' VALUE FROM DUAL UNION ALL " +
                 "SELECT 'MDSE', 'NO' FROM DUAL UNION ALL SELECT 'UMDG', 'X' FROM DUAL) p WHERE NOT EXISTS (SELECT 1 FROM CG_PARAMETERS c WHERE c.PARAMETER = p.PARAMETER)",
                 "INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) SELECT 'TIPO PAGO', '3', 'Efectivo' FROM DUAL " +
                 "WHERE NOT EXISTS (SELECT 1 FROM CG_REF_CODES WHERE RV_DOMAIN = 'TIPO PAGO' AND RV_LOW_VALUE = '3')",
                 "INSERT INTO WMS_SOCIOS (SOCIO, NIT, NOMBRE, CLIENTE) SELECT 1, 'CF', 'Consumidor Final', 'X' FROM DUAL " +
                 "WHERE NOT EXISTS (SELECT 1 FROM WMS_SOCIOS WHERE SOCIO = 1)",
                 "INSERT INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, LLEVA_INVENTARIO, MONEDA_PRECIO_BASE, PRECIO_BASE) VALUES " +
                 "(96601, 'T1MART', 'Martillo T1', 'S', 1, 4500), (96602, 'T1FOCO', 'Foco T1', 'S', 1, 1250)",
                 "INSERT INTO WMS_INVENTARIOS (BODEGA, SKU, EXISTENCIA) VALUES (1, 96601, 20), (1, 96602, 50)",
                 // header, invoice number, the lines (quantity, product, price, amount) under their headers, total, payments, change
                 "INSERT INTO PAR_FORMATO_IMPRESIONES (IMPRESION, SECUENCIA, VARIABLE, VALOR, TIPO_LETRA, TAMAÑO, ALINEACION, ATRIBUTOS) VALUES " +
                 "(91, 1, 1, 'Ferreteria T1', 'Courier New', 8, 3, NULL), (91, 2, 813, NULL, 'Courier New', 8, 3, NULL), " +
                 "(91, 3, 810, NULL, 'Courier New', 8, 2, 'Ch'), (91, 4, 809, NULL, 'Courier New', 8, 3, NULL), " +
                 "(91, 5, 814, NULL, 'Courier New', 8, 2, NULL), (91, 6, 2, NULL, 'Courier New', 8, 3, NULL)",
                 "INSERT INTO PAR_COLUMNAS_FORMATO (IMPRESION, SECUENCIA, COLUMNA, ALINEACION, ANCHO, ENCABEZADO, TAMAÑO, TIPO_LETRA, ALINEACIONE, ANCHOE, TAMAÑOE, TIPO_LETRAE) VALUES " +
                 "(91, 1, 1, 2, 200, NULL, 8, 'Courier New', 2, 200, 8, 'Courier New'), (91, 2, 1, 1, 200, 'Factura: ', 8, 'Courier New', 1, 200, 8, 'Courier New'), " +
                 "(91, 3, 1, 1, 28, 'Cant', 8, 'Courier New', 1, 28, 8, 'Courier New'), (91, 3, 2, 1, 76, 'Producto', 8, 'Courier New', 1, 76, 8, 'Courier New'), " +
                 "(91, 3, 3, 3, 48, 'Precio', 8, 'Courier New', 3, 48, 8, 'Courier New'), (91, 3, 4, 3, 48, 'Importe', 8, 'Courier New', 3, 48, 8, 'Courier New'), " +
                 "(91, 4, 1, 3, 200, 'TOTAL: ', 8, 'Courier New', 3, 200, 8, 'Courier New'), (91, 5, 1, 1, 110, NULL, 8, 'Courier New', 1, 110, 8, 'Courier New'), " +
                 "(91, 5, 2, 3, 90, NULL, 8, 'Courier New', 3, 90, 8, 'Courier New'), (91, 6, 1, 3, 200, 'Vuelto: ', 8, 'Courier New', 3, 200, 8, 'Courier New')");
        }

        public TicketTests() : base("T1CAJERO")
        {
            // Any message asking to try again gets Cancel, so the sale does not retry in a loop.
            // Every other message gets OK.
            box.Answer = text => text.Contains("intentar de nuevo") ? DialogResult.Cancel : DialogResult.OK;
            // The invoice book for the current till, numbers 1 to 900 with 40 last used, is
            // inserted only when that till has none. FA is deleted here because each test inserts
            // its own in Facturar.
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'T1CAJERO'",
                 "INSERT INTO WMS_TALONARIOS (CAJA, SERIE, NUMERO_DESDE, NUMERO_HASTA, ULTIMO_NUMERO, AVISO) SELECT " + Program.Caja + ", 'T', 1, 900, 40, 1 " +
                 "FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM WMS_TALONARIOS WHERE CAJA = " + Program.Caja + ")",
                 "DELETE FROM CG_REF_CODES WHERE RV_DOMAIN = 'DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'FA'");
        }

        // The shift ends with the test and the invoice's printing is left unset, as the other tests find them.
        public override void Dispose()
        {
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'T1CAJERO'",
                 "DELETE FROM CG_REF_CODES WHERE RV_DOMAIN = 'DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'FA'");
            base.Dispose();
        }

        /// <summary>
        /// The grandparent folder of the CUPS_SERVER path, plus "out". It is internal, so other
        /// test classes can share it.
        /// </summary>
        internal static string PrintedDir { get { return Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(Environment.GetEnvironmentVariable("CUPS_SERVER"))), "out"); } }

        // The lines (spaces folded) of the first job the printer stand-in wrote on TICKET, other than the files before,
        // holding the text given; null when none comes.
        internal static string[] Printed(string[] antes, string texto)
        {
            string ticket = null;
            // Tries up to 100 times, 100 ms apart. The text given is the invoice number, so
            // another test's new ticket is not picked up.
            for (int i = 0; i < 100 && ticket == null; i++, System.Threading.Thread.Sleep(100))
                ticket = Directory.GetFiles(PrintedDir, "TICKET-*.txt").Except(antes).Select(File.ReadAllText).FirstOrDefault(x => x.Contains(texto));
            return ticket == null ? null : Lines(ticket);
        }

        // A printed file's lines, spaces folded, blank ones left out.
        internal static string[] Lines(string printed)
        {
            // Runs of spaces become one: "1.00   Martillo T1" gives "1.00 Martillo T1". Empty
            // lines are dropped.
            return printed.Split('\r', '\n').Select(l => string.Join(" ", l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))).Where(l => l != "").ToArray();
        }

        // Sells the hammer and two bulbs, pays 25,000 in cash and invoices, with the invoice printed on the printer
        // given; returns the invoice's number.
        string Facturar(string impresora)
        {
            // The printer named here goes into RV_MPCC00 and format 91 into RV_MPCC02.
            Exec("INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC02, RV_MPNC03, RV_MPCC00, RV_MPCC02) VALUES " +
                 "('DOCUMENTOS TIENDA', 'FA', 'Factura', 1, 2, '" + impresora + "', '91')");
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "T1CAJERO", "MONTO", "5000", "CAJA", Program.Caja.ToString()), "PDV");
            frmMainPOS pos = (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false);
            try
            {
                // One hammer and two bulbs: 4500 + 2 × 1250 = 7000.
                foreach (var linea in new[] { Tuple.Create(1m, "T1MART"), Tuple.Create(2m, "T1FOCO") })
                {
                    pos.pos.ctlAddSkus1.txtCantidad.EditValue = linea.Item1;
                    pos.pos.ctlAddSkus1.txtSku.Text = linea.Item2;
                    // An Enter in the SKU box is what adds the line, using the quantity set just
                    // before.
                    pos.pos.ctlAddSkus1.txtSku_KeyPress(null, new KeyPressEventArgs('\r'));
                }
                // The order's number is kept to find, after the sale, the invoice made from it.
                decimal pedido = pos.Order;
                // F12 shows the payments screen modally. The timer's tick acts on it from inside
                // that modal loop, as in the service payment tests.
                Timer t = new Timer { Interval = 100 };
                t.Tick += delegate
                {
                    frmPayments f = Application.OpenForms.OfType<frmPayments>().FirstOrDefault(x => x.Modal && x.Visible);
                    if (f == null) return;
                    // Stopped first, so the payment is added only once.
                    t.Stop();
                    ((ctlCash)typeof(frmPayments).GetField("csh", Any).GetValue(f)).AgregarPago(null, 25000m);
                    // 25,000 cash against 7000 gives change 25000 − 7000 = 18000.
                    f.btnFacturar_Click(null, null);
                };
                t.Start();
                typeof(frmMainPOS).GetMethod("frmMainPOS_KeyDown", Any).Invoke(pos, new object[] { pos, new KeyEventArgs(Keys.F12) });
                t.Dispose();
                // The invoice whose parent is this order, as SERIE-NO_DOCUMENTO. It is empty or
                // null when no invoice was saved.
                return Convert.ToString(Scalar("SELECT SERIE || '-' || NO_DOCUMENTO FROM WMS_DOCUMENTOS WHERE TIPO_DOCUMENTO = 'F' AND NO_DOCUMENTO IS NOT NULL " +
                    "AND DOCUMENTO_PADRE = " + pedido));
            }
            finally
            {
                pos.Dispose();
            }
        }

        [Fact]
        public void F12_Facturar_PrintsTheInvoiceTicket_WithItsLinesTotalCashAndChange()
        {
            // Only TICKET files created after this point are read.
            string[] antes = Directory.GetFiles(PrintedDir, "TICKET-*.txt");
            string factura = Facturar("Ticket");

            Assert.NotEqual("", factura);
            Assert.Empty(box.Shown);
            string[] lineas = Printed(antes, factura);
            // Product lines show quantity, description, price and amount. The cash line shows the
            // payment type's meaning and its amount.
            Assert.Equal(new[] { "Ferreteria T1", "Factura: " + factura, "Cant Producto Precio Importe", "1.00 Martillo T1 4500.00 4500.00",
                "2.00 Foco T1 1250.00 2500.00", "TOTAL: 7000.00", "Efectivo 25000.00", "Vuelto: 18000.00" }, lineas);
        }

        // The invoice printer chosen in the configuration (Impresoras\Ticket, Factura) is one no queue has.
        [Fact]
        public void F12_Facturar_TheConfiguredPrinterNoQueueHas_SaysSoAfterTheInvoiceIsSaved()
        {
            // The registry setting under Impresoras\Ticket, value Factura, names the queue
            // Matricial in place of the FA row's printer.
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(RegistryKeyPath + @"\Impresoras\Ticket"))
                k.SetValue("Factura", "Matricial");
            try
            {
                string factura = Facturar("Ticket");

                // The invoice is still saved and numbered although it could not be printed.
                Assert.NotEqual("", factura);
                Assert.Equal(new[] { "No se encontro la impresora Matricial" }, box.Shown);
            }
            finally
            {
                // The whole Impresoras key is removed, so later tests print to the FA row's
                // printer again.
                Registry.CurrentUser.DeleteSubKeyTree(RegistryKeyPath + @"\Impresoras");
            }
        }

        // A description wider than its column whose rest after the break begins with '.' goes on in the next lines. The
        // printing once looped forever there, so the sale runs on a thread of its own and a hung one fails the test.
        [Fact]
        public void F12_Facturar_ADescriptionBrokenBeforeADot_GoesOnInTheNextLines()
        {
            // The bulb's description is set so that its break in the 76-wide column falls just
            // before ".5".
            Exec("UPDATE WMS_SKUS SET DESCRIPCION = 'TORNILLO DE .5 PULGADAS GALVANIZADO' WHERE SKU = 96602");
            try
            {
                string[] antes = Directory.GetFiles(PrintedDir, "TICKET-*.txt");
                string factura = null;
                Exception error = null;
                // The sale runs on its own thread so a hang does not block the test. Background
                // lets the process end even if the thread is stuck, and any exception is kept for
                // the assertion below.
                var venta = new System.Threading.Thread(() => { try { factura = Facturar("Ticket"); } catch (Exception e) { error = e; } }) { IsBackground = true };
                // STA is set because the POS and its Windows Forms screens run on this thread.
                venta.SetApartmentState(System.Threading.ApartmentState.STA);
                venta.Start();
                // Up to 20 s for the sale and its printing to finish.
                bool acabo = venta.Join(20000);
                if (!acabo) venta.Abort();
                Assert.True(acabo, "the ticket's printing did not end");
                Assert.Null(error);
                // The first four lines are the heading, the invoice number, the column headings
                // and the hammer. The next three are the bulb's line and the rest of its
                // description.
                Assert.Equal(new[] { "2.00 TORNILLO DE 1250.00 2500.00", ".5 PULGADAS", "GALVANIZADO" }, Printed(antes, factura).Skip(4).Take(3));
            }
            finally
            {
                // The original description is restored even when the test fails.
                Exec("UPDATE WMS_SKUS SET DESCRIPCION = 'Foco T1' WHERE SKU = 96602");
            }
        }
    }
}
