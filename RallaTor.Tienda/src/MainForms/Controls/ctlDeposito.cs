/*
 * Deposit payment panel for a receipt. The constructor fills the bank, currency and
 * authorization-method lookups, then starts the grid on the base currency. Choosing a currency
 * sets Rate and Currency, and RecalcularMonto turns OriginalValue into the amount shown.
 * AgregarPago checks the entered data and calls Deposito, which appends one line to the hosting
 * frmPayments receipt. OriginalValue, Rate and Currency are shared state that the calculation and
 * the new line both read, so OriginalValue must be set before RecalcularMonto for an amount to
 * appear.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using RallaTor;
using RallaTor.GUI;
using RallaTor.Model;
using RallaTor.Utils;
using RallaTor.Tienda.MainForms.Forms;
using RallaTor.Model.PDV;

namespace RallaTor.Tienda.MainForms.Controls
{
    /// <summary>
    /// Deposit entry panel. It must be hosted on a frmPayments form, because Deposito casts
    /// FindForm() to that type. OriginalValue is the amount due in base currency, and Rate is the
    /// factor of the selected currency.
    /// </summary>
    public class ctlDeposito : UserControl
    {
        /// <summary>
        /// Raised first in AgregarPago with a null sender. Setting Cancel stops the payment before
        /// any message or check.
        /// </summary>
        public event CancelEventHandler BeforePayWithDeposit;
        /// <summary>
        /// Raised with null sender and null args, only after the receipt's payment table has gained
        /// a row.
        /// </summary>
        public event EventHandler PayWithDeposit;

        public decimal? OriginalValue;
        public decimal Rate = 1M;
        /// <summary>
        /// MONEDA value of the chosen currency, or null until one is picked. It is written to the
        /// line's MONEDA and shown again in rowMoneda by RecalcularMonto.
        /// </summary>
        public decimal? Currency;

        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBANCO;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCHEQUE;
        public DevExpress.XtraVerticalGrid.Rows.EditorRow rowMONTO;
        private RallaTor.Model.PDV.DsPDV dsTienda1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueBanco;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtCheque;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueMoneda;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMoneda;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtMonto;
        private RallaTor.Model.PDV.DsGeneral dsGeneral1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtAutorizacion;
        public DevExpress.XtraVerticalGrid.VGridControl Vgc;
        public DevExpress.XtraVerticalGrid.Rows.EditorRow rowAUTORIZACION;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repMAutorizacion;
        public DevExpress.XtraVerticalGrid.Rows.EditorRow rowMAutorizacion;

        private System.ComponentModel.IContainer components = null;

        public ctlDeposito()
        {
            InitializeComponent();
            // Lookup data and the deposit number mask are loaded only outside design mode.
            if (!this.DesignMode)
            {
                QueryParams qp = new QueryParams();
                // Limits the reference codes to the bank domain feeding lueBanco.
                qp.AddReplaceParam("RV_DOMAIN", "BANCOS");

                // Bank codes feed lueBanco. Its value column RV_LOW_VALUE is later parsed to
                // decimal for the line's BANCO.
                Helpers.Merge(CApp.bll.getTypedDataSet(dsGeneral1.GetType(), dsGeneral1.CG_REF_CODES.TableName, qp), dsGeneral1);
                // Currencies feed lueMoneda. Its FACTOR and MONEDA columns are read by the
                // currency handlers.
                Helpers.Merge(CApp.bll.getTypedDataSet(dsTienda1.GetType(), dsTienda1.TDA_V_MONEDAS.TableName), dsTienda1);
                // Authorization methods feed repMAutorizacion. Its MEDIO value goes to the line's
                // MEDIO_AUTORIZACION.
                Helpers.Merge(CApp.bll.getTypedDataSet(dsTienda1.GetType(), dsTienda1.MEDIO_AUTORIZACION.TableName), dsTienda1);

                // Starts on the base currency. Rate stays 1 until a currency is picked.
                rowMoneda.Properties.Value = CApp.bll.GetSingleValue("MonedaBase", "General");


                // The deposit number editor is limited by a regex mask taken from
                // Program.regexCheque.
                txtCheque.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                txtCheque.Mask.EditMask = Program.regexCheque;
            }
            // Translation runs in design mode as well, since it sits outside the DesignMode check.
            CApp.TraducirForm(this);
        }

        private void ctlDeposito_Load(object sender, EventArgs e)
        {
            // Starts editing on the amount row when the panel loads.
            Vgc.FocusedRow = rowMONTO;
        }

        private void txtCheque_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void lueMoneda_EditValueChanged(object sender, EventArgs e)
        {
            // Rate and Currency come from the selected currency's row, then the amount is
            // recomputed at the new rate.
            if ((sender as DevExpress.XtraEditors.LookUpEdit).GetColumnValue("FACTOR") == null)
                return;
            // FACTOR and MONEDA are parsed from their string form. A currency row without FACTOR
            // returns early above and leaves Rate and Currency unchanged.
            Rate = decimal.Parse((sender as DevExpress.XtraEditors.LookUpEdit).GetColumnValue("FACTOR").ToString());
            Currency = decimal.Parse((sender as DevExpress.XtraEditors.LookUpEdit).GetColumnValue("MONEDA").ToString());
            RecalcularMonto();
        }

        public void RecalcularMonto()
        {
            // Converts the base-currency amount due into the chosen currency, so 100 at Rate 4
            // shows 25. A null OriginalValue leaves the amount empty.
            rowMONTO.Properties.Value = OriginalValue / Rate;

            // Focusing the amount row and opening its editor leaves the recomputed value ready for
            // the user to adjust.
            Vgc.FocusedRow = rowMONTO;
            Vgc.ShowEditor();
            // Puts the currency the Rate came from back into the currency row, so the row and Rate
            // agree.
            rowMoneda.Properties.Value = Currency;
        }

        private void txtAutorizacion_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key acts. Other keys pass to the editor unchanged.
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter in the authorization field submits the payment, using that text
                // as the authorization.
                AgregarPago(Convert.ToString(((DevExpress.XtraEditors.TextEdit)sender).EditValue));
            }
        }

        /// <summary>
        /// The steps run in order: the cancel event, then bank, deposit number and a positive
        /// amount. Each failed check shows a translated message titled with the category caption,
        /// focuses the row at fault and stops. If all pass, the amounts are computed and Deposito
        /// is called.
        /// </summary>
        public void AgregarPago(string pAutorizacion)
        {
            CancelEventArgs ce = new CancelEventArgs();
            // Subscribers can cancel the whole payment before any validation runs. The sender is
            // passed as null.
            if (BeforePayWithDeposit != null) BeforePayWithDeposit(null, ce);

            if (ce.Cancel) return;

            // The grid can hold either null or DBNull for an empty cell, so both count as missing.
            if (rowBANCO.Properties.Value == null || rowBANCO.Properties.Value == DBNull.Value)
            {
                CApp.ShowMessage(CApp.TraducirPalabra( "seleccione el banco emisor"), categoryRow1.Properties.Caption.ToString(), false);
                Vgc.FocusedRow = rowBANCO;
            }
            else if (rowCHEQUE.Properties.Value == null || rowCHEQUE.Properties.Value == DBNull.Value)
            {
                CApp.ShowMessage(CApp.TraducirPalabra( "ingrese número de cheque"), categoryRow1.Properties.Caption.ToString(), false);
                Vgc.FocusedRow = rowCHEQUE;
            }
            else
            {
                // Convert.ToDecimal turns a null amount into 0, so an empty field is caught by the
                // zero check below.
                decimal Monto = Convert.ToDecimal(rowMONTO.Properties.Value);

                if (Monto <= 0)
                {
                    CApp.ShowMessage(CApp.TraducirPalabra( "El monto a abonar debe ser mayor a cero"), categoryRow1.Properties.Caption.ToString(), false);
                    Vgc.FocusedRow = rowMONTO;
                    return;
                }

                #region MontoValor

                // Caps the recorded value at the amount due, while montoPagado keeps the full
                // tendered amount. For example, OriginalValue 100 with Monto 30 at Rate 4 gives a
                // paid amount of 120 and a value of 100. When OriginalValue is null the comparison
                // is false, so the value is the full paid amount.
                decimal montoValor = OriginalValue < (Monto * Rate) && OriginalValue != null ? OriginalValue.Value : (Monto * Rate);
                decimal montoPagado = Monto * Rate;

                #endregion

                if (rowBANCO.Properties.Value == null)
                {
                    CApp.ShowMessage(CApp.TraducirPalabra( "Seleccione banco"), categoryRow1.Properties.Caption.ToString(), false);
                    Vgc.FocusedRow = rowBANCO;
                    return;
                }
                string Banco = rowBANCO.Properties.Value.ToString();

                if (rowCHEQUE.Properties.Value == null)
                {
                    CApp.ShowMessage(CApp.TraducirPalabra( "Ingrese número de cheque"), categoryRow1.Properties.Caption.ToString(), false);
                    Vgc.FocusedRow = rowCHEQUE;
                    return;
                }
                string Cheque = rowCHEQUE.Properties.Value.ToString();
                frmPayments pagos = (frmPayments)this.FindForm();
                // Row count taken before Deposito, because Deposito can return without adding a
                // line after the change dialog or beforePay.
                int filasPrevias = pagos.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count;

                // The amount as typed, still in the chosen currency, goes in as the currency
                // value. The bank code is converted to decimal for BANCO.
                Deposito(montoValor, montoPagado, Cheque, decimal.Parse(Banco), Rate, Currency,
                    decimal.Parse(rowMONTO.Properties.Value.ToString()), pAutorizacion, Helpers.ObjToStr(rowMAutorizacion.Properties.Value));

                // Raised only when Deposito added a line, not when it returned early.
                if (PayWithDeposit != null && pagos.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count > filasPrevias) PayWithDeposit(null, null);
            }
        }

        /// <summary>
        /// pValue is the capped base-currency value and pPay is the full base-currency amount
        /// tendered. pCurrencyValue is the amount in the chosen currency. The method either adds
        /// exactly one line to the host receipt or returns with nothing added.
        /// </summary>
        public void Deposito(decimal pValue, decimal pPay, string pCheque, decimal pBanco, decimal pRate, decimal? pCurrency, decimal pCurrencyValue,
            string pAutorizacion, string pMedioAutorizacion)
        {
            frmPayments frm = (frmPayments)this.FindForm();

            // Both sides are in base currency, since pPay is Monto * Rate. The warning appears
            // only when this payment would push the paid total past the receipt total.
            if (Convert.ToDecimal(frm.rowTotal.Properties.Value) < Convert.ToDecimal(frm.rowAbonado.Properties.Value) + pPay)
            {
                // Answering Cancel drops the payment with no line added. Any other answer goes on.
                if (CApp.ShowMessage("El monto ingresado genera vuelto, ¿está seguro de ingresar este pago?",
                    "Cobros y Facturación",
                    true, true) == DialogResult.Cancel)
                    return;
            }

            // The form gets a final veto with the capped value. A result of -1 stops the line from
            // being added.
            if (frm.beforePay(pValue) == -1) return;

            // The line belongs to the first document of the receipt, so WMS_DOCUMENTOS must hold
            // at least one row.
            DsPDV.WMS_PAGO_DOCUMENTOSRow row = frm.DsRecibo.WMS_PAGO_DOCUMENTOS.NewWMS_PAGO_DOCUMENTOSRow();
            row.DOCUMENTO = frm.DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO;
            // Payment type code fixed at 10 for every line this panel adds.
            row.TIPO_PAGO = 10;
            
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("DOCUMENTO", frm.DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
            // The server's next line number plus the rows already in the unsaved receipt. This
            // keeps several payments added before saving distinct: server 3 with 2 pending rows
            // gives 5.
            row.LINEA = Convert.ToDecimal(CApp.bll.GetSingleValue("SiguienteLineaPago", qp, "PDV")) + frm.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count;

            row.VALOR = pValue;
            row.PAGADO = pPay;
            // Stamped with the local clock at the moment the line is built.
            row.FECHA = DateTime.Now;
            row.DEPOSITO = pCheque;
            row.BANCO = pBanco;
            row.TASA_CAMBIO = pRate;
            row.AUTORIZACION = pAutorizacion;
            row.MEDIO_AUTORIZACION = pMedioAutorizacion;
            // MONEDA stays unset when no currency was chosen.
            if (pCurrency != null) row.MONEDA = (decimal)pCurrency;
            // Records the amount as entered in the chosen currency, before conversion.
            row.VALOR_MONEDA = pCurrencyValue;

            // Appending here raises the table's row count, which AgregarPago compares to decide
            // whether to raise PayWithDeposit.
            frm.DsRecibo.WMS_PAGO_DOCUMENTOS.AddWMS_PAGO_DOCUMENTOSRow(row);
        }

        private void Vgc_FocusedRecordCellChanged(object sender, DevExpress.XtraVerticalGrid.Events.IndexChangedEventArgs e)
        {
            // Opens the editor whenever focus moves to another cell, so typing goes straight into
            // the field.
            Vgc.ShowEditor();
        }

        private void lueMoneda_Enter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lue = (DevExpress.XtraEditors.LookUpEdit)sender;
            // Copies the editor's current value into the row when the currency field is entered.
            rowMoneda.Properties.Value = lue.EditValue;
        }

        private void lueMoneda_Leave(object sender, EventArgs e)
        {
            // Same as the change handler, so the amount is recomputed on leaving the field even if
            // the currency did not change.
            if ((sender as DevExpress.XtraEditors.LookUpEdit).GetColumnValue("FACTOR") == null)
                return;
            Rate = decimal.Parse((sender as DevExpress.XtraEditors.LookUpEdit).GetColumnValue("FACTOR").ToString());
            Currency = decimal.Parse((sender as DevExpress.XtraEditors.LookUpEdit).GetColumnValue("MONEDA").ToString());
            RecalcularMonto();
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer's component container along with the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a banded vertical grid with one category holding currency, amount,
        /// bank, deposit number, authorization and authorization method in that order. Each row
        /// uses a repository editor, and lookups are bound to the tables filled in the constructor.
        /// The currency editor and the authorization editor have their event handlers attached
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.Vgc = new DevExpress.XtraVerticalGrid.VGridControl();
            this.lueBanco = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.dsGeneral1 = new RallaTor.Model.PDV.DsGeneral();
            this.txtCheque = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.lueMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.dsTienda1 = new RallaTor.Model.PDV.DsPDV();
            this.txtMonto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtAutorizacion = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repMAutorizacion = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowMoneda = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMONTO = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBANCO = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCHEQUE = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAUTORIZACION = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMAutorizacion = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.Vgc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBanco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGeneral1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTienda1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAutorizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMAutorizacion)).BeginInit();
            this.SuspendLayout();
            // 
            // Vgc
            // 
            this.Vgc.Appearance.BandBorder.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vgc.Appearance.BandBorder.Options.UseFont = true;
            this.Vgc.Appearance.Category.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vgc.Appearance.Category.Options.UseFont = true;
            this.Vgc.Appearance.CategoryExpandButton.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vgc.Appearance.CategoryExpandButton.Options.UseFont = true;
            this.Vgc.Appearance.DisabledRecordValue.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vgc.Appearance.DisabledRecordValue.Options.UseFont = true;
            this.Vgc.Appearance.DisabledRow.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vgc.Appearance.DisabledRow.Options.UseFont = true;
            this.Vgc.Appearance.Empty.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vgc.Appearance.Empty.Options.UseFont = true;
            this.Vgc.Appearance.ExpandButton.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vgc.Appearance.ExpandButton.Options.UseFont = true;
            this.Vgc.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vgc.Appearance.FocusedCell.Options.UseFont = true;
            this.Vgc.Appearance.FocusedRecord.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vgc.Appearance.FocusedRecord.Options.UseFont = true;
            this.Vgc.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vgc.Appearance.FocusedRow.Options.UseFont = true;
            this.Vgc.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vgc.Appearance.HideSelectionRow.Options.UseFont = true;
            this.Vgc.Appearance.HorzLine.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vgc.Appearance.HorzLine.Options.UseFont = true;
            this.Vgc.Appearance.ModifiedRecordValue.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vgc.Appearance.ModifiedRecordValue.Options.UseFont = true;
            this.Vgc.Appearance.ModifiedRow.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vgc.Appearance.ModifiedRow.Options.UseFont = true;
            this.Vgc.Appearance.PressedRow.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vgc.Appearance.PressedRow.Options.UseFont = true;
            this.Vgc.Appearance.ReadOnlyRecordValue.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vgc.Appearance.ReadOnlyRecordValue.Options.UseFont = true;
            this.Vgc.Appearance.ReadOnlyRow.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vgc.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.Vgc.Appearance.RecordValue.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vgc.Appearance.RecordValue.Options.UseFont = true;
            this.Vgc.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vgc.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.Vgc.Appearance.VertLine.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vgc.Appearance.VertLine.Options.UseFont = true;
            this.Vgc.CustomizationFormBounds = new System.Drawing.Rectangle(614, 244, 208, 252);
            this.Vgc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Vgc.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.BandsView;
            this.Vgc.Location = new System.Drawing.Point(0, 0);
            this.Vgc.Name = "Vgc";
            this.Vgc.OptionsView.AutoScaleBands = true;
            this.Vgc.OptionsView.ShowButtons = false;
            this.Vgc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lueBanco,
            this.txtCheque,
            this.lueMoneda,
            this.txtMonto,
            this.txtAutorizacion,
            this.repMAutorizacion});
            this.Vgc.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRow1});
            this.Vgc.Size = new System.Drawing.Size(555, 333);
            this.Vgc.TabIndex = 1;
            this.Vgc.FocusedRecordCellChanged += new DevExpress.XtraVerticalGrid.Events.IndexChangedEventHandler(this.Vgc_FocusedRecordCellChanged);
            // 
            // lueBanco
            // 
            this.lueBanco.Appearance.Font = new System.Drawing.Font("Arial", 20F);
            this.lueBanco.Appearance.Options.UseFont = true;
            this.lueBanco.AppearanceDisabled.Font = new System.Drawing.Font("Arial", 20F);
            this.lueBanco.AppearanceDisabled.Options.UseFont = true;
            this.lueBanco.AppearanceDropDown.Font = new System.Drawing.Font("Arial", 20F);
            this.lueBanco.AppearanceDropDown.Options.UseFont = true;
            this.lueBanco.AppearanceDropDownHeader.Font = new System.Drawing.Font("Arial", 20F);
            this.lueBanco.AppearanceDropDownHeader.Options.UseFont = true;
            this.lueBanco.AppearanceFocused.Font = new System.Drawing.Font("Arial", 20F);
            this.lueBanco.AppearanceFocused.Options.UseFont = true;
            this.lueBanco.AutoHeight = false;
            this.lueBanco.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueBanco.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_LOW_VALUE", "RV_LOW_VALUE", 98, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MEANING", "Banco", 71, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueBanco.DataSource = this.dsGeneral1.CG_REF_CODES;
            this.lueBanco.DisplayMember = "RV_MEANING";
            this.lueBanco.Name = "lueBanco";
            this.lueBanco.NullText = "";
            this.lueBanco.ValueMember = "RV_LOW_VALUE";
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
            // repMAutorizacion
            // 
            this.repMAutorizacion.Appearance.Font = new System.Drawing.Font("Arial", 20F);
            this.repMAutorizacion.Appearance.Options.UseFont = true;
            this.repMAutorizacion.AppearanceDisabled.Font = new System.Drawing.Font("Arial", 20F);
            this.repMAutorizacion.AppearanceDisabled.Options.UseFont = true;
            this.repMAutorizacion.AppearanceDropDown.Font = new System.Drawing.Font("Arial", 20F);
            this.repMAutorizacion.AppearanceDropDown.Options.UseFont = true;
            this.repMAutorizacion.AppearanceDropDownHeader.Font = new System.Drawing.Font("Arial", 20F);
            this.repMAutorizacion.AppearanceDropDownHeader.Options.UseFont = true;
            this.repMAutorizacion.AppearanceFocused.Font = new System.Drawing.Font("Arial", 20F);
            this.repMAutorizacion.AppearanceFocused.Options.UseFont = true;
            this.repMAutorizacion.AppearanceReadOnly.Font = new System.Drawing.Font("Arial", 20F);
            this.repMAutorizacion.AppearanceReadOnly.Options.UseFont = true;
            this.repMAutorizacion.AutoHeight = false;
            this.repMAutorizacion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repMAutorizacion.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.repMAutorizacion.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MEDIO", "MEDIO", 52, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DESCRIPCION", "Medio", 75, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repMAutorizacion.DataSource = this.dsTienda1.MEDIO_AUTORIZACION;
            this.repMAutorizacion.DisplayMember = "DESCRIPCION";
            this.repMAutorizacion.Name = "repMAutorizacion";
            this.repMAutorizacion.NullText = "";
            this.repMAutorizacion.ValueMember = "MEDIO";
            // 
            // categoryRow1
            // 
            this.categoryRow1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowMoneda,
            this.rowMONTO,
            this.rowBANCO,
            this.rowCHEQUE,
            this.rowAUTORIZACION,
            this.rowMAutorizacion});
            this.categoryRow1.Name = "categoryRow1";
            this.categoryRow1.Properties.Caption = "Datos del Depósito";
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
            // rowCHEQUE
            // 
            this.rowCHEQUE.Name = "rowCHEQUE";
            this.rowCHEQUE.Properties.Caption = "Depósito No.";
            this.rowCHEQUE.Properties.RowEdit = this.txtCheque;
            // 
            // rowAUTORIZACION
            // 
            this.rowAUTORIZACION.Name = "rowAUTORIZACION";
            this.rowAUTORIZACION.Properties.Caption = "Autorización";
            this.rowAUTORIZACION.Properties.RowEdit = this.txtAutorizacion;
            // 
            // rowMAutorizacion
            // 
            this.rowMAutorizacion.Name = "rowMAutorizacion";
            this.rowMAutorizacion.Properties.Caption = "Metodo Autorizacion";
            this.rowMAutorizacion.Properties.RowEdit = this.repMAutorizacion;
            // 
            // ctlDeposito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Vgc);
            this.Name = "ctlDeposito";
            this.Size = new System.Drawing.Size(555, 333);
            this.Load += new System.EventHandler(this.ctlDeposito_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Vgc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBanco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGeneral1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTienda1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAutorizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMAutorizacion)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
