namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Screen "Cobro de Facturas": its job is not written yet (see frmPendiente).</summary>
    public class frmPagoCredito : RallaTor.Tienda.frmPendiente
    {
        public frmPagoCredito() : base("Cobro de Facturas") { }
    }
}
