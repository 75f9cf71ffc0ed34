namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Notas de Crédito (frmCrearNotaCredito, login Alt+F3): a credit note (document N) against an invoice of the
        /// customer lowers its balance by the note's amount (DOC_ABONO_DOCUMENTOS: the note pays the invoice); it is
        /// numbered from the till's credit-note book (WMS_TALONARIOS_NC), as the refunds' notes are.
        /// </summary>
        private void LoadNotasCreditoQueries()
        {
            base.QueryMap.Add("FacturasNotaCredito", @"
			SELECT DOCUMENTO, SERIE, NO_DOCUMENTO, FECHA_EMISION, TOTAL, USUARIO1, SALDO, SOCIO
			FROM   TDA_V_FACTURAS_CREDITO_NC WHERE SOCIO = &&SOCIO&& AND SALDO > 0 ORDER BY FECHA_EMISION, DOCUMENTO");

            // The customer's credit notes as printed (TDA_V_PREIMPRESO_NC).
            base.QueryMap.Add("NotasCreditoSocio", @"
			SELECT p.* FROM TDA_V_PREIMPRESO_NC p, WMS_DOCUMENTOS d
			WHERE  d.DOCUMENTO = p.DOCUMENTO AND d.SOCIO = &&SOCIO&& ORDER BY p.DOCUMENTO");

            base.QueryMap.Add("CrearNotaCredito", @"
			BEGIN
			  UPDATE WMS_TALONARIOS_NC SET ULTIMO_NUMERO = ULTIMO_NUMERO + 1 WHERE CAJA = &&CAJA&&;
			  INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, SERIE, NO_DOCUMENTO, EMPRESA, DOCUMENTO_PADRE, FECHA_EMISION, SITUACION,
			                              JORNADA, CAJA, SOCIO, USUARIO1, TOTAL, SALDO, MOTIVO_DEVOLUCION, CREADO_POR, CREADO_EL,
			                              TIPO_DOCUMENTO_PADRE, NO_DOCUMENTO_PADRE, SERIE_PADRE)
			  SELECT &&NOTA&&, 'N', t.SERIE, t.ULTIMO_NUMERO, f.EMPRESA, f.DOCUMENTO, SYSDATE, 3, &&JORNADA&&, &&CAJA&&, f.SOCIO, '&&USUARIO&&',
			         &&MONTO&&, 0, &&MOTIVO&&, '&&USUARIO&&', SYSDATE, f.TIPO_DOCUMENTO, f.NO_DOCUMENTO, f.SERIE
			  FROM   WMS_DOCUMENTOS f LEFT JOIN WMS_TALONARIOS_NC t ON t.CAJA = &&CAJA&& WHERE f.DOCUMENTO = &&FACTURA&&;
			  INSERT INTO DOC_ABONO_DOCUMENTOS (RECIBO, TIPO_DOCUMENTO, DOCUMENTO, VALOR, CREADO_EL)
			  SELECT &&NOTA&&, TIPO_DOCUMENTO, DOCUMENTO, &&MONTO&&, SYSDATE FROM WMS_DOCUMENTOS WHERE DOCUMENTO = &&FACTURA&&;
			  UPDATE WMS_DOCUMENTOS SET SALDO = SALDO - &&MONTO&& WHERE DOCUMENTO = &&FACTURA&&;
			END;");
        }
    }
}
