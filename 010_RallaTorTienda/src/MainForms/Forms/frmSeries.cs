namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Screen "Series": its job is not written yet (see frmPendiente).</summary>
    public class frmSeries : RallaTor.Tienda.frmPendiente
    {
        public frmSeries() : base("Series") { }
    }
}
