/*
 * Registers the SQL that reads the Monedero settings and keeps each payment's record in
 * WMS_TRANS_MONEDEROALO, keyed by a REFERENCIA taken from sequence WMS_S_MOALO. The insert opens
 * the record as unpaid (PAGADO N). Later updates add the payment key and name, the authorisation
 * code or the error, then mark it paid (S). A void stamps it with the time and user. The updates
 * find the row only by REFERENCIA, so the sequence value must be taken and the insert run before
 * them, or they change nothing.
 */
namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Monedero Aló: the service's entity, user and password (parameters ENTM, USRM, PWDM), the steps of a payment
        /// (FrmMonedero, Alt+M in frmPayments: the debt asked, the receipt's key, the authorisation code, paid, errors) and
        /// its reversal (FrmAnulrMnd).
        /// </summary>
        private void LoadMonederoQueries()
        {
            base.QueryMap.Add("C_PM", @"
			SELECT CG_F_PARAMETER_VALUE('ENTM') ENTIDAD, CG_F_PARAMETER_VALUE('USRM') USUARIO, CG_F_PARAMETER_VALUE('PWDM') CLAVE FROM DUAL");
            base.QueryMap.Add("SEC_MOALO", "SELECT WMS_S_MOALO.NEXTVAL FROM DUAL");
            // Commas in pMONTO become points before TO_NUMBER, so an amount written as 12,50
            // reaches it as 12.50.
            base.QueryMap.Add("WMS_P_ICMONEDEROALO", @"
			INSERT INTO WMS_TRANS_MONEDEROALO (REFERENCIA, JORNADA, DOCUMENTO, ASOCIACION, COD_ASOCIACION, CLIENTE, MONTO, PAGADO, FECHA)
			VALUES (&&pREFERENCIA&&, &&pjornada&&, &&pdoc&&, '&&pASOCIACION&&', '&&pCODASOCIACION&&', '&&pIDENTIFICACION&&',
			        TO_NUMBER(REPLACE('&&pMONTO&&', ',', '.')), 'N', SYSDATE)");
            base.QueryMap.Add("WMS_P_ILLAVEMONEDALO", @"
			UPDATE WMS_TRANS_MONEDEROALO SET LLAVE_PAGO = '&&pLLAVEPAGO&&', NOMBRE = '&&pNOMBRE&&' WHERE REFERENCIA = &&pREFERENCIA&&");
            base.QueryMap.Add("WMS_P_ICODAUTOMONEDALO", @"
			UPDATE WMS_TRANS_MONEDEROALO SET COD_AUTORIZACION = '&&pCODAUTORIZ&&' WHERE REFERENCIA = &&pREFERENCIA&&");
            base.QueryMap.Add("WMS_P_IPMONEDEROALO", "UPDATE WMS_TRANS_MONEDEROALO SET PAGADO = 'S' WHERE REFERENCIA = &&pREFERENCIA&&");
            // SUBSTR keeps only the first 255 characters of the error text.
            base.QueryMap.Add("WMS_P_ERRORCodAuto", @"
			UPDATE WMS_TRANS_MONEDEROALO SET ERROR = SUBSTR('&&pERROR&&', 1, 255), WEBSERVICE = '&&pWEBSERVICE&&' WHERE REFERENCIA = &&pREFERENCIA&&");
            base.QueryMap.Add("WMS_V_TRANSMONEDEROALO", "SELECT * FROM WMS_V_TRANSMONEDEROALO WHERE JORNADA = &&JORNADA&& ORDER BY REFERENCIA");
            // The row must match both reference and shift, so a reference given with another shift
            // is left as it was.
            base.QueryMap.Add("WMS_P_IATMONEDEROALO", @"
			UPDATE WMS_TRANS_MONEDEROALO SET ANULADA_EL = SYSDATE, ANULADA_POR = '&&pusrauto&&' WHERE REFERENCIA = &&prefer&& AND JORNADA = &&pjornada&&");
        }
    }
}
