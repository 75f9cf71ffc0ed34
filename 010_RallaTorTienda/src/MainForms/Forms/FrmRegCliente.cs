namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Screen "Registro de Cliente": its job is not written yet (see frmPendiente).</summary>
    public class FrmRegCliente : RallaTor.Tienda.frmPendiente
    {
        /// <summary>Document and total of the invoice just paid, or (0, 0) from the POS menu.</summary>
        public FrmRegCliente(decimal documento, decimal total) : base("Registro de Cliente") { }
    }
}
