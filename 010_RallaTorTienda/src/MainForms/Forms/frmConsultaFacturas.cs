namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Screen "Consulta de Facturas": its job is not written yet (see frmPendiente).</summary>
    public class frmConsultaFacturas : RallaTor.Tienda.frmPendiente
    {
        public frmConsultaFacturas() : base("Consulta de Facturas") { }
    }
}
