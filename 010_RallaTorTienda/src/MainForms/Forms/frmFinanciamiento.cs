namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Screen "Financiamiento y Recargos": its job is not written yet (see frmPendiente).</summary>
    public class frmFinanciamiento : RallaTor.Tienda.frmPendiente
    {
        public frmFinanciamiento() : base("Financiamiento y Recargos") { }
    }
}
