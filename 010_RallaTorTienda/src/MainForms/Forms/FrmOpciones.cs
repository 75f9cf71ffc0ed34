namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Screen "Emitir Certificado de Regalo": its job is not written yet (see frmPendiente).</summary>
    public class FrmOpciones : RallaTor.Tienda.frmPendiente
    {
        public FrmOpciones() : base("Emitir Certificado de Regalo") { }

        /// <summary>The gift certificate chosen, passed on to the payments form.</summary>
        public string GiftCard { get { throw new System.NotImplementedException("Emitir Certificado de Regalo"); } }
    }
}
