namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Anticipos: advance payments (frmPagosAnticipados, login F7) and the payment screen paying for a customer
        /// without an order (frmPayments' advance and credit-invoice modes); the customer finder (frmFindCustomer).
        /// </summary>
        private void LoadAnticiposQueries()
        {
            // Customers by name or NIT (frmBuscar's filter tags).
            base.QueryMap.Add("BuscarClientes", @"
			SELECT SOCIO, NOMBRE, NIT FROM WMS_SOCIOS WHERE CLIENTE IS NOT NULL" + RallaTor.Utils.QueryParams.PredefinedTags.AllToolbarsTag);

            // The customer's advance payments with balance (also F4 Anticipos, ctlPagosAnticipados).
            base.QueryMap.Add("PagosAnticipados", @"
			SELECT SOCIO, DOCUMENTO, SERIE, NO_DOCUMENTO, FECHA_EMISION, SALDO
			FROM   TDA_V_PAGOS_ANTICIPADOS WHERE SOCIO = &&SOCIO&& ORDER BY DOCUMENTO");

            // The payment screen's totals when it pays an amount for a customer (no order): the amount is the total.
            base.QueryMap.Add("PagoFacturasCredito", @"
			SELECT s.NIT, s.NOMBRE, 0 TOTAL_PRODUCTOS, 0 TOTAL_DESCUENTO, &&MONTO&& TOTAL_SIN_DESC, 0 DEVOLUCIONES,
			       0 CANJES, &&MONTO&& TOTAL, 0 PRODUCTOS, &&MONTO&& PRECIO, 0 DESCUENTO, &&MONTO&& TOTAL_P, 0 PORC_DESC
			FROM   WMS_SOCIOS s WHERE s.SOCIO = &&SOCIO&&");

            // Points paid on a receipt without an order (payment type 16): points, card.
            base.QueryMap.Add("PagosAPts", @"
			SELECT VALOR PUNTOS, TARJETA FROM WMS_PAGO_DOCUMENTOS WHERE DOCUMENTO = &&pDocumento&& AND TIPO_PAGO = 16");
        }
    }
}
