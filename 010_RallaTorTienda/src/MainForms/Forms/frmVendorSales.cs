namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Screen "Ventas por Vendedor": its job is not written yet (see frmPendiente).</summary>
    public class frmVendorSales : RallaTor.Tienda.frmPendiente
    {
        public frmVendorSales() : base("Ventas por Vendedor") { }
    }
}
