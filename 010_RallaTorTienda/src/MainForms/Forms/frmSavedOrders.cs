namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Screen "Pedidos Grabados": its job is not written yet (see frmPendiente).</summary>
    public class frmSavedOrders : RallaTor.Tienda.frmPendiente
    {
        public frmSavedOrders() : base("Pedidos Grabados") { }
    }
}
