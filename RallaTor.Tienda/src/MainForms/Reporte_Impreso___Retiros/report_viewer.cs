namespace RallaTor.Tienda.MainForms.Reporte_Impreso___Retiros
{
    /// <summary>Prints the voucher of a petty-cash withdrawal; id "0" prints the consolidated report.</summary>
    public class report_viewer : RallaTor.Tienda.frmPendiente
    {
        public report_viewer(string idRetiro) : base("Reporte impreso de retiros de caja chica") { }
    }
}
