namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Screen "Crear Notas de Crédito": its job is not written yet (see frmPendiente).</summary>
    public class frmCrearNotaCredito : RallaTor.Tienda.frmPendiente
    {
        public frmCrearNotaCredito() : base("Crear Notas de Crédito") { }
    }
}
