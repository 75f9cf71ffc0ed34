namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Anulaciones (frmCancelInvoice, login F3): the invoices of the shift, voided ones with their date and reason,
        /// and the BCR card sales that paid them, and voiding one (WMS_P_ANULAR_FACTURA).
        /// </summary>
        private void LoadAnulacionesQueries()
        {
            base.QueryMap.Add("FacturasJornada", @"
			SELECT d.DOCUMENTO, d.SERIE, d.NO_DOCUMENTO, d.FECHA_EMISION, s.NOMBRE, d.TOTAL, d.ANULADA_EL,
			       CG_F_CODE_MEANING('TIPO ANULACION', d.TIPO_ANULACION) MOTIVO, (SELECT COUNT(1) FROM WMS_LOG_TARJETAS l WHERE l.EMISOR = 3
			       AND l.TIPO = 'Venta' AND l.ESTADO = 'Aprobada' AND l.DOCUMENTO IN (d.DOCUMENTO, d.DOCUMENTO_PADRE)) VOUCHERS_BCR
			FROM   WMS_DOCUMENTOS d LEFT JOIN WMS_SOCIOS s ON s.SOCIO = d.SOCIO
			WHERE  d.TIPO_DOCUMENTO = 'F' AND d.JORNADA = &&JORNADA&&
			ORDER BY d.DOCUMENTO DESC");

            base.QueryMap.Add("AnularFactura", "BEGIN wms_p_anular_factura(&&DOCUMENTO&&, &&TIPO_ANULACION&&, '&&USUARIO&&'); END;");

            // FrmBCROpcs (void "A" after voiding an invoice, reprint "R"): the shift's approved BCR card sales, FACTURA the
            // live invoice or receipt of the order each paid (a blank once it is voided); the till's BCR terminal; whether
            // a sale was voided (null when no sale has these data); the void's log row.
            base.QueryMap.Add("WMS_V_VOUCHERS_BCR", @"
			SELECT l.ID_TR_TARJ ID, l.TARJETA, l.MONTO, l.AUTORIZACION, l.REFERENCIA, l.TIPO, NULL TARJETAHABIENTE,
			       NVL((SELECT MAX(f.SERIE || '-' || f.NO_DOCUMENTO) FROM WMS_DOCUMENTOS f
			            WHERE  f.TIPO_DOCUMENTO IN ('F', 'R') AND l.DOCUMENTO IN (f.DOCUMENTO, f.DOCUMENTO_PADRE)
			            AND    NVL(f.SITUACION, 0) <> 11), ' ') FACTURA,
			       l.FECHA, l.CAJA, l.USUARIO, l.JORNADA, l.DOCUMENTO, NULL SYSTEMTRACE
			FROM   WMS_LOG_TARJETAS l
			WHERE  l.EMISOR = 3 AND l.TIPO = 'Venta' AND l.ESTADO = 'Aprobada' AND l.JORNADA = &&JORNADA&&
			ORDER BY l.ID_TR_TARJ");
            base.QueryMap.Add("ObtTarj", @"
			SELECT t.TERMINAL FROM WMS_LOG_TARJETAS l JOIN WMS_TERMINALES_TARJETA t ON t.CAJA = l.CAJA AND t.EMISOR = l.EMISOR
			WHERE  l.ID_TR_TARJ = &&ID_TR_TARJ&&");
            base.QueryMap.Add("ExisteAnulacion", @"
			SELECT MAX(CASE WHEN EXISTS (SELECT 1 FROM WMS_LOG_TARJETAS a
			                             WHERE  a.TIPO = 'Anulación' AND a.ESTADO = 'Aprobada' AND a.TARJETA = v.TARJETA
			                             AND    a.AUTORIZACION = v.AUTORIZACION AND a.REFERENCIA = v.REFERENCIA) THEN 1 ELSE 0 END)
			FROM   WMS_LOG_TARJETAS v
			WHERE  v.TIPO = 'Venta' AND v.ESTADO = 'Aprobada' AND v.TARJETA = '&&TARJETA&&' AND v.AUTORIZACION = '&&AUTORIZACION&&'
			AND    v.REFERENCIA = '&&REFERENCIA&&'");
            base.QueryMap.Add("ObtAnul", @"
			SELECT MAX(ID_TR_TARJ) FROM WMS_LOG_TARJETAS
			WHERE  TIPO = 'Anulación' AND ESTADO = 'Aprobada' AND AUTORIZACION = '&&AUTORIZACION&&' AND REFERENCIA = '&&REFERENCIA&&'");
        }
    }
}
