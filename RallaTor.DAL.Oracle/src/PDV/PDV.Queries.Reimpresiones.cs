namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// ReImpresiones (frmRePrinting, login Alt+F2): the printed documents of a kind (F invoices, N credit notes and
        /// refunds' notes (D of a return order), V vouchers, ARQ closed cash counts, by their number or their shift's)
        /// with the number given, or the last month's when none is given; VOUCHERS_BCR the BCR card sales that paid the
        /// document.
        /// </summary>
        private void LoadReimpresionesQueries()
        {
            base.QueryMap.Add("DocumentosReimpresion", @"
			SELECT d.DOCUMENTO, d.SERIE, d.NO_DOCUMENTO, d.FECHA_EMISION, s.NOMBRE, d.TOTAL, d.SUBTIPO_DOCUMENTO, d.IMPRESIONES, NULL JORNADA, NULL CAJA,
			       (SELECT COUNT(1) FROM WMS_LOG_TARJETAS l WHERE l.EMISOR = 3 AND l.TIPO = 'Venta' AND l.ESTADO = 'Aprobada'
			        AND l.DOCUMENTO IN (d.DOCUMENTO, d.DOCUMENTO_PADRE)) VOUCHERS_BCR
			FROM   WMS_DOCUMENTOS d LEFT JOIN WMS_SOCIOS s ON s.SOCIO = d.SOCIO
			WHERE  (d.TIPO_DOCUMENTO = '&&TIPO&&' OR '&&TIPO&&' = 'N' AND d.TIPO_DOCUMENTO = 'D' AND d.DOCUMENTO_PADRE IS NOT NULL)
			AND    d.NO_DOCUMENTO IS NOT NULL
			AND    (d.NO_DOCUMENTO = '&&NUMERO&&' OR d.SERIE || '-' || d.NO_DOCUMENTO = '&&NUMERO&&'
			        OR '&&NUMERO&&' IS NULL AND d.FECHA_EMISION >= TRUNC(SYSDATE) - INTERVAL '30' DAY)
			UNION ALL
			SELECT v.VALE, NULL, v.VALE || '', v.CREADO_EL, v.NOMBRE, v.MONTO, NULL, NULL, NULL, NULL, 0
			FROM   TDA_V_CONSULTA_VALES v
			WHERE  '&&TIPO&&' = 'V'
			AND    (v.VALE || '' = '&&NUMERO&&' OR '&&NUMERO&&' IS NULL AND v.CREADO_EL >= TRUNC(SYSDATE) - INTERVAL '30' DAY)
			UNION ALL
			SELECT a.ARQUEO, NULL, a.ARQUEO || '', a.CREADO_EL, a.CREADO_POR,
			       (SELECT SUM(t.TOTAL * NVL(t.TASA_CAMBIO, 1)) FROM WMS_V_DETALLE_ARQUEOS t WHERE t.ARQUEO = a.ARQUEO),
			       NULL, NULL, a.JORNADA, j.CAJA, 0
			FROM   WMS_ARQUEOS a JOIN WMS_JORNADAS j ON j.JORNADA = a.JORNADA
			WHERE  '&&TIPO&&' = 'ARQ' AND a.ESTADO = 'C'
			AND    (a.ARQUEO || '' = '&&NUMERO&&' OR a.JORNADA || '' = '&&NUMERO&&'
			        OR '&&NUMERO&&' IS NULL AND a.CREADO_EL >= TRUNC(SYSDATE) - INTERVAL '30' DAY)
			ORDER BY 4 DESC, 1 DESC");
        }
    }
}
