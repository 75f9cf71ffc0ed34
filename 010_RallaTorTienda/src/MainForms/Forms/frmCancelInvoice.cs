namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Screen "Anulaciones": its job is not written yet (see frmPendiente).</summary>
    public class frmCancelInvoice : RallaTor.Tienda.frmPendiente
    {
        public frmCancelInvoice() : base("Anulaciones") { }

        /// <summary>Called when the login reopens the cached module.</summary>
        public void Clear() { throw new System.NotImplementedException("Anulaciones"); }
    }
}
