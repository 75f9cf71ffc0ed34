namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Credi-E (CrediCuotas Ekono): the credit checks of FrmCrediCuotsEk (Alt+E in frmPayments) with the Genesis
        /// service's answer or error, and the payment of the approved one confirmed at invoicing (Crear_Pago_CREDICUOTSEK).
        /// </summary>
        private void LoadCrediEQueries()
        {
            base.QueryMap.Add("SEC_CREDCONSEK", "SELECT WMS_S_CREDCONSEK.NEXTVAL FROM DUAL");
            base.QueryMap.Add("WMS_P_CREDITOEK_ICONS", @"
			INSERT INTO WMS_CREDITOEK_CONSULTAS (REFERENCIA, JORNADA, ERR_COD_ESTADO, ERR_DESC, COD_ESTADO, DESC_ESTADO, PER_CEDULA, PER_NOMBRE,
			                                     PER_SALDO_DISP, PER_SALDO_POST, PER_CUOTA_TMP, MONTO, FECHA)
			VALUES (&&pREFERENCIA&&, &&pJORNADA&&, '&&pERR_COD_ESTADO&&', '&&pERR_DESC&&', '&&pCOD_ESTADO&&', '&&pDESC_ESTADO&&', '&&pPER_CEDULA&&',
			        '&&pPER_NOMBRE&&', &&pPER_SALDO_DISP&&, &&pPER_SALDO_POST&&, &&pPER_CUOTA_TMP&&, TO_NUMBER(REPLACE('&&pMONTO&&', ',', '.')), SYSDATE)");
            base.QueryMap.Add("WMS_P_CREDITOEK_ECONS", @"
			INSERT INTO WMS_CREDITOEK_CONSULTAS (REFERENCIA, JORNADA, PER_CEDULA, MONTO, ERROR, FECHA)
			VALUES (&&pREFERENCIA&&, &&pJORNADA&&, '&&pCEDULA&&', TO_NUMBER(REPLACE(NULLIF('&&pMONTO&&', ''), ',', '.')), '&&pERROR&&', SYSDATE)");
            // The approved check of a reference (customer and amount); its payment confirmed by the service.
            base.QueryMap.Add("C_CREDITOEK_APROBADA", @"
			SELECT PER_CEDULA, MONTO FROM WMS_CREDITOEK_CONSULTAS
			WHERE  REFERENCIA = &&pREFERENCIA&& AND ERR_COD_ESTADO = '1' AND COD_ESTADO = '3' AND PAGADO_EL IS NULL");
            base.QueryMap.Add("WMS_P_CREDITOEK_PAGO", @"
			UPDATE WMS_CREDITOEK_CONSULTAS SET PAGADO_EL = SYSDATE, CONFIRMACION = '&&pCONFIRMACION&&'
			WHERE  REFERENCIA = &&pREFERENCIA&& AND COD_ESTADO = '3'");
        }
    }
}
