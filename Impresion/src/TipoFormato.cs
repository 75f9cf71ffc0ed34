namespace Impresion
{
    /// <summary>
    /// Members start at 1, so an unset TipoFormato field holds zero, not Documentos.
    /// </summary>
    public enum TipoFormato
    {
        Documentos = 1,

        Comanda = 2,

        Vales = 3,

        // Names the store program uses for the same three kinds of job.
        TXT = Documentos, NotaCredito = Documentos, TicketCliente = Documentos, CertGarant = Documentos,
        PickingList = Documentos, VALE = Vales
    }
}
