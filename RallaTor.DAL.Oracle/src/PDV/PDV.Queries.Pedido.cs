namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Pedido: what the sale screen does to the whole order: its price list (dlgEfectivoEmpresa, Alt+L) and
        /// notes (dlgObservationPedido), tax exemption (DlgExentoImpuesto, Alt+E), exoneration (Alt+X) and the
        /// quotation (Alt+C).
        /// </summary>
        private void LoadPedidoQueries()
        {
            base.QueryMap.Add("LinesDocto", @"
			SELECT COUNT(1) FROM WMS_SKUS_X_DOCUMENTO WHERE DOCUMENTO = &&DOCUMENTO&& AND FECHA_ANULACION IS NULL");

            // The sale lines at their product's price in the list (classification), or its base price when the
            // list has none; a kit's components stay at 0.
            base.QueryMap.Add("PreciosListaPedido", @"
			UPDATE WMS_SKUS_X_DOCUMENTO l
			SET    PRECIO_UNITARIO = NVL((SELECT WMS_F_PRECIO_MONEDA_BASE(x.PRECIO, NVL(x.MONEDA_PRECIO, k.MONEDA_PRECIO_BASE))
			                             FROM   WMS_SKUS_X_CLASIFICACION x, WMS_SKUS k
			                             WHERE  x.SKU = l.SKU AND k.SKU = l.SKU AND x.CLASIFICACION = &&CLASIFICACION&&),
			                            (SELECT WMS_F_PRECIO_MONEDA_BASE(k.PRECIO_BASE, k.MONEDA_PRECIO_BASE) FROM WMS_SKUS k WHERE k.SKU = l.SKU))
			WHERE  l.DOCUMENTO = &&DOCUMENTO&& AND l.FECHA_ANULACION IS NULL AND l.CANTIDAD > 0 AND l.PRECIO_UNITARIO > 0");

            base.QueryMap.Add("ACTUALIZAOBSERVACIONES", @"
			UPDATE WMS_DOCUMENTOS SET OBSERVACIONES = '&&OBSERVACIONES&&' WHERE DOCUMENTO = &&DOCUMENTO&&");

            // Tax exemption (FOEI = D): the taxed lines lose their tax, out of their price when prices include it
            // (parameter IMP 1, rate PIVA); then the exemption certificate is kept on the order.
            base.QueryMap.Add("QuitarImpuesto", @"
			UPDATE WMS_SKUS_X_DOCUMENTO
			SET    PRECIO_UNITARIO = CASE WHEN NVL(CG_F_PARAMETER_VALUE('IMP'), '1') = '1'
			                              THEN ROUND(PRECIO_UNITARIO / (1 + NVL(TO_NUMBER(CG_F_PARAMETER_VALUE('PIVA')), 12) / 100), 2)
			                              ELSE PRECIO_UNITARIO END,
			       IMPUESTO = 0
			WHERE  DOCUMENTO = &&DOCUMENTO&& AND FECHA_ANULACION IS NULL AND NVL(IMPUESTO, 1) <> 0");
            base.QueryMap.Add("ConstanciaExencion", @"
			UPDATE WMS_DOCUMENTOS SET CONSTANCIA_EXENCION = '&&CONSTANCIA&&' WHERE DOCUMENTO = &&DOCUMENTO&&");

            base.QueryMap.Add("WMS_P_EXONERA_DOCTO", "BEGIN wms_p_exonera_docto(&&DOCUMENTO&&, '&&EXONERA&&'); END;");

            // The order becomes a quotation (TIPO_DOCUMENTO C) before its printout is read.
            base.QueryMap.Add("TipoDocCotizacion", "UPDATE WMS_DOCUMENTOS SET TIPO_DOCUMENTO = 'C' WHERE DOCUMENTO = &&DOCUMENTO&&");
        }
    }
}
