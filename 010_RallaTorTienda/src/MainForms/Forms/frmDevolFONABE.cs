namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Screen "Devoluciones FONABE": its job is not written yet (see frmPendiente).</summary>
    public class frmDevolFONABE : RallaTor.Tienda.frmPendiente
    {
        public frmDevolFONABE() : base("Devoluciones FONABE") { }
    }
}
