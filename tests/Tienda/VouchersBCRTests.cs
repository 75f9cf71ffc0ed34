/*
 * Tests how the BCR card-voucher screen is reached from invoice voiding and from reprinting. The
 * static constructor creates a cashier with the needed module roles and makes sure the void reason
 * and voucher document type exist. Each instance closes the cashier's shifts, clears and reinserts
 * a paid order, its invoice and an approved card sale, and opens a fresh shift on the current
 * till; Dispose closes that shift again. Vouchers runs a blocking action while a timer hands every
 * voucher dialog it opens to a callback and then cancels it. Private controls and handlers are
 * reached by reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RallaTor.GUI;
using RallaTor.GUI.Dialogs.MessageBoxes;
using static RallaTor.Tests.Data.Database;
using RallaTor.Tienda;
using RallaTor.Tienda.MainForms.Forms;
using Xunit;

namespace RallaTor.Tests.Tienda
{
    // The BCR card terminal's vouchers (FrmBCROpcs) from the login's modules: voiding an invoice paid with a BCR card
    // (F3) opens them to void the card sale at the terminal (the card-device stand-in); reprinting it (Alt+F2) opens
    // them to reprint its voucher. Its own cashier, shift, order 95510, invoice 95511 and card sale 95520.
    public class VouchersBCRTests : ScreenTest
    {
        static VouchersBCRTests()
        {
            // INSERT IGNORE keeps any reference code rows that already exist instead of failing on
            // them.
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'HEBCR'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'HEBCRROL'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'HEBCR'",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD) VALUES ('HEBCR', 'Cajero', 'HE', 'he')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('HEBCR', 'HEBCRROL')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_Payments', 'HEBCRROL'), ('TDA_CancelInvoice', 'HEBCRROL'), " +
                 "('TDA_ReImpresiones', 'HEBCRROL'), ('TDA_AnulacionTrans', 'HEBCRROL')",
                 "INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) VALUES ('TIPO ANULACION', '1', 'Error en la factura')",
                 "INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPCC02) VALUES ('DOCUMENTOS TIENDA', 'VOO', 'Voucher', '1')");
        }

        /// <summary>
        /// Holds the shift number as text because it is concatenated straight into the fixture SQL.
        /// </summary>
        readonly string jornada;

        public VouchersBCRTests() : base("HEBCR")
        {
            // The terminal row ties the current till to issuer 3, the issuer of the card sale
            // below; INSERT IGNORE leaves an existing row for this till unchanged.
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'HEBCR'",
                 "DELETE FROM WMS_LOG_TARJETAS WHERE ID_TR_TARJ = 95520 OR DOCUMENTO = 95510",
                 "DELETE FROM WMS_DOCUMENTOS WHERE DOCUMENTO IN (95510, 95511)",
                 "INSERT IGNORE INTO WMS_TERMINALES_TARJETA (CAJA, EMISOR, MERCHANT, TERMINAL, MERCHANT_NUMBER) VALUES (" + Program.Caja + ", 3, 'HE', 'B0000001', '2000001')");
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "HEBCR", "MONTO", "0", "CAJA", Program.Caja.ToString()), "PDV");
            // Program.Jornada is read only after OpenPOS, so it is the shift just opened.
            jornada = Program.Jornada.ToString();
            // the order paid 7000 with a BCR card, and its invoice
            Exec("INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, SERIE, NO_DOCUMENTO, DOCUMENTO_PADRE, FECHA_EMISION, SITUACION, JORNADA, CAJA, TOTAL, SALDO, SUBTIPO_DOCUMENTO) VALUES " +
                 "(95510, 'P', NULL, NULL, NULL, SYSDATE, 3, " + jornada + ", " + Program.Caja + ", 7000, 0, NULL), " +
                 "(95511, 'F', 'HE', '95511', 95510, SYSDATE, 3, " + jornada + ", " + Program.Caja + ", 7000, 0, 'T')",
                 "INSERT INTO WMS_LOG_TARJETAS (ID_TR_TARJ, DOCUMENTO, CAJA, JORNADA, TIPO, USUARIO, MONTO, ESTADO, EMISOR, TARJETA, AUTORIZACION, REFERENCIA, FECHA) VALUES " +
                 "(95520, 95510, " + Program.Caja + ", " + jornada + ", 'Venta', 'HEBCR', 7000, 'Aprobada', 3, '4111********1111', 'HE9520', 'RRN95520', SYSDATE)");
        }

        public override void Dispose()
        {
            // Closing the shift before the base cleanup keeps it from counting as open in later
            // tests.
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'HEBCR'");
            base.Dispose();
        }

        /// <summary>
        /// Reads a private field by name; a wrong name makes GetField return null and GetValue
        /// throw.
        /// </summary>
        static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, Any).GetValue(o); }

        // Runs run while each FrmBCROpcs it opens goes to work, and closes it afterwards.
        static List<string> Vouchers(Action run, Action<Form> work)
        {
            // Dialogs are tracked by Name, so each voucher form is worked once even though the
            // timer keeps ticking while it is open.
            var opened = new List<string>();
            using (Timer t = new Timer { Interval = 100 })
            {
                t.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.OfType<FrmBCROpcs>().Where(f => f.Modal && !opened.Contains(f.Name)).ToList())
                    {
                        opened.Add(f.Name);
                        // The finally cancels a dialog still open after work, so the modal call
                        // inside run returns even when work throws.
                        try { work(f); } finally { if (f.Visible) f.DialogResult = DialogResult.Cancel; }
                    }
                };
                t.Start();
                // run blocks in the modal dialog while the UI-thread timer keeps ticking, which is
                // how work gets to act on it.
                run();
            }
            return opened;
        }

        static decimal Anulaciones()
        {
            // Matching issuer, authorization and reference counts only approved voids of the 95520
            // sale.
            return Convert.ToDecimal(Scalar("SELECT COUNT(1) FROM WMS_LOG_TARJETAS WHERE TIPO = 'Anulación' AND ESTADO = 'Aprobada' AND EMISOR = 3 AND AUTORIZACION = 'HE9520' AND REFERENCIA = 'RRN95520'"));
        }

        [Fact]
        public void F3_VoidingAnInvoicePaidWithABCRCard_VoidsTheCardSaleAtTheTerminal_Once()
        {
            List<string> opened;
            using (frmCancelInvoice c = new frmCancelInvoice())  // as the login's F3
            {
                // The invoice grid is focused on its first row and the void reason set to "1"
                // before Anular, the same reason code added to the reference codes.
                c.Init(null);
                c.Show();
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(c, "gvFacturas").FocusedRowHandle = 0;
                Field<DevExpress.XtraEditors.LookUpEdit>(c, "cmbMotivo").EditValue = "1";
                opened = Vouchers(c.Anular, f =>
                {
                    var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gvVouchers");
                    // The invoice cell is blank here, which the voucher screen shows when the
                    // invoice is already voided.
                    Assert.Equal(" ", grid.GetRowCellValue(0, "FACTURA"));  // the invoice is voided: the sale is free to void
                    grid.FocusedRowHandle = 0;
                    f.GetType().GetMethod("sbtnAnular_Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });
                    // The first click writes exactly one approved void for the sale.
                    Assert.Equal(1m, Anulaciones());
                    // A second click on the same sale must not add another void; it shows the
                    // already-voided message instead, as the last message asserts.
                    f.GetType().GetMethod("sbtnAnular_Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });
                });
            }
            Assert.Equal(new[] { "FrmBCROpcs" }, opened);
            Assert.Equal(1m, Anulaciones());
            // The first two messages are the void confirmation naming the invoice as series-number
            // and its success notice.
            Assert.Equal("¿Anular la factura HE-95511?|Factura anulada", string.Join("|", box.Shown.Take(2)));
            Assert.Equal("La transacción ya fue anulada", box.Shown.Last());
        }

        [Fact]
        public void AltF2_ReprintingAnInvoicePaidWithABCRCard_OpensItsVouchersToReprint()
        {
            List<string> opened;
            using (frmRePrinting r = new frmRePrinting())  // as the login's Alt+F2
            {
                r.Init(null);
                Field<DevExpress.XtraEditors.TextEdit>(r, "txtNumero").EditValue = "HE-95511";
                // The invoice is looked up by series and number joined by a dash, as "HE-95511".
                r.Buscar();
                opened = Vouchers(r.Reimprimir, f =>
                {
                    // In reprint mode the voucher screen shows the reprint button and hides the
                    // void button, and its grid names the invoice.
                    Assert.True(Field<DevExpress.XtraEditors.SimpleButton>(f, "btnReimprimir").Visible);
                    Assert.False(Field<DevExpress.XtraEditors.SimpleButton>(f, "sbtnAnular").Visible);
                    Assert.Equal("HE-95511", Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gvVouchers").GetRowCellValue(0, "FACTURA"));
                });
            }
            Assert.Equal(new[] { "FrmBCROpcs" }, opened);
        }
    }
}
