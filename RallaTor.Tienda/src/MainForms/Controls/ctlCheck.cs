/*
 * Collects a cheque payment (currency, amount, bank, cheque number, authorization text and method)
 * in a single vertical grid and appends it as a payment line to the receipt of the frmPayments
 * form hosting the control. The constructor fills the three lookups from the business layer.
 * Currency lookup events set the shared Rate and Currency fields and recompute the shown amount
 * from OriginalValue, which the host supplies as the amount still owed in base currency. Pressing
 * Enter in the authorization field calls AgregarPago, which validates the cells, converts the
 * amount to base currency and passes everything to Check, which builds the row. BeforePayWithCheck
 * and PayWithCheck are raised at the start and end of that path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using RallaTor.GUI;
using RallaTor.Model.PDV;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using RallaTor.Tienda.MainForms.Forms;
using DevExpress.XtraVerticalGrid.Events;
using RallaTor.Utils;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors;
using System.ComponentModel;
namespace RallaTor.Tienda.MainForms.Controls
{
    /// <summary>
    /// The grid has one category holding six editor rows; AgregarPago and Check cast FindForm() to
    /// frmPayments, so the control only works when placed on that form.
    /// </summary>
    public class ctlCheck : UserControl 
    {
        public ctlCheck()
        {            
            InitializeComponent();
            // Data loads are skipped in the designer, which cannot reach the business layer; the
            // bank list is limited to the BANCOS reference domain.
            if (!DesignMode)
            {
                QueryParams queryParams = new QueryParams();
                queryParams.AddReplaceParam("RV_DOMAIN", "BANCOS");
                // Each merge fills the typed dataset that the designer bound to a lookup:
                // CG_REF_CODES feeds the bank list, TDA_V_MONEDAS the currencies and
                // MEDIO_AUTORIZACION the authorization methods.
                Helpers.Merge(CApp.bll.getTypedDataSet(dsGeneral1.GetType(), dsGeneral1.CG_REF_CODES.TableName, queryParams), dsGeneral1);
                Helpers.Merge(CApp.bll.getTypedDataSet(dsTienda1.GetType(), dsTienda1.TDA_V_MONEDAS.TableName), dsTienda1);
                Helpers.Merge(CApp.bll.getTypedDataSet(dsTienda1.GetType(), dsTienda1.MEDIO_AUTORIZACION.TableName), dsTienda1);
                // Only the currency cell is preset here, so Rate stays 1 and Currency stays null
                // until the lookup raises EditValueChanged or Leave.
                rowMoneda.Properties.Value = CApp.bll.GetSingleValue("MonedaBase", "General");

                // Replaces the designer's nine-digit numeric mask with the program-wide cheque
                // pattern.
                txtCheque.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                txtCheque.Mask.EditMask = Program.regexCheque;
            }



            // Runs outside the DesignMode check, so translation is applied in the designer as
            // well.
            CApp.TraducirForm(this);
        }

        /// <summary>
        /// Raised first in AgregarPago with a null sender; a handler that sets Cancel stops
        /// validation and no row is added.
        /// </summary>
        public event CancelEventHandler BeforePayWithCheck;
        /// <summary>
        /// Raised with null sender and args, and only after a new payment line has appeared in the
        /// receipt.
        /// </summary>
        public event EventHandler PayWithCheck;


        private IContainer components = null;
        /// <summary>
        /// Exchange factor from the selected currency's FACTOR column; AgregarPago multiplies the
        /// typed amount by it to get base currency, and RecalcularMonto divides OriginalValue by
        /// it. The default of 1 means no conversion.
        /// </summary>
        public decimal Rate = 1;
        /// <summary>
        /// Amount still owed in base currency; it caps VALOR in AgregarPago and is the source of
        /// the amount shown by RecalcularMonto.
        /// </summary>
        public decimal? OriginalValue;
        /// <summary>
        /// MONEDA code of the chosen currency, parsed as a decimal; while it is null, Check leaves
        /// the row's MONEDA column unset.
        /// </summary>
        public decimal? Currency;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.Vgc.Appearance.BandBorder.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.BandBorder.Options.UseFont = true;
            this.Vgc.Appearance.Category.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.Category.Options.UseFont = true;
            this.Vgc.Appearance.CategoryExpandButton.Font = new System.Drawing.Font("Arial", 18F);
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
            this.Vgc.Appearance.ModifiedRecordValue.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.ModifiedRecordValue.Options.UseFont = true;
            this.Vgc.Appearance.ModifiedRow.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.ModifiedRow.Options.UseFont = true;
            this.Vgc.Appearance.PressedRow.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.PressedRow.Options.UseFont = true;
            this.Vgc.Appearance.ReadOnlyRecordValue.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.ReadOnlyRecordValue.Options.UseFont = true;
            this.Vgc.Appearance.ReadOnlyRow.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.Vgc.Appearance.RecordValue.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.RecordValue.Options.UseFont = true;
            this.Vgc.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.Vgc.Appearance.VertLine.Font = new System.Drawing.Font("Arial", 18F);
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
            this.txtCheque.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCheque.Mask.EditMask = "#########";
            this.txtCheque.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCheque.Mask.SaveLiteral = false;
            this.txtCheque.MaxLength = 9;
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
            this.categoryRow1.Properties.Caption = "Datos del Cheque";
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
            this.rowCHEQUE.Properties.Caption = "Cheque No.";
            this.rowCHEQUE.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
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
            // ctlCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Vgc);
            this.Name = "ctlCheck";
            this.Size = new System.Drawing.Size(555, 333);
            this.Load += new System.EventHandler(this.ctlCheck_Load);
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
        #endregion

        private CategoryRow categoryRow1;
        private EditorRow rowBANCO;
        private EditorRow rowCHEQUE;
        public EditorRow rowMONTO;
        private DsPDV dsTienda1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueBanco;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtCheque;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueMoneda;
        private EditorRow rowMoneda;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtMonto;
        private DsGeneral dsGeneral1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtAutorizacion;

        void ctlCheck_Load(object sender, EventArgs e)
        {
            // Starts on the amount so the cashier can type it first.
            Vgc.FocusedRow = rowMONTO;
        }

        void txtCheque_KeyDown(object sender, KeyEventArgs e)
        {
        }

        void lueMoneda_EditValueChanged(object sender, EventArgs e)
        {
            // FACTOR and MONEDA are read from the selected currency row and parsed as decimals; an
            // empty selection changes nothing, and a non-numeric value throws here.
            if (((LookUpEdit)sender).GetColumnValue("FACTOR") == null)
                return;
            Rate = decimal.Parse(((LookUpEdit)sender).GetColumnValue("FACTOR").ToString());
            Currency = decimal.Parse(((LookUpEdit)sender).GetColumnValue("MONEDA").ToString());
            RecalcularMonto();
        }

        public void RecalcularMonto()
        {
            // Converts the base-currency amount owed into the chosen currency, e.g. 100 owed at a
            // FACTOR of 4 shows 25. Rate must not be zero here, and a null OriginalValue leaves
            // the amount empty.
            rowMONTO.Properties.Value = OriginalValue / Rate;
            // Moving focus to MONTO and opening its editor lets the cashier adjust the converted
            // figure straight away.
            Vgc.FocusedRow = rowMONTO;
            Vgc.ShowEditor();
            // Rewrites the currency cell after moving focus, so the row keeps the code just parsed
            // from the lookup.
            rowMoneda.Properties.Value = Currency;
        }

        void txtAutorizacion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter in the authorization field submits the payment; an empty editor
                // value is passed as an empty string.
                AgregarPago(Convert.ToString(((DevExpress.XtraEditors.TextEdit)sender).EditValue));
            }
        }

        public void AgregarPago(string pAutorizacion)
        {
            // Listeners of BeforePayWithCheck can set Cancel to stop the payment before any checks
            // run.
            CancelEventArgs cea = new CancelEventArgs();
            if (BeforePayWithCheck != null) BeforePayWithCheck(null, cea);
            if (cea.Cancel) return;

            // The bank and cheque checks run before the amount check, so a missing bank is
            // reported before a missing cheque number or a bad amount.
            if (rowBANCO.Properties.Value == null || rowBANCO.Properties.Value == DBNull.Value)
            {
                CApp.ShowMessage(CApp.TraducirPalabra("seleccione el banco emisor"), categoryRow1.Properties.Caption.ToString());
                Vgc.FocusedRow = rowBANCO;
                return;
            }

            if (rowCHEQUE.Properties.Value == null || rowCHEQUE.Properties.Value == DBNull.Value)
            {
                CApp.ShowMessage(CApp.TraducirPalabra("ingrese número de cheque"), categoryRow1.Properties.Caption.ToString());
                Vgc.FocusedRow = rowCHEQUE;
                return;
            }

            // Zero and negative amounts are rejected; a null cell converts to zero.
            decimal value = Convert.ToDecimal(rowMONTO.Properties.Value);
            if (value <= 0)
            {
                CApp.ShowMessage(CApp.TraducirPalabra("El monto a abonar debe ser mayor a cero"), categoryRow1.Properties.Caption.ToString());
                Vgc.FocusedRow = rowMONTO;
                return;
            }

            decimal dValue;
            decimal dPay;
            string Banco;
            string Cheque;

            // Caps the receipt value at what is still owed: with OriginalValue 100, Rate 2 and 60
            // typed, value*Rate is 120, so VALOR is 100 while PAGADO keeps 120 and the difference
            // is the change. When OriginalValue is null the comparison is false and the full
            // amount is taken.
            if (OriginalValue < value * Rate)
                dValue = OriginalValue.Value;
            else
                dValue = value * Rate;

            // PAGADO is the full typed amount in base currency whatever is owed, e.g. 60 at Rate 2
            // gives 120.
            dPay = value * Rate;

            if (rowBANCO.Properties.Value == null)
            {
                CApp.ShowMessage(CApp.TraducirPalabra("Seleccione banco"), categoryRow1.Properties.Caption.ToString());
                Vgc.FocusedRow = rowBANCO;
                return;
            }
            else
                Banco = rowBANCO.Properties.Value.ToString();


            if (rowCHEQUE.Properties.Value == null)
            {
                CApp.ShowMessage(CApp.TraducirPalabra("Ingrese número de cheque"), categoryRow1.Properties.Caption.ToString());
                Vgc.FocusedRow = rowCHEQUE;
                return;
            }

            Cheque = rowCHEQUE.Properties.Value.ToString();

            // Banco must parse as a decimal because lueBanco stores the RV_LOW_VALUE code, and the
            // raw amount in the chosen currency goes to VALOR_MONEDA.
            frmPayments pagos = (frmPayments)FindForm();
            // The count is taken before Check runs, so the comparison after the call can tell
            // whether a row was appended.
            int filasPrevias = pagos.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count;
            // The authorization text comes from the caller, while the method code is read from the
            // rowMAutorizacion cell through Helpers.ObjToStr.
            Check(dValue, dPay, Cheque, decimal.Parse(Banco), Rate, Currency, decimal.Parse(rowMONTO.Properties.Value.ToString()), pAutorizacion, Helpers.ObjToStr(rowMAutorizacion.Properties.Value));
            // Raised only when Check added a payment line, not when it returned early on the
            // change prompt or beforePay.
            if (PayWithCheck != null && pagos.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count > filasPrevias) PayWithCheck(null, null);
        }

        /// <summary>
        /// pValue becomes VALOR and pPay becomes PAGADO, both in base currency; pCurrencyValue is
        /// the amount in the chosen currency. Bank and cheque are not validated here, so callers
        /// other than AgregarPago must check them first.
        /// </summary>
        public void Check(decimal pValue, decimal pPay, string pCheque, decimal pBanco, decimal pRate, decimal? pCurrency, decimal pCurrencyValue, string pAutorizacion, string pMedioAutorizacion)
        {
            // This control must be hosted on a frmPayments form whose receipt already holds a
            // document in WMS_DOCUMENTS[0].
            frmPayments frm = (frmPayments)FindForm();
            
            // Change is judged against the running paid total plus the new payment in base
            // currency, not against OriginalValue; cancelling the prompt stops before beforePay
            // and adds no row.
            if (Convert.ToDecimal(frm.rowTotal.Properties.Value) < Convert.ToDecimal(frm.rowAbonado.Properties.Value) + pPay)
                if (CApp.ShowMessage("El monto ingresado genera vuelto, ¿está seguro de ingresar este pago?", "Cobros y Facturación", true, true) == DialogResult.Cancel)
                {
                    return;
                }

            // A result of -1 from the payments form vetoes the line after the change prompt has
            // already been answered.
            if ( frm.beforePay(pValue) == -1 )
                 return;

            DsPDV.WMS_PAGO_DOCUMENTOSRow p = frm.DsRecibo.WMS_PAGO_DOCUMENTOS.NewWMS_PAGO_DOCUMENTOSRow();
            p.DOCUMENTO = frm.DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO;
            // Every line this control adds gets payment type 4.
            p.TIPO_PAGO = 4;
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("DOCUMENTO", frm.DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
            // Adds the count of unsaved payment rows to the next line number from the store, so
            // several payments added before saving get distinct LINEA values; the row count
            // already includes other tables' payments of this receipt.
            p.LINEA = Convert.ToDecimal(CApp.bll.GetSingleValue("SiguienteLineaPago", qp, "PDV")) + frm.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count;
            p.VALOR = pValue;
            p.PAGADO = pPay;
            // Stamped with the local clock time at the moment the line is built.
            p.FECHA = DateTime.Now;
            p.CHEQUE = pCheque;
            p.BANCO = pBanco;
            p.TASA_CAMBIO = pRate;
            p.AUTORIZACION = pAutorizacion;
            p.MEDIO_AUTORIZACION = pMedioAutorizacion;
            // With no currency chosen, MONEDA keeps the new row's default value.
            if (pCurrency.HasValue)
                p.MONEDA = pCurrency.Value;
            p.VALOR_MONEDA = pCurrencyValue;
            // The line is added only to the in-memory receipt dataset; nothing in this method
            // saves it to the store.
            frm.DsRecibo.WMS_PAGO_DOCUMENTOS.AddWMS_PAGO_DOCUMENTOSRow(p);
        }

        private void Vgc_FocusedRecordCellChanged(object sender, IndexChangedEventArgs e)
        {
            // Opens the editor on every cell change so typing goes straight into the field.
            Vgc.ShowEditor();   
        }

        private void lueMoneda_Enter(object sender, EventArgs e)
        {
            LookUpEdit lue = (LookUpEdit)sender;
            // Copies the editor's current value into the row cell on entry, so the cell matches
            // the editor before any change is made.
            rowMoneda.Properties.Value = lue.EditValue;
        }

        private void lueMoneda_Leave(object sender, EventArgs e)
        {
            // Repeats the change handler on leave so Rate and Currency are refreshed even when the
            // value did not change.
            if (((LookUpEdit)sender).GetColumnValue("FACTOR") == null)
                return;
            Rate = decimal.Parse(((LookUpEdit)sender).GetColumnValue("FACTOR").ToString());
            Currency = decimal.Parse(((LookUpEdit)sender).GetColumnValue("MONEDA").ToString());
            RecalcularMonto();
        }
        /// <summary>
        /// Public, unlike most rows and editors here, so code outside the control can reach the
        /// grid directly.
        /// </summary>
        public VGridControl Vgc;
        public EditorRow rowAUTORIZACION;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repMAutorizacion;
        public EditorRow rowMAutorizacion;
    }
}
