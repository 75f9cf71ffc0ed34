// The PDV module's dsArqueos, which frmCierreJornada fills and saves: its queries are keyed by the shift and the
// adapters that save the counts (adpArqueos, adpDetArqueos) are the PDV module's.
namespace RallaTor.Model.PDV
{
    public class dsArqueos : RallaTor.Model.Reports.dsArqueos
    {
        // Keys, so that reloading the counts updates their rows instead of adding them again.
        public dsArqueos()
        {
            WMS_ARQUEOS.PrimaryKey = new[] { WMS_ARQUEOS.Columns["ARQUEO"] };
            WMS_DETALLE_ARQUEOS.PrimaryKey = new[] { WMS_DETALLE_ARQUEOS.Columns["ARQUEO"], WMS_DETALLE_ARQUEOS.Columns["SUBTIPO_PAGO"], WMS_DETALLE_ARQUEOS.Columns["MONEDA"] };
        }
    }
}
