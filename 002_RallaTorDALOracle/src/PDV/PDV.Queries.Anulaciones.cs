namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Anulaciones (frmCancelInvoice, login F3): the invoices of the shift, voided ones with their date and reason,
        /// and voiding one (WMS_P_ANULAR_FACTURA).
        /// </summary>
        private void LoadAnulacionesQueries()
        {
            base.QueryMap.Add("FacturasJornada", @"
			SELECT d.DOCUMENTO, d.SERIE, d.NO_DOCUMENTO, d.FECHA_EMISION, s.NOMBRE, d.TOTAL, d.ANULADA_EL,
			       CG_F_CODE_MEANING('TIPO ANULACION', d.TIPO_ANULACION) MOTIVO
			FROM   WMS_DOCUMENTOS d LEFT JOIN WMS_SOCIOS s ON s.SOCIO = d.SOCIO
			WHERE  d.TIPO_DOCUMENTO = 'F' AND d.JORNADA = &&JORNADA&&
			ORDER BY d.DOCUMENTO DESC");

            base.QueryMap.Add("AnularFactura", "BEGIN wms_p_anular_factura(&&DOCUMENTO&&, &&TIPO_ANULACION&&, '&&USUARIO&&'); END;");
        }
    }
}
