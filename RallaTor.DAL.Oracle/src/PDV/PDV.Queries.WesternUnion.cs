namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// WesternUnion: the receipts of the Western Union sends (table 1) and payments (table 2) the cashier made on
        /// Western Union's page, as the till's documents; their reprints and the shift's list.
        /// </summary>
        private void LoadWesternUnionQueries()
        {
            // The cashier's sends and payments still without a receipt (the first column is the transaction's id).
            base.QueryMap.Add("WU_ENVIOS", @"
			SELECT ID, FECHA, REMITENTE, BENEFICIARIO, PAIS, MONTO, CARGO FROM WMS_WU_TRANSACCIONES
			WHERE  TIPO = 'E' AND USUARIO = '&&pUsuario&&' AND DOCUMENTO IS NULL ORDER BY FECHA");
            base.QueryMap.Add("WU_PAGOS", @"
			SELECT ID, FECHA, BENEFICIARIO, REMITENTE, PAIS, MONTO FROM WMS_WU_TRANSACCIONES
			WHERE  TIPO = 'P' AND USUARIO = '&&pUsuario&&' AND DOCUMENTO IS NULL ORDER BY FECHA");
            // 1 once the transaction has its receipt.
            base.QueryMap.Add("WU_ESTADO_TRA_E", "SELECT COUNT(DOCUMENTO) FROM WMS_WU_TRANSACCIONES WHERE ID = '&&pID&&'");
            base.QueryMap.Add("WU_P_DENVIOS", "BEGIN wu_p_recibo('E', '&&pID&&', &&pDocumento&&, &&pCaja&&, '&&pUsuario&&', &&pJornada&&); END;");
            base.QueryMap.Add("WU_P_DPAGOS", "BEGIN wu_p_recibo('P', '&&pID&&', &&pDocumento&&, &&pCaja&&, '&&pUsuario&&', &&pJornada&&); END;");
            base.QueryMap.Add("WU_P_CANTIMP", @"
			UPDATE WMS_WU_TRANSACCIONES SET IMPRESIONES = NVL(IMPRESIONES, 0) + 1
			WHERE  DOCUMENTO = &&pDOCUMENTO&& AND TIPO = CASE '&&pTABLA&&' WHEN '1' THEN 'E' ELSE 'P' END");
            // The shift's receipts, to reprint (with their table) and for the shift's report.
            base.QueryMap.Add("WU_DATOS_REIMP", @"
			SELECT DOCUMENTO, CASE TIPO WHEN 'E' THEN 'Envío' ELSE 'Pago' END TIPO, ID, REMITENTE, BENEFICIARIO, MONTO, CARGO, IMPRESIONES,
			       CASE TIPO WHEN 'E' THEN 1 ELSE 2 END TABLA
			FROM   WMS_WU_TRANSACCIONES WHERE USUARIO = '&&pUsuario&&' AND JORNADA = &&pJornada&& ORDER BY DOCUMENTO");
        }
    }
}
