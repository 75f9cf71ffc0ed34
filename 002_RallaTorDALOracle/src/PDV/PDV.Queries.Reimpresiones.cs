namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// ReImpresiones (frmRePrinting, login Alt+F2): the printed documents of a kind (F invoices, N credit notes,
        /// V vouchers) with the number given, or the last month's when none is given.
        /// </summary>
        private void LoadReimpresionesQueries()
        {
            base.QueryMap.Add("DocumentosReimpresion", @"
			SELECT d.DOCUMENTO, d.SERIE, d.NO_DOCUMENTO, d.FECHA_EMISION, s.NOMBRE, d.TOTAL, d.SUBTIPO_DOCUMENTO, d.IMPRESIONES
			FROM   WMS_DOCUMENTOS d LEFT JOIN WMS_SOCIOS s ON s.SOCIO = d.SOCIO
			WHERE  d.TIPO_DOCUMENTO = '&&TIPO&&' AND d.NO_DOCUMENTO IS NOT NULL
			AND    (d.NO_DOCUMENTO = '&&NUMERO&&' OR d.SERIE || '-' || d.NO_DOCUMENTO = '&&NUMERO&&'
			        OR '&&NUMERO&&' IS NULL AND d.FECHA_EMISION >= TRUNC(SYSDATE) - INTERVAL '30' DAY)
			UNION ALL
			SELECT v.VALE, NULL, v.VALE || '', v.CREADO_EL, v.NOMBRE, v.MONTO, NULL, NULL
			FROM   TDA_V_CONSULTA_VALES v
			WHERE  '&&TIPO&&' = 'V'
			AND    (v.VALE || '' = '&&NUMERO&&' OR '&&NUMERO&&' IS NULL AND v.CREADO_EL >= TRUNC(SYSDATE) - INTERVAL '30' DAY)
			ORDER BY 4 DESC, 1 DESC");
        }
    }
}
