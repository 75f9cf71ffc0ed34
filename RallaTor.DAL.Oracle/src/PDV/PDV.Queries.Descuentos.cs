namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Descuentos: the order's discount (dlgDocumentDiscount, F5) and a line's (dlgLineDiscount, Alt+F5):
        /// the user's authorized percentage, the lines a discount would take below cost or minimum price, the
        /// discount itself and who authorized it, and billing at cost (F4). LINEA is null for the whole order.
        /// </summary>
        private void LoadDescuentosQueries()
        {
            // Percentage the user may give without a supervisor; 0 for a user without one.
            base.QueryMap.Add("DescuentoAutorizado", @"
			SELECT NVL(MAX(DESCUENTO_AUTORIZADO), 0) FROM WMS_USUARIOS WHERE USUARIO = '&&USUARIO&&'");

            // Lines whose price less the proposed discount (P percent; otherwise an amount shared by the lines'
            // weight) would fall below their least (TDA_V_LINEAS_DESCUENTO.MINIMO).
            base.QueryMap.Add("LinesUnderMinimumPrice", @"
			SELECT COUNT(1)
			FROM   TDA_V_LINEAS_DESCUENTO v,
			       (SELECT SUM(BRUTO) TOTAL FROM TDA_V_LINEAS_DESCUENTO
			        WHERE  DOCUMENTO = &&DOCUMENTO&& AND LINEA = NVL(&&LINEA&&, LINEA)) t
			WHERE  v.DOCUMENTO = &&DOCUMENTO&& AND v.LINEA = NVL(&&LINEA&&, v.LINEA)
			AND    v.BRUTO - v.BRUTO * CASE WHEN '&&TIPO&&' = 'P' THEN &&DESCUENTO&& / 100 ELSE &&DESCUENTO&& / t.TOTAL END < v.MINIMO");

            base.QueryMap.Add("SkusUnderMinimumPrice", @"
			SELECT wms_f_skus_bajo_minimo(&&DOCUMENTO&&, &&LINEA&&, '&&TIPO&&', &&DESCUENTO&&) FROM DUAL");

            base.QueryMap.Add("CreateDiscount", @"
			BEGIN wms_p_crear_descuento(&&DOCUMENTO&&, &&LINEA&&, '&&TIPO&&', &&DESCUENTO&&, &&ACUMULA&&); END;");

            // Each discount in cents, and never more than its line's price.
            base.QueryMap.Add("RedondearPedido", @"
			UPDATE WMS_SKUS_X_DOCUMENTO
			SET    DESCUENTO = ROUND(GREATEST(LEAST(DESCUENTO, CANTIDAD * PRECIO_UNITARIO), 0), 2)
			WHERE  DOCUMENTO = &&DOCUMENTO&& AND DESCUENTO IS NOT NULL AND CANTIDAD > 0 AND FECHA_ANULACION IS NULL");

            // The user who authorized the discount of the order's lines (or of line PLINEA).
            base.QueryMap.Add("AutorizaDiscount", @"
			UPDATE WMS_SKUS_X_DOCUMENTO SET AUTORIZO_DESCUENTO = '&&PUSUARIO&&'
			WHERE  DOCUMENTO = &&PDOCUMENTO&& AND LINEA = NVL(&&PLINEA&&, LINEA) AND DESCUENTO > 0 AND FECHA_ANULACION IS NULL");

            // Billing at cost (F4): the sale lines of a product with a cost go at that cost, without discount.
            base.QueryMap.Add("Aplicar_precio_costo", @"
			UPDATE WMS_SKUS_X_DOCUMENTO l
			SET    PRECIO_UNITARIO = NVL(l.COSTO_PROMEDIO, (SELECT k.COSTO_PROMEDIO FROM WMS_SKUS k WHERE k.SKU = l.SKU)),
			       COSTO_PROMEDIO = NVL(l.COSTO_PROMEDIO, (SELECT k.COSTO_PROMEDIO FROM WMS_SKUS k WHERE k.SKU = l.SKU)),
			       DESCUENTO = NULL
			WHERE  l.DOCUMENTO = &&DOCUMENTO&& AND l.FECHA_ANULACION IS NULL AND l.CANTIDAD > 0 AND l.PRECIO_UNITARIO > 0
			AND    NVL(l.COSTO_PROMEDIO, (SELECT k.COSTO_PROMEDIO FROM WMS_SKUS k WHERE k.SKU = l.SKU)) IS NOT NULL");

            base.QueryMap.Add("RegModUser", @"
			UPDATE WMS_SKUS_X_DOCUMENTO SET MODIFICADO_POR = '&&USUARIO&&'
			WHERE  DOCUMENTO = &&DOCUMENTO&& AND FECHA_ANULACION IS NULL");
        }
    }
}
