namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// CierreTarjetas: the card-terminal closing at the close of the shift (FrmOpcionesTrans). The till's bank
        /// data by issuer (2 BNCR); the BNCR card payments of a cashier on the till that the terminal's close (103)
        /// has not taken yet, and their close; the shift's card transactions for the report (a receipt with the invoice it pays).
        /// </summary>
        private void LoadCierreTarjetasQueries()
        {
            // (The till's terminal data, HayDatos and ObtDatosB, are the card payment's: PDV.Queries.MediosPago.cs.)
            base.QueryMap.Add("TieneTrans", @"
			SELECT COUNT(1) FROM WMS_PAGO_DOCUMENTOS p, WMS_DOCUMENTOS d, WMS_JORNADAS j
			WHERE  d.DOCUMENTO = p.DOCUMENTO AND j.JORNADA = d.JORNADA AND d.CAJA = &&CAJA&& AND j.USUARIO = '&&USUARIO&&'
			AND    p.EMISOR = 2 AND NVL(d.SITUACION, 1) <> 11
			AND    NOT EXISTS (SELECT 1 FROM WMS_CIERRES_TRANS c WHERE c.DOCUMENTO = p.DOCUMENTO AND c.LINEA = p.LINEA)");
            base.QueryMap.Add("CerrarTrans", @"
			INSERT INTO WMS_CIERRES_TRANS (DOCUMENTO, LINEA, CERRADO_EL, CERRADO_POR)
			SELECT p.DOCUMENTO, p.LINEA, SYSDATE, '&&USUARIO&&' FROM WMS_PAGO_DOCUMENTOS p, WMS_DOCUMENTOS d
			WHERE  d.DOCUMENTO = p.DOCUMENTO AND d.CAJA = &&CAJA&& AND p.EMISOR = 2
			AND    NOT EXISTS (SELECT 1 FROM WMS_CIERRES_TRANS c WHERE c.DOCUMENTO = p.DOCUMENTO AND c.LINEA = p.LINEA)");
            base.QueryMap.Add("Transacciones", @"
			SELECT NVL(f.SERIE, d.SERIE) SERIE, NVL(f.NO_DOCUMENTO, d.NO_DOCUMENTO) NO_DOCUMENTO, p.TARJETA, p.AUTORIZACION,
			       cg_f_code_meaning('TIPO PAGO', p.TIPO_PAGO) TIPO_PAGO, p.VALOR, c.CERRADO_EL
			FROM   WMS_PAGO_DOCUMENTOS p JOIN WMS_DOCUMENTOS d ON d.DOCUMENTO = p.DOCUMENTO
			       LEFT JOIN WMS_DOCUMENTOS f ON f.DOCUMENTO = d.DOCUMENTO_PADRE
			       LEFT JOIN WMS_CIERRES_TRANS c ON c.DOCUMENTO = p.DOCUMENTO AND c.LINEA = p.LINEA
			WHERE  d.JORNADA = &&JORNADA&& AND NVL(d.SITUACION, 1) <> 11
			AND    p.TIPO_PAGO IN (SELECT RV_LOW_VALUE FROM CG_REF_CODES WHERE RV_DOMAIN = 'TIPO PAGO CIERRE' AND RV_HIGH_VALUE = '1')
			ORDER BY d.DOCUMENTO, p.LINEA");
        }
    }
}
