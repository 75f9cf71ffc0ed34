namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Screen "Pagos Anticipados": its job is not written yet (see frmPendiente).</summary>
    public class frmPagosAnticipados : RallaTor.Tienda.frmPendiente
    {
        public frmPagosAnticipados() : base("Pagos Anticipados") { }
    }
}
