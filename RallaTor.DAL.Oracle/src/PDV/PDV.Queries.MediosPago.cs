namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Medios de pago de frmPayments además del efectivo: tarjeta (FrmEmisor / FrmEmisor2, FrmBCR y el log de
        /// transacciones con tarjeta), crédito, anticipos, exención, vales, apartado y observaciones.
        /// </summary>
        private void LoadMediosPagoQueries()
        {
            //******* Tarjeta: terminales de la caja y log de transacciones ***********
            // Terminal data of the till (any issuer); of one issuer: merchant, terminal, merchant number.
            base.QueryMap.Add("HayDatos", "SELECT COUNT(1) FROM WMS_TERMINALES_TARJETA WHERE CAJA = &&CAJA&&");
            base.QueryMap.Add("ObtDatosB", @"
			SELECT MERCHANT, TERMINAL, MERCHANT_NUMBER FROM WMS_TERMINALES_TARJETA WHERE CAJA = &&CAJA&& AND EMISOR = &&EMISOR&&");
            base.QueryMap.Add("ObtDatosBNCR", @"
			SELECT MERCHANT, TERMINAL, MERCHANT_NUMBER FROM WMS_TERMINALES_TARJETA WHERE CAJA = &&CAJA&& AND EMISOR = 2");

            base.QueryMap.Add("Sig_Id_tr_tarj", "SELECT WMS_S_TR_TARJ.NEXTVAL FROM DUAL");
            // A transaction is logged Pendiente before the terminal runs it, then closed with its result and card data.
            base.QueryMap.Add("Ini_Log_Tarjetas", @"
			INSERT INTO WMS_LOG_TARJETAS (ID_TR_TARJ, CAJA, TIPO, USUARIO, MONTO, ESTADO, EMISOR, JORNADA, FECHA)
			VALUES (&&ID_TR_TARJ&&, &&CAJA&&, '&&TIPO&&', '&&USUARIO&&', &&MONTO&&, '&&ESTADO&&', &&EMISOR&&, &&JORNADA&&, SYSDATE)");
            base.QueryMap.Add("Ini_Log_Tarjetas_Anul", @"
			INSERT INTO WMS_LOG_TARJETAS (ID_TR_TARJ, DOCUMENTO, CAJA, TIPO, USUARIO, MONTO, ESTADO, EMISOR, JORNADA, FECHA)
			VALUES (&&ID_TR_TARJ&&, TO_NUMBER('&&DOCUMENTO&&'), &&CAJA&&, '&&TIPO&&', '&&USUARIO&&', &&MONTO&&, '&&ESTADO&&', &&EMISOR&&,
			        &&JORNADA&&, SYSDATE)");
            base.QueryMap.Add("Fin_Log_Tarjetas", @"
			UPDATE WMS_LOG_TARJETAS SET TARJETA = '&&TARJETA&&', AUTORIZACION = '&&AUTORIZACION&&', REFERENCIA = '&&REFERENCIA&&',
			       ESTADO = '&&ESTADO&&', ERRORES = '&&ERRORES&&'
			WHERE  ID_TR_TARJ = &&ID_TR_TARJ&&");
            // The approved sale is tied to the order it pays.
            base.QueryMap.Add("Act_Log_Tarjetas", @"
			UPDATE WMS_LOG_TARJETAS SET DOCUMENTO = &&DOCUMENTO&&
			WHERE  ID_TR_TARJ = &&ID_TR_TARJ&&");
            base.QueryMap.Add("MontoTrans", @"
			SELECT MAX(MONTO) FROM WMS_LOG_TARJETAS
			WHERE  TIPO = 'Venta' AND ESTADO = 'Aprobada' AND TARJETA = '&&TARJETA&&' AND AUTORIZACION = '&&AUTORIZACION&&'
			AND    REFERENCIA = '&&REFERENCIA&&'");

            //******* Crédito ***********
            // The customer's credit limit less the balance of the invoices owed.
            base.QueryMap.Add("AvailableCredit", @"
			SELECT NVL(s.LIMITE_CREDITO, 0) - (SELECT NVL(SUM(d.SALDO), 0) FROM WMS_DOCUMENTOS d
			                                   WHERE d.SOCIO = s.SOCIO AND d.TIPO_DOCUMENTO = 'F' AND d.ANULADA_EL IS NULL)
			FROM   WMS_SOCIOS s WHERE s.SOCIO = &&SOCIO&&");

            //******* Anticipos (ctlPagosAnticipados) ***********
            base.QueryMap.Add("PagosAnticipados", @"
			SELECT SOCIO, DOCUMENTO, SERIE, NO_DOCUMENTO, FECHA_EMISION, SALDO FROM TDA_V_PAGOS_ANTICIPADOS
			WHERE  SOCIO = &&SOCIO&& ORDER BY FECHA_EMISION");
            //******* Exención de impuestos (ctlExencionImpuesto): the tax of the order, or of the documents paid ***********
            base.QueryMap.Add("TotalImpuesto", @"
			SELECT NVL(SUM(IMPUESTO), 0) FROM WMS_SKUS_X_DOCUMENTO
			WHERE  (DOCUMENTO = &&DOCUMENTO&& OR DOCUMENTO IN (&&DOCUMENTOS&&)) AND FECHA_ANULACION IS NULL");

            //******* Vales y certificados de regalo (ctlValesyCR) ***********
            // The voucher, issued and not sold on this same order.
            base.QueryMap.Add("FillByValeExceptOrder", @"
			SELECT * FROM DOC_VALES
			WHERE  VALE = TO_NUMBER('&&VALE&&') AND ESTADO = 'E'
			AND    VALE NOT IN (SELECT VALE FROM WMS_SKUS_X_DOCUMENTO WHERE DOCUMENTO = &&DOCUMENTO&& AND VALE IS NOT NULL)");
            base.QueryMap.Add("ExisteSkuEnDocumento", @"
			SELECT COUNT(1) FROM WMS_SKUS_X_DOCUMENTO WHERE DOCUMENTO = &&DOCUMENTO&& AND SKU = &&SKU&& AND FECHA_ANULACION IS NULL");
            base.QueryMap.Add("PrecioSkuEnDocumento", @"
			SELECT MAX(PRECIO_UNITARIO - NVL(DESCUENTO, 0) / CANTIDAD) FROM WMS_SKUS_X_DOCUMENTO
			WHERE  DOCUMENTO = &&DOCUMENTO&& AND SKU = &&SKU&& AND FECHA_ANULACION IS NULL AND CANTIDAD <> 0");

            //******* Apartado: offers and discounts taken off the order, the layaway discount ***********
            // (DeleteOfferToDocument, the offers taken off the order, is in PDV.Queries.Pedidos.cs.)
            base.QueryMap.Add("DeleteDiscountToDocument", @"
			UPDATE WMS_SKUS_X_DOCUMENTO SET DESCUENTO = NULL WHERE DOCUMENTO = &&DOCUMENTO&& AND DESCUENTO IS NOT NULL");
            // Customer (C) or employee (E) layaway discount: the percent of parameter DACL or DAEM on each line.
            base.QueryMap.Add("DescuentosApartados", @"
			UPDATE WMS_SKUS_X_DOCUMENTO
			SET    DESCUENTO = ROUND(CANTIDAD * PRECIO_UNITARIO * NVL(TO_NUMBER(CG_F_PARAMETER_VALUE(
			                   CASE '&&tipo_descuento&&' WHEN 'E' THEN 'DAEM' ELSE 'DACL' END)), 0) / 100, 2)
			WHERE  DOCUMENTO = &&DOCUMENTO&& AND FECHA_ANULACION IS NULL");

            //******* Observación (Alt+F10) ***********
            base.QueryMap.Add("GetComments", "SELECT OBSERVACIONES FROM WMS_DOCUMENTOS WHERE DOCUMENTO = &&DOCUMENTO&&");
        }
    }
}
