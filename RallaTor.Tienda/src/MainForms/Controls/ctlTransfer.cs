/*
 * Collects a transfer payment in a vertical grid (currency, amount, bank, account number,
 * authorization and authorization method) and turns it into a payment row on the hosting payments
 * form. The constructor fills the bank, currency and authorization-method lookups and preselects
 * the base currency. Choosing or leaving a currency sets Rate and Currency, and RecalcularMonto
 * shows OriginalValue converted into that currency. Pressing Return in the authorization field
 * runs AgregarPago, which raises the cancellable BeforePayWithTransfer, validates the rows,
 * computes the amounts and calls Check to append the row, then raises PayWithTransfer. Check casts
 * FindForm() to frmPayments, so the control must sit on that form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using RallaTor.GUI;
using RallaTor.Model;
using RallaTor.Model.PDV;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using RallaTor.Utils;
using RallaTor.Tienda.MainForms.Forms;

namespace RallaTor.Tienda.MainForms.Controls
{
    public partial class ctlTransfer : UserControl
    {
        /// <summary>
        /// Evento generado antes de que se realice el pago
        /// </summary>
        public event System.ComponentModel.CancelEventHandler BeforePayWithTransfer;

        /// <summary>
        /// Evento generado cuando se realiza el pago
        /// </summary>
        public event System.EventHandler PayWithTransfer;

        /// <summary>
        /// almacena el valor original del pago
        /// </summary>
        public decimal? OriginalValue = null;

        /// <summary>
        /// Almacena el valor obtenido de la moneda seleccionada
        /// </summary>
        public decimal Rate = 1;

        /// <summary>
        /// Almacena el valor de la moneda
        /// </summary>
        public decimal? Currency = null;

        #region Constructor
        public ctlTransfer()
        {                

            InitializeComponent();
            
            // The lookup data and the regex mask are applied only outside the designer.
            // Translation below runs in both cases.
            if (!this.DesignMode) {

                QueryParams parametros = new QueryParams();
                // Limits the reference codes to the BANCOS domain. lueBanco stores RV_LOW_VALUE,
                // which AgregarPago later parses as a decimal bank code.
                parametros.AddReplaceParam("RV_DOMAIN", "BANCOS");

                // Llenar y cargar Bancos
                Helpers.Merge(CApp.bll.getTypedDataSet(dsGeneral1.GetType(), dsGeneral1.CG_REF_CODES.TableName, parametros), dsGeneral1);

                // Llenar y cargar Monedas
                Helpers.Merge(CApp.bll.getTypedDataSet(dsTienda1.GetType(), dsTienda1.TDA_V_MONEDAS.TableName), dsTienda1);

                // Llenar y cargar los medios de autorizacion
                Helpers.Merge(CApp.bll.getTypedDataSet(dsTienda1.GetType(), dsTienda1.MEDIO_AUTORIZACION.TableName), dsTienda1);

                // Seleccionar moneda
                rowMoneda.Properties.Value = CApp.bll.GetSingleValue("MonedaBase", "General");

                // Replaces the designer's plain text editor with a regex mask, so the account
                // number must match Program.regexCheque.
                txtCheque.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                txtCheque.Mask.EditMask = Program.regexCheque;
            }
            // Traduce el formulario
            CApp.TraducirForm(this);
            
        }
        #endregion

        private void ctlTransfer_Load(object sender, EventArgs e)
        {
            // Input starts on the amount row rather than on the currency row that comes first.
            Vgc.FocusedRow = rowMONTO;
        }

        private void txtCheque_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void lueMoneda_EditValueChanged(object sender, EventArgs e)
        {
            // Rate comes from the selected currency's FACTOR column, and Currency comes from its
            // MONEDA key column.
            Rate = decimal.Parse(((LookUpEdit)sender).GetColumnValue("FACTOR").ToString());
            Currency = decimal.Parse(((LookUpEdit)sender).GetColumnValue("MONEDA").ToString());

            RecalcularMonto();
        }

        public void RecalcularMonto()
        {  
            // Converts the original amount into the chosen currency. For example, OriginalValue
            // 1000 with Rate 20 shows 50. A null OriginalValue clears the row.
            rowMONTO.Properties.Value = (OriginalValue == null) ? null : (OriginalValue / Rate);

            Vgc.FocusedRow = rowMONTO;
            Vgc.ShowEditor();
            // Writes the currency key back to its row after the editor moves to the amount.
            rowMoneda.Properties.Value = Currency;
        }

        private void txtAutorizacion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The typed authorization text becomes pAutorizacion.
                AgregarPago(Convert.ToString(((TextEdit)sender).EditValue));
            }
        }

        public void AgregarPago(string pAutorizacion)
        {
            System.ComponentModel.CancelEventArgs args = new System.ComponentModel.CancelEventArgs();

            // Handlers can set Cancel to stop the payment before any validation runs. The sender
            // is passed as null.
            if (BeforePayWithTransfer != null) BeforePayWithTransfer(null, args); //Generar evento

            if (args.Cancel) return; //Si se cancelo termina

            if (rowBANCO.Properties.Value == null || rowBANCO.Properties.Value == DBNull.Value)
            {
                CApp.ShowMessage(CApp.TraducirPalabra("seleccione el banco emisor"), categoryRow1.Properties.Caption.ToString(), false);
                Vgc.FocusedRow = rowBANCO;
            }
            else if (rowCHEQUE.Properties.Value == null || rowCHEQUE.Properties.Value == DBNull.Value)
            {
                CApp.ShowMessage(CApp.TraducirPalabra("ingrese número de cheque"), categoryRow1.Properties.Caption.ToString(), false);
                Vgc.FocusedRow = rowCHEQUE;
            }
            else
            {
                // Convert.ToDecimal turns a null amount into 0, so an empty amount is caught by
                // the zero check below.
                decimal monto = Convert.ToDecimal(rowMONTO.Properties.Value);

                if (monto == 0)
                {
                    CApp.ShowMessage(CApp.TraducirPalabra("El monto a abonar debe ser mayor a cero"), categoryRow1.Properties.Caption.ToString(), false);
                    Vgc.FocusedRow = rowMONTO;
                    return;
                }

                #region Asignar valores a variables
                decimal valor, // Cantidad a pagar en UF
                    pago // Cantidad a pagar que se mostrara en la grilla
                    ;
                string sBanco, sCheque;
                // Caps the value applied to the document at OriginalValue, while pago keeps the
                // full tendered amount. For example, OriginalValue 1000, monto 60 and Rate 20 give
                // pago 1200 and valor 1000. With no OriginalValue, valor equals pago.
                valor = (OriginalValue < monto * Rate && OriginalValue != null) ? OriginalValue.Value : monto * Rate;
                pago = monto * Rate; 
                #endregion

                if (rowBANCO.Properties.Value == null)
                {
                    CApp.ShowMessage(CApp.TraducirPalabra("Seleccione banco"), categoryRow1.Properties.Caption.ToString(), false);
                    Vgc.FocusedRow = rowBANCO;
                }
                else
                {
                    sBanco = rowBANCO.Properties.Value.ToString();

                    if (rowCHEQUE.Properties.Value == null)
                    {
                        CApp.ShowMessage(CApp.TraducirPalabra("Ingrese número de cheque"), categoryRow1.Properties.Caption.ToString(), false);
                        Vgc.FocusedRow = rowCHEQUE;
                    }
                    else
                    {
                        sCheque = rowCHEQUE.Properties.Value.ToString();

                        // pCurrencyValue gets the amount as typed in the chosen currency, before
                        // it is multiplied by Rate.
                        Check(valor, pago, sCheque, decimal.Parse(sBanco), Rate, Currency, decimal.Parse(rowMONTO.Properties.Value.ToString()), pAutorizacion, Helpers.ObjToStr(rowMAutorizacion.Properties.Value));

                        // Raised after Check returns, whether or not Check added a row.
                        if (PayWithTransfer != null) PayWithTransfer(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Guards against giving change and against a refusal from frmPayments.beforePay, then
        /// appends one transfer row to the form's DsRecibo for its first document.
        /// </summary>
        public void Check(decimal pValue, decimal pPay, string pCheque,
            decimal pBanco, decimal pRate, decimal? pCurrency, decimal pCurrencyValue, string pAutorizacion, string pMedioAutorizacion) 
        {
            frmPayments fp = (frmPayments)FindForm();

            // Generar confirmación cuando el monto ingresado generará vuelto (devolución de dinero)
            if (Convert.ToDecimal(fp.rowTotal.Properties.Value) < Convert.ToDecimal(fp.rowAbonado.Properties.Value) + pPay)
            {
                // For example, a total of 100 with 80 already paid and pPay 30 reaches 110 and
                // asks for confirmation. Cancel aborts without adding a row.
                if (CApp.ShowMessage("El monto ingresado genera vuelto, ¿está seguro de ingresar este pago?", 
                    "Cobros y Facturación", true, true) == DialogResult.Cancel)
                {
                    return;
                }
            }

            // A result of -1 from the form stops the payment before a row is created.
            if (fp.beforePay(pValue) == -1) return;

            DsPDV.WMS_PAGO_DOCUMENTOSRow newRow = fp.DsRecibo.WMS_PAGO_DOCUMENTOS.NewWMS_PAGO_DOCUMENTOSRow();

            #region Asignar los datos de la forma de pago con transferencia
            newRow.DOCUMENTO = fp.DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO;
            // The payment type is fixed at 4 for every row this control creates.
            newRow.TIPO_PAGO = 4;

            QueryParams parametros = new QueryParams();

            parametros.AddReplaceParam("DOCUMENTO", fp.DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());

            newRow.LINEA = Convert.ToDecimal(CApp.bll.GetSingleValue("SiguienteLineaPago", parametros, "PDV"))
                + fp.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count; 

            newRow.VALOR = pValue;
            newRow.PAGADO = pPay;
            newRow.FECHA =  DateTime.Now;
            newRow.CHEQUE = pCheque;
            newRow.BANCO = pBanco;
            newRow.TASA_CAMBIO = pRate;
            newRow.AUTORIZACION = pAutorizacion;
            newRow.MEDIO_AUTORIZACION = pMedioAutorizacion;

            // MONEDA is left unset when no currency was chosen.
            if(pCurrency.HasValue)
                newRow.MONEDA = pCurrency.Value;
            
            newRow.VALOR_MONEDA = pCurrencyValue;

            fp.DsRecibo.WMS_PAGO_DOCUMENTOS.AddWMS_PAGO_DOCUMENTOSRow(newRow);
            #endregion
        }

        private void Vgc_FocusedRecordCellChanged(object sender, IndexChangedEventArgs e)
        {
            // Opens the cell editor each time the focused row changes, so input goes straight into
            // the editor.
            Vgc.ShowEditor();
        }
        
        private void lueMoneda_Enter(object sender, EventArgs e)
        {
            // Copies the editor's current value into the currency row as the editor gains focus.
            LookUpEdit edit = (LookUpEdit)sender;

            // Asignar a Valor en la fila
            rowMoneda.Properties.Value = edit.EditValue;
        }

        private void lueMoneda_Leave(object sender, EventArgs e)
        {
            // Leaving the currency editor repeats the rate and currency update from
            // EditValueChanged and recomputes the amount.
            Rate = decimal.Parse(((LookUpEdit)sender).GetColumnValue("FACTOR").ToString());
            Currency = decimal.Parse(((LookUpEdit)sender).GetColumnValue("MONEDA").ToString());

            RecalcularMonto();
        }
    }
}
