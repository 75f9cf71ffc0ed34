/*
 * Exercises discounts twice. First through the sale screen, where timers answer the F5 and Alt+F5
 * dialogs and the supervisor password while the screen's own key handler waits. Then through the
 * PDV queries, on orders that Order builds straight in the tables: CreateDiscount,
 * RedondearPedido, the minimum-price checks, DescuentoAutorizado, AutorizaDiscount and
 * Aplicar_precio_costo. The static constructor creates the users and products once, and each test
 * instance closes the cashier's shifts and opens a new one. Discounts reads back each line's
 * DESCUENTO, so shared amounts can be compared to the cent.
 */
using System;
using System.Collections.Generic;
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
using RallaTor.Tienda.Dialogs.Discounts;
using RallaTor.Tienda.MainForms;
using RallaTor.Utils;
using Xunit;

namespace RallaTor.Tests.Tienda
{
    // Discounts of the sale screen: the whole order (F5, dlgDocumentDiscount) and a line (Alt+F5, dlgLineDiscount)
    // through the POS's own code, then the PDV queries they rest on. Its own cashier (may give 10 %), supervisor
    // (50 %) and products with cost and minimum price.
    public class DescuentosTests : ScreenTest
    {
        /// <summary>
        /// Removes and recreates three users with authorized discounts of 10, 50 and none, and
        /// products 97301 to 97305, so reruns start from the same limits and prices.
        /// </summary>
        static DescuentosTests()
        {
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID IN ('D1CAJERO', 'D1SUPER')",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'D1CAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO IN ('D1CAJERO', 'D1SUPER', 'D1SINLIM')",
                 "DELETE FROM WMS_SKUS WHERE SKU BETWEEN 97301 AND 97305",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, PASSWORD, VENDEDOR, DESCUENTO_AUTORIZADO) VALUES " +
                 "('D1CAJERO', 'Cajero D1', 'd1caj', 'X', 10), ('D1SUPER', 'Supervisor D1', 'd1sup', NULL, 50), ('D1SINLIM', 'Sin limite', 'd1sin', NULL, NULL)",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('D1CAJERO', 'D1CAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_MainPOS', 'D1CAJA'), ('TDA_Payments', 'D1CAJA'), " +
                 "('TDA_DocumentDiscount', 'D1CAJA'), ('TDA_LineDiscount', 'D1CAJA')",
                 // cost 2700 / minimum price 6000 / cost 100 / priced in currency 97, with a minimum of 2 of it / minimum price 960
                 "INSERT INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, MONEDA_PRECIO_BASE, PRECIO_BASE, COSTO_PROMEDIO, PRECIO_MINIMO) VALUES " +
                 "(97301, 'D1MART', 'Martillo D1', 1, 4500, 2700, NULL), (97302, 'D1DEST', 'Destornilladores D1', 1, 6900, NULL, 6000), " +
                 "(97303, 'D1FOCO', 'Foco D1', 1, 1250, 100, NULL), (97304, 'D1CAJA', 'Caja D1', 97, 10, NULL, 2), (97305, 'D1TAZA', 'Taza D1', 1, 1000, NULL, 960)");
        }

        public DescuentosTests() : base("D1CAJERO")
        {
            // an open shift, so the sale screen asks for none
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'D1CAJERO'");
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "D1CAJERO", "MONTO", "0", "CAJA", Program.Caja.ToString()), "PDV");
        }

        static object Field(object o, string name) { return o.GetType().GetField(name, Any).GetValue(o); }
        /// <summary>
        /// Invokes a private method by name. An exception thrown inside it reaches the test wrapped
        /// in TargetInvocationException.
        /// </summary>
        static void Call(object o, string name, params object[] args) { o.GetType().GetMethod(name, Any).Invoke(o, args); }

        // While the code under test waits on a modal form, does what act says, once, to each one of type T shown.
        static Timer Answer<T>(Action<T> act) where T : Form
        {
            Timer t = new Timer { Interval = 100 };
            List<T> done = new List<T>();
            // The tick runs on the UI thread while the modal form waits. The done list keeps a
            // form from being answered twice, and one form is handled per tick.
            t.Tick += delegate
            {
                foreach (T f in Application.OpenForms.OfType<T>().ToList())
                    if (f.Visible && !done.Contains(f)) { done.Add(f); act(f); return; }
            };
            t.Start();
            return t;
        }

        // The supervisor's password typed in frmPassword (an empty one is refused).
        static Timer Supervisor(string password, List<string> seen)
        {
            // The form's caption is recorded in seen before answering, so tests can count how
            // often the password was asked.
            return Answer<frmPassword>(p => { seen.Add(p.Text); p.textEdit1.Text = password; Call(p, "Aceptar"); });
        }

        /// <summary>
        /// Calls the screen's KeyDown handler with the key, as if pressed on the form.
        /// </summary>
        static void Key(frmMainPOS pos, Keys k) { Call(pos, "frmMainPOS_KeyDown", pos, new KeyEventArgs(k)); }

        static string[] Lines(frmMainPOS pos)
        {
            // Each line as SKU, percentage and line total with two decimals.
            return pos.DsPedido.TDA_DETALLE_PEDIDO.Cast<DsPDV.TDA_DETALLE_PEDIDORow>()
                .Select(r => r.SKU_ALTERNO + ":" + r.PCT_DESCUENTO.ToString("0") + ":" + r.TOTAL_LINEA.ToString("0.00")).ToArray();
        }

        [Fact]
        public void F5_TenPercentOffTheOrder_OverTheLimitNeedsASupervisor_AltF5_DiscountsTheFocusedLine()
        {
            frmMainPOS pos = (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false);
            CApp.MainForm = pos;  // as the login's Facturación leaves it
            try
            {
                foreach (string sku in new[] { "D1MART", "D1FOCO" })
                {
                    // A code typed and Enter in the SKU box adds a line: 4500 + 1250 = 5750.
                    pos.pos.ctlAddSkus1.txtSku.Text = sku;
                    pos.pos.ctlAddSkus1.txtSku_KeyPress(null, new KeyPressEventArgs('\r'));
                }
                Assert.Equal(5750m, pos.DsPedido.WMS_DOCUMENTOS[0].TOTAL);
                decimal documento = pos.Order;

                // F5, 15 %: over the cashier's 10 %, the supervisor's password is asked and refused; nothing is saved.
                List<string> seen = new List<string>();
                // With an empty password, the supervisor is asked once and refuses.
                using (Timer p = Supervisor("", seen))
                using (Timer t = Answer<dlgDocumentDiscount>(d =>
                {
                    ((DevExpress.XtraEditors.CalcEdit)Field(d, "calcEdit1")).Value = 15m;
                    Call(d, "dlgDocumentDiscount_KeyDown", d, new KeyEventArgs(Keys.F12));
                    // If the dialog is still open after F12, Escape closes it so the key handler
                    // can return.
                    if (d.DialogResult == DialogResult.None) Call(d, "dlgDocumentDiscount_KeyDown", d, new KeyEventArgs(Keys.Escape));
                }))
                    Key(pos, Keys.F5);
                Assert.Single(seen);
                Assert.Contains("El descuento no puede ser mayor al descuento autorizado del usuario", box.Shown);
                // MAX is null, so no line got a discount.
                Assert.True(Scalar("SELECT MAX(DESCUENTO) FROM WMS_SKUS_X_DOCUMENTO WHERE DOCUMENTO = " + documento) is DBNull);

                // F5, 10 % and F12 (Aceptar): every line 10 % off, the total drops, the cashier authorized it.
                using (Timer t = Answer<dlgDocumentDiscount>(d =>
                {
                    ((DevExpress.XtraEditors.CalcEdit)Field(d, "calcEdit1")).Value = 10m;
                    Call(d, "dlgDocumentDiscount_KeyDown", d, new KeyEventArgs(Keys.F12));
                }))
                    Key(pos, Keys.F5);
                // 10 % off each line: 4500 becomes 4050 and 1250 becomes 1125, a total of 5175.
                Assert.Equal(new[] { "D1MART:10:4050.00", "D1FOCO:10:1125.00" }, Lines(pos));
                Assert.Equal(5175m, pos.DsPedido.WMS_DOCUMENTOS[0].TOTAL);
                // The screen's total text has grouping and two decimals.
                Assert.Equal("5,175.00", pos.pos.ctlAddSkus1.Total);
                // The cashier is recorded as the one who authorized the discount.
                Assert.Equal("D1CAJERO", Scalar("SELECT MIN(AUTORIZO_DESCUENTO) FROM WMS_SKUS_X_DOCUMENTO WHERE DOCUMENTO = " + documento));

                // Alt+F5 on the bulb's line, 30 %: the supervisor grants it; only that line changes (1250 - 375).
                pos.pos.ctlDetail1.bgvDetail.FocusedRowHandle = 1;
                // Row handle 1 is the bulb's line. Messages and password prompts are reset for
                // this step.
                box.Shown.Clear();
                seen.Clear();
                using (Timer p = Supervisor("d1sup", seen))
                using (Timer t = Answer<dlgLineDiscount>(d =>
                {
                    ((DevExpress.XtraEditors.TextEdit)Field(d, "txtValor")).EditValue = 30m;
                    Call(d, "Aceptar");
                }))
                    Key(pos, Keys.Alt | Keys.F5);
                // 30 % is over the cashier's 10 % and within the supervisor's 50 %, so the
                // password is asked once and accepted.
                Assert.Single(seen);
                Assert.Empty(box.Shown);
                Assert.Empty(Application.OpenForms.OfType<dlgLineDiscount>());
                // The bulb's 10 % is replaced, not added to: 1250 × 0.70 = 875, and the total
                // becomes 4050 + 875 = 4925.
                Assert.Equal(new[] { "D1MART:10:4050.00", "D1FOCO:30:875.00" }, Lines(pos));
                Assert.Equal(4925m, pos.DsPedido.WMS_DOCUMENTOS[0].TOTAL);
                Assert.Equal("D1SUPER", Scalar("SELECT AUTORIZO_DESCUENTO FROM WMS_SKUS_X_DOCUMENTO WHERE LINEA = 2 AND DOCUMENTO = " + documento));
            }
            finally
            {
                pos.Dispose();
            }
        }

        // F5, 5 % (within the cashier's limit) that takes a line below its minimum price: the message, F12 leaves the
        // dialog open and no discount is saved.
        [Fact]
        public void F5_APercentBelowAMinimumPrice_TheCodesMessage_F12SavesNothing()
        {
            frmMainPOS pos = (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false);
            CApp.MainForm = pos;
            try
            {
                pos.pos.ctlAddSkus1.txtSku.Text = "D1TAZA";
                // One cup at 1000 with a minimum price of 960. 5 % off gives 950, below the
                // minimum.
                pos.pos.ctlAddSkus1.txtSku_KeyPress(null, new KeyPressEventArgs('\r'));
                DialogResult tras = DialogResult.OK;
                using (Timer t = Answer<dlgDocumentDiscount>(d =>
                {
                    ((DevExpress.XtraEditors.CalcEdit)Field(d, "calcEdit1")).Value = 5m;
                    Call(d, "dlgDocumentDiscount_KeyDown", d, new KeyEventArgs(Keys.F12));
                    // Captured before the Escape below, which would change it.
                    tras = d.DialogResult;
                    if (d.DialogResult == DialogResult.None) Call(d, "dlgDocumentDiscount_KeyDown", d, new KeyEventArgs(Keys.Escape));
                }))
                    Key(pos, Keys.F5);
                Assert.Equal(DialogResult.None, tras);
                // The message names each product taken below its minimum, here D1TAZA.
                Assert.Contains("El descuento no puede sobrepasar el costo o el precio mínimo de los productos del pedido: D1TAZA", box.Shown);
                Assert.True(Scalar("SELECT MAX(DESCUENTO) FROM WMS_SKUS_X_DOCUMENTO WHERE DOCUMENTO = " + pos.Order) is DBNull);
            }
            finally
            {
                pos.Dispose();
            }
        }

        // An order of its own: lines (sku, quantity, unit price[, discount]); a voided line and a return are left alone.
        static string Order(params object[][] lines)
        {
            // A new number from WMS_S_DOCUMENTO, inserted as a type P document with no other
            // column set.
            decimal documento = Convert.ToDecimal(CApp.GetSecuence("WMS_S_DOCUMENTO"));
            Exec("INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO) VALUES (" + documento + ", 'P')");
            // Lines are numbered from 1 in the order given. InvariantCulture keeps a dot as the
            // decimal sign in the SQL, and a line with no fourth item gets DESCUENTO NULL.
            for (int i = 0; i < lines.Length; i++)
                Exec(string.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "INSERT INTO WMS_SKUS_X_DOCUMENTO (DOCUMENTO, LINEA, SKU, CANTIDAD, PRECIO_UNITARIO, DESCUENTO) VALUES ({0}, {1}, {2}, {3}, {4}, {5})",
                    documento, i + 1, lines[i][0], lines[i][1], lines[i][2], lines[i].Length > 3 ? lines[i][3] : "NULL"));
            return documento.ToString();
        }

        static string Discounts(string documento)
        {
            // Each line from 1 to the highest LINEA, as its DESCUENTO text. A null gives an empty
            // entry, so consecutive spaces mark lines without a discount.
            return string.Join(" ", Enumerable.Range(1, Convert.ToInt32(Scalar("SELECT MAX(LINEA) FROM WMS_SKUS_X_DOCUMENTO WHERE DOCUMENTO = " + documento)))
                .Select(l => Convert.ToString(Scalar("SELECT DESCUENTO FROM WMS_SKUS_X_DOCUMENTO WHERE LINEA = " + l + " AND DOCUMENTO = " + documento),
                                              System.Globalization.CultureInfo.InvariantCulture)));
        }

        static void Discount(string documento, string linea, string tipo, string descuento, string acumula)
        {
            QueryParams qp = Params("DOCUMENTO", documento, "LINEA", linea, "TIPO", tipo, "DESCUENTO", descuento, "ACUMULA", acumula, "USUARIO", "D1CAJERO");
            // CreateDiscount and then RedondearPedido, with the same parameters and as D1CAJERO.
            // LINEA "null" means the whole order.
            CApp.bll.ExecuteSql("CreateDiscount", qp, "PDV");
            CApp.bll.ExecuteSql("RedondearPedido", qp, "PDV");
        }

        [Fact]
        public void CreateDiscount_AnAmountIsSharedByWeight_ToTheCent_APercentAccumulates_ALineDiscountReplacesOnlyItsOwn()
        {
            // three lines of 100, a kit's component at price 0, a voided line and a return
            string doc = Order(new object[] { 97303, 1, 100 }, new object[] { 97303, 1, 100 }, new object[] { 97303, 1, 100 },
                               new object[] { 97303, 1, 0 }, new object[] { 97303, 1, 100 }, new object[] { 97303, -1, 100, 5 });
            Exec("UPDATE WMS_SKUS_X_DOCUMENTO SET FECHA_ANULACION = SYSDATE WHERE LINEA = 5 AND DOCUMENTO = " + doc);

            Discount(doc, "null", "M", "100", "0");
            Assert.Equal("33.33 33.33 33.34   5.00", Discounts(doc));

            // 10 % on what is left: 33.33 + 6.667
            Discount(doc, "null", "P", "10", "1");
            // On the third line, 33.34 + 6.666 rounds to 40.01.
            Assert.Equal("40.00 40.00 40.01   5.00", Discounts(doc));

            // not accumulated: the order's discount replaces the earlier one
            Discount(doc, "null", "P", "5", "0");
            Assert.Equal("5.00 5.00 5.00   5.00", Discounts(doc));

            Discount(doc, "2", "M", "12.5", "0");
            Assert.Equal("5.00 12.50 5.00   5.00", Discounts(doc));

            // more than the line is worth: it comes to nothing, not below
            Discount(doc, "3", "M", "150", "0");
            // 150 on a line worth 100 is held at 100.
            Assert.Equal("5.00 12.50 100.00   5.00", Discounts(doc));
        }

        [Fact]
        public void UnderMinimumPrice_TheLinesADiscountWouldTakeBelowCostOrMinimumPrice()
        {
            // 4500 at cost 2700; 6900 with a minimum of 6000; 2 x 1250 at cost 100; 10 units of currency 97 (5100) with a
            // minimum of 2 (1020 in the base currency)
            Exec("INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) SELECT 'MOBA', '1' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM CG_PARAMETERS WHERE PARAMETER = 'MOBA')",
                 "DELETE FROM PAR_EQUIVALENCIAS WHERE TIPO_UNIDAD = 'M' AND UNIDAD_ORIGEN = '97'",
                 "INSERT INTO PAR_EQUIVALENCIAS (TIPO_UNIDAD, UNIDAD_ORIGEN, UNIDAD_DESTINO, FACTOR) SELECT 'M', '97', VALUE, 510 FROM CG_PARAMETERS WHERE PARAMETER = 'MOBA'");
            // The order totals 4500 + 6900 + 2500 + 5100 = 19000. MOBA is made sure to exist, and
            // currency 97 converts to it at 510, so the box's minimum of 2 is 1020.
            string doc = Order(new object[] { 97301, 1, 4500 }, new object[] { 97302, 1, 6900 }, new object[] { 97303, 2, 1250 }, new object[] { 97304, 1, 5100 });
            // For a line, or "null" for the whole order, a type and an amount, returns how many
            // lines fall below cost or minimum price and their SKUs, joined with commas.
            Func<string, string, string, Tuple<int, string>> under = (linea, tipo, descuento) =>
            {
                QueryParams qp = Params("DOCUMENTO", doc, "LINEA", linea, "TIPO", tipo, "DESCUENTO", descuento);
                return Tuple.Create(Convert.ToInt32(CApp.bll.GetSingleValue("LinesUnderMinimumPrice", qp, "PDV")),
                                    Convert.ToString(CApp.bll.GetSingleValue("SkusUnderMinimumPrice", qp, "PDV")));
            };
            Assert.Equal(Tuple.Create(0, ""), under("null", "P", "13"));         // 6900 * 0.87 = 6003
            Assert.Equal(Tuple.Create(1, "D1DEST"), under("null", "P", "14"));   // 5934
            // 40.1 % leaves the hammer at 4500 × 0.599 = 2695.5, under its cost of 2700.
            Assert.Equal(Tuple.Create(2, "D1MART, D1DEST"), under("null", "P", "40.1"));
            // 80.1 % leaves the box at 5100 × 0.199 = 1014.9, under 1020. The bulbs' 2500 becomes
            // 497.5, still over their cost of 200.
            Assert.Equal(Tuple.Create(3, "D1MART, D1DEST, D1CAJA"), under("null", "P", "80.1"));
            // an amount shared by weight: 1900 of 19000 is 10 % of each line
            Assert.Equal(Tuple.Create(0, ""), under("null", "M", "1900"));
            // 2660 of 19000 is 14 %, which again takes D1DEST to 5934.
            Assert.Equal(Tuple.Create(1, "D1DEST"), under("null", "M", "2660"));
            // one line: the whole amount on it
            Assert.Equal(Tuple.Create(0, ""), under("1", "M", "1800"));
            // 4500 − 1800 equals the cost of 2700 and passes; one cent more is under.
            Assert.Equal(Tuple.Create(1, "D1MART"), under("1", "M", "1800.01"));
            Assert.Equal(Tuple.Create(0, ""), under("3", "P", "92"));          // 2 x 100 left, the cost
            // 92 % leaves 200, which is 2 × 100; 92.1 % leaves 197.5.
            Assert.Equal(Tuple.Create(1, "D1FOCO"), under("3", "P", "92.1"));
        }

        [Fact]
        public void DescuentoAutorizado_TheUsersPercentage_NoneIsZero()
        {
            Assert.Equal(50m, Convert.ToDecimal(CApp.bll.GetSingleValue("DescuentoAutorizado", Params("USUARIO", "D1SUPER"), "PDV")));
            // A null limit and an unknown user both give 0.
            Assert.Equal(0m, Convert.ToDecimal(CApp.bll.GetSingleValue("DescuentoAutorizado", Params("USUARIO", "D1SINLIM"), "PDV")));
            Assert.Equal(0m, Convert.ToDecimal(CApp.bll.GetSingleValue("DescuentoAutorizado", Params("USUARIO", "D1NADIE"), "PDV")));
        }

        [Fact]
        public void AutorizaDiscount_MarksTheDiscountedLines_PrecioCosto_BillsAtTheLinesOrTheProductsCost()
        {
            string doc = Order(new object[] { 97301, 1, 4500, 450 }, new object[] { 97302, 1, 6900 }, new object[] { 97303, 2, 1250, 10 });
            CApp.bll.ExecuteSql("AutorizaDiscount", Params("PDOCUMENTO", doc, "PUSUARIO", "D1SUPER", "PLINEA", "null"), "PDV");
            CApp.bll.ExecuteSql("AutorizaDiscount", Params("PDOCUMENTO", doc, "PUSUARIO", "D1CAJERO", "PLINEA", "3"), "PDV");
            Func<int, string, object> col = (l, c) => Scalar("SELECT " + c + " FROM WMS_SKUS_X_DOCUMENTO WHERE LINEA = " + l + " AND DOCUMENTO = " + doc);
            Assert.Equal(new object[] { "D1SUPER", DBNull.Value, "D1CAJERO" }, new[] { 1, 2, 3 }.Select(l => col(l, "AUTORIZO_DESCUENTO")));

            // line 3 has its own cost (90); line 2's product has none
            Exec("UPDATE WMS_SKUS_X_DOCUMENTO SET COSTO_PROMEDIO = 90 WHERE LINEA = 3 AND DOCUMENTO = " + doc);
            CApp.bll.ExecuteSql("Aplicar_precio_costo", Params("DOCUMENTO", doc), "PDV");
            CApp.bll.ExecuteSql("RegModUser", Params("DOCUMENTO", doc, "USUARIO", "D1SUPER"), "PDV");
            Assert.Equal(new[] { "2700:", "6900:", "90:" },
                new[] { 1, 2, 3 }.Select(l => Convert.ToDecimal(col(l, "PRECIO_UNITARIO")).ToString("0") + ":" + col(l, "DESCUENTO")));
            Assert.Equal("D1SUPER", col(2, "MODIFICADO_POR"));
        }
    }
}
