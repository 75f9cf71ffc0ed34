/*
 * Applies a discount to the order line focused in the main POS detail grid, either as a percentage
 * or as a fixed amount. OnLoad reads the line number and line total from the grid's focused row;
 * Modo switches the mode, and Aceptar does the saving. Aceptar turns an amount into a percentage
 * of the line total, compares it with the user's authorized percentage and, if needed, with the
 * percentage of a user who enters a password. It then checks minimum prices on the server before
 * it runs CreateDiscount, RedondearPedido and AutorizaDiscount, and refreshes the main form.
 * Aceptar relies on linea and totalLinea, so OnLoad must have run first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using RallaTor.GUI;
using RallaTor.GUI.Dialogs.MessageBoxes;
using RallaTor.GUI.FormBases;
using RallaTor.Utils;

namespace RallaTor.Tienda.Dialogs.Discounts
{
    /// <summary>
    /// Discount of the focused line of the order, by percentage [F2] or amount [F3], saved with
    /// Aceptar [Enter/F12] as the order discount is (CreateDiscount, RedondearPedido,
    /// AutorizaDiscount) but for that line. Over the cashier's authorized percentage a supervisor
    /// must grant it; a discount taking a product below its minimum price is refused. Esc closes.
    /// </summary>
    public class dlgLineDiscount : frmBase
    {
        private readonly SimpleButton btnPercent = new SimpleButton { Text = "Porcentaje [F2]", Bounds = new Rectangle(12, 70, 130, 30) };
        private readonly SimpleButton btnAmount = new SimpleButton { Text = "Monto [F3]", Bounds = new Rectangle(150, 70, 130, 30) };
        private readonly TextEdit txtValor = new TextEdit();
        private readonly LabelControl lblLinea = new LabelControl { Location = new Point(12, 12) };
        /// <summary>
        /// Chooses both how Aceptar reads the typed value and the TIPO it sends ("P" or "M").
        /// </summary>
        private bool isPercent = true;
        /// <summary>
        /// Filled from the focused grid row in OnLoad; Aceptar uses them for the percentage check
        /// and the LINEA parameter.
        /// </summary>
        private decimal linea, totalLinea;

        public dlgLineDiscount()
        {
            Name = "dlgLineDiscount";
            // Aceptar closes the dialog itself once the discount is saved, and the callback always
            // reports false.
            Dialogos.Preparar(this, "Descuento por Linea", 400, 150, delegate { Aceptar(); return false; });
            // Escape is handled in ProcessCmdKey, and Cancel buttons are wired to Close by the
            // loop below.
            CancelButton = null;
            txtValor.Properties.Mask.MaskType = MaskType.Numeric;
            txtValor.Properties.Mask.EditMask = "n2";
            btnPercent.Click += delegate { Modo(true); };
            btnAmount.Click += delegate { Modo(false); };
            Controls.AddRange(new Control[] { lblLinea, btnPercent, btnAmount });
            Dialogos.Campo(this, "Descuento:", txtValor, 112, 150);
            // The scan runs after every control has been added, so any SimpleButton already on the
            // form whose DialogResult is Cancel also closes it.
            foreach (Control c in Controls)
                if (c is SimpleButton && ((SimpleButton)c).DialogResult == DialogResult.Cancel) c.Click += delegate { Close(); };
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Every value below is read from this view's focused row, so the discount goes to
            // whichever line the cashier had selected.
            var detalle = Program.FrmMainPos.pos.ctlDetail1.bgvDetail;
            object focusedLinea = detalle.GetFocusedRowCellValue("LINEA");
            // An order with no lines, or no focused line, shows a message and closes; the return
            // skips the rest of the load.
            if (Program.FrmMainPos.DsPedido.TDA_DETALLE_PEDIDO.Count == 0 || focusedLinea == null || focusedLinea == DBNull.Value)
            {
                CApp.ShowMessage("No ha ingresado ningún producto al pedido", "Descuentos", true);
                Close();
                return;
            }
            linea = Convert.ToDecimal(focusedLinea);
            object total = detalle.GetFocusedRowCellValue("TOTAL_LINEA");
            // When TOTAL_LINEA is empty, the total is rebuilt as price times quantity, e.g. 25.00
            // × 4 = 100.00.
            totalLinea = total == null || total == DBNull.Value
                ? Convert.ToDecimal(detalle.GetFocusedRowCellValue("PRECIO_UNITARIO")) * Convert.ToDecimal(detalle.GetFocusedRowCellValue("CANTIDAD"))
                : Convert.ToDecimal(total);
            lblLinea.Text = string.Format("Línea {0}: {1}\nTotal de la línea: {2:n2}", linea, detalle.GetFocusedRowCellValue("DESCRIPCION"), totalLinea);
            // Each load starts from 0 in percentage mode.
            txtValor.EditValue = 0m;
            Modo(true);
        }

        // Its keys are taken here, before any control of it sees them.
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true marks the key as handled, so Enter does not also reach the text edit;
            // every other key goes to the base so typing still works.
            switch (keyData)
            {
                case Keys.F2: Modo(true); return true;
                case Keys.F3: Modo(false); return true;
                case Keys.F12:
                case Keys.Enter: Aceptar(); return true;
                case Keys.Escape: Close(); return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The typed number is not converted on a switch, so 10 entered as a percentage becomes an
        /// amount of 10.
        /// </summary>
        private void Modo(bool porcentaje)
        {
            isPercent = porcentaje;
            // The Simple border marks the active mode's button.
            btnPercent.ButtonStyle = porcentaje ? BorderStyles.Simple : BorderStyles.Default;
            btnAmount.ButtonStyle = porcentaje ? BorderStyles.Default : BorderStyles.Simple;
            // Focus goes back to the value so the cashier can type straight away.
            txtValor.Focus();
        }

        private void Aceptar()
        {
            decimal valor = Convert.ToDecimal(txtValor.EditValue);
            // An amount becomes a percentage of the absolute line total, e.g. 15 on a total of 60
            // gives 15 × 100 / 60 = 25%. A zero total counts as 100%.
            decimal pct = isPercent ? valor : (totalLinea == 0 ? 100 : valor * 100 / Math.Abs(totalLinea));
            // Rejects zero or negative values and anything above the whole line, e.g. an amount of
            // 80 on a total of 60 gives 133%.
            if (valor <= 0 || pct > 100)
            {
                CApp.ShowMessage("El descuento no es válido", "Descuentos", true);
                return;
            }
            // The user who authorizes starts as the cashier. It becomes the user who entered a
            // password when the cashier's limit is exceeded.
            string autoriza = CApp.usuario;
            if (pct > Autorizado(autoriza))
            {
                frmPassword password = (frmPassword)CApp.CreateForm(typeof(frmPassword), true);
                // The dialog must come back with OK, and the percentage must also fit within that
                // user's own limit.
                if (password == null || password.DialogResult != DialogResult.OK || pct > Autorizado(password.Usuario))
                {
                    CApp.ShowMessage("El descuento no puede ser mayor al descuento autorizado del usuario", "Descuentos", true);
                    return;
                }
                autoriza = password.Usuario;
            }

            // DESCUENTO is the value as typed, not the computed percentage; TIPO tells the server
            // how to read it.
            QueryParams parms = new QueryParams();
            parms.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.Order.ToString());
            parms.AddReplaceParam("DESCUENTO", valor.ToString());
            parms.AddReplaceParam("TIPO", isPercent ? "P" : "M");
            parms.AddReplaceParam("LINEA", linea.ToString());
            // The check runs before anything is written, so a refused discount leaves the order
            // unchanged; a second query lists the affected SKUs for the message.
            if (Convert.ToDecimal(CApp.bll.GetSingleValue("LinesUnderMinimumPrice", parms, "PDV")) > 0)
            {
                CApp.ShowMessage("El descuento no puede sobrepasar el costo o el precio mínimo de los productos del pedido: " +
                    Convert.ToString(CApp.bll.GetSingleValue("SkusUnderMinimumPrice", parms, "PDV")), "Descuentos", true);
                return;
            }
            // USUARIO is always the logged-in cashier, even when a supervisor approved; the
            // approver is recorded separately through AutorizaDiscount.
            parms.AddReplaceParam("USUARIO", CApp.usuario);
            parms.AddReplaceParam("ACUMULA", "0");
            CApp.bll.ExecuteSql("CreateDiscount", parms, "PDV");
            // Rounding runs after the discount is created and reuses the same parameters.
            CApp.bll.ExecuteSql("RedondearPedido", parms, "PDV");

            // AutorizaDiscount takes its own parameter set with P-prefixed names.
            QueryParams auth = new QueryParams();
            auth.AddReplaceParam("PDOCUMENTO", Program.FrmMainPos.Order.ToString());
            auth.AddReplaceParam("PUSUARIO", autoriza);
            auth.AddReplaceParam("PLINEA", linea.ToString());
            CApp.bll.ExecuteSql("AutorizaDiscount", auth, "PDV");

            // The grid is reloaded so the new discount shows before the dialog closes.
            Program.FrmMainPos.RefreshData();
            Close();
        }

        /// <summary>Discount percentage the user may give.</summary>
        private static decimal Autorizado(string usuario)
        {
            QueryParams p = new QueryParams();
            p.AddReplaceParam("USUARIO", usuario);
            // If the query yields null, Convert.ToDecimal gives 0, so any positive discount would
            // need authorization.
            return Convert.ToDecimal(CApp.bll.GetSingleValue("DescuentoAutorizado", p, "PDV"));
        }
    }
}
