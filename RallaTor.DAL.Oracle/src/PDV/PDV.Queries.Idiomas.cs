/*
 * Dictionary queries for one language, keyed by ID, with IDIOMA, ID and TRADUCCION filled in
 * through their &&NAME&& markers.
 */
namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>Diccionario (frmIdiomas): every phrase with its translation in a language; a translation saved.</summary>
        private void LoadIdiomasQueries()
        {
            // The LEFT JOIN keeps phrases that have no translation in that language, and their
            // TRADUCCION comes back null.
            base.QueryMap.Add("Traducciones", @"
			SELECT d.ID, d.FRASE, t.TRADUCCION
			FROM   SFA_DICCIONARIO d LEFT JOIN SFA_DICCIONARIO_TRADUCCION t ON t.ID = d.ID AND t.IDIOMA = &&IDIOMA&&
			ORDER BY d.FRASE");
            // The UPDATE runs first and the INSERT only when no row exists, so saving twice still
            // leaves one row per ID and IDIOMA.
            base.QueryMap.Add("GuardarTraduccion", @"
			BEGIN
			  UPDATE SFA_DICCIONARIO_TRADUCCION SET TRADUCCION = &&TRADUCCION&& WHERE ID = &&ID&& AND IDIOMA = &&IDIOMA&&;
			  INSERT INTO SFA_DICCIONARIO_TRADUCCION (ID, IDIOMA, TRADUCCION)
			  SELECT &&ID&&, &&IDIOMA&&, &&TRADUCCION&& FROM DUAL
			  WHERE  NOT EXISTS (SELECT 1 FROM SFA_DICCIONARIO_TRADUCCION WHERE ID = &&ID&& AND IDIOMA = &&IDIOMA&&);
			END;");
        }
    }
}
