namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Cobro de Facturas: the customer's invoices on credit (frmPagoCredito, login F8), those chosen for one
        /// collection (SESION, table TDA_COBRO_FACTURAS) and the payment screen in its credit-invoice mode paying them.
        /// </summary>
        private void LoadCobroFacturasQueries()
        {
            base.QueryMap.Add("FacturasCredito", @"
			SELECT DOCUMENTO, SERIE, NO_DOCUMENTO, FECHA_EMISION, USUARIO1, TOTAL, SALDO, SOCIO, IMPUESTO
			FROM   TDA_V_FACTURAS_CREDITO WHERE SOCIO = &&SOCIO&& ORDER BY FECHA_EMISION, DOCUMENTO");

            base.QueryMap.Add("AgregarFacturaCobro", "INSERT INTO TDA_COBRO_FACTURAS (SESION, DOCUMENTO) VALUES (&&SESION&&, &&DOCUMENTO&&)");

            // The invoices of the collection, oldest first: the payment screen pays them in this order.
            base.QueryMap.Add("FacturasAlCredito", @"
			SELECT d.* FROM WMS_DOCUMENTOS d
			WHERE  d.SOCIO = &&SOCIO&& AND d.DOCUMENTO IN (SELECT c.DOCUMENTO FROM TDA_COBRO_FACTURAS c WHERE c.SESION = &&SESION&&)
			ORDER BY d.FECHA_EMISION, d.DOCUMENTO");

            // Prompt-payment discount of the collection: the customer's DESCUENTO_PRONTO_PAGO percent of the amount paid
            // (at most the balances).
            base.QueryMap.Add("TotalProntoPago", @"
			SELECT ROUND(LEAST(&&MONTO&&, NVL(SUM(d.SALDO), 0)) * NVL(MIN(s.DESCUENTO_PRONTO_PAGO), 0) / 100, 2)
			FROM   WMS_SOCIOS s, TDA_COBRO_FACTURAS c, WMS_DOCUMENTOS d
			WHERE  s.SOCIO = &&SOCIO&& AND c.SESION = &&SESION&& AND d.DOCUMENTO = c.DOCUMENTO AND d.SOCIO = s.SOCIO");
        }
    }
}
