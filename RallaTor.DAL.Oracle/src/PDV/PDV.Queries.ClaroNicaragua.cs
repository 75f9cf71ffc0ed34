namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// ClaroNicaragua: Claro Nicaragua top-ups (HablaMas) of the service payments (frmPagoServicios): the attempts
        /// log, the service's answer, the top-up recorded as the till's receipt and its cash count.
        /// </summary>
        private void LoadClaroNicaraguaQueries()
        {
            // Attempts log: each top-up (I) with what the customer paid, then the service's answer and its outcome.
            base.QueryMap.Add("C_SEC_LOG_HABLAMAS", "SELECT WMS_S_LOG_HABLAMAS.NEXTVAL FROM DUAL");
            base.QueryMap.Add("WMS_P_BITACN_INT", @"
			INSERT INTO WMS_BITACORA_HABLAMAS (ID, JORNADA, TELEFONO, TELEFONO_CLIENTE, MONTO_DOLARES, DOLARES_DISPONIBLES, PAGA_CON, VUELTO,
			       MONEDA, DOLAR_COMPRA, DOLAR_VENTA, FECHA, ESTADO)
			VALUES (&&pID&&, &&pJORNADA&&, '&&pNUMRECNIC&&', '&&pNUMCLIENTE&&', '&&pMONTODOL&&', '&&pDOLDISP&&', '&&pPAGACON&&', '&&pVUELTO&&',
			        '&&pMONEDA&&', '&&pDCompra&&', '&&pDVenta&&', SYSDATE, 'I')");
            base.QueryMap.Add("WMS_P_BITACN_INT_C", "UPDATE WMS_BITACORA_HABLAMAS SET ESTADO = 'C' WHERE ID = '&&pID&&'");
            base.QueryMap.Add("WMS_P_BITACN_INT_E", "UPDATE WMS_BITACORA_HABLAMAS SET ESTADO = 'E', ERROR = '&&pError&&' WHERE ID = '&&pID_INT&&'");
            base.QueryMap.Add("WMS_P_BITAC_RESNIC", @"
			UPDATE WMS_BITACORA_HABLAMAS SET COD_STATE = '&&pCODSTATE&&', NUMBER_TRANS = '&&pNUMBERTRANS&&' WHERE ID = '&&pID&&'");

            // The top-up made: the till's receipt (in colones at the rate) and the attempt completed.
            base.QueryMap.Add("WMS_P_RECIBOHABLAMAS", @"
			BEGIN wms_p_recibohablamas(&&pID&&, &&pDocumento&&, &&pCaja&&, '&&pUsuario&&', &&pTotal&&, &&pJornada&&, '&&pIdTRans&&',
			      '&&pTelefono&&', '&&pMoneda&&', &&pTasa_Cambio&&); END;");

            // The shift's top-ups: document, phone, dollars, the service's transaction, colones.
            base.QueryMap.Add("C_REPORTE_RECNIC_ARQ", @"
			SELECT r.DOCUMENTO, r.TELEFONO, r.MONTO_DOLARES, r.ID_TRANS, ROUND(r.TOTAL)
			FROM   WMS_RECARGAS r WHERE r.JORNADA = &&pJornada&& AND r.CAJA = &&pCaja&& AND r.PROVEEDOR = 'HM' ORDER BY r.DOCUMENTO");
        }
    }
}
