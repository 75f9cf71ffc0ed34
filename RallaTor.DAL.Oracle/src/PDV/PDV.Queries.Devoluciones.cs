namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Devoluciones: the return of goods in the POS (F7, then dlgRefundInvoice per product, frmFindInvoice,
        /// dlgRefundInvoiceOT) and its settlement (dlgRefundType F9-F12, frmCoupons): the refund document (type D),
        /// the stock back, its payment rows and the voucher, the credit-note book, loyalty points and printing.
        /// </summary>
        private void LoadDevolucionesQueries()
        {
            //******* Devolución por producto (dlgRefundInvoice) ***********
            // A kit (a product with contents) is returned by its contents.
            base.QueryMap.Add("EsComboExplotado", @"
			SELECT CASE WHEN COUNT(c.SKU) > 0 THEN 'D' ELSE 'N' END
			FROM   WMS_SKUS k, WMS_SKUS_CONTENIDO c
			WHERE  c.SKU = k.SKU AND k.SKU_ALTERNO = '&&SKU_ALTERNO&&'");

            base.QueryMap.Add("DsPDV.WMS_BODEGAS", "SELECT BODEGA, NOMBRE FROM WMS_BODEGAS ORDER BY NOMBRE");

            // The invoice's lines of the product, DISPONIBLE what they sold less what returns already took back.
            base.QueryMap.Add("FillInvoice", @"
			SELECT * FROM TDA_V_DATOS_FACTURA
			WHERE  SERIE = '&&SERIE&&' AND NO_DOCUMENTO = '&&NO_DOCUMENTO&&' AND SKU_ALTERNO = '&&SKU_ALTERNO&&'
			ORDER BY LINEA");

            // Days since the invoice was issued (0 when there is no such invoice).
            base.QueryMap.Add("TiempodeEmitida", @"
			SELECT NVL(MIN(DATEDIFF(SYSDATE, FECHA_EMISION)), 0) FROM WMS_DOCUMENTOS
			WHERE  TIPO_DOCUMENTO = 'F' AND SERIE = '&&SERIE&&' AND NO_DOCUMENTO = '&&NO_DOCUMENTO&&'");

            base.QueryMap.Add("EstadoVale", "SELECT ESTADO FROM DOC_VALES WHERE VALE = &&VALE&&");

            // 1 when the invoice of the line was sold on credit (a balance left), else 0.
            base.QueryMap.Add("EsFacturaCredito", @"
			SELECT COUNT(1) FROM WMS_DOCUMENTOS WHERE DOCUMENTO = &&DOCUMENTO&& AND NVL(SALDO, 0) > 0");

            // Units of the invoice's line already returned in the order (its lines not voided).
            base.QueryMap.Add("DevueltoEnPedido", @"
			SELECT NVL(-SUM(CANTIDAD), 0) FROM WMS_SKUS_X_DOCUMENTO
			WHERE  DOCUMENTO = &&PEDIDO&& AND DOCUMENTO_PADRE3 = &&DOCUMENTO&& AND LINEA_PADRE3 = &&LINEA&&
			AND    CANTIDAD < 0 AND FECHA_ANULACION IS NULL");

            base.QueryMap.Add("ValidarSituacionEntrega", @"
			SELECT SITUACION_ENTREGA FROM WMS_SKUS_X_DOCUMENTO WHERE DOCUMENTO = &&DOCUMENTO&& AND LINEA = &&LINEA&&");

            // Tax percentage of the product for the customer (PIVA, none for an exempt customer); no row: no product.
            base.QueryMap.Add("GetTaxesByCode", @"
			SELECT CASE WHEN (SELECT COUNT(1) FROM WMS_SOCIOS WHERE SOCIO = &&SOCIO&& AND EXCENTO_IMPUESTO IN ('X', 'S')) > 0 THEN 0
			            ELSE NVL(TO_NUMBER(CG_F_PARAMETER_VALUE('PIVA')), 12) END
			FROM   WMS_SKUS WHERE SKU_ALTERNO = '&&SKU_ALTERNO&&'");

            // Búscar Facturas (frmFindInvoice): the invoices holding the product, the customer's first, latest first.
            base.QueryMap.Add("BuscarFacturas", @"
			SELECT * FROM (SELECT DISTINCT d.SERIE, d.NO_DOCUMENTO, d.FECHA_EMISION, s.NOMBRE, s.NIT, d.TOTAL,
			                      CASE WHEN d.SOCIO = &&SOCIO&& THEN 0 ELSE 1 END DEL_CLIENTE
			               FROM   WMS_DOCUMENTOS d JOIN WMS_SKUS_X_DOCUMENTO l ON l.DOCUMENTO = d.DOCUMENTO
			                      JOIN WMS_SKUS k ON k.SKU = l.SKU LEFT JOIN WMS_SOCIOS s ON s.SOCIO = d.SOCIO
			               WHERE  d.TIPO_DOCUMENTO = 'F' AND d.ANULADA_EL IS NULL AND k.SKU_ALTERNO = '&&SKU_ALTERNO&&') f
			WHERE  1 = 1 &&ToolbarFilter&&
			ORDER BY DEL_CLIENTE, FECHA_EMISION DESC, NO_DOCUMENTO DESC");

            //******* Liquidar la devolución (dlgRefundType, frmCoupons) ***********
            // Credit-note book of the till (WMS_TALONARIOS_NC), as the invoice book: 1 while more numbers are left
            // than its warning level (or the till has none); the notes left after the next one.
            base.QueryMap.Add("TalonarioValidoNC", @"
			SELECT CASE WHEN COUNT(1) = 0 OR MIN(NUMERO_HASTA - ULTIMO_NUMERO) > MIN(NVL(AVISO, 0)) THEN 1 ELSE 0 END
			FROM   WMS_TALONARIOS_NC WHERE CAJA = &&CAJA&&");
            base.QueryMap.Add("NCRestantes", "SELECT MIN(NUMERO_HASTA - ULTIMO_NUMERO) - 1 FROM WMS_TALONARIOS_NC WHERE CAJA = &&CAJA&&");

            // What the order's returned lines are worth; null when it has none.
            base.QueryMap.Add("TotalValeDevolucion", @"
			SELECT -SUM(CANTIDAD * PRECIO_UNITARIO - NVL(DESCUENTO, 0)) FROM WMS_SKUS_X_DOCUMENTO
			WHERE  DOCUMENTO = &&DOCUMENTO&& AND CANTIDAD < 0 AND FECHA_ANULACION IS NULL");

            // Goods of invoices sold on credit (a balance left) are not refunded in money.
            base.QueryMap.Add("BloquearEfectivo", @"
			SELECT COUNT(1) FROM WMS_SKUS_X_DOCUMENTO l, WMS_DOCUMENTOS f
			WHERE  l.DOCUMENTO = &&DOCUMENTO&& AND l.CANTIDAD < 0 AND l.FECHA_ANULACION IS NULL
			AND    f.DOCUMENTO = l.DOCUMENTO_PADRE3 AND NVL(f.SALDO, 0) > 0");

            // Returns already made of the invoice.
            base.QueryMap.Add("WMS_F_EXISTEDEVOLF", "SELECT WMS_F_EXISTEDEVOLF(&&DOCUMENTO&&) FROM DUAL");
            // Gift cards paid on the invoice (payment type 14 of its receipts).
            base.QueryMap.Add("WMS_F_EXISTEGIFTC", @"
			SELECT COUNT(1) FROM WMS_PAGO_DOCUMENTOS p, DOC_ABONO_DOCUMENTOS a
			WHERE  a.DOCUMENTO = &&DOCUMENTO&& AND p.DOCUMENTO = a.RECIBO AND p.TIPO_PAGO = 14");
            // 1 when every invoice the order returns goods of was paid with points only (payment type 16).
            base.QueryMap.Add("WMS_F_DEVTODOPTS", @"
			SELECT CASE WHEN COUNT(1) > 0 AND SUM(CASE WHEN EXISTS (SELECT 1 FROM WMS_PAGO_DOCUMENTOS p, DOC_ABONO_DOCUMENTOS a
			                                                        WHERE a.DOCUMENTO = l.DOCUMENTO_PADRE3 AND p.DOCUMENTO = a.RECIBO
			                                                        AND p.TIPO_PAGO <> 16) THEN 1 ELSE 0 END) = 0 THEN 1 ELSE 0 END
			FROM   WMS_SKUS_X_DOCUMENTO l
			WHERE  l.DOCUMENTO = &&PEDIDO&& AND l.CANTIDAD < 0 AND l.FECHA_ANULACION IS NULL AND l.DOCUMENTO_PADRE3 IS NOT NULL");

            // The refund of the order as one transaction: its return document (type D), the stock back and the payment
            // row by TIPO (T cheque, D cash, C credit note, V voucher, which is issued with it).
            base.QueryMap.Add("tda_p_procesar_pedido", "BEGIN tda_p_procesar_pedido(&&DOCUMENTO&&, '&&TIPO&&'); END;");

            // The order's return documents, printed as credit notes; the voucher issued for them.
            base.QueryMap.Add("NotasCredito", @"
			SELECT DOCUMENTO FROM WMS_DOCUMENTOS WHERE DOCUMENTO_PADRE = &&DOCUMENTO&& AND TIPO_DOCUMENTO = 'D' ORDER BY DOCUMENTO");
            // Credit notes (type N) made on paying the invoice, printed with it (frmPayments), as the refund's are.
            base.QueryMap.Add("NotasCreditoxFactura", @"
			SELECT DOCUMENTO FROM WMS_DOCUMENTOS WHERE DOCUMENTO_PADRE = &&DOCUMENTO&& AND TIPO_DOCUMENTO = 'N' ORDER BY DOCUMENTO");
            base.QueryMap.Add("ValeDevolucion", @"
			SELECT v.VALE, v.MONTO FROM DOC_VALES v, WMS_DOCUMENTOS d
			WHERE  v.DEVOLUCION = d.DOCUMENTO AND d.DOCUMENTO_PADRE = &&DOCUMENTO&& AND d.TIPO_DOCUMENTO = 'D'");
            base.QueryMap.Add("NombreValeDevolucion", @"
			UPDATE DOC_VALES SET A_NOMBRE_DE = '&&A_NOMBRE_DE&&', OBSERVACIONES = '&&OBSERVACIONES&&' WHERE VALE = &&VALE&&");

            //******* Puntos devueltos ***********
            // The card the returned goods' invoice was sold with (column 0) and the invoice (column 1).
            base.QueryMap.Add("TyF_DEVOLUCION", @"
			SELECT MIN(f.TARJETA1) TARJETA, MIN(f.DOCUMENTO) FACTURA
			FROM   WMS_SKUS_X_DOCUMENTO l, WMS_DOCUMENTOS f
			WHERE  l.DOCUMENTO = &&v_ORDEN&& AND l.CANTIDAD < 0 AND f.DOCUMENTO = l.DOCUMENTO_PADRE3");
            // Points the returned goods earned: a row when their invoice had a card.
            base.QueryMap.Add("PUNTOS_DEVOLUCION", @"
			SELECT FLOOR(-SUM(l.CANTIDAD * l.PRECIO_UNITARIO - NVL(l.DESCUENTO, 0)) / NVL(TO_NUMBER(CG_F_PARAMETER_VALUE('FAPT')), 1)) PUNTOS
			FROM   WMS_SKUS_X_DOCUMENTO l, WMS_DOCUMENTOS f
			WHERE  l.DOCUMENTO = &&v_ORDEN&& AND l.CANTIDAD < 0 AND l.FECHA_ANULACION IS NULL
			AND    f.DOCUMENTO = l.DOCUMENTO_PADRE3 AND f.TARJETA1 IS NOT NULL
			HAVING COUNT(1) > 0");
            // Points of the service per point of the store (parameter FAAL, 1 when unset).
            base.QueryMap.Add("C_FactorAlm", "SELECT NVL(TO_NUMBER(CG_F_PARAMETER_VALUE('FAAL')), 1) FROM DUAL");
        }
    }
}
