namespace RallaTor.Tienda.Dialogs.ChangeRate
{
    /// <summary>Screen "Tasas de Cambio": its job is not written yet (see frmPendiente).</summary>
    public class dlgChangeRage : RallaTor.Tienda.frmPendiente
    {
        public dlgChangeRage() : base("Tasas de Cambio") { }
    }
}
