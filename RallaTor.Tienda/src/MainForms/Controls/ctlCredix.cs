/*
 * Takes a Credix payment amount and currency in a vertical grid and records it as a payment row on
 * the parent payments form. The constructor loads the currency table and selects the base
 * currency. Leaving the currency lookup stores its rate and code in Rate and Currency, then
 * redraws the amount through RecalcularMonto. AgregarPago raises BeforePayWithCredix, checks the
 * amount, runs the parent's beforePay checks and shows FrmCredix; only when that dialog succeeds
 * does Credix add the row and PayWithCredix fire. Both AgregarPago and Credix cast FindForm() to
 * frmPayments, so the control must sit on that form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RallaTor.GUI;
using RallaTor.Model.PDV;
using RallaTor.Utils;
using RallaTor.Tienda.MainForms.Forms.Credix;
using RallaTor.Tienda.MainForms.Forms;

namespace RallaTor.Tienda.MainForms.Controls
{
    public partial class ctlCredix : UserControl
    {
		#region Eventos

		public event CancelEventHandler BeforePayWithCredix;
		public event EventHandler PayWithCredix;

		#endregion Eventos

		/// <summary>
		/// Multiplies an amount entered in the selected currency into the base value; it stays 1
		/// until lueMoneda_Leave reads a FACTOR.
		/// </summary>
		public decimal Rate = 1;

		public ctlCredix()
		{
            InitializeComponent();
            // Skips the business-layer calls when DesignMode is true; translation below still runs
            // either way.
            if (!this.DesignMode)
            {                
                Helpers.Merge(CApp.bll.getTypedDataSet(this.dsPDV1.GetType(), this.dsPDV1.TDA_V_MONEDAS.TableName), this.dsPDV1);
            
                this.rowMoneda.Properties.Value = CApp.bll.GetSingleValue("MonedaBase", "General");
            }
            CApp.TraducirForm(this);
		}

        /// <summary>
        /// OriginalValue caps the recorded value, and a null value turns the cap off; a null
        /// Currency leaves MONEDA unset on the row and gives code "188".
        /// </summary>
        public System.Nullable<decimal> OriginalValue;
        public System.Nullable<decimal> Currency;

        #region Events

        private void ctlCredix_Load(object sender, System.EventArgs e)
        {           
            Vgc.FocusedRow = rowMONTO;
        }

        public void AgregarPago(object sender, decimal pCurrencyValue)
        {
            System.ComponentModel.CancelEventArgs args = new System.ComponentModel.CancelEventArgs();
            // A subscriber can set Cancel to stop the payment before the amount is even checked.
            if (this.BeforePayWithCredix != null)
            {
                this.BeforePayWithCredix(sender, args);
            }
            if (args.Cancel)
            {
                return;
            }
            if (pCurrencyValue <= 0M)
            {
                CApp.ShowMessage(CApp.TraducirPalabra("El monto a abonar debe ser mayor a cero"), this.catCredix.Properties.Caption.ToString(), false);
                Vgc.FocusedRow = rowMONTO;
			}
			else
			{
				decimal value,
						Pay;
				string CodMoneda;
                decimal Monto;
                string Documento;

                // Records the smaller of OriginalValue and the converted amount, while Pay keeps
                // the full conversion: OriginalValue 100, pCurrencyValue 50, Rate 2.5 gives 125,
                // so value is 100 and Pay is 125.
                value = this.OriginalValue < pCurrencyValue * this.Rate && this.OriginalValue != null ? this.OriginalValue.Value : (pCurrencyValue * this.Rate);
                Pay = pCurrencyValue * this.Rate;

                if (this.Currency != null && this.Currency == 2)
                { CodMoneda = "840"; }
                else 
                { CodMoneda = "188"; }

                var _Monto = FmtMonto(pCurrencyValue);
                Monto = decimal.Round(pCurrencyValue, 2);
                var numeroDocumento = Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO;
                Documento = numeroDocumento.ToString();

                // The checks of beforePay run before the charge, so a payment they stop is not charged.
                if (((frmPayments)this.FindForm()).beforePay(0) == -1) return;
                FrmCredix f1 = new FrmCredix(_Monto, CodMoneda, Monto, Documento);

                f1.ShowDialog();

				// When the dialog reports failure, no row is added and PayWithCredix is not
				// raised.
				if (f1.exito == false)
				{
					return;
				}

				// Credix runs beforePay again, this time with the real value, and may still stop
				// the payment.
				Credix(value, Pay, this.Rate, this.Currency, pCurrencyValue);

                if (this.PayWithCredix != null)
                {
                    this.PayWithCredix(sender, null);
                }
			}
		}

        /// <summary>
        /// Formatea el monto para enviar a Credix como un string
        /// </summary>
        /// <param name="pmonto">Monto a formatear</param>
        /// <returns>Retorna el monto formateado</returns>
        private string FmtMonto(decimal pmonto)
        {
            // Rounding to two places and formatting with the invariant culture makes the separator
            // a '.' with at most two decimals, which are the only cases the string overload
            // handles.
            decimal pmonto2 = decimal.Round(pmonto, 2);
            return FmtMonto(pmonto2.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }
        /// <summary>
        /// Formatea el monto para enviar a Credix
        /// </summary>
        /// <param name="pmonto">Monto a formatear</param>
        /// <returns>Retorna el monto formateado</returns>
        private string FmtMonto(string pmonto)
        {
            string strMonto = string.Empty;

            // decimales counts the point plus the digits after it, and the point is removed and
            // the result padded to two implied decimals: "7" gives "700", "7.5" gives "750",
            // "7.55" gives "755".
            int idecimal = pmonto.LastIndexOf('.');
            int idigitos = pmonto.Length;
            int decimales = idigitos - idecimal;
            if (idecimal == -1)
            {
                strMonto = pmonto.ToString() + "00";
            }
            else
            {
                if (decimales == 1)
                {
                    strMonto = pmonto.ToString().Remove(idecimal, 1) + "00";
                }
                else if (decimales == 2)
                {
                    strMonto = pmonto.ToString().Remove(idecimal, 1) + "0";
                }
                else if (decimales == 3)
                {
                    strMonto = pmonto.ToString().Remove(idecimal, 1);
                }
            }

            return strMonto;
        }
        
        public void Credix(decimal pValue, decimal pPay, decimal pRate, System.Nullable<decimal> pCurrency, decimal pCurrencyValue)
        {
            frmPayments parentFrm = (frmPayments)this.FindForm();

            if (parentFrm.beforePay(pValue) == -1)
            {
                return;
            }

			DsPDV.WMS_PAGO_DOCUMENTOSRow row = parentFrm.DsRecibo.WMS_PAGO_DOCUMENTOS.NewWMS_PAGO_DOCUMENTOSRow();

			row.DOCUMENTO = parentFrm.DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO;
			row.TIPO_PAGO = 32;
			QueryParams par = new QueryParams();
			par.AddReplaceParam("DOCUMENTO", parentFrm.DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
			// Adds the rows already pending in the dataset to the next line from the server, so
			// several payments added before saving get distinct numbers: 3 from the server plus 2
			// pending rows gives 5.
			row.LINEA = Convert.ToDecimal(CApp.bll.GetSingleValue("SiguienteLineaPago", par, "PDV")) + parentFrm.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count;
			
			row.VALOR = pValue;
			row.PAGADO = pPay;
			row.TASA_CAMBIO = pRate;
			if (pCurrency != null)
			{
				row.MONEDA = (decimal)pCurrency;
			}
			row.VALOR_MONEDA = pCurrencyValue;

			row.FECHA = DateTime.Now;
			row.EMISOR = 4;
			parentFrm.DsRecibo.WMS_PAGO_DOCUMENTOS.AddWMS_PAGO_DOCUMENTOSRow(row);

			// Once a Credix payment is recorded, the parent form's cancel button is disabled.
			parentFrm.btnCancelar.Enabled = false;
		}

		public void RecalcularMonto()
		{
			// Shows the capped base amount in the selected currency: 100 / Rate 2.5 shows 40; a
			// null OriginalValue shows null.
			rowMONTO.Properties.Value = OriginalValue / Rate;
			rowMoneda.Properties.Value = Currency;
			Vgc.FocusedRow = rowMONTO;
			Vgc.ShowEditor();
		}

		private void Vgc_FocusedRecordCellChanged(object sender, DevExpress.XtraVerticalGrid.Events.IndexChangedEventArgs e)
		{
			Vgc.ShowEditor();
		}


		private void lueMoneda_Enter(object sender, System.EventArgs e)
		{
			LookUpEdit edit = (LookUpEdit)sender;
			rowMoneda.Properties.Value = edit.EditValue;
		}

		private void lueMoneda_Leave(object sender, System.EventArgs e)
		{
			// With no selection there is no FACTOR, so Rate and Currency keep their earlier values
			// and the amount is not recalculated.
			if (((LookUpEdit)sender).GetColumnValue("FACTOR") == null)
				return;
			Rate = decimal.Parse(((LookUpEdit)sender).GetColumnValue("FACTOR").ToString());
			Currency = decimal.Parse(((LookUpEdit)sender).GetColumnValue("MONEDA").ToString());
			RecalcularMonto();
		}
		#endregion Events
	}
}
