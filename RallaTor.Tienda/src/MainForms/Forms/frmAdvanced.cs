namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Screen "Parametros": its job is not written yet (see frmPendiente).</summary>
    public class frmAdvanced : RallaTor.Tienda.frmPendiente
    {
        public frmAdvanced() : base("Parametros") { }
    }
}
