namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Dictionary of the translated UI texts of the current language.</summary>
    public class frmIdiomas : RallaTor.Tienda.frmPendiente
    {
        public frmIdiomas() : base("Diccionario") { }
    }
}
