namespace RallaTor.Tienda.MainForms.Forms.Instacredit
{
    /// <summary>Screen "Pago Cuotas Credito Instacredit": its job is not written yet (see frmPendiente).</summary>
    public class FrmPagoCuotsI : RallaTor.Tienda.frmPendiente
    {
        public FrmPagoCuotsI() : base("Pago Cuotas Credito Instacredit") { }
    }
}
