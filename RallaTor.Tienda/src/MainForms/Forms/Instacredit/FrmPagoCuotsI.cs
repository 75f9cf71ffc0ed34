namespace RallaTor.Tienda.MainForms.Forms.Instacredit
{
    /// <summary>Pago Cuotas Credito Instacredit (POS Alt+I): an Instacredit instalment paid at the till.</summary>
    public class FrmPagoCuotsI : FrmPagoCuots
    {
        public FrmPagoCuotsI() : base("Pago Cuotas Credito Instacredit", "IC") { }
    }
}
