namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Arqueo: the documents of the shift paid with one payment type and the amount of each (frmArqueoJornada);
        /// a receipt shows the series, number and date of the invoice it pays (its DOCUMENTO_PADRE).
        /// </summary>
        private void LoadArqueoQueries()
        {
            base.QueryMap.Add("ArqueoJornada", @"
			SELECT d.DOCUMENTO, NVL(f.SERIE, d.SERIE) SERIE, NVL(f.NO_DOCUMENTO, d.NO_DOCUMENTO) NO_DOCUMENTO,
			       NVL(f.FECHA_EMISION, d.FECHA_EMISION) FECHA_EMISION, SUM(p.VALOR) VALOR
			FROM   WMS_PAGO_DOCUMENTOS p JOIN WMS_DOCUMENTOS d ON d.DOCUMENTO = p.DOCUMENTO
			       LEFT JOIN WMS_DOCUMENTOS f ON f.DOCUMENTO = d.DOCUMENTO_PADRE
			WHERE  d.JORNADA = &&JORNADA&& AND p.TIPO_PAGO = &&TIPO_PAGO&& AND NVL(d.SITUACION, 1) <> 11
			GROUP BY d.DOCUMENTO, NVL(f.SERIE, d.SERIE), NVL(f.NO_DOCUMENTO, d.NO_DOCUMENTO), NVL(f.FECHA_EMISION, d.FECHA_EMISION)
			ORDER BY d.DOCUMENTO");
        }
    }
}
