/*
 * Records a tax-exemption payment on the hosting payments form. The constructor loads the currency
 * lookup and shows the base currency. Pressing Return in the certificate cell calls AgregarPago,
 * which checks the amount and certificate and raises the cancellable BeforePayWithExImp. It then
 * scales the amount by Rate and calls Pagar to append a row to the form's payment table. The
 * control must sit on a frmPayments form, and callers set Rate, OriginalValue and Currency before
 * a payment is made.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraVerticalGrid.Helpers;
using DevExpress.XtraVerticalGrid.Events;
using RallaTor.Tienda.MainForms.Forms;
using RallaTor.Model.PDV;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;

namespace RallaTor.Tienda.MainForms.Controls
{
	public partial class ctlExencionImpuesto : UserControl
	{
		public ctlExencionImpuesto()
		{
            InitializeComponent();
            // Data loading is skipped when DesignMode reports true.
            if (!this.DesignMode) 
            {
                // The merged currency table feeds lueMoneda, so the Moneda row can show a
                // description instead of a bare code.
                RallaTor.Utils.Helpers.Merge(RallaTor.GUI.CApp.bll.getTypedDataSet(dsTienda1.GetType(), dsTienda1.TDA_V_MONEDAS.TableName), dsTienda1);
                rowMoneda.Properties.Value = RallaTor.GUI.CApp.bll.GetSingleValue("MonedaBase", "General");
			}
            RallaTor.GUI.CApp.TraducirForm(this);
		}

        /// <summary>
        /// Multiplies the entered amount; the default of 1 leaves it unchanged.
        /// </summary>
        public decimal Rate = 1;
        /// <summary>
        /// When set, caps the VALOR that is recorded, while PAGADO keeps the full scaled amount.
        /// </summary>
        public decimal? OriginalValue;
        public decimal? Currency;
        public event CancelEventHandler BeforePayWithExImp;
        public event EventHandler PayWithExImp;

        /// <summary>
        /// pConstancia must be non-empty text; it is the number that is stored.
        /// </summary>
        public void AgregarPago(object pConstancia)
        {
            decimal ivalue = Convert.ToDecimal(rowMONTO.Properties.Value);
            // Zero and negative amounts are rejected; a null monto converts to zero.
            if (ivalue <= 0)
            {
                RallaTor.GUI.CApp.ShowMessage("El monto a abonar debe ser mayor a cero", "Exención de Impuesto", true);
                Vgc.FocusedRow = rowConstancia;
                return;
            }
            if(RallaTor.Utils.Helpers.ObjToStr(pConstancia) == string.Empty)
            {
                RallaTor.GUI.CApp.ShowMessage("Ingrese el número de constancia", "Exención de Impuesto", true);
                Vgc.FocusedRow = rowConstancia;
                return;
            }
            CancelEventArgs ce = new CancelEventArgs();
            if (BeforePayWithExImp != null)
                BeforePayWithExImp(null, ce);
            if (ce.Cancel)
                return;

            // With ivalue 100, Rate 2 and OriginalValue 150, dvalue is 150 and dpayment is 200;
            // with no OriginalValue both are 200.
            decimal dvalue = (OriginalValue.HasValue && OriginalValue.Value < (ivalue * Rate)) ? OriginalValue.Value : (ivalue * Rate);
            decimal dpayment = (ivalue * Rate);
            frmPayments pagos = (frmPayments)this.FindForm();
            // Pagar can return without adding a row, so the count taken here lets PayWithExImp
            // fire only when a row was actually added.
            int filasPrevias = pagos.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count;
            Pagar(dvalue, dpayment, Rate, Currency, ivalue,RallaTor.Utils.Helpers.ObjToStr(pConstancia));
            if (PayWithExImp != null && pagos.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count > filasPrevias)
                PayWithExImp(dpayment, null);
        }

        public void Pagar(decimal pValue, decimal pPay, decimal pRate, decimal? pCurrency, decimal pCurrencyValue,string pConstancia)
        {
          frmPayments frm = (frmPayments)this.FindForm();
          // A result of -1 from the form stops the payment before any row is built.
          if (frm.beforePay(pValue) == -1)
              return;
          
          RallaTor.Model.PDV.DsPDV.WMS_PAGO_DOCUMENTOSRow row = frm.DsRecibo.WMS_PAGO_DOCUMENTOS.NewWMS_PAGO_DOCUMENTOSRow();
          row.DOCUMENTO = frm.DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO;
          row.TIPO_PAGO = 12; // exencion de impuesto
          RallaTor.Utils.QueryParams p = new RallaTor.Utils.QueryParams();
          p.AddReplaceParam("DOCUMENTO", frm.DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
          // Adding the rows already pending keeps line numbers distinct within the unsaved batch:
          // a server value of 3 with two pending rows gives 5.
          row.LINEA = Convert.ToDecimal(RallaTor.GUI.CApp.bll.GetSingleValue("SiguienteLineaPago", p, "PDV")) + frm.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count;
          row.VALOR = pValue;
          row.PAGADO = pPay;
          row.TASA_CAMBIO = pRate;
          row.CONSTANCIA_EXENCION = pConstancia;
          // Without a currency, MONEDA is left at the column's default.
          if (pCurrency.HasValue)
          {
              row.MONEDA = pCurrency.Value;
          }
          row.VALOR_MONEDA = pCurrencyValue;
          row.FECHA = DateTime.Now;
          frm.DsRecibo.WMS_PAGO_DOCUMENTOS.AddWMS_PAGO_DOCUMENTOSRow(row);
          frm.exencionEfectuada = true;

        }

        private void txtConstancia_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The sender is the cell's active editor, and its EditValue is the certificate
                // text typed so far.
                TextEdit txt = (TextEdit)sender;
                AgregarPago(txt.EditValue);
            }
        }
	}
}
