/*
 * Registers the SQL for one order line, keyed by name, with &&NAME&& tokens in place of its
 * values: the line's editable data, and the list, deletion and insertion of its serial numbers,
 * each row found by DOCUMENTO and LINEA.
 */
namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Linea: the data of one order line (FrmLineProperties, Alt+F3 / Enter on a line), saved through the
        /// adapter adpDatosLinea, and its serial numbers (frmSeries, Alt+S).
        /// </summary>
        private void LoadLineaQueries()
        {
            // The scalar subquery gives DESC_REGION, which is null when REGION matches no
            // classification.
            base.QueryMap.Add("DsPDV.DATOS_LINEA", @"
			SELECT L.DOCUMENTO, L.LINEA, L.CANTIDAD, L.SITUACION_SKU, L.BODEGA, L.USUARIO, L.PORCENTAJE1, L.USUARIO2,
			       L.PORCENTAJE2, L.USUARIO3, L.PORCENTAJE3, L.DIRECCION, L.REGION, L.OBSERVACIONES,
			       (SELECT C.DESCRIPCION FROM WMS_CLASIFICACIONES C WHERE C.CLASIFICACION = L.REGION) DESC_REGION,
			       L.BODEGA2, L.BODEGA3, L.LOTES, L.VENCIMIENTOS, L.A_DOMICILIO, L.FECHA_ENTREGA, L.BENEFICIARIO, L.SKU,
			       L.VENCIMIENTO, L.MODIFICADO_POR
			FROM   WMS_SKUS_X_DOCUMENTO L
			WHERE  L.DOCUMENTO = &&DOCUMENTO&& AND L.LINEA = &&LINEA&&");

            base.QueryMap.Add("SeriesLinea", @"
			SELECT SERIE FROM WMS_SERIES_X_DOCUMENTO WHERE DOCUMENTO = &&DOCUMENTO&& AND LINEA = &&LINEA&& ORDER BY SERIE");
            // Deleting every series of the line and then inserting each one again replaces the
            // whole set.
            base.QueryMap.Add("BorrarSeriesLinea", @"
			DELETE FROM WMS_SERIES_X_DOCUMENTO WHERE DOCUMENTO = &&DOCUMENTO&& AND LINEA = &&LINEA&&");
            // SERIE is quoted as text, while DOCUMENTO and LINEA go in unquoted as numbers.
            base.QueryMap.Add("InsertarSerieLinea", @"
			INSERT INTO WMS_SERIES_X_DOCUMENTO (DOCUMENTO, LINEA, SERIE) VALUES (&&DOCUMENTO&&, &&LINEA&&, '&&SERIE&&')");
        }
    }
}
