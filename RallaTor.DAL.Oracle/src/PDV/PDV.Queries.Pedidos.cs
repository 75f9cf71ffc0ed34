namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Pedidos: the sale screen's keys on the order: save it for later (F11, ESTADO G = grabado) and recall it
        /// (Alt+F11, frmSavedOrders), split it (Alt+F10), its "n for 1" offers (F6, removed with Alt+F6), financing and
        /// card surcharge (F10, frmFinanciamiento), redeeming a voucher on it (F8, dlgCoupon) and selling a gift
        /// certificate (F9, FrmOpciones).
        /// </summary>
        private void LoadPedidosQueries()
        {
            //******* Grabar y recuperar pedidos (F11, Alt+F11) ***********
            base.QueryMap.Add("GuardarPedido", "UPDATE WMS_DOCUMENTOS SET ESTADO = 'G' WHERE DOCUMENTO = &&DOCUMENTO&&");

            // Saved orders still to sell, newest first.
            base.QueryMap.Add("PedidosGrabados", @"
			SELECT d.DOCUMENTO PEDIDO, d.CREADO_EL FECHA, s.NOMBRE CLIENTE, d.USUARIO1 VENDEDOR,
			       (SELECT COUNT(1) FROM WMS_SKUS_X_DOCUMENTO l
			        WHERE l.DOCUMENTO = d.DOCUMENTO AND l.FECHA_ANULACION IS NULL AND l.LINEA_PADRE IS NULL) LINEAS, d.TOTAL
			FROM   WMS_DOCUMENTOS d LEFT JOIN WMS_SOCIOS s ON s.SOCIO = d.SOCIO
			WHERE  d.TIPO_DOCUMENTO = 'P' AND d.ESTADO = 'G' AND d.SITUACION = 3
			ORDER BY d.DOCUMENTO DESC");

            // A recalled order is no longer saved, and is sold in the current shift.
            base.QueryMap.Add("RecuperarPedido", @"
			UPDATE WMS_DOCUMENTOS SET ESTADO = NULL, JORNADA = &&JORNADA&&, CAJA = &&CAJA&& WHERE DOCUMENTO = &&DOCUMENTO&&");

            base.QueryMap.Add("FillByOrder", "SELECT * FROM WMS_DOCUMENTOS WHERE DOCUMENTO = &&DOCUMENTO&&");

            //******* Ofertas (F6, Alt+F6; frmPayments with AOCF) ***********
            base.QueryMap.Add("ApplyOfferToDocument", "BEGIN wms_p_aplicar_ofertas(&&DOCUMENTO&&); END;");
            base.QueryMap.Add("DeleteOfferToDocument", @"
			UPDATE WMS_SKUS_X_DOCUMENTO SET DESCUENTO = NULL, TIPO_BONIFICACION = NULL, FECHA_BONIFICACION = NULL
			WHERE  DOCUMENTO = &&DOCUMENTO&& AND TIPO_BONIFICACION IS NOT NULL");
            // Lines of the order in an offer; all the offers change the lines' price.
            base.QueryMap.Add("OfertasDocCount", @"
			SELECT COUNT(1) FROM WMS_SKUS_X_DOCUMENTO
			WHERE  DOCUMENTO = &&DOCUMENTO&& AND TIPO_BONIFICACION IS NOT NULL AND FECHA_ANULACION IS NULL");
            base.QueryMap.Add("OfertasxPrecio", @"
			SELECT COUNT(1) FROM WMS_SKUS_X_DOCUMENTO
			WHERE  DOCUMENTO = &&DOCUMENTO&& AND TIPO_BONIFICACION IS NOT NULL AND DESCUENTO > 0 AND FECHA_ANULACION IS NULL");

            //******* Financiamiento y recargos (F10) ***********
            // A surcharged line keeps its price before the surcharge in PRECIO_NEGOCIADO.
            base.QueryMap.Add("TotalRecargo", @"
			SELECT NVL(SUM(CANTIDAD * (PRECIO_UNITARIO - PRECIO_NEGOCIADO)), 0) FROM WMS_SKUS_X_DOCUMENTO
			WHERE  DOCUMENTO = &&DOCUMENTO&& AND FECHA_ANULACION IS NULL AND PRECIO_NEGOCIADO IS NOT NULL");

            // The plans (domain PLANES FINANCIAMIENTO): payments RV_MPNC01 (1: a card surcharge), percentage RV_MPNC02.
            base.QueryMap.Add("PlanesFinanciamiento", @"
			SELECT RV_LOW_VALUE PLAN, RV_MEANING NOMBRE, NVL(RV_MPNC01, 1) PAGOS, NVL(RV_MPNC02, 0) PORCENTAJE
			FROM   CG_REF_CODES WHERE RV_DOMAIN = 'PLANES FINANCIAMIENTO' ORDER BY NVL(RV_MPNC01, 1), NVL(RV_MPNC02, 0)");
            base.QueryMap.Add("AplicarFinanciamiento", "BEGIN wms_p_aplicar_financiamiento(&&DOCUMENTO&&, &&PLAN&&, &&PAGOS&&, &&PORCENTAJE&&); END;");

            //******* Vales y certificados de regalo (F8 dlgCoupon, F9 FrmOpciones) ***********
            base.QueryMap.Add("FillByVale", "SELECT * FROM DOC_VALES WHERE VALE = &&VALE&&");
            // Code of a product by its number (the voucher and certificate products are parameters SPIV, SPIC).
            base.QueryMap.Add("SkuAlterno", "SELECT SKU_ALTERNO FROM WMS_SKUS WHERE SKU = &&SKU&&");

            //******* Dividir pedido (Alt+F10) ***********
            base.QueryMap.Add("WMS_P_PARTIR_DOCUMENTO", "BEGIN wms_p_partir_documento(&&DOCUMENTO&&); END;");
        }
    }
}
