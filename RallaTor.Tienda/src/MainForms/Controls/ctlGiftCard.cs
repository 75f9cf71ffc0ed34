/*
 * Gift-card payment editor shown inside frmPayments. Its grid has a hidden currency row, the
 * amount and a read-only balance. The caller passes the amount, the balance and the card number to
 * AgregarPago. AgregarPago raises BeforePayWithGiftCard, checks the amount against zero and the
 * balance, and caps it at OriginalValue. After frmPayments.beforePay agrees, it adds a TIPO_PAGO
 * 14 row to frmPayments.DsRecibo and raises PayWithGiftCard. Rate and Currency are never changed
 * inside this class, so the caller decides the conversion.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using RallaTor.GUI;
using RallaTor.Utils;
using RallaTor.Model.PDV;
using RallaTor.Tienda.MainForms.Forms;

namespace RallaTor.Tienda.MainForms.Controls
{
    /// <summary>
    /// Pago con tarjeta de regalo (TIPO_PAGO 14): monto a consumir y saldo de la tarjeta leído
    /// en línea por FrmNumGiftCard. El consumo en línea se hace al facturar. Se paga con F11
    /// (frmPayments.btnAgregarPago).
    /// </summary>
    public class ctlGiftCard : UserControl
    {
        /// <summary>
        /// Both events receive the caller's sender, not this control.
        /// </summary>
        public event CancelEventHandler BeforePayWithGiftCard;
        public event EventHandler PayWithGiftCard;

        /// <summary>
        /// Cap on the recorded value: the amount still due, in the base currency.
        /// </summary>
        public decimal? OriginalValue;
        public decimal? Currency;
        public decimal Rate = 1;

        public VGridControl Vgc;
        public EditorRow rowMONTO, rowSaldo;
        private EditorRow rowMoneda;
        private CategoryRow catGiftCard;
        private RepositoryItemTextEdit txtMonto;

        public ctlGiftCard()
        {
            Vgc = new VGridControl { Name = "Vgc", Dock = DockStyle.Fill, Font = new System.Drawing.Font("Arial", 18F) };
            catGiftCard = new CategoryRow("Gift Card") { Name = "catGiftCard" };
            // The currency row is first and hidden: frmPayments puts the base currency in it.
            rowMoneda = new EditorRow { Name = "rowMoneda", Visible = false };
            rowMONTO = new EditorRow { Name = "rowMONTO" };
            rowSaldo = new EditorRow { Name = "rowSaldo" };
            txtMonto = new RepositoryItemTextEdit { Name = "txtMonto" };
            txtMonto.Mask.EditMask = "n2";
            txtMonto.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtMonto.Mask.UseMaskAsDisplayFormat = true;
            rowMoneda.Properties.Caption = "Moneda";
            rowMONTO.Properties.Caption = "Monto";
            rowMONTO.Properties.RowEdit = txtMonto;
            rowSaldo.Properties.Caption = "Saldo";
            // The balance is shown only; AgregarPago checks the pSaldo it is given, not this row.
            rowSaldo.Properties.ReadOnly = true;
            catGiftCard.ChildRows.AddRange(new BaseRow[] { rowMoneda, rowMONTO, rowSaldo });
            Vgc.RepositoryItems.AddRange(new RepositoryItem[] { txtMonto });
            Vgc.Rows.AddRange(new BaseRow[] { catGiftCard });
            Controls.Add(Vgc);
            Name = "ctlGiftCard";
            Size = new System.Drawing.Size(472, 286);
            // Load focuses the amount row.
            Load += (s, e) => Vgc.FocusedRow = rowMONTO;
            CApp.TraducirForm(this);
        }

        /// <summary>
        /// Agrega el pago con la tarjeta de regalo; el monto no puede superar el saldo.
        /// </summary>
        public void AgregarPago(object sender, decimal pCurrencyValue, decimal pSaldo, string pTarjeta)
        {
            CancelEventArgs ce = new CancelEventArgs();
            if (BeforePayWithGiftCard != null) BeforePayWithGiftCard(sender, ce);
            // A handler that sets Cancel stops the payment before any check.
            if (ce.Cancel) return;

            string caption = catGiftCard.Properties.Caption;
            // Converts to the base currency before the balance check, e.g. 20 at Rate 1 gives 20.
            decimal pPay = pCurrencyValue * Rate;
            if (pCurrencyValue <= 0)
            {
                CApp.ShowMessage(CApp.TraducirPalabra("El monto a abonar debe ser mayor a cero"), caption, false);
                Vgc.FocusedRow = rowMONTO;
                return;
            }
            // A payment above the card balance is refused, e.g. 20 against a balance of 15.
            if (pPay > pSaldo)
            {
                CApp.ShowMessage(CApp.TraducirPalabra("El monto a abonar supera el saldo de la tarjeta"), caption, false);
                Vgc.FocusedRow = rowMONTO;
                return;
            }
            frmPayments frm = (frmPayments)FindForm();
            // The recorded value never exceeds the amount due, e.g. 20 paid against 12 due records
            // 12.
            decimal pValue = OriginalValue.HasValue && OriginalValue.Value < pPay ? OriginalValue.Value : pPay;
            // frmPayments can veto with -1 after the checks above.
            if (frm.beforePay(pValue) == -1) return;

            DsPDV.WMS_PAGO_DOCUMENTOSRow row = frm.DsRecibo.WMS_PAGO_DOCUMENTOS.NewWMS_PAGO_DOCUMENTOSRow();
            row.DOCUMENTO = frm.DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO;
            row.TIPO_PAGO = 14;
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("DOCUMENTO", row.DOCUMENTO.ToString());
            // The next server line plus the receipt rows not yet saved, as in the card control.
            row.LINEA = Convert.ToDecimal(CApp.bll.GetSingleValue("SiguienteLineaPago", qp, "PDV")) + frm.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count;
            row.VALOR = pValue;
            row.PAGADO = pPay;
            row.TASA_CAMBIO = Rate;
            // Only the card number is stored; there is no issuer or authorization for this payment
            // type.
            row.TARJETA = pTarjeta;
            if (Currency.HasValue) row.MONEDA = Currency.Value;
            row.VALOR_MONEDA = pCurrencyValue;
            row.FECHA = DateTime.Now;
            frm.DsRecibo.WMS_PAGO_DOCUMENTOS.AddWMS_PAGO_DOCUMENTOSRow(row);

            // Raised only after the row is in DsRecibo.
            if (PayWithGiftCard != null) PayWithGiftCard(sender, EventArgs.Empty);
        }
    }
}
