namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Screen "Pago Cuotas Credito Ekono": its job is not written yet (see frmPendiente).</summary>
    public class FrmPagoCuots : RallaTor.Tienda.frmPendiente
    {
        public FrmPagoCuots() : base("Pago Cuotas Credito Ekono") { }
    }
}
