namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// Devoluciones FONABE (POS Alt+V, shown unless BEBF = "N"): cash paid out of the till for FONABE (the student's
    /// identification, FONABE's reference, the amount), which the close of the shift takes off the cash expected.
    /// </summary>
    public class frmDevolFONABE : FrmPagoCuots
    {
        public frmDevolFONABE() : base("Devoluciones FONABE", "FB", "DevolucionFONABE") { }
    }
}
