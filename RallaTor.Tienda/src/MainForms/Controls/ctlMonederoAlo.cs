using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid.Events;
using RallaTor.Utils;
using RallaTor.GUI;
using RallaTor.Tienda.MainForms.Forms;
using RallaTor.Tienda.MainForms.Forms.Monedero;


namespace RallaTor.Tienda.MainForms.Controls
{
    /// <summary>
    /// Método de pago monedero aló
    /// </summary>
    public partial class ctlMonederoAlo : UserControl
    {
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public ctlMonederoAlo()
        {
            InitializeComponent();
            // The currency list and default currency are loaded only at run time, so the designer
            // does not need the data layer.
            if (!this.DesignMode)
            {
                RallaTor.Utils.Helpers.Merge(RallaTor.GUI.CApp.bll.getTypedDataSet(dsPDV1.GetType(), dsPDV1.TDA_V_MONEDAS.TableName), dsPDV1);
                // Establecer la moneda por defecto
                rowMoneda.Properties.Value = RallaTor.GUI.CApp.bll.GetSingleValue("MonedaBase", "General");
            }
            RallaTor.GUI.CApp.TraducirForm(this);
        }

        /// <summary>
        /// Evento que se ejecuta cuando se carga el control
        /// Enfocar monto
        /// </summary>
        private void ctlMonederoAlo_Load(object sender, EventArgs e)
        {
            Vgc.FocusedRow = rowMONTO;
        }

