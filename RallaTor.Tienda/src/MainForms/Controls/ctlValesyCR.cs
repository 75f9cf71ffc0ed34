/*
 * A WinForms control, hosted only on a frmPayments form, that applies a voucher or gift
 * certificate as a payment on the current order. The operator types a voucher number and presses
 * Enter: buscarVale loads and checks the voucher in the owner form's DsVale and fills the amount
 * row. Enter in the amount row runs AgregarPago, which checks the amount, converts it by Rate,
 * works out the balance left on the voucher and calls Pagar. Pagar adds the payment row to the
 * owner's DsRecibo, may add a credit note to dsNotaCredito, and offers a gift card for any
 * balance. The public fields OriginalValue, Currency and Rate carry state between these steps, as
 * do the owner form's datasets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraEditors.Repository;
using RallaTor.Tienda.MainForms.Forms;
using RallaTor.GUI;
using RallaTor.Utils;
using RallaTor.Model.PDV;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using RallaTor.Tienda.Dialogs.Refunds;
using DevExpress.XtraVerticalGrid.Events;

namespace RallaTor.Tienda.MainForms.Controls
{
    public class ctlValesyCR : UserControl
    {
        /// <summary>
        /// Designer container; InitializeComponent never assigns it, so Dispose only disposes it if
        /// something else sets it.
        /// </summary>
        private IContainer components = null;
        
        private EditorRow rowMoneda;
        private RepositoryItemLookUpEdit lueMoneda;
        private DsPDV dsTienda1;
        private CategoryRow categoryRow1;
        public EditorRow rowMONTO;
        private RepositoryItemTextEdit txtMonto;
        private RepositoryItemLookUpEdit lueEmisor;
        private DsGeneral dsGeneral1;
        private RepositoryItemTextEdit txtVale;
        private RepositoryItemTextEdit txtAutorizacion;
        /// <summary>
        /// Public grid that holds the currency, voucher number and amount rows under one category
        /// row.
        /// </summary>
        public DevExpress.XtraVerticalGrid.VGridControl Vgc;
        public EditorRow rowVALE;
        /// <summary>
        /// Raised by AgregarPago with a null sender after the amount checks; a subscriber that sets
        /// Cancel stops the payment before Pagar runs.
        /// </summary>
        public event CancelEventHandler BeforePayWithNote;
        /// <summary>
        /// Raised with the converted paid amount, boxed as the sender, and null event args, only
        /// when Pagar actually added a payment row.
        /// </summary>
        public event EventHandler PayWithNote;
        /// <summary>
        /// Not assigned in this control; when set, it caps the prefilled amount in buscarVale and
        /// Value in AgregarPago, and it is the base divided by Rate when the currency changes; null
        /// means no cap.
        /// </summary>
        public decimal? OriginalValue;
        /// <summary>
        /// MONEDA code of the currency picked in lueMoneda; Pagar writes it to the payment row only
        /// when it is not null.
        /// </summary>
        public decimal? Currency;
        /// <summary>
        /// FACTOR of the picked currency; it stays 1 until lueMoneda_EditValueChanged runs, so
        /// amounts are then taken as entered.
        /// </summary>
        public decimal Rate = 1;
        /// <summary>
        /// Spending limit of the loaded voucher: its MONTO, or the SKU price for SKU-bound
        /// certificates; AgregarPago refuses to pay while it is null.
        /// </summary>
        private decimal? valorOriginalVale;
        /// <summary>
        /// TIPO of the loaded voucher, emptied at the start of each lookup and passed to the
        /// gift-card dialog.
        /// </summary>
        private string tipoVale;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: rowMoneda (read-only lookup over dsTienda1.TDA_V_MONEDAS, value MONEDA,
        /// with FACTOR read on change), rowVALE (free text) and rowMONTO (n2 numeric mask,
        /// read-only until buscarVale unlocks it).
        /// </summary>
        private void InitializeComponent()
        {
            this.rowMoneda = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lueMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.dsTienda1 = new RallaTor.Model.PDV.DsPDV();
            this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowVALE = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.txtVale = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rowMONTO = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.txtMonto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.lueEmisor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.dsGeneral1 = new RallaTor.Model.PDV.DsGeneral();
            this.txtAutorizacion = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Vgc = new DevExpress.XtraVerticalGrid.VGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.lueMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTienda1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmisor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGeneral1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAutorizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Vgc)).BeginInit();
            this.SuspendLayout();
            // 
            // rowMoneda
            // 
            this.rowMoneda.Name = "rowMoneda";
            this.rowMoneda.Properties.Caption = "Moneda";
            this.rowMoneda.Properties.ReadOnly = true;
            this.rowMoneda.Properties.RowEdit = this.lueMoneda;
            // 
            // lueMoneda
            // 
            this.lueMoneda.Appearance.Font = new System.Drawing.Font("Arial", 18F);
            this.lueMoneda.Appearance.Options.UseFont = true;
            this.lueMoneda.AppearanceDisabled.Font = new System.Drawing.Font("Arial", 18F);
            this.lueMoneda.AppearanceDisabled.Options.UseFont = true;
            this.lueMoneda.AppearanceDropDown.Font = new System.Drawing.Font("Arial", 18F);
            this.lueMoneda.AppearanceDropDown.Options.UseFont = true;
            this.lueMoneda.AppearanceDropDownHeader.Font = new System.Drawing.Font("Arial", 18F);
            this.lueMoneda.AppearanceDropDownHeader.Options.UseFont = true;
            this.lueMoneda.AppearanceFocused.Font = new System.Drawing.Font("Arial", 18F);
            this.lueMoneda.AppearanceFocused.Options.UseFont = true;
            this.lueMoneda.AutoHeight = false;
            this.lueMoneda.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.lueMoneda.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.lueMoneda.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MONEDA", "MONEDA", 138, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DESCRIPCION", "Moneda", 195, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FACTOR", "FACTOR", 118, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None)});
            this.lueMoneda.DataSource = this.dsTienda1.TDA_V_MONEDAS;
            this.lueMoneda.DisplayMember = "DESCRIPCION";
            this.lueMoneda.HideSelection = false;
            this.lueMoneda.ImmediatePopup = true;
            this.lueMoneda.Name = "lueMoneda";
            this.lueMoneda.NullText = "";
            this.lueMoneda.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            this.lueMoneda.ValueMember = "MONEDA";
            this.lueMoneda.EditValueChanged += new System.EventHandler(this.lueMoneda_EditValueChanged);
            // 
            // dsTienda1
            // 
            this.dsTienda1.DataSetName = "DsTienda";
            this.dsTienda1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // categoryRow1
            // 
            this.categoryRow1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowMoneda,
            this.rowVALE,
            this.rowMONTO});
            this.categoryRow1.Name = "categoryRow1";
            this.categoryRow1.Properties.Caption = "Vale / Certificado";
            // 
            // rowVALE
            // 
            this.rowVALE.Name = "rowVALE";
            this.rowVALE.Properties.Caption = "Vale No.";
            this.rowVALE.Properties.RowEdit = this.txtVale;
            // 
            // txtVale
            // 
            this.txtVale.AutoHeight = false;
            this.txtVale.Name = "txtVale";
            this.txtVale.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtVale_EditValueChanging);
            this.txtVale.EditValueChanged += new System.EventHandler(this.txtVale_EditValueChanged);
            this.txtVale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVale_KeyDown);
            // 
            // rowMONTO
            // 
            this.rowMONTO.Name = "rowMONTO";
            this.rowMONTO.Properties.Caption = "Monto";
            this.rowMONTO.Properties.ReadOnly = true;
            this.rowMONTO.Properties.RowEdit = this.txtMonto;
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
            // lueEmisor
            // 
            this.lueEmisor.Appearance.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueEmisor.Appearance.Options.UseFont = true;
            this.lueEmisor.AppearanceDisabled.Font = new System.Drawing.Font("Arial", 18F);
            this.lueEmisor.AppearanceDisabled.Options.UseFont = true;
            this.lueEmisor.AppearanceDropDown.Font = new System.Drawing.Font("Arial", 18F);
            this.lueEmisor.AppearanceDropDown.Options.UseFont = true;
            this.lueEmisor.AppearanceDropDownHeader.Font = new System.Drawing.Font("Arial", 18F);
            this.lueEmisor.AppearanceDropDownHeader.Options.UseFont = true;
            this.lueEmisor.AppearanceFocused.Font = new System.Drawing.Font("Arial", 18F);
            this.lueEmisor.AppearanceFocused.Options.UseFont = true;
            this.lueEmisor.AutoHeight = false;
            this.lueEmisor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.lueEmisor.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_LOW_VALUE", "RV_LOW_VALUE", 98, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MEANING", "Emisor", 71, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueEmisor.DataSource = this.dsGeneral1.CG_REF_CODES;
            this.lueEmisor.DisplayMember = "RV_MEANING";
            this.lueEmisor.Name = "lueEmisor";
            this.lueEmisor.NullText = "";
            this.lueEmisor.ValueMember = "RV_LOW_VALUE";
            // 
            // dsGeneral1
            // 
            this.dsGeneral1.DataSetName = "DsGeneral";
            this.dsGeneral1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtAutorizacion
            // 
            this.txtAutorizacion.AutoHeight = false;
            this.txtAutorizacion.Name = "txtAutorizacion";
            // 
            // Vgc
            // 
            this.Vgc.Appearance.BandBorder.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vgc.Appearance.BandBorder.Options.UseFont = true;
            this.Vgc.Appearance.Category.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vgc.Appearance.Category.Options.UseFont = true;
            this.Vgc.Appearance.CategoryExpandButton.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Vgc.Appearance.PressedRow.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vgc.Appearance.PressedRow.Options.UseFont = true;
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
            this.lueEmisor,
            this.txtVale,
            this.lueMoneda,
            this.txtMonto,
            this.txtAutorizacion});
            this.Vgc.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRow1});
            this.Vgc.Size = new System.Drawing.Size(561, 342);
            this.Vgc.TabIndex = 2;
            this.Vgc.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.Vgc_CellValueChanged);
            // 
            // ctlValesyCR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Vgc);
            this.Name = "ctlValesyCR";
            this.Size = new System.Drawing.Size(561, 342);
            this.Load += new System.EventHandler(this.ctlValesyCR_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lueMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTienda1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmisor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGeneral1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAutorizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Vgc)).EndInit();
            this.ResumeLayout(false);

        }

        public ctlValesyCR()
        {
            this.InitializeComponent();
            // The currency list and base currency are loaded only at run time, since the designer
            // has no data layer.
            if(!this.DesignMode)
            {
                Helpers.Merge(CApp.bll.getTypedDataSet(this.dsTienda1.GetType(), this.dsTienda1.TDA_V_MONEDAS.TableName), this.dsTienda1);
                this.rowMoneda.Properties.Value = RallaTor.GUI.CApp.bll.GetSingleValue("MonedaBase","General");
            }
            // Rate and Currency are left at their initial values here; only
            // lueMoneda_EditValueChanged sets them.
            CApp.TraducirForm(this);
        }

        private void ctlValesyCR_Load(object sender, EventArgs e)
        {
            // Uses the owner form's voucher button text after its first 12 characters as the
            // section caption; this requires a frmPayments host whose button text is longer than
            // 12 characters.
            this.categoryRow1.Properties.Caption = ((frmPayments)this.FindForm()).btnVale.Text.Substring(12).Trim();
            // Puts the cursor on the voucher row so the operator can type the number at once.
            this.Vgc.FocusedRow = rowVALE;
        }

        private void txtVale_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a non-blank voucher number triggers the lookup.
            if (e.KeyCode == Keys.Return && Helpers.ObjToStr(((TextEdit)sender).EditValue).Trim() != string.Empty)
                this.buscarVale(((TextEdit)sender).EditValue);
        }

        /// <summary>
        /// Replaces DsVale's DOC_VALES with the voucher matching pVale for the current order, then
        /// refuses it if it is already on this receipt, expired, or a certificate whose SKU is not
        /// in the order. Each refusal clears DOC_VALES, so a later Pagar reports the voucher as not
        /// found.
        /// </summary>
        private void buscarVale(object pVale)
        {
            // The cast throws if the control is hosted on any form other than frmPayments.
            frmPayments owner = (frmPayments)this.FindForm();
            QueryParams q = new QueryParams();
            q.AddReplaceParam("VALE", pVale.ToString());
            // Reading the order can throw; that case is treated as a credit invoice, to which
            // vouchers cannot be applied.
            try
            {
                q.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.Order.ToString());
            }
            catch
            {
                CApp.ShowMessage("No se puede aplicar vales a Facturas de Crédito", "Vales y Certificados de Regalo",true);
                return;
            }
            // Cleared before the merge so the fetched voucher is row 0, which the rest of this
            // method and Pagar read.
            owner.DsVale.DOC_VALES.Clear();
            Helpers.Merge(CApp.bll.getTypedDataSet(owner.DsVale.GetType(), owner.DsVale.DOC_VALES.TableName, q, "FillByValeExceptOrder"), owner.DsVale);
            // Reset so a failed lookup passes no type from an earlier voucher to the gift-card
            // dialog.
            tipoVale = string.Empty;
            if (owner.DsVale.DOC_VALES.Rows.Count > 0)
            {
                decimal numeroVale;
                // A voucher already present among this receipt's payment rows is refused, so the
                // same voucher cannot be applied twice before saving. Non-numeric input skips this
                // check.
                if(decimal.TryParse(pVale.ToString(), out numeroVale) &&
                   owner.DsRecibo.WMS_PAGO_DOCUMENTOS.Select("vale = " + numeroVale.ToString(CultureInfo.InvariantCulture)).Length > 0)
                {
                    CApp.ShowMessage("El vale ya fue canjeado", "Vales y Certificados de Regalo",true);
                    owner.DsVale.DOC_VALES.Clear();
                    return;
                }

                // Only the first returned row is used, even if the query returns several.
                DsPDV.DOC_VALESRow row = owner.DsVale.DOC_VALES[0];
                if (row.VENCE_EL < DateTime.Today)
                {
                    CApp.ShowMessage(CApp.TraducirPalabra("La fecha de vencimiento del vale/certificado de regalo fue el ") + row.VENCE_EL.ToShortDateString(), CApp.TraducirPalabra("Vales y Certificados de Regalo"), false);
                    owner.DsVale.DOC_VALES.Clear();
                    return;
                }


                tipoVale = row.TIPO;
                decimal monto = row.MONTO;
                // Example: a voucher with MONTO 500 sets both monto and the limit to 500.
                valorOriginalVale = monto;

                // A certificate bound to a SKU is worth the price of that SKU in the current
                // order, not its stored MONTO, and its amount cannot be edited.
                if (row["SKU"] != DBNull.Value)
                {
                    this.rowMONTO.Properties.ReadOnly = true;
                    
                    QueryParams qParams = new QueryParams();
                    qParams.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.Order.ToString());
                    qParams.AddReplaceParam("SKU", row.SKU.ToString());
                    int existe = Convert.ToInt32(CApp.bll.GetSingleValue("ExisteSkuEnDocumento", qParams, "PDV"));

                    // When the SKU is in the order, its price there replaces MONTO as both the
                    // shown amount and the limit.
                    if (existe > 0)
                    {
                        monto = Convert.ToDecimal(CApp.bll.GetSingleValue("PrecioSkuEnDocumento", qParams, "PDV"));
                        valorOriginalVale = monto;
                    }
                    else
                    {
                        CApp.ShowMessage("El producto del certificado de regalo no existe dentro del pedido", "Vales y Certificados de Regalo", true);
                        owner.DsVale.DOC_VALES.Clear();
                        return;
                    }
                }
                else
                {
                    this.rowMONTO.Properties.ReadOnly = false;
                    // A free voucher pre-fills at most OriginalValue, but valorOriginalVale keeps
                    // the full voucher amount as the limit checked in AgregarPago.
                    if (monto > OriginalValue && OriginalValue != null ) monto = this.OriginalValue.Value;
                    // Focus moves to the amount so the operator can lower it before pressing
                    // Enter.
                    Vgc.FocusedRow = rowMONTO;
                }

                this.rowMONTO.Properties.Value = monto;
                this.rowVALE.Properties.Value = pVale;
                // Marks the loaded voucher row with state "E" while it is being applied; Pagar
                // sets it to "C" once the payment row is built.
                owner.DsVale.DOC_VALES[0].ESTADO = "E";
            }
            else
                CApp.ShowMessage("El vale no existe o ya fue canjeado", "Vales y Certificados de Regalo",true);
        }

        /// <summary>
        /// Runs the checks in order: amount and loaded voucher present, amount not over the limit,
        /// event veto, amount above zero. Only then are Value, Pay and Saldo derived and passed to
        /// Pagar. Example with Rate 1 and no OriginalValue: a 500 voucher used for 300 gives Value
        /// 300, Pay 300, Saldo 200.
        /// </summary>
        public void AgregarPago(object pMonto)
        {
            if (pMonto == null || pMonto == DBNull.Value || Helpers.ObjToStr(pMonto) == string.Empty || valorOriginalVale == null)
            {
                CApp.ShowMessage(CApp.TraducirPalabra("Ingrese número de vale"), this.categoryRow1.Properties.Caption.ToString(), false);
                Vgc.FocusedRow = rowVALE;
                return;
            }
            
            // Compared before conversion, so the entered amount is limited in the voucher's own
            // units. A voucher must have been loaded before this point.
            if (Convert.ToDecimal(pMonto) > valorOriginalVale)
            {
                CApp.ShowMessage(CApp.TraducirPalabra("El monto a canjear no puede ser mayor al monto del vale"), this.categoryRow1.Properties.Caption.ToString(), false);
                Vgc.FocusedRow = rowMONTO;
                return;
            }

            CancelEventArgs e = new CancelEventArgs();
            // Subscribers may cancel the payment through e.Cancel before any amount is computed.
            if (BeforePayWithNote != null) BeforePayWithNote(null, e);
            if (e.Cancel)
                return;

            decimal SentVal = Convert.ToDecimal(pMonto);
            if (SentVal <= 0)
            {
                CApp.ShowMessage(CApp.TraducirPalabra("El monto a abonar debe ser mayor a cero"), this.categoryRow1.Properties.Caption.ToString(), false);
                Vgc.FocusedRow = rowVALE;
                return;
            }
            // Value is capped at OriginalValue when the converted amount exceeds it; otherwise it
            // is SentVal * Rate. Example: SentVal 10, Rate 20, OriginalValue 150 gives Value 150
            // while Pay stays 200.
            decimal Value = OriginalValue < SentVal * Rate && OriginalValue != null ? OriginalValue.Value : (SentVal * Rate);
            // Pay is never capped, so the payment row can record more paid than valued.
            decimal Pay = (SentVal * Rate);
            // Saldo is what stays on the voucher after this payment, measured from
            // valorOriginalVale and rounded to two places; a positive value makes Pagar offer a
            // gift card for it.
            decimal Saldo = Math.Round(valorOriginalVale.Value - Value, 2);
            frmPayments pagos = (frmPayments)this.FindForm();
            // Counting rows before Pagar lets PayWithNote fire only when Pagar actually added a
            // row, not when it returned early.
            int filasPrevias = pagos.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count;
            // SentVal goes through as the amount in the chosen currency, next to the converted
            // Value and Pay.
            Pagar(Value, Pay, Rate, Currency, SentVal, Helpers.ObjToStr(this.rowVALE.Properties.Value), Saldo);
            if (PayWithNote != null && pagos.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count > filasPrevias) PayWithNote(Pay, null);
        }

        /// <summary>
        /// Builds one payment row for the loaded voucher on the owner's receipt and marks the
        /// voucher as used. beforePay runs once with zero and once with pValue; either returning -1
        /// ends the method with nothing added.
        /// </summary>
        public void Pagar(decimal pValue, decimal pPay, decimal pRate, decimal? pCurrency, decimal pCurrencyValue, string pVale, decimal? pSaldo)
        {
            frmPayments frm = ((frmPayments)this.FindForm());
            // When a balance remains, the payment is recorded only if the gift-card dialog returns
            // OK; cancelling it abandons the whole payment before beforePay runs. The checks of
            // beforePay run first, so no gift card is made for a payment that they stop.
            if (frm.beforePay(0) == -1) return;
            // A null pSaldo compares false, so no gift card is offered.
            if(pSaldo > 0)
            {
                dlgGiftCard dlg = new dlgGiftCard();
                dlg.Init(pSaldo, pVale, tipoVale);
                dlg.ShowDialog();
                if (dlg.DialogResult != DialogResult.OK) return;
                // The new gift card is recorded on the host so the host can handle the generated
                // vouchers.
                frm.ValesGenerados.Add(dlg.ValeGenerado.Value);
            }
            if (frm.beforePay(pValue) == -1)
                return;

            // Both the loaded voucher and an invoice are required; otherwise the else branch
            // reports which one is missing, and both messages can show.
            if (frm.DsVale.DOC_VALES.Count > 0 && frm.DsFactura.WMS_DOCUMENTOS.Count > 0)
            {
                // Links the voucher to the invoice that used it and moves it from state "E" to
                // "C".
                frm.DsVale.DOC_VALES[0].FACTURA_COBRO = frm.DsFactura.WMS_DOCUMENTOS[0].DOCUMENTO;
                frm.DsVale.DOC_VALES[0].MODIFICADO_POR = CApp.usuario;
                frm.DsVale.DOC_VALES[0].ESTADO = "C";

                DsPDV.WMS_PAGO_DOCUMENTOSRow row = frm.DsRecibo.WMS_PAGO_DOCUMENTOS.NewWMS_PAGO_DOCUMENTOSRow();
                // The payment belongs to the first document of the receipt dataset, not to the
                // invoice.
                row.DOCUMENTO = frm.DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO;
                // Vouchers of type "A" are recorded as payment type 24 with a credit note unless
                // parameter GNCC is set to something other than "SI"; a missing GNCC counts as
                // "SI". All other vouchers use type 6.
                if (frm.DsVale.DOC_VALES[0].TIPO == "A" && Helpers.Nvl(CApp.GetParam("GNCC"), "SI").ToString() == "SI")
                {
                    row.TIPO_PAGO = 24;
                    // One sequence number is shared by the credit note header and its single line
                    // so the two rows match.
                    decimal documento = Convert.ToDecimal(CApp.GetSecuence("WMS_S_DOCUMENTO"));
                    DsPDV.WMS_DOCUMENTOSRow r = frm.dsNotaCredito.WMS_DOCUMENTOS.NewWMS_DOCUMENTOSRow();
                    r.DOCUMENTO = documento;
                    r.TIPO_DOCUMENTO = "N";
                    // The credit note hangs from the invoice and copies its partner and user
                    // fields.
                    r.DOCUMENTO_PADRE = frm.DsFactura.WMS_DOCUMENTOS[0].DOCUMENTO;
                    r.FECHA_EMISION = DateTime.Now;
                    r.SITUACION = 3;
                    r.JORNADA = Program.Jornada.Value;
                    r.CAJA = Program.Caja.Value;
                    r.SOCIO = frm.DsFactura.WMS_DOCUMENTOS[0].SOCIO;
                    r.USUARIO1 = frm.DsFactura.WMS_DOCUMENTOS[0].USUARIO1;
                    r.CREADO_POR = CApp.usuario;
                    r.TOTAL = pValue;
                    frm.dsNotaCredito.WMS_DOCUMENTOS.AddWMS_DOCUMENTOSRow(r);

                    DsPDV.WMS_SKUS_X_DOCUMENTORow rowSku = frm.dsNotaCredito.WMS_SKUS_X_DOCUMENTO.NewWMS_SKUS_X_DOCUMENTORow();
                    rowSku.DOCUMENTO = documento;
                    rowSku.CANTIDAD = 1;
                    rowSku.LINEA = 1;
                    rowSku.CREADO_POR = CApp.usuario;
                    // The line's SKU comes from parameter SPIC, converted to decimal.
                    rowSku.SKU = Convert.ToDecimal(CApp.GetParam("SPIC"));
                    // Splits pValue into net price and tax using the PIVA percentage. Example:
                    // pValue 116 with PIVA 16 gives PRECIO_UNITARIO 100 and IMPUESTO 16.
                    rowSku.PRECIO_UNITARIO = (pValue) / (1 + (Convert.ToDecimal(CApp.GetParam("PIVA")) / 100));
                    rowSku.IMPUESTO = pValue - rowSku.PRECIO_UNITARIO;

                    frm.dsNotaCredito.WMS_SKUS_X_DOCUMENTO.AddWMS_SKUS_X_DOCUMENTORow(rowSku);
                }
                else row.TIPO_PAGO = 6;

                QueryParams qParams = new QueryParams();
                qParams.AddReplaceParam("DOCUMENTO", frm.DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                // The next line from the database is offset by the payment rows already held in
                // memory, so several payments added before saving get distinct LINEA values.
                row.LINEA = Convert.ToDecimal(CApp.bll.GetSingleValue("SiguienteLineaPago", qParams, "PDV")) + frm.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count;
                // With the earlier example (SentVal 10, Rate 20, OriginalValue 150), VALOR is 150,
                // PAGADO 200 and VALOR_MONEDA 10.
                row.VALOR = pValue;
                row.PAGADO = pPay;
                row.TASA_CAMBIO = pRate;
                // Converting pVale to decimal throws if the voucher number is not numeric.
                row.VALE = Convert.ToDecimal(pVale);
                if (pCurrency != null) row.MONEDA = pCurrency.Value;
                row.VALOR_MONEDA = pCurrencyValue;
                row.FECHA = DateTime.Now;
                frm.DsRecibo.WMS_PAGO_DOCUMENTOS.AddWMS_PAGO_DOCUMENTOSRow(row);
            }
            else
            {
                if (frm.DsVale.DOC_VALES.Count == 0)
                    CApp.ShowMessage("El vale no fue encontrado", "Cobros y Facturación",true);
                if (frm.DsFactura.WMS_DOCUMENTOS.Count == 0)
                    CApp.ShowMessage("No se pudo generar la factura", "Cobros y Facturación",true);
            }
        }

        private void lueMoneda_EditValueChanged(object sender, EventArgs e)
        {
            // Changing currency resets the suggested amount to OriginalValue divided by the
            // currency's FACTOR, so the amount is shown in the chosen currency.
            Rate = decimal.Parse(((LookUpEdit)sender).GetColumnValue("FACTOR").ToString());
            Currency = decimal.Parse(((LookUpEdit)sender).GetColumnValue("MONEDA").ToString());
            // Example: OriginalValue 200 and FACTOR 20 show an amount of 10; a null OriginalValue
            // leaves the amount empty.
            this.rowMONTO.Properties.Value = OriginalValue / Rate;
            this.Vgc.FocusedRow = rowVALE;
            // Opens the editor on the voucher row so the operator types the voucher number next.
            this.Vgc.ShowEditor();
            this.rowMoneda.Properties.Value = Currency;
        }

        /// <summary>
        /// Enter sends the editor's current value straight to AgregarPago, so the typed amount is
        /// used before the grid posts it to rowMONTO.
        /// </summary>
        private void txtMonto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.AgregarPago(((TextEdit)sender).EditValue);
        }

        private void txtVale_EditValueChanging(object sender, ChangingEventArgs e)
        {
        }

        private void txtVale_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void Vgc_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Typing a new voucher number clears the amount and locks it until buscarVale loads
            // the voucher again.
            if (e.Row.Name == "rowVALE")
            {
                this.rowMONTO.Properties.ReadOnly = true;
                this.rowMONTO.Properties.Value = null;
            }
        }
    }
}
