namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Credix: the service's user and password (parameters USRC, PWDC), the authorisations of the Credix payments
        /// (FrmCredix, Alt+C in frmPayments) and their void (FrmAnulrCdx).
        /// </summary>
        private void LoadCredixQueries()
        {
            base.QueryMap.Add("C_PC", "SELECT CG_F_PARAMETER_VALUE('USRC') USUARIO, CG_F_PARAMETER_VALUE('PWDC') CLAVE FROM DUAL");
            base.QueryMap.Add("SEC_CREDIX", "SELECT WMS_S_TRANS_CREDIX.NEXTVAL FROM DUAL");
            // An authorisation asked (its answer, authorisation and Credix card are filled when approved).
            base.QueryMap.Add("WMS_P_ITRACREDIX", @"
			INSERT INTO WMS_TRANS_CREDIX (REFERENCIA, JORNADA, DOCUMENTO, NUMTAR, FECHA_VENC, PIN, NUM_CRDX, MONTO, IMPORTE, MONEDA,
			                              AUTORIZACION, RESPUESTA, USUARIO, FECHA)
			VALUES (&&pREFERENCIA&&, &&pJORNADA&&, &&pDOCUMENTO&&, '&&pNUMTAR&&', '&&pFECHA_VENC&&', '&&pPIN&&', '&&pNUM_CRDX&&', &&pMONTO&&,
			        '&&pIMPORTE&&', '&&pMONEDA&&', '&&pAUTORIZACION&&', '&&pRESPUESTA&&', '&&pUSUARIO&&', SYSDATE)");
            base.QueryMap.Add("WMS_V_TRANSCREDIX", "SELECT * FROM WMS_V_TRANSCREDIX WHERE JORNADA = &&JORNADA&& ORDER BY REFERENCIA");
            // The invoice's payments with Credix (32) or Monedero Aló (33): the login's F3 and Alt+F2 open their void and reprint screens.
            base.QueryMap.Add("PagosExternosFactura", @"
			SELECT DISTINCT p.TIPO_PAGO FROM WMS_PAGO_DOCUMENTOS p, DOC_ABONO_DOCUMENTOS a
			WHERE  a.DOCUMENTO = &&DOCUMENTO&& AND p.DOCUMENTO = a.RECIBO AND p.TIPO_PAGO IN (32, 33) ORDER BY p.TIPO_PAGO");
            base.QueryMap.Add("WMS_P_IATRACREDIX", @"
			UPDATE WMS_TRANS_CREDIX SET ANULADA_EL = SYSDATE, ANULADA_POR = '&&pusrauto&&', RESP_ANULACION = '&&presp&&'
			WHERE  REFERENCIA = &&prefer&& AND JORNADA = &&pjornada&&");
        }
    }
}
