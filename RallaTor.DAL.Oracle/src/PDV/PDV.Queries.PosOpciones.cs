namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// The sale screen's other options (frmMainPOS.OrderButtons.cs, .MoreOptions.cs): company cash (Alt+F8, Alt+F12), warranties (Alt+G, Alt+B), instalments of outside
        /// credits (Alt+Q, Alt+I, Alt+M), FONABE returns (Alt+V), the order's Credi-E customer (Alt+W).
        /// </summary>
        private void LoadPosOpcionesQueries()
        {
            //******* Efectivo Empresa (dlgEfectivoEmpresa, dlgConsultaEfectivoEmpresa) ***********
            // The company cash received on the order, and what it holds.
            base.QueryMap.Add("RecibirEfectivoEmpresa", @"
			UPDATE WMS_DOCUMENTOS SET DESCUENTO_EFECTIVO_EMPRESA = NVL(DESCUENTO_EFECTIVO_EMPRESA, 0) + &&MONTO&& WHERE DOCUMENTO = &&DOCUMENTO&&");
            base.QueryMap.Add("EfectivoEmpresa", @"
			SELECT DESCUENTO_EFECTIVO_EMPRESA FROM WMS_DOCUMENTOS WHERE DOCUMENTO = &&DOCUMENTO&&");

            //******* Garantías (frmAppGarantias, frmFindWarranty) ***********
            // A warranty not applied yet, by its number, with what it recognises by now.
            base.QueryMap.Add("GarantiaPorAplicar", @"
			SELECT GARANTIA, SKU, NVL(MONTO_RECONOCIMIENTO, 0) MONTO_RECONOCIMIENTO FROM TDA_V_CONSULTA_GARANTIAS
			WHERE  NO_GARANTIA || '' = '&&NO_GARANTIA&&' AND NVL(ESTADO, ' ') <> 'A'");
            // The line's discount becomes what the warranty recognises (up to the line's amount); the line keeps the
            // warranty (its product and invoice), which is applied (ESTADO A) when the order is invoiced.
            base.QueryMap.Add("AplicarGarantia", @"
			BEGIN
			  UPDATE WMS_SKUS_X_DOCUMENTO l
			  SET    SKU_GARANTIA = (SELECT SKU FROM WMS_GARANTIAS WHERE GARANTIA = &&GARANTIA&&),
			         DOCUMENTO_PADRE4 = (SELECT DOCUMENTO FROM WMS_GARANTIAS WHERE GARANTIA = &&GARANTIA&&),
			         DESCUENTO = LEAST(l.CANTIDAD * l.PRECIO_UNITARIO,
			                           (SELECT NVL(MONTO_RECONOCIMIENTO, 0) FROM TDA_V_CONSULTA_GARANTIAS WHERE GARANTIA = &&GARANTIA&&))
			  WHERE  DOCUMENTO = &&DOCUMENTO&& AND LINEA = &&LINEA&&;
			END;");
            base.QueryMap.Add("ConsultaGarantias", @"
			SELECT NO_GARANTIA, FECHA_EMISION, SERIE_DOCUMENTO, NO_DOCUMENTO, NIT, NOMBRE, SKU_ALTERNO, DESCRIPCION, SERIE, PLACA,
			       MESES, ESTADO, MONTO_RECONOCIMIENTO
			FROM   TDA_V_CONSULTA_GARANTIAS WHERE 1 = 1 " + RallaTor.Utils.QueryParams.PredefinedTags.AllToolbarsTag);

            //******* Cuotas (FrmPagoCuots, FrmPagoCuotsI, FrmPagoCuotsM) ***********
            base.QueryMap.Add("PagoCuotas", @"
			BEGIN WMS_P_PAGO_CUOTAS(&&DOCUMENTO&&, '&&EMPRESA&&', '&&IDENTIFICACION&&', '&&OPERACION&&', &&MONTO&&, &&JORNADA&&, &&CAJA&&, '&&USUARIO&&'); END;");

            //******* Devoluciones FONABE (frmDevolFONABE) ***********
            // Cash paid out of the till for FONABE: a return document (D, subtype FB) of the shift with the student's
            // identification and FONABE's reference, without lines or payments; the close takes its total off the
            // cash expected (WMS_F_FONABE).
            base.QueryMap.Add("DevolucionFONABE", @"
			INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, SUBTIPO_DOCUMENTO, NO_DOCUMENTO, FECHA_EMISION, SITUACION,
			                            JORNADA, CAJA, SOCIO, TOTAL, OBSERVACIONES, CREADO_POR, CREADO_EL)
			VALUES (&&DOCUMENTO&&, 'D', '&&EMPRESA&&', '&&OPERACION&&', SYSDATE, 3, &&JORNADA&&, &&CAJA&&,
			        TO_NUMBER(CG_F_PARAMETER_VALUE('NSCF')), &&MONTO&&, '&&IDENTIFICACION&&', '&&USUARIO&&', SYSDATE)");
            base.QueryMap.Add("WMS_F_FONABE", @"
			SELECT NVL(SUM(TOTAL), 0) FROM WMS_DOCUMENTOS
			WHERE  JORNADA = &&JORNADA&& AND TIPO_DOCUMENTO = 'D' AND SUBTIPO_DOCUMENTO = 'FB' AND NVL(SITUACION, 1) <> 11");

            //******* Cliente CrediE (btnCliCredie_Click) ***********
            // The customer that stands for Credi-E (parameter SCCE); the order linked to it, and back to the
            // walk-in customer (NSCF) when unlinked.
            base.QueryMap.Add("C_CliCrediE", "SELECT NVL(TO_NUMBER(CG_F_PARAMETER_VALUE('SCCE')), 0) FROM DUAL");
            base.QueryMap.Add("WMS_ASocioCrediE", @"
			UPDATE WMS_DOCUMENTOS SET SOCIO = TO_NUMBER(CG_F_PARAMETER_VALUE('SCCE')) WHERE DOCUMENTO = &&pDOCUMENTO&&");
            base.QueryMap.Add("WMS_ESocioCrediE", @"
			UPDATE WMS_DOCUMENTOS SET SOCIO = TO_NUMBER(CG_F_PARAMETER_VALUE('NSCF')) WHERE DOCUMENTO = &&pDOCUMENTO&&");
        }
    }
}
