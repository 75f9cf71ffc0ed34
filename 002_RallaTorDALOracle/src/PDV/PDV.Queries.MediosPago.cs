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
            // A transaction is logged Pendiente before the terminal runs it, then closed with its result.
            base.QueryMap.Add("Ini_Log_Tarjetas", @"
			INSERT INTO WMS_LOG_TARJETAS (ID_TR_TARJ, CAJA, TIPO, USUARIO, MONTO, ESTADO, EMISOR, JORNADA, FECHA)
			VALUES (&&ID_TR_TARJ&&, &&CAJA&&, '&&TIPO&&', '&&USUARIO&&', &&MONTO&&, '&&ESTADO&&', &&EMISOR&&, &&JORNADA&&, SYSDATE)");
            base.QueryMap.Add("Ini_Log_Tarjetas_Anul", @"
			INSERT INTO WMS_LOG_TARJETAS (ID_TR_TARJ, DOCUMENTO, CAJA, TIPO, USUARIO, MONTO, ESTADO, EMISOR, JORNADA, TARJETA,
			                              AUTORIZACION, REFERENCIA, FECHA)
			VALUES (&&ID_TR_TARJ&&, TO_NUMBER('&&DOCUMENTO&&'), &&CAJA&&, '&&TIPO&&', '&&USUARIO&&', &&MONTO&&, '&&ESTADO&&', &&EMISOR&&,
			        &&JORNADA&&, '&&TARJETA&&', '&&AUTORIZACION&&', '&&REFERENCIA&&', SYSDATE)");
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
        }
    }
}
