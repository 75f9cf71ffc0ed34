namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Cierre: the close of the shift (frmCierreJornada, login F10). The payments of the shift by type, the
        /// amounts of its summary page (the PDV module's dsArqueos, keyed by the shift), cash counts by
        /// denomination, the cashier register and closing the shift.
        /// </summary>
        private void LoadCierreQueries()
        {
            //******* Pagos de la jornada ***********
            // WMS_PAGOS_X_JORNADA: a row per payment type, SISTEMA what the shift's documents were paid with.
            base.QueryMap.Add("ACTUALIZAR_JORNADA", "BEGIN wms_p_actualizar_jornada(&&JORNADA&&); END;");

            base.QueryMap.Add("DsPDV.RET_V_DETALLE_PAGOS_X_JORNADA", @"
			SELECT * FROM RET_V_DETALLE_PAGOS_X_JORNADA WHERE JORNADA = &&JORNADA&& ORDER BY TIPO_PAGO");

            base.QueryMap.Add("DsPDV.DOC_CUENTAS", "SELECT CUENTA, NOMBRE FROM DOC_CUENTAS ORDER BY NOMBRE");

            base.QueryMap.Add("DsPDV.TDA_V_MONEDAS", @"
			SELECT TO_NUMBER(RV_LOW_VALUE) MONEDA, RV_MEANING DESCRIPCION,
			       NVL(wms_f_equivalencia('M', RV_LOW_VALUE, wms_f_moneda_base, 1), 1) FACTOR
			FROM   CG_REF_CODES WHERE RV_DOMAIN = 'MONEDA' ORDER BY 1");

            // The General module's query (General.cs), for the PDV module's DsGeneral.
            base.QueryMap.Add("DsGeneral.CG_REF_CODES", @"
				SELECT RV_DOMAIN, RV_LOW_VALUE, RV_HIGH_VALUE, RV_ABBREVIATION, RV_MEANING, RV_MPNC01, RV_MPNC02, RV_MPNC03, RV_MPCC01, RV_MPCC02, RV_MPCC03, RV_MPDC01, RV_MPDC02, RV_MPDC03, RV_CREATED_BY, RV_DATE_CREATED, RV_CHANGED_BY, RV_DATE_CHANGED, RV_TIMES_CHANGED, RV_SEQUENCE, RV_DESCRIPTION 
				FROM CG_REF_CODES
				WHERE RV_DOMAIN = '&&RV_DOMAIN&&'");

            base.QueryMap.Add("SimboloMB", "SELECT wms_f_simbolo_moneda(wms_f_moneda_base) FROM DUAL");
            base.QueryMap.Add("SimboloMA", "SELECT wms_f_simbolo_moneda(wms_f_moneda_alterna) FROM DUAL");

            // Card types at the close: TIPO PAGO CIERRE with RV_HIGH_VALUE 1, RV_MPNC01 their position.
            foreach (string q in new[] { "Tarjeta1Desc", "Tarjeta2Desc", "Tarjeta3Desc" })
                base.QueryMap.Add(q, "SELECT MIN(RV_MEANING) FROM CG_REF_CODES WHERE RV_DOMAIN = 'TIPO PAGO CIERRE' AND RV_MPNC01 = " + q[7] + " AND RV_HIGH_VALUE = '1'");

            // The types of the summary page's amounts, in the order Tarjeta1-3, Credix, CrediCuotas.
            base.QueryMap.Add("EmisoresJornadasE", @"
			SELECT RV_LOW_VALUE, RV_MEANING FROM CG_REF_CODES WHERE RV_DOMAIN = 'TIPO PAGO CIERRE' ORDER BY RV_MPNC01, TO_NUMBER(RV_HIGH_VALUE)");

            base.QueryMap.Add("UpdateJornadasE", @"
			UPDATE WMS_PAGOS_X_JORNADA SET MONTO = &&MONTO&& WHERE JORNADA = &&JORNADA&& AND TIPO_PAGO = &&TIPO_PAGO&&");

            //******* Resumen de la jornada (dsArqueos.JORNADASE y sus montos) ***********
            // Cash of the shift's last count in each currency; what the cashier declared: withdrawals, card types 1-3,
            // Credix (32) and CrediCuotas (34) of TIPO PAGO CIERRE. The screen works out the totals and the difference.
            // (Reports' dsArqueos.JORNADASE, for the printed count, needs the till too and has a (+) join.)
            base.QueryMap.Add("dsArqueos.JORNADASE", @"
			SELECT (SELECT ROUND(NVL(SUM(d.CANTIDAD * d.FACTOR), 0), 2) FROM WMS_DETALLE_ARQUEOS d
			        WHERE d.ARQUEO = a.ARQUEO AND d.MONEDA = wms_f_moneda_base) EFECTIVOMB,
			       (SELECT ROUND(NVL(SUM(d.CANTIDAD * d.FACTOR), 0), 2) FROM WMS_DETALLE_ARQUEOS d
			        WHERE d.ARQUEO = a.ARQUEO AND d.MONEDA = wms_f_moneda_alterna) EFECTIVOMA,
			       r.RETIROSMB, r.RETIROSMA, r.TOTAL_RETIROS,
			       (SELECT SUM(MONTO) FROM WMS_PAGOS_X_JORNADA j, CG_REF_CODES c WHERE j.JORNADA = &&JORNADA&& AND c.RV_DOMAIN = 'TIPO PAGO CIERRE'
			        AND j.TIPO_PAGO = c.RV_LOW_VALUE AND c.RV_MPNC01 = 1 AND c.RV_HIGH_VALUE = '1') TARJETA1,
			       (SELECT SUM(MONTO) FROM WMS_PAGOS_X_JORNADA j, CG_REF_CODES c WHERE j.JORNADA = &&JORNADA&& AND c.RV_DOMAIN = 'TIPO PAGO CIERRE'
			        AND j.TIPO_PAGO = c.RV_LOW_VALUE AND c.RV_MPNC01 = 2 AND c.RV_HIGH_VALUE = '1') TARJETA2,
			       (SELECT SUM(MONTO) FROM WMS_PAGOS_X_JORNADA j, CG_REF_CODES c WHERE j.JORNADA = &&JORNADA&& AND c.RV_DOMAIN = 'TIPO PAGO CIERRE'
			        AND j.TIPO_PAGO = c.RV_LOW_VALUE AND c.RV_MPNC01 = 3 AND c.RV_HIGH_VALUE = '1') TARJETA3,
			       (SELECT NVL(SUM(MONTO), 0) FROM WMS_PAGOS_X_JORNADA j, CG_REF_CODES c WHERE j.JORNADA = &&JORNADA&& AND c.RV_DOMAIN = 'TIPO PAGO CIERRE'
			        AND j.TIPO_PAGO = c.RV_LOW_VALUE AND c.RV_HIGH_VALUE = '32') CREDIX,
			       (SELECT NVL(SUM(MONTO), 0) FROM WMS_PAGOS_X_JORNADA j, CG_REF_CODES c WHERE j.JORNADA = &&JORNADA&& AND c.RV_DOMAIN = 'TIPO PAGO CIERRE'
			        AND j.TIPO_PAGO = c.RV_LOW_VALUE AND c.RV_HIGH_VALUE = '34') CREDICUOTAS,
			       0 PAGOSCREDITO, 0 TOTAL_USUARIO, 0 TOTAL_SISTEMA, 0 SOBRANTE
			FROM   (SELECT NVL(SUM(CASE WHEN MONEDA = wms_f_moneda_base THEN DEPOSITO END), 0) RETIROSMB,
			               NVL(SUM(CASE WHEN MONEDA = wms_f_moneda_alterna THEN DEPOSITO END), 0) RETIROSMA,
			               NVL(SUM(DEPOSITO * NVL(wms_f_equivalencia('M', MONEDA, wms_f_moneda_base, 1), 1)), 0) TOTAL_RETIROS
			        FROM WMS_RETIROS WHERE JORNADA = &&JORNADA&&) r
			       LEFT JOIN (SELECT MAX(ARQUEO) ARQUEO FROM WMS_ARQUEOS WHERE JORNADA = &&JORNADA&&) a ON 1 = 1");

            // Cash the till took in the shift, its cash refunds (returns D/D) and voided layaways.
            base.QueryMap.Add("EfectivoCaja", "SELECT EFECTIVO FROM WMS_V_EFECTIVO_CAJA WHERE CAJA = &&CAJA&& AND JORNADA = &&JORNADA&&");
            base.QueryMap.Add("MontoTarjetas", @"
			SELECT SUM(VALOR) FROM WMS_V_PAGOS_JORNADA
			WHERE  CAJA = &&CAJA&& AND JORNADA = &&JORNADA&&
			AND    TIPO_PAGO IN (SELECT RV_LOW_VALUE FROM CG_REF_CODES WHERE RV_DOMAIN = 'TIPO PAGO CIERRE' AND RV_HIGH_VALUE = '1')");
            base.QueryMap.Add("DevEfectivo", @"
			SELECT SUM(TOTAL) FROM WMS_DOCUMENTOS
			WHERE  JORNADA = &&JORNADA&& AND TIPO_DOCUMENTO = 'D' AND SUBTIPO_DOCUMENTO = 'D' AND NVL(SITUACION, 1) <> 11");
            base.QueryMap.Add("ApartadosAnulados", @"
			SELECT SUM(TOTAL) FROM WMS_DOCUMENTOS WHERE JORNADA = &&JORNADA&& AND APARTADO = 'X' AND SITUACION = 11");

            // The shift's other movements, from the sources Reports' dsArqueos.JORNADASE reads: top-ups, bank services and
            // Claro Nicaragua's top-ups, petty cash, gift-card and Credix payments, the outside credits' instalments.
            // (FONABE returns: PDV.Queries.PosOpciones.cs.)
            base.QueryMap.Add("TotalRecargas_ServP", @"
			SELECT (SELECT NVL(SUM(MONTO), 0) FROM WMS_V_RECARGAS2 WHERE JORNADA = &&JORNADA&&)
			     + (SELECT NVL(SUM(MONTO), 0) FROM WMS_V_BNSERVICIOS WHERE JORNADA = &&JORNADA&&)
			     + (SELECT NVL(SUM(MONTO), 0) FROM WMS_V_RECARGSNIC WHERE JORNADA = &&JORNADA&&) FROM DUAL");
            base.QueryMap.Add("TotalCajaCH", "SELECT NVL(SUM(MONTO), 0) FROM WMS_V_CAJACHICA WHERE JORNADA = &&JORNADA&&");
            base.QueryMap.Add("TotalGiftCard", "SELECT NVL(SUM(MONTO), 0) FROM WMS_V_GIFTCARD WHERE JORNADA = &&JORNADA&&");
            base.QueryMap.Add("TotalPagoCredix", "SELECT NVL(SUM(MONTO), 0) FROM WMS_V_CREDIX WHERE JORNADA = &&JORNADA&&");
            base.QueryMap.Add("Totalpagocredi", @"
			SELECT (SELECT NVL(SUM(MONTO_CANCELADO), 0) FROM WMS_CREDITOEK_PAGOS WHERE JORNADA = &&JORNADA&&)
			     + (SELECT NVL(SUM(MONTO_CANCELADO), 0) FROM WMS_INSTACREDIT_PAGOS WHERE JORNADA = &&JORNADA&&)
			     + (SELECT NVL(SUM(MONTO_CANCELADO), 0) FROM WMS_MULTICRED_PAGOS WHERE JORNADA = &&JORNADA&&) FROM DUAL");

            //******* Arqueos ***********
            base.QueryMap.Add("ArqueosA", "SELECT COUNT(1) FROM WMS_ARQUEOS WHERE JORNADA = &&JORNADA&& AND ESTADO = 'A'");
            base.QueryMap.Add("NuevoArqueo", "BEGIN wms_p_nuevo_arqueo(&&ARQUEO&&, &&JORNADA&&, '&&USUARIO&&'); END;");
            base.QueryMap.Add("CerrarArqueo", "UPDATE WMS_ARQUEOS SET ESTADO = 'C', MODIFICADO_EL = SYSDATE WHERE ARQUEO = &&ARQUEO&&");
            base.QueryMap.Add("dsArqueos.WMS_ARQUEOS", "SELECT * FROM WMS_ARQUEOS WHERE JORNADA = &&JORNADA&& ORDER BY ARQUEO DESC");
            base.QueryMap.Add("dsArqueos.WMS_DETALLE_ARQUEOS", @"
			SELECT d.*, ROUND(d.CANTIDAD * d.FACTOR, 2) TOTAL, ROUND(d.CANTIDAD * d.FACTOR * NVL(d.TASA_CAMBIO, 1), 2) TOTAL_MB
			FROM   WMS_DETALLE_ARQUEOS d WHERE ARQUEO = &&ARQUEO&& ORDER BY MONEDA, FACTOR DESC");

            //******* Registro por cajero ***********
            base.QueryMap.Add("REGISTRO_CAJERO", "BEGIN wms_p_registro_cajero(&&JORNADA&&, '&&USUARIO&&'); END;");
            base.QueryMap.Add("ObtRegCaj", @"
			SELECT r.JORNADA ID, r.RUBRO, c.RV_MEANING DESCRIPCION, r.MONTO
			FROM   WMS_REGISTRO_CAJERO r LEFT JOIN CG_REF_CODES c ON c.RV_DOMAIN = 'RUBRO REGISTRO CAJERO' AND c.RV_LOW_VALUE = r.RUBRO
			WHERE  r.JORNADA = &&JORNADA&& ORDER BY r.RUBRO");
            base.QueryMap.Add("AlmRubro", "UPDATE WMS_REGISTRO_CAJERO SET MONTO = &&MONTO&& WHERE JORNADA = &&JORNADA&& AND RUBRO = '&&RUBRO&&'");
            base.QueryMap.Add("CerrarRegCajero", "UPDATE WMS_REGISTRO_CAJERO SET CERRADO_EL = SYSDATE WHERE JORNADA = &&JORNADA&&");
            // "0" once the register is closed, "1" while open, nothing before it exists.
            base.QueryMap.Add("RegistCCerrado", @"
			SELECT CASE WHEN MAX(CERRADO_EL) IS NOT NULL THEN '0' ELSE '1' END FROM WMS_REGISTRO_CAJERO WHERE JORNADA = &&JORNADA&& HAVING COUNT(1) > 0");
            base.QueryMap.Add("dsArqueos.CG_REF_CODES", "SELECT RV_DOMAIN, RV_LOW_VALUE, RV_MEANING FROM CG_REF_CODES WHERE RV_DOMAIN = 'TIPO DOCUMENTO MANUAL'");
            base.QueryMap.Add("DocsManuales", "SELECT TIPO, SERIE, FACTURA, MONTO FROM WMS_DOCS_MANUALES WHERE JORNADA = &&JORNADA&& ORDER BY TIPO, FACTURA");
            base.QueryMap.Add("AgregarDocManual", @"
			INSERT INTO WMS_DOCS_MANUALES (JORNADA, TIPO, SERIE, FACTURA, MONTO, USUARIO)
			VALUES (&&JORNADA&&, '&&TIPO&&', '&&SERIE&&', '&&FACTURA&&', &&MONTO&&, '&&USUARIO&&')");
            base.QueryMap.Add("QuitarDocManual", "DELETE FROM WMS_DOCS_MANUALES WHERE JORNADA = &&JORNADA&& AND TIPO = '&&TIPO&&' AND FACTURA = '&&FACTURA&&'");

            //******* Cerrar la jornada ***********
            base.QueryMap.Add("CerrarJornada", @"
			UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE, ESTADO = '&&ESTADO&&', CERRADA_POR = '&&USUARIO&&'
			WHERE  JORNADA = &&JORNADA&& AND FECHA_CIERRE IS NULL");
        }
    }
}
