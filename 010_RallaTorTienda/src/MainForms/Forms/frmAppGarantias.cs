namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Screen "Aplicar Garantía": its job is not written yet (see frmPendiente).</summary>
    public class frmAppGarantias : RallaTor.Tienda.frmPendiente
    {
        public frmAppGarantias() : base("Aplicar Garantía") { }
    }
}
