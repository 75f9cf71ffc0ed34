namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Registro por cajero: what the register of a shift holds before it is closed, and its report (the amounts
        /// by category and the manual documents of the shift).
        /// </summary>
        private void LoadRegCajeroQueries()
        {
            base.QueryMap.Add("DocumentosRegCajero", @"
			SELECT (SELECT COUNT(1) FROM WMS_REGISTRO_CAJERO WHERE JORNADA = &&JORNADA&& AND MONTO IS NOT NULL)
			     + (SELECT COUNT(1) FROM WMS_DOCS_MANUALES WHERE JORNADA = &&JORNADA&&) FROM DUAL");
            base.QueryMap.Add("WMS_V_REGISTRO_CAJEROS", "SELECT * FROM WMS_V_REGISTRO_CAJEROS WHERE JORNADA = &&JORNADA&& ORDER BY RUBRO");
            base.QueryMap.Add("WMS_V_DOCS_MANUALES", "SELECT * FROM WMS_V_DOCS_MANUALES WHERE JORNADA = &&JORNADA&& ORDER BY TIPO, FACTURA");
        }
    }
}
