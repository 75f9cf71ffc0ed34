namespace Impresion
{
    /// <summary>
    /// Members start at 1, so an unset TipoFormato field holds zero, not Documentos.
    /// </summary>
    public enum TipoFormato
    {
        Documentos = 1,

        Comanda = 2,

        Vales = 3
    }
}
