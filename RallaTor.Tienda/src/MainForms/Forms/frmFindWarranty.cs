using RallaTor.Tienda.MainForms.Finders;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Consulta de Garantías (POS Alt+B): the warranties whose invoice number, customer or serial has the text typed.</summary>
    public class frmFindWarranty : frmBuscar
    {
        public frmFindWarranty() : base("Consulta de Garantías", "PDV", "ConsultaGarantias", "NO_DOCUMENTO", "NIT", "NOMBRE", "SERIE") { }
    }
}
