namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Screen "Consulta de Garantías": its job is not written yet (see frmPendiente).</summary>
    public class frmFindWarranty : RallaTor.Tienda.frmPendiente
    {
        public frmFindWarranty() : base("Consulta de Garantías") { }
    }
}
