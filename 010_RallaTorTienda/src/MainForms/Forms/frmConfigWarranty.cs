namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Warranty settings.</summary>
    public class frmConfigWarranty : RallaTor.Tienda.frmPendiente
    {
        public frmConfigWarranty() : base("Garantías") { }
    }
}
