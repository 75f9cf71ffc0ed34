/*
 * Records a bank transfer as one payment line on the receipt of the hosting payments form, using a
 * vertical grid for currency, amount, bank, account, name and authorization. At construction it
 * loads bank codes, currencies and authorization media from the backend. The host sets
 * OriginalValue, the amount to collect in base currency. Picking a currency sets Rate and Currency
 * and shows OriginalValue / Rate in the amount row. Pressing Enter in the authorization row runs
 * AgregarPago: it raises BeforePayWithTransfer, validates bank, account and amount, and calls
 * Check to append a WMS_PAGO_DOCUMENTOS row. PayWithTransfer is raised only when that row count
 * grew.
 */
namespace RallaTor.Tienda.MainForms.Controls
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Container;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraVerticalGrid;
    using DevExpress.XtraVerticalGrid.Events;
    using DevExpress.XtraVerticalGrid.Rows;
    using RallaTor.GUI;
    using RallaTor.Model.PDV;
    using RallaTor.Tienda.MainForms.Forms;
    using RallaTor.Utils;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Panel that records a bank transfer as a payment line on the receipt held by the hosting
    /// frmPayments.
    /// </summary>
    public class ctlBankTransfer : UserControl
    {
        /// <summary>
        /// The grid's only top-level row; its caption is also the title of every validation message
        /// box in AgregarPago.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow1;
        /// <summary>
        /// Has no repository editor; Check copies its value into NOMBRE_CUENTA through
        /// Helpers.ObjToStr.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow1;
        private IContainer components = null;

        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBANCO;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCUENTA;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMoneda;
        /// <summary>
        /// Holds the amount in the selected currency; AgregarPago multiplies it by Rate to get
        /// base-currency values.
        /// </summary>
        public DevExpress.XtraVerticalGrid.Rows.EditorRow rowMONTO;

        private RallaTor.Model.PDV.DsPDV dsTienda1;

        /// <summary>
        /// MONEDA code of the selected currency; stays null until a currency row with a FACTOR is
        /// chosen, and then Check leaves the MONEDA column unset.
        /// </summary>
        public decimal? Currency = null;
        /// <summary>
        /// FACTOR of the selected currency; RecalcularMonto divides by it and AgregarPago
        /// multiplies by it, so the two conversions invert each other.
        /// </summary>
        public decimal Rate = 1M;
        /// <summary>
        /// Base-currency amount to collect, set from outside this control; it caps VALOR in
        /// AgregarPago and is the source of the displayed amount.
        /// </summary>
        public decimal? OriginalValue = null;
        /// <summary>
        /// BeforePayWithTransfer lets the host veto a payment before validation; PayWithTransfer
        /// reports that a line was added. Both are raised with a null sender.
        /// </summary>
        public event System.ComponentModel.CancelEventHandler BeforePayWithTransfer;
        public event System.EventHandler PayWithTransfer;

        /// <summary>
        /// The value is RV_LOW_VALUE, which AgregarPago later passes to decimal.Parse, so a
        /// non-numeric code throws FormatException.
        /// </summary>
        private RepositoryItemLookUpEdit lueBanco;
        private RepositoryItemLookUpEdit lueMoneda;
        private RepositoryItemTextEdit txtAutorizacion;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtCheque;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtMonto;

        private RallaTor.Model.PDV.DsGeneral dsGeneral1;
        public VGridControl Vgc;
        public EditorRow rowAUTORIZACION;

        public ctlBankTransfer()
        {
            this.InitializeComponent();
            // Data loading and the account mask run only at runtime, because the backend is not
            // reachable in the designer.
            if (!DesignMode)
            {
                // The RV_DOMAIN parameter limits the CG_REF_CODES load to the BANCOS domain, which
                // is the list lueBanco shows.
                QueryParams qp = new QueryParams();
                qp.AddReplaceParam("RV_DOMAIN", "BANCOS");
                Helpers.Merge(CApp.bll.getTypedDataSet(dsGeneral1.GetType(),
                 dsGeneral1.CG_REF_CODES.TableName, qp), dsGeneral1);

                // Currencies feed lueMoneda, which reads its FACTOR and MONEDA columns; the
                // authorization media table is merged into the same dataset.
                Helpers.Merge(CApp.bll.getTypedDataSet(dsTienda1.GetType(),
                dsTienda1.TDA_V_MONEDAS.TableName), dsTienda1);

                Helpers.Merge(CApp.bll.getTypedDataSet(dsTienda1.GetType(),
                dsTienda1.MEDIO_AUTORIZACION.TableName), dsTienda1);

                // Starts on the base currency while Rate stays at 1 until another currency is
                // picked.
                rowMoneda.Properties.Value = CApp.bll.GetSingleValue("MonedaBase", "General");

                // The account editor accepts only input matching the regular expression in
                // Program.regexCheque.
                this.txtCheque.Mask.MaskType = MaskType.RegEx;
                this.txtCheque.Mask.EditMask = Program.regexCheque;
            }
            // This call sits outside the DesignMode check, so translation also runs in the
            // designer.
            CApp.TraducirForm(this);
        }

        private void ctlBankTransfer_Load(object sender, EventArgs e)
        {
            // Focus starts on the amount so the cashier can type it straight away.
            this.Vgc.FocusedRow = this.rowMONTO;
        }

        private void txtCheque_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void lueMoneda_EditValueChanged(object sender, EventArgs e)
        {
            // Rate and Currency come from the FACTOR and MONEDA columns of the selected currency
            // row; a cleared currency changes nothing.
            if (((LookUpEdit) sender).GetColumnValue("FACTOR") == null)
                return;
            // The column values are turned to text and parsed with the current culture; a FACTOR
            // or MONEDA that does not parse throws FormatException.
            Rate = decimal.Parse(((LookUpEdit) sender).GetColumnValue("FACTOR").ToString());
            Currency = decimal.Parse(((LookUpEdit) sender).GetColumnValue("MONEDA").ToString());
            RecalcularMonto();
        }

        public void RecalcularMonto()
        {
            // The amount shown in the selected currency is OriginalValue divided by Rate. Example:
            // 100 at Rate 4 shows 25. A null OriginalValue leaves the row empty, and a zero Rate
            // throws DivideByZeroException.
            rowMONTO.Properties.Value = OriginalValue / Rate;
            // Focuses the amount row and opens its editor, so the converted amount is shown and
            // editable at once.
            Vgc.FocusedRow = rowMONTO;
            Vgc.ShowEditor();
            // Currency is written back after the amount is refreshed, so the currency row keeps
            // the chosen code.
            rowMoneda.Properties.Value = Currency;
        }

        private void txtAutorizacion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the authorization field submits the payment; an empty editor value
                // is passed as an empty string.
                AgregarPago(Convert.ToString(((TextEdit)sender).EditValue));
            }
        }

        public void AgregarPago(string pAutorizacion)
        {
            CancelEventArgs cea = new CancelEventArgs();
            // Subscribers can cancel before any validation runs; the sender is passed as null.
            if (BeforePayWithTransfer != null) BeforePayWithTransfer(null, cea);
            if (cea.Cancel) return;

            // Checks run in the order bank, account, amount. The first failure shows a message,
            // focuses that row and returns without adding anything.
            if (rowBANCO.Properties.Value == null || rowBANCO.Properties.Value == DBNull.Value)
            {
                CApp.ShowMessage(CApp.TraducirPalabra("seleccione el banco emisor"), categoryRow1.Properties.Caption.ToString(), false);
                Vgc.FocusedRow = rowBANCO;
            }
            else
                if (rowCUENTA.Properties.Value == null || rowCUENTA.Properties.Value == DBNull.Value)
                {
                    CApp.ShowMessage(RallaTor.GUI.CApp.TraducirPalabra("ingrese número de cheque"), categoryRow1.Properties.Caption.ToString(), false);
                    Vgc.FocusedRow = rowCUENTA;
                }
                else
                {
                    // An empty amount converts to zero and is rejected below with a message.
                    decimal monto = Convert.ToDecimal(rowMONTO.Properties.Value);
                    if (monto <= 0)
                    {
                        CApp.ShowMessage(RallaTor.GUI.CApp.TraducirPalabra("El monto a abonar debe ser mayor a cero"), categoryRow1.Properties.Caption.ToString(), false);
                        Vgc.FocusedRow = rowMONTO;
                    }
                    else
                    {
                        // VALOR is capped at OriginalValue when the converted payment exceeds it;
                        // PAGADO keeps the full converted amount. Example: OriginalValue 100,
                        // monto 60 at Rate 2 gives pay 120 and value 100. A null OriginalValue
                        // makes the comparison false, so value is monto * Rate.
                        decimal value = OriginalValue < monto * Rate && OriginalValue != null ? OriginalValue.Value : monto * Rate;
                        decimal pay = monto * Rate;
                        if (rowBANCO.Properties.Value == null)
                        {
                            RallaTor.GUI.CApp.ShowMessage(RallaTor.GUI.CApp.TraducirPalabra("Seleccione banco"), categoryRow1.Properties.Caption.ToString(), false);
                            Vgc.FocusedRow = rowBANCO;
                        }
                        else
                        {
                            // strbanco is parsed with decimal.Parse in the Check call below.
                            string strbanco = rowBANCO.Properties.Value.ToString();
                            if (rowCUENTA.Properties.Value == null)
                            {
                                RallaTor.GUI.CApp.ShowMessage(RallaTor.GUI.CApp.TraducirPalabra("Ingrese número de cheque"), categoryRow1.Properties.Caption.ToString(), false);
                                Vgc.FocusedRow = rowCUENTA;
                            }
                            else
                            {
                                string strcuenta = rowCUENTA.Properties.Value.ToString();
                                // filasPrevias is the row count before Check. Comparing it
                                // afterwards shows whether a payment line was actually added.
                                frmPayments pagos = (frmPayments)FindForm();
                                int filasPrevias = pagos.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count;
                                // The last amount argument is the amount in the selected currency,
                                // parsed again from the row text. It is stored as VALOR_MONEDA
                                // next to the base-currency VALOR and PAGADO.
                                Check(value, pay, strcuenta, decimal.Parse(strbanco), Rate, Currency, decimal.Parse(rowMONTO.Properties.Value.ToString()), pAutorizacion);
                                // Raised only when Check added a payment line, not when it stopped
                                // on the change warning or on beforePay.
                                if (PayWithTransfer != null && pagos.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count > filasPrevias) PayWithTransfer(null, null);
                            }
                        }
                    }
                }
        }

        /// <summary>
        /// Appends one payment line to the host's receipt. pValue is the base-currency amount
        /// credited, capped by the caller, and pPay is the full converted amount handed over.
        /// pCurrencyValue is the amount in the selected currency.
        /// </summary>
        public void Check(decimal pValue, decimal pPay, string pCheque, decimal pBanco, decimal pRate, decimal? pCurrency, decimal pCurrencyValue, string pAutorizacion)
        {
            // FindForm is cast directly, so this control must be hosted on frmPayments; any other
            // host throws InvalidCastException.
            frmPayments frmFin = (frmPayments)FindForm();

            // A warning is raised when the amount already paid plus this payment exceeds the
            // total; Cancel stops before anything is added.
            if (Convert.ToDecimal(frmFin.rowTotal.Properties.Value) < Convert.ToDecimal(frmFin.rowAbonado.Properties.Value) + pPay)
            {
                if (CApp.ShowMessage("El monto ingresado genera vuelto, ¿está seguro de ingresar este pago?", "Cobros y Facturación", true, true) == DialogResult.Cancel)
                {
                    return;
                }
            }

            // beforePay returning -1 vetoes the payment, and no row is created.
            if (frmFin.beforePay(pValue) == -1) return;

            // The new row stays detached until AddWMS_PAGO_DOCUMENTOSRow at the end, so an
            // exception while filling it leaves the table unchanged.
            DsPDV.WMS_PAGO_DOCUMENTOSRow docRow = frmFin.DsRecibo.WMS_PAGO_DOCUMENTOS.NewWMS_PAGO_DOCUMENTOSRow();
            // The receipt must already hold at least one WMS_DOCUMENTOS row; index 0 is the
            // document the payment is attached to.
            docRow.DOCUMENTO = frmFin.DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO;
            docRow.TIPO_PAGO = 25M;
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("DOCUMENTO", frmFin.DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
            // The line number is the next line reported by the backend plus the rows already added
            // locally, so several payments added before saving each get a distinct LINEA.
            docRow.LINEA = Convert.ToDecimal(CApp.bll.GetSingleValue("SiguienteLineaPago", qp, "PDV")) + (decimal)frmFin.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count;
            docRow.VALOR = pValue;
            docRow.PAGADO = pPay;
            // The date is the local clock at the moment of adding, not a value entered by the
            // cashier.
            docRow.FECHA = DateTime.Now;
            docRow.CUENTA_BANCARIA = pCheque;
            docRow.BANCO = pBanco;
            docRow.TASA_CAMBIO = pRate;
            docRow.AUTORIZACION = pAutorizacion;
            docRow.NOMBRE_CUENTA = Helpers.ObjToStr(editorRow1.Properties.Value);
            // With no currency chosen, MONEDA keeps the column default.
            if (pCurrency.HasValue)
                docRow.MONEDA = pCurrency.Value;
            docRow.VALOR_MONEDA = pCurrencyValue;
            frmFin.DsRecibo.WMS_PAGO_DOCUMENTOS.AddWMS_PAGO_DOCUMENTOSRow(docRow);
        }

        /// <summary>
        /// Whenever focus moves to another cell, its editor opens right away, so typing goes
        /// straight into it.
        /// </summary>
        private void Vgc_FocusedRecordCellChanged(object sender, IndexChangedEventArgs e)
        {
            Vgc.ShowEditor();
        }

        private void lueMoneda_Enter(object sender, EventArgs e)
        {
            // Copies the editor's current value into the currency row when the editor gains focus,
            // keeping the row and the editor in step before Leave recalculates.
            LookUpEdit lue = (LookUpEdit)sender;
            rowMoneda.Properties.Value = lue.EditValue;
        }

        private void lueMoneda_Leave(object sender, EventArgs e)
        {
            // Same recalculation as on value change, so leaving the editor reapplies the rate even
            // when the value did not change.
            if (((LookUpEdit)sender).GetColumnValue("FACTOR") == null)
                return;
            Rate = decimal.Parse(((LookUpEdit)sender).GetColumnValue("FACTOR").ToString());
            Currency = decimal.Parse(((LookUpEdit)sender).GetColumnValue("MONEDA").ToString());
            RecalcularMonto();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid with one category row whose children are, in order: Moneda, Monto,
        /// Banco, Cuenta, Nombre and Autorización. It binds the two lookups to the datasets filled
        /// in the constructor and sets a two-decimal numeric mask on the amount. It wires the
        /// currency and authorization handlers. BeginInit and EndInit bracket the setup so the
        /// components apply their settings together.
        /// </summary>
        private void InitializeComponent()
        {
            Vgc = new VGridControl();
            lueBanco = new RepositoryItemLookUpEdit();
            dsGeneral1 = new RallaTor.Model.PDV.DsGeneral();
            txtCheque = new RepositoryItemTextEdit();
            lueMoneda = new RepositoryItemLookUpEdit();
            dsTienda1 = new RallaTor.Model.PDV.DsPDV();
            txtMonto = new RepositoryItemTextEdit();
            txtAutorizacion = new RepositoryItemTextEdit();
            categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            rowMoneda = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowMONTO = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowBANCO = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowCUENTA = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            editorRow1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowAUTORIZACION = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(Vgc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueBanco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dsGeneral1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dsTienda1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtAutorizacion)).BeginInit();
            this.SuspendLayout();
            // 
            // Vgc
            // 
            Vgc.Appearance.BandBorder.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            Vgc.Appearance.BandBorder.Options.UseFont = true;
            Vgc.Appearance.Category.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            Vgc.Appearance.Category.Options.UseFont = true;
            Vgc.Appearance.CategoryExpandButton.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            Vgc.Appearance.CategoryExpandButton.Options.UseFont = true;
            Vgc.Appearance.DisabledRecordValue.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            Vgc.Appearance.DisabledRecordValue.Options.UseFont = true;
            Vgc.Appearance.DisabledRow.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            Vgc.Appearance.DisabledRow.Options.UseFont = true;
            Vgc.Appearance.Empty.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            Vgc.Appearance.Empty.Options.UseFont = true;
            Vgc.Appearance.ExpandButton.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            Vgc.Appearance.ExpandButton.Options.UseFont = true;
            Vgc.Appearance.FocusedCell.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            Vgc.Appearance.FocusedCell.Options.UseFont = true;
            Vgc.Appearance.FocusedRecord.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            Vgc.Appearance.FocusedRecord.Options.UseFont = true;
            Vgc.Appearance.FocusedRow.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            Vgc.Appearance.FocusedRow.Options.UseFont = true;
            Vgc.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            Vgc.Appearance.HideSelectionRow.Options.UseFont = true;
            Vgc.Appearance.HorzLine.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            Vgc.Appearance.HorzLine.Options.UseFont = true;
            Vgc.Appearance.ModifiedRecordValue.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            Vgc.Appearance.ModifiedRecordValue.Options.UseFont = true;
            Vgc.Appearance.ModifiedRow.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            Vgc.Appearance.ModifiedRow.Options.UseFont = true;
            Vgc.Appearance.PressedRow.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            Vgc.Appearance.PressedRow.Options.UseFont = true;
            Vgc.Appearance.ReadOnlyRecordValue.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            Vgc.Appearance.ReadOnlyRecordValue.Options.UseFont = true;
            Vgc.Appearance.ReadOnlyRow.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            Vgc.Appearance.ReadOnlyRow.Options.UseFont = true;
            Vgc.Appearance.RecordValue.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            Vgc.Appearance.RecordValue.Options.UseFont = true;
            Vgc.Appearance.RowHeaderPanel.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            Vgc.Appearance.RowHeaderPanel.Options.UseFont = true;
            Vgc.Appearance.VertLine.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            Vgc.Appearance.VertLine.Options.UseFont = true;
            Vgc.CustomizationFormBounds = new System.Drawing.Rectangle(614, 244, 208, 252);
            Vgc.Dock = DockStyle.Fill;
            Vgc.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.BandsView;
            Vgc.Location = new System.Drawing.Point(0, 0);
            Vgc.Name = "Vgc";
            Vgc.OptionsView.AutoScaleBands = true;
            Vgc.OptionsView.ShowButtons = false;
            Vgc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            lueBanco,
            txtCheque,
            lueMoneda,
            txtMonto,
            txtAutorizacion});
            Vgc.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            categoryRow1});
            Vgc.Size = new System.Drawing.Size(555, 333);
            Vgc.TabIndex = 1;
            Vgc.FocusedRecordCellChanged += new DevExpress.XtraVerticalGrid.Events.IndexChangedEventHandler(this.Vgc_FocusedRecordCellChanged);
            // 
            // lueBanco
            // 
            lueBanco.Appearance.Font = new System.Drawing.Font("Arial", 20F);
            lueBanco.Appearance.Options.UseFont = true;
            lueBanco.AppearanceDisabled.Font = new System.Drawing.Font("Arial", 20F);
            lueBanco.AppearanceDisabled.Options.UseFont = true;
            lueBanco.AppearanceDropDown.Font = new System.Drawing.Font("Arial", 20F);
            lueBanco.AppearanceDropDown.Options.UseFont = true;
            lueBanco.AppearanceDropDownHeader.Font = new System.Drawing.Font("Arial", 20F);
            lueBanco.AppearanceDropDownHeader.Options.UseFont = true;
            lueBanco.AppearanceFocused.Font = new System.Drawing.Font("Arial", 20F);
            lueBanco.AppearanceFocused.Options.UseFont = true;
            lueBanco.AutoHeight = false;
            lueBanco.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lueBanco.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_LOW_VALUE", "RV_LOW_VALUE", 98, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MEANING", "Banco", 71, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            lueBanco.DataSource = this.dsGeneral1.CG_REF_CODES;
            lueBanco.DisplayMember = "RV_MEANING";
            lueBanco.Name = "lueBanco";
            lueBanco.NullText = "";
            lueBanco.ValueMember = "RV_LOW_VALUE";
            // 
            // dsGeneral1
            // 
            this.dsGeneral1.DataSetName = "DsGeneral";
            this.dsGeneral1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtCheque
            // 
            this.txtCheque.AutoHeight = false;
            this.txtCheque.Name = "txtCheque";
            this.txtCheque.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCheque_KeyDown);
            // 
            // lueMoneda
            // 
            this.lueMoneda.Appearance.Font = new System.Drawing.Font("Arial", 20F);
            this.lueMoneda.Appearance.Options.UseFont = true;
            this.lueMoneda.AppearanceDisabled.Font = new System.Drawing.Font("Arial", 20F);
            this.lueMoneda.AppearanceDisabled.Options.UseFont = true;
            this.lueMoneda.AppearanceDropDown.Font = new System.Drawing.Font("Arial", 20F);
            this.lueMoneda.AppearanceDropDown.Options.UseFont = true;
            this.lueMoneda.AppearanceDropDownHeader.Font = new System.Drawing.Font("Arial", 20F);
            this.lueMoneda.AppearanceDropDownHeader.Options.UseFont = true;
            this.lueMoneda.AppearanceFocused.Font = new System.Drawing.Font("Arial", 20F);
            this.lueMoneda.AppearanceFocused.Options.UseFont = true;
            this.lueMoneda.AutoHeight = false;
            this.lueMoneda.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueMoneda.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.lueMoneda.DataSource = this.dsTienda1.TDA_V_MONEDAS;
            this.lueMoneda.DisplayMember = "DESCRIPCION";
            this.lueMoneda.HideSelection = false;
            this.lueMoneda.ImmediatePopup = true;
            this.lueMoneda.Name = "lueMoneda";
            this.lueMoneda.NullText = "";
            this.lueMoneda.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.lueMoneda.ValueMember = "MONEDA";
            this.lueMoneda.EditValueChanged += new System.EventHandler(this.lueMoneda_EditValueChanged);
            this.lueMoneda.Enter += new System.EventHandler(this.lueMoneda_Enter);
            this.lueMoneda.Leave += new System.EventHandler(this.lueMoneda_Leave);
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

            // 
            // txtAutorizacion
            // 
            this.txtAutorizacion.AutoHeight = false;
            this.txtAutorizacion.Name = "txtAutorizacion";
            this.txtAutorizacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAutorizacion_KeyDown);
            // 
            // categoryRow1
            // 
            this.categoryRow1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowMoneda,
            this.rowMONTO,
            this.rowBANCO,
            this.rowCUENTA,
            this.editorRow1,
            this.rowAUTORIZACION});
            this.categoryRow1.Name = "categoryRow1";
            this.categoryRow1.Properties.Caption = "Datos de la Transferencia";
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
            // rowBANCO
            // 
            this.rowBANCO.Name = "rowBANCO";
            this.rowBANCO.Properties.Caption = "Banco";
            this.rowBANCO.Properties.RowEdit = this.lueBanco;
            // 
            // rowCUENTA
            //  
            this.rowCUENTA.Name = "rowCUENTA";
            this.rowCUENTA.Properties.Caption = "Cuenta No.";
            this.rowCUENTA.Properties.RowEdit = this.txtCheque;
            // 
            // editorRow1
            // 
            this.editorRow1.Height = 29;
            this.editorRow1.Name = "editorRow1";
            this.editorRow1.Properties.Caption = "Nombre";
            // 
            // rowAUTORIZACION
            // 
            this.rowAUTORIZACION.Name = "rowAUTORIZACION";
            this.rowAUTORIZACION.Properties.Caption = "Autorización";
            this.rowAUTORIZACION.Properties.RowEdit = this.txtAutorizacion;
            // 
            // ctlBankTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Vgc);
            this.Name = "ctlBankTransfer";
            this.Size = new System.Drawing.Size(555, 333);
            this.Load += new System.EventHandler(this.ctlBankTransfer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Vgc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBanco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGeneral1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTienda1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAutorizacion)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
