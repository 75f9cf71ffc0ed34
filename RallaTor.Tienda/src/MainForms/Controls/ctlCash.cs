/*
 * Takes a cash payment for a payment form through a vertical grid with two rows: a currency lookup
 * and an amount editor. Leaving the lookup copies the chosen currency's factor into Rate and its
 * key into Currency, then RecalcularMonto shows OriginalValue converted into that currency.
 * Pressing Enter in the amount editor calls AgregarPago, which raises BeforePayWithCash, refuses
 * amounts that are not positive, converts the amount by Rate and passes it to Cash. Cash checks
 * with the hosting frmPayments through beforePay and appends one row to its DsRecibo payment
 * table. PayWithCash is raised afterwards, but only if that table gained a row.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RallaTor.GUI;
using RallaTor.Model.PDV;
using RallaTor.Tienda.MainForms.Forms;
using RallaTor.Utils;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

#endregion

namespace RallaTor.Tienda.MainForms.Controls
{
    /// <summary>
    /// Control de pago de efectivo
    /// </summary>
    /// <remarks>
    /// Se debe agregar el evento <see cref="PayWithCash"/> cuando este control se realiza el pago.
    /// Se puede cancelar el evento desde el key y el click de aceptar con el evento <see cref="BeforePayWithCash"/> 
    /// </remarks>
    public class ctlCash : UserControl
    {
        #region Constructor + inits

        public ctlCash()
        {
            InitializeComponent();

            if (!DesignMode)
            {
                // Loads the currency list and sets the base currency only at run time, because the
                // designer has no application backend.
                Helpers.Merge(CApp.bll.getTypedDataSet(dsPDV1.GetType(), dsPDV1.TDA_V_MONEDAS.TableName), dsPDV1);
                rowMoneda.Properties.Value = CApp.bll.GetSingleValue("MonedaBase", "General");
            }

            // Runs after InitializeComponent so the grid rows and captions it works on already
            // exist.
            CApp.TraducirForm(this);
        }
        #endregion

        #region Campos
        /// <summary>
        /// Multiplies an amount in the chosen currency to give the document currency. It stays 1
        /// until a currency lookup is left.
        /// </summary>
        public decimal Rate = 1;
        #endregion

        #region Eventos

        /// <summary>
        /// Evento generado cuando se hace click en el botón aceptar del pago
        /// </summary>
        public event CancelEventHandler BeforePayWithCash;
        /// <summary>
        /// Evento generado después del pago
        /// </summary>
        public event EventHandler PayWithCash;
        #endregion

        #region Eventos

        /// <summary>
        /// Disposes the designer container only on explicit disposal; when disposing is false,
        /// managed components are not touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catCash;
        /// <summary>
        /// Public, like rowMONTO, so code outside this control can reach the grid and the amount
        /// row.
        /// </summary>
        public DevExpress.XtraVerticalGrid.VGridControl Vgc;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit calcCash;
        public DevExpress.XtraVerticalGrid.Rows.EditorRow rowMONTO;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMoneda;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueMoneda;
        private DsPDV dsPDV1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtMonto;

        /// <summary>
        /// Builds a category holding the currency row, edited by lueMoneda, and the amount row,
        /// edited by txtMonto with an n2 numeric mask. lueMoneda is bound to dsPDV1.TDA_V_MONEDAS,
        /// stores MONEDA, shows DESCRIPCION and carries the FACTOR column that lueMoneda_Leave
        /// reads. This method also wires the key, focus and lookup handlers below.
        /// </summary>
        private void InitializeComponent()
        {
            this.Vgc = new DevExpress.XtraVerticalGrid.VGridControl();
            this.calcCash = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.lueMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.dsPDV1 = new DsPDV();
            this.txtMonto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.catCash = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowMoneda = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMONTO = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.Vgc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPDV1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonto)).BeginInit();
            this.SuspendLayout();
            // 
            // Vgc
            // 
            this.Vgc.Appearance.BandBorder.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Vgc.Appearance.BandBorder.Options.UseFont = true;
            this.Vgc.Appearance.Category.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Vgc.Appearance.Category.Options.UseFont = true;
            this.Vgc.Appearance.CategoryExpandButton.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Vgc.Appearance.CategoryExpandButton.Options.UseFont = true;
            this.Vgc.Appearance.DisabledRecordValue.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Vgc.Appearance.DisabledRecordValue.Options.UseFont = true;
            this.Vgc.Appearance.DisabledRow.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Vgc.Appearance.DisabledRow.Options.UseFont = true;
            this.Vgc.Appearance.Empty.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Vgc.Appearance.Empty.Options.UseFont = true;
            this.Vgc.Appearance.ExpandButton.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Vgc.Appearance.ExpandButton.Options.UseFont = true;
            this.Vgc.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Vgc.Appearance.FocusedCell.Options.UseFont = true;
            this.Vgc.Appearance.FocusedRecord.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Vgc.Appearance.FocusedRecord.Options.UseFont = true;
            this.Vgc.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Vgc.Appearance.FocusedRow.Options.UseFont = true;
            this.Vgc.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Vgc.Appearance.HideSelectionRow.Options.UseFont = true;
            this.Vgc.Appearance.HorzLine.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Vgc.Appearance.HorzLine.Options.UseFont = true;
            this.Vgc.Appearance.PressedRow.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Vgc.Appearance.PressedRow.Options.UseFont = true;
            this.Vgc.Appearance.RecordValue.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Vgc.Appearance.RecordValue.Options.UseFont = true;
            this.Vgc.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Vgc.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.Vgc.Appearance.VertLine.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Vgc.Appearance.VertLine.Options.UseFont = true;
            this.Vgc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Vgc.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.BandsView;
            this.Vgc.Location = new System.Drawing.Point(0, 0);
            this.Vgc.Name = "Vgc";
            this.Vgc.OptionsView.AutoScaleBands = true;
            this.Vgc.OptionsView.ShowButtons = false;
            this.Vgc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.calcCash,
            this.lueMoneda,
            this.txtMonto});
            this.Vgc.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.catCash});
            this.Vgc.Size = new System.Drawing.Size(472, 286);
            this.Vgc.TabIndex = 0;
            this.Vgc.Click += new System.EventHandler(this.Vgc_Click);
            this.Vgc.FocusedRecordCellChanged += new DevExpress.XtraVerticalGrid.Events.IndexChangedEventHandler(this.Vgc_FocusedRecordCellChanged);
            // 
            // calcCash
            // 
            this.calcCash.AutoHeight = false;
            this.calcCash.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcCash.DisplayFormat.FormatString = "{0:n}";
            this.calcCash.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcCash.EditFormat.FormatString = "{0:n}";
            this.calcCash.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcCash.Mask.EditMask = "n2";
            this.calcCash.Mask.UseMaskAsDisplayFormat = true;
            this.calcCash.Name = "calcCash";
            this.calcCash.NullText = "0";
            this.calcCash.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.calcCash.KeyDown += new System.Windows.Forms.KeyEventHandler(this.calcCash_KeyDown);
            this.calcCash.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.calcCash_ButtonClick);
            // 
            // lueMoneda
            // 
            this.lueMoneda.Appearance.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lueMoneda.Appearance.Options.UseFont = true;
            this.lueMoneda.AppearanceDisabled.Font = new System.Drawing.Font("Arial", 20.25F);
            this.lueMoneda.AppearanceDisabled.Options.UseFont = true;
            this.lueMoneda.AppearanceDropDown.Font = new System.Drawing.Font("Arial", 20.25F);
            this.lueMoneda.AppearanceDropDown.Options.UseFont = true;
            this.lueMoneda.AppearanceDropDownHeader.Font = new System.Drawing.Font("Arial", 20.25F);
            this.lueMoneda.AppearanceDropDownHeader.Options.UseFont = true;
            this.lueMoneda.AppearanceFocused.Font = new System.Drawing.Font("Arial", 20.25F);
            this.lueMoneda.AppearanceFocused.Options.UseFont = true;
            this.lueMoneda.AutoHeight = false;
            this.lueMoneda.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueMoneda.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.lueMoneda.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MONEDA", "MONEDA", 138, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DESCRIPCION", "Moneda", 195, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FACTOR", "Tasa", 118, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Far)});
            this.lueMoneda.DataSource = this.dsPDV1.TDA_V_MONEDAS;
            this.lueMoneda.DisplayMember = "DESCRIPCION";
            this.lueMoneda.HideSelection = false;
            this.lueMoneda.ImmediatePopup = true;
            this.lueMoneda.Name = "lueMoneda";
            this.lueMoneda.NullText = "";
            this.lueMoneda.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.lueMoneda.ValueMember = "MONEDA";
            this.lueMoneda.EditValueChanged += new System.EventHandler(this.lueMoneda_EditValueChanged);
            this.lueMoneda.Popup += new System.EventHandler(this.lueMoneda_Popup);
            this.lueMoneda.Leave += new System.EventHandler(this.lueMoneda_Leave);
            this.lueMoneda.Enter += new System.EventHandler(this.lueMoneda_Enter);
            // 
            // dsPDV1
            // 
            this.dsPDV1.DataSetName = "DsPDV";
            this.dsPDV1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtMonto
            // 
            this.txtMonto.AutoHeight = false;
            this.txtMonto.Mask.EditMask = "n2";
            this.txtMonto.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonto.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonto.Name = "txtMonto";
            this.txtMonto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMonto_KeyDown);
            // 
            // catCash
            // 
            this.catCash.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowMoneda,
            this.rowMONTO});
            this.catCash.Name = "catCash";
            this.catCash.Properties.Caption = "Efectivo";
            // 
            // rowMoneda
            // 
            this.rowMoneda.Name = "rowMoneda";
            this.rowMoneda.Properties.Caption = "Moneda";
            this.rowMoneda.Properties.RowEdit = this.lueMoneda;
            // 
            // rowMONTO
            // 
            this.rowMONTO.Name = "rowMONTO";
            this.rowMONTO.Properties.Caption = "Monto";
            this.rowMONTO.Properties.RowEdit = this.txtMonto;
            // 
            // ctlCash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Vgc);
            this.Name = "ctlCash";
            this.Size = new System.Drawing.Size(472, 286);
            this.Load += new System.EventHandler(this.ctlCash_Load);
            this.Enter += new System.EventHandler(this.ctlCash_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.Vgc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPDV1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonto)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region Metodos de Eventos

        private void ctlCash_Load(object sender, EventArgs e)
        {
            // Starts focus on the amount so the cashier can type and press Enter right away.
            Vgc.FocusedRow = rowMONTO;
        }

        /// <summary>
        /// Efectúa un pago
        /// </summary>
        /// <param name="sender">instancia lanzadora del evento</param>
        /// <param name="pCurrencyValue">monto en moneda del documento</param>
        public void AgregarPago(object sender, decimal pCurrencyValue)
        {
            // Listeners run before the amount is checked, so a cancel stops even the zero-amount
            // message.
            var ec = new CancelEventArgs();
            if(BeforePayWithCash != null) BeforePayWithCash.Invoke(sender, ec);
            
            if (ec.Cancel) return;

            // Zero and negative amounts are refused here.
            if (pCurrencyValue <= 0)
            {
                // The category caption is used as the message title.
                CApp.ShowMessage(CApp.TraducirPalabra(  "El monto a abonar debe ser mayor a cero"),
                                 catCash.Properties.Caption.ToString(), false);
                // Focus returns to the amount row so the cashier can retype the value.
                Vgc.FocusedRow = rowMONTO;
                return;
            }


            // Caps the value applied to the receipt at OriginalValue; the full converted amount
            // still goes to PAGADO. Example: 50 at rate 20 gives 1000; with OriginalValue 800,
            // VALOR is 800 and PAGADO is 1000. If OriginalValue is null, the comparison is false
            // and the converted amount is used.
            decimal localCurrencyValue = OriginalValue < pCurrencyValue*Rate ? OriginalValue.Value : pCurrencyValue*Rate;


            decimal Payment = pCurrencyValue*Rate;
            frmPayments pagos = (frmPayments) FindForm();
            // Counted before Cash so the check after it can tell whether a row was added.
            int filasPrevias = pagos.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count;
            // Passes the capped value, the full converted payment, the rate, the current Currency
            // field and the amount as typed in the chosen currency.
            Cash(localCurrencyValue, Payment, Rate, Currency, pCurrencyValue);
            // Raised only when Cash added a payment line, not when beforePay refused the payment.
            if (PayWithCash != null && pagos.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count > filasPrevias) PayWithCash.Invoke(sender, null);
        }
        #endregion

        private void calcCash_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Builds one payment row for the hosting form's receipt. pValue is applied to the
        /// document, pPay is what was handed over in document currency, pRate and pCurrency hold
        /// the exchange data, and pCurrencyValue is the amount in the chosen currency. Being
        /// public, it can be called without AgregarPago's zero check and events.
        /// </summary>
        public void Cash(decimal pValue, decimal pPay, decimal pRate, decimal? pCurrency, decimal pCurrencyValue)
        {
            // Requires that this control is hosted inside frmPayments; any other form makes the
            // cast throw. A result of -1 from beforePay stops the payment before any row is
            // created.
            frmPayments fp = (frmPayments) FindForm();
            if (fp.beforePay(pValue) == -1)
                return;

            #region Creación efectividad
            //Nuevo Pago 

            DsPDV.WMS_PAGO_DOCUMENTOSRow dr = fp.DsRecibo.WMS_PAGO_DOCUMENTOS.NewWMS_PAGO_DOCUMENTOSRow();
            // Uses the first document of the receipt, so WMS_DOCUMENTOS must hold at least one
            // row.
            dr.DOCUMENTO = fp.DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO;
            dr.TIPO_PAGO = 3;

            QueryParams x = new QueryParams();
            // The document number goes into the SiguienteLineaPago query as a text parameter.
            // Example: if the query returns 5 and DsRecibo already holds 2 payment rows, the new
            // LINEA is 7.
            x.AddReplaceParam("DOCUMENTO", fp.DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
            // The next line number from the query does not yet count the unsaved payment rows in
            // DsRecibo, so their count is added to avoid reusing a line number within the same
            // receipt.
            dr.LINEA = Convert.ToDecimal(CApp.bll.GetSingleValue("SiguienteLineaPago", x, "PDV")) +
                       fp.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count;
            dr.VALOR = pValue;
            dr.PAGADO = pPay;

            dr.TASA_CAMBIO = pRate;
            // When no currency has been set, MONEDA is not assigned and keeps what the new row
            // holds.
            if (pCurrency.HasValue)
                dr.MONEDA = pCurrency.Value;
            dr.VALOR_MONEDA = pCurrencyValue;

            // Stamped with the local clock when the row is built, not when it is saved.
            dr.FECHA = DateTime.Now;

            #endregion

            #region Adicion datarow a dataset

            // The row is only added to DsRecibo here; this method does not save it.
            fp.DsRecibo.WMS_PAGO_DOCUMENTOS.AddWMS_PAGO_DOCUMENTOSRow(dr);

            #endregion
        }

        private void Vgc_Click(object sender, EventArgs e)
        {
        }
        private void lueMoneda_EditValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Puts the converted OriginalValue into the amount row, writes Currency back into the
        /// currency row and opens the amount editor so the cashier can type at once.
        /// </summary>
        public void RecalcularMonto()
        {
            // Shows the remaining total in the selected currency. Example: 800 at rate 20 shows
            // 40. A Rate of zero throws here.
            rowMONTO.Properties.Value = OriginalValue == null ? null : (object)(OriginalValue.Value / Rate);
            rowMoneda.Properties.Value = Currency;
            Vgc.FocusedRow = rowMONTO;
            Vgc.ShowEditor();
        }

        private void ctlCash_Enter(object sender, EventArgs e)
        {

        }
        #region Nullables
        /// <summary>
        /// OriginalValue is in document currency. It caps VALOR in AgregarPago and, divided by
        /// Rate, fills the amount row; null removes the cap and clears the row. Currency is set
        /// from MONEDA when the lookup is left and is written to the payment row's MONEDA.
        /// </summary>
        public decimal? OriginalValue;
        public decimal? Currency;
        #endregion

        private void textEdit1_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void popupContainerControl1_Enter(object sender, EventArgs e)
        {
        }
        private void calcCash_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }
        private void lueMoneda_Closed(object sender, ClosedEventArgs e)
        {

        }

        /// <summary>
        /// Convert.ToDecimal turns a null EditValue into 0, which AgregarPago then refuses with its
        /// message.
        /// </summary>
        private void txtMonto_KeyDown(object sender, KeyEventArgs e)
        {
            // escuchando el keydown para el txt de monto
            if (e.KeyCode == Keys.Return)
                AgregarPago(sender, Convert.ToDecimal(((TextEdit) sender).EditValue));
        }

        private void lueMoneda_Popup(object sender, EventArgs e)
        {
        }

        private void Vgc_FocusedRecordCellChanged(object sender, DevExpress.XtraVerticalGrid.Events.IndexChangedEventArgs e)
        {
            // Opens the editor on every focus move so the cashier can type without clicking first.
            Vgc.ShowEditor();
        }

        private void lueMoneda_Enter(object sender, EventArgs e)
        {
            // Copies the editor's current value into the row on entry so the row and editor agree
            // before a new choice.
            LookUpEdit cmb = (LookUpEdit)sender;
            rowMoneda.Properties.Value = cmb.EditValue;
        }

        private void lueMoneda_Leave(object sender, EventArgs e)
        {
            // The rate and currency are read only when the lookup loses focus, so choosing a
            // currency does not change Rate until the cashier leaves the editor.
            if (((LookUpEdit)sender).GetColumnValue("FACTOR") == null)
                return;
            // Example: a FACTOR of 20 sets Rate to 20, so a later 50 typed in the amount row
            // becomes 1000 in document currency.
            Rate = decimal.Parse(((LookUpEdit)sender).GetColumnValue("FACTOR").ToString());
            Currency = decimal.Parse(((LookUpEdit)sender).GetColumnValue("MONEDA").ToString());
            // Called last so it uses the new Rate and Currency.
            RecalcularMonto();
        }
    }
}
