namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Consulta de Vales (FrmVales, login Alt+F5): the vouchers by number, customer (code or name) and state, with
        /// what the payments of documents not voided took from each (USADO) and what is left (SALDO).
        /// </summary>
        private void LoadValesQueries()
        {
            base.QueryMap.Add("ConsultaVales", @"
			SELECT v.VALE, v.ESTADO, v.DESC_ESTADO, v.TIPO, v.DESC_TIPO, v.SOCIO, v.NOMBRE, v.MONTO, v.VENCE_EL, v.CREADO_EL,
			       v.OBSERVACIONES, v.FACTURA_COBRO, v.FACTURA_PAGO, v.A_NOMBRE_DE, v.DE_PARTE_DE, v.BODEGA, v.TIENDA, v.SKU,
			       v.SKU_ALTERNO, v.DESCRIPCION, v.DESCRIPCION_LARGA, NVL(u.USADO, 0) USADO, v.MONTO - NVL(u.USADO, 0) SALDO
			FROM   TDA_V_CONSULTA_VALES v
			       LEFT JOIN (SELECT p.VALE, SUM(p.VALOR) USADO FROM WMS_PAGO_DOCUMENTOS p, WMS_DOCUMENTOS d
			                  WHERE d.DOCUMENTO = p.DOCUMENTO AND NVL(d.SITUACION, 0) <> 11 AND p.VALE IS NOT NULL AND p.VALOR > 0
			                  GROUP BY p.VALE) u ON u.VALE = v.VALE
			       LEFT JOIN WMS_SOCIOS s ON s.SOCIO = v.SOCIO
			WHERE  (v.VALE = &&VALE&& OR &&VALE&& IS NULL)
			AND    ('&&CLIENTE&&' IS NULL OR UPPER(v.NOMBRE) LIKE '%&&CLIENTE&&%' OR s.SOCIO_ALTERNO = '&&CLIENTE&&')
			AND    ('&&ESTADO&&' IS NULL OR v.ESTADO = '&&ESTADO&&')
			ORDER BY v.VALE DESC");
        }
    }
}
