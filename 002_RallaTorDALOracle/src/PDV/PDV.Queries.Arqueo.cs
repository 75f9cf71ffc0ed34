namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>Arqueo: the documents of the shift paid with one payment type and the amount of each (frmArqueoJornada).</summary>
        private void LoadArqueoQueries()
        {
            base.QueryMap.Add("ArqueoJornada", @"
			SELECT d.DOCUMENTO, d.SERIE, d.NO_DOCUMENTO, d.FECHA_EMISION, SUM(p.VALOR) VALOR
			FROM   WMS_PAGO_DOCUMENTOS p, WMS_DOCUMENTOS d
			WHERE  d.DOCUMENTO = p.DOCUMENTO AND d.JORNADA = &&JORNADA&& AND p.TIPO_PAGO = &&TIPO_PAGO&& AND NVL(d.SITUACION, 1) <> 11
			GROUP BY d.DOCUMENTO, d.SERIE, d.NO_DOCUMENTO, d.FECHA_EMISION ORDER BY d.DOCUMENTO");
        }
    }
}
