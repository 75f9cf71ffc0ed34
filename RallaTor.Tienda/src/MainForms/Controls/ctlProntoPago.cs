/*
 * Records an early-payment discount as a payment line on the receipt of the hosting payments form.
 * The amount is typed into a vertical grid. Pressing Enter sends it to AgregarPago, which rejects
 * amounts of zero or less, lets BeforePayWithPP subscribers veto, applies Rate and hands the
 * values to Pagar. Pagar asks the parent form for approval and then appends one
 * WMS_PAGO_DOCUMENTOS row. The host sets the public Rate, OriginalValue and Currency fields before
 * the amount is entered, and PayWithPP fires only when a row was actually added.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RallaTor.Utils;
using RallaTor.GUI;

namespace RallaTor.Tienda.MainForms.Controls
{
    public class ctlProntoPago : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Public so the host can reach the grid; it holds one category row with the currency and
        /// amount rows.
        /// </summary>
        public DevExpress.XtraVerticalGrid.VGridControl Vgc;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit calcCash;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueMoneda;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtMonto;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catCash;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMoneda;
        public DevExpress.XtraVerticalGrid.Rows.EditorRow rowMONTO;
        private RallaTor.Model.PDV.DsGeneral dsGeneral1;
        private RallaTor.Model.PDV.DsPDV dsTienda1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtConstancia;
        public event System.ComponentModel.CancelEventHandler BeforePayWithPP;
        public event EventHandler PayWithPP;

        /// <summary>
        /// Multiplier applied to the typed amount before capping and recording; the default of 1
        /// leaves the amount unchanged.
        /// </summary>
        public decimal  Rate = 1;
        /// <summary>
        /// Set by the host; Pagar receives it only through the capped value computed in
        /// AgregarPago.
        /// </summary>
        public decimal? OriginalValue;

        /// <summary>
        /// Copied into MONEDA by Pagar when not null.
        /// </summary>
        public decimal? Currency;

        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Código generado por el Diseñador de componentes

        private void InitializeComponent()
        {
            this.Vgc = new DevExpress.XtraVerticalGrid.VGridControl();
            this.calcCash = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.lueMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.dsTienda1 = new RallaTor.Model.PDV.DsPDV();
            this.txtMonto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtConstancia = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.catCash = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowMoneda = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMONTO = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.dsGeneral1 = new RallaTor.Model.PDV.DsGeneral();
            ((System.ComponentModel.ISupportInitialize)(this.Vgc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTienda1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConstancia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGeneral1)).BeginInit();
            this.SuspendLayout();
            // 
            // Vgc
            // 
            this.Vgc.Appearance.BandBorder.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.BandBorder.Options.UseFont = true;
            this.Vgc.Appearance.Category.Font = new System.Drawing.Font("Arial", 20.25F);
            this.Vgc.Appearance.Category.Options.UseFont = true;
            this.Vgc.Appearance.CategoryExpandButton.Font = new System.Drawing.Font("Arial", 20.25F);
            this.Vgc.Appearance.CategoryExpandButton.Options.UseFont = true;
            this.Vgc.Appearance.DisabledRecordValue.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.DisabledRecordValue.Options.UseFont = true;
            this.Vgc.Appearance.DisabledRow.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.DisabledRow.Options.UseFont = true;
            this.Vgc.Appearance.Empty.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.Empty.Options.UseFont = true;
            this.Vgc.Appearance.ExpandButton.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.ExpandButton.Options.UseFont = true;
            this.Vgc.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.FocusedCell.Options.UseFont = true;
            this.Vgc.Appearance.FocusedRecord.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.FocusedRecord.Options.UseFont = true;
            this.Vgc.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.FocusedRow.Options.UseFont = true;
            this.Vgc.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.HideSelectionRow.Options.UseFont = true;
            this.Vgc.Appearance.HorzLine.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.HorzLine.Options.UseFont = true;
            this.Vgc.Appearance.PressedRow.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.PressedRow.Options.UseFont = true;
            this.Vgc.Appearance.RecordValue.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.RecordValue.Options.UseFont = true;
            this.Vgc.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.Vgc.Appearance.VertLine.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.VertLine.Options.UseFont = true;
            this.Vgc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Vgc.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.BandsView;
            this.Vgc.Location = new System.Drawing.Point(0, 0);
            this.Vgc.Name = "Vgc";
            this.Vgc.OptionsBehavior.UseEnterAsTab = true;
            this.Vgc.OptionsView.AutoScaleBands = true;
            this.Vgc.OptionsView.ShowButtons = false;
            this.Vgc.RepositoryItems.AddRange( new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.calcCash,
            this.lueMoneda,
            this.txtMonto,
            this.txtConstancia} );
            this.Vgc.Rows.AddRange( new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.catCash} );
            this.Vgc.Size = new System.Drawing.Size( 540, 378 );
            this.Vgc.TabIndex = 1;
            // 
            // calcCash
            // 
            this.calcCash.AutoHeight = false;
            this.calcCash.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
            this.calcCash.DisplayFormat.FormatString = "{0:n}";
            this.calcCash.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcCash.EditFormat.FormatString = "{0:n}";
            this.calcCash.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcCash.Mask.EditMask = "n2";
            this.calcCash.Mask.UseMaskAsDisplayFormat = true;
            this.calcCash.Name = "calcCash";
            this.calcCash.NullText = "0";
            this.calcCash.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lueMoneda
            // 
            this.lueMoneda.Appearance.Font = new System.Drawing.Font( "Arial", 20.25F );
            this.lueMoneda.Appearance.Options.UseFont = true;
            this.lueMoneda.AppearanceDisabled.Font = new System.Drawing.Font( "Arial", 20.25F );
            this.lueMoneda.AppearanceDisabled.Options.UseFont = true;
            this.lueMoneda.AppearanceDropDown.Font = new System.Drawing.Font( "Arial", 20.25F );
            this.lueMoneda.AppearanceDropDown.Options.UseFont = true;
            this.lueMoneda.AppearanceDropDownHeader.Font = new System.Drawing.Font( "Arial", 20.25F );
            this.lueMoneda.AppearanceDropDownHeader.Options.UseFont = true;
            this.lueMoneda.AppearanceFocused.Font = new System.Drawing.Font( "Arial", 20.25F );
            this.lueMoneda.AppearanceFocused.Options.UseFont = true;
            this.lueMoneda.AutoHeight = false;
            this.lueMoneda.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
            this.lueMoneda.Columns.AddRange( new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo( "MONEDA", "MONEDA", 138, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo( "DESCRIPCION", "Moneda", 195, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo( "FACTOR", "Tasa", 118, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None)} );
            this.lueMoneda.DataSource = this.dsTienda1.TDA_V_MONEDAS;
            this.lueMoneda.DisplayMember = "DESCRIPCION";
            this.lueMoneda.Name = "lueMoneda";
            this.lueMoneda.NullText = "";
            this.lueMoneda.ValueMember = "MONEDA";
            // 
            // dsTienda1
            // 
            this.dsTienda1.DataSetName = "DsTienda";
            this.dsTienda1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.catCash.ChildRows.AddRange( new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowMoneda,
            this.rowMONTO} );
            this.catCash.Name = "catCash";
            this.catCash.Properties.Caption = "Descuento por Pronto Pago";
            // 
            // rowMoneda
            // 
            this.rowMoneda.Name = "rowMoneda";
            this.rowMoneda.Properties.Caption = "Moneda";
            this.rowMoneda.Properties.ReadOnly = true;
            this.rowMoneda.Properties.RowEdit = this.lueMoneda;
            // 
            // rowMONTO
            // 
            this.rowMONTO.Name = "rowMONTO";
            this.rowMONTO.Properties.Caption = "Monto";
            this.rowMONTO.Properties.ReadOnly = true;
            this.rowMONTO.Properties.RowEdit = this.txtMonto;
            // 
            // dsGeneral1
            // 
            this.dsGeneral1.DataSetName = "DsGeneral";
            this.dsGeneral1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ctlProntoPago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.Vgc );
            this.Name = "ctlProntoPago";
            this.Size = new System.Drawing.Size( 540, 378 );
            ((System.ComponentModel.ISupportInitialize)(this.Vgc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTienda1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConstancia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGeneral1)).EndInit();
            this.ResumeLayout( false );

        }
        #endregion

        public ctlProntoPago()
        {
            InitializeComponent();
            // Data layer queries run only at runtime so the designer can load the control.
            if (!DesignMode)
            {
                Helpers.Merge(CApp.bll.getTypedDataSet(dsTienda1.GetType(), dsTienda1.TDA_V_MONEDAS.TableName), dsTienda1);
                // Shows the base currency from the General settings; the row is read-only, so it
                // only displays the value.
                rowMoneda.Properties.Value = CApp.bll.GetSingleValue("MonedaBase", "General");
                
            }
            // Runs in design mode too, unlike the data queries above.
            CApp.TraducirForm(this);
        }

        public void AgregarPago(object pMonto)
        {
            // A null value converts to 0 and is then rejected below; non-numeric text makes
            // Convert throw.
            decimal lMonto = Convert.ToDecimal(pMonto);
            // Zero and negative amounts are rejected.
            if (lMonto <= 0)
            {
                CApp.ShowMessage("El monto a abonar debe ser mayor a cero", "Descuento por Pronto Pago", true);
                // Returns focus to the amount row so the user can retype it.
                Vgc.FocusedRow = rowMONTO;
            }
            else
            {
                System.ComponentModel.CancelEventArgs lce = new System.ComponentModel.CancelEventArgs();
                // Subscribers can veto the payment by setting Cancel; no row is added then.
                if (BeforePayWithPP != null)
                    BeforePayWithPP(null, lce);
                if (lce.Cancel)
                    return;

                // Caps the recorded value at the amount owed; the paid amount stays uncapped.
                // Example: 100 typed at rate 7.5 is 750 paid; if 600 is owed, VALOR is 600 and
                // PAGADO 750. With no OriginalValue there is no cap.
                decimal lValue = OriginalValue != null && OriginalValue < (lMonto * Rate) ? OriginalValue.Value : (lMonto * Rate);
                decimal lPay = lMonto * Rate;
                Forms.frmPayments lParent = (Forms.frmPayments)FindForm();
                // Counting rows first lets the check below tell whether Pagar added a row or
                // beforePay aborted it.
                int filasPrevias = lParent.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count;
                Pagar(lValue, lPay, Rate, Currency, lMonto);
                if (PayWithPP != null && lParent.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count > filasPrevias)
                    PayWithPP(lPay, null);
            }
        }

        public void Pagar(decimal pValue, decimal pPay, decimal pRate, decimal? pCurrency, decimal pCurrencyValue)
        {

            // The direct cast throws if the control is not hosted in frmPayments, and FindForm
            // returns null before the control is placed on a form.
            Forms.frmPayments lParent = (Forms.frmPayments)FindForm();

            // A result of -1 from the parent form aborts the payment before any row is built.
            decimal lResult = lParent.beforePay(pValue);
            if (lResult == -1)
                return;

            RallaTor.Model.PDV.DsPDV.WMS_PAGO_DOCUMENTOSRow lRow = lParent.DsRecibo.WMS_PAGO_DOCUMENTOS.NewWMS_PAGO_DOCUMENTOSRow();
            // Assumes the receipt already holds at least one document row; index 0 throws
            // otherwise.
            lRow.DOCUMENTO = lParent.DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO;

            // Fixed payment type for every row created by this control.
            lRow.TIPO_PAGO = 8;
            QueryParams lParams = new QueryParams();
            lParams.AddReplaceParam("DOCUMENTO", lParent.DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
            // The next line number from the data layer only counts saved lines, so unsaved rows
            // already in the receipt table are added to keep numbers distinct within this receipt.
            lRow.LINEA = Convert.ToDecimal(CApp.bll.GetSingleValue("SiguienteLineaPago", lParams, "PDV")) +
                lParent.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count;
            lRow.VALOR = pValue;
            lRow.PAGADO = pPay;
            lRow.TASA_CAMBIO = pRate;
            // MONEDA is left unset when no currency was supplied.
            if (pCurrency != null)
            {
                lRow.MONEDA = pCurrency.Value;
            }

            lRow.VALOR_MONEDA = pCurrencyValue;
            // Local time of the moment the row is built, not of any saved document.
            lRow.FECHA = DateTime.Now;

            lParent.DsRecibo.WMS_PAGO_DOCUMENTOS.AddWMS_PAGO_DOCUMENTOSRow(lRow);
            // Set only after the row is added, so an abort from beforePay leaves the flag
            // untouched.
            lParent.prontoPagoEfectuado = true;

        }


        private void txtMonto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter sends the editor's current value straight to AgregarPago, so validation
                // and payment happen on each Enter press.
                AgregarPago(((DevExpress.XtraEditors.TextEdit)sender).EditValue);
            }
        }

    }
}
