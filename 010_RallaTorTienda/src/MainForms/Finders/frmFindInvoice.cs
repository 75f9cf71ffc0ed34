namespace RallaTor.Tienda.MainForms.Finders
{
    /// <summary>Screen "Búscar Facturas": its job is not written yet (see frmPendiente).</summary>
    public class frmFindInvoice : RallaTor.Tienda.frmPendiente
    {
        public frmFindInvoice() : base("Búscar Facturas") { }

        public string Serie { get { throw new System.NotImplementedException("Búscar Facturas"); } }
        public string Factura { get { throw new System.NotImplementedException("Búscar Facturas"); } }
    }
}
