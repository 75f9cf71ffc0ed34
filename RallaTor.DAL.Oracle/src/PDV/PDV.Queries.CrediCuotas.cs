namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>CrediCuotas: the shift's Credi-E instalment payments (payment type 34) of documents not voided.</summary>
        private void LoadCrediCuotasQueries()
        {
            base.QueryMap.Add("TotalCrediCuotas", "SELECT NVL(SUM(VALOR), 0) FROM WMS_V_PAGOS_JORNADA WHERE JORNADA = &&JORNADA&& AND TIPO_PAGO = 34");
        }
    }
}
