namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Tasas de Cambio (dlgChangeRage, login F11 and frmMainPOS with TCID "X"): the currencies other than the base
        /// one with their rate now and its date, the rates' history, and saving a currency's rate of the day.
        /// </summary>
        private void LoadTasasCambioQueries()
        {
            base.QueryMap.Add("TasasCambio", @"
			SELECT TO_NUMBER(c.RV_LOW_VALUE) MONEDA, c.RV_MEANING DESCRIPCION, c.RV_ABBREVIATION SIMBOLO,
			       wms_f_equivalencia('M', c.RV_LOW_VALUE, wms_f_moneda_base, 1) TASA,
			       (SELECT MAX(h.FECHA) FROM WMS_TASAS_CAMBIO h WHERE h.MONEDA = c.RV_LOW_VALUE) FECHA
			FROM   CG_REF_CODES c
			WHERE  c.RV_DOMAIN = 'MONEDA' AND c.RV_LOW_VALUE <> wms_f_moneda_base
			ORDER BY 1");

            base.QueryMap.Add("HistorialTasasCambio", @"
			SELECT CG_F_CODE_MEANING('MONEDA', h.MONEDA) DESCRIPCION, h.FECHA, h.FACTOR, h.CREADO_POR
			FROM   WMS_TASAS_CAMBIO h ORDER BY h.FECHA DESC, h.MONEDA");

            base.QueryMap.Add("GuardarTasaCambio", "BEGIN wms_p_tasa_cambio(&&MONEDA&&, &&FACTOR&&, '&&USUARIO&&'); END;");
        }
    }
}
