namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Screen "Mensaje antes del pago": its job is not written yet (see frmPendiente).</summary>
    public class FrmMensaje : RallaTor.Tienda.frmPendiente
    {
        public FrmMensaje() : base("Mensaje antes del pago") { }
    }
}
