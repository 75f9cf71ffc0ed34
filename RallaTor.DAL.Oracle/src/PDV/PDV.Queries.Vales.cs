namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Consulta de Vales (FrmVales, login Alt+F5): the vouchers by number, customer (code or name) and state, with
        /// what the payments and the F8 lines of documents not voided took from each (USADO) and what is left (SALDO; none
        /// on a voucher used, its balance went to a new voucher), and the invoices that sold it (of its lines, or that it
        /// did not pay: a raffle's prize) and that used it, as printed (series-number).
        /// </summary>
        private void LoadValesQueries()
        {
            base.QueryMap.Add("ConsultaVales", @"
			SELECT v.VALE, v.ESTADO, v.DESC_ESTADO, v.TIPO, v.DESC_TIPO, v.SOCIO, v.NOMBRE, v.MONTO, v.VENCE_EL, v.CREADO_EL,
			       v.OBSERVACIONES, v.A_NOMBRE_DE, v.DE_PARTE_DE, v.BODEGA, v.TIENDA, v.SKU, v.SKU_ALTERNO, v.DESCRIPCION,
			       v.DESCRIPCION_LARGA, NVL(u.USADO, 0) USADO, CASE WHEN v.ESTADO = 'C' THEN 0 ELSE v.MONTO - NVL(u.USADO, 0) END SALDO,
			       (SELECT MIN(f.SERIE || '-' || f.NO_DOCUMENTO) FROM WMS_DOCUMENTOS f
			        WHERE  f.TIPO_DOCUMENTO = 'F' AND (f.DOCUMENTO IN (SELECT DOCUMENTO FROM WMS_SKUS_X_DOCUMENTO WHERE VALE = v.VALE AND PRECIO_UNITARIO > 0)
			               OR f.DOCUMENTO = v.FACTURA_COBRO AND NOT EXISTS (SELECT 1 FROM WMS_PAGO_DOCUMENTOS p, DOC_ABONO_DOCUMENTOS a
			                                                                WHERE p.VALE = v.VALE AND a.RECIBO = p.DOCUMENTO AND a.DOCUMENTO = f.DOCUMENTO))) FACTURA_COBRO,
			       (SELECT f.SERIE || '-' || f.NO_DOCUMENTO FROM WMS_DOCUMENTOS f WHERE f.DOCUMENTO = v.FACTURA_PAGO) FACTURA_PAGO
			FROM   TDA_V_CONSULTA_VALES v
			       LEFT JOIN (SELECT x.VALE, SUM(x.VALOR) USADO
			                  FROM   (SELECT p.DOCUMENTO, p.VALE, p.VALOR FROM WMS_PAGO_DOCUMENTOS p WHERE p.VALE IS NOT NULL AND p.VALOR > 0
			                          UNION ALL
			                          SELECT l.DOCUMENTO, l.VALE, -l.CANTIDAD * l.PRECIO_UNITARIO FROM WMS_SKUS_X_DOCUMENTO l, WMS_DOCUMENTOS f
			                          WHERE f.DOCUMENTO = l.DOCUMENTO AND f.TIPO_DOCUMENTO = 'F' AND l.VALE IS NOT NULL AND l.PRECIO_UNITARIO < 0) x,
			                         WMS_DOCUMENTOS d
			                  WHERE  d.DOCUMENTO = x.DOCUMENTO AND NVL(d.SITUACION, 0) <> 11
			                  GROUP BY x.VALE) u ON u.VALE = v.VALE
			       LEFT JOIN WMS_SOCIOS s ON s.SOCIO = v.SOCIO
			WHERE  (v.VALE = &&VALE&& OR &&VALE&& IS NULL)
			AND    ('&&CLIENTE&&' IS NULL OR UPPER(v.NOMBRE) LIKE '%&&CLIENTE&&%' OR s.SOCIO_ALTERNO = '&&CLIENTE&&')
			AND    ('&&ESTADO&&' IS NULL OR v.ESTADO = '&&ESTADO&&')
			ORDER BY v.VALE DESC");
        }
    }
}