        /// <summary>
        /// Agregar pago con monedero aló al pedido
        /// </summary>
        /// <param name="pCurrencyValue">Valor de la moneda</param>
        public void AgregarPago(object sender, decimal pCurrencyValue)
        {
            CancelEventArgs eCancelar = new CancelEventArgs();
            // Any subscriber can veto the payment by setting Cancel. This is checked before the
            // amount is validated or the dialog opens.
            if (BeforePayWithMonederoAlo != null) BeforePayWithMonederoAlo(sender, eCancelar);
            if (eCancelar.Cancel) return;
            // Zero or negative amounts never reach the wallet. Focus returns to the amount row so
            // it can be corrected.
            if (pCurrencyValue <= 0)
            {
                CApp.ShowMessage(CApp.TraducirPalabra("El monto a abonar debe ser mayor a cero"), catMonederoAlo.Properties.Caption.ToString(), false);
                Vgc.FocusedRow = rowMONTO;
            }
            else
            {
                decimal Valor, Pago, valorMoneda;
                // Valor is the amount credited against the order: the converted payment, capped at
                // OriginalValue when one is set and is smaller. With Rate 2.5, an entry of 50 and
                // OriginalValue 100, Pago is 125 and Valor is 100.
                Valor = OriginalValue.GetValueOrDefault() < (pCurrencyValue * Rate) && OriginalValue.HasValue ? OriginalValue.Value : pCurrencyValue * Rate;
                Pago = pCurrencyValue * Rate;
                // The dialog gets the amount rounded to two decimals, while the stored
                // VALOR_MONEDA keeps the amount as entered.
                valorMoneda = decimal.Round(pCurrencyValue, 2);
                // Validar si hay pagos por procesar antes de cobrar en el monedero
                frmPayments frmPagosPrevio = (frmPayments)FindForm();
                if (frmPagosPrevio.beforePay(0) == -1) return;
                FrmMonedero frmMon = new FrmMonedero(Currency.ToString(), valorMoneda.ToString(), Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                frmMon.ShowDialog();
                // The payment row is added only when the wallet dialog reports success; closing or
                // failing the dialog leaves the receipt unchanged.
                if (!frmMon.exito) return;
                MonederoAlo(Valor, Pago, Rate, Currency, pCurrencyValue);
                if (PayWithMonederoAlo != null) PayWithMonederoAlo(sender, null);
            }
        }

        /// <summary>
        /// Pedir el cuppon al monedero alo y guardar en el pedido
        /// </summary>
        /// <param name="pValue">Monto restante</param>
        /// <param name="pPay">Monto a pagar</param>
        /// <param name="pRate">Tasa de cambio</param>
        /// <param name="pCurrency">Moneda</param>
        /// <param name="pCurrencyValue">Monto en divisa</param>
        public void MonederoAlo(decimal pValue, decimal pPay, decimal pRate, decimal? pCurrency, decimal pCurrencyValue)
        {
            // Validar si hay pagos por procesar 
            frmPayments frmPagos = (frmPayments)FindForm();
            // A result of -1 from beforePay aborts before any row is created.
            if (frmPagos.beforePay(pValue) == -1) return;

            RallaTor.Model.PDV.DsPDV.WMS_PAGO_DOCUMENTOSRow rowPay = frmPagos.DsRecibo.WMS_PAGO_DOCUMENTOS.NewWMS_PAGO_DOCUMENTOSRow();
            rowPay.DOCUMENTO = frmPagos.DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO;
            rowPay.TIPO_PAGO = 33;
            QueryParams parametros = new QueryParams();
            parametros.AddReplaceParam("DOCUMENTO", frmPagos.DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
            // The line number is the next line from the server plus the payment rows already in
            // the receipt. Rows added locally are not yet counted on the server, so two payments
            // in one session get different numbers.
            rowPay.LINEA = Convert.ToDecimal(RallaTor.GUI.CApp.bll.GetSingleValue("SiguienteLineaPago", parametros, "PDV")) + frmPagos.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count;
            rowPay.VALOR = pValue;
            rowPay.PAGADO = pPay;
            rowPay.TASA_CAMBIO = pRate;
            // MONEDA is set only when a currency has been chosen.
            if (pCurrency.HasValue) rowPay.MONEDA = pCurrency.Value;
            rowPay.VALOR_MONEDA = pCurrencyValue;
            rowPay.FECHA = DateTime.Now;

            frmPagos.DsRecibo.WMS_PAGO_DOCUMENTOS.AddWMS_PAGO_DOCUMENTOSRow(rowPay);

            //Boton para cancelar los pagos guardados
            frmPagos.btnCancelar.Enabled = false;

        }

        /// <summary>
        /// Recalcular monto
        /// </summary>
        public void RecalcularMonto()
        {
            // The amount field shows the original amount in the chosen currency. With
            // OriginalValue 100 and Rate 2.5 it shows 40. With no original amount the field is
            // cleared.
            rowMONTO.Properties.Value = OriginalValue.HasValue ? new decimal?(OriginalValue.Value / Rate) : null;
            rowMoneda.Properties.Value = Currency;
            Vgc.FocusedRow = rowMONTO;
            Vgc.ShowEditor();
        }


        #region Eventos
        // Eventos
        public event CancelEventHandler BeforePayWithMonederoAlo;
        public event EventHandler PayWithMonederoAlo;
        /// <summary>
        /// Monto original 
        /// </summary>
        public decimal? OriginalValue = new decimal?();
        /// <summary>
        /// Moneda
        /// </summary>
        public decimal? Currency = new decimal?();

        /// <summary>
        /// Tasa de cambio
        /// </summary>
        public decimal Rate = 1;
        #endregion

        #region Eventos
        /// <summary>
        /// Mostrar Editor inmediatamente
        /// </summary>
        private void Vgc_FocusedRecordCellChanged(object sender, IndexChangedEventArgs e)
        {
            Vgc.ShowEditor();
        }
        /// <summary>
        /// Guardar Moneda
        /// </summary>
        private void lueMoneda_Enter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit vEdit = ((DevExpress.XtraEditors.LookUpEdit)sender);
            rowMoneda.Properties.Value = vEdit.EditValue;
        }
        /// <summary>
        /// Mostrar monto en pantalla
        /// </summary>
        private void lueMoneda_Leave(object sender, EventArgs e)
        {
            // Rate and Currency change only when the currency editor loses focus. Until then
            // AgregarPago uses the previous pair, which starts as Rate 1 with no currency.
            if (((DevExpress.XtraEditors.LookUpEdit)sender).GetColumnValue("FACTOR") == null)
                return;
            Rate = decimal.Parse(((DevExpress.XtraEditors.LookUpEdit)sender).GetColumnValue("FACTOR").ToString());
            Currency = decimal.Parse(((DevExpress.XtraEditors.LookUpEdit)sender).GetColumnValue("MONEDA").ToString());
            RecalcularMonto();
        }
        #endregion

    }
}
