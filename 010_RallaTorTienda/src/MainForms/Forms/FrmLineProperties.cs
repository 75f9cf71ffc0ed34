namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Screen "Datos de la Línea": its job is not written yet (see frmPendiente).</summary>
    public class FrmLineProperties : RallaTor.Tienda.frmPendiente
    {
        public FrmLineProperties() : base("Datos de la Línea") { }
    }
}
