namespace RallaTor.Tienda.MainForms.Forms.MultiCredits
{
    /// <summary>Screen "Pago Cuotas MULTICREDITOS": its job is not written yet (see frmPendiente).</summary>
    public class FrmPagoCuotsM : RallaTor.Tienda.frmPendiente
    {
        public FrmPagoCuotsM() : base("Pago Cuotas MULTICREDITOS") { }
    }
}
