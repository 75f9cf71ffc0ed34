namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// ServiciosBN: BNCR bill payments (frmPagoServicios, Servicios): the requests sent to the bank, its replies
        /// and their concepts, the receipts, reversals and the log of the bank's errors; the shift's cash count and
        /// the day's payments that got no reply.
        /// </summary>
        private void LoadServiciosBNQueries()
        {
            // Internal voucher number of each payment request.
            base.QueryMap.Add("SEC_COMPROBANTE_BN", "SELECT WMS_S_COMPROBANTE_BN.NEXTVAL FROM DUAL");

            // The payment request, logged before it is sent (columns in the order REQ_X_COMPR reads them back).
            base.QueryMap.Add("WMS_P_IBNSERVREQ", @"
			INSERT INTO WMS_BN_SERV_REQ (NNUMCOMPROBANTE, NCODBANCO, NCODAGENCIA, STRTIPOCANAL, NCODEMPRESA, NCODCONVENIO, STRVALORSERV,
			       STRPERIODO, NMONTOTOTAL, DTFECHAVTO, STRNUMFACTURA, NSELFVERIFIC, STRCODMONEDA, NNUMCUOTAS, ARRTPAGO_NMONTOT, STRRECIBO,
			       NTIPOLLAVE, INSTITUCION, CONVENIO, LLAVE, CLIENTE, JORNADA, FECHA)
			VALUES ('&&pNNUMCOMPROBANTE&&', '&&pNCODBANCO&&', '&&pNCODAGENCIA&&', '&&pSTRTIPOCANAL&&', '&&pNCODEMPRESA&&', '&&pNCODCONVENIO&&',
			       '&&pSTRVALORSERV&&', '&&pSTRPERIODO&&', '&&pNMONTOTOTAL&&', '&&pDTFECHAVTO&&', '&&pSTRNUMFACTURA&&', '&&pNSELFVERIFIC&&',
			       '&&pSTRCODMONEDA&&', '&&pNNUMCUOTAS&&', '&&pARRTPAGO_NMONTOT&&', '&&pSTRRECIBO&&', '&&pNTIPOLLAVE&&', '&&pINSTITUCION&&',
			       '&&pCONVENIO&&', '&&pLLAVE&&', '&&pCLIENTE&&', '&&pJORNADA&&', SYSDATE)");
            base.QueryMap.Add("REQ_X_COMPR", @"
			SELECT NNUMCOMPROBANTE, NCODBANCO, NCODAGENCIA, STRTIPOCANAL, NCODEMPRESA, NCODCONVENIO, STRVALORSERV, STRPERIODO, NMONTOTOTAL,
			       DTFECHAVTO, STRNUMFACTURA, NSELFVERIFIC, STRCODMONEDA, NNUMCUOTAS, ARRTPAGO_NMONTOT, STRRECIBO, NTIPOLLAVE
			FROM   WMS_BN_SERV_REQ WHERE NNUMCOMPROBANTE = '&&pCOMPR&&'");

            // The bank's reply and each of its concepts (CI informative, CP payment).
            base.QueryMap.Add("WMS_P_IBNSERVRES", @"
			INSERT INTO WMS_BN_SERV_RES (NNUMCOMPROBANTE, NCODBANCO, NCODAGENCIA, STRTIPOCANAL, STRCODRES, STRDESCRESP, DTFECHA, NCANTCONCEPINF,
			       NCANTCONCEPPAGO)
			VALUES ('&&pNNUMCOMPROBANTE&&', '&&pNCODBANCO&&', '&&pNCODAGENCIA&&', '&&pSTRTIPOCANAL&&', '&&pSTRCODRES&&', '&&pSTRDESCRESP&&',
			       '&&pDTFECHA&&', '&&pNCANTCONCEPINF&&', '&&pNCANTCONCEPPAGO&&')");
            base.QueryMap.Add("WMS_P_IBNSERVRA", @"
			INSERT INTO WMS_BN_SERV_RA (NNUMCOMPROBANTE, NCODCONCEPTO, STRDESCCONCEP, STRVALORCONCEP, TIPO)
			VALUES ('&&pNNUMCOMPROBANTE&&', '&&pNCODCONCEPTO&&', '&&pSTRDESCCONCEP&&', '&&pSTRVALORCONCEP&&', '&&pTIPO&&')");

            // The receipt of a paid bill and the till's movement; a reversal takes both back.
            base.QueryMap.Add("WMS_P_RECIBOBNSERV", @"
			BEGIN wms_p_recibobnserv(&&pDocumento&&, &&pCaja&&, '&&pUsuario&&', &&pTotal&&, &&pJornada&&, '&&pIdTRans&&', '&&pProveedor&&',
			      '&&pOperador&&'); END;");
            base.QueryMap.Add("WMS_P_REVBNSERV", "BEGIN wms_p_revbnserv('&&pCOMPR&&', '&&pREVX&&'); END;");
            base.QueryMap.Add("WMS_P_BITAC_ERRORBN", @"
			INSERT INTO WMS_BITACORA_ERRORES_BN (ESTADO, COMPROBANTE, ERROR, TIPO, JORNADA, USUARIO, FECHA)
			VALUES ('&&pEstado&&', '&&pComprobante&&', '&&pError&&', '&&pTipo&&', '&&pJornada&&', '&&pUsuario&&', SYSDATE)");

            // The shift's paid bills (the commission is what was paid over the bill) and, in the same columns, the
            // day's requests that got no reply (pFECHA is the database's date of today) and are not reversed.
            base.QueryMap.Add("C_REPORTE_BNSERV_ARQ", @"
			SELECT s.DOCUMENTO, q.STRVALORSERV LLAVE, s.TOTAL, s.TOTAL - q.NMONTOTOTAL COMISION, q.STRPERIODO PERIODO, s.COMPROBANTE
			FROM   WMS_BN_SERVICIOS s JOIN WMS_BN_SERV_REQ q ON q.NNUMCOMPROBANTE = s.COMPROBANTE
			WHERE  s.JORNADA = &&pJornada&& AND s.CAJA = &&pCaja&& AND s.REVERSADO_EL IS NULL ORDER BY s.DOCUMENTO");
            base.QueryMap.Add("C_REPORTE_PAGOS_INCOMPLETOS", @"
			SELECT NULL DOCUMENTO, q.STRVALORSERV LLAVE, q.ARRTPAGO_NMONTOT TOTAL, q.ARRTPAGO_NMONTOT - q.NMONTOTOTAL COMISION, q.STRPERIODO PERIODO,
			       q.NNUMCOMPROBANTE COMPROBANTE
			FROM   WMS_BN_SERV_REQ q
			WHERE  q.FECHA >= TRUNC(SYSDATE) AND q.REVERSADO_EL IS NULL
			AND    NOT EXISTS (SELECT 1 FROM WMS_BN_SERV_RES r WHERE r.NNUMCOMPROBANTE = q.NNUMCOMPROBANTE) ORDER BY q.NNUMCOMPROBANTE");
        }
    }
}
