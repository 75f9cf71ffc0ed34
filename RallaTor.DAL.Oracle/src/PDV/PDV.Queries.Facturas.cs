namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Facturas: the invoice inquiry (frmConsultaFacturas, Alt+F7): invoices by date (DESDE, HASTA as YYYYMMDD),
        /// customer (name or NIT) and number, and an invoice's lines and payments; the gift receipt
        /// (frmConstanciaRegalo, Alt+F4).
        /// </summary>
        private void LoadFacturasQueries()
        {
            base.QueryMap.Add("ConsultaFacturas", @"
			SELECT d.DOCUMENTO, d.SERIE, d.NO_DOCUMENTO, d.FECHA_EMISION, s.NIT, s.NOMBRE, d.TOTAL, d.SALDO, d.CREADO_POR
			FROM   WMS_DOCUMENTOS d LEFT JOIN WMS_SOCIOS s ON s.SOCIO = d.SOCIO
			WHERE  d.TIPO_DOCUMENTO = 'F'
			AND    TO_CHAR(d.FECHA_EMISION, 'YYYYMMDD') BETWEEN '&&DESDE&&' AND '&&HASTA&&'
			AND    (UPPER(s.NOMBRE) LIKE '%&&CLIENTE&&%' OR UPPER(s.NIT) LIKE '%&&CLIENTE&&%' OR '&&CLIENTE&&' IS NULL)
			AND    (d.NO_DOCUMENTO = '&&NUMERO&&' OR '&&NUMERO&&' IS NULL)
			ORDER BY d.FECHA_EMISION DESC, d.DOCUMENTO DESC");

            base.QueryMap.Add("ConsultaFacturasLineas", @"
			SELECT LINEA, SKU_ALTERNO, DESCRIPCION, CANTIDAD, PRECIO_UNITARIO, DESCUENTO, TOTAL_LINEA
			FROM   TDA_V_REP_DET_DOCUMENTOS
			WHERE  DOCUMENTO = &&DOCUMENTO&& AND FECHA_ANULACION IS NULL
			ORDER BY LINEA");

            // The payments of the receipts that paid the invoice.
            base.QueryMap.Add("ConsultaFacturasPagos", @"
			SELECT t.DESCRIPCION TIPO_PAGO, p.VALOR
			FROM   DOC_ABONO_DOCUMENTOS a JOIN WMS_PAGO_DOCUMENTOS p ON p.DOCUMENTO = a.RECIBO
			       LEFT JOIN TDA_V_TIPOS_PAGO t ON t.TIPO = p.TIPO_PAGO
			WHERE  a.DOCUMENTO = &&DOCUMENTO&&
			ORDER BY p.DOCUMENTO, p.LINEA");

            base.QueryMap.Add("FacturaRegalo", @"
			SELECT MIN(DOCUMENTO) FROM WMS_DOCUMENTOS
			WHERE  TIPO_DOCUMENTO = 'F' AND SERIE = '&&SERIE&&' AND NO_DOCUMENTO = '&&NO_DOCUMENTO&&'");
        }
    }
}
