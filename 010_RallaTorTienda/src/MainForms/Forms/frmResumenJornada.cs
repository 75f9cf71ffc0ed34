namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Day summary of the open shift.</summary>
    public class frmResumenJornada : RallaTor.Tienda.frmPendiente
    {
        public frmResumenJornada() : base("Resumen de Jornada") { }
    }
}
