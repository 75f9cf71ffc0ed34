/*
 * Applies a discount to the whole current order, either as a percentage or as a fixed amount, or
 * switches the order to cost price. On load it reads the order's totals from the shared dataset of
 * Program.FrmMainPos into the vertical grid and sets the base total and precioP that every later
 * check uses. Pressing Enter in the editor, or Accept, runs checkDiscount. It asks the data layer
 * for the user's authorized discount and for lines that would fall under minimum price, and it may
 * call getGrant, which asks for a supervisor password and re-runs checkDiscount for that
 * supervisor. Accept writes the discount, the rounding and the authorization through CApp.bll only
 * when checkDiscount returns false.
 */
using System;
using System.Windows.Forms;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Utils;

namespace RallaTor.Tienda.Dialogs.Discounts
{
    /// <summary>
    /// A form that allows the current order to be discounted by either a percentage or a fixed amount.
    /// The percentage value is a <see cref="Decimal"/> ranging from 0% to 100% <br/>
    /// The amount value (<see cref="Decimal"/>) is subtracted from the order total
    /// </summary>
    public partial class dlgDocumentDiscount : frmBase
    {
        #region attributes

        /// <summary>
        /// User name from the password dialog whose check last passed; null when no grant is
        /// active, and then the current user is recorded as the authorizer.
        /// </summary>
        private string supervisor;
        /// <summary>
        /// Amount the discount is computed on, set once in Load.
        /// </summary>
        private decimal total;
        /// <summary>
        /// True for percentage mode, false for amount mode; sent to the data layer as TIPO "P" or
        /// "M".
        /// </summary>
        private bool isPercent;
        /// <summary>
        /// Set only when the order already carries a discount and the user chooses to accumulate;
        /// sent as ACUMULA "1" or "0".
        /// </summary>
        private bool isCumulative;
        /// <summary>
        /// Undiscounted order total (TOTAL_SIN_DESC); the user's authorized percentage of it sets
        /// the lowest total allowed without a supervisor.
        /// </summary>
        private decimal precioP;
        #endregion
        /// <summary>
        /// Constructor
        /// </summary>
        public dlgDocumentDiscount()
        {
            // Runs before translation so the controls that TraducirForm receives already exist.
            InitializeComponent();
            CApp.TraducirForm(this);
        }

        private void dlgDocumentDiscount_Load(object sender, EventArgs e)
        {
            // Makes percentage the starting mode every time the dialog opens.
            btnPercent.PerformClick();

            // No document row or a null TOTAL means there are no products. Close does not stop
            // this method, so the last line still runs.
            if (Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS.Count == 0 || Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0]["TOTAL"] == DBNull.Value)
            {
                CApp.ShowMessage("No puede aplicar descuento si no ha ingresado productos", "Descuentos", true);
                Close();
            }
            else 
            {
                // Asked only when a discount already exists; otherwise isCumulative keeps its
                // default of false.
                if (Program.FrmMainPos.DsPedido.TDA_DATOS_DOCUMENTO[0].TOTAL_DESCUENTO > 0)
                {
                    this.isCumulative = CApp.ShowMessage("¿Desea acumular el descuento?", "Descuentos", true, true) == DialogResult.OK;
                }

                if (this.isCumulative)
                {                    
                    // The cumulative base adds returns and exchanges back onto the current TOTAL.
                    // For example, TOTAL 90, DEVOLUCIONES 5 and CANJES 5 give total 100, and A
                    // Pagar is 100 - 5 - 5 = 90.
                    this.precioP = Program.FrmMainPos.DsPedido.TDA_DATOS_DOCUMENTO[0].TOTAL_SIN_DESC;
                    this.total = Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].TOTAL +
                   Program.FrmMainPos.DsPedido.TDA_DATOS_DOCUMENTO[0].DEVOLUCIONES +
                    Program.FrmMainPos.DsPedido.TDA_DATOS_DOCUMENTO[0].CANJES;

                    rowSubtotal.Properties.Value = this.total;
                    rowTotal.Properties.Value = total;
                    rowDevoluciones.Properties.Value = Program.FrmMainPos.DsPedido.TDA_DATOS_DOCUMENTO[0].DEVOLUCIONES;
                    rowCanjes.Properties.Value = Program.FrmMainPos.DsPedido.TDA_DATOS_DOCUMENTO[0].CANJES;
                    rowAPagar.Properties.Value = this.total - Program.FrmMainPos.DsPedido.TDA_DATOS_DOCUMENTO[0].DEVOLUCIONES - Program.FrmMainPos.DsPedido.TDA_DATOS_DOCUMENTO[0].CANJES;
                }
                else
                {
                    // The non-cumulative base is the undiscounted total, so the new discount is
                    // figured from scratch; A Pagar shows the document's current TOTAL until a
                    // value is checked.
                    this.precioP = Program.FrmMainPos.DsPedido.TDA_DATOS_DOCUMENTO[0].TOTAL_SIN_DESC;
                    this.total = Program.FrmMainPos.DsPedido.TDA_DATOS_DOCUMENTO[0].TOTAL_SIN_DESC;
                    rowSubtotal.Properties.Value = Program.FrmMainPos.DsPedido.TDA_DATOS_DOCUMENTO[0].TOTAL_SIN_DESC;
                    rowTotal.Properties.Value = Program.FrmMainPos.DsPedido.TDA_DATOS_DOCUMENTO[0].TOTAL_SIN_DESC;
                    rowDevoluciones.Properties.Value = Program.FrmMainPos.DsPedido.TDA_DATOS_DOCUMENTO[0].DEVOLUCIONES;
                    rowCanjes.Properties.Value = Program.FrmMainPos.DsPedido.TDA_DATOS_DOCUMENTO[0].CANJES;
                    rowAPagar.Properties.Value = Program.FrmMainPos.DsPedido.TDA_DATOS_DOCUMENTO[0].TOTAL;
                }
                // Stays at zero until checkDiscount fills it.
                rowDescuento.Properties.Value = 0;
            }

