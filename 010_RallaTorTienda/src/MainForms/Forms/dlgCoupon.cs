namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Screen "Canje de Vale / Certificado de Regalo": its job is not written yet (see frmPendiente).</summary>
    public class dlgCoupon : RallaTor.Tienda.frmPendiente
    {
        public dlgCoupon() : base("Canje de Vale / Certificado de Regalo") { }
    }
}
