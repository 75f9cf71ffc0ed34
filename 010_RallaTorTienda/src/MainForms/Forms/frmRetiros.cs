namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Cash withdrawals of the shift.</summary>
    public class frmRetiros : RallaTor.Tienda.frmPendiente
    {
        public frmRetiros() : base("Ingreso Retiros") { }
    }
}
