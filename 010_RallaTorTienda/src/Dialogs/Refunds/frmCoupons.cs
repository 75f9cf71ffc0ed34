namespace RallaTor.Tienda.Dialogs.Refunds
{
    /// <summary>Screen "Vale por Devolución": its job is not written yet (see frmPendiente).</summary>
    public class frmCoupons : RallaTor.Tienda.frmPendiente
    {
        public frmCoupons() : base("Vale por Devolución") { }
    }
}
