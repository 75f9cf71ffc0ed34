namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Anticipos: advance payments (frmPagosAnticipados, login F7) and the payment screen paying for a customer
        /// without an order (frmPayments' advance and credit-invoice modes).
        /// </summary>
        private void LoadAnticiposQueries()
        {
            // (The customer finder's BuscarClientes is in PDV.Queries.DatosCliente.cs; the customer's advance
            // payments, PagosAnticipados, in PDV.Queries.MediosPago.cs.)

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
