namespace RallaTor.Tienda.MainForms.Forms.MultiCredits
{
    /// <summary>Pago Cuotas MULTICREDITOS (POS Alt+M): a Multicréditos instalment paid at the till.</summary>
    public class FrmPagoCuotsM : FrmPagoCuots
    {
        public FrmPagoCuotsM() : base("Pago Cuotas MULTICREDITOS", "MC") { }
    }
}