            this.calcEdit1.EditValue = 0.00;
        }

        private void btnPercent_Click(object sender, EventArgs e)
        {
            // Switches the mode, highlights the chosen button and moves focus back to the editor
            // so typed or keypad input lands there.
            this.isPercent = true;
            this.btnPercent.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnPercent.Appearance.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.InactiveCaptionText);
            this.btnAmount.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.calcEdit1.Focus();
            
        }

        private void btnAmount_Click(object sender, EventArgs e)
        {
            // Same as the percentage handler, but for amount mode.
            this.isPercent = false;
            this.btnAmount.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnAmount.Appearance.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.InactiveCaptionText);
            this.btnPercent.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.calcEdit1.Focus();
        }

        private void calcEdit1_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Acts only when the count is positive; with zero it does nothing.
        /// </summary>
        private void checkMinimumPrice(decimal? linesUnderMinimumPrice, string SkusUnderMinimunPrice)
        {
            // The minimum price message resets the input to zero; the caller then stops without
            // comparing the value against the authorized limit or updating the grid.
            if (linesUnderMinimumPrice > 0 && linesUnderMinimumPrice != null)
            {
                calcEdit1.EditValue = 0.00;
                CApp.ShowMessage("El descuento no puede sobrepasar el costo o el precio mínimo de los productos del pedido: " + SkusUnderMinimunPrice, "Descuentos", true);                
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog without writing anything.
            DialogResult = DialogResult.Cancel;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // checkDiscount returns false only when the value passed every check, so saving
            // happens only in that case.
            if (!checkDiscount(Helpers.Nvl(supervisor, CApp.usuario).ToString(), calcEdit1.Value))
                SaveDiscount();
        }

        /// <summary>
        /// Runs CreateDiscount and then RedondearPedido with the same parameters, and afterwards
        /// AutorizaDiscount to record who authorized the discount.
        /// </summary>
        private void SaveDiscount() 
        {
            QueryParams parms = new QueryParams();
            parms.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.Order.ToString());
            parms.AddReplaceParam("DESCUENTO", calcEdit1.Value.ToString());
            parms.AddReplaceParam("USUARIO", CApp.usuario);
            parms.AddReplaceParam("ACUMULA", this.isCumulative ? "1" : "0");
            // LINEA is passed as the text "null", not as a database null.
            parms.AddReplaceParam("LINEA", "null");

            if (isPercent)
                parms.AddReplaceParam("TIPO", "P");
            else
                parms.AddReplaceParam("TIPO", "M");

            CApp.bll.ExecuteSql("CreateDiscount", parms, "PDV");
            CApp.bll.ExecuteSql("RedondearPedido", parms, "PDV");

            //graba la autorizacion para de descuento en las lineas de la factura            
            QueryParams paramsAuth = new QueryParams();
            paramsAuth.AddReplaceParam("PDOCUMENTO", Program.FrmMainPos.Order.ToString());
            // A supervisor stored by getGrant is recorded in place of the current user.
            if (supervisor == null)
                paramsAuth.AddReplaceParam("PUSUARIO", CApp.usuario);
            else
                paramsAuth.AddReplaceParam("PUSUARIO", supervisor);
            paramsAuth.AddReplaceParam("PLINEA", "null");
            CApp.bll.ExecuteSql("AutorizaDiscount", paramsAuth, "PDV");

            // reload DataGrids in TreeLists 
            Program.FrmMainPos.RefreshData();
            // Set after RefreshData, so the main form already shows the new totals when the dialog
            // closes.
            this.DialogResult = DialogResult.OK;
        }

        private void calcEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter only previews: it checks the value for the current user and updates the
                // grid. Its result is ignored and nothing is saved.
                checkDiscount(CApp.usuario, ((DevExpress.XtraEditors.CalcEdit)sender).Value);
            }
        }

        /// <summary>
        /// Returns true when the value was rejected or the check stopped, and false when it was
        /// accepted and the grid was updated. For example, precioP 200 with an authorized 10 gives
        /// minPrice 180; 15% of a 200 base gives 170, which is below 180, so a supervisor is
        /// needed.
        /// </summary>
        private bool checkDiscount(string pUsuario, decimal pValue)
        {
            decimal discount = 0;
            decimal linesUnderMinimumPrice = 0;
            string SkusUnderMinimunPrice = "";

            QueryParams parms = new QueryParams();
            parms.AddReplaceParam("USUARIO", pUsuario);
            discount = Convert.ToDecimal(CApp.bll.GetSingleValue("DescuentoAutorizado", parms, "PDV"));
            decimal minPrice = this.precioP - (this.precioP * discount / 100);
            // The parameters are reused, so they are cleared first and USUARIO is not sent with
            // the document queries.
            parms.Clear();
            parms.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.Order.ToString());
            decimal newTotal;
            if (isPercent)
            {
                parms.AddReplaceParam("DESCUENTO", calcEdit1.Value.ToString());
                parms.AddReplaceParam("TIPO", "P");
                parms.AddReplaceParam("LINEA", "null");
                // Counts order lines that this discount would push under their minimum price; the
                // SKU list is fetched only when that count is positive.
                linesUnderMinimumPrice = Convert.ToDecimal(CApp.bll.GetSingleValue("LinesUnderMinimumPrice", parms, "PDV"));

                if (linesUnderMinimumPrice > 0)
                {
                    SkusUnderMinimunPrice = Convert.ToString(CApp.bll.GetSingleValue("SkusUnderMinimumPrice", parms, "PDV"));
                }
                else
                {
                    SkusUnderMinimunPrice = "";
                }

                checkMinimumPrice(linesUnderMinimumPrice, SkusUnderMinimunPrice);
                // Stops before the authorized-limit check and leaves the grid unchanged.
                if (linesUnderMinimumPrice > 0) return true;

                newTotal = total - (total * pValue / 100);
                if (newTotal < minPrice)
                {
                    // If the supervisor passes, getGrant returns false and the grid is updated
                    // below; if the dialog is cancelled, the editor is set to the user's
                    // authorized percentage.
                    if (getGrant(discount)) return true;
                }
                // With a base of 200 and 15%, Descuento becomes 30, Total 170, and A Pagar 170
                // minus returns and exchanges.
                rowDescuento.Properties.Value = total * calcEdit1.Value / 100;
                rowTotal.Properties.Value = total - (total * calcEdit1.Value / 100);
                rowAPagar.Properties.Value = Convert.ToDecimal(rowTotal.Properties.Value) - Convert.ToDecimal(rowDevoluciones.Properties.Value) - Convert.ToDecimal(rowCanjes.Properties.Value);
            }
            else
            {
                parms.AddReplaceParam("DESCUENTO", calcEdit1.Value.ToString());
                parms.AddReplaceParam("TIPO", "M");
                parms.AddReplaceParam("LINEA", "null");
                linesUnderMinimumPrice = Convert.ToDecimal(CApp.bll.GetSingleValue("LinesUnderMinimumPrice", parms, "PDV"));

                if (linesUnderMinimumPrice > 0)
                {
                    SkusUnderMinimunPrice = Convert.ToString(CApp.bll.GetSingleValue("SkusUnderMinimumPrice", parms, "PDV"));
                }
                else
                {
                    SkusUnderMinimunPrice = "";
                }
                checkMinimumPrice(linesUnderMinimumPrice, SkusUnderMinimunPrice);
                if (linesUnderMinimumPrice > 0) return true;

                // In amount mode a cancelled grant resets the editor to the authorized amount, for
                // example 200 × 10 / 100 = 20.
                newTotal = total - pValue;
                if (newTotal < minPrice)
                {
                    if (getGrant(total * discount / 100)) return true;
                }
                rowDescuento.Properties.Value = calcEdit1.Value;
                rowTotal.Properties.Value = total - calcEdit1.Value;
                rowAPagar.Properties.Value = Convert.ToDecimal(rowTotal.Properties.Value) - Convert.ToDecimal(rowDevoluciones.Properties.Value) - Convert.ToDecimal(rowCanjes.Properties.Value);
            }            
            // Moves focus to Accept so the checked value can be saved next.
            btnAceptar.Focus();
            return false;
        }

        /// <summary>
        /// Returns true to stop the caller and false when the supervisor's own check passed; a null
        /// form also returns true.
        /// </summary>
        private bool getGrant(decimal cancelValue)
        {
            //Permission supervisor request
            frmBase password = (frmBase)CApp.CreateForm(typeof(RallaTor.GUI.Dialogs.MessageBoxes.frmPassword), true);
            if (password != null)
            {
                // On cancel, the editor is set back to the authorized limit and any earlier grant
                // is dropped.
                if (((Form)password).DialogResult == DialogResult.Cancel)
                {
                    supervisor = null;
                    calcEdit1.Value = cancelValue;
                    CApp.ShowMessage("El descuento no puede ser mayor al descuento autorizado del usuario", "Descuentos", true);
                    return true;
                }
                else
                {
                    // Re-runs the full check under the supervisor's limit; if that limit is also
                    // exceeded, it opens another password request.
                    if (!checkDiscount(((RallaTor.GUI.Dialogs.MessageBoxes.frmPassword)password).Usuario, calcEdit1.Value))
                    {
                        supervisor = ((RallaTor.GUI.Dialogs.MessageBoxes.frmPassword)password).Usuario;
                        btnAceptar.Focus();
                        return false;
                    }
                    else
                    {
                        supervisor = null;
                        return true;
                    }
                }
            }
            return true;
        }

        private void dlgDocumentDiscount_KeyDown(object sender, KeyEventArgs e)
        {
            // The form receives these keys first because KeyPreview is on; the handlers are called
            // with null arguments, which none of them reads.
            switch(e.KeyCode)
            {
                case Keys.F2:
                    this.btnPercent_Click(null, null);
                    break;
                case Keys.F3:
                    this.btnAmount_Click(null, null);
                    break;
                case Keys.F12:
                    this.btnAceptar_Click(null, null);
                    break;
                case Keys.F4:
                    this.btn_pcosto_Click(null, null);
                    break;
                case Keys.Escape:
                    this.btnCancelar_Click(null, null);
                    break;
            }
        }

        private void vGridControl1_RecordCellStyle(object sender, DevExpress.XtraVerticalGrid.Events.GetCustomRowCellStyleEventArgs e)
        {
            
                // Maps each call to a row by counting and wraps at the six rows, so positions 1, 3
                // and 4 (Descuento, Devoluciones, Canjes) are painted red. This holds only while
                // calls arrive once per row in grid order.
                if (ridx == 6) ridx = 0;

                if (ridx == 1 || ridx == 3 || ridx == 4)
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                }

                ridx++;
            
        }

        private void btn_pcosto_Click(object sender, EventArgs e)
        {            
            // primero que todo, grabar el tipo de descuento por precio costo


            string usuario = CApp.usuario.ToString();
            string doc = Program.FrmMainPos.Order.ToString();
            // Only when access is granted does it apply cost price to the document, refresh the
            // main form and then log the user and document with RegModUser; the dialog stays open
            // afterwards.
            bool valida = CApp.ValidateAccess("HabilitarPrecioCosto", "Permite facturar a precio costo");
            if (valida == true)
            {
                QueryParams parms = new QueryParams();
                parms.AddReplaceParam("DOCUMENTO", doc);
                CApp.bll.ExecuteSql("Aplicar_precio_costo", parms, "PDV");
                Program.FrmMainPos.RefreshData();

                QueryParams parms2 = new QueryParams();
                parms2.AddReplaceParam("USUARIO", usuario);
                parms2.AddReplaceParam("DOCUMENTO", doc);
                CApp.bll.ExecuteSql("RegModUser", parms2, "PDV");
            }
        }
    }
}
