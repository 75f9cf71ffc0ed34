namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Retiros: the cash withdrawals of the shift (frmRetiros, the close's F11), with their amount in the base
        /// currency; a withdrawal entered with its currency and deposit or document number.
        /// </summary>
        private void LoadRetirosQueries()
        {
            base.QueryMap.Add("Retiros", @"
			SELECT IDRETIRO, NO_DEPOSITO, cg_f_code_meaning('MONEDA', MONEDA) DESCRIPCION_MONEDA, DEPOSITO,
			       ROUND(DEPOSITO * NVL(wms_f_equivalencia('M', MONEDA, wms_f_moneda_base, 1), 1), 2) MONTO_MB, CREADO_POR, CREADO_EL
			FROM   WMS_RETIROS WHERE JORNADA = &&JORNADA&& ORDER BY IDRETIRO");
            base.QueryMap.Add("AgregarRetiro", @"
			INSERT INTO WMS_RETIROS (IDRETIRO, JORNADA, DEPOSITO, MONEDA, NO_DEPOSITO, CREADO_POR, CREADO_EL)
			VALUES (&&IDRETIRO&&, &&JORNADA&&, &&DEPOSITO&&, &&MONEDA&&, &&NO_DEPOSITO&&, &&USUARIO&&, SYSDATE)");
        }
    }
}
