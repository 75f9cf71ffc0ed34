/*
 * Runs the shift-close form against the database. The static constructor creates a cashier and the
 * reference data once. Each test closes that cashier's earlier shifts, and ShiftWithASale then
 * opens a fresh one with a known sale and a voided one. The form's private handlers and fields are
 * reached by reflection through Call, Field and Pago, so each step runs the screen's own code
 * before the test reads its datasets and the tables. The first test follows the screen's order:
 * payments shown, count saved, cash counted and closed, summary rebuilt, shift closed. The later
 * tests check the F12 key paths and the PDV queries ACTUALIZAR_JORNADA and CerrarJornada on their
 * own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using RallaTor.GUI;
using RallaTor.GUI.Dialogs.MessageBoxes;
using RallaTor.Model.PDV;
using RallaTor.Tests.Data;
using static RallaTor.Tests.Data.Database;
using RallaTor.Tienda;
using RallaTor.Tienda.MainForms.Forms;
using RallaTor.Utils;
using Xunit;

namespace RallaTor.Tests.Tienda
{
    // The close of the shift (frmCierreJornada, login F10) through its own code: the payments of the shift by type
    // with what the system took, the cashier's count saved, a cash count by denomination, the summary's totals and
    // difference, and the shift closed. Its own cashier, and a sale paid in cash and by card.
    public class CierreTests : ScreenTest
    {
        /// <summary>
        /// Runs once per class. The DELETEs come before the INSERTs so a rerun can recreate the
        /// cashier, its role and its module grants without key clashes. The shared payment types,
        /// currencies and denominations use INSERT IGNORE, so rows already there are kept.
        /// </summary>
        static CierreTests()
        {
            // Code 6 is the $20 note in currency 2, and PAR_EQUIVALENCIAS converts currency 2 to
            // currency 1 at 510. That is how one note counts as 10,200 in the base totals asserted
            // later.
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'C1CAJERO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'C1CAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'C1CAJERO'",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD) VALUES ('C1CAJERO', 'Cajero', 'C1', 'c1')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('C1CAJERO', 'C1CAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_Payments', 'C1CAJA'), ('TDA_ClosePOS', 'C1CAJA'), ('TDA_DatosSistema', 'C1CAJA')",
                 "INSERT IGNORE INTO CG_PARAMETERS (PARAMETER, VALUE) VALUES ('MOBA', '1'), ('MOAL', '2')",
                 "INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_HIGH_VALUE, RV_MEANING, RV_MPNC01, RV_MPNC02) VALUES " +
                 "('TIPO PAGO', '1', NULL, 'Tarjeta', NULL, NULL), ('TIPO PAGO', '3', NULL, 'Efectivo', NULL, NULL), " +
                 "('TIPO PAGO CIERRE', '1', '1', 'Tarjeta', 1, NULL), ('MONEDA', '1', NULL, 'Colones', NULL, NULL), ('MONEDA', '2', NULL, 'Dólares', NULL, NULL), " +
                 "('DENOMINACIONES ARQUEO', '1', NULL, '10000', 1, 10000), ('DENOMINACIONES ARQUEO', '3', NULL, '1000', 1, 1000), " +
                 "('DENOMINACIONES ARQUEO', '6', NULL, '$20', 2, 20)",
                 "INSERT IGNORE INTO PAR_EQUIVALENCIAS (TIPO_UNIDAD, UNIDAD_ORIGEN, UNIDAD_DESTINO, FACTOR) VALUES ('M', '2', '1', 510)");
        }

        /// <summary>
        /// Every test runs as C1CAJERO. Closing any shift the cashier left open makes
        /// ShiftWithASale's OpenPOS start a new one, so amounts from an earlier test never mix in.
        /// </summary>
        public CierreTests() : base("C1CAJERO")
        {
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'C1CAJERO'");
        }

        // An open shift of the cashier on the till with a sale of 24,250 paid 19,250 in cash and 5,000 by card, and a voided one.
        static decimal ShiftWithASale()
        {
            // OpenPOS opens a shift on this till with 10000 to start. The next line takes its
            // number from Program.Jornada, which must hold a value by then.
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "C1CAJERO", "MONTO", "10000", "CAJA", Program.Caja.ToString()), "PDV");
            decimal jornada = Program.Jornada.Value;
            // Two numbers from the same sequence: doc is the live sale (situation 1) and anulado
            // the voided one (situation 11). The voided document's 7000 in cash must not show up
            // in what the system took.
            decimal doc = Convert.ToDecimal(CApp.GetSecuence("WMS_S_DOCUMENTO")), anulado = Convert.ToDecimal(CApp.GetSecuence("WMS_S_DOCUMENTO"));
            Exec("INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, JORNADA, CAJA, TOTAL, SITUACION) VALUES " +
                 "(" + doc + ", 'F', " + jornada + ", " + Program.Caja + ", 24250, 1), (" + anulado + ", 'F', " + jornada + ", " + Program.Caja + ", 7000, 11)",
                 "INSERT INTO WMS_PAGO_DOCUMENTOS (DOCUMENTO, LINEA, TIPO_PAGO, VALOR) VALUES " +
                 "(" + doc + ", 1, 3, 19250), (" + doc + ", 2, 1, 5000), (" + anulado + ", 1, 3, 7000)");
            return jornada;
        }

        static void Call(frmCierreJornada f, string handler)
        {
            // Invokes a private event handler by name with a null sender and empty arguments, as a
            // click would. A wrong name makes GetMethod return null and the call throw.
            typeof(frmCierreJornada).GetMethod(handler, Any).Invoke(f, new object[] { null, EventArgs.Empty });
        }

        static DsPDV.RET_V_DETALLE_PAGOS_X_JORNADARow Pago(DsPDV ds, decimal tipo)
        {
            // Single throws when the shift's payment view has no row, or more than one, for the
            // type, so every use also checks one row per payment type.
            return ds.RET_V_DETALLE_PAGOS_X_JORNADA.Cast<DsPDV.RET_V_DETALLE_PAGOS_X_JORNADARow>().Single(r => r.TIPO_PAGO == tipo);
        }

        /// <summary>
        /// Reads a private field of the form; the cast throws if the field holds another type.
        /// </summary>
        static T Field<T>(frmCierreJornada f, string name) { return (T)typeof(frmCierreJornada).GetField(name, Any).GetValue(f); }

        [Fact]
        public void CloseShift_SystemAmountsByType_CountSaved_CashCounted_ShiftClosed()
        {
            decimal jornada = ShiftWithASale();
            frmCierreJornada f = new frmCierreJornada();  // as the login's F10
            // Init(null) and Show run before any handler, as the login does. The next assertion
            // already expects dsPDV1 to hold the shift's payments.
            f.Init(null);
            f.Show();
            try
            {
                DsPDV ds = Field<DsPDV>(f, "dsPDV1");
                // Only types 1 and 3 are compared, so rows of other payment types do not matter.
                // Cash shows 19250, not 19250 + 7000 = 26250, so the voided document is left out.
                Assert.Equal(new[] { "1:5000", "3:19250" },
                    ds.RET_V_DETALLE_PAGOS_X_JORNADA.Cast<DsPDV.RET_V_DETALLE_PAGOS_X_JORNADARow>().Where(r => r.TIPO_PAGO == 1 || r.TIPO_PAGO == 3)
                      .Select(r => r.TIPO_PAGO + ":" + r.SISTEMA.ToString("0")));

                // the cashier's count by type, saved with F12
                Pago(ds, 3).MONTO = 19000m;
                Pago(ds, 1).MONTO = 5000m;
                // btnAceptar_Click is the F12 save. The cashier's 19000 for cash must reach
                // WMS_PAGOS_X_JORNADA and still be in the dataset after the payments are read
                // again.
                Call(f, "btnAceptar_Click");
                Assert.Equal(19000m, Convert.ToDecimal(Scalar("SELECT MONTO FROM WMS_PAGOS_X_JORNADA WHERE TIPO_PAGO = 3 AND JORNADA = " + jornada)));
                Assert.Equal(19000m, Pago(ds, 3).MONTO);

                // a cash count: a bill of 10,000, one of 1,000 and one of $20, saved, then closed; a second one only once the first is closed
                Field<DevExpress.XtraTab.XtraTabControl>(f, "tabJornadas").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(f, "tpArqueos");
                Call(f, "btnCerrarArq_Click");  // F11 before any count: nothing to close
                // The first new count gives one WMS_ARQUEOS row in dsArqueos1 and one detail row
                // per denomination in CG_REF_CODES. The next assertion compares those detail rows
                // with the table's own count.
                Call(f, "btnNuevoArq_Click");
                dsArqueos arq = Field<dsArqueos>(f, "dsArqueos1");
                Assert.Equal(1, arq.WMS_ARQUEOS.Count);
                int denominaciones = Convert.ToInt32(Scalar("SELECT COUNT(1) FROM CG_REF_CODES WHERE RV_DOMAIN = 'DENOMINACIONES ARQUEO'"));
                Assert.Equal(denominaciones, arq.WMS_DETALLE_ARQUEOS.Count);
                foreach (DataRow r in arq.WMS_DETALLE_ARQUEOS.Rows)
                    if (new[] { 1m, 3m, 6m }.Contains(Convert.ToDecimal(r["SUBTIPO_PAGO"]))) r["CANTIDAD"] = 1m;
                Call(f, "btnGuardarArq_Click");
                // Saving neither adds nor drops detail rows.
                Assert.Equal(denominaciones, arq.WMS_DETALLE_ARQUEOS.Count);
                Assert.Equal(21200m, arq.WMS_DETALLE_ARQUEOS.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["TOTAL_MB"])));
                Call(f, "btnNuevoArq_Click");
                // The list holds exactly this one message, so the earlier F11 with no count and
                // the save showed none. The second count is refused while the first is open.
                Assert.Equal(new[] { "Tiene al menos un Arqueo Abierto, debe Cerrarlo para poder crear uno Nuevo" }, box.Shown);
                Call(f, "btnCerrarArq_Click");
                // The shift has a single count, now in state C.
                Assert.Equal("C", Scalar("SELECT ESTADO FROM WMS_ARQUEOS WHERE JORNADA = " + jornada));

                // the summary: the count's cash, what the system took (cash and card) and the difference
                typeof(frmCierreJornada).GetMethod("JornadasE", Any).Invoke(f, null);
                // RefreshAmounts runs after JornadasE, and the summary is then read from row 0 of
                // dsArqueos1's JORNADASE table.
                typeof(frmCierreJornada).GetMethod("RefreshAmounts", Any).Invoke(f, null);
                DataRow e = arq.JORNADASE.Rows[0];
                // The counted cash by currency: 10000 + 1000 in the base currency, and the $20
                // kept in its own currency, unconverted.
                Assert.Equal(11000m, Convert.ToDecimal(e["EFECTIVOMB"]));
                Assert.Equal(20m, Convert.ToDecimal(e["EFECTIVOMA"]));
                // 24250 is the live sale's 19250 in cash plus 5000 by card; the voided 7000 stays
                // out.
                Assert.Equal(24250m, Convert.ToDecimal(e["TOTAL_SISTEMA"]));
                Assert.Equal(5000m, Convert.ToDecimal(e["TOTAL_USUARIO"]));
                // -19250 equals TOTAL_USUARIO less TOTAL_SISTEMA: 5000 − 24250.
                Assert.Equal(-19250m, Convert.ToDecimal(e["SOBRANTE"]));

                // F6: confirmed, the shift is closed and the screen too
                box.Shown.Clear();
                // With the earlier message cleared, the confirmation must be the only one
                // btnCerrarJornada_Click shows.
                Call(f, "btnCerrarJornada_Click");
                Assert.Equal(new[] { "¿Está seguro de cerrar la jornada actual?" }, box.Shown);
                // State S and the cashier as closer, on this shift, now that FECHA_CIERRE is set.
                Assert.Equal("S:C1CAJERO", Scalar("SELECT ESTADO || ':' || CERRADA_POR FROM WMS_JORNADAS WHERE FECHA_CIERRE IS NOT NULL AND JORNADA = " + jornada));
                // Closing also clears the current shift held by Program, and the form hides
                // itself.
                Assert.Null(Program.Jornada);
                Assert.False(f.Visible);
            }
            finally
            {
                // Disposed in finally, so a failed assertion does not leave the form open for the
                // next test.
                f.Dispose();
            }
        }

        // F12 with the cash's Monto still being edited: the edit is ended before the payments are read again.
        [Fact]
        public void F12_WithAMontoBeingEdited_SavesAndShowsTheShiftsPaymentsAgain()
        {
            // The sale's cash row shows 19250 from the system, and its Monto is edited below
            // without the edit being ended first.
            ShiftWithASale();
            using (frmCierreJornada f = new frmCierreJornada())  // as the login's F10
            {
                f.Init(null);
                f.Show();
                DevExpress.XtraGrid.Views.Grid.GridView v = Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView1");
                // The grid control keeps a DataGridView in its private Grid field. The test drives
                // that one, so it can begin an edit on a chosen cell.
                DataGridView grid = (DataGridView)typeof(DevExpress.XtraGrid.GridControl).GetField("Grid", Any).GetValue(Field<DevExpress.XtraGrid.GridControl>(f, "gridControl1"));
                // Index of the cash row (TIPO_PAGO 3) in the view, used for the grid row and for
                // the later SISTEMA check; Single throws if the view has none.
                int efectivo = Enumerable.Range(0, v.RowCount).Single(i => Convert.ToDecimal(v.GetRowCellValue(i, "TIPO_PAGO")) == 3);
                grid.CurrentCell = grid.Rows[efectivo].Cells["colMONTO"];
                grid.BeginEdit(true);
                // Lets the editor the edit opens be created and shown before it is looked up among
                // the grid's controls.
                Application.DoEvents();
                // Exactly one editor must be open. Its value changes, but the edit is not ended.
                grid.Controls.OfType<DevExpress.XtraEditors.BaseEdit>().Single().EditValue = 19000m;
                // The form's KeyDown handler with F12, not the button. It has to end the open edit
                // itself before saving and reading the payments again.
                typeof(frmCierreJornada).GetMethod("frmCierreJornada_KeyDown", Any).Invoke(f, new object[] { f, new KeyEventArgs(Keys.F12) });
                Application.DoEvents();
                Assert.Empty(box.Shown);
                // No editor is left in the grid, so the edit was ended.
                Assert.Empty(grid.Controls.OfType<DevExpress.XtraEditors.BaseEdit>());
                // After the reload, the grid has one row for each row of the dataset, and the cash
                // row's system amount is unchanged.
                Assert.Equal(Field<DsPDV>(f, "dsPDV1").RET_V_DETALLE_PAGOS_X_JORNADA.Count, grid.Rows.Count);
                Assert.Equal(19250m, Convert.ToDecimal(v.GetRowCellValue(efectivo, "SISTEMA")));
            }
        }

        // F12 pressed in the grid while the cash's Monto is being typed: the form has the key (KeyPreview) and saves what was typed.
        [Fact]
        public void F12_FromTheGrid_SavesTheAmountBeingTyped()
        {
            decimal jornada = ShiftWithASale();
            using (frmCierreJornada f = new frmCierreJornada())  // as the login's F10
            {
                f.Init(null);
                f.Show();
                DevExpress.XtraGrid.Views.Grid.GridView v = Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView1");
                DataGridView grid = (DataGridView)typeof(DevExpress.XtraGrid.GridControl).GetField("Grid", Any).GetValue(Field<DevExpress.XtraGrid.GridControl>(f, "gridControl1"));
                grid.CurrentCell = grid.Rows[Enumerable.Range(0, v.RowCount).Single(i => Convert.ToDecimal(v.GetRowCellValue(i, "TIPO_PAGO")) == 3)].Cells["colMONTO"];
                grid.BeginEdit(true);
                Application.DoEvents();
                // MaskBox is the text box inside the active editor, where typed text lives until
                // the edit ends.
                Control monto = ((DevExpress.XtraEditors.TextEdit)v.ActiveEditor).MaskBox;
                monto.Text = "35000";
                // F12 as the message loop hands it to the focused control
                Message m = Message.Create(monto.Handle, 0x100, (IntPtr)Keys.F12, IntPtr.Zero);
                // PreProcessControlMessage gives the form, with KeyPreview on, the first chance at
                // the key. Only if it was not consumed is the message passed to the box's WndProc,
                // as the message loop would do.
                if (monto.PreProcessControlMessage(ref m) != PreProcessControlState.MessageProcessed)
                    typeof(Control).GetMethod("WndProc", Any).Invoke(monto, new object[] { m });
                // The 35000 was typed but never committed by the grid, yet it reached the table.
                Assert.Equal(35000m, Convert.ToDecimal(Scalar("SELECT MONTO FROM WMS_PAGOS_X_JORNADA WHERE TIPO_PAGO = 3 AND JORNADA = " + jornada)));
            }
        }

        [Fact]
        public void ActualizarJornada_OneRowPerType_KeepsTheCount_SystemLeavesOutVoidedAndOtherShifts()
        {
            decimal jornada = ShiftWithASale();
            QueryParams qp = Params("JORNADA", jornada.ToString());
            // The first run builds the shift's rows per payment type. The test then sets the
            // cashier's cash count to 100 and adds a 750 cash payment to each live document, which
            // the second run must pick up without losing the count.
            CApp.bll.ExecuteSql("ACTUALIZAR_JORNADA", qp, "PDV");
            Exec("UPDATE WMS_PAGOS_X_JORNADA SET MONTO = 100 WHERE TIPO_PAGO = 3 AND JORNADA = " + jornada,
                 "INSERT INTO WMS_PAGO_DOCUMENTOS (DOCUMENTO, LINEA, TIPO_PAGO, VALOR) " +
                 "SELECT DOCUMENTO, 3, 3, 750 FROM WMS_DOCUMENTOS WHERE SITUACION = 1 AND JORNADA = " + jornada);
            CApp.bll.ExecuteSql("ACTUALIZAR_JORNADA", qp, "PDV");
            // Card shows 5000 with no count. Cash shows 19250 + 750 = 20000, with the voided 7000
            // still left out and the count of 100 kept.
            Assert.Equal("1:5000:,3:20000:100", string.Join(",", CApp.bll.getDataSet("PDV", "DsPDV.RET_V_DETALLE_PAGOS_X_JORNADA", qp).Tables[0].Rows
                .Cast<DataRow>().Where(r => Convert.ToInt32(r["TIPO_PAGO"]) == 1 || Convert.ToInt32(r["TIPO_PAGO"]) == 3)
                .Select(r => r["TIPO_PAGO"] + ":" + Convert.ToDecimal(r["SISTEMA"]).ToString("0") + ":" + (r["MONTO"] is DBNull ? "" : Convert.ToDecimal(r["MONTO"]).ToString("0")))));
            // EfectivoCaja and MontoTarjetas, taken by shift and till, give the same system
            // amounts.
            Assert.Equal(20000m, Convert.ToDecimal(CApp.bll.GetSingleValue("EfectivoCaja", Params("JORNADA", jornada.ToString(), "CAJA", Program.Caja.ToString()), "PDV")));
            Assert.Equal(5000m, Convert.ToDecimal(CApp.bll.GetSingleValue("MontoTarjetas", Params("JORNADA", jornada.ToString(), "CAJA", Program.Caja.ToString()), "PDV")));
            // For another till in the same shift, the query returns no value at all, not zero.
            Assert.True(CApp.bll.GetSingleValue("EfectivoCaja", Params("JORNADA", jornada.ToString(), "CAJA", (Program.Caja + 1).ToString()), "PDV") == null);
        }

        [Fact]
        public void CerrarJornada_ClosesThatShiftOnce()
        {
            decimal jornada = ShiftWithASale();
            // The first close changes one row. The second, by another user, changes none, so the
            // shift keeps C1CAJERO as its closer.
            Assert.Equal(1, CApp.bll.ExecuteSql("CerrarJornada", Params("JORNADA", jornada.ToString(), "USUARIO", "C1CAJERO", "ESTADO", "S"), "PDV"));
            Assert.Equal(0, CApp.bll.ExecuteSql("CerrarJornada", Params("JORNADA", jornada.ToString(), "USUARIO", "OTRO", "ESTADO", "S"), "PDV"));
            Assert.Equal("C1CAJERO", Scalar("SELECT CERRADA_POR FROM WMS_JORNADAS WHERE JORNADA = " + jornada));
            // Program.Jornada is cleared even when the close goes through the query rather than
            // the screen.
            Assert.Null(Program.Jornada);
        }

    }
}
