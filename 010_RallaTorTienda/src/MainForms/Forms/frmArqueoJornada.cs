namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Cash count of one payment type of a shift; Init gets {jornada, tipoPago}.</summary>
    public class frmArqueoJornada : RallaTor.Tienda.frmPendiente
    {
        public frmArqueoJornada() : base("Arqueo de Jornada") { }
    }
}
