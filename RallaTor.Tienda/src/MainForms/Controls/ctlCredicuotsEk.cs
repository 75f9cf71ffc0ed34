/*
 * Collects one installment-credit payment for the payments form that hosts it, through a vertical
 * grid with a currency row and an amount row. The currency chosen sets Rate and Currency, and
 * RecalcularMonto shows OriginalValue in that currency. AgregarPago checks the request, opens the
 * FrmCrediCuotsEk dialog, and on success calls CrediCuotasEk, which appends a payment row to the
 * host's receipt data set. Both public methods cast FindForm() to frmPayments, so the control must
 * sit inside that form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RallaTor.Tienda.MainForms.Forms;
using DevExpress.XtraEditors;
using System.ComponentModel;
using RallaTor.Tienda.MainForms.Forms.VelroRa;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraBars;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.Events;
using RallaTor.Model.PDV;
using RallaTor.Utils;
using RallaTor.GUI;
namespace RallaTor.Tienda.MainForms.Controls
{
    public partial class ctlCredicuotsEk : UserControl
    {
        /// <summary>
        /// Amount still owed, in base currency; when null the payment is not capped and the amount
        /// row is cleared.
        /// </summary>
        public decimal? OriginalValue;
        public decimal? Currency;
        /// <summary>
        /// Factor from base currency to the chosen currency's units; it starts at 1 until a
        /// currency with a FACTOR is picked.
        /// </summary>
        public decimal Rate = 1;
        /// <summary>
        /// Reference returned by the dialog after a successful charge.
        /// </summary>
        public string ref_sec;

        public ctlCredicuotsEk()
        {
            InitializeComponent();
            if (!DesignMode)
            {
                // The currency table and the default currency are loaded only at run time, since
                // the data layer is not available in the designer.
                Helpers.Merge(CApp.bll.getTypedDataSet(dsPDV1.GetType(), dsPDV1.TDA_V_MONEDAS.TableName), dsPDV1);
                this.rowMoneda.Properties.Value = CApp.bll.GetSingleValue("MonedaBase", "General");
            }
            CApp.TraducirForm(this);
        }

        private void ctlCredicuotsEk_Load(object sender, EventArgs e)
        {
            this.Vgc.FocusedRow = rowMONTO;
        }

        public void AgregarPago(object sender, decimal pCurrencyValue)
        {
            frmPayments f = (frmPayments)this.FindForm();
            // A receipt row whose third column reads "34" blocks a second payment of this kind.
            foreach (DataRow R in f.DsRecibo.WMS_PAGO_DOCUMENTOS)
            {
                if (R[2].ToString() == "34")
                {
                    CApp.ShowMessage("Ya tienes un pago con CrediCuotas agregado", "CrediCuotas Brateto", false);
                    return;
                }
            }

            System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
            if (BeforePayWithCredicuotasEk != null)
                BeforePayWithCredicuotasEk(sender, e);
            if (e.Cancel)
                return;
            // A zero or negative amount is rejected, and focus goes back to the amount row.
            if (pCurrencyValue <= 0)
            {
                CApp.ShowMessage(CApp.TraducirPalabra("El monto a abonar debe ser mayor a cero"), this.catCrediCuotasEk.Properties.Caption.ToString(), false);
                this.Vgc.FocusedRow = rowMONTO;
            }
            else
            {
                // The recorded value is capped at the amount owed, while PAGADO keeps the full
                // converted amount. With OriginalValue 100, input 30 and Rate 4: 30 × 4 = 120 >
                // 100, so VALOR is 100 and PAGADO is 120.
                decimal localCashValue = (OriginalValue != null && OriginalValue < (pCurrencyValue * Rate)) ? (decimal)OriginalValue : (pCurrencyValue * Rate);
                decimal localPayValue = (pCurrencyValue * Rate);
                decimal localCurrencyValue = Math.Round(pCurrencyValue, 2);
                string ssDocument;
                decimal strDocument;
                // The order's document is used first, then the invoice's; if both tables are
                // empty, indexing [0] throws.
                if (f.DsPedido.WMS_DOCUMENTOS.Count > 0)
                {
                    strDocument = f.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO;
                    ssDocument = strDocument.ToString();
                }
                else
                {
                    strDocument = f.DsFactura.WMS_DOCUMENTOS[0].DOCUMENTO;
                    ssDocument = strDocument.ToString();
                }
               
                // The checks of beforePay run before the charge, so a payment they stop is not charged.
                if (f.beforePay(0) == -1) return;
                // The dialog gets the amount rounded to two places; only when it reports exito is
                // the payment recorded and PayWithCredicuotasEk raised.
                FrmCrediCuotsEk CrediCuotsEk = new FrmCrediCuotsEk(localCurrencyValue.ToString());
                CrediCuotsEk.ShowDialog();
                if (CrediCuotsEk.exito == true)
                {
                    this.ref_sec = CrediCuotsEk.refer;
                    CrediCuotasEk(localCashValue, localPayValue, Rate, Currency, pCurrencyValue);
                    if (PayWithCredicuotasEk != null)
                        PayWithCredicuotasEk(sender, null);
                }
            }
        }
        #region Eventos
        public event System.ComponentModel.CancelEventHandler BeforePayWithCredicuotasEk;
        public event EventHandler PayWithCredicuotasEk;
        #endregion
        public void CrediCuotasEk(decimal pValue, decimal pPay, decimal pRate, decimal? pCurrency, decimal pCurrencyValue)
        {
            frmPayments parentForm;
            parentForm = (frmPayments)this.FindForm();
            decimal olCancel;
            // beforePay runs again here with the capped value, and -1 stops the row from being
            // added.
            olCancel = parentForm.beforePay(pValue);
            if (olCancel == -1)
            {
                return;
            }
            DsPDV.WMS_PAGO_DOCUMENTOSRow dr = parentForm.DsRecibo.WMS_PAGO_DOCUMENTOS.NewWMS_PAGO_DOCUMENTOSRow();
            dr.DOCUMENTO = parentForm.DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO;
            dr.TIPO_PAGO = 34;
            QueryParams Qp = new QueryParams();
            Qp.AddReplaceParam("DOCUMENTO", parentForm.DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
            // The next line from the data layer plus the count of rows not yet saved gives unsaved
            // payments distinct numbers. If the query returns 3 and 2 rows are pending, LINEA is
            // 5.
            dr.LINEA = Convert.ToDecimal(CApp.bll.GetSingleValue("SiguienteLineaPago", Qp, "PDV")) + parentForm.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count;
            dr.VALOR = pValue;
            dr.PAGADO = pPay;
            dr.TASA_CAMBIO = pRate;
            // Without a currency, MONEDA is left at its column default.
            if (pCurrency != null)
                dr.MONEDA = (decimal)pCurrency;
            dr.VALOR_MONEDA = pCurrencyValue;
            dr.FECHA = DateTime.Now;
            parentForm.DsRecibo.WMS_PAGO_DOCUMENTOS.AddWMS_PAGO_DOCUMENTOSRow(dr);
            
        }

        #region Métodos privados
        #region Métodos hijos
        public void RecalcularMonto()
        {
            // Converts the owed amount back to the chosen currency; 120 owed at Rate 4 shows 30.
            this.rowMONTO.Properties.Value = (OriginalValue != null) ? OriginalValue / Rate : null;
            this.rowMoneda.Properties.Value = Currency;
            this.Vgc.FocusedRow = rowMONTO;
            this.Vgc.ShowEditor();
        }
        #endregion
        #region Eventos contenedores
        /// <summary>
        /// Opens the editor each time focus moves, so the user can type without an extra click.
        /// </summary>
        private void Vgc_FocusedRecordCellChanged(object sender, IndexChangedEventArgs e)
        {
            this.Vgc.ShowEditor();
        }
        private void lueMoneda_Enter(object sender, EventArgs e)
        {
            LookUpEdit lue = ((LookUpEdit)sender);
            this.rowMoneda.Properties.Value = lue.EditValue;
        }
        private void lueMoneda_Leave(object sender, EventArgs e)
        {
            
            // Without a selected currency there is no FACTOR, and Rate and Currency keep their
            // previous values.
            if (((LookUpEdit)sender).GetColumnValue("FACTOR") == null)
                return;
            this.Rate = decimal.Parse(((LookUpEdit)sender).GetColumnValue("FACTOR").ToString());
            this.Currency = decimal.Parse(((LookUpEdit)sender).GetColumnValue("MONEDA").ToString());
            RecalcularMonto();
        }
        #endregion
        #endregion
    }
}
