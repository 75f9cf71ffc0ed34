namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Venta: the cash shift (Program.Jornada, frmMainPOS.Init with frmOpenPOS), the order and its
        /// lines as the POS reloads them (RefreshData), kits (BLL PDV.InsertKits), deleting a line (F4)
        /// and voiding the order (Esc).
        /// </summary>
        private void LoadVentaQueries()
        {
            //******* Jornada (WMS_JORNADAS) ***********
            // Open shift of the cashier on the till (VJSC other than S) or of the till (VJSC = S); no row when none.
            base.QueryMap.Add("GetOpenPos", @"
			SELECT JORNADA FROM WMS_JORNADAS
			WHERE  USUARIO = '&&USUARIO&&' AND CAJA = &&CAJA&& AND FECHA_CIERRE IS NULL
			ORDER BY JORNADA DESC");

            base.QueryMap.Add("GetOpenPosSCaja", @"
			SELECT JORNADA FROM WMS_JORNADAS
			WHERE  CAJA = &&CAJA&& AND FECHA_CIERRE IS NULL
			ORDER BY JORNADA DESC");

            base.QueryMap.Add("OpenPOS", @"
			INSERT INTO WMS_JORNADAS (JORNADA, CAJA, USUARIO, FECHA_APERTURA, MONTO_APERTURA)
			VALUES (WMS_S_JORNADA.NEXTVAL, &&CAJA&&, '&&USUARIO&&', SYSDATE, &&MONTO&&)");

            // Above zero when the shift was opened before today (frmLogin, parameter MMJF).
            base.QueryMap.Add("JornadasAbiertasDia", @"
			SELECT COUNT(1) FROM WMS_JORNADAS
			WHERE  JORNADA = &&JORNADA&& AND FECHA_APERTURA < TRUNC(SYSDATE)");

            //******* Pedido ***********
            base.QueryMap.Add("DsPDV.VENDEDORES", @"
			SELECT USUARIO, NOMBRES || ' ' || APELLIDOS NOMBRE FROM WMS_USUARIOS WHERE VENDEDOR = 'X' ORDER BY NOMBRE");

            // Total of the order: its lines not voided, less their discounts.
            base.QueryMap.Add("UpdateTotal", @"
			UPDATE WMS_DOCUMENTOS
			SET    TOTAL = (SELECT ROUND(NVL(SUM(CANTIDAD * PRECIO_UNITARIO - NVL(DESCUENTO, 0)), 0), 2)
			                FROM   WMS_SKUS_X_DOCUMENTO
			                WHERE  DOCUMENTO = &&DOCUMENTO&& AND FECHA_ANULACION IS NULL)
			WHERE  DOCUMENTO = &&DOCUMENTO&&");

            base.QueryMap.Add("DsPDV.WMS_DOCUMENTOS", @"
			SELECT * FROM WMS_DOCUMENTOS WHERE DOCUMENTO = &&DOCUMENTO&&");

            // Every line, voided ones too (the next line number counts them).
            base.QueryMap.Add("DsPDV.WMS_SKUS_X_DOCUMENTO", @"
			SELECT * FROM WMS_SKUS_X_DOCUMENTO WHERE DOCUMENTO = &&DOCUMENTO&& ORDER BY LINEA");

            // Header of the POS: customer and the totals of the lines not voided; returns are the negative lines.
            base.QueryMap.Add("DsPDV.TDA_DATOS_DOCUMENTO", @"
			SELECT s.NIT, s.NOMBRE, t.PRECIO - t.DESCUENTO TOTAL_PRODUCTOS, t.DESCUENTO TOTAL_DESCUENTO, t.PRECIO TOTAL_SIN_DESC,
			       t.DEVOLUCIONES, 0 CANJES, NVL(d.TOTAL, 0) TOTAL, t.PRODUCTOS, t.PRECIO, t.DESCUENTO, t.PRECIO - t.DESCUENTO TOTAL_P,
			       CASE WHEN t.PRECIO = 0 THEN 0 ELSE ROUND(t.DESCUENTO * 100 / t.PRECIO, 2) END PORC_DESC
			FROM   WMS_DOCUMENTOS d LEFT JOIN WMS_SOCIOS s ON s.SOCIO = d.SOCIO,
			       (SELECT NVL(SUM(CASE WHEN CANTIDAD > 0 THEN CANTIDAD END), 0) PRODUCTOS,
			               NVL(SUM(CASE WHEN CANTIDAD > 0 THEN CANTIDAD * PRECIO_UNITARIO END), 0) PRECIO,
			               NVL(SUM(CASE WHEN CANTIDAD > 0 THEN NVL(DESCUENTO, 0) END), 0) DESCUENTO,
			               NVL(SUM(CASE WHEN CANTIDAD < 0 THEN CANTIDAD * PRECIO_UNITARIO - NVL(DESCUENTO, 0) END), 0) DEVOLUCIONES
			        FROM   WMS_SKUS_X_DOCUMENTO
			        WHERE  DOCUMENTO = &&DOCUMENTO&& AND FECHA_ANULACION IS NULL) t
			WHERE  d.DOCUMENTO = &&DOCUMENTO&&");

            // Lines shown in the POS grid: those not voided, from the printout's line view.
            base.QueryMap.Add("DsPDV.TDA_DETALLE_PEDIDO", @"
			SELECT DOCUMENTO, LINEA, SKU, SKU_ALTERNO, CANTIDAD, DESC_UINV, SITUACION_SKU, TIPO_DESPACHO, DESCRIPCION,
			       PRECIO_ACTUAL, PRECIO_CIMP CUSTOM2, IMPUESTO_SDESC, PRECIO_UNITARIO, COSTO_PROMEDIO, PCT_DESCUENTO,
			       DESCUENTO_CIMP CUSTOM1, PCT_IMPUESTO, IMPUESTO, PRECIO_CLIENTE, TOTAL_LINEA, MOTIVO_ANULACION, USUARIO_ANULO,
			       FECHA_ANULACION, CREADO_EL, NO_DOCUMENTO, SERIE, DOCUMENTO_PADRE, MANEJA_SERIES, DESCRIPCION_LARGA, MARCA,
			       TASA, FINANCIERA, CUOTAS, ULTIMA_CUOTA, ENGANCHE, CANTIDAD_PAGOS, TOTAL_FINANCIADO, TOTAL_PAGOS, VALE,
			       DOCUMENTO_PADRE3, LINEA_PADRE3
			FROM   TDA_V_REP_DET_DOCUMENTOS
			WHERE  DOCUMENTO = &&DOCUMENTO&& AND FECHA_ANULACION IS NULL
			ORDER BY LINEA");

            // The customer with the descriptions of its regions, its classifications of catalogs 1-5 (parameters CSS1-5) and
            // the credit still available (limit less the balance of its invoices).
            base.QueryMap.Add("FillBySocio", @"
			SELECT s.*, r1.DESCRIPCION DESC_REGION1, r2.DESCRIPCION DESC_REGION2,
			       (SELECT MIN(CLASIFICACION) FROM WMS_SOCIOS_X_CLASIFICACION c WHERE c.SOCIO = s.SOCIO AND c.CATALOGO = TO_NUMBER(CG_F_PARAMETER_VALUE('CSS1'))) CLAS1,
			       (SELECT MIN(CLASIFICACION) FROM WMS_SOCIOS_X_CLASIFICACION c WHERE c.SOCIO = s.SOCIO AND c.CATALOGO = TO_NUMBER(CG_F_PARAMETER_VALUE('CSS2'))) CLAS2,
			       (SELECT MIN(CLASIFICACION) FROM WMS_SOCIOS_X_CLASIFICACION c WHERE c.SOCIO = s.SOCIO AND c.CATALOGO = TO_NUMBER(CG_F_PARAMETER_VALUE('CSS3'))) CLAS3,
			       (SELECT MIN(CLASIFICACION) FROM WMS_SOCIOS_X_CLASIFICACION c WHERE c.SOCIO = s.SOCIO AND c.CATALOGO = TO_NUMBER(CG_F_PARAMETER_VALUE('CSS4'))) CLAS4,
			       (SELECT MIN(CLASIFICACION) FROM WMS_SOCIOS_X_CLASIFICACION c WHERE c.SOCIO = s.SOCIO AND c.CATALOGO = TO_NUMBER(CG_F_PARAMETER_VALUE('CSS5'))) CLAS5,
			       NVL(s.LIMITE_CREDITO, 0) - (SELECT NVL(SUM(SALDO), 0) FROM TDA_V_FACTURAS_CREDITO f WHERE f.SOCIO = s.SOCIO) DISPONIBLE
			FROM   WMS_SOCIOS s LEFT JOIN WMS_CLASIFICACIONES r1 ON r1.CLASIFICACION = s.REGION1
			       LEFT JOIN WMS_CLASIFICACIONES r2 ON r2.CLASIFICACION = s.REGION2
			WHERE  s.SOCIO = &&SOCIO&&");

            //******* Kits (BLL PDV.InsertKits) ***********
            // TMP_ARBOL_SKU: the SKU and the products it is made of, TOTAL per CANTIDAD units.
            base.QueryMap.Add("ArmarArbolPedido", "BEGIN wms_p_armar_arbol_pedido(&&SKU&&, &&CANTIDAD&&); END;");

            base.QueryMap.Add("SigDetalleDocumento", @"
			SELECT NVL(MAX(LINEA), 0) + 1 FROM WMS_SKUS_X_DOCUMENTO WHERE DOCUMENTO = &&DOCUMENTO&&");

            // The line whose components were added is a kit (ESTADO_SKU K).
            base.QueryMap.Add("ActualizarKit", @"
			UPDATE WMS_SKUS_X_DOCUMENTO SET ESTADO_SKU = 'K' WHERE DOCUMENTO = &&DOCUMENTO&& AND LINEA = &&LINEA&&");

            //******* Eliminar línea (F4) y anular pedido (Esc) ***********
            // Voids the line and the lines of its kit's components (vouchers DOC_VALES: ESTADO A = anulado).
            base.QueryMap.Add("wms_p_delete_lines", @"
			UPDATE WMS_SKUS_X_DOCUMENTO
			SET    USUARIO_ANULO = '&&USUARIO_ANULO&&', TIPO_ANULACION = &&TIPO_ANULACION&&, FECHA_ANULACION = SYSDATE
			WHERE  DOCUMENTO = &&DOCUMENTO&& AND (LINEA = &&LINEA&& OR LINEA_PADRE = &&LINEA&&) AND FECHA_ANULACION IS NULL");

            // A voucher issued before the order (the one its F8 line redeems) stays issued.
            base.QueryMap.Add("AnulaVale", "UPDATE DOC_VALES SET ESTADO = 'A', MODIFICADO_EL = SYSDATE WHERE VALE = &&VALE&& AND ESTADO <> 'E'");

            // Coupons (vouchers of type C) the order earned.
            base.QueryMap.Add("ElimCupon", "DELETE FROM DOC_VALES WHERE TIPO = 'C' AND FACTURA_COBRO = &&pDocumento&&");

            base.QueryMap.Add("ActualizarSituacion", @"
			UPDATE WMS_DOCUMENTOS SET SITUACION = &&SITUACION&& WHERE DOCUMENTO = &&DOCUMENTO&&");

            // Vouchers sold on the order's lines.
            base.QueryMap.Add("AnularValesxPedido", @"
			UPDATE DOC_VALES SET ESTADO = 'A', MODIFICADO_EL = SYSDATE
			WHERE  VALE IN (SELECT VALE FROM WMS_SKUS_X_DOCUMENTO WHERE DOCUMENTO = &&DOCUMENTO&& AND VALE IS NOT NULL)");

            // Warranties issued for the order are voided with it.
            base.QueryMap.Add("EmitirGarantiaXAnulacion", "UPDATE WMS_GARANTIAS SET ESTADO = 'A' WHERE DOCUMENTO = &&DOCUMENTO&&");
        }
    }
}
