namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// CierreConsolidado: the store's close of a day (the page "Cierre Consolidado" of frmCierreJornada): the
        /// day's shifts, declared (DEBE) against taken (HABER) by payment type and the deposits of all of them or of
        /// one (JORNADA NULL: all), the day's observations, and the store closed once no other shift is open.
        /// </summary>
        private void LoadCierreConsolidadoQueries()
        {
            base.QueryMap.Add("FechaJornada", "SELECT TO_CHAR(FECHA_APERTURA, 'DD/MM/YYYY') FROM WMS_JORNADAS WHERE JORNADA = &&JORNADA&&");
            base.QueryMap.Add("JornadasDia", @"
			SELECT JORNADA FROM WMS_JORNADAS WHERE TRUNC(FECHA_APERTURA) = TO_DATE('&&FECHA&&', 'DD/MM/YYYY') ORDER BY JORNADA");
            base.QueryMap.Add("WMS_V_CIERRE_CONSOLIDADO", @"
			SELECT ID, RUBRO, SUM(DEBE) DEBE, SUM(HABER) HABER FROM WMS_V_CIERRE_CONSOLIDADO
			WHERE  FECHA = TO_DATE('&&FECHA&&', 'DD/MM/YYYY') AND (&&JORNADA&& IS NULL OR JORNADA = &&JORNADA&&)
			GROUP BY ID, RUBRO ORDER BY ID");
            base.QueryMap.Add("WMS_V_DEPOSITOS", @"
			SELECT JORNADA, MONEDA, MONTO, MONTO_COLONES, NO_DEPOSITO FROM WMS_V_DEPOSITOS
			WHERE  FECHA = TO_DATE('&&FECHA&&', 'DD/MM/YYYY') AND (&&JORNADA&& IS NULL OR JORNADA = &&JORNADA&&)
			ORDER BY JORNADA, NO_DEPOSITO");
            base.QueryMap.Add("ObservacionesCierre", "SELECT OBSERVACIONES FROM WMS_CIERRES_TIENDA WHERE FECHA = TO_DATE('&&FECHA&&', 'DD/MM/YYYY')");
            base.QueryMap.Add("GuardarCierreConsolidado", @"
			BEGIN
			  UPDATE WMS_CIERRES_TIENDA SET OBSERVACIONES = &&OBSERVACIONES&&, MODIFICADO_POR = '&&USUARIO&&', MODIFICADO_EL = SYSDATE
			  WHERE  FECHA = TO_DATE('&&FECHA&&', 'DD/MM/YYYY');
			  INSERT INTO WMS_CIERRES_TIENDA (FECHA, OBSERVACIONES, ESTADO, MODIFICADO_POR, MODIFICADO_EL)
			  SELECT TO_DATE('&&FECHA&&', 'DD/MM/YYYY'), &&OBSERVACIONES&&, 'A', '&&USUARIO&&', SYSDATE FROM DUAL
			  WHERE  NOT EXISTS (SELECT 1 FROM WMS_CIERRES_TIENDA WHERE FECHA = TO_DATE('&&FECHA&&', 'DD/MM/YYYY'));
			END;");
            base.QueryMap.Add("OtrasJornadasAbiertas", @"
			SELECT COUNT(1) FROM WMS_JORNADAS
			WHERE  TRUNC(FECHA_APERTURA) = TO_DATE('&&FECHA&&', 'DD/MM/YYYY') AND FECHA_CIERRE IS NULL AND JORNADA <> &&JORNADA&&");
            base.QueryMap.Add("CerrarTienda", @"
			UPDATE WMS_CIERRES_TIENDA SET ESTADO = 'C', CERRADA_POR = '&&USUARIO&&', CERRADA_EL = SYSDATE
			WHERE  FECHA = TO_DATE('&&FECHA&&', 'DD/MM/YYYY')");
        }
    }
}
