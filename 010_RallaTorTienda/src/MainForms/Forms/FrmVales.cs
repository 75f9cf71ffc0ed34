namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Screen "Consulta de Vales": its job is not written yet (see frmPendiente).</summary>
    public class FrmVales : RallaTor.Tienda.frmPendiente
    {
        public FrmVales() : base("Consulta de Vales") { }
    }
}
