namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Screen "ReImpresiones": its job is not written yet (see frmPendiente).</summary>
    public class frmRePrinting : RallaTor.Tienda.frmPendiente
    {
        public frmRePrinting() : base("ReImpresiones") { }
    }
}
