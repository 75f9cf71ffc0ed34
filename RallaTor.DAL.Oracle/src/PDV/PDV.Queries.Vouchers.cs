namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Vouchers: the text of a card, Credix or Monedero Aló voucher in the given format, kept for the store's print
        /// script (imprimir.bat), which prints it by the file name the screens hand it.
        /// </summary>
        private void LoadVouchersQueries()
        {
            base.QueryMap.Add("WMS_P_GENERAR_IMPRVO", "BEGIN wms_p_generar_imprvo(&&ID_TR_TARJ&&, &&FORMATO&&, '&&USUARIO&&'); END;");
        }
    }
}
