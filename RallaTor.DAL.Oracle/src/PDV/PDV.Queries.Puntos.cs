namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Puntos: the loyalty points card of an order (frmNumTarjeta, Alt+O in frmPayments), the gift card spent, the points redeemed and
        /// earned on an invoice and the card's category (btnFacturar_Click, FrmCambCatTarj) and the logs of the points service's calls.
        /// </summary>
        private void LoadPuntosQueries()
        {
            // The loyalty card linked to a document; the link.
            base.QueryMap.Add("TarjetaDOC", @"
			SELECT TARJETA1 FROM WMS_DOCUMENTOS WHERE DOCUMENTO = &&pDocumento&& AND TARJETA1 IS NOT NULL");
            base.QueryMap.Add("WMS_ADocTarMisPts", @"
			UPDATE WMS_DOCUMENTOS SET TARJETA1 = '&&pTARJETA&&' WHERE DOCUMENTO = &&pDOCUMENTO&&");

            // The service's id of the points redeemed on an invoice; the points the invoice earned.
            base.QueryMap.Add("WMS_IIDMAESTRO", @"
			INSERT INTO WMS_PUNTOS_X_DOCUMENTO (DOCUMENTO, ID_MAESTRO, FECHA) VALUES (&&pDOCUMENTO&&, '&&pIDMAESTRO&&', SYSDATE)");
            base.QueryMap.Add("WMS_IPtsFACTURA", @"
			INSERT INTO WMS_PUNTOS_X_DOCUMENTO (DOCUMENTO, PUNTOS_GANADOS, FECHA) VALUES (&&pDOCUMENTO&&, &&pPTSGANA&&, SYSDATE)");

            // The service's id of a gift-card amount spent on a receipt, or loaded on an invoice (a card activated or recharged).
            base.QueryMap.Add("WMS_AIDGIFTCARD", @"
			INSERT INTO WMS_GIFTCARD_X_DOCUMENTO (DOCUMENTO, TARJETA, VALOR, ID_MAESTRO, FECHA)
			VALUES (&&pDOCUMENTO&&, '&&pTARJETA&&', &&pVALOR&&, '&&pIDMAESTRO&&', SYSDATE)");

            // Name of the customer of the card whose birthday is today; "0" when none.
            base.QueryMap.Add("CUMPLEPTS", @"
			SELECT NVL(MIN(NOMBRE), '0') FROM WMS_SOCIOS
			WHERE  TARJETA1 = '&&pTARJETA&&' AND TO_CHAR(FECHA_NACIMIENTO, 'DDMM') = TO_CHAR(SYSDATE, 'DDMM')");

            // The card's category: recalculated from its invoices; the new one to confirm (-1 when none); confirmed (and kept in its history).
            base.QueryMap.Add("PTS_P_SUBIR_CLI_CAT", "BEGIN pts_p_subir_cli_cat('&&pTARJETA&&'); END;");
            base.QueryMap.Add("PTS_F_ACTTIPO", "SELECT NVL(MAX(ID_TIPO_NUEVO), -1) ID_TIPO FROM PTS_TARJETAS WHERE TARJETA = '&&pTARJETA&&'");
            base.QueryMap.Add("PTS_P_ACT_HISTIPCLI", "BEGIN pts_p_act_histipcli('&&pTARJETA&&', &&pTIPO&&); END;");

            // Errors of the points service; the timing of its calls (opened, then closed by id).
            base.QueryMap.Add("WMS_P_BITAC_E_AFIL", @"
			INSERT INTO WMS_BITACORA_ERRORES_WS (ERROR, WSERV, FECHA) VALUES ('&&pError&&', '&&pWServ&&', SYSDATE)");
            base.QueryMap.Add("C_SEC_LOG_BIT_TIEMPO", "SELECT WMS_S_BITACORA_TIEMPOS.NEXTVAL FROM DUAL");
            base.QueryMap.Add("WMS_P_BITAC_TIEMP", @"
			INSERT INTO WMS_BITACORA_TIEMPOS_WS (ID, DOCUMENTO, WS, INICIO) VALUES (&&pID_INT&&, '&&pDocumento&&', '&&pWs&&', SYSDATE)");
            base.QueryMap.Add("WMS_P_BITAC_TIEMP_C", "UPDATE WMS_BITACORA_TIEMPOS_WS SET FIN = SYSDATE WHERE ID = &&pID_INT&&");
        }
    }
}
