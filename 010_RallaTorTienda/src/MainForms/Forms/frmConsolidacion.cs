namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Screen "Consolidacion de Facturas": its job is not written yet (see frmPendiente).</summary>
    public class frmConsolidacion : RallaTor.Tienda.frmPendiente
    {
        public frmConsolidacion() : base("Consolidacion de Facturas") { }
    }
}
