namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Consolidación (frmConsolidacion, login Alt+F1): the customer's invoices not yet consolidated (the columns of
        /// the adapter of invoices to process), and one consolidated document (C) of the invoices chosen, with their total
        /// and balance; each invoice then names it as its second parent (DOCUMENTO_PADRE2, SERIE_PADRE, NO_DOCUMENTO_PADRE),
        /// its first parent staying its order.
        /// </summary>
        private void LoadConsolidacionQueries()
        {
            base.QueryMap.Add("FacturasAConsolidar", @"
			SELECT d.DOCUMENTO, d.SERIE || '-' || d.NO_DOCUMENTO FACTURA, s.NOMBRE CLIENTE, d.FECHA_EMISION FECHA, d.TOTAL, d.SALDO,
			       d.SERIE_PADRE, d.NO_DOCUMENTO_PADRE
			FROM   WMS_DOCUMENTOS d, WMS_SOCIOS s
			WHERE  s.SOCIO = d.SOCIO AND d.SOCIO = &&SOCIO&& AND d.TIPO_DOCUMENTO = 'F' AND d.ANULADA_EL IS NULL
			AND    d.DOCUMENTO_PADRE2 IS NULL
			ORDER BY d.FECHA_EMISION, d.DOCUMENTO");

            base.QueryMap.Add("ConsolidarFacturas", @"
			BEGIN
			  INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, SERIE, NO_DOCUMENTO, EMPRESA, FECHA_EMISION, SITUACION, JORNADA, CAJA,
			                              SOCIO, USUARIO1, TOTAL, SALDO, CREADO_POR, CREADO_EL)
			  SELECT &&CONSOLIDADO&&, 'C', 'CO', '&&CONSOLIDADO&&', MIN(EMPRESA), SYSDATE, 3, &&JORNADA&&, &&CAJA&&, &&SOCIO&&,
			         '&&USUARIO&&', SUM(TOTAL), SUM(NVL(SALDO, 0)), '&&USUARIO&&', SYSDATE
			  FROM   WMS_DOCUMENTOS WHERE SOCIO = &&SOCIO&& AND DOCUMENTO IN (&&DOCUMENTOS&&);
			  UPDATE WMS_DOCUMENTOS SET DOCUMENTO_PADRE2 = &&CONSOLIDADO&&, SERIE_PADRE = 'CO', NO_DOCUMENTO_PADRE = '&&CONSOLIDADO&&'
			  WHERE  SOCIO = &&SOCIO&& AND DOCUMENTO IN (&&DOCUMENTOS&&);
			END;");
        }
    }
}
