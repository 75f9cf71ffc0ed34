namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Screen "Constancia de Regalo": its job is not written yet (see frmPendiente).</summary>
    public class frmConstanciaRegalo : RallaTor.Tienda.frmPendiente
    {
        public frmConstanciaRegalo() : base("Constancia de Regalo") { }
    }
}
