namespace RallaTor.Tienda.Reportes
{
    /// <summary>Reports module.</summary>
    public class frmReportes : RallaTor.Tienda.frmPendiente
    {
        public frmReportes() : base("Reportes") { }
    }
}
